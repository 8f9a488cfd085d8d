/*
 * Lists shipment movement lines and lets the user export them to an Excel file or render them as a
 * printable preview. sorguhar builds a filtered query over hareketdetay rows with islem=1, pulling
 * each line's shipment date, source and target depot names and description from sevkiyat and
 * depolar, and its product fields from urunler. It binds the result to c1FlexGridhars1, and
 * grharhaz then adds localized headers and per-row text. The Excel and print handlers read from
 * that grid, not from the database, so they export whatever the last query loaded. The sorguyap
 * flag blocks queries while Load fills the filter lists. The guncelle_* fields hold a copy of the
 * Guncelle counters, and the query reruns when those counters change.
 */
using C1.C1Excel;
using C1.C1Preview;
using C1.Win.C1Preview;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormRaporUrunSevHar : Form
    {
        /// <summary>
        /// When false, sorguhar returns at once; Load clears it while it fills the filter combo
        /// boxes and sets it back to true once they are loaded.
        /// </summary>
        bool sorguyap = true;
        /// <summary>
        /// Copies of the Guncelle counters taken when the form is created. Activated and
        /// button_priview_Click compare them with the live Guncelle values, rerun sorguhar when any
        /// of the three differs, and then copy the live values again so the same change is not
        /// reloaded twice.
        /// </summary>
        int guncelle_urun = Guncelle.urun;
        int guncelle_uretim = Guncelle.uretim;
        int guncelle_depo = Guncelle.depo;

        public FormRaporUrunSevHar()
        {
            InitializeComponent();
        }

        //form her seçili olduğunda
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // The skin is applied each time the form becomes visible, not when it is hidden; the
            // window handle is passed to the skin call as a 32-bit integer.
            if (this.Visible == true) {
                //formu program renklerine göre renklendir
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XTP_COLORMANAGER_METALLIC_BUTTON_TEXT);
            }
        }

        /// <summary>
        /// Places and sizes every panel from the form's outer Width and Height with fixed offsets;
        /// it is called from Load and on every Resize. For example, a 1024-wide form gives a
        /// 985-wide list group, an 824-wide grid and buttons at left 857.
        /// </summary>
        private void konumlandir()
        {
            // Any exception silently ends the remaining placement steps, so controls after the
            // failing line keep their previous positions.
            try
            {
                //groupboxlar
                groupBoxhars1.Width = this.Width - 39;
                groupBoxhars1.Height = this.Height - 55;

                //flexgridler
                c1FlexGridhars1.Width = this.Width - 200;
                c1FlexGridhars1.Height = this.Height - 178;

                // The filter panel takes the grid's width; its inputs reach x 1166 (comboBox_ozel5
                // at 1072 plus 94), so a narrower AutoScroll panel shows a horizontal scrollbar,
                // which the next check reads.
                panel_filtre.Width = c1FlexGridhars1.Width;

                // With the scrollbar showing, the two filter rows are packed at tops 1 and 26 to
                // leave room for the bar inside the 70-pixel panel; otherwise they drop to 9 and
                // 39. In both cases each label sits 3 pixels lower than its input so the text
                // lines up.
                if (panel_filtre.HorizontalScroll.Visible == true) {
                    labelfhar_tarih.Top = 4;
                    dateTimePicker2.Top = 1;
                    dateTimePicker3.Top = 1;
                    checkBox1.Top = 4;
                    labelfhar_urunkod.Top = 4;
                    textBox_urunkod.Top = 1;
                    labelfhar_grubu.Top = 4;
                    comboBox_grubu.Top = 1;
                    labelfhar_ozel2.Top = 4;
                    comboBox_ozel2.Top = 1;
                    labelfhar_ozel4.Top = 4;
                    comboBox_ozel4.Top = 1;

                    labelfhar_tur.Top = 29;
                    comboBoxfhar_tur.Top = 26;
                    labelfhar_urunadi.Top = 29;
                    textBox_urunadi.Top = 26;
                    labelfhar_ozel1.Top = 29;
                    comboBox_ozel1.Top = 26;
                    labelfhar_ozel3.Top = 29;
                    comboBox_ozel3.Top = 26;
                    labelfhar_ozel5.Top = 29;
                    comboBox_ozel5.Top = 26;
                }
                else {
                    labelfhar_tarih.Top = 12;
                    dateTimePicker2.Top = 9;
                    dateTimePicker3.Top = 9;
                    checkBox1.Top = 12;
                    labelfhar_urunkod.Top = 12;
                    textBox_urunkod.Top = 9;
                    labelfhar_grubu.Top = 12;
                    comboBox_grubu.Top = 9;
                    labelfhar_ozel2.Top = 12;
                    comboBox_ozel2.Top = 9;
                    labelfhar_ozel4.Top = 12;
                    comboBox_ozel4.Top = 9;

                    labelfhar_tur.Top = 42;
                    comboBoxfhar_tur.Top = 39;
                    labelfhar_urunadi.Top = 42;
                    textBox_urunadi.Top = 39;
                    labelfhar_ozel1.Top = 42;
                    comboBox_ozel1.Top = 39;
                    labelfhar_ozel3.Top = 42;
                    comboBox_ozel3.Top = 39;
                    labelfhar_ozel5.Top = 42;
                    comboBox_ozel5.Top = 39;
                }

                //butonlar
                button_rap_goster.Left = this.Width - 167;
                button_hare_yazdir.Left = this.Width - 167;
                button_hare_excel.Left = this.Width - 167;

                //Pleaseviewer
                groupBox_progbar.Left = this.Width / 2 - groupBox_progbar.Width / 2 - 8;
                // Centers the progress box on the form; for a 1024x768 form and the 300x95 box,
                // left is 512-150-8 = 354 and top is 384-47-22 = 315, with integer division
                // dropping the half pixel.
                groupBox_progbar.Top = this.Height / 2 - groupBox_progbar.Height / 2 - 22;
                // The preview group gets the same width as the list group, and both fill the same
                // area; the handlers show only one of them at a time.
                groupBox_priview.Width = this.Width - 39;
                groupBox_priview.Height = this.Height - 60;
                c1PrintPreviewControl1.Width = this.Width - 66;
                c1PrintPreviewControl1.Height = this.Height - 115;
                button_priview.Left = this.Width - 70;
                label_priview.Width = this.Width - 35;
            }
            catch { }
        }

        /// <summary>
        /// Runs the report query from the current filter controls and binds the result to the grid.
        /// The WHERE text and the parameter list are built by the same set of conditions, so each
        /// placeholder added to sqlTarih1 has a matching AddWithValue below.
        /// </summary>
        private void sorguhar()
        {
            if (sorguyap == false) { return; }

            Cursor.Current = Cursors.WaitCursor;

            // Opens a LocalDB instance named by Zalsatia.instanceName and attaches the database
            // file Zalsatia.sirketdosyaadi from the data folder under the application's startup
            // path.
            SqlConnection sqlConn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlConn.Open();

            DataTable tthars1FillData = new DataTable();
            SqlDataAdapter tthars1FillAdapter;

            //tarih alanına göre arama aşağıdaki gibi yorumla
            string sqlTarih1 = " where islem=1";
            // The date range applies only when checkBox1 is checked. The shipment's tarih is
            // converted with SQL Server style 104 (dd.mm.yyyy) and compared inclusively with
            // @tarih1 and @tarih2, which are passed as date-only values.
            if (checkBox1.Checked == true) { sqlTarih1 = sqlTarih1 + " and convert(datetime,(select sevkiyat.tarih from sevkiyat where sevkiyat.id = hareketdetay.anaislemid),104)>=@tarih1 and convert(datetime,(select sevkiyat.tarih from sevkiyat where sevkiyat.id = hareketdetay.anaislemid),104)<=@tarih2"; }

            // The type filter compares the combo text with the localized labels; the "tümü" entry
            // matches neither label, so no uretim condition is added and both kinds of product are
            // listed.
            if (comboBoxfhar_tur.Text == Zalsatia.dil.Get("Standart", "urunuretim_urun")) { sqlTarih1 = sqlTarih1 + " and urunid IN (SELECT id FROM urunler WHERE uretim=0)"; }
            if (comboBoxfhar_tur.Text == Zalsatia.dil.Get("Standart", "urunuretim_uretim")) { sqlTarih1 = sqlTarih1 + " and urunid IN (SELECT id FROM urunler WHERE uretim=1)"; }

            // Each non-empty text or combo filter adds its own IN subquery on urunler. The
            // conditions are joined with AND, so a row must pass every filled field.
            if (textBox_urunkod.Text != "") { sqlTarih1 += " and urunid IN (SELECT id FROM urunler WHERE kodno LIKE @kodno)"; }
            if (textBox_urunadi.Text != "") { sqlTarih1 += " and urunid IN (SELECT id FROM urunler WHERE adi LIKE @adi)"; }
            if (comboBox_grubu.Text != "") { sqlTarih1 += " and urunid IN (SELECT id FROM urunler WHERE grubu LIKE @grubu)"; }
            if (comboBox_ozel1.Text != "") { sqlTarih1 += " and urunid IN (SELECT id FROM urunler WHERE ozellik1 LIKE @ozellik1)"; }
            if (comboBox_ozel2.Text != "") { sqlTarih1 += " and urunid IN (SELECT id FROM urunler WHERE ozellik2 LIKE @ozellik2)"; }
            if (comboBox_ozel3.Text != "") { sqlTarih1 += " and urunid IN (SELECT id FROM urunler WHERE ozellik3 LIKE @ozellik3)"; }
            if (comboBox_ozel4.Text != "") { sqlTarih1 += " and urunid IN (SELECT id FROM urunler WHERE ozellik4 LIKE @ozellik4)"; }
            if (comboBox_ozel5.Text != "") { sqlTarih1 += " and urunid IN (SELECT id FROM urunler WHERE ozellik5 LIKE @ozellik5)"; }

            //SQL Sorgusu oluşturma
            tthars1FillAdapter = new SqlDataAdapter("select " +
                                            "(select sevkiyat.tarih from sevkiyat where sevkiyat.id = hareketdetay.anaislemid) as tarih, " +
                                            "(select depolar.adi from depolar where depolar.id = (select sevkiyat.cikisdepoid from sevkiyat where sevkiyat.id = hareketdetay.anaislemid)) as cikisdepo, " +
                                            "(select depolar.adi from depolar where depolar.id = (select sevkiyat.girisdepoid from sevkiyat where sevkiyat.id = hareketdetay.anaislemid)) as girisdepo, " +
                                            "(select urunler.uretim from urunler where urunler.id = hareketdetay.urunid) as uretim, " +
                                            "(select urunler.kodno from urunler where urunler.id = hareketdetay.urunid) as kodno, " +
                                            "(select urunler.adi from urunler where urunler.id = hareketdetay.urunid) as adi, " +
                                            "miktar, " +
                                            "(select urunler.olcu from urunler where urunler.id = hareketdetay.urunid) as olcu, " +
                                            "(select sevkiyat.aciklama from sevkiyat where sevkiyat.id = hareketdetay.anaislemid) as aciklama, " +
                                            "id from hareketdetay " + sqlTarih1 + " order by tarih,id", sqlConn);

            // The date values come from the picker's Date part, so both bounds are midnight of the
            // chosen days.
            if (checkBox1.Checked == true)
            {
                tthars1FillAdapter.SelectCommand.Parameters.AddWithValue("@tarih1", dateTimePicker2.Value.Date);
                tthars1FillAdapter.SelectCommand.Parameters.AddWithValue("@tarih2", dateTimePicker3.Value.Date);
            }
            // Each value is wrapped in % for a substring LIKE; typing "AB" becomes "%AB%" and
            // matches a code such as "XAB1". Any % or _ the user types still acts as a LIKE
            // wildcard.
            if (textBox_urunkod.Text != "") tthars1FillAdapter.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBox_urunkod.Text + "%");
            if (textBox_urunadi.Text != "") tthars1FillAdapter.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBox_urunadi.Text + "%");
            if (comboBox_grubu.Text != "") tthars1FillAdapter.SelectCommand.Parameters.AddWithValue("@grubu", "%" + comboBox_grubu.Text + "%");
            if (comboBox_ozel1.Text != "") tthars1FillAdapter.SelectCommand.Parameters.AddWithValue("@ozellik1", "%" + comboBox_ozel1.Text + "%");
            if (comboBox_ozel2.Text != "") tthars1FillAdapter.SelectCommand.Parameters.AddWithValue("@ozellik2", "%" + comboBox_ozel2.Text + "%");
            if (comboBox_ozel3.Text != "") tthars1FillAdapter.SelectCommand.Parameters.AddWithValue("@ozellik3", "%" + comboBox_ozel3.Text + "%");
            if (comboBox_ozel4.Text != "") tthars1FillAdapter.SelectCommand.Parameters.AddWithValue("@ozellik4", "%" + comboBox_ozel4.Text + "%");
            if (comboBox_ozel5.Text != "") tthars1FillAdapter.SelectCommand.Parameters.AddWithValue("@ozellik5", "%" + comboBox_ozel5.Text + "%");
            // The connection is already open, so Fill leaves it open; it is closed explicitly
            // after binding.
            tthars1FillAdapter.Fill(tthars1FillData);
            // Adds an empty text column "tur" at index 3, between girisdepo and uretim, which
            // moves uretim to index 4; grharhaz fills it per row from uretim.
            tthars1FillData.Columns.Add("tur", typeof(String)).SetOrdinal(3);

            //formdaki datagridview çalışma sürekliliği için 
            if (c1FlexGridhars1.Rows.Count == 0) { c1FlexGridhars1.Rows.Count = 1; c1FlexGridhars1.Rows.Fixed = 1; }
            // When Ayar.sirurunkod is "n", Zalsatia.sayisalsiralaIslem1 receives the table with
            // "kodno" and "sayisalsirala". grharhaz hides a "sayisalsirala" column and BeforeSort
            // passes the same two names in that same case.
            if (Ayar.sirurunkod == "n") { Zalsatia.sayisalsiralaIslem1(tthars1FillData, "kodno", "sayisalsirala"); }
            c1FlexGridhars1.DataSource = tthars1FillData;
            // grharhaz must run after binding because it addresses grid columns by the table's
            // field names and loops over the bound rows.
            grharhaz();

            tthars1FillAdapter.Dispose();
            sqlConn.Close();

            // Row -1 leaves no row selected after the reload.
            c1FlexGridhars1.Row = -1;

            Cursor.Current = Cursors.Default;
        }

        //Raporlama Tablosunun Ayarları
        private void grharhaz()
        {
            //kolon başlıklarına isim atama

            c1FlexGridhars1[0, "tarih"] = Zalsatia.dil.Get("FormRaporUrunSevHar_Grid", "grhars1_tarih");
            // Captions go into fixed row 0 by column name, so every name here must exist in the
            // query result, or the indexer fails.
            c1FlexGridhars1[0, "cikisdepo"] = Zalsatia.dil.Get("FormRaporUrunSevHar_Grid", "grhars1_cikisdepo");
            c1FlexGridhars1[0, "girisdepo"] = Zalsatia.dil.Get("FormRaporUrunSevHar_Grid", "grhars1_girisdepo");
            c1FlexGridhars1[0, "tur"] = Zalsatia.dil.Get("FormRaporUrunSevHar_Grid", "grhars1_tur");
            c1FlexGridhars1[0, "kodno"] = Zalsatia.dil.Get("FormRaporUrunSevHar_Grid", "grhars1_kodno");
            c1FlexGridhars1[0, "adi"] = Zalsatia.dil.Get("FormRaporUrunSevHar_Grid", "grhars1_adi");
            c1FlexGridhars1[0, "miktar"] = Zalsatia.dil.Get("FormRaporUrunSevHar_Grid", "grhars1_miktar");
            c1FlexGridhars1[0, "olcu"] = Zalsatia.dil.Get("FormRaporUrunSevHar_Grid", "grhars1_olcu");
            c1FlexGridhars1[0, "aciklama"] = Zalsatia.dil.Get("FormRaporUrunSevHar_Grid", "grhars1_aciklama");

            c1FlexGridhars1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridhars1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            // uretim and id stay in the bound table, uretim because the loop below reads it to
            // fill tur, but neither is shown; the Excel export skips hidden columns for the same
            // reason.
            c1FlexGridhars1.Cols["uretim"].Visible = false;
            c1FlexGridhars1.Cols["id"].Visible = false;
            if (Ayar.sirurunkod == "n") { c1FlexGridhars1.Cols["sayisalsirala"].Visible = false; }

            //kolon tanımlamaları

            for (int i = 1; i < c1FlexGridhars1.Rows.Count; i++)
            {
                // An empty source or target depot name is shown as the localized anadepo text; the
                // depot subquery returns no name when a shipment's depot id has no depolar row.
                if (c1FlexGridhars1[i, "cikisdepo"].ToString() == "") { c1FlexGridhars1[i, "cikisdepo"] = Zalsatia.dil.Get("Standart", "anadepo"); }
                if (c1FlexGridhars1[i, "girisdepo"].ToString() == "") { c1FlexGridhars1[i, "girisdepo"] = Zalsatia.dil.Get("Standart", "anadepo"); }
                // uretim "0" gives the standard-product label, and any other value, including an
                // empty one, gives the production label.
                if (c1FlexGridhars1[i, "uretim"].ToString() == "0") { c1FlexGridhars1[i, "tur"] = Zalsatia.dil.Get("Standart", "urunuretim_urun"); } else { c1FlexGridhars1[i, "tur"] = Zalsatia.dil.Get("Standart", "urunuretim_uretim"); }
            }

            //kolon tanımlamaları
            c1FlexGridhars1.Cols["cikisdepo"].Width = 140;
            // These default widths are set first; Zalsatia.gridsutunolcuoku then receives the grid
            // with the key "c_c_urunsevhar", the same key c1FlexGridhars1_AfterResizeColumn writes
            // with after a column is resized.
            c1FlexGridhars1.Cols["girisdepo"].Width = 140;
            c1FlexGridhars1.Cols["adi"].Width = 140;

            Zalsatia.gridsutunolcuoku(c1FlexGridhars1, "c_c_urunsevhar");
        }

        //Form Kapatılıyor
        private void FormRaporUrunSevHar_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormRaporUrunSevHar = false;
        }

        //Form Yüklenirken
        private void FormRaporUrunSevHar_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            //çeviri metodu
            this.Text = Zalsatia.dil.Get("Menu", "raporurunsevhar");

            //bazı gözükmeyecek objelerin task bar kapatılması
            groupBox_progbar.Visible = false;
            // All three groups start hidden; timer1 shows the list group on its first 300 ms tick,
            // and the print handler is the only code that shows the preview group.
            groupBox_priview.Visible = false;
            groupBoxhars1.Visible = false;

            konumlandir();

            timer1.Enabled = true;

            // Localized captions are loaded after konumlandir, so the layout runs on the form's
            // designer sizes.
            Zalsatia.dil.loadFormObjects(this, "FormRaporUrunSevHar_Obje");

            // sorguyap stays false until all six combo boxes are filled, so sorguhar returns at
            // once if it is called during this block.
            sorguyap = false;
            comboBoxfhar_tur.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBoxfhar_tur.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_urun"));
            comboBoxfhar_tur.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_uretim"));
            // The type filter is a DropDownList, so setting Text to the "tümü" item, which is
            // already in Items, selects it.
            comboBoxfhar_tur.Text = Zalsatia.dil.Get("Standart", "tümü");
            //comboboxları doldurma
            Zalsatia.comboboxYukle(comboBox_grubu, "urunler", "grubu");
            Zalsatia.comboboxYukle(comboBox_ozel1, "urunler", "ozellik1");
            Zalsatia.comboboxYukle(comboBox_ozel2, "urunler", "ozellik2");
            Zalsatia.comboboxYukle(comboBox_ozel3, "urunler", "ozellik3");
            Zalsatia.comboboxYukle(comboBox_ozel4, "urunler", "ozellik4");
            Zalsatia.comboboxYukle(comboBox_ozel5, "urunler", "ozellik5");
            sorguyap = true;

            // The grid stays empty until the first query; sorguhar brings back a fixed header row
            // before it binds data.
            c1FlexGridhars1.Rows.Count = 0;

            //seçence
            c1FlexGridhars1.Row = -1;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// One-shot timer: the first tick shows the list group and disables the timer, so later
        /// ticks never occur.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBoxhars1.Visible = true;
            timer1.Enabled = false;
        }

        private void FormRaporUrunSevHar_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        //Listeyi excele gönder
        private void button_hare_excel_Click(object sender, EventArgs e)
        {
            // Writes the grid's visible columns to an .xls file through C1XLBook, under a title, a
            // timestamp and the date-range line; the progress box moves one step per grid row.
            SaveFileDialog kaydet = new SaveFileDialog();
            kaydet.Filter = "Excel file (*.xls)|*.xls";
            kaydet.OverwritePrompt = true;
            kaydet.RestoreDirectory = true;
            DialogResult sonuc = kaydet.ShowDialog();

            if (sonuc == System.Windows.Forms.DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                progressBar1.Minimum = 0;
                // The maximum equals the grid row count, header row included, and the loop below
                // adds exactly one step per row, so the last row ends at 100%.
                progressBar1.Maximum = c1FlexGridhars1.Rows.Count;
                progressBar1.Value = 0;
                progressBar1.Refresh();
                label_progbar.Text = "%";
                label_progbar.Refresh();
                groupBox_progbar.BringToFront();
                groupBox_progbar.Visible = true;
                groupBox_progbar.Refresh();

                //Gerekli objelerin tanımı
                C1XLBook _book = new C1XLBook();
                // A new C1XLBook comes with one sheet, and all output goes to that first sheet.
                XLSheet _sheet = _book.Sheets[0];
                XLStyle _styleBaslik = new XLStyle(_book);
                _styleBaslik.Font = new Font(_book.DefaultFont.Name, _book.DefaultFont.Size, FontStyle.Bold);
                XLStyle _styleMiktar = new XLStyle(_book);
                _styleMiktar.Format = "#,##0.00";
                XLStyle _styleTarih = new XLStyle(_book);
                _styleTarih.AlignHorz = XLAlignHorzEnum.Center;
                _styleTarih.Font = new Font(_book.DefaultFont.Name, _book.DefaultFont.Size, FontStyle.Bold);

                //Raporun ayarlarının yapılması
                _sheet[0, 0].Value = Zalsatia.dil.Get("Yazdır", "raporurunsevhareket");
                _sheet[0, 0].Style = _styleBaslik;
                _sheet[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                _sheet[1, 0].Style = _styleBaslik;

                //Raporun ayarlarının yapılması
                string sqlTarih = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
                if (checkBox1.Checked == true) { sqlTarih = sqlTarih + dateTimePicker2.Value.ToShortDateString() + " - " + dateTimePicker3.Value.ToShortDateString(); }
                else { sqlTarih = sqlTarih + Zalsatia.dil.Get("Yazdır", "tarihhepsi"); }

                // Sheet rows 0, 1 and 3 hold the title, the timestamp and the date range; row 2
                // stays blank.
                _sheet[3, 0].Value = sqlTarih;
                _sheet[3, 0].Style = _styleBaslik;

                //raporun içerik bölümünün yapılması
                int satir = 4;
                int j;
                int k;

                satir++;
                for (int i = 0; i < c1FlexGridhars1.Rows.Count; i++)
                {
                    // j counts only visible grid columns, so hidden columns such as uretim and id
                    // leave no gaps in the sheet.
                    j = 0;
                    for (k = 0; k < c1FlexGridhars1.Cols.Count; k++)
                    {
                        if (c1FlexGridhars1.Cols[k].Visible == true)
                        {
                            // Every cell is first written as text; miktar and tarih cells below
                            // the header then replace that text with a decimal and a short date
                            // string.
                            if (c1FlexGridhars1[i, k] != null)
                                _sheet[satir, j].Value = c1FlexGridhars1[i, k].ToString();

                            if (c1FlexGridhars1.Cols[k].Name == "miktar" && i != 0)
                            {
                                if (c1FlexGridhars1[i, k].ToString() != "")
                                {
                                    _sheet[satir, j].Value = Convert.ToDecimal(c1FlexGridhars1[i, k].ToString());
                                }
                            }
                            if (c1FlexGridhars1.Cols[k].Name == "tarih" && i != 0)
                            {
                                if (c1FlexGridhars1[i, k].ToString() != "")
                                {
                                    _sheet[satir, j].Value = Convert.ToDateTime(c1FlexGridhars1[i, k].ToString()).ToShortDateString();
                                }
                            }

                            // Only the header row gets the bold, centered style; the _styleMiktar
                            // number format is never assigned to a cell.
                            if (i == 0)
                            {
                                _sheet[satir, j].Style = _styleTarih;
                            }

                            j++;
                        }
                    }

                    satir++;

                    // DoEvents lets the progress box repaint during the loop, and the wait cursor
                    // is set again afterwards.
                    Application.DoEvents();

                    
                    Cursor.Current = Cursors.WaitCursor;
                    progressBar1.Value++;
                    // The percentage is truncated toward zero; with 51 rows and value 17,
                    // 17/51*100 = 33.3 gives "%33".
                    label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                    label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                    // The bar and label are refreshed only when the text reaches "%100"; in the
                    // other steps they repaint during DoEvents.
                    if (label_progbar.Text == "%100") {
                        progressBar1.Refresh();
                        label_progbar.Refresh();
                    }
                }

                groupBox_progbar.Visible = false;
                groupBox_progbar.Refresh();

                // The progress box is already hidden here; a save error, such as a locked or
                // read-only target file, is shown in a localized warning and the method returns.
                try
                {
                    _book.Save(kaydet.FileName);
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the current column widths under "c_c_urunsevhar", the same key grharhaz reads
        /// back after each query.
        /// </summary>
        private void c1FlexGridhars1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridhars1, "c_c_urunsevhar");
        }

        /// <summary>
        /// Builds a C1PrintDocument from the grid and shows it in the preview panel, using the
        /// default print layout stored for "raporurunsevhareket" in the yazdirayar table.
        /// </summary>
        private void button_hare_yazdir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Print settings come from the fixed tt_base0.mdf file, not from the company file that
            // sorguhar reads.
            SqlConnection tcmtstokSqlConn1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            tcmtstokSqlConn1.Open();
            DataTable tthares1DataTable1 = new DataTable();
            SqlDataAdapter tthares1SqlDataAdapter1;
            string _yazdir ="raporurunsevhareket";
            tthares1SqlDataAdapter1 = new SqlDataAdapter("select " +
                                                                                                    "sayfagen," +
                                                                                                    "solkenarbos," +
                                                                                                    "sagkenarbos," +
                                                                                                    "ustkenarbos," +
                                                                                                    "altkenarbos," +
                                                                                                    "fontadi," +
                                                                                                    "fontboy," +
                                                                                                    "antetyaz," +
                                                                                                    "antetyazsayfa," +
                                                                                                    "sayfano," +
                                                                                                    "baslikyazsayfa," +
                                                                                                    "toplamyaz," +
                                                                                                    "cizgi," +
                                                                                                    "sutunbilgi " +
                                                                                    "from yazdirayar where adi='" + _yazdir + "' and varsayilan='e'", tcmtstokSqlConn1);
            tthares1SqlDataAdapter1.Fill(tthares1DataTable1);
            // Every setting is read from Rows[0], so a default yazdirayar row for this report must
            // exist. sutunbilgi is turned into a two-dimensional array whose entries hold, in
            // order, a grid column name, a 1-based print order and a width.
            string[,] gelenString = Zalsatia.yazdirAyarVeriDiziyeAt(tthares1DataTable1.Rows[0]["sutunbilgi"].ToString());
            int _sayfagen = Convert.ToInt32(tthares1DataTable1.Rows[0]["sayfagen"]);
            decimal _solkenarbos = Convert.ToDecimal(tthares1DataTable1.Rows[0]["solkenarbos"]);
            decimal _sagkenarbos = Convert.ToDecimal(tthares1DataTable1.Rows[0]["sagkenarbos"]);
            decimal _ustkenarbos = Convert.ToDecimal(tthares1DataTable1.Rows[0]["ustkenarbos"]);
            decimal _altkenarbos = Convert.ToDecimal(tthares1DataTable1.Rows[0]["altkenarbos"]);
            string _fontadi = tthares1DataTable1.Rows[0]["fontadi"].ToString();
            int _fontboy = Convert.ToInt32(tthares1DataTable1.Rows[0]["fontboy"]);
            string _antetyaz = tthares1DataTable1.Rows[0]["antetyaz"].ToString();
            string _antetyazsayfa = tthares1DataTable1.Rows[0]["antetyazsayfa"].ToString();
            string _sayfano = tthares1DataTable1.Rows[0]["sayfano"].ToString();
            string _basliksayfa = tthares1DataTable1.Rows[0]["baslikyazsayfa"].ToString();
            string _toplamyaz = tthares1DataTable1.Rows[0]["toplamyaz"].ToString();
            string _cizgi = tthares1DataTable1.Rows[0]["cizgi"].ToString();
            tthares1DataTable1.Dispose();
            tthares1SqlDataAdapter1.Dispose();
            tcmtstokSqlConn1.Close();

            progressBar1.Minimum = 0;
            // One step per printed column plus one for the final step after the table is finished,
            // so the bar ends at 100%.
            progressBar1.Maximum = gelenString.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            //Preview objesi oluşturuluyor
            C1.C1Preview.C1PrintDocument doc = new C1.C1Preview.C1PrintDocument();
            // Zalsatia.antetYazdir receives the new document together with the page, margin,
            // letterhead and page-number settings read above.
            Zalsatia.antetYazdir(doc, _sayfagen, _solkenarbos, _sagkenarbos, _ustkenarbos, _altkenarbos, _antetyaz, _antetyazsayfa, _sayfano);

            //Raporun ayarlarının yapılması

            RenderTable tablo = new RenderTable();
            tablo.Style.Padding.Top = new Unit("110tw");

            RenderText textTarih = new RenderText();
            textTarih.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString(); 
            tablo.Cells[0, 0].RenderObject = textTarih;
            tablo.Cells[0, 0].Style.Font = new Font("Arial", 9);
            tablo.Cells[0, 0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Center;
            tablo.Cols[0].Width = "30mm";

            textTarih = new RenderText();
            textTarih.Text = Zalsatia.dil.Get("Yazdır", "raporurunsevhareket");
            tablo.Cells[0, 1].RenderObject = textTarih;
            tablo.Cells[0, 1].Style.Font = new Font(_fontadi, 12, FontStyle.Bold);
            tablo.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            C1.C1Preview.RenderText rText2 = new RenderText();
            rText2.Text = "";
            tablo.Cells[0, 2].RenderObject = rText2;
            tablo.Cells[0, 2].Style.Font = new Font("Arial", 9);
            tablo.Cells[0, 2].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Center;
            tablo.Cols[2].Width = "30mm";
            doc.Body.Children.Add(tablo);

            //Raporun ayarlarının yapılması
            RenderText textTarih2 = new RenderText();
            textTarih2.Style.Font = new Font("Arial", 9);
            textTarih2.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            textTarih2.Style.Padding.Top = new Unit("20tw");
            textTarih2.Style.Padding.Bottom = new Unit("110tw");
            // The same date-range text as the Excel export: the two picker dates when checkBox1 is
            // checked, otherwise the localized tarihhepsi text.
            string sqlTarih = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            if (checkBox1.Checked == true) {sqlTarih = sqlTarih + dateTimePicker2.Value.ToShortDateString() + " - " + dateTimePicker3.Value.ToShortDateString(); }
            else { sqlTarih = sqlTarih + Zalsatia.dil.Get("Yazdır", "tarihhepsi"); }
            textTarih2.Text = sqlTarih;
            doc.Body.Children.Add(textTarih2);

            //Raporun oluşturulması
            RenderTable table = new RenderTable();
            table.Style.Font = new Font(_fontadi,_fontboy);
            table.CellStyle.Padding.Right = new Unit("70tw");
            RenderText rText = new RenderText();
            // For each configured column, row 0 gets the localized caption and rows 1 and up copy
            // the matching grid rows. The target column index is sutunSira-1, so an order of 3
            // fills table column 2; the column name must match a grid column name.
            for (int i = 0; i < gelenString.GetLength(0); i++)
            {
                //Sütun adlarına , sutun adları dizisindeki değerler tam olarak eşit olmalı
                string sutunAdi = gelenString[i, 0];
                int sutunSira = Convert.ToInt32(gelenString[i, 1]);
                decimal sutunGenislik = Convert.ToDecimal(gelenString[i, 2]);
                rText = new RenderText(Zalsatia.sutunAdiGetirRaporUrunSevHareket(sutunAdi));
                table.Cells[0, sutunSira - 1].RenderObject = rText;
                for (int j = 1; j < c1FlexGridhars1.Rows.Count; j++)
                {
                    string degerListe = c1FlexGridhars1[j, sutunAdi].ToString();
                    if (sutunAdi == "miktar")
                    {
                        if (degerListe != "")
                            degerListe = Zalsatia.stringMiktarFormatla(degerListe);
                    }
                    if (sutunAdi == "tarih")
                    {
                        if (degerListe != "")
                            degerListe = Convert.ToDateTime(degerListe).ToShortDateString();
                    }
                    rText = new RenderText(degerListe);
                    // cizgi "e" draws a bottom border under every data cell.
                    if (_cizgi == "e")
                        rText.Style.Borders.Bottom = LineDef.Default;
                    table.Cells[j, sutunSira - 1].RenderObject = rText;
                }
                // The configured width goes through Zalsatia.cevir_mmtotwip and then
                // Zalsatia.twipCikar with "70tw", the same amount set above as each cell's right
                // padding.
                table.Cols[sutunSira - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(sutunGenislik),"70tw");
                if (sutunAdi == "miktar")
                    table.Cols[sutunSira - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                progressBar1.Value++;
                progressBar1.Refresh();
                label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }
            // When baslikyazsayfa is "t", table row 0 is a one-row page-header group, so the
            // caption row repeats at the top of every page.
            if (_basliksayfa == "t")
            {
                //sayfa ortalarında tablo tekrarlanacağından son yazılan satırı işaretliyoruz
                table.RowGroups[0,1].PageHeader = true;
            }
            table.Rows[0].Style.FontBold = true;
            table.Rows[0].Style.Borders.Top = LineDef.Default;
            table.Rows[0].Style.Borders.Bottom = LineDef.Default;
            table.Rows[0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            // The header row gets small top padding and the first data row 70tw, which leaves
            // space under the bordered header.
            table.Rows[0].CellStyle.Padding.Top = "15tw";
            table.Rows[1].CellStyle.Padding.Top = "70tw";
            doc.Body.Children.Add(table);
            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();
            c1PrintPreviewControl1.Document = doc;
            
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            // The list group is hidden while the preview is shown, so the Activated check stops
            // until button_priview_Click shows the list again.
            groupBoxhars1.Visible = false;

            groupBox_priview.Visible = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Closes the preview. Because Activated skips its check while the list is hidden, any
        /// counter change made meanwhile is caught here and reloaded before the list reappears.
        /// </summary>
        private void button_priview_Click(object sender, EventArgs e)
        {
            bool guncellemeVar = false;
            if (guncelle_urun != Guncelle.urun) { guncellemeVar = true; }
            if (guncelle_uretim != Guncelle.uretim) { guncellemeVar = true; }
            if (guncelle_depo != Guncelle.depo) { guncellemeVar = true; }
            
            if (guncellemeVar)
            {
                // ActiveControl is cleared before the reload here and in Activated, so no input
                // control keeps focus while the grid is rebound.
                ActiveControl = null;
                sorguhar();

                guncelle_urun = Guncelle.urun;
                guncelle_uretim = Guncelle.uretim;
                guncelle_depo = Guncelle.depo;
            }

            groupBoxhars1.Visible = true;
            groupBox_priview.Visible = false;
            groupBoxhars1.Visible = true;
        }

        private void FormRaporUrunSevHar_Activated(object sender, EventArgs e)
        {
            bool guncellemeVar = false;

            // The reload happens only while the list group is visible; during the preview or
            // before timer1's first tick a change waits for the next activation or for the preview
            // to close.
            if (guncelle_urun != Guncelle.urun && groupBoxhars1.Visible == true) { guncellemeVar = true; }
            if (guncelle_uretim != Guncelle.uretim && groupBoxhars1.Visible == true) { guncellemeVar = true; }
            if (guncelle_depo != Guncelle.depo && groupBoxhars1.Visible == true) { guncellemeVar = true; }

            if (guncellemeVar)
            {
                ActiveControl = null;

                sorguhar();
                guncelle_urun = Guncelle.urun;
                guncelle_uretim = Guncelle.uretim;
                guncelle_depo = Guncelle.depo;
            }
        }

        private void c1FlexGridhars1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void textBox_urunkod_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts a query only when Ayar.ara_yontem is "e"; otherwise these fields are
            // applied only by the show-report button.
            if (Ayar.ara_yontem == "e") { if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) { sorguhar(); } }
        }

        private void textBox_urunadi_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e") { if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) { sorguhar(); } }
        }

        private void textBox_yerkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e") { if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) { sorguhar(); } }
        }

        private void textBox_yeradi_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e") { if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) { sorguhar(); } }
        }

        private void textBox_acik_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e") { if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) { sorguhar(); } }
        }

        private void button_rap_goster_Click(object sender, EventArgs e)
        {
            sorguhar();
        }

        

        private void c1FlexGridhars1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // With Ayar.sirurunkod "n", Zalsatia.sayisalsiralaIslem2 receives the sort event along
            // with the same "kodno" and "sayisalsirala" names that sorguhar and grharhaz use.
            if (Ayar.sirurunkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridhars1, e, "kodno", "sayisalsirala");
            }
        }
    }
}
