/*
 * Click handler that opens the selected movement row of c1FlexGridhars1 for editing. It first
 * checks a user permission and the row's place type, then sets menu_deg and islem_deg, fills the
 * place and description combos, and reads the movement and its bank record from the company's
 * LocalDB database file. It copies their values into the edit controls, then hides groupBoxhars1
 * and shows groupBox1, with button_kaydetcik in place of button_kaydet.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormBankaIsl : System.Windows.Forms.Form
    {
        private void button_hare_duzenle_Click(object sender, EventArgs e)
        {
            // When entry 44 of Zalsatia.kullaniciyetki is false, the handler stops with a warning
            // before touching any control.
            if (Zalsatia.kullaniciyetki[44] == false)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Rows whose "yer" text matches the localized perakende place type are refused with
            // mesaj27.
            if (c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_perakende"))
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj27"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Cheque and note collection rows get the same mesaj27 refusal.
            if (c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_cektahsil") || c1FlexGridhars1[c1FlexGridhars1.Row, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_senettahsil"))
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj27"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            menu_deg = 2;

            // The "islem" text sets islem_deg and the place label. If it matches neither girdi nor
            // çıktı, islem_deg keeps its earlier value and the label is left unchanged.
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

            // The list is rebuilt on each edit. It gets gelir only for "gir" and gider only for
            // "çık", so it holds seven entries in either case and the cari entry is selected as
            // the default.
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

            Zalsatia.collectionYukleSartli(comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");

            // Removing and then reapplying the skin framework on groupBox1's handle refreshes its
            // skin before it is shown.
            MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());

            Cursor.Current = Cursors.WaitCursor;

            // The connection attaches the company file named by Zalsatia.sirketdosyaadi, from the
            // data folder under the startup path, to the LocalDB instance in
            // Zalsatia.instanceName.
            System.Data.SqlClient.SqlConnection Baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            Baglanti.Open();

            DataTable Tablo = new DataTable();
            DataTable Tablo2 = new DataTable();

            // Loads the movement by the grid row's id. The code below reads only Rows[0] of the
            // result.
            System.Data.SqlClient.SqlDataAdapter Adaptor = new System.Data.SqlClient.SqlDataAdapter("select yer,yerkod,yeradi,yerid,tarih,kur,tutar,pt,aciklama,yerid2 from hareket where id=@id", Baglanti);
            Adaptor.SelectCommand.Parameters.AddWithValue("@id", c1FlexGridhars1[c1FlexGridhars1.Row, "id"].ToString());
            Adaptor.Fill(Tablo);

            // The movement's yerid2 picks the bank record (tur 'b') whose code, name, balance and
            // pt fill the kasa fields.
            System.Data.SqlClient.SqlDataAdapter Adaptor2 = new System.Data.SqlClient.SqlDataAdapter("select kodno,adi,bakiye,pt from banka where tur='b' and id=@id", Baglanti);
            Adaptor2.SelectCommand.Parameters.AddWithValue("@id", Tablo.Rows[0]["yerid2"].ToString());
            Adaptor2.Fill(Tablo2);

            textBox_kasakod.Text = Tablo2.Rows[0]["kodno"].ToString();
            textBox_kasaadi.Text = Tablo2.Rows[0]["adi"].ToString();
            textBox_bakiye.Text = Tablo2.Rows[0]["bakiye"].ToString();
            // The balance passes through the same Zalsatia.textLeavekb2 step that is applied to
            // the amount below.
            Zalsatia.textLeavekb2(textBox_bakiye);
            label_bakiye_pt.Text = Tablo2.Rows[0]["pt"].ToString();

            // Maps the one-letter "yer" code to the combo text, so 'k' selects the kasa entry. Any
            // other letter leaves the cari default from above.
            if (Tablo.Rows[0]["yer"].ToString() == "m") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_cari");
            if (Tablo.Rows[0]["yer"].ToString() == "k") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kasa");
            if (Tablo.Rows[0]["yer"].ToString() == "b") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_banka");
            if (Tablo.Rows[0]["yer"].ToString() == "r") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kredikarti");
            if (Tablo.Rows[0]["yer"].ToString() == "p") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_personel");
            if (Tablo.Rows[0]["yer"].ToString() == "d") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_diger");
            if (Tablo.Rows[0]["yer"].ToString() == "e") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_gelir");
            if (Tablo.Rows[0]["yer"].ToString() == "i") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_gider");

            // For m, k, b, r and p the movement points at a record: its code and name are shown
            // and yerid becomes secilenid.
            if (Tablo.Rows[0]["yer"].ToString() == "m" || Tablo.Rows[0]["yer"].ToString() == "k" || Tablo.Rows[0]["yer"].ToString() == "b" || Tablo.Rows[0]["yer"].ToString() == "r" || Tablo.Rows[0]["yer"].ToString() == "p")
            {
                textBox_heko.Text = Tablo.Rows[0]["yerkod"].ToString();
                textBox_head.Text = Tablo.Rows[0]["yeradi"].ToString();
                secilenid = Convert.ToInt32(Tablo.Rows[0]["yerid"]);
            }
            // For d, e and i only the name is kept, in comboBox_yer2, and secilenid is set to 0.
            // For other letters secilenid keeps its earlier value.
            if (Tablo.Rows[0]["yer"].ToString() == "d" || Tablo.Rows[0]["yer"].ToString() == "e" || Tablo.Rows[0]["yer"].ToString() == "i")
            {
                comboBox_yer2.Text = Tablo.Rows[0]["yeradi"].ToString();
                secilenid = 0;
            }

            textBox_tutar.Text = Tablo.Rows[0]["tutar"].ToString();
            Zalsatia.textLeavekb2(textBox_tutar);
            label_tutar_pt.Text = Tablo.Rows[0]["pt"].ToString();

            comboBox_acik.Text = Tablo.Rows[0]["aciklama"].ToString();

            // The date goes through its string form, so Convert.ToDateTime parses it with the
            // current culture.
            dateTimePicker_tarih.Value = Convert.ToDateTime(Tablo.Rows[0]["tarih"].ToString());

            Tablo.Dispose();
            Tablo2.Dispose();
            Adaptor.Dispose();
            Adaptor2.Dispose();
            Baglanti.Close();
            Cursor.Current = Cursors.Default;

            // Showing button_kaydetcik instead of button_kaydet lets the edit panel use a separate
            // save button.
            button_kaydet.Visible = false;
            button_kaydetcik.Visible = true;

            groupBoxhars1.Visible = false;
            groupBox1.Visible = true;

        }
    }
}
