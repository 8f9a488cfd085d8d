/*
 * Loads the movement row selected in grid c1FlexGridhars1 into the edit panel groupBox1 so it can
 * be changed. After a permission check and a check on the row's place type, it sets menu_deg to 2
 * and sets islem_deg from the row's direction. It then rebuilds the place-type combo and reads the
 * movement from table hareket and its cash box from table kasa through a LocalDB connection,
 * copying the fields into the panel's controls. Finally it swaps the save buttons and the visible
 * panels, leaving menu_deg, islem_deg and secilenid set as form state.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormKasaIsl : Form
    {
        private void button_hare_duzenle_Click(object sender, EventArgs e)
        {
            // Returns at once, with the localized warning mesaj30, unless entry 44 of
            // kullaniciyetki is true.
            if (Zalsatia.kullaniciyetki[44] == false)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The cell is compared with localized text, so this refusal matches only while the
            // grid and dil use the same language strings.
            if (c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_perakende"))
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj27"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Cheque-collection and bill-collection rows are refused with the same message mesaj27
            // as retail rows.
            if (c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_cektahsil") || c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_senettahsil"))
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj27"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            menu_deg = 2;
            // If the "islem" cell matches neither label, islem_deg keeps whatever value it held
            // before, and that value decides below whether the income or the expense entry is
            // offered.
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
            // For "gir" or "çık" the list ends with seven entries: five shared ones, then income
            // or expense, then other; for any other islem_deg it has six.
            comboBox_yer.Items.Clear();
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_cari"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kasa"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_banka"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kredikarti"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_personel"));
            if (islem_deg == "gir") comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_gelir"));
            if (islem_deg == "çık") comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_gider"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_diger"));
            // This default stays only when the stored code below matches none of the eight
            // letters.
            comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_cari");

            // Fills comboBox_acik with aciklama values from hareket, limited to rows where islem
            // is 4 or 5.
            Zalsatia.collectionYukleSartli(comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");
            // The skin is removed from groupBox1's handle and then applied again before the panel
            // is shown.
            MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Attaches the company database file in the data folder under the startup path to the
            // LocalDB instance named by instanceName.
            var sqlconnection1 = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

            sqlconnection1.Open();
            DataTable hare = new DataTable();
            DataTable kasa = new DataTable();

            System.Data.SqlClient.SqlDataAdapter config_da1 = new System.Data.SqlClient.SqlDataAdapter("select yer,yerkod,yeradi,yerid,tarih,kur,tutar,pt,aciklama,yerid2 from hareket where id=@id", sqlconnection1);
            config_da1.SelectCommand.Parameters.AddWithValue("@id", c1FlexGridhars1[c1FlexGridhars1.Row, "id"].ToString());
            config_da1.Fill(hare);

            System.Data.SqlClient.SqlDataAdapter config_da2 = new System.Data.SqlClient.SqlDataAdapter("select kodno,adi,bakiye,pt from kasa where id=@id", sqlconnection1);
            // The movement's yerid2 gives the kasa id; Rows[0] requires the first query to have
            // returned the row.
            config_da2.SelectCommand.Parameters.AddWithValue("@id", hare.Rows[0]["yerid2"].ToString());
            config_da2.Fill(kasa);
            textBox_kasakod.Text = kasa.Rows[0]["kodno"].ToString();
            textBox_kasaadi.Text = kasa.Rows[0]["adi"].ToString();
            textBox_bakiye.Text = kasa.Rows[0]["bakiye"].ToString();
            // textLeavekb2 runs after the raw database value is set, so it works on that value.
            Zalsatia.textLeavekb2(textBox_bakiye);
            label_bakiye_pt.Text = kasa.Rows[0]["pt"].ToString();


            if (hare.Rows[0]["yer"].ToString() == "m") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_cari");
            if (hare.Rows[0]["yer"].ToString() == "k") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kasa");
            if (hare.Rows[0]["yer"].ToString() == "b") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_banka");
            if (hare.Rows[0]["yer"].ToString() == "r") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kredikarti");
            if (hare.Rows[0]["yer"].ToString() == "p") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_personel");
            if (hare.Rows[0]["yer"].ToString() == "d") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_diger");
            if (hare.Rows[0]["yer"].ToString() == "e") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_gelir");
            if (hare.Rows[0]["yer"].ToString() == "i") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_gider");
            // For the account-type codes m, k, b, r and p, the code and name boxes are filled and
            // secilenid takes yerid.
            if (hare.Rows[0]["yer"].ToString() == "m" || hare.Rows[0]["yer"].ToString() == "k" || hare.Rows[0]["yer"].ToString() == "b" || hare.Rows[0]["yer"].ToString() == "r" || hare.Rows[0]["yer"].ToString() == "p")
            {
                textBox_heko.Text = hare.Rows[0]["yerkod"].ToString();
                textBox_head.Text = hare.Rows[0]["yeradi"].ToString();
                secilenid = Convert.ToInt32(hare.Rows[0]["yerid"]);
            }
            // For d, e and i, only the name goes to comboBox_yer2 and secilenid becomes 0; any
            // other code leaves secilenid unchanged.
            if (hare.Rows[0]["yer"].ToString() == "d" || hare.Rows[0]["yer"].ToString() == "e" || hare.Rows[0]["yer"].ToString() == "i")
            {
                comboBox_yer2.Text = hare.Rows[0]["yeradi"].ToString();
                secilenid = 0;
            }
            textBox_tutar.Text = hare.Rows[0]["tutar"].ToString();
            Zalsatia.textLeavekb2(textBox_tutar);
            label_tutar_pt.Text = hare.Rows[0]["pt"].ToString();
            comboBox_acik.Text = hare.Rows[0]["aciklama"].ToString();
            // The date goes through its string form, so Convert.ToDateTime parses it with the
            // current culture.
            dateTimePicker_tarih.Value = Convert.ToDateTime(hare.Rows[0]["tarih"].ToString());

            hare.Dispose();
            kasa.Dispose();
            config_da1.Dispose();
            config_da2.Dispose();
            sqlconnection1.Close();

            System.Windows.Forms.Cursor.Current = Cursors.Default;

            // Hiding button_kaydet and showing button_kaydetcik means this panel is saved through
            // the second button, not the first.
            button_kaydet.Visible = false;
            button_kaydetcik.Visible = true;
            groupBoxhars1.Visible = false;
            groupBox1.Visible = true;
        }
    }
}
