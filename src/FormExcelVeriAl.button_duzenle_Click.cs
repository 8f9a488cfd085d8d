/*
 * Loads and runs saved Excel import settings. button_duzenle_Click takes the row selected in
 * c1FlexGrid1 and reads that row's stored field-to-column pairs from the verialayar2 table, using
 * the row's id. It fills the urun or cari combo boxes from those pairs and then swaps groupBox1
 * for groupBox2. button_verial_Click instead carries the row's type and name into groupBox3, where
 * buttonva_exceldosyabul_Click picks a workbook and lists its sheets, and the row range boxes are
 * put back in order when they lose focus. buttonva_menudencik_Click returns from groupBox3 to
 * groupBox1, and the remaining key handlers pass keystrokes to shared Zalsatia helpers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using C1.C1Excel;

namespace WeldaFen
{
    public partial class FormExcelVeriAl : Form
    {
        /// <summary>
        /// Opens the selected setting for editing. Every cell read here uses c1FlexGrid1.Row, so a
        /// row must be selected before the click; the tur, adi and id cells are read as text
        /// through ToString.
        /// </summary>
        private void button_duzenle_Click(object sender, EventArgs e) // Veri Çekmeyi Düzenle
        {
            // kaydetMenu is a form field, so the 2 set here outlives this handler and stays
            // readable by the form's other members.
            kaydetMenu = 2;

            // The type box is locked and set to the row's tur, so the edited setting keeps the
            // type it was saved with.
            comboBox_tur.Enabled = false;
            comboBox_tur.Text = c1FlexGrid1[c1FlexGrid1.Row, "tur"].ToString();
            textBox_ayaradi.Text = c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString();

            // These two calls run before the stored values are loaded. Any field that has no row
            // in verialayar2 keeps whatever text these calls leave in it, because the loop below
            // only overwrites the fields it finds.
            urunComboboxYokEsitle();
            cariComboboxYokEsitle();

            // Only one panel is shown, chosen by comparing tur with the text Zalsatia.dil.Get
            // returns for tur_urun or tur_cari. If tur matches neither, both panels keep their
            // current visibility.
            if (c1FlexGrid1[c1FlexGrid1.Row, "tur"].ToString() == Zalsatia.dil.Get("FormExcelVeriAl", "tur_urun"))
            {
                panel_cari.Visible = false;
                panel_urun.Visible = true;
            }
            if (c1FlexGrid1[c1FlexGrid1.Row, "tur"].ToString() == Zalsatia.dil.Get("FormExcelVeriAl", "tur_cari"))
            {
                panel_urun.Visible = false;
                panel_cari.Visible = true;
            }

            Cursor.Current = Cursors.WaitCursor;
            // The database is the tt_base0.mdf file in the data folder under
            // Application.StartupPath, attached to the LocalDB instance named by
            // Zalsatia.instanceName and opened with Windows integrated security.
            SqlConnection tt_b_c1 = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            tt_b_c1.Open();
            Cursor.Current = Cursors.WaitCursor;

            DataTable dt_b_c = new DataTable();
            // Only the deger and sutun columns of the rows whose anaid equals the grid row's id
            // are read; the id is bound as the @anaid parameter, passed as the cell's text.
            SqlDataAdapter da_b_c = new SqlDataAdapter("select deger,sutun from verialayar2 where anaid = @anaid", tt_b_c1);
            da_b_c.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            da_b_c.Fill(dt_b_c);

            // Each row pairs a field key in deger with a setting in sutun. A sutun that begins
            // with '-' holds a fixed value after the dash instead of a sheet column; any other
            // sutun is shown as it is. The ifs test distinct keys, so a row matches at most one of
            // them and rows with unknown keys are ignored. If a key appears twice, the later row
            // wins.
            for (int i1 = 0; i1 < dt_b_c.Rows.Count; i1++)
            {
                // A dash here means an automatic code: the box shows the otomatik text and the
                // text after the dash goes to textBoxu_baslangic. For example '-100' gives
                // otomatik and 100, while 'A' just shows A and leaves textBoxu_baslangic
                // untouched.
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_kodnum")
                {
                    if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(0, 1) == "-")
                    {
                        comboBoxu_kodnum.Text = Zalsatia.dil.Get("FormExcelVeriAl", "otomatik");
                        textBoxu_baslangic.Text = dt_b_c.Rows[i1]["sutun"].ToString().Substring(1);
                    }
                    else
                        comboBoxu_kodnum.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_uruadi")
                {
                    comboBoxu_uruadi.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                // A dash value names a unit key, so '-olcu_kg' shows the text Zalsatia.dil.Get
                // gives for olcu_kg. Any dash value other than the four listed leaves the box
                // unchanged.
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_olcbir")
                {
                    if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(0, 1) == "-")
                    {
                        if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(1) == "olcu_adet") comboBoxu_olcbir.Text = Zalsatia.dil.Get("FormExcelVeriAl", "olcu_adet");
                        if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(1) == "olcu_metre") comboBoxu_olcbir.Text = Zalsatia.dil.Get("FormExcelVeriAl", "olcu_metre");
                        if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(1) == "olcu_litre") comboBoxu_olcbir.Text = Zalsatia.dil.Get("FormExcelVeriAl", "olcu_litre");
                        if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(1) == "olcu_kg") comboBoxu_olcbir.Text = Zalsatia.dil.Get("FormExcelVeriAl", "olcu_kg");
                    }
                    else
                        comboBoxu_olcbir.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                // For this field, the _pt fields, c_partur and c_safigr, the dash is simply
                // stripped. '-18' and '18' both show 18, so the two forms look the same once
                // loaded.
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_kdvora")
                {
                    if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(0, 1) == "-")
                    {
                        comboBoxu_kdvora.Text = dt_b_c.Rows[i1]["sutun"].ToString().Substring(1);
                    }
                    else
                        comboBoxu_kdvora.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_barnum")
                {
                    comboBoxu_barnum.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_grubu")
                {
                    comboBoxu_grubu.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_erkuymik")
                {
                    comboBoxu_erkuymik.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_alifiy")
                {
                    comboBoxu_alifiy.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_alifiy_pt")
                {
                    if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(0, 1) == "-")
                    {
                        comboBoxu_alifiy_pt.Text = dt_b_c.Rows[i1]["sutun"].ToString().Substring(1);
                    }
                    else
                        comboBoxu_alifiy_pt.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                // The _kdv fields map '-h' to the kdvharic text and '-d' to kdvdahil from the
                // Standart section, and any other dash value leaves the box unchanged. The same
                // pattern repeats for satfi1 to satfi3 and biralfiyat.
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_alifiy_kdv")
                {
                    if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(0, 1) == "-")
                    {
                        if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(1) == "h") comboBoxu_alifiy_kdv.Text = Zalsatia.dil.Get("Standart", "kdvharic");
                        if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(1) == "d") comboBoxu_alifiy_kdv.Text = Zalsatia.dil.Get("Standart", "kdvdahil");
                    }
                    else
                        comboBoxu_alifiy_kdv.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_satfi1")
                {
                    comboBoxu_satfi1.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_satfi1_pt")
                {
                    if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(0, 1) == "-")
                    {
                        comboBoxu_satfi1_pt.Text = dt_b_c.Rows[i1]["sutun"].ToString().Substring(1);
                    }
                    else
                        comboBoxu_satfi1_pt.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_satfi1_kdv")
                {
                    if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(0, 1) == "-")
                    {
                        if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(1) == "h") comboBoxu_satfi1_kdv.Text = Zalsatia.dil.Get("Standart", "kdvharic");
                        if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(1) == "d") comboBoxu_satfi1_kdv.Text = Zalsatia.dil.Get("Standart", "kdvdahil");
                    }
                    else
                        comboBoxu_satfi1_kdv.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_satfi2")
                {
                    comboBoxu_satfi2.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_satfi2_pt")
                {
                    if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(0, 1) == "-")
                    {
                        comboBoxu_satfi2_pt.Text = dt_b_c.Rows[i1]["sutun"].ToString().Substring(1);
                    }
                    else
                        comboBoxu_satfi2_pt.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_satfi2_kdv")
                {
                    if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(0, 1) == "-")
                    {
                        if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(1) == "h") comboBoxu_satfi2_kdv.Text = Zalsatia.dil.Get("Standart", "kdvharic");
                        if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(1) == "d") comboBoxu_satfi2_kdv.Text = Zalsatia.dil.Get("Standart", "kdvdahil");
                    }
                    else
                        comboBoxu_satfi2_kdv.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_satfi3")
                {
                    comboBoxu_satfi3.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_satfi3_pt")
                {
                    if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(0, 1) == "-")
                    {
                        comboBoxu_satfi3_pt.Text = dt_b_c.Rows[i1]["sutun"].ToString().Substring(1);
                    }
                    else
                        comboBoxu_satfi3_pt.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_satfi3_kdv")
                {
                    if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(0, 1) == "-")
                    {
                        if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(1) == "h") comboBoxu_satfi3_kdv.Text = Zalsatia.dil.Get("Standart", "kdvharic");
                        if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(1) == "d") comboBoxu_satfi3_kdv.Text = Zalsatia.dil.Get("Standart", "kdvdahil");
                    }
                    else
                        comboBoxu_satfi3_kdv.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_mevcutmiktar")
                {
                    comboBoxu_mevcutmiktar.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_biralfiyat")
                {
                    comboBoxu_biralfiyat.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_biralfiyat_pt")
                {
                    if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(0, 1) == "-")
                    {
                        comboBoxu_biralfiyat_pt.Text = dt_b_c.Rows[i1]["sutun"].ToString().Substring(1);
                    }
                    else
                        comboBoxu_biralfiyat_pt.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_biralfiyat_kdv")
                {
                    if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(0, 1) == "-")
                    {
                        if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(1) == "h") comboBoxu_biralfiyat_kdv.Text = Zalsatia.dil.Get("Standart", "kdvharic");
                        if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(1) == "d") comboBoxu_biralfiyat_kdv.Text = Zalsatia.dil.Get("Standart", "kdvdahil");
                    }
                    else
                        comboBoxu_biralfiyat_kdv.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                // Only '-a' is mapped here, to the anadepo text; other dash values leave
                // comboBoxu_depo unchanged.
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_depo")
                {
                    if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(0, 1) == "-")
                    {
                        if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(1) == "a") comboBoxu_depo.Text = Zalsatia.dil.Get("Standart", "anadepo");
                    }
                    else
                        comboBoxu_depo.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_ozel1")
                {
                    comboBoxu_ozel1.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_ozel2")
                {
                    comboBoxu_ozel2.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_ozel3")
                {
                    comboBoxu_ozel3.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_ozel4")
                {
                    comboBoxu_ozel4.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "u_ozel5")
                {
                    comboBoxu_ozel5.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                // The cari keys start here and follow the same rules as the u_ keys. c_kodnum
                // mirrors u_kodnum but puts the text after the dash into textBoxc_baslangic.
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_kodnum")
                {
                    if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(0, 1) == "-")
                    {
                        comboBoxc_kodnum.Text = Zalsatia.dil.Get("FormExcelVeriAl", "otomatik");
                        textBoxc_baslangic.Text = dt_b_c.Rows[i1]["sutun"].ToString().Substring(1);
                    }
                    else
                        comboBoxc_kodnum.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_caradi")
                {
                    comboBoxc_caradi.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                // '-a' shows the alıcı text and '-s' the satıcı text from the Standart section;
                // other dash values leave the box unchanged.
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_hestur")
                {
                    if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(0, 1) == "-")
                    {
                        if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(1) == "a") comboBoxc_hestur.Text = Zalsatia.dil.Get("Standart", "alıcı");
                        if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(1) == "s") comboBoxc_hestur.Text = Zalsatia.dil.Get("Standart", "satıcı");
                    }
                    else
                        comboBoxc_hestur.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_partur")
                {
                    if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(0, 1) == "-")
                    {
                        comboBoxc_partur.Text = dt_b_c.Rows[i1]["sutun"].ToString().Substring(1);
                    }
                    else
                        comboBoxc_partur.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_safigr")
                {
                    if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(0, 1) == "-")
                    {
                        comboBoxc_safigr.Text = dt_b_c.Rows[i1]["sutun"].ToString().Substring(1);
                    }
                    else
                        comboBoxc_safigr.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_hesrisklimit")
                {
                    comboBoxc_hesrisklimit.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_tel1")
                {
                    comboBoxc_tel1.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_tel2")
                {
                    comboBoxc_tel2.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_eposta")
                {
                    comboBoxc_eposta.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_web")
                {
                    comboBoxc_web.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_fatunv")
                {
                    comboBoxc_fatunv.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_fatadr")
                {
                    comboBoxc_fatadr.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_fatilce")
                {
                    comboBoxc_fatilce.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_fatseh")
                {
                    comboBoxc_fatseh.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_fatpk")
                {
                    comboBoxc_fatpk.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_fatvd")
                {
                    comboBoxc_fatvd.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_fatvn")
                {
                    comboBoxc_fatvn.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_bakiyesi")
                {
                    comboBoxc_bakiyesi.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                // '-b' maps to the borc text and '-a' to alacak; other dash values leave the box
                // unchanged.
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_bakiyetur")
                {
                    if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(0, 1) == "-")
                    {
                        if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(1) == "b") comboBoxc_bakiyetur.Text = Zalsatia.dil.Get("Standart", "borc");
                        if (dt_b_c.Rows[i1]["sutun"].ToString().Substring(1) == "a") comboBoxc_bakiyetur.Text = Zalsatia.dil.Get("Standart", "alacak");
                    }
                    else
                        comboBoxc_bakiyetur.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_bilgi1")
                {
                    comboBoxc_bilgi1.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_bilgi2")
                {
                    comboBoxc_bilgi2.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_bilgi3")
                {
                    comboBoxc_bilgi3.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_bilgi4")
                {
                    comboBoxc_bilgi4.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
                if (dt_b_c.Rows[i1]["deger"].ToString() == "c_bilgi5")
                {
                    comboBoxc_bilgi5.Text = dt_b_c.Rows[i1]["sutun"].ToString();
                }
            }
            // Once every row has been copied into the boxes, the table, adapter and connection are
            // no longer used.
            dt_b_c.Dispose();
            da_b_c.Dispose();
            tt_b_c1.Close();

            // The edit view replaces the list view only after loading finishes, and the default
            // cursor comes back last.
            groupBox1.Visible = false;
            groupBox2.Visible = true;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Starts the fetch step for the selected grid row. The file box and sheet list are emptied
        /// on each entry, so a workbook chosen for an earlier row is not carried over.
        /// </summary>
        private void button_verial_Click(object sender, EventArgs e) // Verileri Al
        {
            textBoxva_tur.Text = c1FlexGrid1[c1FlexGrid1.Row, "tur"].ToString();
            textBoxva_ayaradi.Text = c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString();
            textBoxva_exceldosya.Text = "";
            comboBoxva_sayfa.Items.Clear();

            groupBox1.Visible = false;
            groupBox3.Visible = true;
        }
        /// <summary>
        /// Leaves the fetch step without clearing groupBox3. button_verial_Click overwrites the
        /// type, name, file and sheet fields on the next entry.
        /// </summary>
        private void buttonva_menudencik_Click(object sender, EventArgs e) // Menüdençik
        {
            groupBox3.Visible = false;
            groupBox1.Visible = true;
        }
        /// <summary>
        /// Lets the user pick an .xls or .xlsx file and lists its sheet names in comboBoxva_sayfa.
        /// A cancelled dialog changes nothing on the form.
        /// </summary>
        private void buttonva_exceldosyabul_Click(object sender, EventArgs e) // Excel Dosyası Bul
        {
            OpenFileDialog open1 = new OpenFileDialog();
            open1.Filter = "Excel Files(*.XLS;*.XLSX)|*.XLS;*.XLSX";
            DialogResult open_sonuc1 = open1.ShowDialog();
            if (open_sonuc1 == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                // The path is stored and the old sheet list cleared before loading, so after a
                // load error the box shows the new path with no sheets to choose.
                textBoxva_exceldosya.Text = open1.FileName;
                comboBoxva_sayfa.Items.Clear();
                // Load sits in its own try so the catch can release the book and restore the
                // cursor before returning.
                C1XLBook c1XLBook1 = new C1XLBook();
                // A file that C1XLBook cannot read throws here. The workbook is released, the
                // cursor restored and the error shown, and no sheet is offered.
                try
                {
                    c1XLBook1.Load(textBoxva_exceldosya.Text);
                }
                catch (Exception hata)
                {
                    c1XLBook1.Dispose();
                    Cursor.Current = Cursors.Default;
                    // The warning joins the mesaj48 text and the exception message on separate
                    // lines, with Zalsatia.programadi as the title.
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Sheet names are added in workbook order and the first one is selected. The
                // workbook is disposed as soon as the names are read, so only the path and the
                // sheet name stay on the form.
                foreach (XLSheet sheet in c1XLBook1.Sheets)
                {
                    comboBoxva_sayfa.Items.Add(sheet.Name.ToString());
                }
                comboBoxva_sayfa.SelectedIndex = 0;
                c1XLBook1.Dispose();
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Both row range boxes share the same keypress handling: Zalsatia.sadeceSayi gets the
        /// sender and event, and Zalsatia.sonrakiKontrolKeyPress also gets this form.
        /// </summary>
        private void textBoxva_satirarabas_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }
        private void textBoxva_satirarason_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// Normalises the start row when the box loses focus. Text that does not parse as an int
        /// becomes 1, zero becomes 1, and a start above the end row is lowered to the end row. For
        /// example, start 12 with end 8 becomes 8, and start 'x' becomes 1.
        /// </summary>
        private void textBoxva_satirarabas_Leave(object sender, EventArgs e)
        {
            try
            {
                // The parsed value is unused; the conversion only tests whether the text is a
                // valid int, and a failure sends control to the catch.
                int sonuc1 = Convert.ToInt32(textBoxva_satirarabas.Text);
            }
            catch (Exception)
            {
                textBoxva_satirarabas.Text = "1";
            }

            if (Convert.ToInt32(textBoxva_satirarabas.Text) == 0)
            {
                textBoxva_satirarabas.Text = "1";
            }

            // This comparison keeps start no greater than end. textBoxva_satirarason_Leave does
            // the reverse, so when both boxes hold numbers the pair stays ordered whichever box is
            // left last.
            if (Convert.ToInt32(textBoxva_satirarabas.Text) > Convert.ToInt32(textBoxva_satirarason.Text))
            {
                textBoxva_satirarabas.Text = textBoxva_satirarason.Text;
            }
        }
        /// <summary>
        /// Same steps for the end row: invalid text or zero becomes 1, and an end below the start
        /// row is raised to it. With start 5, invalid end text first becomes 1 and then 5.
        /// </summary>
        private void textBoxva_satirarason_Leave(object sender, EventArgs e)
        {
            try
            {
                int sonuc1 = Convert.ToInt32(textBoxva_satirarason.Text);
            }
            catch (Exception)
            {
                textBoxva_satirarason.Text = "1";
            }

            if (Convert.ToInt32(textBoxva_satirarason.Text) == 0)
            {
                textBoxva_satirarason.Text = "1";
            }

            if (Convert.ToInt32(textBoxva_satirarason.Text) < Convert.ToInt32(textBoxva_satirarabas.Text))
            {
                textBoxva_satirarason.Text = textBoxva_satirarabas.Text;
            }
        }
        /// <summary>
        /// Each KeyDown handler from here on forwards the sender and event to
        /// Zalsatia.sonrakiKontrolKeyDown along with this form, so these controls share one key
        /// behaviour through a single call.
        /// </summary>
        private void comboBoxva_islem_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBoxva_tur_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBoxva_ayaradi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBoxva_exceldosya_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxva_sayfa_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
    }
}
