/*
 * Lists stock transfers between depots from the company database, shows the product lines of one
 * chosen transfer, and exports either view to Excel or to a print preview. The form has four
 * panels stacked on one spot: the list panel (groupBoxs1), the detail panel (groupBoxs2), the
 * print preview (groupBox_priview) and a small progress box; the handlers switch between them by
 * toggling Visible. sorgu fills c1FlexGrid1 from the filter controls; button_incele_Click then
 * runs sorguisl for the selected row's id and fills c1FlexGrid2 and the detail labels. The print
 * handlers record in yazdirmenu which panel they left, so closing the preview can return to it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;

using C1.Win.C1FlexGrid;
using C1.C1Excel;
using C1.C1Preview;

namespace WeldaFen
{
    public partial class FormRaporDepSev : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBoxs1;
        private System.Windows.Forms.Button button_rap_excel;
        private System.Windows.Forms.Button button_rap_yazdir;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        /// <summary>
        /// Started by Load and shows the list panel on its first tick (300 ms, set in the
        /// designer), then stops itself.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Each time the form becomes visible, the shared MdiForm skin is applied to this window
        /// handle and the form background takes the skin's button-face colour. Hiding the form does
        /// nothing here.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.STDCOLOR_BTNFACE);
            }
        }
        private System.Windows.Forms.GroupBox groupBox_progbar;
        private System.Windows.Forms.Label label_progbar;
        private System.Windows.Forms.Label label_progbar_baslik;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.GroupBox groupBox_priview;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private System.Windows.Forms.Button button_priview;
        private System.Windows.Forms.Label label_priview;
        private System.Windows.Forms.Button button_rap_goster;
        /// <summary>
        /// Which panel opened the print preview: 1 for the list (set by button_hare_yazdir_Click),
        /// 2 for the detail view (set by button_isl_yazdir_Click). button_priview_Click reads it to
        /// decide which panel to show again. 0 until the first print.
        /// </summary>
        private byte yazdirmenu = 0;
        private System.Windows.Forms.TextBox textBoxs_aciklama;
        private System.Windows.Forms.Label labelf_aciklama;
        private System.Windows.Forms.ComboBox comboBoxf_gir_yap_depo;
        private System.Windows.Forms.Label labelf_gir_yap_depo;
        private System.Windows.Forms.ComboBox comboBoxf_cik_yap_depo;
        private System.Windows.Forms.Label labelf_cik_yap_depo;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.DateTimePicker dateTimePicker3;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label labelf_tarih;
        private System.Windows.Forms.Button button_incele;
        private System.Windows.Forms.GroupBox groupBoxs2;
        private System.Windows.Forms.Label labeli_aciklama;
        private System.Windows.Forms.Label labeli_gir_yap_depo;
        private System.Windows.Forms.Label labeli_cik_yap_depo;
        private System.Windows.Forms.Label labeli_tarih;
        private System.Windows.Forms.Button button_isl_excel;
        private System.Windows.Forms.Button button_isl_yazdir;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid2;
        private System.Windows.Forms.Label labeli_gir_yap_depo_deg;
        private System.Windows.Forms.Label labeli_cik_yap_depo_deg;
        private System.Windows.Forms.Label labeli_aciklama_deg;
        private System.Windows.Forms.Label labeli_tarih_deg;
        private System.Windows.Forms.Button button_isl_menudencik;

        public FormRaporDepSev()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lays out every panel against the form's current outer Width and Height. It is called
        /// from Load and on each Resize. Any exception during the resize is caught and ignored, so
        /// controls keep their previous bounds.
        /// </summary>
        private void konumlandir()
        {
            try
            {
                // For example, a form 1024 wide and 768 high gives the list panel 985 x 713, its
                // grid 824 x 590, and its right-hand buttons a Left of 857.
                groupBoxs1.Width = Width - 39;
                groupBoxs1.Height = Height - 55;
                c1FlexGrid1.Width = Width - 200;
                c1FlexGrid1.Height = Height - 178;

                button_rap_goster.Left = Width - 167;
                button_incele.Left = Width - 167;
                button_rap_yazdir.Left = Width - 167;
                button_rap_excel.Left = Width - 167;

                groupBoxs2.Width = Width - 39;
                groupBoxs2.Height = Height - 55;
                c1FlexGrid2.Width = Width - 200;
                c1FlexGrid2.Height = Height - 178;

                button_isl_yazdir.Left = Width - 167;
                button_isl_excel.Left = Width - 167;
                button_isl_menudencik.Left = Width - 167;

                // The progress box is centred with integer division. With a 1024 x 768 form and
                // the 300 x 95 box, Left = 512 - 150 - 8 = 354 and Top = 384 - 47 - 22 = 315.
                groupBox_progbar.Left = Width / 2 - groupBox_progbar.Width / 2 - 8;
                groupBox_progbar.Top = Height / 2 - groupBox_progbar.Height / 2 - 22;

                groupBox_priview.Width = Width - 39;
                groupBox_priview.Height = Height - 60;

                // The preview control and its close button track the preview panel's size, so its
                // toolbar and the X button stay at the right edge.
                c1PrintPreviewControl1.Width = Width - 66;
                c1PrintPreviewControl1.Height = Height - 115;
                button_priview.Left = Width - 70;
                label_priview.Width = Width - 35;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs the transfer list query from the filter controls and binds the result to
        /// c1FlexGrid1. It opens its own LocalDB connection and closes it again. Each active filter
        /// adds one " and ..." fragment to the sorgu string. Matching parameters are added after
        /// the adapter is built.
        /// </summary>
        private void sorgu()
        {
            Cursor.Current = Cursors.WaitCursor;

            // The connection attaches the company database file Zalsatia.sirketdosyaadi from the
            // data folder under the program directory to the LocalDB instance
            // Zalsatia.instanceName.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dt = new DataTable();
            SqlDataAdapter da;

            string sorgu = "";
            object cikisdepoid = null;
            object girisdepoid = null;

            // The date filter applies only when checkBox1 is ticked. Style 104 reads and writes
            // dd.mm.yyyy, which matches the dd.MM.yyyy strings added as @tarih1 and @tarih2. Both
            // bounds are inclusive, so one day in both pickers selects that day.
            if (checkBox1.Checked)
                sorgu = sorgu + " and convert(datetime,tarih,104)>=convert(datetime,@tarih1,104) and convert(datetime,tarih,104)<=convert(datetime,@tarih2,104)";
            // The text is wrapped in % on both sides later, so this is a contains-match. Any % or
            // _ typed by the user also act as LIKE wildcards.
            if (textBoxs_aciklama.Text != "")
                sorgu += " and aciklama like @aciklama";
            // An empty combo text or the "all" caption adds no depot condition. The main-depot
            // caption maps to id 0 without a lookup. Any other text is treated as a depot name and
            // resolved to an id through the depolar table.
            if (comboBoxf_cik_yap_depo.Text != "" && comboBoxf_cik_yap_depo.Text != Zalsatia.dil.Get("Standart", "tümü"))
            {
                if (comboBoxf_cik_yap_depo.Text == Zalsatia.dil.Get("Standart", "anadepo"))
                {
                    sorgu += " and cikisdepoid = 0";
                }
                else
                {
                    DataTable dt2 = new DataTable();
                    SqlDataAdapter da2 = new SqlDataAdapter("select id from depolar where adi = @adi", baglanti);
                    da2.SelectCommand.Parameters.AddWithValue("@adi", comboBoxf_cik_yap_depo.Text);
                    da2.Fill(dt2);

                    // Takes the id of the first depolar row with this name. If no depot has that
                    // name, the id is NULL and the query returns no rows.
                    cikisdepoid = dt2.Rows.Count > 0 ? dt2.Rows[0]["id"] : DBNull.Value;
                    sorgu = sorgu + " and cikisdepoid = @cikisdepoid";

                    dt2.Dispose();
                    da2.Dispose();
                }
            }
            // Same three-way choice as for the issuing depot, applied to girisdepoid.
            if (comboBoxf_gir_yap_depo.Text != "" && comboBoxf_gir_yap_depo.Text != Zalsatia.dil.Get("Standart", "tümü"))
            {
                if (comboBoxf_gir_yap_depo.Text == Zalsatia.dil.Get("Standart", "anadepo"))
                {
                    sorgu += " and girisdepoid = 0";
                }
                else
                {
                    DataTable dt2 = new DataTable();
                    SqlDataAdapter da2 = new SqlDataAdapter("select id from depolar where adi = @adi", baglanti);
                    da2.SelectCommand.Parameters.AddWithValue("@adi", comboBoxf_gir_yap_depo.Text);
                    da2.Fill(dt2);

                    girisdepoid = dt2.Rows.Count > 0 ? dt2.Rows[0]["id"] : DBNull.Value;
                    sorgu = sorgu + " and girisdepoid = @girisdepoid";

                    dt2.Dispose();
                    da2.Dispose();
                }
            }
            // Every fragment starts with " and", so the first four characters are swapped for "
            // where". For example, a ticked date box plus a description gives " where
            // convert(...)... and aciklama like @aciklama".
            if (sorgu != "")
            {
                if (sorgu.Substring(0, 4) == " and")
                    sorgu = " where" + sorgu.Substring(4);
            }

            // The aliases cikisdepo and girisdepo, plus tarih, aciklama, kadi and id, become the
            // grid's column names. gr1haz, sorguisl, the Excel export and the print code all find
            // columns by these names. A depot id with no row in depolar, such as the 0 used for
            // the main depot, comes back as an empty name.
            da = new SqlDataAdapter("select (select depolar.adi from depolar where depolar.id = sevkiyat.cikisdepoid) as cikisdepo, (select depolar.adi from depolar where depolar.id = sevkiyat.girisdepoid) as girisdepo, tarih, aciklama, kadi, id  from sevkiyat " + sorgu + " order by tarih", baglanti);
            // Parameters are added under the same conditions that put their names into the text,
            // so every @name in the query gets a value.
            if (checkBox1.Checked)
            {
                da.SelectCommand.Parameters.AddWithValue("@tarih1", dateTimePicker2.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture));
                da.SelectCommand.Parameters.AddWithValue("@tarih2", dateTimePicker3.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture));
            }
            if (textBoxs_aciklama.Text != "")
                da.SelectCommand.Parameters.AddWithValue("@aciklama", "%" + textBoxs_aciklama.Text + "%");
            // null means the lookup branch did not run and the text has no @cikisdepoid. A DBNull
            // result from the lookup is still added, because the text does refer to it.
            if (cikisdepoid != null)
                da.SelectCommand.Parameters.AddWithValue("@cikisdepoid", cikisdepoid);
            if (girisdepoid != null)
                da.SelectCommand.Parameters.AddWithValue("@girisdepoid", girisdepoid);
            da.Fill(dt);

            // Load sets the row count to 0. This puts back one fixed row before binding, so row 0
            // can hold the captions that gr1haz writes.
            if (c1FlexGrid1.Rows.Count == 0)
            {
                c1FlexGrid1.Rows.Count = 1;
                c1FlexGrid1.Rows.Fixed = 1;
            }

            c1FlexGrid1.DataSource = dt;

            // gr1haz needs the freshly bound columns, so it must run after DataSource is set.
            gr1haz();

            da.Dispose();
            baglanti.Close();

            // No row is left selected and the inspect button is disabled. The user has to pick a
            // row again, which enables the button through SelChange.
            c1FlexGrid1.Row = -1;
            button_incele.Enabled = false;

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Loads the product lines of the transfer selected in c1FlexGrid1 into c1FlexGrid2.
        /// Precondition: c1FlexGrid1.Row is a data row. Callers reach this only through
        /// button_incele, which SelChange enables only for a row above 0.
        /// </summary>
        private void sorguisl()
        {
            Cursor.Current = Cursors.WaitCursor;

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dt = new DataTable();
            // Reads detail rows with islem = 1 whose anaislemid is the transfer id. Code, name,
            // unit, barcode and group come from urunler through one correlated subquery each, so a
            // line whose urunid has no product row shows empty values.
            SqlDataAdapter da = new SqlDataAdapter("select (select urunler.kodno from urunler where urunler.id = hareketdetay.urunid) as kodno, (select urunler.adi from urunler where urunler.id = hareketdetay.urunid) as adi, hareketdetay.miktar, (select urunler.olcu from urunler where urunler.id = hareketdetay.urunid) as olcu, (select urunler.barkodno from urunler where urunler.id = hareketdetay.urunid) as barkodno, (select urunler.grubu from urunler where urunler.id = hareketdetay.urunid) as grubu from hareketdetay where hareketdetay.islem = 1 and hareketdetay.anaislemid = @anaislemid", baglanti);
            // The hidden id column of the list grid supplies the parent transfer id.
            da.SelectCommand.Parameters.AddWithValue("@anaislemid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            da.Fill(dt);

            // When Ayar.sirurunkod is "n", the table is passed to sayisalsiralaIslem1 with "kodno"
            // and "sayisalsirala" before binding. gr2haz hides a column named sayisalsirala under
            // the same test, and c1FlexGrid2_BeforeSort passes the same two names, so the test and
            // the names must stay the same in all three places.
            if (Ayar.sirurunkod == "n")
                Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");

            c1FlexGrid2.DataSource = dt;
            c1FlexGrid2.Row = -1;

            da.Dispose();
            baglanti.Close();

            // gr2haz runs after binding because it addresses the new columns by name.
            gr2haz();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Prepares c1FlexGrid1 after each binding. It writes translated captions into fixed row 0,
        /// fills empty depot names, hides the id column and restores saved column widths.
        /// </summary>
        private void gr1haz()
        {
            Cursor.Current = Cursors.WaitCursor;

            c1FlexGrid1[0, "cikisdepo"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr1_cikisdepo");
            c1FlexGrid1[0, "girisdepo"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr1_girisdepo");
            c1FlexGrid1[0, "tarih"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr1_tarih");
            c1FlexGrid1[0, "aciklama"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr1_aciklama");
            c1FlexGrid1[0, "kadi"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr1_kadi");
            c1FlexGrid1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            c1FlexGrid1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            // Data rows start at 1. An empty depot name, which the query returns for id 0 or for
            // an id with no depolar row, is shown with the main-depot caption. The Excel export
            // and printing read these cells too, so they carry the caption as well.
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                if (c1FlexGrid1[i, "girisdepo"].ToString() == "")
                    c1FlexGrid1[i, "girisdepo"] = Zalsatia.dil.Get("Standart", "anadepo");
                if (c1FlexGrid1[i, "cikisdepo"].ToString() == "")
                    c1FlexGrid1[i, "cikisdepo"] = Zalsatia.dil.Get("Standart", "anadepo");
            }

            // The id column stays in the grid, but hidden, because sorguisl reads it for the
            // selected row.
            c1FlexGrid1.Cols["id"].Visible = false;

            // Width storage key for this grid. c1FlexGrid1_AfterResizeColumn writes under the same
            // "c_c_depoisl" key, so the two must match for widths to be kept.
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_depoisl");

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Prepares c1FlexGrid2 after each binding: it sets translated captions in row 0, hides the
        /// sayisalsirala column when sirurunkod is "n", and restores widths saved under
        /// "c_c_depokulurun".
        /// </summary>
        private void gr2haz()
        {
            Cursor.Current = Cursors.WaitCursor;

            c1FlexGrid2[0, "kodno"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr2_kodno");
            c1FlexGrid2[0, "adi"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr2_adi");
            c1FlexGrid2[0, "miktar"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr2_miktar");
            c1FlexGrid2[0, "olcu"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr2_olcu");
            c1FlexGrid2[0, "barkodno"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr2_barkodno");
            c1FlexGrid2[0, "grubu"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr2_grubu");
            c1FlexGrid2.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            c1FlexGrid2.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            if (Ayar.sirurunkod == "n")
                c1FlexGrid2.Cols["sayisalsirala"].Visible = false;

            Zalsatia.gridsutunolcuoku(c1FlexGrid2, "c_c_depokulurun");

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sets the static FormOnOff flag for this form back to false when the window closes. It is
        /// program-wide state, not form state.
        /// </summary>
        private void FormRaporDepSev_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            FormOnOff.FormRaporDepSev = false;
        }
        /// <summary>
        /// Starts with every panel hidden and lays them out. timer1 then reveals the list panel 300
        /// ms later. The depot combos get the "all" caption first and are then filled by
        /// depocomboboxYukle.
        /// </summary>
        private void FormRaporDepSev_Load(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Text = Zalsatia.dil.Get("Menu", "rapordeposev");

            groupBox_progbar.Visible = false;
            groupBox_priview.Visible = false;
            groupBoxs1.Visible = false;
            groupBoxs2.Visible = false;

            konumlandir();

            timer1.Enabled = true;

            Zalsatia.dil.loadFormObjects(this, "FormRaporDepSev_Obje");

            // The sorgu method compares combo text to this same "all" caption from dil. Changing
            // the caption key here without changing it there would turn it into a depot name
            // lookup.
            comboBoxf_cik_yap_depo.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBoxf_gir_yap_depo.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));

            Zalsatia.depocomboboxYukle(comboBoxf_cik_yap_depo);
            Zalsatia.depocomboboxYukle(comboBoxf_gir_yap_depo);

            // Both combos are DropDownList, so setting Text selects the matching "all" item added
            // above.
            comboBoxf_cik_yap_depo.Text = Zalsatia.dil.Get("Standart", "tümü");
            comboBoxf_gir_yap_depo.Text = Zalsatia.dil.Get("Standart", "tümü");

            // The grid starts empty until the first query. sorgu restores one fixed row when it
            // sees this zero count.
            c1FlexGrid1.Rows.Count = 0;

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Runs once: the timer disables itself right after showing the list panel.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
        }
        private void FormRaporDepSev_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }
        /// <summary>
        /// Exports c1FlexGrid1 to an .xls file chosen by the user. A cancelled dialog ends the
        /// method before any UI change. Title, timestamp and date-range text go in sheet rows 0, 1
        /// and 3, and the grid starts at row 5. A save failure shows a message and returns.
        /// </summary>
        private void button_hare_excel_Click(object sender, EventArgs e)
        {
            SaveFileDialog savefile = new SaveFileDialog();
            savefile.Filter = "Excel file (*.xls)|*.xls";
            savefile.OverwritePrompt = true;
            savefile.RestoreDirectory = true;
            DialogResult dialogresult = savefile.ShowDialog();
            if (!(dialogresult == DialogResult.OK))
                return;

            Cursor.Current = Cursors.WaitCursor;

            progressBar1.Minimum = 0;
            // One progress step per grid row, the header row included, so the last row brings the
            // bar to its maximum.
            progressBar1.Maximum = c1FlexGrid1.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            C1XLBook xlbook = new C1XLBook();
            XLSheet xlsheet = xlbook.Sheets[0];

            XLStyle baslikstil = new XLStyle(xlbook);
            baslikstil.Font = new System.Drawing.Font(xlbook.DefaultFont.Name, xlbook.DefaultFont.Size, System.Drawing.FontStyle.Bold);

            XLStyle cellcentre = new XLStyle(xlbook);
            cellcentre.AlignHorz = C1.C1Excel.XLAlignHorzEnum.Center;
            cellcentre.Font = new System.Drawing.Font(xlbook.DefaultFont.Name, xlbook.DefaultFont.Size, System.Drawing.FontStyle.Bold);

            xlsheet[0, 0].Value = Zalsatia.dil.Get("Yazdır", "depoislemlistesi");
            xlsheet[0, 0].Style = baslikstil;

            xlsheet[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            xlsheet[1, 0].Style = baslikstil;

            string tarihaciklama = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            if (checkBox1.Checked)
                tarihaciklama = tarihaciklama + dateTimePicker2.Value.ToShortDateString() + " - " + dateTimePicker3.Value.ToShortDateString();
            else
                tarihaciklama += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            xlsheet[3, 0].Value = tarihaciklama;
            xlsheet[3, 0].Style = baslikstil;

            // k becomes 5 before the loop, which leaves sheet rows 2 and 4 empty between the
            // header lines and the table.
            int k = 4;

            k++;
            // Row 0 is the grid's caption row, written centred and bold. Rows 1 and above are
            // data.
            for (int i = 0; i < c1FlexGrid1.Rows.Count; i++)
            {
                int j = 0, j2 = 0;
                // j2 walks every grid column and j counts only the visible ones. Hidden columns
                // such as id are skipped without leaving a gap in the sheet.
                for (; j2 < c1FlexGrid1.Cols.Count; j2++)
                {
                    if (c1FlexGrid1.Cols[j2].Visible)
                    {
                        if (c1FlexGrid1[i, j2] != null)
                            xlsheet[k, j].Value = c1FlexGrid1[i, j2].ToString();
                        // Date cells of data rows are parsed with the current culture and written
                        // back in short-date form, replacing the raw text written just above.
                        if (c1FlexGrid1.Cols[j2].Name == "tarih" && i != 0)
                        {
                            if (c1FlexGrid1[i, j2].ToString() != "")
                            {
                                xlsheet[k, j].Value = Convert.ToDateTime(c1FlexGrid1[i, j2].ToString()).ToShortDateString();
                            }
                        }
                        if (i == 0)
                        {
                            xlsheet[k, j].Style = cellcentre;
                        }
                        j++;
                    }
                }
                k++;

                // DoEvents lets the progress box repaint during a long export. The wait cursor is
                // set again afterwards so it stays on for the rest of the loop.
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                progressBar1.Value++;
                // Percentage truncated toward zero. With 4 grid rows, the first row gives (int)(1
                // / 4 * 100) = 25, shown as "%25". Only at "%100" are the bar and label forced to
                // repaint.
                label_progbar.Text = "%" + (((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString());
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }
            }

            // The progress box is hidden before saving, so it is already gone if the save fails.
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            try
            {
                xlbook.Save(savefile.FileName);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Saves the list grid's column widths under "c_c_depoisl" after every column resize.
        /// gr1haz reads them back under the same key.
        /// </summary>
        private void c1FlexGrid1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_depoisl");
        }
        /// <summary>
        /// Builds a print preview of c1FlexGrid1 using the default "depoislemliste" print setup.
        /// Order matters: read settings, build header, build table, assign the document, then hide
        /// the list panel and show the preview.
        /// </summary>
        private void button_hare_yazdir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            yazdirmenu = 1;

            // Print settings come from tt_base0.mdf, not from the company file that sorgu uses.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable yazdirayardt = new DataTable();

            SqlDataAdapter yazdirayarda;
            string yazdirayar = "depoislemliste";
            // Only the row marked varsayilan = 'e' for this setup name is read. Rows[0] below
            // needs at least one such row to exist.
            yazdirayarda = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + yazdirayar + "' and varsayilan='e'", baglanti);
            yazdirayarda.Fill(yazdirayardt);

            // Each row of this array describes one printed column: [i,0] is the grid column name,
            // [i,1] its 1-based position, [i,2] its width in millimetres.
            string[,] sutunbilgidizi = Zalsatia.yazdirAyarVeriDiziyeAt(yazdirayardt.Rows[0]["sutunbilgi"].ToString());
            int sayfagenAyar = Convert.ToInt32(yazdirayardt.Rows[0]["sayfagen"]);
            decimal solkenarbosAyar = Convert.ToDecimal(yazdirayardt.Rows[0]["solkenarbos"]);
            decimal sagkenarbosAyar = Convert.ToDecimal(yazdirayardt.Rows[0]["sagkenarbos"]);
            decimal ustkenarbosAyar = Convert.ToDecimal(yazdirayardt.Rows[0]["ustkenarbos"]);
            decimal altkenarbosAyar = Convert.ToDecimal(yazdirayardt.Rows[0]["altkenarbos"]);
            string fontadiAyar = yazdirayardt.Rows[0]["fontadi"].ToString(); ;
            int fontboyAyar = Convert.ToInt32(yazdirayardt.Rows[0]["fontboy"]);
            string antetyazAyar = yazdirayardt.Rows[0]["antetyaz"].ToString();
            string antetyazsayfaAyar = yazdirayardt.Rows[0]["antetyazsayfa"].ToString();
            string sayfanoAyar = yazdirayardt.Rows[0]["sayfano"].ToString();
            string baslikyazsayfaAyar = yazdirayardt.Rows[0]["baslikyazsayfa"].ToString();
            string toplamyazAyar = yazdirayardt.Rows[0]["toplamyaz"].ToString();
            string cizgiAyar = yazdirayardt.Rows[0]["cizgi"].ToString();

            yazdirayardt.Dispose();
            yazdirayarda.Dispose();
            baglanti.Close();

            progressBar1.Minimum = 0;
            // One progress step per printed column plus one for the final assembly. With 5 columns
            // the maximum is 6, and after the second column the label shows (int)(2 / 6 * 100) =
            // "%33".
            progressBar1.Maximum = sutunbilgidizi.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            C1PrintDocument printdc = new C1PrintDocument();

            // Page size, margins, letterhead and page numbers are set on the document from the
            // settings before any body content is added.
            Zalsatia.antetYazdir(printdc, sayfagenAyar, solkenarbosAyar, sagkenarbosAyar, ustkenarbosAyar, altkenarbosAyar, antetyazAyar, antetyazsayfaAyar, sayfanoAyar);

            // A one-row, three-cell title band: date and time on the left, the title centred, and
            // an empty right cell. The outer cells are each fixed at 30 mm, so the title stays
            // centred on the page.
            RenderTable tabloyazi = new RenderTable();
            tabloyazi.Style.Padding.Top = new C1.C1Preview.Unit(110, C1.C1Preview.UnitTypeEnum.Twip);
            tabloyazi.Style.Padding.Bottom = new C1.C1Preview.Unit(80, C1.C1Preview.UnitTypeEnum.Twip);

            RenderText printtext = new RenderText();
            printtext.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            tabloyazi.Cells[0, 0].RenderObject = printtext;
            tabloyazi.Cells[0, 0].Style.Font = new System.Drawing.Font("Arial", 9);
            tabloyazi.Cells[0, 0].Style.TextAlignVert = AlignVertEnum.Bottom;
            tabloyazi.Cols[0].Width = new C1.C1Preview.Unit(30, C1.C1Preview.UnitTypeEnum.Millimeter);

            printtext = new RenderText();
            printtext.Text = Zalsatia.dil.Get("Yazdır", "depoislemlistesi");
            tabloyazi.Cells[0, 1].RenderObject = printtext;
            tabloyazi.Cells[0, 1].Style.Font = new System.Drawing.Font(fontadiAyar, 12, System.Drawing.FontStyle.Bold);
            tabloyazi.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;

            printtext = new RenderText();
            printtext.Text = "";
            tabloyazi.Cells[0, 2].RenderObject = printtext;
            tabloyazi.Cells[0, 2].Style.Font = new System.Drawing.Font("Arial", 9);
            tabloyazi.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Bottom;
            tabloyazi.Cols[2].Width = new C1.C1Preview.Unit(30, C1.C1Preview.UnitTypeEnum.Millimeter);

            printdc.Body.Children.Add(tabloyazi);

            printtext = new RenderText();
            printtext.Style.Font = new System.Drawing.Font("Arial", 9);
            printtext.Style.TextAlignHorz = AlignHorzEnum.Left;
            // The negative top padding pulls the date-range line up toward the title band, whose
            // 80-twip bottom padding would otherwise leave a gap.
            printtext.Style.Padding.Top = new C1.C1Preview.Unit(-80, C1.C1Preview.UnitTypeEnum.Twip);
            printtext.Style.Padding.Bottom = new C1.C1Preview.Unit(110, C1.C1Preview.UnitTypeEnum.Twip);
            string tarihaciklama = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            if (checkBox1.Checked)
                tarihaciklama = tarihaciklama + dateTimePicker2.Value.ToShortDateString() + " - " + dateTimePicker3.Value.ToShortDateString();
            else
                tarihaciklama += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            printtext.Text = tarihaciklama;
            printdc.Body.Children.Add(printtext);

            RenderTable tablo = new RenderTable();
            tablo.Style.Font = new System.Drawing.Font(fontadiAyar, fontboyAyar);
            tablo.CellStyle.Padding.Right = new C1.C1Preview.Unit(70, C1.C1Preview.UnitTypeEnum.Twip);
            RenderText yazicell = new RenderText();

            // Each configured column becomes a table column at position sutunsira - 1. The caption
            // goes in row 0 and grid rows 1..n go in table rows 1..n. Columns not listed in the
            // settings are not printed, and the order follows sutunsira, not the grid order.
            for (int i = 0; i < sutunbilgidizi.GetLength(0); i++)
            {
                string sutunadi = sutunbilgidizi[i, 0];
                int sutunsira = Convert.ToInt32(sutunbilgidizi[i, 1]);
                decimal sutungenislik = Convert.ToDecimal(sutunbilgidizi[i, 2]);

                yazicell = new RenderText(Zalsatia.sutunAdiGetirDepoIslem(sutunadi));

                tablo.Cells[0, sutunsira - 1].RenderObject = yazicell;

                // Cells are read by column name, so every name in the settings must exist as a
                // column of c1FlexGrid1.
                for (int j = 1; j < c1FlexGrid1.Rows.Count; j++)
                {
                    string deger = c1FlexGrid1[j, sutunadi].ToString();
                    if (sutunadi == "tarih")
                    {
                        if (deger != "") deger = Convert.ToDateTime(deger).ToShortDateString();
                    }

                    yazicell = new RenderText(deger);
                    // A value of "e" in the line setting draws a rule under every data cell.
                    if (cizgiAyar == "e")
                        yazicell.Style.Borders.Bottom = LineDef.Default;
                    tablo.Cells[j, sutunsira - 1].RenderObject = yazicell;
                }

                // The width in millimetres is converted to twips and then reduced by 70 twips.
                // This offsets the 70-twip right padding that every cell gets, so the column keeps
                // its configured outer width.
                tablo.Cols[sutunsira - 1].Width = new C1.C1Preview.Unit(Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(sutungenislik), "70tw"));
                progressBar1.Value++;
                progressBar1.Refresh();
                label_progbar.Text = "%" + (((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString());
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }

            // When baslikyazsayfa is "t", row 0 becomes the page header and is repeated at the top
            // of each printed page.
            if (baslikyazsayfaAyar == "t")
                tablo.RowGroups[0, 1].PageHeader = true;

            tablo.Rows[0].Style.FontBold = true;
            tablo.Rows[0].Style.Borders.Top = LineDef.Default;
            tablo.Rows[0].Style.Borders.Bottom = LineDef.Default;
            tablo.Rows[0].Style.TextAlignVert = AlignVertEnum.Center;
            tablo.Rows[0].CellStyle.Padding.Top = new C1.C1Preview.Unit("15tw");
            // Extra top padding on the first data row separates it from the bordered header row.
            tablo.Rows[1].CellStyle.Padding.Top = new C1.C1Preview.Unit("70tw");

            printdc.Body.Children.Add(tablo);

            // The final progress step, which brings the bar to its maximum once the table is in
            // the document.
            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text = "%" + (((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString());
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();

            c1PrintPreviewControl1.Document = printdc;

            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            // The preview panel covers the list panel. yazdirmenu = 1 tells button_priview_Click
            // to bring the list back.
            groupBoxs1.Visible = false;
            groupBox_priview.Visible = true;

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Closes the preview and shows the panel that yazdirmenu says opened it. With any other
        /// value, no panel is made visible.
        /// </summary>
        private void button_priview_Click(object sender, EventArgs e)
        {
            groupBox_priview.Visible = false;
            if (yazdirmenu == 1)
                groupBoxs1.Visible = true;
            if (yazdirmenu == 2)
                groupBoxs2.Visible = true;
        }
        /// <summary>
        /// Passes the hovered grid to gridSatirSayisiGoster. The handler works for whichever grid
        /// raises the event.
        /// </summary>
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        private void button_rap_goster_Click(object sender, System.EventArgs e)
        {
            sorgu();
        }
        /// <summary>
        /// Enables the inspect button only for data rows above the caption row. Selection changes
        /// raised while the grid is not the active control are ignored, so setting Row from code,
        /// as sorgu does, does not re-enable the button.
        /// </summary>
        private void c1FlexGrid1_SelChange(object sender, System.EventArgs e)
        {
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGrid1")
                return;

            try
            {
                if (c1FlexGrid1.Row > 0)
                {
                    button_incele.Enabled = true;
                }
                else
                {
                    button_incele.Enabled = false;
                }
            }
            catch
            {
                button_incele.Enabled = false;
            }
        }

        /// <summary>
        /// Order matters: sorguisl uses c1FlexGrid1.Row before the labels are filled. The panels
        /// are swapped only after both steps succeed.
        /// </summary>
        private void button_incele_Click(object sender, EventArgs e)
        {
            sorguisl();
            // The transfer date is parsed with the current culture and shown in short form. The
            // detail print and Excel export later reuse these label texts.
            labeli_tarih_deg.Text = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString()).ToShortDateString();
            labeli_aciklama_deg.Text = c1FlexGrid1[c1FlexGrid1.Row, "aciklama"].ToString();
            labeli_cik_yap_depo_deg.Text = c1FlexGrid1[c1FlexGrid1.Row, "cikisdepo"].ToString();
            labeli_gir_yap_depo_deg.Text = c1FlexGrid1[c1FlexGrid1.Row, "girisdepo"].ToString();
            groupBoxs1.Visible = false;
            groupBoxs2.Visible = true;
        }

        /// <summary>
        /// Returns from the detail panel to the list without re-running the query, so the list
        /// keeps its rows and selection.
        /// </summary>
        private void button_isl_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxs2.Visible = false;
            groupBoxs1.Visible = true;
        }

        /// <summary>
        /// Saves c1FlexGrid2 widths under "c_c_depokulurun", the key gr2haz reads from.
        /// </summary>
        private void c1FlexGrid2_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid2, "c_c_depokulurun");
        }
        /// <summary>
        /// Prints the detail grid c1FlexGrid2 the same way button_hare_yazdir_Click prints the
        /// list. The differences are the "rapordeposev" setup, four header lines taken from the
        /// detail panel labels, and quantity formatting.
        /// </summary>
        private void button_isl_yazdir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // A value of 2 makes closing the preview return to the detail panel.
            yazdirmenu = 2;

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable yazdirayardt = new DataTable();

            SqlDataAdapter yazdirayarda;
            string yazdirayar = "rapordeposev";
            yazdirayarda = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + yazdirayar + "' and varsayilan='e'", baglanti);
            yazdirayarda.Fill(yazdirayardt);

            string[,] sutunbilgidizi = Zalsatia.yazdirAyarVeriDiziyeAt(yazdirayardt.Rows[0]["sutunbilgi"].ToString());
            int sayfagenAyar = Convert.ToInt32(yazdirayardt.Rows[0]["sayfagen"]);
            decimal solkenarbosAyar = Convert.ToDecimal(yazdirayardt.Rows[0]["solkenarbos"]);
            decimal sagkenarbosAyar = Convert.ToDecimal(yazdirayardt.Rows[0]["sagkenarbos"]);
            decimal ustkenarbosAyar = Convert.ToDecimal(yazdirayardt.Rows[0]["ustkenarbos"]);
            decimal altkenarbosAyar = Convert.ToDecimal(yazdirayardt.Rows[0]["altkenarbos"]);
            string fontadiAyar = yazdirayardt.Rows[0]["fontadi"].ToString(); ;
            int fontboyAyar = Convert.ToInt32(yazdirayardt.Rows[0]["fontboy"]);
            string antetyazAyar = yazdirayardt.Rows[0]["antetyaz"].ToString();
            string antetyazsayfaAyar = yazdirayardt.Rows[0]["antetyazsayfa"].ToString();
            string sayfanoAyar = yazdirayardt.Rows[0]["sayfano"].ToString();
            string baslikyazsayfaAyar = yazdirayardt.Rows[0]["baslikyazsayfa"].ToString();
            string toplamyazAyar = yazdirayardt.Rows[0]["toplamyaz"].ToString();
            string cizgiAyar = yazdirayardt.Rows[0]["cizgi"].ToString();

            yazdirayardt.Dispose();
            yazdirayarda.Dispose();
            baglanti.Close();

            progressBar1.Minimum = 0;
            progressBar1.Maximum = sutunbilgidizi.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            C1PrintDocument printdc = new C1PrintDocument();

            Zalsatia.antetYazdir(printdc, sayfagenAyar, solkenarbosAyar, sagkenarbosAyar, ustkenarbosAyar, altkenarbosAyar, antetyazAyar, antetyazsayfaAyar, sayfanoAyar);

            RenderTable tabloyazi = new RenderTable();
            tabloyazi.Style.Padding.Top = new C1.C1Preview.Unit(110, C1.C1Preview.UnitTypeEnum.Twip);
            tabloyazi.Style.Padding.Bottom = new C1.C1Preview.Unit(80, C1.C1Preview.UnitTypeEnum.Twip);

            RenderText printtext = new RenderText();
            // The left title cell shows the transfer date from the detail labels instead of the
            // print time.
            printtext.Text = labeli_tarih.Text + " " + labeli_tarih_deg.Text;
            tabloyazi.Cells[0, 0].RenderObject = printtext;
            tabloyazi.Cells[0, 0].Style.Font = new System.Drawing.Font("Arial", 9);
            tabloyazi.Cells[0, 0].Style.TextAlignVert = AlignVertEnum.Bottom;
            tabloyazi.Cols[0].Width = new C1.C1Preview.Unit(30, C1.C1Preview.UnitTypeEnum.Millimeter);

            printtext = new RenderText();
            printtext.Text = Zalsatia.dil.Get("Yazdır", "rapordeposev");
            tabloyazi.Cells[0, 1].RenderObject = printtext;
            tabloyazi.Cells[0, 1].Style.Font = new System.Drawing.Font(fontadiAyar, 12, System.Drawing.FontStyle.Bold);
            tabloyazi.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;

            printtext = new RenderText();
            printtext.Text = "";
            tabloyazi.Cells[0, 2].RenderObject = printtext;
            tabloyazi.Cells[0, 2].Style.Font = new System.Drawing.Font("Arial", 9);
            tabloyazi.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Bottom;
            tabloyazi.Cols[2].Width = new C1.C1Preview.Unit(30, C1.C1Preview.UnitTypeEnum.Millimeter);

            printdc.Body.Children.Add(tabloyazi);

            printtext = new RenderText();
            printtext.Style.Font = new System.Drawing.Font("Arial", 9);
            printtext.Style.TextAlignHorz = AlignHorzEnum.Left;
            printtext.Style.Padding.Top = new C1.C1Preview.Unit(-80, C1.C1Preview.UnitTypeEnum.Twip);
            printtext.Style.Padding.Bottom = new C1.C1Preview.Unit(110, C1.C1Preview.UnitTypeEnum.Twip);
            // Description, issuing depot and receiving depot each get their own line. Each line
            // uses the same negative top padding, which tightens the spacing between them.
            printtext.Text = labeli_aciklama.Text + " " + labeli_aciklama_deg.Text;
            printdc.Body.Children.Add(printtext);

            printtext = new RenderText();
            printtext.Style.Font = new System.Drawing.Font("Arial", 9);
            printtext.Style.TextAlignHorz = AlignHorzEnum.Left;
            printtext.Style.Padding.Top = new C1.C1Preview.Unit(-80, C1.C1Preview.UnitTypeEnum.Twip);
            printtext.Style.Padding.Bottom = new C1.C1Preview.Unit(110, C1.C1Preview.UnitTypeEnum.Twip);
            printtext.Text = labeli_cik_yap_depo.Text + " " + labeli_cik_yap_depo_deg.Text;
            printdc.Body.Children.Add(printtext);

            printtext = new RenderText();
            printtext.Style.Font = new System.Drawing.Font("Arial", 9);
            printtext.Style.TextAlignHorz = AlignHorzEnum.Left;
            printtext.Style.Padding.Top = new C1.C1Preview.Unit(-80, C1.C1Preview.UnitTypeEnum.Twip);
            printtext.Style.Padding.Bottom = new C1.C1Preview.Unit(110, C1.C1Preview.UnitTypeEnum.Twip);
            printtext.Text = labeli_gir_yap_depo.Text + " " + labeli_gir_yap_depo_deg.Text;
            printdc.Body.Children.Add(printtext);

            RenderTable tablo = new RenderTable();
            tablo.Style.Font = new System.Drawing.Font(fontadiAyar, fontboyAyar);
            tablo.CellStyle.Padding.Right = new C1.C1Preview.Unit(70, C1.C1Preview.UnitTypeEnum.Twip);
            RenderText yazicell = new RenderText();

            for (int i = 0; i < sutunbilgidizi.GetLength(0); i++)
            {
                string sutunadi = sutunbilgidizi[i, 0];
                int sutunsira = Convert.ToInt32(sutunbilgidizi[i, 1]);
                decimal sutungenislik = Convert.ToDecimal(sutunbilgidizi[i, 2]);

                // Captions come from sutunAdiGetirRaporDepoSev, which is the detail view's own
                // column-name lookup. The list print uses sutunAdiGetirDepoIslem instead.
                yazicell = new RenderText(Zalsatia.sutunAdiGetirRaporDepoSev(sutunadi));

                tablo.Cells[0, sutunsira - 1].RenderObject = yazicell;

                for (int j = 1; j < c1FlexGrid2.Rows.Count; j++)
                {
                    string deger = c1FlexGrid2[j, sutunadi].ToString();
                    // Non-empty quantities are reformatted by stringMiktarFormatla. The whole
                    // quantity column is right-aligned below.
                    if (sutunadi == "miktar")
                    {
                        if (deger != "") deger = Zalsatia.stringMiktarFormatla(deger);
                    }

                    yazicell = new RenderText(deger);
                    if (cizgiAyar == "e")
                        yazicell.Style.Borders.Bottom = LineDef.Default;
                    tablo.Cells[j, sutunsira - 1].RenderObject = yazicell;
                }

                tablo.Cols[sutunsira - 1].Width = new C1.C1Preview.Unit(Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(sutungenislik), "70tw"));
                if (sutunadi == "miktar")
                    tablo.Cols[sutunsira - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                progressBar1.Value++;
                progressBar1.Refresh();
                label_progbar.Text = "%" + (((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString());
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }

            if (baslikyazsayfaAyar == "t")
                tablo.RowGroups[0, 1].PageHeader = true;

            tablo.Rows[0].Style.FontBold = true;
            tablo.Rows[0].Style.Borders.Top = LineDef.Default;
            tablo.Rows[0].Style.Borders.Bottom = LineDef.Default;
            tablo.Rows[0].Style.TextAlignVert = AlignVertEnum.Center;
            tablo.Rows[0].CellStyle.Padding.Top = new C1.C1Preview.Unit("15tw");
            tablo.Rows[1].CellStyle.Padding.Top = new C1.C1Preview.Unit("70tw");

            printdc.Body.Children.Add(tablo);

            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text = "%" + (((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString());
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();

            c1PrintPreviewControl1.Document = printdc;

            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            // yazdirmenu is already 2, so closing the preview shows the detail panel again.
            groupBoxs2.Visible = false;
            groupBox_priview.Visible = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// A double-click opens the detail view only when the inspect button is enabled and the
        /// pointer is over a data row. MouseRow 0 is the caption row and -1 is outside the rows.
        /// </summary>
        private void c1FlexGrid1_DoubleClick(object sender, System.EventArgs e)
        {
            if (button_incele.Enabled && c1FlexGrid1.MouseRow > 0)
            {
                button_incele_Click(sender, e);
            }
        }

        /// <summary>
        /// Exports c1FlexGrid2 to an .xls file. Sheet row 0 holds the title and rows 2-5 hold the
        /// date, description and both depots, taken from the detail labels. The grid starts at row
        /// 7. Only visible columns are written, packed left.
        /// </summary>
        private void button_isl_excel_Click(object sender, EventArgs e)
        {
            SaveFileDialog savefile = new SaveFileDialog();
            savefile.Filter = "Excel file (*.xls)|*.xls";
            savefile.OverwritePrompt = true;
            savefile.RestoreDirectory = true;
            DialogResult dialogresult = savefile.ShowDialog();
            if (!(dialogresult == DialogResult.OK))
                return;

            Cursor.Current = Cursors.WaitCursor;

            progressBar1.Minimum = 0;
            // One progress step per grid row including the caption row, as in the list export.
            progressBar1.Maximum = c1FlexGrid2.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            C1XLBook xlbook = new C1XLBook();
            XLSheet xlsheet = xlbook.Sheets[0];

            XLStyle baslikstil = new XLStyle(xlbook);
            baslikstil.Font = new System.Drawing.Font(xlbook.DefaultFont.Name, xlbook.DefaultFont.Size, System.Drawing.FontStyle.Bold);

            XLStyle cellcentre = new XLStyle(xlbook);
            cellcentre.AlignHorz = C1.C1Excel.XLAlignHorzEnum.Center;
            cellcentre.Font = new System.Drawing.Font(xlbook.DefaultFont.Name, xlbook.DefaultFont.Size, System.Drawing.FontStyle.Bold);

            xlsheet[0, 0].Value = Zalsatia.dil.Get("Yazdır", "rapordeposev");
            xlsheet[0, 0].Style = baslikstil;

            xlsheet[2, 0].Value = labeli_tarih.Text + " " + labeli_tarih_deg.Text;
            xlsheet[2, 0].Style = baslikstil;

            xlsheet[3, 0].Value = labeli_aciklama.Text + " " + labeli_aciklama_deg.Text;
            xlsheet[3, 0].Style = baslikstil;

            xlsheet[4, 0].Value = labeli_cik_yap_depo.Text + " " + labeli_cik_yap_depo_deg.Text;
            xlsheet[4, 0].Style = baslikstil;

            xlsheet[5, 0].Value = labeli_gir_yap_depo.Text + " " + labeli_gir_yap_depo_deg.Text;
            xlsheet[5, 0].Style = baslikstil;

            // k becomes 7 before the loop, leaving sheet rows 1 and 6 empty.
            int k = 6;

            k++;
            for (int i = 0; i < c1FlexGrid2.Rows.Count; i++)
            {
                int j = 0, j2 = 0;
                for (; j2 < c1FlexGrid2.Cols.Count; j2++)
                {
                    if (c1FlexGrid2.Cols[j2].Visible)
                    {
                        if (c1FlexGrid2[i, j2] != null)
                            xlsheet[k, j].Value = c1FlexGrid2[i, j2].ToString();
                        // Quantities in data rows are stored as decimals parsed with the current
                        // culture, so the sheet holds numbers instead of the text written just
                        // above.
                        if (c1FlexGrid2.Cols[j2].Name == "miktar" && i != 0)
                        {
                            if (c1FlexGrid2[i, j2].ToString() != "")
                            {
                                xlsheet[k, j].Value = Convert.ToDecimal(c1FlexGrid2[i, j2].ToString());
                            }
                        }
                        if (i == 0)
                        {
                            xlsheet[k, j].Style = cellcentre;
                        }
                        j++;
                    }
                }
                k++;

                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                progressBar1.Value++;
                label_progbar.Text = "%" + (((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString());
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }
            }

            // The progress box is hidden before saving, so it is already gone if the save fails.
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            try
            {
                xlbook.Save(savefile.FileName);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// When sirurunkod is "n", sorting c1FlexGrid2 is handed to sayisalsiralaIslem2 with the
        /// sort event and the same kodno and sayisalsirala names that sorguisl passed to
        /// sayisalsiralaIslem1. Under any other setting the grid's own sort runs.
        /// </summary>
        private void c1FlexGrid2_BeforeSort(object sender, SortColEventArgs e)
        {
            if (Ayar.sirurunkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGrid2, e, "kodno", "sayisalsirala");
            }
        }
    }
}
