/*
 * Runs the product edit screen: a filtered product list with photo thumbnails, an edit panel for
 * one product, and an enlarged photo view, all as group boxes on one form that are shown or hidden
 * in turn. Load builds the tabs and the "kırmızı" grid style, fills the filter combos with
 * sorguyap off, and may run sorgu at once. sorgu binds the grid, and gr1haz and gr1renk then
 * label, hide and colour its columns. button_duzenle_Click reloads the chosen row by its hidden id
 * into the edit panel. button_menuden_cik_Click returns to the list and re-queries only when
 * Guncelle.urun no longer matches the value this form last saw.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormUrunDuz : Form
    {
        #region Degiskenler
        private IContainer components = null;
        /// <summary>
        /// Filter handlers may fire while the filter combos are filled; sorgu does nothing while false.
        /// </summary>
        private bool sorguyap = true;
        /// <summary>
        /// Leaving the edit panel re-queries the list only when this is set.
        /// </summary>
        private bool cikarkensorguyap = false;
        /// <summary>
        /// Which panel the enlarged-photo view returns to: 1 = list, 2 = edit panel.
        /// </summary>
        private byte picturemenu = 0;
        /// <summary>
        /// A copy of Guncelle.urun taken when the form is built, since field initializers run
        /// before the constructor body. button_menuden_cik_Click compares it with the live value to
        /// see whether product data changed while the edit panel was open.
        /// </summary>
        private int guncelle_urun = Guncelle.urun;
        /// <summary>
        /// Captured the same way from Guncelle.urun_tanimduz when the form is built.
        /// </summary>
        private int guncelle_urun_tanimduz = Guncelle.urun_tanimduz;
        #endregion

        public FormUrunDuz()
        {
            // Creates the controls. Tabs, combo items, styles and the first query are all set up
            // later, in FormUrunDuz_Load.
            InitializeComponent();
        }

        #region Standart Fonksiyon
        /// <summary>
        /// Lays out the panels from the form size, as the production edit screen does.
        /// </summary>
        private void konumlandir()
        {
            // Any exception during layout is swallowed, so a resize never throws out of the Resize
            // handler.
            try
            {
                // The list panel follows the form size with fixed margins, e.g. a 1000 x 700 form
                // gives a 961 x 645 panel.
                groupBoxs1.Width = this.Width - 39;
                groupBoxs1.Height = this.Height - 55;

                // Centres the panel on the form, shifted a little up and left. For a 1000-wide
                // form and a 600-wide panel, Left = 500 - 300 - 8 = 192. The four overlay panels
                // below use the same formula.
                groupBox3.Left = (this.Width / 2) - (groupBox3.Width / 2) - 8;
                groupBox3.Top = (this.Height / 2) - (groupBox3.Height / 2) - 22;

                groupBoxBuyukResim.Left = (this.Width / 2) - (groupBoxBuyukResim.Width / 2) - 8;
                groupBoxBuyukResim.Top = (this.Height / 2) - (groupBoxBuyukResim.Height / 2) - 22;

                groupBoxfiydeg.Left = (this.Width / 2) - (groupBoxfiydeg.Width / 2) - 8;
                groupBoxfiydeg.Top = (this.Height / 2) - (groupBoxfiydeg.Height / 2) - 22;

                groupBoxkdvdeg.Left = (this.Width / 2) - (groupBoxkdvdeg.Width / 2) - 8;
                groupBoxkdvdeg.Top = (this.Height / 2) - (groupBoxkdvdeg.Height / 2) - 22;

                groupBox_progbar.Left = (this.Width / 2) - (groupBox_progbar.Width / 2) - 8;
                groupBox_progbar.Top = (this.Height / 2) - (groupBox_progbar.Height / 2) - 22;

                // The grid is narrower while the thumbnail panel is shown. For a 1000-wide form it
                // is 658 wide with photos and 800 without. check_resgos_CheckedChanged sets the
                // same two widths, so the two places must change together.
                if (check_resgos.Checked)
                {
                    c1FlexGrids1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGrids1.Width = this.Width - 200;
                }
                // For a 700-high form the grid is 495 high.
                c1FlexGrids1.Height = this.Height - 205;

                // The button column is pinned to the right edge, e.g. Left = 833 on a 1000-wide
                // form.
                button_duzenle.Left = this.Width - 167;
                button_sil.Left = this.Width - 167;
                button_fiyatdegistir.Left = this.Width - 167;
                button_kdvdegistir.Left = this.Width - 167;
                button_aktifpasif.Left = this.Width - 167;
                check_resgos.Left = this.Width - 167;

                // The thumbnail panel sits right of the grid: Left 681 and height 502 on a 1000 x
                // 700 form.
                groupBoxs2.Left = this.Width - (319);
                groupBoxs2.Height = this.Height - 198;
            }
            catch { }
        }

        /// <summary>
        /// Remove and enlarge follow the photo slot on the active tab; an empty path means no photo.
        /// </summary>
        private void fotoKaldirButonDurum()
        {
            // Index i of this array is tab i and photo slot i + 1. The tabs are inserted in this
            // order in Load, and the photo buttons use the same order.
            TextBox[] yollar = { textBoxp1, textBoxp2, textBoxp3, textBoxp4, textBoxp5 };
            int sekme = axTabControl1.SelectedItem;
            // Outside tabs 0 to 4 the method returns and leaves both buttons as they were.
            if (sekme < 0 || sekme > 4) return;
            // The path box decides, not the picture box, so a path whose image failed to load
            // still counts as a photo.
            bool var = yollar[sekme].Text != "";
            button_fotokal.Enabled = var;
            button_fotobuy.Enabled = var;
        }

        /// <summary>
        /// Fills the product list (uretim = 0) from the filters; comboBoxs7 limits to active or
        /// passive products. Returns at once while sorguyap is false.
        /// </summary>
        private void sorgu()
        {
            if (!sorguyap) return;
            Cursor.Current = Cursors.WaitCursor;
            // Attaches the company database file from the data folder under the program folder to
            // the named LocalDB instance. button_duzenle_Click builds the same string.
            SqlConnection baglanti = new SqlConnection(("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False"));
            baglanti.Open();
            DataTable dt = new DataTable();
            string comboBoxs7text = "";
            // Only the two localized state words add a condition. Any other text, such as the
            // "all" item set in Load, lists active and passive products together.
            if (comboBoxs7.Text == Zalsatia.dil.Get("FormUrunDuz_Combo", "aktifpasif_aktif")) { comboBoxs7text = "and aktif = 1"; }
            if (comboBoxs7.Text == Zalsatia.dil.Get("FormUrunDuz_Combo", "aktifpasif_pasif")) { comboBoxs7text = "and aktif = 0"; }

            // The CASE expressions turn the stored codes into display text: price VAT codes 'd'
            // and 'h' become the localized included and excluded words, and aktif 1 and 0 become
            // the active and passive words. gr1renk matches that passive word to colour rows, so
            // the two must use the same dictionary entry. The resim, uretim and id columns are
            // fetched for later use and hidden by gr1haz.
            SqlDataAdapter da1 = new SqlDataAdapter("select kodno,adi,miktar,olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5, (CASE aktif WHEN 1 THEN @aktifyazi WHEN 0 THEN @pasifyazi END) AS aktif ,resim1,resim2,resim3,resim4,resim5,uretim,id from urunler where uretim = 0 and kodno like @kodno and adi like @adi and barkodno like @barkodno and grubu like @grubu and ozellik1 like @ozellik1 and ozellik2 like @ozellik2 and ozellik3 like @ozellik3 and ozellik4 like @ozellik4 and ozellik5 like @ozellik5 " + comboBoxs7text + " order by adi", baglanti);
            da1.SelectCommand.Parameters.AddWithValue("@kdvdahil", Zalsatia.dil.Get("Standart", "kdvdahil"));
            da1.SelectCommand.Parameters.AddWithValue("@kdvharic", Zalsatia.dil.Get("Standart", "kdvharic"));
            da1.SelectCommand.Parameters.AddWithValue("@aktifyazi", Zalsatia.dil.Get("FormUrunDuz_Combo", "aktifpasif_aktif"));
            da1.SelectCommand.Parameters.AddWithValue("@pasifyazi", Zalsatia.dil.Get("FormUrunDuz_Combo", "aktifpasif_pasif"));
            // Each filter is wrapped in % on both sides, so an empty box matches any value, and
            // "ab" matches "xaby". A row with NULL in any filtered column is never listed, because
            // NULL LIKE gives no match.
            da1.SelectCommand.Parameters.AddWithValue("@kodno", ("%" + textBoxs1.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@adi", ("%" + textBoxs2.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@barkodno", ("%" + textBoxs3.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@grubu", ("%" + comboBoxs1.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@ozellik1", ("%" + comboBoxs2.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@ozellik2", ("%" + comboBoxs3.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@ozellik3", ("%" + comboBoxs4.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@ozellik4", ("%" + comboBoxs5.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@ozellik5", ("%" + comboBoxs6.Text + "%"));
            da1.Fill(dt);
            // The helper receives the table, kodno and sayisalsirala. gr1haz hides a column named
            // sayisalsirala under the same setting, so both checks must test the same value.
            if (Ayar.sirurunkod == "n") Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");
            // The grid must be bound before gr1haz, which addresses columns by name.
            c1FlexGrids1.DataSource = dt;
            gr1haz();
            da1.Dispose();
            baglanti.Close();
            // Leaves no row selected, so the row-level buttons are disabled to match.
            c1FlexGrids1.Row = -1;
            button_duzenle.Enabled = false;
            button_sil.Enabled = false;
            button_aktifpasif.Enabled = false;
            button_aktifpasif.Text = Zalsatia.dil.Get("FormUrunDuz_Obje", "button_aktifpasif");
            // Rows.Count includes the header row, so more than 1 means at least one product is
            // listed.
            if (c1FlexGrids1.Rows.Count > 1) { button_fiyatdegistir.Enabled = true; } else { button_fiyatdegistir.Enabled = false; }
            Cursor.Current = Cursors.Default;

            // No row is selected after a query, so the thumbnails of the previous row are cleared.
            pictureBoxs1.Image = null; pictureBoxs2.Image = null; pictureBoxs3.Image = null; pictureBoxs4.Image = null; pictureBoxs5.Image = null;
        }

        private void gr1haz()
        {
            // Row 0 is the header row. Captions are set by column name, so every name here must be
            // a column returned by sorgu.
            c1FlexGrids1[0, "kodno"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_kodno");
            c1FlexGrids1[0, "adi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_adi");
            c1FlexGrids1[0, "miktar"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_miktar");
            c1FlexGrids1[0, "olcu"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_olcu");
            c1FlexGrids1[0, "kdv"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_kdv");
            c1FlexGrids1[0, "barkodno"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_barkodno");
            c1FlexGrids1[0, "grubu"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_grubu");
            // Covers fiyat1 to fiyat4 and their pt and kd columns. The format is "N" plus the
            // configured decimal count, e.g. 2 gives "N2", which shows 1234.5 as 1,234.50 with the
            // current culture's separators.
            for (int f = 1; f <= 4; f++)
            {
                c1FlexGrids1[0, "fiyat" + f] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat" + f);
                c1FlexGrids1[0, "fiyat" + f + "pt"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat" + f + "pt");
                c1FlexGrids1[0, "fiyat" + f + "kd"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat" + f + "kd");
                c1FlexGrids1.Cols["fiyat" + f].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            }
            c1FlexGrids1[0, "eumiktar"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_eumiktar");
            c1FlexGrids1[0, "ozellik1"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_ozellik1");
            c1FlexGrids1[0, "ozellik2"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_ozellik2");
            c1FlexGrids1[0, "ozellik3"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_ozellik3");
            c1FlexGrids1[0, "ozellik4"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_ozellik4");
            c1FlexGrids1[0, "ozellik5"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_ozellik5");
            c1FlexGrids1[0, "aktif"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_aktif");

            c1FlexGrids1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrids1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            // Hidden columns stay in the bound table. gr1resimgoster, listeResimBuyut and
            // button_duzenle_Click still read the photo paths and the id from them.
            c1FlexGrids1.Cols["resim1"].Visible = false;
            c1FlexGrids1.Cols["resim2"].Visible = false;
            c1FlexGrids1.Cols["resim3"].Visible = false;
            c1FlexGrids1.Cols["resim4"].Visible = false;
            c1FlexGrids1.Cols["resim5"].Visible = false;
            c1FlexGrids1.Cols["uretim"].Visible = false;
            c1FlexGrids1.Cols["id"].Visible = false;
            if (Ayar.sirurunkod == "n") c1FlexGrids1.Cols["sayisalsirala"].Visible = false;

            Zalsatia.gridMiktarFormatla2(c1FlexGrids1, "miktar");
            Zalsatia.gridsutunolcuoku(c1FlexGrids1, "c_c_urun");
            Zalsatia.gridsutunyeroku(c1FlexGrids1, "c_c_urun2");

            // Colouring runs last, after binding and formatting, on the final row set.
            gr1renk();
        }

        /// <summary>
        /// Passive products are shown with the "kırmızı" style added by gridStilYukle.
        /// </summary>
        private void gr1renk()
        {
            // Starts at 1 to skip the header row.
            for (int k1 = 1; k1 < c1FlexGrids1.Rows.Count; k1++)
            {
                // Every row is reset first, so only rows whose current aktif text is the passive
                // word keep the style.
                c1FlexGrids1.Rows[k1].Style = null;
                if (c1FlexGrids1[k1, "aktif"].ToString() == Zalsatia.dil.Get("FormUrunDuz_Combo", "aktifpasif_pasif"))
                {
                    // The "kırmızı" style must already exist. Load creates it through
                    // gridStilYukle before any call to sorgu.
                    c1FlexGrids1.Rows[k1].Style = c1FlexGrids1.Styles["kırmızı"];
                }
            }
        }

        /// <summary>
        /// Clears the five thumbnails, then loads those of the selected row, but only while the
        /// thumbnail panel is visible.
        /// </summary>
        private void gr1resimgoster()
        {
            pictureBoxs1.Image = null;
            pictureBoxs2.Image = null;
            pictureBoxs3.Image = null;
            pictureBoxs4.Image = null;
            pictureBoxs5.Image = null;
            try
            {
                // Row > 0 excludes both the header row and the no-selection value -1 set by sorgu.
                if (groupBoxs2.Visible && c1FlexGrids1.Row > 0)
                {
                    // Each slot has its own try, so a failing path leaves only that slot empty.
                    // Setting ImageLocation loads the image from that path.
                    try { if (c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString() != "") { pictureBoxs1.ImageLocation = c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString(); } } catch { }
                    try { if (c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString() != "") { pictureBoxs2.ImageLocation = c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString(); } } catch { }
                    try { if (c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString() != "") { pictureBoxs3.ImageLocation = c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString(); } } catch { }
                    try { if (c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString() != "") { pictureBoxs4.ImageLocation = c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString(); } } catch { }
                    try { if (c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString() != "") { pictureBoxs5.ImageLocation = c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString(); } } catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Called once, in Load. A second call would try to add the same style name again.
        /// </summary>
        private void gridStilYukle()
        {
            CellStyle stilpasif = c1FlexGrids1.Styles.Add("kırmızı");
            // The setting is read as a packed ARGB integer, e.g. -65536 is 0xFFFF0000, which is
            // opaque red. ForeColor comes from renk_pasif2 the same way.
            stilpasif.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_pasif));
            stilpasif.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_pasif2));
        }
        #endregion

        #region Form Olaylari
        private void FormUrunDuz_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "urunduzenle");

            groupBoxBuyukResim.Visible = false;
            groupBox3.Visible = false;
            groupBoxfiydeg.Visible = false;
            groupBoxkdvdeg.Visible = false;
            groupBox_progbar.Visible = false;

            // Each tab is bound to a panel by its window handle. Tab i holds panel i + 1, which
            // matches the index order of the photo arrays in this file.
            axTabControl1.InsertItem(0, "1", panel1.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(1, "2", panel2.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(2, "3", panel3.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(3, "4", panel4.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(4, "5", panel5.Handle.ToInt32(), 0);

            // The enlarged view has the same five-tab layout. listeResimBuyut and
            // button_fotobuy_Click pass a tab index into it.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);

            // The style must exist before the first sorgu, which may run a few lines below.
            gridStilYukle();

            groupBoxs1.Visible = false;
            konumlandir();
            timer1.Enabled = true;
            // Localized texts for the form's controls are applied before the combos are filled
            // with localized items.
            Zalsatia.dil.loadFormObjects(this, "FormUrunDuz_Obje");

            // The filter combos are filled with sorguyap off, so no query runs per item.
            sorguyap = false;
            // Each filter combo is filled from its column of urunler. Its text may change while it
            // fills, which is why sorguyap is off here.
            Zalsatia.comboboxYukle(comboBoxs1, "urunler", "grubu");
            Zalsatia.comboboxYukle(comboBoxs2, "urunler", "ozellik1");
            Zalsatia.comboboxYukle(comboBoxs3, "urunler", "ozellik2");
            Zalsatia.comboboxYukle(comboBoxs4, "urunler", "ozellik3");
            Zalsatia.comboboxYukle(comboBoxs5, "urunler", "ozellik4");
            Zalsatia.comboboxYukle(comboBoxs6, "urunler", "ozellik5");
            comboBoxs7.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBoxs7.Items.Add(Zalsatia.dil.Get("FormUrunDuz_Combo", "aktifpasif_aktif"));
            comboBoxs7.Items.Add(Zalsatia.dil.Get("FormUrunDuz_Combo", "aktifpasif_pasif"));
            // Starting on "all" leaves the aktif condition out of sorgu, so both states are listed
            // at first.
            comboBoxs7.Text = Zalsatia.dil.Get("Standart", "tümü");
            sorguyap = true;
            // Without this setting the grid stays unbound until a filter change runs sorgu.
            if (Ayar.ara_urungel) sorgu();

            // Prepares the currency and VAT-included combos of the four prices before any product
            // is opened into them.
            Zalsatia.parabirimicomboboxYukle(comboBoxpt1);
            Zalsatia.parabirimicomboboxYukle(comboBoxpt2);
            Zalsatia.parabirimicomboboxYukle(comboBoxpt3);
            Zalsatia.parabirimicomboboxYukle(comboBoxpt4);
            Zalsatia.kdvdahilhariccomboboxYukle(comboBoxkd1);
            Zalsatia.kdvdahilhariccomboboxYukle(comboBoxkd2);
            Zalsatia.kdvdahilhariccomboboxYukle(comboBoxkd3);
            Zalsatia.kdvdahilhariccomboboxYukle(comboBoxkd4);

            // Without right 45 the sale prices and their currency / VAT combos cannot be edited.
            if (!Zalsatia.kullaniciyetki[45])
            {
                // Price 1 (textBox5, comboBoxpt1, comboBoxkd1) stays editable either way. Only
                // prices 2 to 4 depend on the right.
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

            // The price-change panel starts on sale price 1 and on "increase".
            comboBoxfd_fiyat.Items.Add(Zalsatia.dil.Get("Standart", "fiydeg_alifiy"));
            comboBoxfd_fiyat.Items.Add(Zalsatia.dil.Get("Standart", "fiydeg_satfi1"));
            comboBoxfd_fiyat.Items.Add(Zalsatia.dil.Get("Standart", "fiydeg_satfi2"));
            comboBoxfd_fiyat.Items.Add(Zalsatia.dil.Get("Standart", "fiydeg_satfi3"));
            comboBoxfd_fiyat.Text = Zalsatia.dil.Get("Standart", "fiydeg_satfi1");
            comboBoxfd_tur.Items.Add(Zalsatia.dil.Get("Standart", "fiydeg_turartir"));
            comboBoxfd_tur.Items.Add(Zalsatia.dil.Get("Standart", "fiydeg_turazalt"));
            comboBoxfd_tur.Items.Add(Zalsatia.dil.Get("Standart", "fiydeg_turesitle"));
            comboBoxfd_tur.Text = Zalsatia.dil.Get("Standart", "fiydeg_turartir");
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clears the open flag so the menu can open the form again.
        /// </summary>
        private void FormUrunDuz_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormUrunDuz = false;
        }

        private void FormUrunDuz_Resize(object sender, EventArgs e)
        {
            // Re-lays out all panels on every resize, including the overlays while they are
            // hidden.
            konumlandir();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs once: the timer turns itself off on the first tick. The list panel appears and
            // focus goes to the code filter after Load has finished.
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
            textBoxs1.Focus();
        }
        #endregion

        #region Liste
        private void check_resgos_CheckedChanged(object sender, EventArgs e)
        {
            // Uses the same widths as konumlandir, so the grid and the thumbnail panel do not
            // overlap.
            if (check_resgos.Checked)
            {
                groupBoxs2.Visible = true;
                c1FlexGrids1.Width = this.Width - 342;
            }
            else
            {
                groupBoxs2.Visible = false;
                c1FlexGrids1.Width = this.Width - 200;
            }
            // When the panel has just been hidden, this only clears the thumbnails.
            gr1resimgoster();
        }

        private void textBoxs1_TextChanged(object sender, EventArgs e)
        {
            // With ara_yontem "h", every keystroke in a filter re-runs sorgu. With any other value
            // these handlers do nothing.
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        /// <summary>
        /// The six filter combos follow the same rule. Their text also changes while comboboxYukle
        /// fills them in Load, when sorguyap keeps sorgu idle.
        /// </summary>
        private void comboBoxs1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void comboBoxs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void comboBoxs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void comboBoxs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void comboBoxs5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void comboBoxs6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        /// <summary>
        /// Thumbnails of the selected list row open the enlarged view; picturemenu 1 returns to the list.
        /// </summary>
        private void listeResimBuyut(int sekme)
        {
            picturemenu = 1;
            // Passes the target tab index, the five large picture boxes and the five stored paths
            // of the selected row. The path columns are hidden but still present in the grid.
            Zalsatia.buyukResim(axTabControlBuyukResim, sekme, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString(),
                c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString(),
                c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString(),
                c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString(),
                c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString());
            // The list is hidden while the enlarged view is open. The view returns here because
            // picturemenu is 1.
            groupBoxs1.Visible = false;
            groupBoxBuyukResim.Visible = true;
            axTabControlBuyukResim.Focus();
        }

        private void pictureBoxs1_DoubleClick(object sender, EventArgs e)
        {
            // A thumbnail has an image only if gr1resimgoster loaded one for a selected row, so
            // double-clicking an empty slot does nothing.
            if (pictureBoxs1.Image != null) listeResimBuyut(0);
        }

        private void pictureBoxs2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs2.Image != null) listeResimBuyut(1);
        }

        private void pictureBoxs3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs3.Image != null) listeResimBuyut(2);
        }

        private void pictureBoxs4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs4.Image != null) listeResimBuyut(3);
        }

        private void pictureBoxs5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs5.Image != null) listeResimBuyut(4);
        }
        #endregion

        #region Duzenleme Paneli
        /// <summary>
        /// Opens the selected product in the edit panel.
        /// </summary>
        private void button_duzenle_Click(object sender, EventArgs e)
        {
            // Nothing happens for the header row or when no row is selected.
            if (c1FlexGrids1.Row < 1) return;
            Cursor.Current = Cursors.WaitCursor;
            // Each edit box or combo is passed to collectionYukle with the urunler column it
            // edits.
            Zalsatia.collectionYukle(textBox1, "urunler", "kodno");
            Zalsatia.collectionYukle(textBox2, "urunler", "adi");
            Zalsatia.collectionYukle(comboBox1, "urunler", "olcu");
            Zalsatia.collectionYukle(textBox4, "urunler", "barkodno");
            Zalsatia.collectionYukle(comboBox2, "urunler", "grubu");
            Zalsatia.collectionYukle(comboBox3, "urunler", "ozellik1");
            Zalsatia.collectionYukle(comboBox4, "urunler", "ozellik2");
            Zalsatia.collectionYukle(comboBox5, "urunler", "ozellik3");
            Zalsatia.collectionYukle(comboBox6, "urunler", "ozellik4");
            Zalsatia.collectionYukle(comboBox7, "urunler", "ozellik5");

            // The skin is removed and then applied again to the edit panel each time it opens.
            MdiForm.skinFramework.RemoveWindow(groupBox3.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox3.Handle.ToInt32());

            SqlConnection connection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            connection.Open();
            DataTable TableSQL = new DataTable();
            // The product is re-read by id instead of being copied from the grid, so the panel
            // shows the stored values. The price VAT codes come back raw here ('d' or 'h'), not as
            // display words.
            SqlDataAdapter Adapter = new SqlDataAdapter("select kodno,adi,olcu,kdv,barkodno,grubu,eumiktar,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where id = @id", connection);
            // The id comes from the hidden id column of the selected row.
            Adapter.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
            Adapter.Fill(TableSQL);
            Adapter.Dispose();
            connection.Close();
            // No row with this id was found. A warning is shown and the list is re-queried, so it
            // reflects what is now stored.
            if (TableSQL.Rows.Count == 0)
            {
                TableSQL.Dispose();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                sorgu();
                return;
            }
            DataRow satir = TableSQL.Rows[0];

            textBox1.Text = satir["kodno"].ToString();
            textBox2.Text = satir["adi"].ToString();
            textBox3.Text = satir["kdv"].ToString();
            textBox4.Text = satir["barkodno"].ToString();
            textBox5.Text = satir["fiyat1"].ToString();
            textBox6.Text = satir["fiyat2"].ToString();
            textBox7.Text = satir["fiyat3"].ToString();
            textBox8.Text = satir["fiyat4"].ToString();
            textBox9.Text = satir["eumiktar"].ToString();
            comboBox1.Text = satir["olcu"].ToString();
            comboBox2.Text = satir["grubu"].ToString();

            // Index f is price f + 1. A VAT code other than 'd' or 'h' leaves that combo's text as
            // it was.
            ComboBox[] ptler = { comboBoxpt1, comboBoxpt2, comboBoxpt3, comboBoxpt4 };
            ComboBox[] kdler = { comboBoxkd1, comboBoxkd2, comboBoxkd3, comboBoxkd4 };
            for (int f = 0; f < 4; f++)
            {
                ptler[f].Text = satir["fiyat" + (f + 1) + "pt"].ToString();
                string kd = satir["fiyat" + (f + 1) + "kd"].ToString();
                if (kd == "d") kdler[f].Text = Zalsatia.dil.Get("Standart", "kdvdahil");
                if (kd == "h") kdler[f].Text = Zalsatia.dil.Get("Standart", "kdvharic");
            }

            comboBox3.Text = satir["ozellik1"].ToString();
            comboBox4.Text = satir["ozellik2"].ToString();
            comboBox5.Text = satir["ozellik3"].ToString();
            comboBox6.Text = satir["ozellik4"].ToString();
            comboBox7.Text = satir["ozellik5"].ToString();

            // The loaded prices are formatted the same way as when the user leaves a price box.
            Zalsatia.textLeavePara(textBox5);
            Zalsatia.textLeavePara(textBox6);
            Zalsatia.textLeavePara(textBox7);
            Zalsatia.textLeavePara(textBox8);

            // Each photo path goes to its path box and to the matching picture box, in slot order
            // 1 to 5.
            textBoxp1.Text = satir["resim1"].ToString();
            textBoxp2.Text = satir["resim2"].ToString();
            textBoxp3.Text = satir["resim3"].ToString();
            textBoxp4.Text = satir["resim4"].ToString();
            textBoxp5.Text = satir["resim5"].ToString();
            pictureBox1.ImageLocation = textBoxp1.Text;
            pictureBox2.ImageLocation = textBoxp2.Text;
            pictureBox3.ImageLocation = textBoxp3.Text;
            pictureBox4.ImageLocation = textBoxp4.Text;
            pictureBox5.ImageLocation = textBoxp5.Text;
            TableSQL.Dispose();

            // The first tab is selected before the button state is set, because
            // fotoKaldirButonDurum reads the selected tab.
            axTabControl1.SelectedItem = 0;
            fotoKaldirButonDurum();
            groupBoxs1.Visible = false;
            groupBox3.Visible = true;
            // Cleared on entry, so leaving the panel without a product change does not re-query.
            cikarkensorguyap = false;
            textBox1.Focus();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Leaves the edit panel; the list is queried again only when a product changed.
        /// </summary>
        private void button_menuden_cik_Click(object sender, EventArgs e)
        {
            // A different Guncelle.urun value means product data changed while the panel was open.
            // The copy is refreshed, so the next exit does not query again for the same change.
            if (guncelle_urun != Guncelle.urun)
            {
                cikarkensorguyap = true;
                guncelle_urun = Guncelle.urun;
            }
            if (cikarkensorguyap) sorgu();
            // Cleared after use, so the next visit to the edit panel starts without a pending
            // re-query.
            cikarkensorguyap = false;

            groupBox3.Visible = false;
            groupBoxs1.Visible = true;
        }

        private void button_fotoyuk_Click(object sender, EventArgs e)
        {
            // Only the chosen file's path is kept. The image is loaded from that path by the
            // picture box.
            OpenFileDialog fileDialogImg = new OpenFileDialog();
            fileDialogImg.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG|All files (*.*)|*.*";
            if (fileDialogImg.ShowDialog() == DialogResult.OK)
            {
                TextBox[] yollar = { textBoxp1, textBoxp2, textBoxp3, textBoxp4, textBoxp5 };
                PictureBox[] kutular = { pictureBox1, pictureBox2, pictureBox3, pictureBox4, pictureBox5 };
                int sekme = axTabControl1.SelectedItem;
                // The path goes to the slot of the selected tab, as the index order of the arrays
                // requires.
                if (sekme >= 0 && sekme < 5)
                {
                    yollar[sekme].Text = fileDialogImg.FileName;
                    kutular[sekme].ImageLocation = yollar[sekme].Text;
                }
                // Enables remove and enlarge now that the slot has a path.
                fotoKaldirButonDurum();
            }
        }

        private void button_fotokal_Click(object sender, EventArgs e)
        {
            // The default button is No, so pressing Enter keeps the photo.
            DialogResult sonuc = MessageBox.Show(Zalsatia.dil.Get("FormUrunTan", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (sonuc == DialogResult.Yes)
            {
                TextBox[] yollar = { textBoxp1, textBoxp2, textBoxp3, textBoxp4, textBoxp5 };
                PictureBox[] kutular = { pictureBox1, pictureBox2, pictureBox3, pictureBox4, pictureBox5 };
                int sekme = axTabControl1.SelectedItem;
                if (sekme >= 0 && sekme < 5)
                {
                    // Clearing the path is what marks the slot as empty for fotoKaldirButonDurum
                    // and for the enlarged view.
                    yollar[sekme].Text = "";
                    kutular[sekme].Image = null;
                }
            }
            // Runs whether the answer is Yes or No.
            fotoKaldirButonDurum();
        }

        private void button_fotobuy_Click(object sender, EventArgs e)
        {
            // The enlarged view returns to the edit panel because picturemenu is 2.
            picturemenu = 2;
            // Paths are taken from the path boxes, so photos chosen but not yet saved are shown
            // too.
            Zalsatia.buyukResim(axTabControlBuyukResim, axTabControl1.SelectedItem, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
            groupBox3.Visible = false;
            groupBoxBuyukResim.Visible = true;
            axTabControlBuyukResim.Focus();
        }

        // Enter moves to the next field; the VAT and price boxes take only digits and the decimal sign.
        private void textBox1_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void textBox2_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void textBox4_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBox1_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBox2_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBox3_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBox4_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBox5_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBox6_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBox7_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBoxpt1_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBoxpt2_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBoxpt3_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBoxpt4_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBoxkd1_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBoxkd2_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBoxkd3_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }
        private void comboBoxkd4_KeyDown(object sender, KeyEventArgs e) { Zalsatia.sonrakiKontrolKeyDown(sender, e, this); }

        /// <summary>
        /// sadeceSayiOndalik runs before sonrakiKontrolKeyPress with the same event args. The price
        /// boxes below use the same pair.
        /// </summary>
        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox5_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox6_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox7_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox8_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// Each price box gets textEnter on entry and textLeavePara on exit. textLeavePara is also
        /// applied when a product is loaded, so typed and loaded prices look the same.
        /// </summary>
        private void textBox5_Enter(object sender, EventArgs e) { Zalsatia.textEnter(sender); }
        private void textBox6_Enter(object sender, EventArgs e) { Zalsatia.textEnter(sender); }
        private void textBox7_Enter(object sender, EventArgs e) { Zalsatia.textEnter(sender); }
        private void textBox8_Enter(object sender, EventArgs e) { Zalsatia.textEnter(sender); }
        private void textBox5_Leave(object sender, EventArgs e) { Zalsatia.textLeavePara(sender); }
        private void textBox6_Leave(object sender, EventArgs e) { Zalsatia.textLeavePara(sender); }
        private void textBox7_Leave(object sender, EventArgs e) { Zalsatia.textLeavePara(sender); }
        private void textBox8_Leave(object sender, EventArgs e) { Zalsatia.textLeavePara(sender); }
        #endregion
    }
}
