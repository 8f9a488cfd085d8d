/*
 * Shows a filterable list of stock movement rows from hareketdetay with localized operation
 * labels, a small totals grid, an Excel export and a print preview, and lets a permitted user edit
 * or delete rows labelled devirgirdi or devirçıktı (islem 6 or 7). The list query, the save and
 * the delete each open their own LocalDB connection to the company database file. sorguhar fills
 * the list, grharhaz labels and colours it, and gr2thaz then derives the totals by reading the
 * list's cells back, so the totals follow whatever rows are on screen. Saves and deletes run in
 * one SQL transaction, bump the shared Guncelle counters and re-query. The guncelle_* fields hold
 * this form's last-seen counter values, so Activated and the buttons that close a panel re-query
 * only after some change.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using System.Drawing.Printing;
using C1.C1Preview;
using C1.Win.C1Preview;
using C1.C1Excel;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormRaporUrunHar : Form
    {
        /// <summary>
        /// Gate read at the top of sorguhar: while it is false the query is skipped entirely. Load
        /// clears it while it fills the filter combo boxes and sets it back afterwards. The refresh
        /// handlers declare a local variable of the same name, which never touches this field.
        /// </summary>
        private bool sorguyap = true;

        /// <summary>
        /// Copies of the shared Guncelle counters as last seen by this form, taken when the form is
        /// created. Activated, button_priview_Click and button_menuden_cik_Click compare them with
        /// the live counters and re-query only when one differs. After a save or delete here, the
        /// copies are moved along with the counters so this form does not refresh itself a second
        /// time.
        /// </summary>
        Int32 guncelle_urun = Guncelle.urun;
        Int32 guncelle_uretim = Guncelle.uretim;
        Int32 guncelle_depo = Guncelle.depo;
        Int32 guncelle_cari = Guncelle.cari;
        

        public FormRaporUrunHar()
        {
            InitializeComponent();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // On every change of visibility, and only when the form becomes visible, its window
            // handle is passed to MdiForm.skinFramework and the form background takes the skin's
            // button-face colour.
            base.OnVisibleChanged(e);
            if (Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.COLOR_BTNFACE);
            }
        }

        private void konumlandir()
        {
            // Sizes and places every panel from the current form Width and Height using fixed
            // offsets; Load and every Resize call it. For a form 1200 wide and 800 high, the list
            // grid becomes 1000 x 622, the action buttons sit at left 1033, and the compact totals
            // grid sits at left 1023, top 613. The body is wrapped in a try with an empty catch,
            // so a failure part-way leaves the remaining controls where they were.
            try
            {
                groupBoxhars1.Width = Width - 39;
                groupBoxhars1.Height = Height - 55;

                c1FlexGridhars1.Width = Width - 200;
                c1FlexGridhars1.Height = Height - 178;

                // The filter panel is as wide as the list grid. Its controls reach x = 1600 (the
                // Tür box at 1506 plus 94), so on narrower grids the AutoScroll panel shows a
                // horizontal scrollbar.
                panel_filtre.Width = c1FlexGridhars1.Width;

                // With the horizontal scrollbar shown, the two filter rows are packed to tops 1
                // and 26 (labels 4 and 29) so both rows fit above the bar in the 70-pixel panel.
                // Without the bar they sit lower, at 9 and 39. Each label is placed 3 pixels below
                // its input so the text lines up with the box.
                if (panel_filtre.HorizontalScroll.Visible)
                {
                    labelfhar_tarih.Top = 4;
                    dateTimePicker2.Top = 1;
                    dateTimePicker3.Top = 1;
                    checkBox1.Top = 4;
                    labelfhar_urunkod.Top = 4;
                    textBox_urunkod.Top = 1;
                    labelfhar_yerkod.Top = 4;
                    textBox_yerkod.Top = 1;
                    labelfhar_tur.Top = 4;
                    comboBoxfhar_tur.Top = 1;
                    labelfhar_grubu.Top = 4;
                    comboBox_grubu.Top = 1;
                    labelfhar_ozel2.Top = 4;
                    comboBox_ozel2.Top = 1;
                    labelfhar_ozel4.Top = 4;
                    comboBox_ozel4.Top = 1;

                    labelfhar_islem.Top = 29;
                    comboBoxfhar_islem.Top = 26;
                    labelfhar_urunadi.Top = 29;
                    textBox_urunadi.Top = 26;
                    labelfhar_yeradi.Top = 29;
                    textBox_yeradi.Top = 26;
                    labelfhar_acik.Top = 29;
                    textBox_acik.Top = 26;
                    labelfhar_ozel1.Top = 29;
                    comboBox_ozel1.Top = 26;
                    labelfhar_ozel3.Top = 29;
                    comboBox_ozel3.Top = 26;
                    labelfhar_ozel5.Top = 29;
                    comboBox_ozel5.Top = 26;
                }
                else
                {
                    labelfhar_tarih.Top = 12;
                    dateTimePicker2.Top = 9;
                    dateTimePicker3.Top = 9;
                    checkBox1.Top = 12;
                    labelfhar_urunkod.Top = 12;
                    textBox_urunkod.Top = 9;
                    labelfhar_yerkod.Top = 12;
                    textBox_yerkod.Top = 9;
                    labelfhar_tur.Top = 12;
                    comboBoxfhar_tur.Top = 9;
                    labelfhar_grubu.Top = 12;
                    comboBox_grubu.Top = 9;
                    labelfhar_ozel2.Top = 12;
                    comboBox_ozel2.Top = 9;
                    labelfhar_ozel4.Top = 12;
                    comboBox_ozel4.Top = 9;

                    labelfhar_islem.Top = 42;
                    comboBoxfhar_islem.Top = 39;
                    labelfhar_urunadi.Top = 42;
                    textBox_urunadi.Top = 39;
                    labelfhar_yeradi.Top = 42;
                    textBox_yeradi.Top = 39;
                    labelfhar_acik.Top = 42;
                    textBox_acik.Top = 39;
                    labelfhar_ozel1.Top = 42;
                    comboBox_ozel1.Top = 39;
                    labelfhar_ozel3.Top = 42;
                    comboBox_ozel3.Top = 39;
                    labelfhar_ozel5.Top = 42;
                    comboBox_ozel5.Top = 39;
                }

                // The right-hand button column and the compact totals grid are anchored to the
                // right and bottom edges by hand. The totals grid's position here must match the
                // values restored in c1FlexGridt2_MouseLeave.
                button_rap_goster.Left = Width - 167;
                button_hare_duzenle.Left = Width - 167;
                button_hare_sil.Left = Width - 167;
                button_hare_yazdir.Left = Width - 167;
                button_hare_excel.Left = Width - 167;

                c1FlexGridt2.Left = Width - 177;
                c1FlexGridt2.Top = Height - 187;

                // The progress box and the edit box (groupBox1) are centred on the form, minus 8
                // and 22 pixels. For example, a 1200 x 800 form puts the 300 x 95 progress box at
                // left 600 - 150 - 8 = 442 and top 400 - 47 - 22 = 331.
                groupBox_progbar.Left = Width / 2 - groupBox_progbar.Width / 2 - 8;
                groupBox_progbar.Top = Height / 2 - groupBox_progbar.Height / 2 - 22;

                // The preview box covers the same area as the list box. Its close button and dark
                // title strip follow the right edge.
                groupBox_priview.Width = Width - 39;
                groupBox_priview.Height = Height - 60;

                c1PrintPreviewControl1.Width = Width - 66;
                c1PrintPreviewControl1.Height = Height - 115;
                button_priview.Left = Width - 70;
                label_priview.Width = Width - 35;

                groupBox1.Left = Width / 2 - groupBox1.Width / 2 - 8;
                groupBox1.Top = Height / 2 - groupBox1.Height / 2 - 22;


            }
            catch { }
        }

        //sorgu

        private void sorguhar()
        {
            // Rebuilds the movement list from the database using the current filter controls, then
            // relabels, recolours and re-totals it. Callers are button_rap_goster, Enter in a
            // filter text box, the refresh checks and the save and delete handlers. Changing a
            // filter on its own does nothing, because those change handlers are empty.
            if (!sorguyap) return;
            Cursor.Current = Cursors.WaitCursor;

            // The connection attaches the company database file (Zalsatia.sirketdosyaadi) from the
            // data folder under the program's start-up path. It uses the LocalDB instance named by
            // Zalsatia.instanceName with Windows integrated security.
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)" + @"\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da;
            
            
            // Base filter: rows with islem 1, 4 or 8 never appear. Every later clause is appended
            // with " and ", so the string always remains a valid WHERE. The CASE in the select
            // gives labels only to 2, 3, 5, 6 and 7, so any other code that passes this filter
            // shows a null islem cell.
            string an  = " where islem<>1 and islem<>4 and islem<>8";
            
//tarih

            if (checkBox1.Checked) an = an + " and convert(datetime,tarih,104)>=convert(datetime,@tarih1,104) and convert(datetime,tarih,104)<=convert(datetime,@tarih2,104)";

//işlem

            if (comboBoxfhar_islem.Text == Zalsatia.dil.Get("Standart", "girdi")) an = an + " and islem=2";
            // The operation combo box is matched by its localized text: girdi gives islem 2, çıktı
            // 3, devirgirdi 6, devirçıktı 7 and urunuretim_uretim 5. The tümü entry matches none
            // of these tests, so it adds no islem clause.
            if (comboBoxfhar_islem.Text == Zalsatia.dil.Get("Standart", "çıktı")) an = an + " and islem=3";
            if (comboBoxfhar_islem.Text == Zalsatia.dil.Get("Standart", "devirgirdi")) an = an + " and islem=6";
            if (comboBoxfhar_islem.Text == Zalsatia.dil.Get("Standart", "devirçıktı")) an = an + " and islem=7";
            if (comboBoxfhar_islem.Text == Zalsatia.dil.Get("Standart", "urunuretim_uretim")) an = an + " and islem=5";

            //ürün veya üretim filtresi

            if (comboBoxfhar_tur.Text == Zalsatia.dil.Get("Standart", "urunuretim_urun")) an = an + " and urunid IN (SELECT id FROM urunler WHERE uretim=0)";
            // The type filter uses the product's uretim flag. urunuretim_urun keeps products with
            // uretim = 0, urunuretim_uretim keeps those with uretim = 1, and tümü adds nothing.
            if (comboBoxfhar_tur.Text == Zalsatia.dil.Get("Standart", "urunuretim_uretim")) an = an + " and urunid IN (SELECT id FROM urunler WHERE uretim=1)";

            //ürün filtreleri

            if (textBox_urunkod.Text != "") an = an + " and urunid IN (SELECT id FROM urunler WHERE kodno LIKE @kodno)";
            // Each non-empty product filter narrows urunid through its own subquery on urunler,
            // combined with AND; a blank box adds nothing. ozellik4 and ozellik5 can filter rows
            // even though the select below does not return them as columns.
            if (textBox_urunadi.Text != "") an = an + " and urunid IN (SELECT id FROM urunler WHERE adi LIKE @adi)";
            if (comboBox_grubu.Text != "") an = an + " and urunid IN (SELECT id FROM urunler WHERE grubu LIKE @grubu)";
            if (comboBox_ozel1.Text != "") an = an + " and urunid IN (SELECT id FROM urunler WHERE ozellik1 LIKE @ozellik1)";
            if (comboBox_ozel2.Text != "") an = an + " and urunid IN (SELECT id FROM urunler WHERE ozellik2 LIKE @ozellik2)";
            if (comboBox_ozel3.Text != "") an = an + " and urunid IN (SELECT id FROM urunler WHERE ozellik3 LIKE @ozellik3)";
            if (comboBox_ozel4.Text != "") an = an + " and urunid IN (SELECT id FROM urunler WHERE ozellik4 LIKE @ozellik4)";
            if (comboBox_ozel5.Text != "") an = an + " and urunid IN (SELECT id FROM urunler WHERE ozellik5 LIKE @ozellik5)";
           
            //hareket filtreleri

            if (textBox_yerkod.Text != "") an = an + " and anaislemid IN (SELECT id FROM hareket WHERE yerkod LIKE @yerkod)";
            // The place filters go through the parent hareket row via anaislemid. The description
            // filter applies to hareketdetay.aciklama directly.
            if (textBox_yeradi.Text != "") an = an + " and anaislemid IN (SELECT id FROM hareket WHERE yeradi LIKE @yeradi)";
            if (textBox_acik.Text != "") an = an + " and aciklama like @aciklama";

            // Product, depot and place fields come from one correlated subquery per field and row.
            // Rows are ordered by tarih, then ascending id. The localized labels are concatenated
            // into the SQL text, and later code compares cell text against the same dil.Get
            // values, so labels and comparisons must come from the same strings. grharhaz,
            // gr2thaz, the export and the print all address these columns by the names given here.
            da = new SqlDataAdapter("select (CASE islem WHEN 2 THEN '" + Zalsatia.dil.Get("Standart", "girdi") + "' WHEN 3 THEN '" + Zalsatia.dil.Get("Standart", "çıktı") + "' WHEN 5 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' WHEN 6 THEN '" + Zalsatia.dil.Get("Standart", "devirgirdi") + "' WHEN 7 THEN '" + Zalsatia.dil.Get("Standart", "devirçıktı") + "' END) AS islem, tarih, (select urunler.uretim from urunler where urunler.id = hareketdetay.urunid) as uretim, (select urunler.kodno from urunler where urunler.id = hareketdetay.urunid) as kodno, (select urunler.adi from urunler where urunler.id = hareketdetay.urunid) as adi, (select urunler.grubu from urunler where urunler.id = hareketdetay.urunid) as grubu, (select urunler.ozellik1 from urunler where urunler.id = hareketdetay.urunid) as ozellik1, (select urunler.ozellik2 from urunler where urunler.id = hareketdetay.urunid) as ozellik2, (select urunler.ozellik3 from urunler where urunler.id = hareketdetay.urunid) as ozellik3, (select depolar.adi from depolar where depolar.id = hareketdetay.depoid) as depo, miktar, (select urunler.olcu from urunler where urunler.id = hareketdetay.urunid) as olcu, birimfiyat1,birimfiyat2,pt, (select hareket.yerkod from hareket where hareket.id = hareketdetay.anaislemid) as yerkod, (select hareket.yeradi from hareket where hareket.id = hareketdetay.anaislemid) as yeradi, aciklama,id from hareketdetay " + an + " order by tarih,id", conn);
            // The two date parameters are added only when the box is checked, matching the clause
            // above. An unchecked box means no date limit.
            if (checkBox1.Checked)
            {
                // Both bounds are inclusive and are sent as dd.MM.yyyy strings, which the SQL
                // converts with style 104 (dd.mm.yyyy).
                da.SelectCommand.Parameters.AddWithValue("@tarih1", dateTimePicker2.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture));
                da.SelectCommand.Parameters.AddWithValue("@tarih2", dateTimePicker3.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture));
            }
            // Every filter value is wrapped as %text% for a substring LIKE; typing AB in the code
            // box sends @kodno = '%AB%'. Each parameter is added under exactly the same non-empty
            // test that added its clause, so the SQL never names a parameter that was not
            // supplied.
            if (textBox_urunkod.Text != "") da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBox_urunkod.Text + "%");
            if (textBox_urunadi.Text != "") da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBox_urunadi.Text + "%");
            if (comboBox_grubu.Text != "") da.SelectCommand.Parameters.AddWithValue("@grubu", "%" + comboBox_grubu.Text + "%");
            if (comboBox_ozel1.Text != "") da.SelectCommand.Parameters.AddWithValue("@ozellik1", "%" + comboBox_ozel1.Text + "%");
            if (comboBox_ozel2.Text != "") da.SelectCommand.Parameters.AddWithValue("@ozellik2", "%" + comboBox_ozel2.Text + "%");
            if (comboBox_ozel3.Text != "") da.SelectCommand.Parameters.AddWithValue("@ozellik3", "%" + comboBox_ozel3.Text + "%");
            if (comboBox_ozel4.Text != "") da.SelectCommand.Parameters.AddWithValue("@ozellik4", "%" + comboBox_ozel4.Text + "%");
            if (comboBox_ozel5.Text != "") da.SelectCommand.Parameters.AddWithValue("@ozellik5", "%" + comboBox_ozel5.Text + "%");
            if (textBox_yerkod.Text != "") da.SelectCommand.Parameters.AddWithValue("@yerkod", "%" + textBox_yerkod.Text + "%");
            if (textBox_yeradi.Text != "") da.SelectCommand.Parameters.AddWithValue("@yeradi", "%" + textBox_yeradi.Text + "%");
            if (textBox_acik.Text != "")da.SelectCommand.Parameters.AddWithValue("@aciklama", "%" + textBox_acik.Text + "%");

            da.Fill(dt);
            
            // tur is a string column inserted third, after islem and tarih. The query leaves it
            // empty, and grharhaz fills it from uretim for each row.
            dt.Columns.Add("tur", typeof(System.String)).SetOrdinal(2);

            // Load leaves the grid with zero rows to show an empty list. Restoring one fixed row
            // gives grharhaz a row 0 to write the headings into.
            if (c1FlexGridhars1.Rows.Count == 0)
            {
                c1FlexGridhars1.Rows.Count = 1;
                c1FlexGridhars1.Rows.Fixed = 1;
            }

            // With Ayar.sirurunkod set to "n", the table is passed to Zalsatia.sayisalsiralaIslem1
            // with kodno and the name sayisalsirala before binding. grharhaz hides a column of
            // that name under the same setting, and BeforeSort passes the same two names.
            if (Ayar.sirurunkod == "n") Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");

            // From here on, everything reads the data back out of the grid cells, not from dt.
            c1FlexGridhars1.DataSource = dt;

            grharhaz();            
            da.Dispose();
            conn.Close();
                                   
            // Row = -1 clears the selection. SelChange ignores changes made while the grid lacks
            // focus, so the edit and delete buttons are disabled here explicitly.
            c1FlexGridhars1.Row = -1;
            button_hare_duzenle.Enabled = false;
            button_hare_sil.Enabled = false;

            // Totals are recomputed from the freshly bound and relabelled rows, so gr2thaz has to
            // run after the binding.
            gr2thaz();

            Cursor.Current = Cursors.Default;
            
        }

        private void grharhaz()
        {
            // Sets localized captions in header row 0 by column name, hides the helper columns,
            // formats the prices, and fills the display-only tur and blank depo cells. It then
            // restores saved column widths and colours the rows.
            c1FlexGridhars1[0, "islem"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_islem");
            c1FlexGridhars1[0, "tarih"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_tarih");

            c1FlexGridhars1[0, "tur"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_tur");
            c1FlexGridhars1[0, "kodno"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_kodno");
            c1FlexGridhars1[0, "adi"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_adi");

            c1FlexGridhars1[0, "grubu"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_grubu");
            c1FlexGridhars1[0, "ozellik1"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_ozellik1");
            c1FlexGridhars1[0, "ozellik2"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_ozellik2");
            c1FlexGridhars1[0, "ozellik3"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_ozellik3");

            c1FlexGridhars1[0, "depo"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_depo");
            c1FlexGridhars1[0, "miktar"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_miktar");
            c1FlexGridhars1[0, "olcu"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_olcu");

            c1FlexGridhars1[0, "birimfiyat1"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_birimfiyat1");
            c1FlexGridhars1[0, "birimfiyat2"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_birimfiyat2");
            // The currency column pt, which follows the two price columns, gets an empty heading.
            c1FlexGridhars1[0, "pt"] = "";

            c1FlexGridhars1[0, "yerkod"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_yerkod");
            c1FlexGridhars1[0, "yeradi"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_yeradi");

            c1FlexGridhars1[0, "aciklama"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_aciklama");

            // List headers use an 8-point regular font, centred. The totals grid uses 5-point
            // headers when compact and 8-point when enlarged.
            c1FlexGridhars1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            c1FlexGridhars1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
                       
            // uretim and id stay in the grid but hidden. The loop below reads uretim, and the
            // delete and save handlers read id from the selected row.
            c1FlexGridhars1.Cols["uretim"].Visible = false;
            c1FlexGridhars1.Cols["id"].Visible = false;
            if (Ayar.sirurunkod == "n") c1FlexGridhars1.Cols["sayisalsirala"].Visible = false;
            
            // N2 only changes how prices are displayed. The export and the print convert and
            // format the price cells themselves.
            c1FlexGridhars1.Cols["birimfiyat1"].Format = "N2";
            c1FlexGridhars1.Cols["birimfiyat2"].Format = "N2";

            // Row 0 is the header, so data rows start at 1. A depot cell whose text is empty shows
            // the anadepo label. uretim "0" labels the row as urunuretim_urun, and any other value
            // labels it as urunuretim_uretim.
            for (int i = 1; i < c1FlexGridhars1.Rows.Count; i++)
            {
                if (c1FlexGridhars1[i, "depo"].ToString() == "") c1FlexGridhars1[i, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
                if (c1FlexGridhars1[i, "uretim"].ToString() == "0") c1FlexGridhars1[i, "tur"] = Zalsatia.dil.Get("Standart", "urunuretim_urun"); else c1FlexGridhars1[i, "tur"] = Zalsatia.dil.Get("Standart", "urunuretim_uretim");
            }

            // Column widths are read under the key c_c_urunhar, the same key that
            // c1FlexGridhars1_AfterResizeColumn writes with gridsutunolcuyaz.
            Zalsatia.gridsutunolcuoku(c1FlexGridhars1,"c_c_urunhar");

            grharrenk();
        }

        private void grharrenk()
        {
            // Colours each data row by its islem text: girdi and devirgirdi get the urungirdi
            // style, çıktı and devirçıktı get uruncikti, and anything else (the production label)
            // keeps no row style. It runs after every query and again after every sort.
            for (int i = 1; i < c1FlexGridhars1.Rows.Count; i++)
            {
                c1FlexGridhars1.Rows[i].Style = null; //az sonra işlem yapılacak satırdaki eski stilleri sil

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

        private void gr2thaz()
        {
            // Rebuilds the totals grid from the list grid in three passes, then sorts it. tur
            // marks each total row as a quantity ("1") or money ("2") total. That flag decides the
            // number style here, in the hover handlers, in the Excel export and in the print. The
            // column setup repeats Load's, so the compact look is the same before and after a
            // query.
            c1FlexGridt2.Cols.Count = 4;
            c1FlexGridt2.Cols[0].Name = "toplam";
            c1FlexGridt2.Cols[1].Name = "miktar";
            c1FlexGridt2.Cols[2].Name = "olcu";
            c1FlexGridt2.Cols[3].Name = "tur";

            c1FlexGridt2[0, "toplam"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "gr2t_toplam");
            c1FlexGridt2[0, "miktar"] = "";
            c1FlexGridt2[0, "olcu"] = "";

            c1FlexGridt2.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5, FontStyle.Regular);
            c1FlexGridt2.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            c1FlexGridt2.Rows.MaxSize = 15;
            c1FlexGridt2.Cols["toplam"].Width = 50;
            c1FlexGridt2.Cols["miktar"].Width = 50;
            c1FlexGridt2.Cols["olcu"].Width = 15;
            c1FlexGridt2.Cols["tur"].Visible = false;

            // Dropping to the single header row discards the previous totals before re-summing.
            c1FlexGridt2.Rows.Count = 1;

            // Pass 1, quantities: rows are grouped by the pair (islem text, unit olcu) and miktar
            // is summed; production rows are included. For example, girdi 10 kg, girdi 5 kg and
            // çıktı 4 kg give the totals "girdi 15 kg" and "çıktı 4 kg". The label goes in the
            // toplam column and the unit in olcu.
            for (int i = 1; i < c1FlexGridhars1.Rows.Count; i++)
            {
                bool bulundu = false;
                decimal mik1 = Convert.ToDecimal(c1FlexGridhars1[i, "miktar"].ToString());

                for (int j = 1; j < c1FlexGridt2.Rows.Count; j++)
                {
                    if (c1FlexGridhars1[i, "islem"].ToString() == c1FlexGridt2[j, "toplam"].ToString() && c1FlexGridhars1[i, "olcu"].ToString() == c1FlexGridt2[j, "olcu"].ToString())
                    {
                        // The running total is read back as text, passed through
                        // Zalsatia.gruplandirmayiKaldir and converted, then the row's amount is
                        // added. A total row is created only when none matched, so each key has
                        // one row and the break stops at it.
                        c1FlexGridt2[j, "miktar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt2[j, "miktar"].ToString())) + mik1;
                        bulundu = true;
                        break;
                    }
                }

                if (bulundu == false)
                {
                    c1FlexGridt2.Rows.Add();
                    c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "toplam"] = c1FlexGridhars1[i, "islem"].ToString();
                    c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "miktar"] = mik1;
                    c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "olcu"] = c1FlexGridhars1[i, "olcu"].ToString();
                    c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "tur"] = "1";
                }
            }

            // Pass 2, money at birimfiyat1: production rows are skipped. Each other row adds
            // miktar × birimfiyat1, rounded to 2 decimals away from zero (3 × 1.335 = 4.005 →
            // 4.01), grouped by (islem text, currency pt), with the currency stored in the olcu
            // column. Rounding happens per row, so the total can differ by a cent from rounding
            // the sum.
            for (int i = 1; i < c1FlexGridhars1.Rows.Count; i++)
            {
                if (c1FlexGridhars1[i, "islem"].ToString() != Zalsatia.dil.Get("Standart", "urunuretim_uretim"))
                {
                    bool bulundu = false;
                    decimal mik1 = Math.Round(Convert.ToDecimal(c1FlexGridhars1[i, "miktar"].ToString()) * Convert.ToDecimal(c1FlexGridhars1[i, "birimfiyat1"].ToString()), 2, MidpointRounding.AwayFromZero);

                    for (int j = 1; j < c1FlexGridt2.Rows.Count; j++)
                    {
                        if (c1FlexGridhars1[i, "islem"].ToString() == c1FlexGridt2[j, "toplam"].ToString() && c1FlexGridhars1[i, "pt"].ToString() == c1FlexGridt2[j, "olcu"].ToString())
                        {
                            c1FlexGridt2[j, "miktar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt2[j, "miktar"].ToString())) + mik1;
                            bulundu = true;
                            break;
                        }
                    }

                    if (bulundu == false)
                    {
                        c1FlexGridt2.Rows.Add();
                        c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "toplam"] = c1FlexGridhars1[i, "islem"].ToString();
                        c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "miktar"] = mik1;
                        c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "olcu"] = c1FlexGridhars1[i, "pt"].ToString();
                        c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "tur"] = "2";
                    }
                }
            }


            // Pass 3 repeats pass 2 with birimfiyat2. Its labels get " VD" appended, both when
            // matching and when creating rows (for example "girdi VD"), so these totals stay apart
            // from the birimfiyat1 ones.
            for (int i = 1; i < c1FlexGridhars1.Rows.Count; i++)
            {
                if (c1FlexGridhars1[i, "islem"].ToString() != Zalsatia.dil.Get("Standart", "urunuretim_uretim"))
                {
                    bool bulundu = false;
                    decimal mik1 = Math.Round(Convert.ToDecimal(c1FlexGridhars1[i, "miktar"].ToString()) * Convert.ToDecimal(c1FlexGridhars1[i, "birimfiyat2"].ToString()), 2, MidpointRounding.AwayFromZero);

                    for (int j = 1; j < c1FlexGridt2.Rows.Count; j++)
                    {
                        if (c1FlexGridhars1[i, "islem"].ToString() + " VD" == c1FlexGridt2[j, "toplam"].ToString() && c1FlexGridhars1[i, "pt"].ToString() == c1FlexGridt2[j, "olcu"].ToString())
                        {
                            c1FlexGridt2[j, "miktar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt2[j, "miktar"].ToString())) + mik1;
                            bulundu = true;
                            break;
                        }
                    }

                    if (bulundu == false)
                    {
                        c1FlexGridt2.Rows.Add();
                        c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "toplam"] = c1FlexGridhars1[i, "islem"].ToString() + " VD";
                        c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "miktar"] = mik1;
                        c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "olcu"] = c1FlexGridhars1[i, "pt"].ToString();
                        c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "tur"] = "2";
                    }
                }
            }


            // The compact 5-point style is applied to every data cell, and money rows get punto5N2
            // for two decimals. The guard skips styling when only the header row exists.
            if (c1FlexGridt2.Rows.Count > 1)
            {
                CellRange rg = c1FlexGridt2.GetCellRange(1, 0, c1FlexGridt2.Rows.Count - 1, c1FlexGridt2.Cols.Count - 1);
                rg.Style = c1FlexGridt2.Styles["punto5"];

                for (int i = 1; i < c1FlexGridt2.Rows.Count; i++)
                {
                    if (c1FlexGridt2[i, "tur"].ToString() == "2") c1FlexGridt2.SetCellStyle(i, "miktar", c1FlexGridt2.Styles["punto5N2"]);
                }
            }

            // Sorting by toplam puts the totals in label order. Row = -1 leaves nothing selected
            // in the small grid.
            c1FlexGridt2.Sort(SortFlags.Ascending, c1FlexGridt2.Cols["toplam"].Index);
            c1FlexGridt2.Row = -1;

        }

        private void gridStilYukle()
        {
            // Registers the named styles that other methods look up by name: punto5 and punto9
            // plus their N2 variants for the compact and enlarged totals grid, and urungirdi and
            // uruncikti for list rows. Load calls it once, before anything can run gr2thaz or
            // grharrenk.
            CellStyle stl = c1FlexGridt2.Styles.Add("punto5");
            stl.Font = new Font("Microsoft Sans Serif", 5, FontStyle.Regular);
            stl = c1FlexGridt2.Styles.Add("punto9");
            stl.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular);

            stl = c1FlexGridt2.Styles.Add("punto5N2");
            stl.Font = new Font("Microsoft Sans Serif", 5, FontStyle.Regular);
            stl.Format = "N2";

            stl = c1FlexGridt2.Styles.Add("punto9N2");
            stl.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular);
            stl.Format = "N2";

            stl = c1FlexGridhars1.Styles.Add("urungirdi");
            // Each colour setting is converted to an Int32 and read as an ARGB value. In each
            // pair, the first sets the row background and the second the text colour.
            stl.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_urungirdi));
            stl.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_urungirdi2));

            stl = c1FlexGridhars1.Styles.Add("uruncikti");
            stl.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uruncikti));
            stl.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uruncikti2));
        }


        private void FormRaporUrunHar_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears this form's FormOnOff flag when the form closes.
            FormOnOff.FormRaporUrunHar = false;
        }

        private void FormRaporUrunHar_Load(object sender, EventArgs e)
        {
            // Prepares the form with every group box hidden; timer1 (300 ms, switched off on its
            // first tick) reveals the list box afterwards. Styles are registered first, then
            // localized texts are loaded, then the edit-box and filter combo boxes are filled. The
            // list starts empty and the totals grid gets only its header; no query runs here.
            Cursor.Current = Cursors.WaitCursor;
            Text = Zalsatia.dil.Get("Menu", "raporurunhar");
            groupBox_progbar.Visible = false;
            groupBox_priview.Visible = false;
            groupBox1.Visible = false;
            groupBoxhars1.Visible = false;
            konumlandir();
            timer1.Enabled = true;

            gridStilYukle();

            Zalsatia.dil.loadFormObjects(this, "FormRaporUrunHar_Obje");

            // The edit box offers only girdi and çıktı; on save they become islem 6 and 7.
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart","girdi"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "çıktı"));
            comboBox_islem.Text = Zalsatia.dil.Get("Standart", "girdi");

            Zalsatia.parabirimicomboboxYukle(comboBox_birimfiyat_pt);
            Zalsatia.kdvdahilhariccomboboxYukle(comboBox_birimfiyat_kd);

            Zalsatia.depocomboboxYukle(comboBox_depo);
            comboBox_depo.Text = Zalsatia.dil.Get("Standart", "anadepo");

            // sorguyap is cleared around the filter combo setup so nothing inside it can run a
            // query; it is set back below.
            sorguyap = false;
            comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "girdi"));
            comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "çıktı"));
            comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "devirgirdi"));
            comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "devirçıktı"));
            comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_uretim"));

            comboBoxfhar_islem.Text = Zalsatia.dil.Get("Standart", "tümü");

            comboBoxfhar_tur.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBoxfhar_tur.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_urun"));
            comboBoxfhar_tur.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_uretim"));
            comboBoxfhar_tur.Text = Zalsatia.dil.Get("Standart", "tümü");

            // The group box and the five property boxes are filled by Zalsatia.comboboxYukle from
            // the matching urunler columns. Their style is left editable, so free text also works
            // as a LIKE filter.
            Zalsatia.comboboxYukle(comboBox_grubu, "urunler", "grubu");
            Zalsatia.comboboxYukle(comboBox_ozel1, "urunler", "ozellik1");
            Zalsatia.comboboxYukle(comboBox_ozel2, "urunler", "ozellik2");
            Zalsatia.comboboxYukle(comboBox_ozel3, "urunler", "ozellik3");
            Zalsatia.comboboxYukle(comboBox_ozel4, "urunler", "ozellik4");
            Zalsatia.comboboxYukle(comboBox_ozel5, "urunler", "ozellik5");



            sorguyap = true;

            //tabloyu boş bırak
            c1FlexGridhars1.Rows.Count = 0;
            // With zero rows the list shows nothing, not even headings; sorguhar restores the
            // fixed header row before binding.
            c1FlexGridhars1.Row = -1;
            button_hare_duzenle.Enabled = false;
            button_hare_sil.Enabled = false;

            //alt tablo
            c1FlexGridt2.Cols.Count = 4;
            // Same compact setup that gr2thaz performs, so the small totals box looks the same
            // before the first query as after it.
            c1FlexGridt2.Cols[0].Name = "toplam";
            c1FlexGridt2.Cols[1].Name = "miktar";
            c1FlexGridt2.Cols[2].Name = "olcu";
            c1FlexGridt2.Cols[3].Name = "tur";

            c1FlexGridt2[0, "toplam"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "gr2t_toplam");
            c1FlexGridt2[0, "miktar"] = "";
            c1FlexGridt2[0, "olcu"] = "";

            c1FlexGridt2.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5, FontStyle.Regular);
            c1FlexGridt2.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            c1FlexGridt2.Rows.MaxSize = 15;
            c1FlexGridt2.Cols["toplam"].Width = 50;
            c1FlexGridt2.Cols["miktar"].Width = 50;
            c1FlexGridt2.Cols["olcu"].Width = 15;
            c1FlexGridt2.Cols["tur"].Visible = false;

            c1FlexGridt2.Rows.Count = 1;

            Cursor.Current = Cursors.Default;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs only once: it shows the list box and switches the timer off, so the list
            // appears on the first tick after Load returns.
            groupBoxhars1.Visible = true;
            timer1.Enabled = false;
        }

        private void FormRaporUrunHar_Resize(object sender, EventArgs e)
        {
            // Every resize re-runs the manual layout.
            konumlandir();
        }

        /// <summary>
        /// Empty: changing a filter does not re-query. The list updates only through
        /// button_rap_goster, Enter in a filter text box, or a refresh check; the other empty
        /// change handlers below are the same.
        /// </summary>
        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            
        }

        private void dateTimePicker3_ValueChanged(object sender, EventArgs e)
        {
            
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            
        }   

        private void comboBoxfhar_islem_SelectedValueChanged(object sender, EventArgs e)
        {
            
        }

        private void textBox_urunkod_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void textBox_urunadi_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void textBox_yerkod_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void textBox_yeradi_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void textBox_acik_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void c1FlexGridt2_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Widths are saved under c_c_t_urun2, the key that MouseEnter reads back. Resizing
            // needs the pointer over the grid, which MouseEnter has already enlarged, so the
            // stored widths are the enlarged ones.
            Zalsatia.gridsutunolcuyaz(c1FlexGridt2, "c_c_t_urun2");
        }

        private void c1FlexGridt2_MouseEnter(object sender, EventArgs e)
        {
            // Enlarges the totals grid to 270 x 210 while the pointer is over it and brings it in
            // front of the list grid. The new left and top keep the bottom-right corner fixed. The
            // compact right edge is Width - 177 + 128 = Width - 49 and its bottom is Height - 187
            // + 115 = Height - 72, matching Width - 319 + 270 and Height - 282 + 210.
            c1FlexGridt2.BringToFront();
            c1FlexGridt2.Width = 270;
            c1FlexGridt2.Height = 210;
            c1FlexGridt2.Left = Width - 319;
            c1FlexGridt2.Top = Height - 282;

            // MaxSize 0 lifts the 15-pixel row-height cap of the compact view. The default widths
            // set here are replaced by any saved widths read at the end.
            c1FlexGridt2.Rows.MaxSize = 0;
            c1FlexGridt2.Cols["toplam"].Width = 110;
            c1FlexGridt2.Cols["miktar"].Width = 100;
            c1FlexGridt2.Cols["olcu"].Width = 15;

            c1FlexGridt2.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            c1FlexGridt2.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            // Data cells switch to the 9-point style, and money rows (tur "2") to punto9N2.
            if (c1FlexGridt2.Rows.Count > 1)
            {
                CellRange rg = c1FlexGridt2.GetCellRange(1, 0, c1FlexGridt2.Rows.Count - 1, c1FlexGridt2.Cols.Count - 1);
                rg.Style = c1FlexGridt2.Styles["punto9"];

                for (int i = 1; i < c1FlexGridt2.Rows.Count; i++)
                {
                    if (c1FlexGridt2[i, "tur"].ToString() == "2") c1FlexGridt2.SetCellStyle(i, "miktar", c1FlexGridt2.Styles["punto9N2"]);
                }
            }

            Zalsatia.gridsutunolcuoku(c1FlexGridt2,"c_c_t_urun2");
            
        }

        private void c1FlexGridt2_MouseLeave(object sender, EventArgs e)
        {
            // Returns the totals grid to its compact size, position, widths and 5-point styles.
            // These values must match those in konumlandir, gr2thaz and Load.
            c1FlexGridt2.Width = 128;
            c1FlexGridt2.Height = 115;
            c1FlexGridt2.Left = Width - 177;
            c1FlexGridt2.Top = Height - 187;

            c1FlexGridt2.Rows.MaxSize = 15;
            c1FlexGridt2.Cols["toplam"].Width = 50;
            c1FlexGridt2.Cols["miktar"].Width = 50;
            c1FlexGridt2.Cols["olcu"].Width = 15;

            c1FlexGridt2.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5, FontStyle.Regular);
            c1FlexGridt2.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter; 
            
            if (c1FlexGridt2.Rows.Count > 1)
            {
                CellRange rg = c1FlexGridt2.GetCellRange(1, 0, c1FlexGridt2.Rows.Count - 1, c1FlexGridt2.Cols.Count - 1);
                rg.Style = c1FlexGridt2.Styles["punto5"];

                for (int i = 1; i < c1FlexGridt2.Rows.Count; i++)
                {
                    if (c1FlexGridt2[i, "tur"].ToString() == "2") c1FlexGridt2.SetCellStyle(i, "miktar", c1FlexGridt2.Styles["punto5N2"]);
                }
            }
   
        }

        private void comboBoxfhar_tur_SelectedValueChanged(object sender, EventArgs e)
        {
            
        }

        private void button_hare_excel_Click(object sender, EventArgs e)
        {
            //dosyaya kaydet
            SaveFileDialog sfd = new SaveFileDialog();
            // Writes the totals and the visible list columns to an .xls file with C1XLBook, and
            // does nothing if the dialog is cancelled. Layout: title in row 0, timestamp in row 1,
            // date range in row 3, totals caption in row 5, totals from row 6, one blank row, then
            // the list including its header row.
            sfd.Filter = "Excel file (*.xls)|*.xls";
            sfd.OverwritePrompt = true;
            sfd.RestoreDirectory = true;
            DialogResult res = sfd.ShowDialog();
            if (res != DialogResult.OK)
                return;

            Cursor.Current = Cursors.WaitCursor;
            //progbar
            progressBar1.Minimum = 0;
            // The maximum equals the list's row count including the header. The list loop below
            // also starts at row 0 and steps once per row, so the bar ends at exactly 100%: with
            // 51 rows the last step gives 51/51 = "%100".
            progressBar1.Maximum = c1FlexGridhars1.Rows.Count ;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();
            //progbar

            C1.C1Excel.C1XLBook excel = new C1.C1Excel.C1XLBook();
            // Everything is written to the book's first sheet.
            C1.C1Excel.XLSheet sheet = excel.Sheets[0];

            //style
            C1.C1Excel.XLStyle stilbaslik = new C1.C1Excel.XLStyle(excel);
            // Bold is used for the title lines, #,##0.00 for money values, and centred bold for
            // the list's header row.
            stilbaslik.Font = new Font(excel.DefaultFont.Name, excel.DefaultFont.Size, FontStyle.Bold);
            C1.C1Excel.XLStyle stilsayi = new C1.C1Excel.XLStyle(excel);
            stilsayi.Format = "#,##0.00";
            C1.C1Excel.XLStyle stilappbaslik = new C1.C1Excel.XLStyle(excel);
            stilappbaslik.AlignHorz = XLAlignHorzEnum.Center;
            stilappbaslik.Font = new Font(excel.DefaultFont.Name, excel.DefaultFont.Size, FontStyle.Bold);
            //style
            
            sheet[0, 0].Value = Zalsatia.dil.Get("Yazdır", "raporurunhareket");
            sheet[0, 0].Style = stilbaslik;
            sheet[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            sheet[1, 0].Style = stilbaslik;

            string listetip = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            // The range text uses the two pickers only when the date box is checked, the same
            // condition sorguhar uses for its date clause.
            if (checkBox1.Checked) listetip = listetip + dateTimePicker2.Value.ToShortDateString() + " - " + dateTimePicker3.Value.ToShortDateString(); else listetip = listetip + Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            sheet[3, 0].Value = listetip;
            sheet[3, 0].Style = stilbaslik;
            sheet[5, 0].Value = Zalsatia.dil.Get("Yazdır", "islemtoplam");
            sheet[5, 0].Style = stilbaslik;
            
            
            
            //üst tablo

            int satir = 6; //toplamlar dosyanın 6. satırından itibaren yazılır

            // Each total row gives its label, amount and unit. Money rows (tur "2") get the
            // #,##0.00 style and show their currency through paraBirimiSimgesi; quantity rows show
            // the unit text as it is.
            for (int i = 1; i < c1FlexGridt2.Rows.Count; i++)
            {
                sheet[satir, 0].Value = c1FlexGridt2[i, "toplam"].ToString() ;

                sheet[satir, 1].Value = Convert.ToDecimal(c1FlexGridt2[i, "miktar"].ToString());
                if (c1FlexGridt2[i, "tur"].ToString() == "2") sheet[satir, 1].Style = stilsayi;

                if (c1FlexGridt2[i, "tur"].ToString() == "2") sheet[satir, 2].Value = Zalsatia.paraBirimiSimgesi(c1FlexGridt2[i, "olcu"].ToString()); else sheet[satir, 2].Value = c1FlexGridt2[i, "olcu"].ToString();

                satir++;
            }
          
            satir++; //tablolar arasında bir boş satır bırak

            //üst tablo

            for (int i = 0; i < c1FlexGridhars1.Rows.Count; i++)
            {
                // kps is the sheet column. It advances only for visible grid columns, so the
                // hidden ones (uretim, id and, with numeric code sorting, sayisalsirala) leave no
                // gap; kodno, which follows the hidden uretim, moves one sheet column left.
                int kps = 0;
                for (int j = 0; j < c1FlexGridhars1.Cols.Count; j++)
                {
                    if (c1FlexGridhars1.Cols[j].Visible)
                    {
                        // Every visible cell is first written as text. The checks below then
                        // overwrite data cells (i > 0) of the quantity, price, currency and date
                        // columns, and row 0 gets the centred bold style.
                        if (c1FlexGridhars1[i, j] != null) sheet[satir, kps].Value = c1FlexGridhars1[i, j].ToString();

                        if (c1FlexGridhars1.Cols[j].Name == "miktar" && i != 0) {
                            if (c1FlexGridhars1[i, j].ToString() != "")
                            {
                                sheet[satir, kps].Value = Convert.ToDecimal(c1FlexGridhars1[i, j].ToString());
                            }
                        }

                        if (c1FlexGridhars1.Cols[j].Name == "birimfiyat1" && i != 0)
                        {
                            if (c1FlexGridhars1[i, j].ToString() != "")
                            {
                                sheet[satir, kps].Value = Convert.ToDecimal(c1FlexGridhars1[i, j].ToString());
                                sheet[satir, kps].Style = stilsayi;
                            }
                        }

                        if (c1FlexGridhars1.Cols[j].Name == "birimfiyat2" && i != 0)
                        {
                            if (c1FlexGridhars1[i, j].ToString() != "")
                            {
                                sheet[satir, kps].Value = Convert.ToDecimal(c1FlexGridhars1[i, j].ToString());
                                sheet[satir, kps].Style = stilsayi;
                            }
                        }

                        if (c1FlexGridhars1.Cols[j].Name == "pt" && i != 0)
                        {
                            if (c1FlexGridhars1[i, j].ToString() != "")
                            {
                                sheet[satir, kps].Value = Zalsatia.paraBirimiSimgesi(c1FlexGridhars1[i, j].ToString());
                            }
                        }

                        if (c1FlexGridhars1.Cols[j].Name == "tarih" && i != 0)
                        {
                            if (c1FlexGridhars1[i, j].ToString() != "")
                            {
                                // The date is parsed from the cell text and written back as a
                                // short date string, so the sheet holds it as text, not as a date
                                // value.
                                sheet[satir, kps].Value = Convert.ToDateTime(c1FlexGridhars1[i, j].ToString()).ToShortDateString();
                            }
                        }


                        if (i == 0)
                        {
                            sheet[satir, kps].Style = stilappbaslik;
                        }


                        kps++;
                    }

                }
                satir++;

                // DoEvents lets the progress box repaint during a long export. The wait cursor is
                // set again because Cursor.Current does not persist once messages are processed.
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                progressBar1.Value += 1;
                // The percentage is truncated, not rounded: 2 of 3 rows shows "%66". The label is
                // re-centred each step because its AutoSize width changes with the text.
                label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100d)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                // The final step is repainted explicitly, since the box is hidden straight after
                // the loop.
                if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }
            }

            //progbar
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            //progbar

            try
            {
                // Only the save is inside the try. On failure the localized message is shown with
                // the exception text; the progress box is already hidden by then.
                excel.Save(sfd.FileName);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Cursor.Current = Cursors.Default;
        }

        private void c1FlexGridhars1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Saves list column widths under c_c_urunhar, which grharhaz reads back after every
            // query.
            Zalsatia.gridsutunolcuyaz(c1FlexGridhars1, "c_c_urunhar");
        }

        private void button_hare_yazdir_Click(object sender, EventArgs e)
        {

            //yazdırma

            Cursor.Current = Cursors.WaitCursor;

            // Builds a C1PrintDocument of the list and, optionally, its totals, then shows it in
            // the preview box in place of the list. Page and column settings come from a settings
            // database file, tt_base0.mdf, in the same data folder. Which columns print, in what
            // order and how wide is taken from those settings, not from the grid's visible
            // columns.
            SqlConnection conn0 = new SqlConnection("Data Source=(LocalDB)" + @"\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

            conn0.Open();
            DataTable dt0 = new DataTable();
            string yazdirayaradi = "raporurunhareket";
            // Only the settings row with adi raporurunhareket and varsayilan = 'e' is read.
            // Rows[0] is used directly, so at least one such row must exist.
            SqlDataAdapter da0 = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + yazdirayaradi + @"' and varsayilan='e'", conn0);
            da0.Fill(dt0);

            // For each printed column, the loop below reads sutunbilgi[i,0] as the grid column
            // name, [i,1] as its 1-based position in the table and [i,2] as its width in
            // millimetres.
            string[,] sutunbilgi = Zalsatia.yazdirAyarVeriDiziyeAt(dt0.Rows[0]["sutunbilgi"].ToString());
            int sayfagen = Convert.ToInt32(dt0.Rows[0]["sayfagen"]);
            decimal solkenarbos = Convert.ToDecimal(dt0.Rows[0]["solkenarbos"]);
            decimal sagkenarbos = Convert.ToDecimal(dt0.Rows[0]["sagkenarbos"]);
            decimal ustkenarbos = Convert.ToDecimal(dt0.Rows[0]["ustkenarbos"]);
            decimal altkenarbos = Convert.ToDecimal(dt0.Rows[0]["altkenarbos"]);
            string fontadi = dt0.Rows[0]["fontadi"].ToString();
            int fontboy = Convert.ToInt32(dt0.Rows[0]["fontboy"]);
            string antetyaz = dt0.Rows[0]["antetyaz"].ToString();
            string antetyazsayfa = dt0.Rows[0]["antetyazsayfa"].ToString();
            string sayfano = dt0.Rows[0]["sayfano"].ToString();
            string baslikyazsayfa = dt0.Rows[0]["baslikyazsayfa"].ToString();
            string toplamyaz = dt0.Rows[0]["toplamyaz"].ToString();
            string cizgi = dt0.Rows[0]["cizgi"].ToString();

            // The settings connection is closed before the document is built; the list itself is
            // read from the grid, not the database.
            dt0.Dispose();
            da0.Dispose();
            conn0.Close();

            //progbar
            progressBar1.Minimum = 0;
            // There is one step per printed column plus one after the table is added. For example,
            // 6 columns give a maximum of 7, and after 3 columns the label reads "%42".
            progressBar1.Maximum = sutunbilgi.GetLength(0) + 1; // +1 printproger
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();
            //progbar



            C1.C1Preview.C1PrintDocument doc = new C1PrintDocument();
            // Zalsatia.antetYazdir receives the document together with sayfagen, the four margins,
            // antetyaz, antetyazsayfa and sayfano from the settings row. Everything below is
            // appended to doc.Body after it.
            Zalsatia.antetYazdir(doc, sayfagen, solkenarbos, sagkenarbos, ustkenarbos, altkenarbos, antetyaz, antetyazsayfa, sayfano);

            //başlık2
            C1.C1Preview.RenderTable başlık2 = new RenderTable();
            // The title row is a three-cell table: date and time bottom-aligned in a 30 mm left
            // column, the bold 12-point report title centred in the middle, and an empty 30 mm
            // right cell that balances the left one.
            başlık2.Style.Padding.Top = new C1.C1Preview.Unit("110tw");

            C1.C1Preview.RenderText metintb = new RenderText();
            metintb.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            başlık2.Cells[0, 0].RenderObject = metintb;
            başlık2.Cells[0, 0].Style.Font = new Font("Arial", 9);
            başlık2.Cells[0, 0].Style.TextAlignVert = AlignVertEnum.Bottom;
            başlık2.Cols[0].Width = "30mm";

            metintb = new RenderText();
            metintb.Text = Zalsatia.dil.Get("Yazdır", "raporurunhareket");
            başlık2.Cells[0, 1].RenderObject = metintb;
            başlık2.Cells[0, 1].Style.Font = new Font(fontadi, 12, FontStyle.Bold);
            başlık2.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;

            metintb = new RenderText();
            metintb.Text = "";
            başlık2.Cells[0, 2].RenderObject = metintb;
            başlık2.Cells[0, 2].Style.Font = new Font("Arial", 9);
            başlık2.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Bottom;
            başlık2.Cols[2].Width = "30mm";

            doc.Body.Children.Add(başlık2);

            //listele yazısı eklendi

            C1.C1Preview.RenderText başlık2a = new RenderText();
            başlık2a.Style.Font = new Font("Arial", 9);
            başlık2a.Style.TextAlignHorz = AlignHorzEnum.Left;
            başlık2a.Style.Padding.Top = "20tw";
            başlık2a.Style.Padding.Bottom = "110tw";
            // Same date-range line as the Excel export, printed under the title.
            string listetip = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            if (checkBox1.Checked) listetip = listetip + dateTimePicker2.Value.ToShortDateString() + " - " + dateTimePicker3.Value.ToShortDateString(); else listetip = listetip + Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            başlık2a.Text = listetip;
            doc.Body.Children.Add(başlık2a);

            //başlık2

            //başlık3

            C1.C1Preview.RenderTable başlık3 = new RenderTable();
            // Header row 0 takes captions from Zalsatia.sutunAdiGetirRaporUrunHareket, and table
            // row j holds grid row j for j from 1 up. Each settings column is filled top to bottom
            // before the next one is processed.
            başlık3.Style.Font = new Font(fontadi, fontboy);
            başlık3.CellStyle.Padding.Right = "70tw";

            C1.C1Preview.RenderText metintc = new RenderText();
            for (int i = 0; i < sutunbilgi.GetLength(0); i++)
            {
                string sutun = sutunbilgi[i, 0];
                int sira = Convert.ToInt32(sutunbilgi[i, 1]);
                decimal genislik = Convert.ToDecimal(sutunbilgi[i, 2]);

                metintc = new RenderText(Zalsatia.sutunAdiGetirRaporUrunHareket(sutun));
                başlık3.Cells[0, sira - 1].RenderObject = metintc;

                for (int j = 1; j < c1FlexGridhars1.Rows.Count; j++)
                {
                    // Cell text is read by grid column name, so every name in the settings must be
                    // a column of the list.
                    string metinc = c1FlexGridhars1[j, sutun].ToString();
                    if (sutun == "miktar")
                    {
                        // Quantity, prices, date and currency are converted as formatted text:
                        // quantity through stringMiktarFormatla, prices through
                        // paraformatliGosterim2, dates as short date strings, and pt through
                        // paraBirimiSimgesi. pt is converted even when its text is empty.
                        if (metinc != "") metinc = Zalsatia.stringMiktarFormatla(metinc);
                    }
                    if (sutun == "birimfiyat1" || sutun == "birimfiyat2")
                    {
                        if (metinc != "") metinc = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(metinc));
                    }
                    if (sutun == "tarih")
                    {
                        if (metinc != "") metinc = Convert.ToDateTime(metinc).ToShortDateString();
                    }
                    if (sutun == "pt") metinc = Zalsatia.paraBirimiSimgesi(metinc);

                    metintc = new RenderText(metinc);
                    // With cizgi "e", each data cell gets a bottom rule, which draws lines between
                    // rows.
                    if (cizgi == "e") metintc.Style.Borders.Bottom = LineDef.Default;
                    başlık3.Cells[j, sira - 1].RenderObject = metintc;
                }
                // The millimetre width is converted to twips, then 70 twips are taken off, the
                // same amount as the right cell padding set above. A 20 mm column is about 1134
                // twips, so it gets about 1064.
                başlık3.Cols[sira-1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(genislik), "70tw");

                if (sutun == "miktar"||sutun=="birimfiyat1"||sutun=="birimfiyat2") başlık3.Cols[sira - 1].Style.TextAlignHorz = AlignHorzEnum.Right;

                //progbar
                progressBar1.Value += 1;
                progressBar1.Refresh();
                label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100d)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
                //progbar


            }

            //başlık tekrar sayfada
            if (baslikyazsayfa == "t") başlık3.RowGroups[0, 1].PageHeader = true;
            // Row 0 is styled as the header: bold, with rules above and below. The 70-twip top
            // padding on row 1 separates the first data row from it.
            başlık3.Rows[0].Style.FontBold = true;
            başlık3.Rows[0].Style.Borders.Top = LineDef.Default;
            başlık3.Rows[0].Style.Borders.Bottom = LineDef.Default;
            başlık3.Rows[0].Style.TextAlignVert = AlignVertEnum.Center;
            başlık3.Rows[0].CellStyle.Padding.Top = "15tw";
            başlık3.Rows[1].CellStyle.Padding.Top = "70tw";

            doc.Body.Children.Add(başlık3);
            //başlık3

            //progbar
            progressBar1.Value += 1;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100d)).ToString();
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();
            //progbar

            //3/2 tablo

            if (toplamyaz == "e")
            {
                // Printed only when toplamyaz is "e": a right-aligned bold caption with a bottom
                // rule, 10 mm below the list, followed by one table row per totals-grid row.
                C1.C1Preview.RenderText şablontoplam = new RenderText(Zalsatia.dil.Get("Yazdır", "islemtoplam"));
                şablontoplam.Style.Font = new Font(fontadi, fontboy, FontStyle.Bold);
                şablontoplam.Style.TextAlignHorz = AlignHorzEnum.Right;
                şablontoplam.Style.Borders.Bottom = LineDef.Default;
                şablontoplam.Style.Padding.Top = "10mm";
                doc.Body.Children.Add(şablontoplam);


                C1.C1Preview.RenderTable şablon3_2 = new RenderTable();
                şablon3_2.Style.Font = new Font(fontadi, fontboy);
                şablon3_2.CellStyle.Padding.Right = "70tw";
                C1.C1Preview.RenderText metint = new RenderText();
                // Totals row i goes to table row i - 1 because the totals grid's header is
                // skipped. Column 0 holds empty text and gets no width, while the label, amount
                // and unit columns get 30, 35 and 13 mm.
                for (int i = 1; i < c1FlexGridt2.Rows.Count; i++)
                {
                    metint = new RenderText("");
                    şablon3_2.Cells[i - 1, 0].RenderObject = metint;
                    şablon3_2.Cells[i - 1, 0].Style.Font = new Font(fontadi, fontboy);
                    şablon3_2.Cells[i - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

                    metint = new RenderText(c1FlexGridt2[i, "toplam"].ToString());
                    şablon3_2.Cells[i - 1, 1].RenderObject = metint;
                    şablon3_2.Cells[i - 1, 1].Style.Font = new Font(fontadi, fontboy);
                    şablon3_2.Cells[i - 1, 1].Style.TextAlignHorz = AlignHorzEnum.Right;

                    // Money totals (tur "2") are formatted with paraformatliGosterim2; quantity
                    // totals with stringMiktarFormatla.
                    if (c1FlexGridt2[i, "tur"].ToString() == "2") metint = new RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt2[i, "miktar"].ToString()))); else metint = new RenderText(Zalsatia.stringMiktarFormatla(c1FlexGridt2[i, "miktar"].ToString()));
                    şablon3_2.Cells[i - 1, 2].RenderObject = metint;
                    şablon3_2.Cells[i - 1, 2].Style.Font = new Font(fontadi, fontboy);
                    şablon3_2.Cells[i - 1, 2].Style.TextAlignHorz = AlignHorzEnum.Right;

                    metint = new RenderText(c1FlexGridt2[i, "olcu"].ToString());
                    şablon3_2.Cells[i - 1, 3].RenderObject = metint;
                    şablon3_2.Cells[i - 1, 3].Style.Font = new Font(fontadi, fontboy);
                    şablon3_2.Cells[i - 1, 3].Style.TextAlignHorz = AlignHorzEnum.Left;
                }
                şablon3_2.Rows[0].CellStyle.Padding.Top = "70tw";
                şablon3_2.Cols[1].Width = "30mm";
                şablon3_2.Cols[2].Width = "35mm";
                şablon3_2.Cols[3].Width = "13mm";
                doc.Body.Children.Add(şablon3_2);
            }
            //3/2 tablo

            c1PrintPreviewControl1.Document = doc;

            //progbar
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            //progbar

            groupBoxhars1.Visible = false;
            // The preview replaces the list on screen; button_priview_Click switches back.
            groupBox_priview.Visible = true;

            Cursor.Current = Cursors.Default;
        }

        private void button_priview_Click(object sender, EventArgs e)
        {

            // Closes the preview and shows the list again. It re-queries first if any Guncelle
            // counter moved, since Activated does not refresh while the list box is hidden. This
            // local sorguyap shadows the field of the same name, which keeps its value.
            bool sorguyap = false;
            if (guncelle_urun != Guncelle.urun )
            {
                sorguyap = true;
            }
            if (guncelle_uretim != Guncelle.uretim)
            {
                sorguyap = true;
            }
            if (guncelle_depo != Guncelle.depo)
            {
                sorguyap = true;
            }
            if (guncelle_cari != Guncelle.cari)
            {
                sorguyap = true;
            }

            if (sorguyap)
            {
                
                // Clearing ActiveControl takes focus off the list grid, so SelChange ignores the
                // selection changes the re-query makes.
                ActiveControl = null;
                sorguhar();

                // The copies are brought level after the query, so the next check reacts only to
                // newer changes.
                guncelle_urun = Guncelle.urun;
                guncelle_uretim = Guncelle.uretim;
                guncelle_depo = Guncelle.depo;
                guncelle_cari = Guncelle.cari;
            }

            // All overlays are hidden and the list box is shown.
            groupBox1.Visible = false;
            groupBoxhars1.Visible = true;
            groupBox_priview.Visible = false;
            groupBoxhars1.Visible = true;

        }

        private void c1FlexGridhars1_SelChange(object sender, EventArgs e)
        {
            // Reacts only to selection changes made while the list grid has focus. Edit and delete
            // are enabled only for rows labelled devirgirdi or devirçıktı. The header row, no
            // selection and any exception disable both buttons.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridhars1") return;
            try
            {
                if (c1FlexGridhars1.Row > 0)
                {
                    if (c1FlexGridhars1[c1FlexGridhars1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "devirgirdi") || c1FlexGridhars1[c1FlexGridhars1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "devirçıktı"))
                    {
                        button_hare_sil.Enabled = true;
                        button_hare_duzenle.Enabled = true;
                    }
                    else
                    {
                        button_hare_sil.Enabled = false;
                        button_hare_duzenle.Enabled = false;
                    }
                }
                else
                {
                    button_hare_sil.Enabled = false;
                    button_hare_duzenle.Enabled = false;
                }
            }
            catch
            {
                button_hare_sil.Enabled = false;
                button_hare_duzenle.Enabled = false;
            }
        }

        private void button_hare_sil_Click(object sender, EventArgs e)
        {
            // Deletes the selected row and reverses its stock effect inside one transaction. It
            // runs only after the permission check (kullaniciyetki[43]) and a Yes/No question
            // whose default button is No.
            if (!Zalsatia.kullaniciyetki[43])
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                DialogResult dr;
                dr = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj19"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No) return;

                Cursor.Current = Cursors.WaitCursor;

                SqlConnection conn = new SqlConnection("Data Source=(LocalDB)" + @"\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                conn.Open();
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter();
                // Quantity, product and depot are re-read by id, so the reversal uses the stored
                // values rather than grid text. The button is enabled only by SelChange, with a
                // data row selected.
                da = new SqlDataAdapter("select urunid,depoid,miktar from hareketdetay where id = @id", conn);
                da.SelectCommand.Parameters.AddWithValue("@id", c1FlexGridhars1[c1FlexGridhars1.Row, "id"]);
                da.Fill(dt);

                // tp is the sign that undoes the row: devirgirdi added stock, so deleting
                // subtracts ("-"); devirçıktı removed stock, so deleting adds ("+"). Deleting a
                // devirgirdi of 12 runs miktar = miktar - 12.
                string tp = ""; 
                
                if (c1FlexGridhars1[c1FlexGridhars1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "devirgirdi"))
                {
                    tp = "-";
                }

                if (c1FlexGridhars1[c1FlexGridhars1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "devirçıktı"))
                {
                    tp = "+";
                }

                // The two stock updates and the delete share one transaction, and Commit is
                // reached only after all three succeed.
                SqlTransaction tran = conn.BeginTransaction();
                SqlCommand cmd1 = new SqlCommand();
                SqlCommand cmd2 = new SqlCommand();

                SqlCommand cmd4 = new SqlCommand();

                try
                {

                    cmd1.Connection = conn;
                    cmd1.CommandText = "update urunler set miktar = miktar " + tp + " @miktar where id = @urunid";
                    cmd1.Parameters.AddWithValue("@miktar", Convert.ToDecimal(dt.Rows[0]["miktar"].ToString()));
                    cmd1.Parameters.AddWithValue("@urunid", Convert.ToInt32(dt.Rows[0]["urunid"].ToString()));
                    cmd1.Transaction = tran;
                    cmd1.ExecuteNonQuery();

                    string depoadi = "";
                    // Each depot has its own stock column in urunler: depoid 0 uses anadepo, and
                    // any other id N uses the column named depoN (3 gives depo3). The column name
                    // is built into the SQL text because a column name cannot be passed as a
                    // parameter.
                    if (Convert.ToInt32(dt.Rows[0]["depoid"].ToString()) == 0) depoadi = "anadepo"; else depoadi = "depo" + dt.Rows[0]["depoid"].ToString();

                    cmd2.Connection = conn;
                    cmd2.CommandText = "update urunler set " + depoadi + "=" + depoadi + tp + " @miktar where id = @urunid";
                    cmd2.Parameters.AddWithValue("@miktar", Convert.ToDecimal(dt.Rows[0]["miktar"].ToString()));
                    cmd2.Parameters.AddWithValue("@urunid", Convert.ToInt32(dt.Rows[0]["urunid"].ToString()));
                    cmd2.Transaction = tran;
                    cmd2.ExecuteNonQuery();

                    cmd4.Connection = conn;
                    cmd4.CommandText = "delete from hareketdetay where id = @id";
                    cmd4.Parameters.AddWithValue("@id", c1FlexGridhars1[c1FlexGridhars1.Row, "id"]);
                    cmd4.Transaction = tran;
                    cmd4.ExecuteNonQuery();

                    tran.Commit();

                    dt.Dispose();
                    da.Dispose();
                    cmd1.Dispose();
                    cmd2.Dispose();
                    cmd4.Dispose();
                    tran.Dispose();
                    conn.Close();
                    Cursor.Current = Cursors.Default;


                    // Bumping the shared counters signals that product and production data
                    // changed. The local copies follow, so this form's own Activated check does
                    // not re-query on top of the sorguhar call below.
                    Guncelle.urun ++;
                    guncelle_urun = Guncelle.urun;
                    Guncelle.uretim ++;
                    guncelle_uretim = Guncelle.uretim;
                }
                catch (Exception ex)
                {
                    // On failure every object is disposed and the connection closed without
                    // Commit. The error is then shown with its message, and the list is not
                    // re-queried.
                    dt.Dispose();
                    da.Dispose();
                    cmd1.Dispose();
                    cmd2.Dispose();
                    cmd4.Dispose();
                    tran.Dispose();
                    conn.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Re-query so the deleted row and the changed totals show.
                sorguhar();
            }
        }

        private void button_hare_duzenle_Click(object sender, EventArgs e)
        {
            // Opens the edit box for the selected row after the permission check
            // (kullaniciyetki[44]) and copies the row's values into the inputs. Nothing is written
            // until button_kaydetcik_Click.
            if (!Zalsatia.kullaniciyetki[44])
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;

                textBox_kodno.Text = c1FlexGridhars1[c1FlexGridhars1.Row, "kodno"].ToString();
                textBox_adi.Text = c1FlexGridhars1[c1FlexGridhars1.Row, "adi"].ToString();
                Zalsatia.collectionYukle(comboBox_aciklama, "hareketdetay", "aciklama");

                MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());

                // The list shows devirgirdi or devirçıktı, but the edit combo holds only girdi and
                // çıktı, so the label is mapped back. Saving turns them into islem 6 or 7 again.
                if (c1FlexGridhars1[c1FlexGridhars1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "devirgirdi")) comboBox_islem.Text = Zalsatia.dil.Get("Standart", "girdi");
                if (c1FlexGridhars1[c1FlexGridhars1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "devirçıktı")) comboBox_islem.Text = Zalsatia.dil.Get("Standart", "çıktı");

                textBox_miktar.Text = c1FlexGridhars1[c1FlexGridhars1.Row, "miktar"].ToString();
                // The save stores birimfiyat1 as the VAT-exclusive unit price, so the VAT combo is
                // set to kdvharic to match. textLeavePara formats the text the same way leaving
                // the box does.
                textBox_birimfiyat.Text = c1FlexGridhars1[c1FlexGridhars1.Row, "birimfiyat1"].ToString();
                Zalsatia.textLeavePara(textBox_birimfiyat);
                comboBox_birimfiyat_pt.Text = c1FlexGridhars1[c1FlexGridhars1.Row, "pt"].ToString();
                comboBox_birimfiyat_kd.Text = Zalsatia.dil.Get("Standart", "kdvharic");
                // The depot text is taken from the grid, where an empty depot shows the anadepo
                // label; on save this text is passed to depoIdGetir.
                comboBox_depo.Text = c1FlexGridhars1[c1FlexGridhars1.Row, "depo"].ToString();
                // The date is parsed back from the cell text using the current culture.
                dateTimePicker1.Value = Convert.ToDateTime(c1FlexGridhars1[c1FlexGridhars1.Row, "tarih"].ToString());
                comboBox_aciklama.Text = c1FlexGridhars1[c1FlexGridhars1.Row, "aciklama"].ToString();

                groupBoxhars1.Visible = false;
                groupBox1.Visible = true;

                textBox_kodno.Focus();
                Cursor.Current = Cursors.Default;


            }
        }

        private void button_menuden_cik_Click(object sender, EventArgs e)
        {
            // Closes the edit box and shows the list, re-querying first if any Guncelle counter
            // differs from this form's copy. After a save, button_kaydetcik_Click has already
            // re-queried and updated the urun and uretim copies, so this call re-queries only if
            // depo or cari moved. The local sorguyap shadows the field.
            bool sorguyap = false;
            if (guncelle_urun != Guncelle.urun )
            {
                sorguyap = true;
            }
            if (guncelle_uretim != Guncelle.uretim)
            {
                sorguyap = true;
            }
            if (guncelle_depo != Guncelle.depo)
            {
                sorguyap = true;
            }
            if (guncelle_cari != Guncelle.cari)
            {
                sorguyap = true;
            }

            if (sorguyap)
            {
                ActiveControl = null;
                sorguhar();

                guncelle_urun = Guncelle.urun;
                guncelle_uretim = Guncelle.uretim;
                guncelle_depo = Guncelle.depo;
                guncelle_cari = Guncelle.cari;
            }


            groupBox1.Visible = false;
            groupBoxhars1.Visible = true;

        }

        private void button_kaydetcik_Click(object sender, EventArgs e)
        {
            // Saves an edit by replacing the selected row. It validates, re-reads the old row,
            // undoes its stock effect, deletes it, applies the new quantity to the chosen depot,
            // computes the price fields and inserts a new islem 6 or 7 row, all in one
            // transaction. The insert does not carry the old id.
            if (textBox_miktar.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_miktar.Focus();
                return;
            }

            // Each Zalsatia number check returns 2 to reject. A rejection shows its message, puts
            // focus back on the box and stops the save before any database work.
            if (Zalsatia.numaraKontrol(textBox_miktar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_miktar.Focus();
                return;
            }

            if (Zalsatia.numaraKontrolUzunluk(textBox_miktar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_miktar.Focus();
                return;
            }

            if (Zalsatia.numaraSifirdanBuyuk(textBox_miktar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_miktar.Focus();
                return;
            }

            if (textBox_birimfiyat.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_birimfiyat.Focus();
                return;
            }

            if (Zalsatia.numaraKontrol(textBox_birimfiyat.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_birimfiyat.Focus();
                return;
            }

            if (Zalsatia.numaraKontrolUzunluk(textBox_birimfiyat.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_birimfiyat.Focus();
                return;
            }


            if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox_birimfiyat.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_birimfiyat.Focus();
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)" + @"\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            // kdv and fiyat2pt come from the product; urunid, depoid and miktar come from the old
            // row, read by the selected row's id.
            da = new SqlDataAdapter("select (select urunler.kdv from urunler where urunler.id = hareketdetay.urunid) as kdv, (select urunler.fiyat2pt from urunler where urunler.id = hareketdetay.urunid) as fiyat2pt, urunid,depoid,miktar from hareketdetay where id = @id", conn);
            da.SelectCommand.Parameters.AddWithValue("@id", c1FlexGridhars1[c1FlexGridhars1.Row, "id"]);
            da.Fill(dt);

            string tp = ""; //eski kaydı silerken tp - ile stok eksilecek, tp + ile stok artacak

            if (c1FlexGridhars1[c1FlexGridhars1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "devirgirdi"))
            {
                tp = "-"; //eski eklendiği gibi silerken - ile stok azalticak
            }

            if (c1FlexGridhars1[c1FlexGridhars1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "devirçıktı"))
            {
                tp = "+"; //eski eklendiği gibi silerken + ile stok artıcak
            }


            SqlTransaction tran = conn.BeginTransaction();
            SqlCommand cmd1 = new SqlCommand();
            SqlCommand cmd2 = new SqlCommand();

            SqlCommand cmd4 = new SqlCommand();
            SqlCommand cmd5 = new SqlCommand();
            SqlCommand cmd6 = new SqlCommand();
            SqlCommand cmd7 = new SqlCommand();

            try
            {

                ////STOKLARI SIFIRLAMAK

                cmd1.Connection = conn;
                // These two updates undo the old row on the total and on its depot column, exactly
                // as the delete handler does.
                cmd1.CommandText = "update urunler set miktar = miktar " + tp + " @miktar where id = @urunid";
                cmd1.Parameters.AddWithValue("@miktar", Convert.ToDecimal(dt.Rows[0]["miktar"].ToString()));
                cmd1.Parameters.AddWithValue("@urunid", Convert.ToInt32(dt.Rows[0]["urunid"].ToString()));
                cmd1.Transaction = tran;
                cmd1.ExecuteNonQuery();

                string depoadi = "";
                if (Convert.ToInt32(dt.Rows[0]["depoid"].ToString()) == 0) depoadi = "anadepo"; else depoadi = "depo" + dt.Rows[0]["depoid"].ToString();

                cmd2.Connection = conn;
                cmd2.CommandText = "update urunler set " + depoadi + "=" + depoadi + tp + " @miktar where id = @urunid";
                cmd2.Parameters.AddWithValue("@miktar", Convert.ToDecimal(dt.Rows[0]["miktar"].ToString()));
                cmd2.Parameters.AddWithValue("@urunid", Convert.ToInt32(dt.Rows[0]["urunid"].ToString()));
                cmd2.Transaction = tran;
                cmd2.ExecuteNonQuery();

                ////STOKLARI SIFIRLAMAK

                ////ESKİ KAYDI SİLMEK VE YENİ HAL İLE GÜNCELLEMESİNİ YAPMAK
                cmd4.Connection = conn;
                // The old row is deleted rather than updated; cmd7 below inserts the new values.
                cmd4.CommandText = "delete from hareketdetay where id = @id";
                cmd4.Parameters.AddWithValue("@id", c1FlexGridhars1[c1FlexGridhars1.Row, "id"]);
                cmd4.Transaction = tran;
                cmd4.ExecuteNonQuery();

                //stok DÜZENLE

                string tp2 = "";
                // tp2 applies the new movement: girdi adds, çıktı subtracts. Turning a devirgirdi
                // of 12 in anadepo into a çıktı of 5 in depo2 runs total - 12, anadepo - 12, total
                // - 5, then depo2 - 5.
                if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "girdi")) tp2 = "+";
                if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "çıktı")) tp2 = "-";


                
                cmd5.Connection = conn;
                cmd5.CommandText = "update urunler set miktar = miktar " + tp2 + " @miktar where id = @urunid";
                cmd5.Parameters.AddWithValue("@miktar", Convert.ToDecimal(textBox_miktar.Text));
                cmd5.Parameters.AddWithValue("@urunid", Convert.ToInt32(dt.Rows[0]["urunid"].ToString()));
                cmd5.Transaction = tran;
                cmd5.ExecuteNonQuery();

                int depoid = 0;
                // depoIdGetir maps the depot text to its id. A result of -1 throws, which skips
                // Commit, so the undo and delete above are not committed either.
                depoid = Zalsatia.depoIdGetir(comboBox_depo.Text);
                if (depoid == -1) 
                {
                    Exception ex8 = new Exception("Depo Id Alınamadı!");
                    throw ex8;
                }

                string depoadi2 = "";
                if (depoid == 0) depoadi2 = "anadepo"; else depoadi2 = "depo" + depoid.ToString();

                cmd6.Connection = conn;
                cmd6.CommandText = "update urunler set " + depoadi2 + "=" + depoadi2 + tp2 + " @miktar where id = @urunid";
                cmd6.Parameters.AddWithValue("@miktar", Convert.ToDecimal(textBox_miktar.Text));
                cmd6.Parameters.AddWithValue("@urunid", Convert.ToInt32(dt.Rows[0]["urunid"].ToString()));
                cmd6.Transaction = tran;
                cmd6.ExecuteNonQuery();


                //stok DÜZENLE

                decimal bfiyatkb_kdvsiz = 0;
                decimal bfiyatkb_pb = 0;
                decimal bfiyatkb_kdv = 0;
                decimal bfiyatkb_kdvli = 0;
                int hesapYonTem = 0;
                //hesapYonTem = 0 kdv veya vd hesaplama olmicak sadece birim fiyat1 yazılacak
                //hesapYonTem = 1 birim fiyat1 ve kdv hesaplanacak //kdv hesapla
                //hesapYonTem = 2 birim fiyat1 ve vd hesaplanacak//vd hesapla

                decimal miktar = Convert.ToDecimal(textBox_miktar.Text);

                // kdvharic means the typed price excludes VAT. Total = price × miktar and VAT =
                // total / 100 × kdv, each rounded to 2 decimals. birimfiyat2 is the VAT-inclusive
                // total per unit, rounded to Ayar.paraOndalikBasamak. Example: 10.00 × 3 with kdv
                // 18 gives total 30.00, VAT 5.40, inclusive 35.40 and 11.80 per unit.
                if (comboBox_birimfiyat_kd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                {
                    bfiyatkb_kdvsiz = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_birimfiyat.Text));
                    decimal kdv = Convert.ToDecimal(dt.Rows[0]["kdv"].ToString());

                    decimal toplamtutar_ = Math.Round(bfiyatkb_kdvsiz * miktar, 2, MidpointRounding.AwayFromZero);
                    decimal kdvtutar = Math.Round((toplamtutar_ / 100) * kdv, 2, MidpointRounding.AwayFromZero);

                    bfiyatkb_kdvli = toplamtutar_ + kdvtutar;
                    bfiyatkb_pb = Math.Round(bfiyatkb_kdvli / miktar, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    hesapYonTem = 1;
                }

                // kdvdahil means the typed price includes VAT. The inclusive total is price ×
                // |miktar| rounded to 2. The exclusive total divides it by 1 + kdv/100, and
                // birimfiyat1 is that amount per unit. Example: 11.80 × 3 with kdv 18 gives 35.40,
                // 11.80 per unit, 35.40 / 1.18 = 30.00 and 10.00 per unit. If neither text
                // matches, all prices and hesapyontem stay 0.
                if (comboBox_birimfiyat_kd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                {
                    bfiyatkb_kdvli = Math.Round(Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_birimfiyat.Text)) * Math.Abs(miktar), 2, MidpointRounding.AwayFromZero);
                    bfiyatkb_pb = Math.Round(bfiyatkb_kdvli / miktar, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    decimal kdv = Convert.ToDecimal(dt.Rows[0]["kdv"].ToString());
                    kdv = kdv / 100 + 1;
                    decimal toplamtutar_ = Math.Round(bfiyatkb_kdvli / kdv, 2, MidpointRounding.AwayFromZero);
                    bfiyatkb_kdvsiz = Math.Round(toplamtutar_ / miktar, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    hesapYonTem = 2;
                }


                //DEVİRİLECEK VERİ DÜZENLE
                cmd7.Connection = conn;
                cmd7.CommandText = "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,kdv,birimfiyat1,birimfiyat2,birimfiyat3,birimfiyatkz,toplamtutar,pt,hesapyontem,aciklama) values (@islem,@tarih,@urunid,@depoid,@miktar,@kdv,@birimfiyat1,@birimfiyat2,@birimfiyat3,@birimfiyatkz,@toplamtutar,@pt,@hesapyontem,@aciklama)";

                if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "girdi")) cmd7.Parameters.AddWithValue("@islem", 6); //devir/girdi
                if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "çıktı")) cmd7.Parameters.AddWithValue("@islem", 7); //devir/çıktı

                // Only the date is kept: the picker value becomes a short date string and is
                // parsed back, dropping the time of day.
                cmd7.Parameters.AddWithValue("@tarih", Convert.ToDateTime(Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString())));
                cmd7.Parameters.AddWithValue("@urunid", Convert.ToInt32(dt.Rows[0]["urunid"].ToString()));
                cmd7.Parameters.AddWithValue("@depoid", depoid);
                cmd7.Parameters.AddWithValue("@miktar", miktar);
                cmd7.Parameters.AddWithValue("@kdv", Convert.ToDecimal(dt.Rows[0]["kdv"].ToString()));
                // birimfiyat1 and birimfiyat3 both receive the VAT-exclusive unit price,
                // birimfiyat2 the VAT-inclusive unit price, and toplamtutar (below) the
                // VAT-inclusive total.
                cmd7.Parameters.AddWithValue("@birimfiyat1", bfiyatkb_kdvsiz);
                cmd7.Parameters.AddWithValue("@birimfiyat2", bfiyatkb_pb);
                cmd7.Parameters.AddWithValue("@birimfiyat3", bfiyatkb_kdvsiz);
                // When the chosen currency differs from the product's fiyat2pt, birimfiyatkz holds
                // the exclusive price converted with the rate Zalsatia.kurDegeriAl sets for the
                // concatenated currency pair; kurIsareti "*" multiplies and "/" divides. At least
                // 4 decimals are kept, so with paraOndalikBasamak 2 the result rounds to 4.
                // Matching currencies store NULL.
                if (comboBox_birimfiyat_pt.Text != dt.Rows[0]["fiyat2pt"].ToString())
                {
                    byte ondalik = Ayar.paraOndalikBasamak;
                    if (ondalik < 4) ondalik = 4; //kur değeri için

                    Zalsatia.kurDegeriAl(comboBox_birimfiyat_pt.Text + dt.Rows[0]["fiyat2pt"].ToString());
                    if (Zalsatia.kurIsareti == "*") bfiyatkb_kdv = Math.Round(bfiyatkb_kdvsiz * Zalsatia.kurDegeri, ondalik, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti == "/") bfiyatkb_kdv = Math.Round(bfiyatkb_kdvsiz / Zalsatia.kurDegeri, ondalik, MidpointRounding.AwayFromZero);

                    cmd7.Parameters.AddWithValue("@birimfiyatkz", bfiyatkb_kdv);
                }
                else
                {
                    cmd7.Parameters.AddWithValue("@birimfiyatkz", DBNull.Value);
                }
                cmd7.Parameters.AddWithValue("@toplamtutar", bfiyatkb_kdvli);
                cmd7.Parameters.AddWithValue("@pt", comboBox_birimfiyat_pt.Text);
                cmd7.Parameters.AddWithValue("@hesapyontem", hesapYonTem);
                cmd7.Parameters.AddWithValue("@aciklama", comboBox_aciklama.Text);
                cmd7.Transaction = tran;
                cmd7.ExecuteNonQuery();


                //DEVİRİLECEK VERİ DÜZENLE

                ////ESKİ KAYDI SİLMEK VE YENİ HAL İLE GÜNCELLEMESİNİ YAPMAK

                tran.Commit();


                dt.Dispose();
                da.Dispose();
                cmd1.Dispose();
                cmd2.Dispose();
                cmd4.Dispose();
                cmd5.Dispose();
                cmd6.Dispose();
                cmd7.Dispose();
                tran.Dispose();
                conn.Close();
                Cursor.Current = Cursors.Default;


                // Same counter handling as the delete: other forms see the change, and this form's
                // copies stay level.
                Guncelle.urun++;
                guncelle_urun = Guncelle.urun;
                Guncelle.uretim++;
                guncelle_uretim = Guncelle.uretim;

            }
            catch (Exception ex)
            {
                dt.Dispose();
                da.Dispose();
                cmd1.Dispose();
                cmd2.Dispose();
                cmd4.Dispose();
                cmd5.Dispose();
                cmd6.Dispose();
                cmd7.Dispose();
                tran.Dispose();
                conn.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Re-query first, then close the edit box. The close handler's own check then finds
            // the urun and uretim copies current.
            sorguhar();
            button_menuden_cik_Click(sender, e);
        }

        private void textBox_kodno_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling in the edit box is delegated to Zalsatia.sonrakiKontrolKeyDown with the
            // form. The other edit-input KeyDown handlers below do the same.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_adi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_islem_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_birimfiyat_pt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_birimfiyat_kd_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_depo_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_aciklama_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_miktar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The character filter runs first, then the navigation handler receives the same
            // event; the unit-price box repeats this pair.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_miktar_Leave(object sender, EventArgs e)
        {
            // On leaving, the quantity text is replaced by the result of
            // Zalsatia.miktarondalikbasamakAyarla.
            textBox_miktar.Text = Zalsatia.miktarondalikbasamakAyarla(textBox_miktar.Text);
        }

        private void textBox_birimfiyat_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_birimfiyat_Leave(object sender, EventArgs e)
        {
            // Same call that button_hare_duzenle_Click applies after loading the price.
            Zalsatia.textLeavePara(sender);
        }

       

        private void FormRaporUrunHar_Activated(object sender, EventArgs e)
        {
            // Re-queries on activation only while the list box is visible and some Guncelle
            // counter has moved, for example after data changed in another form. While the preview
            // or edit box is open, the check is left to their close buttons. The local sorguyap
            // shadows the field.
            bool sorguyap = false;
            if (guncelle_urun != Guncelle.urun && groupBoxhars1.Visible)
            {
                sorguyap = true;
            }
            if (guncelle_uretim != Guncelle.uretim && groupBoxhars1.Visible)
            {
                sorguyap = true;
            }
            if (guncelle_depo != Guncelle.depo && groupBoxhars1.Visible)
            {
                sorguyap = true;
            }
            if (guncelle_cari != Guncelle.cari && groupBoxhars1.Visible)
            {
                sorguyap = true;
            }

            if (sorguyap)
            {
                ActiveControl = null;
                sorguhar();

                guncelle_urun = Guncelle.urun;
                guncelle_uretim = Guncelle.uretim;
                guncelle_depo = Guncelle.depo;
                guncelle_cari = Guncelle.cari;
            }
        }

        private void c1FlexGridhars1_MouseHover(object sender, EventArgs e)
        {
            // Passes the hovered grid to Zalsatia.gridSatirSayisiGoster.
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void textBox_urunkod_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in a filter text box runs the query only when Ayar.ara_yontem is "e";
            // otherwise only button_rap_goster searches. The other four filter text boxes behave
            // the same way.
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) sorguhar();
            }
        }

        private void textBox_urunadi_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) sorguhar();
            }
        }

        private void textBox_yerkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) sorguhar();
            }
        }

        private void textBox_yeradi_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) sorguhar();
            }
        }

        private void textBox_acik_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) sorguhar();
            }
        }

        private void button_rap_goster_Click(object sender, EventArgs e)
        {
            // Runs the query with the current filters.
            sorguhar();
        }

        private void c1FlexGridhars1_BeforeSort(object sender, SortColEventArgs e)
        {
            // With numeric code sorting ("n"), the event goes to Zalsatia.sayisalsiralaIslem2 with
            // the kodno and sayisalsirala columns. The AfterSort handler is then called directly,
            // so rows are recoloured after that ordering.
            if (Ayar.sirurunkod == "n") { Zalsatia.sayisalsiralaIslem2(c1FlexGridhars1, e, "kodno", "sayisalsirala"); c1FlexGridhars1_AfterSort(sender, e); }
        }

        private void c1FlexGridhars1_AfterSort(object sender, SortColEventArgs e)
        {
            // Row colours are reapplied after every sort, since the rows have moved.
            grharrenk();
        }
    }
}
