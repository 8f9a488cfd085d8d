/*
 * Loads one saved list-print setting into the form and keeps the form's controls in step with the
 * grid selection. Several helpers append candidate columns to c1FlexGrid3, each as an internal key
 * in "adi" and a localized caption in "goradi". bilgileriyukle reads the setting selected in
 * c1FlexGrid1 from the local database and fills the page, margin, font and flag controls. It then
 * marks the saved columns in c1FlexGrid3 and rebuilds c1FlexGrid2 as a preview whose columns
 * follow the saved order and widths. gr2boyutlandir sizes that preview from the page width and
 * margins held in the text boxes, so those boxes must be filled first.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAyarYazLis : Form
    {
        /// <summary>
        /// Appends one c1FlexGrid3 row per candidate column, in a fixed order. "adi" holds the key
        /// that bilgileriyukle matches against the saved column list, and "goradi" holds the
        /// caption shown to the user. A key spelled differently from the stored one is never marked
        /// as selected.
        /// </summary>
        void uretimislemlistehazirla(){
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_kodno");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_adi");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "miktar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_miktar");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "olcu";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_olcu");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tarih";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_tarih");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "girisdepo";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_girisdepo");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_aciklama");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kadi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUretimIsl_Grid", "gr1_kadi");
        }

        /// <summary>
        /// Same pattern as uretimislemlistehazirla, with a different key set and captions taken
        /// from the "FormCariKart_Grid" language section.
        /// </summary>
        void carihesapurutoplistehazirla()
        {
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "islem";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "grut1_islem");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "grut1_kodno");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "grut1_adi");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "toplam";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "grut1_toplam");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "olcu";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "grut1_olcu");
        }

        /// <summary>
        /// Same pattern again; the key "pt" gets its caption from the "grta1_pt_yazayar" entry
        /// rather than one named after the key.
        /// </summary>
        void carihesaptakvimlistehazirla()
        {
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "islemgor";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "grta1_islemgor");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "cs_tarih";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "grta1_cs_tarih");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tutar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "grta1_tutar");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "grta1_pt_yazayar");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "avtakvimtur";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "grta1_avtakvimtur");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "grta1_aciklama");
        }

        /// <summary>
        /// Same pattern; the key "zaman" takes its caption from the "gr1_tarih" entry, so the key
        /// and the language entry name differ.
        /// </summary>
        void logkayitlistehazirla()
        {
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "islem";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormLogKayit_Grid", "gr1_islem");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "zaman";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormLogKayit_Grid", "gr1_tarih");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormLogKayit_Grid", "gr1_aciklama");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kadi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormLogKayit_Grid", "gr1_kadi");
        }

        void bilgileriyukle()
        {
            // LocalDB instance named by Zalsatia.instanceName, with the database file attached
            // from the data folder beside the executable.
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where id=@id", conn);
            // The setting id comes from the current c1FlexGrid1 row, so a setting row must be
            // selected before this runs.
            da.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            da.Fill(dt);
            // Parses the stored column list into rows of key [i,0], order [i,1] and width in mm
            // [i,2]. dt.Rows[0] assumes the id matched a record; with no match this line throws.
            string[,] sutunbilgi = Zalsatia.yazdirAyarVeriDiziyeAt(dt.Rows[0]["sutunbilgi"].ToString());
            textBox_ayaradi.Text = c1FlexGrid1[c1FlexGrid1.Row, "gorunenadi"].ToString();
            textBox_sayfagenis.Text = dt.Rows[0]["sayfagen"].ToString();
            textBox_kenarsol.Text = dt.Rows[0]["solkenarbos"].ToString();
            textBox_kenarsag.Text = dt.Rows[0]["sagkenarbos"].ToString();
            textBox_kenarust.Text = dt.Rows[0]["ustkenarbos"].ToString();
            textBox_kenaralt.Text = dt.Rows[0]["altkenarbos"].ToString();
            // Must follow the text box assignments above, because the preview width is computed
            // from the page width and margins just written there.
            gr2boyutlandir();
            Zalsatia.fontComboBoxYukle(comboBox_yazifont);
            try
            {
                // "Arial" is assigned first so the box has a value before the stored name is
                // tried. Any exception from either assignment is swallowed.
                comboBox_yazifont.Text = "Arial";
                comboBox_yazifont.Text = dt.Rows[0]["fontadi"].ToString();
            }
            catch
            {

            }
            Zalsatia.yaziBoyComboBoxYukle(comboBox_yaziboy);
            // The same two-step pattern as the font box, with "10" as the first value, but without
            // a try block.
            comboBox_yaziboy.Text = "10";
            comboBox_yaziboy.Text = dt.Rows[0]["fontboy"].ToString();
            // Stored flags are short codes mapped to localized item texts: "ey", "er" and "h"
            // here; "i"/"t" for page choices; "e"/"h" for yes/no. An unknown code leaves that
            // combo box unchanged. The texts match the items added in FormAyarYazLis_Load because
            // both use the same language keys.
            if (dt.Rows[0]["antetyaz"].ToString() == "ey") comboBox_antetyaz.Text = Zalsatia.dil.Get("Standart", "evet_antetyazi");
            if (dt.Rows[0]["antetyaz"].ToString() == "er") comboBox_antetyaz.Text = Zalsatia.dil.Get("Standart", "evet_antetresim");
            if (dt.Rows[0]["antetyaz"].ToString() == "h") comboBox_antetyaz.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (dt.Rows[0]["antetyazsayfa"].ToString() == "i") comboBox_antetyaz_sayfa.Text = Zalsatia.dil.Get("Standart", "ilksayfa");
            if (dt.Rows[0]["antetyazsayfa"].ToString() == "t") comboBox_antetyaz_sayfa.Text = Zalsatia.dil.Get("Standart", "tümsayfa");
            if (dt.Rows[0]["sayfano"].ToString() == "e") comboBox_sayfano.Text = Zalsatia.dil.Get("Standart", "evet");
            if (dt.Rows[0]["sayfano"].ToString() == "h") comboBox_sayfano.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (dt.Rows[0]["baslikyazsayfa"].ToString() == "i") comboBox_baslik.Text = Zalsatia.dil.Get("Standart", "ilksayfa");
            if (dt.Rows[0]["baslikyazsayfa"].ToString() == "t") comboBox_baslik.Text = Zalsatia.dil.Get("Standart", "tümsayfa");
            if (dt.Rows[0]["toplamyaz"].ToString() == "e") comboBox_toplam.Text = Zalsatia.dil.Get("Standart", "evet");
            if (dt.Rows[0]["toplamyaz"].ToString() == "h") comboBox_toplam.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (dt.Rows[0]["cizgi"].ToString() == "e") comboBox_cizgi.Text = Zalsatia.dil.Get("Standart", "evet");
            if (dt.Rows[0]["cizgi"].ToString() == "h") comboBox_cizgi.Text = Zalsatia.dil.Get("Standart", "hayır");
            dt.Dispose();
            da.Dispose();
            conn.Close();
            //inen sutunlari gridlistesinde isaretleyelim..
            for (int i = 0; i < sutunbilgi.GetLength(0); i++)
            {
                // Starts at 1 because row 0 of c1FlexGrid3 is not a column entry. Stops at the
                // first key match; saved entries whose key has no row in c1FlexGrid3 are ignored.
                for (int j = 1; j < c1FlexGrid3.Rows.Count; j++)
                {
                    if (c1FlexGrid3[j, "adi"].ToString() == sutunbilgi[i, 0])
                    {
                        // Marks the column as selected and copies its saved order and width, which
                        // the next loop reads back.
                        c1FlexGrid3[j, "durum"] = true;
                        c1FlexGrid3[j, "sira"] = sutunbilgi[i, 1];
                        c1FlexGrid3[j, "boyut"] = sutunbilgi[i, 2];
                        break;
                    }
                }
            }
            //secili olanlari sira numarasina gore dizitipine kaydedip tablo olsun sonra sıraya sokup gridin columns uzerine atiyim..
            DataTable dtl1 = new DataTable();
            // Typed columns make the later sort numeric: order values 10, 2, 1 sort as 1, 2, 10,
            // not as text.
            dtl1.Columns.Add("adi", typeof(string));
            dtl1.Columns.Add("goradi", typeof(string));
            dtl1.Columns.Add("sira", typeof(int));
            dtl1.Columns.Add("boyut", typeof(decimal));
            for (int i = 1; i < c1FlexGrid3.Rows.Count; i++)
            {
                // Only rows marked selected become preview columns; their order and width cells
                // must convert to int and decimal.
                if (Convert.ToBoolean(c1FlexGrid3[i, "durum"]))
                {
                    DataRow dr = dtl1.NewRow();
                    dr["adi"] = c1FlexGrid3[i, "adi"].ToString();
                    dr["goradi"] = c1FlexGrid3[i, "goradi"].ToString();
                    dr["sira"] = Convert.ToInt32(c1FlexGrid3[i, "sira"]);
                    dr["boyut"] = Convert.ToDecimal(c1FlexGrid3[i, "boyut"]);
                    dtl1.Rows.Add(dr);
                }
            }
            DataView dwl1 = dtl1.DefaultView;
            dwl1.Sort = "sira asc";
            // ToTable copies the rows in the view's sort order, giving a table the loop below can
            // walk by index.
            DataTable dtl2 = dwl1.ToTable();
            //isaretliler sirali olarak bdade --
            c1FlexGrid2.Cols.Count = 0;
            // Clearing the columns and cutting to one row resets the preview. The column count is
            // then set to one per selected entry, and one row is added, giving row 0 for captions
            // and row 1 for widths.
            c1FlexGrid2.Rows.Count = 1;
            c1FlexGrid2.Cols.Count = dtl2.Rows.Count;
            c1FlexGrid2.Rows.Add();
            for (int i = 0; i < dtl2.Rows.Count; i++)
            {
                // Columns are named by key so the cells and width below can be addressed by name.
                c1FlexGrid2.Cols[i].Name = dtl2.Rows[i]["adi"].ToString();
                c1FlexGrid2[0, dtl2.Rows[i]["adi"].ToString()] = dtl2.Rows[i]["goradi"].ToString();
                // Width label, e.g. a stored width of 25 shows as "25mm".
                c1FlexGrid2[1, dtl2.Rows[i]["adi"].ToString()] = dtl2.Rows[i]["boyut"].ToString() + "mm";
                // The on-screen width is the stored millimetre value converted to pixels, so the
                // preview scales with the saved layout.
                c1FlexGrid2.Cols[dtl2.Rows[i]["adi"].ToString()].Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(dtl2.Rows[i]["boyut"].ToString()));
            }
            gr2haz();
        }

        /// <summary>
        /// Fits the preview grid to the printable width: page width minus left and right margins,
        /// all in mm. For example, 210 − 15 − 10 = 185 mm is converted to pixels.
        /// </summary>
        void gr2boyutlandir()
        {
            try
            {
                decimal alanboyu = Convert.ToDecimal(textBox_sayfagenis.Text);
                decimal bosluklar = Convert.ToDecimal(textBox_kenarsol.Text) + Convert.ToDecimal(textBox_kenarsag.Text);
                alanboyu = alanboyu - bosluklar;
                c1FlexGrid2.Width = Zalsatia.cevir_mmtopixel(alanboyu);
                // The top offset changes with panel1's horizontal scroll bar: 3 when it is
                // visible, 8 otherwise.
                if (panel1.HorizontalScroll.Visible)
                {
                    c1FlexGrid2.Top = 3;
                }
                else
                {
                    c1FlexGrid2.Top = 8;
                }
            }
            catch { }
        }

        private void FormAyarYazLis_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the shared flag for this form when it closes.
            FormOnOff.FormAyarYazLis = false;
        }

        private void FormAyarYazLis_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Text = Zalsatia.dil.Get("Menu", "listeyazayar");
            // Both group boxes start hidden; timer1 shows groupBox1 on its first tick.
            groupBox1.Visible = false;
            groupBox2.Visible = false;
            konumlandir();
            timer1.Enabled = true;
            Zalsatia.dil.loadFormObjects(this, "FormAyarYazLis_Obje");
            // Item texts and their order must match the texts bilgileriyukle assigns, since those
            // come from the same language keys.
            comboBox_antetyaz.Items.Add(Zalsatia.dil.Get("Standart", "evet_antetyazi"));
            comboBox_antetyaz.Items.Add(Zalsatia.dil.Get("Standart", "evet_antetresim"));
            comboBox_antetyaz.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_antetyaz_sayfa.Items.Add(Zalsatia.dil.Get("Standart", "ilksayfa"));
            comboBox_antetyaz_sayfa.Items.Add(Zalsatia.dil.Get("Standart", "tümsayfa"));
            comboBox_sayfano.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_sayfano.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_baslik.Items.Add(Zalsatia.dil.Get("Standart", "ilksayfa"));
            comboBox_baslik.Items.Add(Zalsatia.dil.Get("Standart", "tümsayfa"));
            comboBox_toplam.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_toplam.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_cizgi.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_cizgi.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            sorgu();
            gr3haz();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Disables itself after the first tick, so groupBox1 is shown once after load.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;
        }

        private void FormAyarYazLis_Resize(object sender, EventArgs e)
        {
            // Re-runs the same layout step used at load so the controls follow the new form size.
            konumlandir();
        }

        private void c1FlexGrid1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Runs after every column resize, passing the grid and the key "c_c_listyazayar1".
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_listyazayar1");
        }

        private void c1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            // Reacts only when c1FlexGrid1 has focus, so selection changes while another control
            // is active leave the buttons untouched.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGrid1")
                return;
            try
            {
                // Row 0 is not a setting, so all four buttons are enabled only for rows above it.
                if (c1FlexGrid1.Row > 0)
                {
                    button_ayarla.Enabled = true;
                    // The default button is enabled only when the row's "varsayilan" cell is empty
                    // text.
                    if (c1FlexGrid1[c1FlexGrid1.Row, "varsayilan"].ToString() == "") button_varsayilan.Enabled = true; else button_varsayilan.Enabled = false;
                    button_cogalt.Enabled = true;
                    button_sil.Enabled = true;
                }
                else
                {
                    button_ayarla.Enabled = false;
                    button_varsayilan.Enabled = false;
                    button_cogalt.Enabled = false;
                    button_sil.Enabled = false;
                }
            }
            catch
            {
                // Any exception, such as a null cell value during ToString, disables all four
                // buttons.
                button_ayarla.Enabled = false;
                button_varsayilan.Enabled = false;
                button_cogalt.Enabled = false;
                button_sil.Enabled = false;
            }
        }

    }
}
