/*
 * Implements a Windows Forms screen that lays out product-search, account-search and line-entry
 * panels relative to the form's size, and fills a product grid from the company database.
 * ekleformYapi stacks the optional tax and description rows in the entry panel according to the
 * Ayar flags, then calls konumlandir, which sizes every panel and places the totals block and grid
 * around the current form size. sorguus1 reads the search boxes, queries active rows from urunler
 * on a LocalDB instance, optionally re-sorts them by code, and binds them to c1FlexGridus1. Shared
 * fields such as sorguyap, aynibarkodluurun and gridview1uzun change how these methods behave on
 * their next call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Drawing;

namespace WeldaFen
{
    public partial class FormSiparisHaz : Form
    {
        DataTable kurdt;
        Timer timer1;
        GroupBox groupBox1;
        Button button_tumunusil;
        Button button_securunsil;
        GroupBox groupBox2;
        Button button_satisyap;
        Button button_ekle;
        TextBox textBoxmi;
        Label label_urun_miktar;
        TextBox textBoxua;
        Label label_urun_adi;
        Button button_urun_bul;
        TextBox textBoxkb;
        ComboBox comboBoxKodBarkod;
        Label label_depo;
        ComboBox comboBoxdep;
        TextBox textBoxbf;
        Label label_birim_fiyat;
        ComboBox comboBoxkd;
        ComboBox comboBoxpt;
        TextBox textBoxis;
        Label label_iskonto;
        Label label_tevkifat;
        TextBox textBoxotv;
        Label label_otv;
        ComboBox comboBoxtev;
        Label label_oiv;
        ComboBox comboBoxurac;
        Label label_urun_aciklama;
        Label label_toplam_geneltoplam;
        Label label_toplam_tevkifat;
        Label label_toplam_kdv;
        Label label_toplam_aratoplam;
        Label label_toplam_iskonto;
        Label label_toplam_tutar;
        Label label_toplam_tutar_de;
        ComboBox comboBoxtpt;
        Label label_toplam_geneltoplam_pt;
        Label label_toplam_tevkifat_pt;
        Label label_toplam_kdv_pt;
        Label label_toplam_aratoplam_pt;
        Label label_toplam_iskonto_pt;
        Label label_toplam_geneltoplam_de;
        Label label_toplam_tevkifat_de;
        Label label_toplam_kdv_de;
        Label label_toplam_aratoplam_de;
        Label label_toplam_iskonto_de;
        GroupBox groupBoxus1;
        ComboBox comboBoxus7;
        Label labelfu_tur;
        Button button_urun_menudencik;
        ComboBox comboBoxus6;
        ComboBox comboBoxus5;
        ComboBox comboBoxus4;
        ComboBox comboBoxus3;
        ComboBox comboBoxus2;
        ComboBox comboBoxus1;
        CheckBox check_urun_resgos;
        Button button_urun_seciliyisec;
        Label labelfu_ozel5;
        Label labelfu_ozel4;
        Label labelfu_ozel3;
        Label labelfu_ozel2;
        Label labelfu_ozel1;
        Label labelfu_grubu;
        TextBox textBoxus3;
        Label labelfu_barnum;
        TextBox textBoxus2;
        Label labelfu_uruadi;
        TextBox textBoxus1;
        Label labelfu_kodnum;
        GroupBox groupBoxus2;
        PictureBox pictureBoxus1;
        PictureBox pictureBoxus5;
        PictureBox pictureBoxus2;
        PictureBox pictureBoxus4;
        PictureBox pictureBoxus3;
        GroupBox groupBoxBuyukResim;
        Button button_buyres_mencik;
        Label label_buyukresim_ustbar;
        ShapeContainer shapeContainer1;
        LineShape lineShape1;
        Button button_carihesabisec;
        Label label_secilencari;
        Button button_carihesabisec_iptalet;
        GroupBox groupBoxcs1;
        TextBox textBoxcs9;
        TextBox textBoxcs8;
        TextBox textBoxcs7;
        TextBox textBoxcs6;
        TextBox textBoxcs5;
        TextBox textBoxcs4;
        TextBox textBoxcs3;
        Label labelfc_bilgi3;
        ComboBox comboBoxcs1;
        CheckBox check_cari_resgos;
        Label labelfc_bilgi2;
        Label labelfc_bilgi1;
        Label labelfc_adres;
        Label labelfc_unvan;
        Label labelfc_tel2;
        Label labelfc_tel1;
        Label labelfc_hestur;
        TextBox textBoxcs2;
        Label labelfc_adi;
        TextBox textBoxcs1;
        Label labelfc_kodnum;
        GroupBox groupBoxcs2;
        PictureBox pictureBoxcs1;
        PictureBox pictureBoxcs5;
        PictureBox pictureBoxcs2;
        PictureBox pictureBoxcs4;
        PictureBox pictureBoxcs3;
        Button button_cari_menudencik;
        Button button_cari_seciliyisec;
        TextBox textBoxoiv;
        Button button_fataltiskonto;
        GroupBox groupBoxaltisk;
        Label label_altiskontotutar;
        Label label_altiskontotutarustcizgi;
        Button button_altisktutcik;
        Button button_altisktuttamam;
        TextBox textBoxait;
        Label label_altiskontotutarpt;
        GroupBox groupBox3;
        TextBox textBox_cahead;
        Label label_carihesap_adi;
        TextBox textBox_caheko;
        Label label_carihesap_kodu;
        Button button_cari_bul;
        Button button_satisyapson;
        Button button_geri;
        Label label_tarih;
        DateTimePicker dateTimePicker1;
        Label label_aciklama1;
        TextBox textBox_geto;
        Label label_geneltoplam;
        TextBox textBox_sogeto;
        Label label_songeneltoplam;
        TextBox textBox_yu;
        Label label_yuvarlama;
        Label label_geneltoplam_pt;
        Label label_songeneltoplam_pt;
        Label label_yuvarlama_pt;
        ComboBox comboBox_ac1;
        Button button_yukari;
        Button button_asagi;
        Panel panelbr5;
        PictureBox pictureBoxBuyukResim5;
        Panel panelbr4;
        PictureBox pictureBoxBuyukResim4;
        Panel panelbr3;
        PictureBox pictureBoxBuyukResim3;
        Panel panelbr2;
        PictureBox pictureBoxBuyukResim2;
        Panel panelbr1;
        PictureBox pictureBoxBuyukResim1;
        AxXtremeSuiteControls.AxTabControl axTabControlBuyukResim;
        C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridcs1;
        C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridus1;
        C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        TextBox c1FlexGrid1TextBox;
        ComboBox comboBox_ac2;
        Label label_aciklama2;
        DateTimePicker dateTimePicker2;
        Label label_gectarih;
        CheckBox checkBox1;
        Button button_cari_tanimla;
        Button button_urun_tanimla;
        Label label_kalemsatir;

        /// <summary>
        /// Gate for sorguus1: while false the product query returns at once and leaves the grid,
        /// cursor and previews untouched.
        /// </summary>
        bool sorguyap = true;
        bool urunlistedensecildi = false;
        /// <summary>
        /// When true, sorguus1 matches barcodes exactly against textBoxus3 and ignores every other
        /// search filter, including the product/production type filter.
        /// </summary>
        bool aynibarkodluurun = false;
        int secilenurunid = 0;
        /// <summary>
        /// SQL select-list fragment from Zalsatia.depoSorguTextHazirla; sorguus1 rebuilds it on
        /// every query and splices it between miktar and olcu, so it must end in a form that lets
        /// olcu follow.
        /// </summary>
        string deposorgutext = "";
        byte picturemenu = 0;
        int secilencariid = 0;
        string secilencaript = "";
        byte carisecmemenu = 0;
        bool caribastansecildi = false;
        /// <summary>
        /// Chooses the tall grid layout in konumlandir: false stops the grid above the first totals
        /// row, true extends it down to the last totals row.
        /// </summary>
        bool gridview1uzun = false;
        decimal faturaaltiskontoTutar = 0;
        decimal geneltoplam_textbox_ilkdeger = 0;
        bool kurFiyatVar = false;
 /// <summary>
 /// Field initializers run when the form instance is constructed, so these four hold the Guncelle
 /// values as they were at that moment, not later values.
 /// </summary>
 int guncelle_urun = Guncelle.urun;
        int guncelle_uretim = Guncelle.uretim;
        int guncelle_cari = Guncelle.cari;
        int guncelle_depo = Guncelle.depo;

        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates and places the controls; the layout methods below only move
        /// and size them afterwards.
        /// </summary>
        public FormSiparisHaz()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every visibility change, but skinning happens only when the form becomes
        /// visible; base is called first so subscribed VisibleChanged handlers still fire.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                // groupBox3 is removed from the skin right after the window is skinned, so it
                // keeps its own drawing while the rest of the form takes the skin.
                MdiForm.skinFramework.RemoveWindow(groupBox3.Handle.ToInt32());
                // The back colour is read from the skin's button-face colour each time the form is
                // shown, so it follows the active skin.
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.COLOR_BTNFACE);
            }
        }

        #region Form Konumlandir

        /// <summary>
        /// Recomputes sizes and positions from this.Width and this.Height, so it has to run again
        /// after every resize and after ekleformYapi changes the entry panel. Any exception is
        /// caught and ignored, so layout can stop partway and the controls already moved stay where
        /// they are.
        /// </summary>
        void konumlandir()
        {
            try
            {
                #region Urun Listesi (Urun Ekleme Modulu)
                groupBoxus1.Width = this.Width - 39;
                groupBoxus1.Height = this.Height - 55;

                // Centres an overlay panel, shifted 8 px left and 22 px up; e.g. form width 1000
                // and panel width 400 give Left = 500 - 200 - 8 = 292.
                groupBoxBuyukResim.Left = ((this.Width / 2) - (groupBoxBuyukResim.Width / 2)) - 8;
                groupBoxBuyukResim.Top = ((this.Height / 2) - (groupBoxBuyukResim.Height / 2)) - 22;
                groupBoxaltisk.Left = ((this.Width / 2) - (groupBoxaltisk.Width / 2)) - 8;
                groupBoxaltisk.Top = ((this.Height / 2) - (groupBoxaltisk.Height / 2)) - 22;
                groupBox3.Left = ((this.Width / 2) - (groupBox3.Width / 2)) - 8;
                groupBox3.Top = ((this.Height / 2) - (groupBox3.Height / 2)) - 22;

                // With previews on, the grid is 142 px narrower (Width - 342 instead of Width -
                // 200) so it clears the preview box placed at Width - 319.
                if (check_urun_resgos.Checked == true)
                {
                    c1FlexGridus1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGridus1.Width = this.Width - 200;
                }
                // The grid and the preview box scale with form height, and the side buttons and
                // checkbox share one column at Width - 167.
                c1FlexGridus1.Height = this.Height - 205;
                button_urun_seciliyisec.Left = this.Width - 167;
                button_urun_tanimla.Left = this.Width - 167;
                button_urun_menudencik.Left = this.Width - 167;
                check_urun_resgos.Left = this.Width - 167;
                groupBoxus2.Left = this.Width - 319;
                groupBoxus2.Height = this.Height - 198;
                #endregion

                #region Cari Listesi (Cari Ekleme Modulu)
                groupBoxcs1.Width = this.Width - 39;
                groupBoxcs1.Height = this.Height - 55;

                // Same preview-dependent width rule as the product grid, applied to the account
                // grid and its preview box.
                if (check_cari_resgos.Checked == true)
                {
                    c1FlexGridcs1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGridcs1.Width = this.Width - 200;
                }
                c1FlexGridcs1.Height = this.Height - 205;
                button_cari_seciliyisec.Left = this.Width - 167;
                button_cari_tanimla.Left = this.Width - 167;
                button_cari_menudencik.Left = this.Width - 167;
                check_cari_resgos.Left = this.Width - 167;
                groupBoxcs2.Left = this.Width - 319;
                groupBoxcs2.Height = this.Height - 198;
                #endregion

                #region Fatura Ekleme
                groupBox1.Width = this.Width - 39;
                groupBox1.Height = this.Height - 55;

                // The line grid keeps a fixed right margin, and groupBox2 is centred over the
                // grid's horizontal span and shifted 8 px right.
                c1FlexGrid1.Width = this.Width - 203;
                groupBox2.Left = ((c1FlexGrid1.Width + c1FlexGrid1.Left) / 2) - (groupBox2.Width / 2) + 8;
                button_satisyap.Left = this.Width - 168;
                button_securunsil.Left = this.Width - 168;
                button_tumunusil.Left = this.Width - 168;
                button_fataltiskonto.Left = this.Width - 168;

                // Totals form three aligned columns (captions at Width - 508, values at Width -
                // 292, and a third at Width - 196 led by comboBoxtpt); each label copies its
                // column's Left from the first one.
                label_toplam_tutar.Left = groupBox1.Width - 508;
                label_toplam_iskonto.Left = label_toplam_tutar.Left;
                label_toplam_aratoplam.Left = label_toplam_tutar.Left;
                label_toplam_kdv.Left = label_toplam_tutar.Left;
                label_toplam_tevkifat.Left = label_toplam_tutar.Left;
                label_toplam_geneltoplam.Left = label_toplam_tutar.Left;

                label_toplam_tutar_de.Left = groupBox1.Width - 292;
                label_toplam_iskonto_de.Left = label_toplam_tutar_de.Left;
                label_toplam_aratoplam_de.Left = label_toplam_tutar_de.Left;
                label_toplam_kdv_de.Left = label_toplam_tutar_de.Left;
                label_toplam_tevkifat_de.Left = label_toplam_tutar_de.Left;
                label_toplam_geneltoplam_de.Left = label_toplam_tutar_de.Left;

                comboBoxtpt.Left = groupBox1.Width - 196;
                label_toplam_iskonto_pt.Left = comboBoxtpt.Left;
                label_toplam_aratoplam_pt.Left = comboBoxtpt.Left;
                label_toplam_kdv_pt.Left = comboBoxtpt.Left;
                label_toplam_tevkifat_pt.Left = comboBoxtpt.Left;
                label_toplam_geneltoplam_pt.Left = comboBoxtpt.Left;

                // Totals rows sit 23 px apart, counted up from the bottom of groupBox1. The
                // withholding row adds one row, so with Height 600 the first row is at 454 when
                // tevkifat is on and at 477 when it is off.
                if (Ayar.tevkifat_var == true)
                {
                    comboBoxtpt.Top = groupBox1.Height - 150;

                    label_toplam_tutar.Top = groupBox1.Height - 146;
                    label_toplam_iskonto.Top = groupBox1.Height - 123;
                    label_toplam_aratoplam.Top = groupBox1.Height - 100;
                    label_toplam_kdv.Top = groupBox1.Height - 77;
                    label_toplam_tevkifat.Top = groupBox1.Height - 54;
                    label_toplam_geneltoplam.Top = groupBox1.Height - 31;
                }
                else
                {
                    comboBoxtpt.Top = groupBox1.Height - 127;

                    label_toplam_tutar.Top = groupBox1.Height - 123;
                    label_toplam_iskonto.Top = groupBox1.Height - 100;
                    label_toplam_aratoplam.Top = groupBox1.Height - 77;
                    label_toplam_kdv.Top = groupBox1.Height - 54;
                    label_toplam_geneltoplam.Top = groupBox1.Height - 31;
                }

                // The other two columns copy Top from the caption column. The tevkifat value and
                // third-column labels keep copying even when that row is hidden, because
                // ekleformYapi only hides them.
                label_toplam_tutar_de.Top = label_toplam_tutar.Top;
                label_toplam_iskonto_de.Top = label_toplam_iskonto.Top;
                label_toplam_aratoplam_de.Top = label_toplam_aratoplam.Top;
                label_toplam_kdv_de.Top = label_toplam_kdv.Top;
                label_toplam_tevkifat_de.Top = label_toplam_tevkifat.Top;
                label_toplam_geneltoplam_de.Top = label_toplam_geneltoplam.Top;
                label_toplam_iskonto_pt.Top = label_toplam_iskonto.Top;
                label_toplam_aratoplam_pt.Top = label_toplam_aratoplam.Top;
                label_toplam_kdv_pt.Top = label_toplam_kdv.Top;
                label_toplam_tevkifat_pt.Top = label_toplam_tevkifat.Top;
                label_toplam_geneltoplam_pt.Top = label_toplam_geneltoplam.Top;

                // Normal mode: with grid Top 200 and first totals row at 454, Height = 454 - 200 -
                // 15 = 239. Tall mode runs to 8 px above the last totals row and covers the totals
                // area.
                if (gridview1uzun == false) c1FlexGrid1.Height = label_toplam_tutar.Top - c1FlexGrid1.Top - 15;
                if (gridview1uzun == true) c1FlexGrid1.Height = label_toplam_geneltoplam.Top - c1FlexGrid1.Top - 8;

                // The up and down buttons sit inside the grid's bottom edge, 23 px above it, so
                // they move with whichever height mode is active.
                button_asagi.Top = (c1FlexGrid1.Top + c1FlexGrid1.Height) - 23;
                button_yukari.Top = (c1FlexGrid1.Top + c1FlexGrid1.Height) - 23;

                // The row-count label follows the grid's bottom, aligned with the first totals row
                // in normal mode and with the last one in tall mode.
                if (gridview1uzun == false) label_kalemsatir.Top = label_toplam_tutar.Top;
                if (gridview1uzun == true) label_kalemsatir.Top = label_toplam_geneltoplam.Top;
                #endregion
            }
            catch { }
        }

        /// <summary>
        /// Builds the entry panel from the Ayar flags and must run after they are loaded. Each
        /// enabled optional row is placed 29 px below the previous one, starting from textBoxis;
        /// disabled rows are hidden and take no space.
        /// </summary>
        void ekleformYapi()
        {
            // Running bottom edge. E.g. with textBoxis.Top = T and only otv and tevkifat on: otv
            // at T+29, tevkifat at T+58, +2 gives T+60, quantity row at T+89, panel height T+129.
            int yuksekliksonu = textBoxis.Top;

            if (Ayar.otv_var == true)
            {
                textBoxotv.Visible = true;
                label_otv.Visible = true;
                yuksekliksonu = yuksekliksonu + 29;
                textBoxotv.Top = yuksekliksonu;
                label_otv.Top = textBoxotv.Top + 3;
            }
            else
            {
                textBoxotv.Visible = false;
                label_otv.Visible = false;
            }

            if (Ayar.oiv_var == true)
            {
                textBoxoiv.Visible = true;
                label_oiv.Visible = true;
                yuksekliksonu = yuksekliksonu + 29;
                textBoxoiv.Top = yuksekliksonu;
                label_oiv.Top = textBoxoiv.Top + 3;
            }
            else
            {
                textBoxoiv.Visible = false;
                label_oiv.Visible = false;
            }

            if (Ayar.tevkifat_var == true)
            {
                comboBoxtev.Visible = true;
                label_tevkifat.Visible = true;
                label_toplam_tevkifat.Visible = true;
                label_toplam_tevkifat_de.Visible = true;
                label_toplam_tevkifat_pt.Visible = true;
                yuksekliksonu = yuksekliksonu + 29;
                comboBoxtev.Top = yuksekliksonu;
                label_tevkifat.Top = comboBoxtev.Top + 4;
                // The tevkifat row takes 2 px more than the others, so every row after it shifts
                // down by that amount.
                yuksekliksonu = yuksekliksonu + 2;
            }
            else
            {
                comboBoxtev.Visible = false;
                label_tevkifat.Visible = false;
                label_toplam_tevkifat.Visible = false;
                label_toplam_tevkifat_de.Visible = false;
                label_toplam_tevkifat_pt.Visible = false;
            }

            if (Ayar.aciklama_var == true)
            {
                comboBoxurac.Visible = true;
                label_urun_aciklama.Visible = true;
                yuksekliksonu = yuksekliksonu + 29;
                comboBoxurac.Top = yuksekliksonu;
                label_urun_aciklama.Top = comboBoxurac.Top + 3;
            }
            else
            {
                comboBoxurac.Visible = false;
                label_urun_aciklama.Visible = false;
            }

            // The quantity row is always placed last, and the add button is raised 2 px to line up
            // with its text box.
            yuksekliksonu = yuksekliksonu + 29;
            textBoxmi.Top = yuksekliksonu;
            label_urun_miktar.Top = textBoxmi.Top + 3;
            button_ekle.Top = textBoxmi.Top - 2;
            groupBox2.Height = yuksekliksonu + 40;

            // Only groupBox2.Height is used here, not its Top, so the grid sits 32 px below a
            // panel assumed to start near the top of groupBox1.
            c1FlexGrid1.Top = groupBox2.Height + 32;

            // The action buttons start level with the grid top and stack 33 px apart.
            button_satisyap.Top = c1FlexGrid1.Top;
            button_securunsil.Top = button_satisyap.Top + 33;
            button_tumunusil.Top = button_securunsil.Top + 33;
            button_fataltiskonto.Top = button_tumunusil.Top + 33;

            // Grid Top has just changed, and konumlandir derives the grid height and button rows
            // from it, so the full layout is redone here.
            konumlandir();
        }

        #endregion

        #region Urun - Hizmet Bul Ve Getir (Modulu)

        /// <summary>
        /// Opens a LocalDB connection that attaches the company file from the data folder under the
        /// startup path, selects active product rows with localized labels for uretim and the kd
        /// columns, and binds the result to the product grid. The cursor shows busy while the query
        /// runs.
        /// </summary>
        private void sorguus1()
        {
            if (sorguyap == false) return;
            Cursor.Current = Cursors.WaitCursor;

            SqlConnection myConnection = new SqlConnection("Data Source=(LocalDB)" + @"\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data" + @"\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            myConnection.Open();
            // The result table is a local named System; inside this method that name refers to the
            // table, not to the namespace.
            DataTable System = new DataTable();

            deposorgutext = Zalsatia.depoSorguTextHazirla();

            SqlDataAdapter sorgu1ADA;
            string urunuretimfiltre = "";
            // The type filter compares the combo text with localized strings; any other text, such
            // as an "all" entry or empty text, adds no uretim condition.
            if (comboBoxus7.Text == Zalsatia.dil.Get("Standart", "urunuretim_urun")) urunuretimfiltre = "and uretim = 0";
            if (comboBoxus7.Text == Zalsatia.dil.Get("Standart", "urunuretim_uretim")) urunuretimfiltre = "and uretim = 1";

            // Exact-barcode mode uses only @barkodtam and skips urunuretimfiltre. Otherwise every
            // search box becomes a LIKE condition and the type filter is appended.
            if (aynibarkodluurun)
            {
                sorgu1ADA = new SqlDataAdapter("select (CASE uretim WHEN 1 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' WHEN 0 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_urun") + "' END) AS uretim, kodno,adi,miktar, " + deposorgutext + " olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, " +
                    "(CASE fiyat1kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat1kd ," +
                    "fiyat2,fiyat2pt, " +
                    "(CASE fiyat2kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat2kd ," +
                    "fiyat3,fiyat3pt, " +
                    "(CASE fiyat3kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat3kd ," +
                    "fiyat4,fiyat4pt, " +
                    "(CASE fiyat4kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat4kd ," +
                    "eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and barkodno = @barkodtam order by adi", myConnection);
            }
            else
            {
                sorgu1ADA = new SqlDataAdapter("select (CASE uretim WHEN 1 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' WHEN 0 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_urun") + "' END) AS uretim, kodno,adi,miktar, " + deposorgutext + " olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, " +
                    "(CASE fiyat1kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat1kd ," +
                    "fiyat2,fiyat2pt, " +
                    "(CASE fiyat2kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat2kd ," +
                    "fiyat3,fiyat3pt, " +
                    "(CASE fiyat3kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat3kd ," +
                    "fiyat4,fiyat4pt, " +
                    "(CASE fiyat4kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat4kd ," +
                    "eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and kodno like @kodno and adi like @adi and barkodno like @barkodno and grubu like @grubu " +
                    "and ozellik1 like @ozellik1 and ozellik2 like @ozellik2 and ozellik3 like @ozellik3 and ozellik4 like @ozellik4 and ozellik5 like @ozellik5 " + urunuretimfiltre + " order by adi", myConnection);
            }
            // Both parameter sets are added in either mode; each query text uses only the
            // parameters it names.
            sorgu1ADA.SelectCommand.Parameters.AddWithValue("@barkodtam", textBoxus3.Text);
            // The % wrapping makes each box a substring match. An empty box becomes '%%', which
            // matches any non-null value, so rows with NULL in that column are still excluded.
            sorgu1ADA.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxus1.Text + "%");
            sorgu1ADA.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxus2.Text + "%");
            sorgu1ADA.SelectCommand.Parameters.AddWithValue("@barkodno", "%" + textBoxus3.Text + "%");
            sorgu1ADA.SelectCommand.Parameters.AddWithValue("@grubu", "%" + comboBoxus1.Text + "%");
            sorgu1ADA.SelectCommand.Parameters.AddWithValue("@ozellik1", "%" + comboBoxus2.Text + "%");
            sorgu1ADA.SelectCommand.Parameters.AddWithValue("@ozellik2", "%" + comboBoxus3.Text + "%");
            sorgu1ADA.SelectCommand.Parameters.AddWithValue("@ozellik3", "%" + comboBoxus4.Text + "%");
            sorgu1ADA.SelectCommand.Parameters.AddWithValue("@ozellik4", "%" + comboBoxus5.Text + "%");
            sorgu1ADA.SelectCommand.Parameters.AddWithValue("@ozellik5", "%" + comboBoxus6.Text + "%");


            sorgu1ADA.Fill(System);
            sorgu1ADA.Dispose();

            // When the code-ordering setting is "n", Zalsatia.sayisalsiralaIslem1 is applied to
            // the kodno column before binding. Otherwise rows keep the SQL order by adi.
            if (Ayar.sirurunkod == "n") Zalsatia.sayisalsiralaIslem1(System, "kodno", "sayisalsirala");

            // grus1haz runs after binding, so it works on the columns of the new table.
            c1FlexGridus1.DataSource = System;
            grus1haz();

            myConnection.Close();
            // Setting Row to -1 leaves no row selected, so the select button stays disabled and
            // the previews stay empty until the user picks a row.
            c1FlexGridus1.Row = -1;
            button_urun_seciliyisec.Enabled = false;

            Cursor.Current = Cursors.Default;

            pictureBoxus1.Image = null;
            pictureBoxus2.Image = null;
            pictureBoxus3.Image = null;
            pictureBoxus4.Image = null;
            pictureBoxus5.Image = null;
        }
        #endregion
    }
}
