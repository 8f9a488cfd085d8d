/*
 * Opens the selected movement row from c1FlexGridhars1 for editing. It first checks the user's
 * permission and the row's place type. It then reloads the movement, and the banka record that its
 * yerid2 points to, from the company's LocalDB file. Their values fill the edit panel, and the
 * form switches from the grid group to groupBox1. Along the way it sets the form-level menu_deg,
 * islem_deg and secilenid, and it shows button_kaydetcik in place of button_kaydet.
 */
using System;
using System.Data;
using System.Windows.Forms;


using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;

using C1.Win.C1FlexGrid;
using C1.C1Excel;

using System.Net.Mail;
using System.Threading;
using Microsoft.VisualBasic.PowerPacks;

using Newtonsoft.Json;
using System.Net.Http;

using System.Web.Script.Serialization;

namespace WeldaFen
{
    public partial class FormKkartiIsl : Form
    {
        private void button_hare_duzenle_Click(object sender, EventArgs e)
        {
            // Permission slot 44 gates editing; without it only a warning appears and no state
            // changes.
            if (!Zalsatia.kullaniciyetki[44])
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart","mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart","yerturu_perakende"))
            {
                // Retail rows and cheque or note collection rows all get the same mesaj27 warning
                // and are not opened.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj27"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart","yerturu_cektahsil")
                || c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart","yerturu_senettahsil"))
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj27"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Edit mode is stored as menu_deg 2 before the panel is filled.
                menu_deg = 2;

                // Direction comes from comparing the grid's localized islem text; if it matches
                // neither the input nor the output text, islem_deg keeps its earlier value and
                // label_yer is left unchanged.
                if (c1FlexGridhars1[c1FlexGridhars1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "girdi"))
                {
                    islem_deg = "gir";
                    label_yer.Text = Zalsatia.dil.Get("Standart", "yer_aldiginiz");
                }
                if (c1FlexGridhars1[c1FlexGridhars1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "çıktı"))
                {
                    islem_deg = "çık";
                    label_yer.Text = Zalsatia.dil.Get("Standart", "yer_verdiginiz");
                }

                // The place list is rebuilt on every edit, so income is offered only for inbound
                // rows and expense only for outbound rows. The default cari text is replaced
                // further down by the stored place code.
                comboBox_yer.Items.Clear();
                comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_cari"));
                comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kasa"));
                comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_banka"));
                comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kredikarti"));
                comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_personel"));
                if (islem_deg == "gir") comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_gelir"));
                if (islem_deg == "çık") comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_gider"));
                comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_diger"));
                comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_cari");


                // Description suggestions come from hareket rows whose islem is 4 or 5.
                Zalsatia.collectionYukleSartli(comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");

                MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());
                Cursor.Current = Cursors.WaitCursor;

                SqlConnection myConnection;
                // The company data file is attached from the data folder under the startup path,
                // to the LocalDB instance named in Zalsatia.instanceName.
                myConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                myConnection.Open();

                System.Data.DataTable dt = new System.Data.DataTable();
                System.Data.DataTable dt2 = new System.Data.DataTable();
                SqlDataAdapter myCommand = new SqlDataAdapter("select yer,yerkod,yeradi,yerid,tarih,kur,tutar,pt,aciklama,yerid2 from hareket where id=@id", myConnection);
                // Later steps read dt.Rows[0] and dt2.Rows[0] directly, so the selected id must
                // have a movement row, and its yerid2 must match a banka row.
                myCommand.SelectCommand.Parameters.AddWithValue("@id", c1FlexGridhars1[c1FlexGridhars1.Row, "id"].ToString());
                myCommand.Fill(dt);
                // yerid2 links the movement to a banka record with tur 'r', the same letter used
                // below for credit card places. Its code, name, balance and pt fill the kasa
                // fields.
                SqlDataAdapter myCommand2 = new SqlDataAdapter("select kodno,adi,bakiye,pt from banka where tur='r' and id=@id", myConnection);
                myCommand2.SelectCommand.Parameters.AddWithValue("@id", dt.Rows[0]["yerid2"].ToString());
                myCommand2.Fill(dt2);

                textBox_kasakod.Text = dt2.Rows[0]["kodno"].ToString();
                textBox_kasaadi.Text = dt2.Rows[0]["adi"].ToString();
                textBox_bakiye.Text = dt2.Rows[0]["bakiye"].ToString();
                Zalsatia.textLeavekb2(textBox_bakiye);
                label_bakiye_pt.Text = dt2.Rows[0]["pt"].ToString();

                // Each single-letter place code maps to its localized combo text. An unlisted code
                // leaves the cari text set earlier.
                if (dt.Rows[0]["yer"].ToString() == "m") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_cari");//cari m
                if (dt.Rows[0]["yer"].ToString() == "k") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kasa");//kasa k
                if (dt.Rows[0]["yer"].ToString() == "b") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_banka");//banka b
                if (dt.Rows[0]["yer"].ToString() == "r") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kredikarti");//kredikarti r
                if (dt.Rows[0]["yer"].ToString() == "p") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_personel");//personel p
                if (dt.Rows[0]["yer"].ToString() == "d") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_diger");//diğer d
                if (dt.Rows[0]["yer"].ToString() == "e") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_gelir");//gelir e
                if (dt.Rows[0]["yer"].ToString() == "i") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_gider");//gider i

                // For m, k, b, r and p places, the stored code and name are shown and yerid
                // becomes secilenid.
                if (dt.Rows[0]["yer"].ToString() == "m" || dt.Rows[0]["yer"].ToString() == "k" || dt.Rows[0]["yer"].ToString() == "b"
                    || dt.Rows[0]["yer"].ToString() == "r" || dt.Rows[0]["yer"].ToString() == "p")
                {
                    textBox_heko.Text = dt.Rows[0]["yerkod"].ToString();//göster
                    textBox_head.Text = dt.Rows[0]["yeradi"].ToString();//göster
                    secilenid = Convert.ToInt32(dt.Rows[0]["yerid"]);
                }
                // Other, income and expense places have no linked record. For example, yer 'e'
                // with yeradi "Rent" shows the income label, puts "Rent" in comboBox_yer2 and sets
                // secilenid to 0.
                if (dt.Rows[0]["yer"].ToString() == "d" || dt.Rows[0]["yer"].ToString() == "e" || dt.Rows[0]["yer"].ToString() == "i")
                {
                    comboBox_yer2.Text = dt.Rows[0]["yeradi"].ToString();//göster
                    secilenid = 0;
                }

                textBox_tutar.Text = dt.Rows[0]["tutar"].ToString();//göster
                Zalsatia.textLeavekb2(textBox_tutar);
                label_tutar_pt.Text = dt.Rows[0]["pt"].ToString();
                comboBox_acik.Text = dt.Rows[0]["aciklama"].ToString();
                // The date is converted through its string form rather than read as a DateTime.
                dateTimePicker_tarih.Value = Convert.ToDateTime(dt.Rows[0]["tarih"].ToString());

                dt.Dispose();
                dt2.Dispose();
                myCommand.Dispose();
                myCommand2.Dispose();
                myConnection.Close();

                Cursor.Current = Cursors.Default;

                // The edit path shows button_kaydetcik instead of the button used when adding a
                // new row.
                button_kaydet.Visible = false;
                button_kaydetcik.Visible = true;

                // The grid group is hidden only after every field is filled.
                groupBoxhars1.Visible = false;
                groupBox1.Visible = true;
            }
        }
    }
}
