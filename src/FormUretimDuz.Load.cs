/*
 * Sets up the production edit form's two C1FlexGrid grids, c1FlexGridus1 and c1FlexGrid1, and the
 * controls around them. Each grid gets localized header captions, hidden image and id columns,
 * price formats and permission-based column hiding. The form then shows the selected row's up to
 * five image paths in picture boxes, and colours inactive rows of c1FlexGrid1 with a style created
 * at load. The load handler runs first: it builds tab pages, creates that style, fills the filter
 * combo boxes while the shared sorguyap field is false, and disables price controls for users
 * without the right. The text-change handlers then re-run sorgu as the user types.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormUretimDuz : Form
    {
        /// <summary>
        /// Prepares c1FlexGridus1. It writes localized captions into header row 0 using keys
        /// prefixed "grus1_" and hides the image, uretim and id columns. It formats the four price
        /// columns with "N" plus the configured decimal count. Then it applies quantity formatting
        /// and the stored column layout under the keys "c_c_urun" and "c_c_urun1".
        /// </summary>
        private void grus1haz()
        {
            // Cells are addressed by column name, so the captions follow the columns even if their
            // order changes; row 0 is the header row.
            this.c1FlexGridus1[0, "kodno"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_kodno");
            this.c1FlexGridus1[0, "adi"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_adi");
            this.c1FlexGridus1[0, "miktar"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_miktar");
            this.c1FlexGridus1[0, "olcu"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_olcu");
            this.c1FlexGridus1[0, "kdv"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_kdv");
            this.c1FlexGridus1[0, "barkodno"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_barkodno");
            this.c1FlexGridus1[0, "grubu"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_grubu");

            this.c1FlexGridus1[0, "fiyat1"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_fiyat1");
            this.c1FlexGridus1[0, "fiyat1pt"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_fiyat1pt");
            this.c1FlexGridus1[0, "fiyat1kd"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_fiyat1kd");

            this.c1FlexGridus1[0, "fiyat2"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_fiyat2");
            this.c1FlexGridus1[0, "fiyat2pt"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_fiyat2pt");
            this.c1FlexGridus1[0, "fiyat2kd"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_fiyat2kd");

            this.c1FlexGridus1[0, "fiyat3"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_fiyat3");
            this.c1FlexGridus1[0, "fiyat3pt"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_fiyat3pt");
            this.c1FlexGridus1[0, "fiyat3kd"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_fiyat3kd");

            this.c1FlexGridus1[0, "fiyat4"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_fiyat4");
            this.c1FlexGridus1[0, "fiyat4pt"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_fiyat4pt");
            this.c1FlexGridus1[0, "fiyat4kd"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_fiyat4kd");

            this.c1FlexGridus1[0, "eumiktar"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_eumiktar");

            this.c1FlexGridus1[0, "ozellik1"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_ozellik1");
            this.c1FlexGridus1[0, "ozellik2"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_ozellik2");
            this.c1FlexGridus1[0, "ozellik3"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_ozellik3");
            this.c1FlexGridus1[0, "ozellik4"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_ozellik4");
            this.c1FlexGridus1[0, "ozellik5"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "grus1_ozellik5");

            // The Fixed style covers the header cells, so the smaller centred font applies only to
            // captions, not to data rows.
            this.c1FlexGridus1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            this.c1FlexGridus1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            c1FlexGridus1.Cols["resim1"].Visible = false;
            c1FlexGridus1.Cols["resim2"].Visible = false;
            c1FlexGridus1.Cols["resim3"].Visible = false;
            c1FlexGridus1.Cols["resim4"].Visible = false;
            c1FlexGridus1.Cols["resim5"].Visible = false;
            c1FlexGridus1.Cols["uretim"].Visible = false;
            c1FlexGridus1.Cols["id"].Visible = false;
            // The numeric sort column stays visible unless the sirurunkod setting is "n".
            if (Ayar.sirurunkod == "n") c1FlexGridus1.Cols["sayisalsirala"].Visible = false;

            // The format string is built from the setting, so a paraOndalikBasamak of 2 gives "N2"
            // and 1234.5 displays with two decimals and group separators, for example 1,234.50
            // depending on culture.
            this.c1FlexGridus1.Cols["fiyat1"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            this.c1FlexGridus1.Cols["fiyat2"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            this.c1FlexGridus1.Cols["fiyat3"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            this.c1FlexGridus1.Cols["fiyat4"].Format = "N" + Ayar.paraOndalikBasamak.ToString();

            
            // Without user right 66, only the first price and its currency and VAT-mode columns
            // are hidden; prices 2 to 4 stay visible.
            if (!Zalsatia.kullaniciyetki[66])
            {
                c1FlexGridus1.Cols["fiyat1"].Visible = false;
                c1FlexGridus1.Cols["fiyat1pt"].Visible = false;
                c1FlexGridus1.Cols["fiyat1kd"].Visible = false;
            }

            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar");

            Zalsatia.gridsutunolcuoku(c1FlexGridus1, "c_c_urun");
            Zalsatia.gridsutunyeroku(c1FlexGridus1, "c_c_urun1");
        }
        /// <summary>
        /// Prepares c1FlexGrid1 in the same way as grus1haz, with these differences: it uses "gr1_"
        /// caption keys, has no fiyat1 columns, and adds an aktif caption. It takes its sort-column
        /// visibility from siruretkod and uses "c_c_urun2" as its layout key. It ends by
        /// recolouring rows, so the colouring is applied again after every layout pass.
        /// </summary>
        private void gr1haz()
        {
            this.c1FlexGrid1[0, "kodno"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_kodno");
            this.c1FlexGrid1[0, "adi"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_adi");
            this.c1FlexGrid1[0, "miktar"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_miktar");
            this.c1FlexGrid1[0, "olcu"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_olcu");
            this.c1FlexGrid1[0, "kdv"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_kdv");
            this.c1FlexGrid1[0, "barkodno"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_barkodno");
            this.c1FlexGrid1[0, "grubu"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_grubu");

            this.c1FlexGrid1[0, "fiyat2"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_fiyat2");
            this.c1FlexGrid1[0, "fiyat2pt"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_fiyat2pt");
            this.c1FlexGrid1[0, "fiyat2kd"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_fiyat2kd");

            this.c1FlexGrid1[0, "fiyat3"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_fiyat3");
            this.c1FlexGrid1[0, "fiyat3pt"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_fiyat3pt");
            this.c1FlexGrid1[0, "fiyat3kd"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_fiyat3kd");

            this.c1FlexGrid1[0, "fiyat4"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_fiyat4");
            this.c1FlexGrid1[0, "fiyat4pt"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_fiyat4pt");
            this.c1FlexGrid1[0, "fiyat4kd"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_fiyat4kd");

            this.c1FlexGrid1[0, "eumiktar"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_eumiktar");

            this.c1FlexGrid1[0, "ozellik1"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_ozellik1");
            this.c1FlexGrid1[0, "ozellik2"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_ozellik2");
            this.c1FlexGrid1[0, "ozellik3"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_ozellik3");
            this.c1FlexGrid1[0, "ozellik4"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_ozellik4");
            this.c1FlexGrid1[0, "ozellik5"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_ozellik5");

            this.c1FlexGrid1[0, "aktif"] = Zalsatia.dil.Get("FormUretimDuz_Grid", "gr1_aktif");

            this.c1FlexGrid1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            this.c1FlexGrid1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            c1FlexGrid1.Cols["resim1"].Visible = false;
            c1FlexGrid1.Cols["resim2"].Visible = false;
            c1FlexGrid1.Cols["resim3"].Visible = false;
            c1FlexGrid1.Cols["resim4"].Visible = false;
            c1FlexGrid1.Cols["resim5"].Visible = false;
            c1FlexGrid1.Cols["uretim"].Visible = false;
            c1FlexGrid1.Cols["id"].Visible = false;
            if (Ayar.siruretkod == "n") c1FlexGrid1.Cols["sayisalsirala"].Visible = false;

            this.c1FlexGrid1.Cols["fiyat2"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            this.c1FlexGrid1.Cols["fiyat3"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            this.c1FlexGrid1.Cols["fiyat4"].Format = "N" + Ayar.paraOndalikBasamak.ToString();

            Zalsatia.gridMiktarFormatla2(c1FlexGrid1, "miktar");

            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_urun");
            Zalsatia.gridsutunyeroku(c1FlexGrid1, "c_c_urun2");

            // Runs last so inactive rows are coloured after the column setup.
            gr1renk();
        }
        /// <summary>
        /// Colours inactive rows of c1FlexGrid1 with the "kırmızı" style that gridStilYukle adds,
        /// so that style must exist before this runs.
        /// </summary>
        private void gr1renk()
        {
            // Starts at 1 to skip the header row; Rows.Count includes that header, so a grid with
            // only the header does nothing.
            for (int k1 = 1; k1 < this.c1FlexGrid1.Rows.Count; k1++)
            {
                // Clearing the style first lets a row that has become active lose its red colour;
                // without this, old colouring would persist across refreshes.
                this.c1FlexGrid1.Rows[k1].Style = null;

                // The check compares display text, not a code: it matches the localized passive
                // label stored under the FormUrunDuz_Combo section.
                if (this.c1FlexGrid1[k1, "aktif"].ToString() == Zalsatia.dil.Get("FormUrunDuz_Combo", "aktifpasif_pasif"))
                {
                    this.c1FlexGrid1.Rows[k1].Style = this.c1FlexGrid1.Styles["kırmızı"];
                }
            }
        }
        /// <summary>
        /// Shows the images of the selected c1FlexGrid1 row in the five small picture boxes.
        /// </summary>
        private void gr1resimgoster()
        {
            // The boxes are cleared first, so a row with fewer images, or a hidden image panel,
            // leaves no stale pictures behind.
            pictureBoxs1.Image = null;
            pictureBoxs2.Image = null;
            pictureBoxs3.Image = null;
            pictureBoxs4.Image = null;
            pictureBoxs5.Image = null;

            try
            {
                // Images load only while the image panel is shown and a data row is selected; Row
                // 0 is the header, and a negative Row means no selection.
                if (groupBox2.Visible && this.c1FlexGrid1.Row > 0)
                {
                    // Each column has its own try, so a failure reading or loading one image does
                    // not stop the other four; an empty path leaves that box blank.
                    try { if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "resim1"].ToString() != "") { pictureBoxs1.ImageLocation = this.c1FlexGrid1[this.c1FlexGrid1.Row, "resim1"].ToString(); } } catch { }
                    try { if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "resim2"].ToString() != "") { pictureBoxs2.ImageLocation = this.c1FlexGrid1[this.c1FlexGrid1.Row, "resim2"].ToString(); } } catch { }
                    try { if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "resim3"].ToString() != "") { pictureBoxs3.ImageLocation = this.c1FlexGrid1[this.c1FlexGrid1.Row, "resim3"].ToString(); } } catch { }
                    try { if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "resim4"].ToString() != "") { pictureBoxs4.ImageLocation = this.c1FlexGrid1[this.c1FlexGrid1.Row, "resim4"].ToString(); } } catch { }
                    try { if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "resim5"].ToString() != "") { pictureBoxs5.ImageLocation = this.c1FlexGrid1[this.c1FlexGrid1.Row, "resim5"].ToString(); } } catch { }
                }
            }
            catch { }
        }
        /// <summary>
        /// Same procedure as gr1resimgoster, but for c1FlexGridus1, using groupBoxus2 as the
        /// visibility gate and the pictureBox2s boxes.
        /// </summary>
        private void grus1resimgoster()
        {
            pictureBox2s1.Image = null;
            pictureBox2s2.Image = null;
            pictureBox2s3.Image = null;
            pictureBox2s4.Image = null;
            pictureBox2s5.Image = null;

            try
            {
                if (groupBoxus2.Visible && this.c1FlexGridus1.Row > 0)
                {
                    try { if (this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim1"].ToString() != "") { pictureBox2s1.ImageLocation = this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim1"].ToString(); } } catch { }
                    try { if (this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim2"].ToString() != "") { pictureBox2s2.ImageLocation = this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim2"].ToString(); } } catch { }
                    try { if (this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim3"].ToString() != "") { pictureBox2s3.ImageLocation = this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim3"].ToString(); } } catch { }
                    try { if (this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim4"].ToString() != "") { pictureBox2s4.ImageLocation = this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim4"].ToString(); } } catch { }
                    try { if (this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim5"].ToString() != "") { pictureBox2s5.ImageLocation = this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim5"].ToString(); } } catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Creates the "kırmızı" style on c1FlexGrid1 only, which gr1renk uses for inactive rows;
        /// it must run before any grid colouring.
        /// </summary>
        private void gridStilYukle()
        {
            //Uretim
            C1.Win.C1FlexGrid.CellStyle stilpasif = c1FlexGrid1.Styles.Add("kırmızı");
            // The setting holds a packed ARGB integer; for example, -65536 (0xFFFF0000) gives
            // opaque red. Convert.ToInt32 throws if the setting is not numeric.
            stilpasif.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_pasif));
            stilpasif.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_pasif2));
        }

        /// <summary>
        /// Clears the shared FormOnOff.FormUretimDuz flag when the form closes.
        /// </summary>
        private void FormUretimDuz_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormUretimDuz = false;
        }
        /// <summary>
        /// Load sequence: it hides the optional panels and builds the tab pages, creates the grid
        /// style before any query can colour rows, and lays out the controls. It runs an initial
        /// query only when configured to, fills the combo boxes, and applies permission limits. The
        /// wait cursor set here is restored at the end.
        /// </summary>
        private void FormUretimDuz_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "uretimduzenle");

            groupBoxBuyukResim.Visible = false;
            groupBox3.Visible = false;
            groupBoxus3.Visible = false;
            groupBoxus1.Visible = false;

            groupBoxfiydeg.Visible = false;
            groupBoxkdvdeg.Visible = false;
            groupBox_progbar.Visible = false;

            // Each tab page is bound to an existing panel by passing that panel's window handle as
            // an integer.
            axTabControl1.InsertItem(0, "1", panel1.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(1, "2", panel2.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(2, "3", panel3.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(3, "4", panel4.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(4, "5", panel5.Handle.ToInt32(), 0);

            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);

            // Must come before sorgu, because querying may lead to gr1renk, which needs this
            // style.
            gridStilYukle();

            groupBox1.Visible = false;
            // Positions the controls before the optional initial query fills the grids.
            konumlandir();
            // The initial product query runs on open only when the ara_urungel setting is true;
            // otherwise the grids stay empty until a search.
            if (Ayar.ara_urungel) sorgu();
            // The timer defers showing groupBox1 and focusing the first search box until its first
            // tick, after loading has finished.
            timer1.Enabled = true;
            Zalsatia.dil.loadFormObjects(this, "FormUretimDuz_Obje");

            // sorguyap is false while the filter combo boxes are filled and set back to true only
            // after all of them are loaded.
            sorguyap = false;



            Zalsatia.comboboxYukle(comboBoxs1, "urunler", "grubu");
            Zalsatia.comboboxYukle(comboBoxs2, "urunler", "ozellik1");
            Zalsatia.comboboxYukle(comboBoxs3, "urunler", "ozellik2");
            Zalsatia.comboboxYukle(comboBoxs4, "urunler", "ozellik3");
            Zalsatia.comboboxYukle(comboBoxs5, "urunler", "ozellik4");
            Zalsatia.comboboxYukle(comboBoxs6, "urunler", "ozellik5");

            // Order matters: all, active, passive. The default text is set to "all", so no active
            // filter applies at start.
            comboBoxs7.Items.Add(Zalsatia.dil.Get("FormUretimDuz_Combo", "aktifpasif_tümü").ToString());
            comboBoxs7.Items.Add(Zalsatia.dil.Get("FormUretimDuz_Combo", "aktifpasif_aktif").ToString());
            comboBoxs7.Items.Add(Zalsatia.dil.Get("FormUretimDuz_Combo", "aktifpasif_pasif").ToString());
            comboBoxs7.Text = Zalsatia.dil.Get("FormUretimDuz_Combo", "aktifpasif_tümü").ToString();


            // The second set of filter combos is filled from the same urunler columns as the first
            // set.
            Zalsatia.comboboxYukle(comboBox2s1, "urunler", "grubu");
            Zalsatia.comboboxYukle(comboBox2s2, "urunler", "ozellik1");
            Zalsatia.comboboxYukle(comboBox2s3, "urunler", "ozellik2");
            Zalsatia.comboboxYukle(comboBox2s4, "urunler", "ozellik3");
            Zalsatia.comboboxYukle(comboBox2s5, "urunler", "ozellik4");
            Zalsatia.comboboxYukle(comboBox2s6, "urunler", "ozellik5");



            sorguyap = true;

            // Price combos exist only for prices 2 to 4, matching the price columns kept in
            // c1FlexGrid1.
            Zalsatia.parabirimicomboboxYukle(comboBoxpt2);
            Zalsatia.parabirimicomboboxYukle(comboBoxpt3);
            Zalsatia.parabirimicomboboxYukle(comboBoxpt4);
            Zalsatia.kdvdahilhariccomboboxYukle(comboBoxkd2);
            Zalsatia.kdvdahilhariccomboboxYukle(comboBoxkd3);
            Zalsatia.kdvdahilhariccomboboxYukle(comboBoxkd4);

            // Without user right 45, the edit boxes and currency and VAT-mode combos for prices 2
            // to 4 are disabled, so those values cannot be changed.
            if (!Zalsatia.kullaniciyetki[45])
            {
                textBox6.Enabled = false;
                textBox7.Enabled = false;
                textBox8.Enabled = false;
                comboBoxpt2.Enabled = false;
                comboBoxpt3.Enabled = false;
                comboBoxpt4.Enabled = false;
                comboBoxkd2.Enabled = false;
                comboBoxkd3.Enabled = false;
                comboBoxkd4.Enabled = false;
            }
            // Filling the bulk price-change panel: which sales price to change and how (raise,
            // lower, or set equal). The first item of each is selected by default.
            this.comboBoxfd_fiyat.Items.Add(Zalsatia.dil.Get("Standart", "fiydeg_satfi1"));
            this.comboBoxfd_fiyat.Items.Add(Zalsatia.dil.Get("Standart", "fiydeg_satfi2"));
            this.comboBoxfd_fiyat.Items.Add(Zalsatia.dil.Get("Standart", "fiydeg_satfi3"));
            this.comboBoxfd_fiyat.Text = Zalsatia.dil.Get("Standart", "fiydeg_satfi1");
            this.comboBoxfd_tur.Items.Add(Zalsatia.dil.Get("Standart", "fiydeg_turartir"));
            this.comboBoxfd_tur.Items.Add(Zalsatia.dil.Get("Standart", "fiydeg_turazalt"));
            this.comboBoxfd_tur.Items.Add(Zalsatia.dil.Get("Standart", "fiydeg_turesitle"));
            this.comboBoxfd_tur.Text = Zalsatia.dil.Get("Standart", "fiydeg_turartir");
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Recomputes the control layout on every resize.
        /// </summary>
        private void FormUretimDuz_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }
        /// <summary>
        /// Runs once: it disables its own timer on the first tick, then shows the search group and
        /// puts focus in the first search box.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;
            textBoxs1.Focus();
        }

        /// <summary>
        /// Toggles the image panel and resizes the grid to make room for it. For example, a form
        /// 1000 pixels wide gives a grid width of 658 with the panel and 800 without. The images
        /// are then reloaded; when the panel is hidden, this only clears the boxes.
        /// </summary>
        private void check_resgos_CheckedChanged(object sender, EventArgs e)
        {
            if (check_resgos.Checked)
            {
                groupBox2.Visible = true;
                c1FlexGrid1.Width = this.Width - 342;
            }
            else
            {
                groupBox2.Visible = false;
                c1FlexGrid1.Width = this.Width - 200;
            }
            gr1resimgoster();
        }

        /// <summary>
        /// Live search: the query re-runs on each edit only when ara_yontem is "h"; with any other
        /// value these handlers do nothing.
        /// </summary>
        private void textBoxs1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        /// <summary>
        /// Same live-search rule as the first search box.
        /// </summary>
        private void textBoxs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        /// <summary>
        /// Same live-search rule as the first search box.
        /// </summary>
        private void textBoxs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        /// <summary>
        /// TextChanged also fires when a selection or the code changes the combo text, so each such
        /// change re-runs the query in live mode.
        /// </summary>
        private void comboBoxs1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        /// <summary>
        /// Same live-search rule, for the first property filter.
        /// </summary>
        private void comboBoxs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        /// <summary>
        /// Same live-search rule, for the second property filter.
        /// </summary>
        private void comboBoxs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        /// <summary>
        /// Same live-search rule, for the third property filter.
        /// </summary>
        private void comboBoxs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }
    }
}
