/*
 * Loads and lays out the movement data for the product selected in c1FlexGrids1. gr1thaz sums the
 * miktar column of c1FlexGrids1 per olcu value into the two-column c1FlexGridt1. sorguhar and
 * sorguhar2 do nothing unless sorguyap is true. They query hareketdetay in the attached LocalDB
 * file for that product, bind the result to c1FlexGridhars1 or c1FlexGridhars2, and then call
 * grharhaz or grharhaz2 to caption, format and colour the bound columns. Row colouring works
 * because the query's CASE writes the same localized labels that grharrenk and grharrenk2 compare
 * against.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormUrunIsl : Form
    {
        /// <summary>
        /// Rebuilds c1FlexGridt1 as a per-unit total of the listed quantities. For example, rows of
        /// 2 kg, 3 adet and 1.5 kg in c1FlexGrids1 become two rows here: 3.5 for kg and 3 for adet.
        /// </summary>
        void gr1thaz()
        {
            c1FlexGridt1.Cols.Count = 2;

            c1FlexGridt1.Cols[0].Name = "toplammiktar";

            c1FlexGridt1.Cols[1].Name = "olcu";

            c1FlexGridt1[0, "toplammiktar"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1t_toplammiktar");
            c1FlexGridt1[0, "olcu"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1t_olcu");

            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5, FontStyle.Regular);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridt1.Rows.MaxSize = 15;

            c1FlexGridt1.Cols["toplammiktar"].Width = 65;
            c1FlexGridt1.Cols["olcu"].Width = 50;

            //FİŞ İÇİN BELGE TOPLAMINDAN YOK OLAN OLCU TİPLERİ
            c1FlexGridt1.Rows.Count = 1;
            // Rows.Count was reset to 1 just above, so old totals are dropped. Row 0 of both grids
            // is the header, which is why the loop starts at 1.
            for (int r = 1; r < c1FlexGrids1.Rows.Count; r++)
            {
                bool buldu = false;
                // miktar is read through its string form under the current culture, so empty or
                // non-numeric text throws a FormatException here.
                decimal miktarhesapla = Convert.ToDecimal(c1FlexGrids1[r, "miktar"].ToString());

                // A linear search for an existing total with the same olcu text. The match is an
                // exact, case-sensitive string compare, so "kg" and "KG" get separate rows.
                for (int r1 = 1; r1 < c1FlexGridt1.Rows.Count; r1++)
                {
                    if (c1FlexGrids1[r, "olcu"].ToString() == c1FlexGridt1[r1, "olcu"].ToString())
                    {
                        c1FlexGridt1[r1, "toplammiktar"] = Convert.ToDecimal(c1FlexGridt1[r1, "toplammiktar"].ToString()) + miktarhesapla;
                        buldu = true;
                        break;
                    }
                }
                // When no total matches, a new row is appended and its total starts at this row's
                // quantity.
                if (!buldu)
                {
                    c1FlexGridt1.Rows.Add();

                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplammiktar"] = miktarhesapla;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "olcu"] = c1FlexGrids1[r, "olcu"].ToString();
                    c1FlexGridt1.SetCellStyle(c1FlexGridt1.Rows.Count - 1, "olcu", c1FlexGridt1.Styles["punto5solhiza"]);
                }
            }
            // Styling runs only when at least one total row exists.
            if (c1FlexGridt1.Rows.Count > 1)
            {
                // The current culture's decimal separator followed by nine zeros. This is the same
                // culture that Convert.ToDecimal used above, so the text forms agree.
                string buunudegildir = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString() + "000000000";

                for (int r = 0; r < c1FlexGridt1.Rows.Count; r++)
                {
                    // A value whose text has nine zeros straight after the separator, such as
                    // 5,000000000 under a comma culture, gets punto5decimal1. Any other text gets
                    // punto5decimal2, and that includes the header caption at r = 0.
                    if (c1FlexGridt1[r, "toplammiktar"].ToString().IndexOf(buunudegildir) == -1)
                        c1FlexGridt1.SetCellStyle(r, "toplammiktar", c1FlexGridt1.Styles["punto5decimal2"]);
                    else
                        c1FlexGridt1.SetCellStyle(r, "toplammiktar", c1FlexGridt1.Styles["punto5decimal1"]);
                }
                // Column 1 is olcu, so this applies punto5solhiza to every unit cell from row 1 to
                // the last row.
                CellRange cr = c1FlexGridt1.GetCellRange(1, 1, c1FlexGridt1.Rows.Count - 1, 1);
                cr.Style = c1FlexGridt1.Styles["punto5solhiza"];
            }
            // Setting Row to -1 leaves no row selected.
            c1FlexGridt1.Row = -1;
	    }



        /// <summary>
        /// Reloads c1FlexGridhars1 with the movements of the product selected in c1FlexGrids1. It
        /// excludes islem codes 1 and 8, then narrows the list by the form's date, type and text
        /// filters.
        /// </summary>
        void sorguhar()
        {   //SORGUYA ÇEVİRDİĞİMİZ İÇİN
            if (!sorguyap) return;

            Cursor.Current = Cursors.WaitCursor;
            // Each call opens its own connection, attaching the company file from the data folder
            // under the application's startup path.
            SqlConnection connection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            connection.Open();

            DataTable dt = new DataTable();
            // Each filter is appended as an AND condition. Typed values go in as parameters, not
            // into the SQL text.
            string filtre = " where urunid = @urunid and islem<>1 and islem<>8";
            // When checked, both tarih and the two picker values are converted with style 104
            // (dd.mm.yyyy), which matches the dd.MM.yyyy strings passed below. Both bounds of the
            // range are inclusive.
            if (checkBox1.Checked)
                filtre = filtre + " and convert(datetime,tarih,104)>=convert(datetime,@tarih1,104) and convert(datetime,tarih,104)<=convert(datetime,@tarih2,104)";
            // The combo text is matched against localized labels: girdi gives 2, çıktı gives 3,
            // devirgirdi gives 6, devirçıktı gives 7 and urunuretim_uretim gives 5. Any other text
            // adds no type restriction.
            if (comboBoxfhar_islem.Text == Zalsatia.dil.Get("Standart", "girdi"))
                filtre += " and islem=2";
            if (comboBoxfhar_islem.Text == Zalsatia.dil.Get("Standart", "çıktı"))
                filtre += " and islem=3";
            if (comboBoxfhar_islem.Text == Zalsatia.dil.Get("Standart", "devirgirdi"))
                filtre += " and islem=6";
            if (comboBoxfhar_islem.Text == Zalsatia.dil.Get("Standart", "devirçıktı"))
                filtre += " and islem=7";
            if (comboBoxfhar_islem.Text == Zalsatia.dil.Get("Standart", "urunuretim_uretim"))
                filtre += " and islem=5";

            // Place code and place name are matched through the parent hareket row that anaislemid
            // points to.
            if (textBox_yerkod.Text != "")
                filtre += " and anaislemid IN (SELECT id FROM hareket WHERE yerkod LIKE @yerkod)";
            if (textBox_yeradi.Text != "")
                filtre += " and anaislemid IN (SELECT id FROM hareket WHERE yeradi LIKE @yeradi)";
            if (textBox_acik.Text != "")
                filtre += " and aciklama like @aciklama";

            // The CASE turns islem codes back into the localized labels that grharrenk later
            // compares to pick row colours; a code outside 2, 3, 5, 6 and 7 yields NULL. The
            // correlated subqueries add the depot name, the unit, and the parent movement's place
            // code and name. id is selected here and then hidden by grharhaz.
            SqlDataAdapter da = new SqlDataAdapter("select (CASE islem WHEN 2 THEN '" + Zalsatia.dil.Get("Standart", "girdi") + "' WHEN 3 THEN '" + Zalsatia.dil.Get("Standart", "çıktı") + "' WHEN 5 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' WHEN 6 THEN '" + Zalsatia.dil.Get("Standart", "devirgirdi") + "' WHEN 7 THEN '" + Zalsatia.dil.Get("Standart", "devirçıktı") + "' END) AS islem, tarih, (select depolar.adi from depolar where depolar.id = hareketdetay.depoid) as depo, miktar, (select urunler.olcu from urunler where urunler.id = hareketdetay.urunid) as olcu, birimfiyat1,birimfiyat2,pt, (select hareket.yerkod from hareket where hareket.id = hareketdetay.anaislemid) as yerkod, (select hareket.yeradi from hareket where hareket.id = hareketdetay.anaislemid) as yeradi, kurfiyat,kurpt,kur,aciklama,id from hareketdetay " + filtre + " order by tarih,id", connection);
            // The product id comes from the current row of c1FlexGrids1, so that grid must have a
            // data row selected before this is called.
            da.SelectCommand.Parameters.AddWithValue("@urunid", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
            if (checkBox1.Checked)
            {
                da.SelectCommand.Parameters.AddWithValue("@tarih1", dateTimePicker2.Value.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture));
                da.SelectCommand.Parameters.AddWithValue("@tarih2", dateTimePicker3.Value.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture));
            }
            // Wrapping the text in % on both sides makes these substring matches.
            if (textBox_yerkod.Text != "")
                da.SelectCommand.Parameters.AddWithValue("@yerkod", "%" + textBox_yerkod.Text + "%");
            if (textBox_yeradi.Text != "")
                da.SelectCommand.Parameters.AddWithValue("@yeradi", "%" + textBox_yeradi.Text + "%");
            if (textBox_acik.Text != "")
                da.SelectCommand.Parameters.AddWithValue("@aciklama", "%" + textBox_acik.Text + "%");
            da.Fill(dt);

            // Binding creates grid columns named after the query aliases. grharhaz indexes those
            // names, so it has to run after this assignment.
            c1FlexGridhars1.DataSource = dt;

            grharhaz();

            da.Dispose();
            connection.Close();

           
            // After a reload no movement is selected, so the edit and delete buttons are disabled.
            c1FlexGridhars1.Row = -1;

            button_hare_duzenle.Enabled = false;
            button_hare_sil.Enabled = false;

            gr2thaz();

            

            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Follows the same pattern as sorguhar, but lists only the islem 3 rows of the selected
        /// product whose parent hareket has yer = 'n'. The optional date range comes from checkBox2
        /// and pickers 4 and 5, and the result goes into c1FlexGridhars2.
        /// </summary>
        void sorguhar2()
        {   //SORGUYA ÇEVİRDİĞİMİZ İÇİN
            if (!sorguyap) return;

            Cursor.Current = Cursors.WaitCursor;
            SqlConnection connection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            connection.Open();

            DataTable dt = new DataTable();
            string filtre = " where urunid = @urunid and islem=3";
            if (checkBox2.Checked)
                filtre = filtre + " and convert(datetime,tarih,104)>=convert(datetime,@tarih1,104) and convert(datetime,tarih,104)<=convert(datetime,@tarih2,104)";
           
            // filtre always begins with a where clause, so the hareket condition can be appended
            // with a plain and.
            SqlDataAdapter da = new SqlDataAdapter("select (CASE islem WHEN 2 THEN '" + Zalsatia.dil.Get("Standart", "girdi") + "' WHEN 3 THEN '" + Zalsatia.dil.Get("Standart", "çıktı") + "' WHEN 5 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' WHEN 6 THEN '" + Zalsatia.dil.Get("Standart", "devirgirdi") + "' WHEN 7 THEN '" + Zalsatia.dil.Get("Standart", "devirçıktı") + "' END) AS islem, tarih, (select depolar.adi from depolar where depolar.id = hareketdetay.depoid) as depo, miktar, (select urunler.olcu from urunler where urunler.id = hareketdetay.urunid) as olcu, birimfiyat1,birimfiyat2,pt, (select hareket.yerkod from hareket where hareket.id = hareketdetay.anaislemid) as yerkod, (select hareket.yeradi from hareket where hareket.id = hareketdetay.anaislemid) as yeradi, kurfiyat,kurpt,kur,aciklama,id from hareketdetay " + filtre + "  and anaislemid IN (SELECT id FROM hareket WHERE yer='n') order by tarih,id", connection);
            da.SelectCommand.Parameters.AddWithValue("@urunid", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
            if (checkBox2.Checked)
            {
                da.SelectCommand.Parameters.AddWithValue("@tarih1", dateTimePicker4.Value.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture));
                da.SelectCommand.Parameters.AddWithValue("@tarih2", dateTimePicker5.Value.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture));
            }
            da.Fill(dt);

            c1FlexGridhars2.DataSource = dt;

            grharhaz2();

            da.Dispose();
            connection.Close();


            // Clears the selection and disables button_iadeal, in the same way sorguhar handles
            // its edit buttons.
            c1FlexGridhars2.Row = -1;

            button_iadeal.Enabled = false;

            

            Cursor.Current = Cursors.Default;
        }

       

        /// <summary>
        /// Sets captions, number formats and defaults for the grid bound in sorguhar. It indexes
        /// columns by the query aliases, so the grid must already be bound.
        /// </summary>
        void grharhaz()
        {
            c1FlexGridhars1[0, "islem"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_islem");
            c1FlexGridhars1[0, "tarih"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_tarih");
            c1FlexGridhars1[0, "depo"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_depo");
            c1FlexGridhars1[0, "miktar"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_miktar");
            c1FlexGridhars1[0, "olcu"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_olcu");
            c1FlexGridhars1[0, "birimfiyat1"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat1");
            c1FlexGridhars1[0, "birimfiyat2"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat2");
            // The pt and kurpt columns keep blank captions.
            c1FlexGridhars1[0, "pt"] = "";
            c1FlexGridhars1[0, "yerkod"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_yerkod");
            c1FlexGridhars1[0, "yeradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_yeradi");
            c1FlexGridhars1[0, "kurfiyat"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_kurfiyat");
            c1FlexGridhars1[0, "kurpt"] = "";
            c1FlexGridhars1[0, "kur"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_kur");
            c1FlexGridhars1[0, "aciklama"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_aciklama");


            c1FlexGridhars1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            c1FlexGridhars1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridhars1.Cols["id"].Visible = false;

            // Price columns use the N format with the money decimal count from Ayar, so a count of
            // 2 gives N2. kur uses its own decimal count.
            c1FlexGridhars1.Cols["birimfiyat1"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridhars1.Cols["birimfiyat2"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridhars1.Cols["kurfiyat"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridhars1.Cols["kur"].Format = "N" + Ayar.kurOndalikBasamak.ToString();

            for (int i = 1; i < c1FlexGridhars1.Rows.Count; i++)
            {
                // A depoid with no matching depolar row makes the subquery return NULL, which
                // reads back as an empty string. Such rows show the localized main-depot label
                // instead.
                if (c1FlexGridhars1[i, "depo"].ToString() == "")
                    c1FlexGridhars1[i, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
            }

            Zalsatia.gridsutunolcuoku(c1FlexGridhars1, "c_c_urunhar");
            grharrenk();

        }
        /// <summary>
        /// Row colour follows the localized islem text. girdi and devirgirdi use urungirdi, çıktı
        /// and devirçıktı use uruncikti, and other rows, such as production, keep the default
        /// style.
        /// </summary>
        void grharrenk()
        {
            for (int i = 1; i < c1FlexGridhars1.Rows.Count; i++)
            {
                // Clearing the style first means a row that matches neither pair does not keep an
                // earlier colour.
                c1FlexGridhars1.Rows[i].Style = null;
                if (c1FlexGridhars1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "girdi") || c1FlexGridhars1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "devirgirdi"))
                {
                    c1FlexGridhars1.Rows[i].Style = c1FlexGridhars1.Styles["urungirdi"];
                }
                if (c1FlexGridhars1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "çıktı") || c1FlexGridhars1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "devirçıktı"))
                {
                    c1FlexGridhars1.Rows[i].Style = c1FlexGridhars1.Styles["uruncikti"];
                }
            }
        }

        /// <summary>
        /// Mirrors grharhaz for c1FlexGridhars2. It reuses the grhars1 caption keys but passes
        /// c_c_urunhar2 to gridsutunolcuoku.
        /// </summary>
        void grharhaz2()
        {
            c1FlexGridhars2[0, "islem"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_islem");
            c1FlexGridhars2[0, "tarih"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_tarih");
            c1FlexGridhars2[0, "depo"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_depo");
            c1FlexGridhars2[0, "miktar"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_miktar");
            c1FlexGridhars2[0, "olcu"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_olcu");
            c1FlexGridhars2[0, "birimfiyat1"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat1");
            c1FlexGridhars2[0, "birimfiyat2"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat2");
            c1FlexGridhars2[0, "pt"] = "";
            c1FlexGridhars2[0, "yerkod"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_yerkod");
            c1FlexGridhars2[0, "yeradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_yeradi");
            c1FlexGridhars2[0, "kurfiyat"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_kurfiyat");
            c1FlexGridhars2[0, "kurpt"] = "";
            c1FlexGridhars2[0, "kur"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_kur");
            c1FlexGridhars2[0, "aciklama"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_aciklama");


            c1FlexGridhars2.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            c1FlexGridhars2.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridhars2.Cols["id"].Visible = false;

            c1FlexGridhars2.Cols["birimfiyat1"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridhars2.Cols["birimfiyat2"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridhars2.Cols["kurfiyat"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridhars2.Cols["kur"].Format = "N" + Ayar.kurOndalikBasamak.ToString();

            for (int i = 1; i < c1FlexGridhars2.Rows.Count; i++)
            {
                if (c1FlexGridhars2[i, "depo"].ToString() == "")
                    c1FlexGridhars2[i, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
            }

            Zalsatia.gridsutunolcuoku(c1FlexGridhars2, "c_c_urunhar2");
            grharrenk2();

        }
        /// <summary>
        /// Applies the same colouring as grharrenk. Because sorguhar2 loads only islem 3, its rows
        /// carry the çıktı label and get uruncikti.
        /// </summary>
        void grharrenk2()
        {
            for (int i = 1; i < c1FlexGridhars2.Rows.Count; i++)
            {
                c1FlexGridhars2.Rows[i].Style = null;
                if (c1FlexGridhars2[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "girdi") || c1FlexGridhars2[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "devirgirdi"))
                {
                    c1FlexGridhars2.Rows[i].Style = c1FlexGridhars2.Styles["urungirdi"];
                }
                if (c1FlexGridhars2[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "çıktı") || c1FlexGridhars2[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "devirçıktı"))
                {
                    c1FlexGridhars2.Rows[i].Style = c1FlexGridhars2.Styles["uruncikti"];
                }
            }
        }


    }
}
