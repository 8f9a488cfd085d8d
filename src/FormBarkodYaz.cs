/*
 * Lists the active rows of the company database's urunler table in a grid and prints barcode
 * labels for the selected row. Load builds the picture tabs and grid style, then calls sorguus1,
 * which queries with the filter texts and hands the bound grid to grus1haz for captions, formats
 * and row colors. The filter boxes re-run sorguus1 either on every text change or only on Enter,
 * depending on Ayar.ara_yontem. Picking a row enables printing and fills up to five thumbnails,
 * and a double-clicked thumbnail opens the large-picture panel. Printing reads a saved layout from
 * a second database file and renders one document per copy. The sorguyap flag and the Guncelle
 * counter snapshots are state shared by the handlers that decide when to query.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using C1.C1Preview;
using C1.C1Excel;
using System.Drawing.Printing;


namespace WeldaFen
{
    public partial class FormBarkodYaz : Form
    {
        /// <summary>
        /// Runs on every change of visibility, not only the first. The base call comes first so the
        /// VisibleChanged handlers still run. Each time the form becomes visible, the skin
        /// framework is applied to its window handle and the back color is taken from the skin's
        /// gripper color.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XTPColorToolbarGripper);
            }
        }

        /// <summary>
        /// Gate checked at the top of sorguus1. Load sets it to false while it fills the combo
        /// boxes, so the TextChanged and SelectedValueChanged events raised by that filling do not
        /// each start a database query. It sets it back to true afterwards.
        /// </summary>
        bool sorguyap = true;
        /// <summary>
        /// Depot column fragment built by sorguus1 on each query. grus1haz and
        /// c1FlexGridus1_AfterSort test it against empty to decide whether extra quantity columns
        /// exist and need the same number format as miktar.
        /// </summary>
        String deposorgutext = "";
        /// <summary>
        /// Snapshots of the Guncelle counters taken when the form is created. Activated and the two
        /// panel-close handlers compare them with the live values. A difference causes a reload,
        /// after which both snapshots are copied again, so each change is reloaded only once.
        /// </summary>
        int guncelle_urun = Guncelle.urun;
        int guncelle_uretim = Guncelle.uretim;

        /// <summary>
        /// The constructor only builds the controls; no data is read until the Load event.
        /// </summary>
        public FormBarkodYaz()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Centres the two overlay panels on the form and stretches the list panel and grid to the
        /// window. The grid width depends on whether the thumbnail column is shown. For a
        /// 1024-pixel wide form the grid is 682 wide with thumbnails and 824 without, and the print
        /// button and the checkbox sit at 857.
        /// </summary>
        private void konumlandir()
        {
            // Any exception thrown while setting sizes is swallowed, so a Resize event never
            // raises from here.
            try
            {
                groupBoxBuyukResim.Left = this.Width / 2 - groupBoxBuyukResim.Width / 2 - 8;
                groupBoxBuyukResim.Top = this.Height / 2 - groupBoxBuyukResim.Height / 2 - 22;
                groupBox_yazdir.Left = this.Width / 2 - groupBox_yazdir.Width / 2 - 8;
                groupBox_yazdir.Top = this.Height / 2 - groupBox_yazdir.Height / 2 - 22;

                groupBoxus1.Width = this.Width - 39;
                groupBoxus1.Height = this.Height - 55;
                // The thumbnail panel is placed at Width - 319, so subtracting 342 instead of 200
                // keeps the grid clear of it. check_urun_resgos_CheckedChanged uses the same two
                // numbers when the box is toggled.
                if (check_urun_resgos.Checked == true)
                {
                    c1FlexGridus1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGridus1.Width = this.Width - 200;
                }
                // The grid height leaves room for the filter rows above it, and the thumbnail
                // panel is set 7 pixels taller.
                c1FlexGridus1.Height = this.Height - 205;
                button_secyazdir.Left = this.Width - 167;
                check_urun_resgos.Left = this.Width - 167;

                groupBoxus2.Left = this.Width - 319;
                groupBoxus2.Height = this.Height - 198;
            }
            catch { }
        }

        /// <summary>
        /// Rebuilds the product list from the database. Each call opens its own connection, fills a
        /// new DataTable, binds it to the grid and leaves no row selected. With sorguyap false it
        /// returns at once and the grid is left unchanged.
        /// </summary>
        private void sorguus1()
        {
            if (sorguyap == false) return;

            Cursor.Current = Cursors.WaitCursor;

            // Attaches the company data file named by Zalsatia.sirketdosyaadi from the data folder
            // under the application directory, on the LocalDB instance named by
            // Zalsatia.instanceName.
            SqlConnection bag = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            bag.Open();

            DataTable dt = new System.Data.DataTable();
            // The fragment is pasted straight into the select list between "miktar, " and " olcu".
            // For the SQL to be valid it must therefore be empty or end with a comma.
            deposorgutext = Zalsatia.depoSorguTextHazirla();

            SqlDataAdapter da;
            String sqlds = "";
            // The kind filter compares the combo text with the localized labels. The "all" entry
            // matches neither, so sqlds stays empty and both values of uretim are listed.
            if (comboBoxus7.Text == Zalsatia.dil.Get("Standart", "urunuretim_urun")) sqlds = "and uretim = 0";
            if (comboBoxus7.Text == Zalsatia.dil.Get("Standart", "urunuretim_uretim")) sqlds = "and uretim = 1";

            // The uretim column comes back as a localized label rather than 0/1, and grus1renk
            // compares against that same label to color production rows. Each fiyatNkd code 'd' or
            // 'h' becomes the included-tax or excluded-tax label, and any other code yields NULL.
            // Only rows with aktif=1 are read, ordered by adi.
            da = new SqlDataAdapter("select (CASE uretim WHEN 1 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' WHEN 0 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_urun") + "' END) AS uretim, kodno,adi,miktar, " + deposorgutext + " olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and kodno like @kodno and adi like @adi and barkodno like @barkodno and grubu like @grubu and ozellik1 like @ozellik1 and ozellik2 like @ozellik2 and ozellik3 like @ozellik3 and ozellik4 like @ozellik4 and ozellik5 like @ozellik5 " + sqlds + " order by adi", bag);
            // Every filter is wrapped as %text%, so an empty box matches any non-null value. Rows
            // whose column is NULL never match LIKE and are left out even with all boxes empty. A
            // typed % or _ acts as a wildcard, not as a literal character.
            da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxus1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxus2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@barkodno", "%" + textBoxus3.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@grubu", "%" + comboBoxus1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik1", "%" + comboBoxus2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik2", "%" + comboBoxus3.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik3", "%" + comboBoxus4.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik4", "%" + comboBoxus5.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik5", "%" + comboBoxus6.Text + "%");
            da.Fill(dt);
            // With numeric code ordering enabled, the helper is given the kodno column and the
            // name sayisalsirala. grus1haz hides the sayisalsirala column for the same setting.
            if (Ayar.sirurunkod == "n") Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");
            // Binding replaces the grid's columns, so captions, formats, hidden columns and saved
            // layout are lost. This is why grus1haz runs right after every bind.
            c1FlexGridus1.DataSource = dt;
            grus1haz();
            // The adapter is disposed and the connection closed only after a successful fill. An
            // exception from Open or Fill leaves this method before these lines.
            da.Dispose();
            bag.Close();
            // Row -1 means no selection. The print button and the thumbnails are reset to match,
            // because SelChange ignores changes made while the grid does not have focus.
            c1FlexGridus1.Row = -1;
            button_secyazdir.Enabled = false;
            Cursor.Current = Cursors.Default;
            pictureBoxus1.Image = null;
            pictureBoxus2.Image = null;
            pictureBoxus3.Image = null;
            pictureBoxus4.Image = null;
            pictureBoxus5.Image = null;
        }

        /// <summary>
        /// Prepares a freshly bound grid. It writes localized captions into fixed row 0 by column
        /// name and hides the picture paths and id, which the code still reads from hidden cells.
        /// It then formats prices, applies the price-permission rule, restores saved widths and
        /// positions, and recolors the rows.
        /// </summary>
        private void grus1haz()
        {
            //sütun başlıkları

            c1FlexGridus1[0, "uretim"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_tur");
            c1FlexGridus1[0, "kodno"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_kodno");
            c1FlexGridus1[0, "adi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_adi");
            c1FlexGridus1[0, "miktar"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_miktar");
            c1FlexGridus1[0, "olcu"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_olcu");
            c1FlexGridus1[0, "kdv"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_kdv");
            c1FlexGridus1[0, "barkodno"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_barkodno");
            c1FlexGridus1[0, "grubu"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_grubu");
            c1FlexGridus1[0, "fiyat1"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat1");
            c1FlexGridus1[0, "fiyat1pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat1pt");
            c1FlexGridus1[0, "fiyat1kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat1kd");
            c1FlexGridus1[0, "fiyat2"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat2");
            c1FlexGridus1[0, "fiyat2pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat2pt");
            c1FlexGridus1[0, "fiyat2kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat2kd");
            c1FlexGridus1[0, "fiyat3"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat3");
            c1FlexGridus1[0, "fiyat3pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat3pt");
            c1FlexGridus1[0, "fiyat3kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat3kd");
            c1FlexGridus1[0, "fiyat4"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat4");
            c1FlexGridus1[0, "fiyat4pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat4pt");
            c1FlexGridus1[0, "fiyat4kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat4kd");
            c1FlexGridus1[0, "eumiktar"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_eumiktar");
            c1FlexGridus1[0, "ozellik1"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik1");
            c1FlexGridus1[0, "ozellik2"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik2");
            c1FlexGridus1[0, "ozellik3"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik3");
            c1FlexGridus1[0, "ozellik4"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik4");
            c1FlexGridus1[0, "ozellik5"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik5");

            //sütun başlıklarının stilleri
            c1FlexGridus1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            c1FlexGridus1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            //gizli sütunlar
            c1FlexGridus1.Cols["resim1"].Visible = false;
            c1FlexGridus1.Cols["resim2"].Visible = false;
            c1FlexGridus1.Cols["resim3"].Visible = false;
            c1FlexGridus1.Cols["resim4"].Visible = false;
            c1FlexGridus1.Cols["resim5"].Visible = false;
            c1FlexGridus1.Cols["id"].Visible = false;
            if (Ayar.sirurunkod == "n") c1FlexGridus1.Cols["sayisalsirala"].Visible = false;
            // The format is "N" followed by the configured number of decimals. For example,
            // paraOndalikBasamak 2 gives "N2", which shows 1234.5 as 1,234.50 in a culture that
            // uses comma grouping.
            c1FlexGridus1.Cols["fiyat1"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat2"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat3"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat4"].Format = "N" + Ayar.paraOndalikBasamak.ToString();

            // Permission slot 66 controls the first price group. When it is false, the value,
            // currency and tax-mode columns of fiyat1 are all hidden, although the data is still
            // loaded.
            if (Zalsatia.kullaniciyetki[66] == false)
            {
                c1FlexGridus1.Cols["fiyat1"].Visible = false;
                c1FlexGridus1.Cols["fiyat1pt"].Visible = false;
                c1FlexGridus1.Cols["fiyat1kd"].Visible = false;
            }

            // Only when depot columns were queried does the helper return a suffix, which is
            // appended to "miktar". The result is passed to the same quantity formatting that
            // miktar gets.
            String depoSor = "";
            if (deposorgutext != "")
            {
                depoSor = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }
            // With no depot columns, only the miktar column is formatted.
            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + depoSor);

            // Widths and positions are stored under the key "c_c_urun". AfterResizeColumn and
            // AfterDragColumn write them, and these two calls read them back after every rebind.
            Zalsatia.gridsutunolcuoku(c1FlexGridus1, "c_c_urun");

            Zalsatia.gridsutunyeroku(c1FlexGridus1, "c_c_urun");

            grus1renk();
        }

        /// <summary>
        /// Recolors rows from 1 up, since row 0 is the caption row. Each row's style is cleared
        /// first, so after a sort a row that is no longer a production row loses the color.
        /// Matching rows get the "sarı" style, which gridStilYukle must already have created.
        /// </summary>
        private void grus1renk()
        {
            for (int durum = 1; durum < c1FlexGridus1.Rows.Count; durum++)
            {
                c1FlexGridus1.Rows[durum].Style = null;
                //üretim satırları
                if (c1FlexGridus1[durum, "uretim"].ToString() == Zalsatia.dil.Get("Standart", "urunuretim_uretim"))
                {
                    c1FlexGridus1.Rows[durum].Style = c1FlexGridus1.Styles["sarı"];
                }               
            }
        }

        /// <summary>
        /// Loads the selected row's pictures into the thumbnails. All five are cleared first, so a
        /// row with fewer paths never shows pictures left from the previous row.
        /// </summary>
        private void grus1resimgoster()
        {
            pictureBoxus1.Image = null;
            pictureBoxus2.Image = null;
            pictureBoxus3.Image = null;
            pictureBoxus4.Image = null;
            pictureBoxus5.Image = null;
            try
            {
                // Pictures are only loaded while the thumbnail panel is visible and a data row is
                // selected. Row 0 is the caption row and -1 means no selection.
                if (groupBoxus2.Visible == true && c1FlexGridus1.Row > 0)
                {                    
                    // Each picture sits in its own try, so a failure reading one path does not
                    // stop the others. An empty path leaves that box blank.
                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString() != "")
                        {
                            // ImageLocation loads from the given path, so the cell must hold a
                            // file path or URL.
                            pictureBoxus1.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString();                            
                        }
                    }
                    catch { }

                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString() != "")
                        {
                            pictureBoxus2.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString();
                        }
                    }
                    catch { }

                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString() != "")
                        {
                            pictureBoxus3.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString();
                        }
                    }
                    catch { }

                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString() != "")
                        {
                            pictureBoxus4.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString();
                        }
                    }
                    catch { }

                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString() != "")
                        {
                            pictureBoxus5.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString();
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Creates the named style used by grus1renk. Its colors are stored in the settings as
        /// integer ARGB text. Load calls this before the first sorguus1, so the style exists when
        /// rows are first colored.
        /// </summary>
        private void gridStilYukle()
        {
            CellStyle sarı = c1FlexGridus1.Styles.Add("sarı");
            sarı.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim));
            sarı.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim2));
        }

        private void barkodYazdir()
        {            
        }

        /// <summary>
        /// Shows or hides the thumbnail column and resizes the grid with the same widths
        /// konumlandir uses. It then refills the thumbnails, so turning the panel on shows the
        /// current row's pictures at once.
        /// </summary>
        private void check_urun_resgos_CheckedChanged(object sender, EventArgs e)
        {
            if (check_urun_resgos.Checked == true)
            {
                groupBoxus2.Visible = true;
                c1FlexGridus1.Width = this.Width - 342;
            }
            else
            {
                groupBoxus2.Visible = false;
                c1FlexGridus1.Width = this.Width - 200;
            }
            grus1resimgoster();
        }

        /// <summary>
        /// Startup order matters here. All three panels are hidden, the five picture tabs are
        /// created, the style is made before the first query colors rows, and the layout is sized.
        /// After the list is queried, the timer reveals the list panel later, control texts are
        /// localized, and the combo boxes are filled with querying switched off.
        /// </summary>
        private void FormBarkodYaz_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            
            //form dili
            this.Text = Zalsatia.dil.Get("Menu", "barkodyazdir");

            this.groupBoxus1.Visible = false;
            this.groupBoxBuyukResim.Visible = false;
            groupBox_yazdir.Visible = false;

            // Each tab item is given the window handle of one panel, so the tab control shows that
            // panel. Tab positions 0 to 4 match the index that each thumbnail's double-click
            // passes to Zalsatia.buyukResim.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);

            //form boyutunun ayarlanması
            gridStilYukle();
            // Sizing runs before the query so the grid already has its final width when columns
            // are laid out.
            konumlandir();

            //listenin oluşturulması
            sorguus1();

            //formun görünmesi
            timer1.Enabled = true;

            //dil yüklendi
            Zalsatia.dil.loadFormObjects(this, "FormBarkodYaz_Obje");

            //comboboxları sorguyu engelleyerek yüklemek için sorguyu kapatıyorum.
            sorguyap = false;
            // Filling these combo boxes changes their text. With ara_yontem "h" each change would
            // run sorguus1, which sorguyap now blocks.
            Zalsatia.comboboxYukle(comboBoxus1, "urunler", "grubu");
            Zalsatia.comboboxYukle(comboBoxus2, "urunler", "ozellik1");
            Zalsatia.comboboxYukle(comboBoxus3, "urunler", "ozellik2");
            Zalsatia.comboboxYukle(comboBoxus4, "urunler", "ozellik3");
            Zalsatia.comboboxYukle(comboBoxus5, "urunler", "ozellik4");
            Zalsatia.comboboxYukle(comboBoxus6, "urunler", "ozellik5");
            // The three kind entries are the localized labels sorguus1 compares against.
            comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_urun"));
            comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_uretim"));
            // Setting the text selects the "all" item of this drop-down list and raises
            // SelectedValueChanged. That handler calls sorguus1 without checking ara_yontem, and
            // only sorguyap keeps it from querying.
            comboBoxus7.Text = Zalsatia.dil.Get("Standart", "tümü");

            //comboboxlar yüklendi
            sorguyap = true;

            // The wait cursor set at the start of Load is restored here.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fires once, about 300 ms after Load enabled it. It shows the list panel that Load kept
        /// hidden and turns itself off, so later ticks never happen.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.groupBoxus1.Visible = true;

            timer1.Enabled = false;
        }

        /// <summary>
        /// Every resize, including maximizing, re-centres the panels and re-stretches the grid.
        /// </summary>
        private void FormBarkodYaz_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// Clears the static FormOnOff.FormBarkodYaz flag once the form has closed.
        /// </summary>
        private void FormBarkodYaz_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormBarkodYaz = false;
        }

        /// <summary>
        /// Enter-to-search mode: when ara_yontem is "e", this box queries only on Enter. In
        /// WinForms, Keys.Enter and Keys.Return have the same value, so the two tests match the
        /// same key.
        /// </summary>
        private void textBoxus1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        /// <summary>
        /// Same Enter rule for the name box.
        /// </summary>
        private void textBoxus2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        /// <summary>
        /// Same Enter rule for the barcode box.
        /// </summary>
        private void textBoxus3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        /// <summary>
        /// The six combo-box filters use the same Enter rule as the text boxes.
        /// </summary>
        private void comboBoxus1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        private void comboBoxus2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        private void comboBoxus3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        private void comboBoxus4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        private void comboBoxus5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        private void comboBoxus6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        /// <summary>
        /// Unlike the other filters, the kind selector queries on any change regardless of
        /// ara_yontem. Only sorguyap stops it during Load.
        /// </summary>
        private void comboBoxus7_SelectedValueChanged(object sender, EventArgs e)
        {
            sorguus1();
        }

        /// <summary>
        /// Search-as-you-type mode: when ara_yontem is "h", every text change, including each
        /// keystroke, runs a full query. With any other value, these TextChanged handlers do
        /// nothing.
        /// </summary>
        private void textBoxus1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        private void textBoxus2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        private void textBoxus3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        private void comboBoxus1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        private void comboBoxus2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        private void comboBoxus3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        private void comboBoxus4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        private void comboBoxus5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        private void comboBoxus6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        /// <summary>
        /// Saves the widths after each user resize under "c_c_urun", the key grus1haz reads when it
        /// restores them.
        /// </summary>
        private void c1FlexGridus1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridus1, "c_c_urun");
        }

        /// <summary>
        /// Double-clicking a data row does the same as the print button, but only while that button
        /// is enabled. MouseRow &gt; 0 skips double-clicks on the caption row.
        /// </summary>
        private void c1FlexGridus1_DoubleClick(object sender, EventArgs e)
        {
            if (button_secyazdir.Enabled == true && c1FlexGridus1.MouseRow > 0)
            {
                button_secyazdir_Click(sender, e);
            }
        }

        /// <summary>
        /// Prepares and opens the print panel. The layout and printer lists are refilled each time,
        /// and the last used choices are preselected from Ayar. Copies reset to 1. The list panel
        /// is disabled, which stops grid selection changes and makes Activated skip reloads until
        /// buttony_menudencik_Click re-enables it.
        /// </summary>
        private void button_secyazdir_Click(object sender, EventArgs e)
        {
            Zalsatia.yazdirmaayarcomboboxYukle_r(comboBoxy_yazayar);
            Zalsatia.yazicilariYukle(comboBoxy_yazici);
            Zalsatia.comboboxSeciliEleman(comboBoxy_yazayar, Ayar.barkod_ayar);
            Zalsatia.comboboxSeciliEleman(comboBoxy_yazici, Ayar.barkod_yazici);
            textBoxy_kopya.Text = "1";

            groupBoxus1.Enabled = false;
            groupBox_yazdir.Visible = true;
            // Brings the print panel to the front of the z-order so it is drawn above the list
            // panel.
            groupBox_yazdir.BringToFront();
        }

        /// <summary>
        /// Shows the row count through the shared helper; the grid is taken from sender.
        /// </summary>
        private void c1FlexGridus1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        /// <summary>
        /// Reacts only when the grid itself has focus. Selection changes caused by rebinding or by
        /// Row = -1 while a filter box or nothing is focused are ignored here, and sorguus1 resets
        /// the button itself.
        /// </summary>
        private void c1FlexGridus1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null) return;

            if (this.ActiveControl.Name != "c1FlexGridus1") return;

            try
            {
                // Only a data row enables printing; the caption row or no selection disables it.
                if (c1FlexGridus1.Row > 0)
                {
                    button_secyazdir.Enabled = true;
                }
                else
                {
                    button_secyazdir.Enabled = false;
                }
            }
            catch
            {
                button_secyazdir.Enabled = false;
            }

            // Thumbnails follow the selection only through this path, so they change when the user
            // moves in the grid.
            grus1resimgoster();
        }

        /// <summary>
        /// Opens the large-picture panel on the first tab. It only reacts when this thumbnail
        /// actually holds an image. All five paths of the selected row are passed so every tab can
        /// be filled, and the list panel is hidden while the large panel is shown.
        /// </summary>
        private void pictureBoxus1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus1.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Same as the first thumbnail, but opens on tab index 1.
        /// </summary>
        private void pictureBoxus2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus2.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Opens on tab index 2.
        /// </summary>
        private void pictureBoxus3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus3.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Opens on tab index 3.
        /// </summary>
        private void pictureBoxus4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus4.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Opens on tab index 4.
        /// </summary>
        private void pictureBoxus5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxus5.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Closes the large-picture panel. Activated skips reloading while the list is hidden, so a
        /// change to the Guncelle counters made in the meantime is reloaded here, before the list
        /// is shown again.
        /// </summary>
        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            groupBoxBuyukResim.Visible = false;
            //guncelleme işlemi varsa yenile
            if (guncelle_urun != Guncelle.urun | guncelle_uretim != Guncelle.uretim)
            {
                sorguus1();
                guncelle_urun = Guncelle.urun;
                guncelle_uretim = Guncelle.uretim;
            }
            groupBoxus1.Visible = true;
        }

        private void FormBarkodYaz_Activated(object sender, EventArgs e)
        {
            // The reload is skipped while the large picture panel hides the list or the print
            // panel has it disabled.
            // button_buyres_mencik_Click checks the same counters when that panel closes.
            if ((guncelle_urun != Guncelle.urun | guncelle_uretim != Guncelle.uretim) & groupBoxus1.Visible == true & groupBoxus1.Enabled == true)
            {
                // Clearing the active control makes SelChange return early during the rebind, and
                // sorguus1 then disables the print button itself.
                this.ActiveControl = null;
                sorguus1();
                guncelle_urun = Guncelle.urun;
                guncelle_uretim = Guncelle.uretim;
            }
        }

        /// <summary>
        /// Key handling for the print panel's combo boxes is passed to the shared helper, with this
        /// form as context.
        /// </summary>
        private void comboBoxy_yazayar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxy_yazici_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Closes the print panel and re-enables the list. It reloads if the Guncelle counters
        /// changed while the panel was open, because Activated skipped the reload while the list
        /// was disabled. Printing also ends by calling this handler.
        /// </summary>
        private void buttony_menudencik_Click(object sender, EventArgs e)
        {
            groupBox_yazdir.Visible = false;
            groupBoxus1.Enabled = true;
            //guncelleme işlemi varsa yenile
            if (guncelle_urun != Guncelle.urun | guncelle_uretim != Guncelle.uretim)
            {
                sorguus1();
                guncelle_urun = Guncelle.urun;
                guncelle_uretim = Guncelle.uretim;
            }
        }

        /// <summary>
        /// Each key press goes first to Zalsatia.sadeceSayi and then to the next-control helper.
        /// The range of the count is enforced on Leave.
        /// </summary>
        private void textBoxy_kopya_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBoxy_kopya_Leave(object sender, EventArgs e)
        {
            // Keeps the copy count within 1 to 200. Text that numaraSifirdanBuyuk does not accept,
            // or a value above 200, becomes "1". For example, "250" becomes "1" and "150" stays.
            if (Zalsatia.numaraSifirdanBuyuk(textBoxy_kopya.Text) != 1) textBoxy_kopya.Text = "1";
            if (Convert.ToInt16(textBoxy_kopya.Text) > 200) textBoxy_kopya.Text = "1";
        }

        /// <summary>
        /// Prints labels for the selected row. Both combo boxes must hold a choice, otherwise a
        /// warning is shown and focus moves to the empty one. The layout is read from the fixed
        /// file tt_base0.mdf, not from the company file. Once printing finishes, the choices are
        /// saved and the panel is closed.
        /// </summary>
        private void buttony_yazdir_Click(object sender, EventArgs e)
        {
            if (comboBoxy_yazayar.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormBarkodYaz", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBoxy_yazayar.Focus();
            }
            else if (comboBoxy_yazici.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormBarkodYaz", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBoxy_yazici.Focus();
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;

                SqlConnection bag = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                bag.Open();
                DataTable dt2 = new DataTable();
                // The chosen name must match a layout row of type 'r'. Every later read takes
                // Rows[0] of this table and the id from it.
                SqlDataAdapter da2 = new SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,semboloji,id from yazdirayar2 where tur='r' and adi=@adi", bag);
                da2.SelectCommand.Parameters.AddWithValue("@adi", comboBoxy_yazayar.Text);
                da2.Fill(dt2);

                DataTable dt21 = new DataTable();
                // Data objects of the layout. Each obje value is a slash-separated list: [0] which
                // product value, [1] top, [2] left, [3] width, [4] height, [5] font size, [6]
                // alignment l/c/r, [7] bold k/n, [8] text color and [9] back color as ARGB
                // integers.
                SqlDataAdapter da21 = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid", bag);
                da21.SelectCommand.Parameters.AddWithValue("@anaid", dt2.Rows[0]["id"]);
                da21.Fill(dt21);

                DataTable dt22 = new DataTable();
                // Title objects of the layout. baslik has the same slash layout as above, and
                // deger is the fixed text printed in place of a product value.
                SqlDataAdapter da22 = new SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid=@anaid", bag);
                da22.SelectCommand.Parameters.AddWithValue("@anaid", dt2.Rows[0]["id"]);
                da22.Fill(dt22);

                DataTable dt23 = new DataTable();
                // Picture objects of the layout. resim has the same slash layout, and yol is the
                // image file path.
                SqlDataAdapter da23 = new SqlDataAdapter("select resim,yol from yazdirayar2det3 where anaid=@anaid", bag);
                da23.SelectCommand.Parameters.AddWithValue("@anaid", dt2.Rows[0]["id"]);
                da23.Fill(dt23);

                // Page width and height are used as millimetres. solgir and ustgir are millimetre
                // offsets added to every object position.
                int sayfagen = Convert.ToInt32(dt2.Rows[0]["sayfagen"]);
                int sayfaboy = Convert.ToInt32(dt2.Rows[0]["sayfaboy"]);
                int solgir = Convert.ToInt32(dt2.Rows[0]["solgir"]);
                int ustgir = Convert.ToInt32(dt2.Rows[0]["ustgir"]);
                string fontadi = dt2.Rows[0]["fontadi"].ToString();
                string yon = dt2.Rows[0]["yon"].ToString();
                string semboloji = dt2.Rows[0]["semboloji"].ToString();
                // Maps the stored symbology name onto the barcode control. A name not in this list
                // leaves the control's symbology as it was, either the designer state or the
                // previous print.
                if (semboloji == "Code_39") axBarCodeWiz1.Symbology = BARCODEWIZLib.enumSYMBOLOGY.Code39;
                if (semboloji == "Code_39_Extended") axBarCodeWiz1.Symbology = BARCODEWIZLib.enumSYMBOLOGY.Code39Extended;
                if (semboloji == "Code_128_A") axBarCodeWiz1.Symbology = BARCODEWIZLib.enumSYMBOLOGY.Code128A;
                if (semboloji == "Code_128_B") axBarCodeWiz1.Symbology = BARCODEWIZLib.enumSYMBOLOGY.Code128B;
                if (semboloji == "Code_128_C") axBarCodeWiz1.Symbology = BARCODEWIZLib.enumSYMBOLOGY.Code128C;
                if (semboloji == "Code_128_Auto") axBarCodeWiz1.Symbology = BARCODEWIZLib.enumSYMBOLOGY.Code128Auto;
                if (semboloji == "GS1_128") axBarCodeWiz1.Symbology = BARCODEWIZLib.enumSYMBOLOGY.EAN128FNC1;
                if (semboloji == "Interleaved_2of5") axBarCodeWiz1.Symbology = BARCODEWIZLib.enumSYMBOLOGY.Interleaved2of5;
                if (semboloji == "Standard_2of5") axBarCodeWiz1.Symbology = BARCODEWIZLib.enumSYMBOLOGY.Standard2of5;
                if (semboloji == "Code_11") axBarCodeWiz1.Symbology = BARCODEWIZLib.enumSYMBOLOGY.Code11;
                if (semboloji == "Codabar") axBarCodeWiz1.Symbology = BARCODEWIZLib.enumSYMBOLOGY.Codabar;
                if (semboloji == "MSI_Plessey") axBarCodeWiz1.Symbology = BARCODEWIZLib.enumSYMBOLOGY.MSI;
                if (semboloji == "UPC_A") axBarCodeWiz1.Symbology = BARCODEWIZLib.enumSYMBOLOGY.UPCA;
                if (semboloji == "UPC_E") axBarCodeWiz1.Symbology = BARCODEWIZLib.enumSYMBOLOGY.UPCE;
                if (semboloji == "EAN_13") axBarCodeWiz1.Symbology = BARCODEWIZLib.enumSYMBOLOGY.EAN13;
                if (semboloji == "EAN_8") axBarCodeWiz1.Symbology = BARCODEWIZLib.enumSYMBOLOGY.EAN8;          
                if (semboloji == "IntelligentMail") axBarCodeWiz1.Symbology = BARCODEWIZLib.enumSYMBOLOGY.IMPostal;
                if (semboloji == "PostNet") axBarCodeWiz1.Symbology = BARCODEWIZLib.enumSYMBOLOGY.PostNet;
                if (semboloji == "RoyalMail") axBarCodeWiz1.Symbology = BARCODEWIZLib.enumSYMBOLOGY.RMCode;
                if (semboloji == "PDF417") axBarCodeWiz1.Symbology = BARCODEWIZLib.enumSYMBOLOGY.PDF417;
                if (semboloji == "DataMatrix") axBarCodeWiz1.Symbology = BARCODEWIZLib.enumSYMBOLOGY.DataMatrix;
                if (semboloji == "QR_Code") axBarCodeWiz1.Symbology = BARCODEWIZLib.enumSYMBOLOGY.QRCode;

                // The product is read again by id from the company file, so the label shows the
                // values stored now rather than the grid cells from the last query.
                SqlConnection bag2 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                bag2.Open();
                DataTable dt3 = new DataTable();
                SqlDataAdapter da3 = new SqlDataAdapter("select kodno,adi,miktar,olcu,kdv,barkodno,grubu,eumiktar,fiyat1,fiyat2,fiyat3,fiyat4,fiyat1pt,fiyat2pt,fiyat3pt,fiyat4pt,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5 from urunler where id=@id", bag2);
                // The id comes from the hidden id column of the selected row. The print button is
                // only enabled while Row > 0.
                da3.SelectCommand.Parameters.AddWithValue("@id", Convert.ToInt32(c1FlexGridus1[c1FlexGridus1.Row, "id"]));
                da3.Fill(dt3);
                string urun_kodno = dt3.Rows[0]["kodno"].ToString();
                string urun_adi = dt3.Rows[0]["adi"].ToString();
                Decimal urun_miktar = Convert.ToDecimal(dt3.Rows[0]["miktar"]);
                string urun_olcu = dt3.Rows[0]["olcu"].ToString();
                string urun_kdv = dt3.Rows[0]["kdv"].ToString();
                string urun_barkodno = dt3.Rows[0]["barkodno"].ToString();
                string urun_grubu = dt3.Rows[0]["grubu"].ToString();
                string urun_eumiktar = dt3.Rows[0]["eumiktar"].ToString();
                Decimal urun_fiyat1 = Convert.ToDecimal(dt3.Rows[0]["fiyat1"]);
                Decimal urun_fiyat2 = Convert.ToDecimal(dt3.Rows[0]["fiyat2"]);
                Decimal urun_fiyat3 = Convert.ToDecimal(dt3.Rows[0]["fiyat3"]);
                Decimal urun_fiyat4 = Convert.ToDecimal(dt3.Rows[0]["fiyat4"]);
                string urun_fiyat1pt = dt3.Rows[0]["fiyat1pt"].ToString();
                string urun_fiyat2pt = dt3.Rows[0]["fiyat2pt"].ToString();
                string urun_fiyat3pt = dt3.Rows[0]["fiyat3pt"].ToString();
                string urun_fiyat4pt = dt3.Rows[0]["fiyat4pt"].ToString();
                string urun_ozel1 = dt3.Rows[0]["ozellik1"].ToString();
                string urun_ozel2 = dt3.Rows[0]["ozellik2"].ToString();
                string urun_ozel3 = dt3.Rows[0]["ozellik3"].ToString();
                string urun_ozel4 = dt3.Rows[0]["ozellik4"].ToString();
                string urun_ozel5 = dt3.Rows[0]["ozellik5"].ToString();

                // One document and one print job per copy, with i running from 1 to the count. For
                // example, "3" prints three separate jobs.
                for (int i = 1; i < Convert.ToInt16(textBoxy_kopya.Text) + 1; i++)
                {
                    C1PrintDocument c1pd = new C1PrintDocument();
                    c1pd.AllowNonReflowableDocs = true;
                    // The page takes its size from the layout and has zero margins. Positions
                    // therefore count from the page edge plus the solgir/ustgir offsets.
                    c1pd.PageLayout.PageSettings.Width = new Unit(sayfagen, UnitTypeEnum.Mm);
                    c1pd.PageLayout.PageSettings.Height = new Unit(sayfaboy, UnitTypeEnum.Mm);
                    c1pd.PageLayout.PageSettings.LeftMargin = new Unit(0, UnitTypeEnum.Mm);
                    c1pd.PageLayout.PageSettings.RightMargin = new Unit(0, UnitTypeEnum.Mm);
                    c1pd.PageLayout.PageSettings.TopMargin = new Unit(0, UnitTypeEnum.Mm);
                    c1pd.PageLayout.PageSettings.BottomMargin = new Unit(0, UnitTypeEnum.Mm);
                    // "y" selects landscape; any other value keeps the default orientation.
                    if (yon == "y") c1pd.PageLayout.PageSettings.Landscape = true;

                    // StartDoc opens the document for the RenderDirect calls below; EndDoc closes
                    // it before printing.
                    c1pd.StartDoc();

                    string bilgi = "";
                    int kon_ustbas = 0;
                    int kon_solbas = 0;
                    int kon_gen = 0;
                    int kon_yuk = 0;
                    int kon_sayi = 0;
                    string kon_hiza = "";
                    string kon_kalin = "";
                    int kon_yrenk = 0;
                    int kon_srenk = 0;
                    string kon_dizi = "";

                    string baslik = "";
                    string bas_deger = "";
                    int bas_ustbas = 0;
                    int bas_solbas = 0;
                    int bas_gen = 0;
                    int bas_yuk = 0;
                    int bas_sayi = 0;
                    string bas_hiza = "";
                    string bas_kalin = "";
                    int bas_yrenk = 0;
                    int bas_srenk = 0;
                    string bas_metin = "";

                    string reyol = "";
                    int re_ustbas = 0;
                    int re_solbas = 0;
                    int re_gen = 0;
                    int re_yuk = 0;
                    int res_sayi = 0;
                    string re_hiza = "";
                    string re_kalin = "";
                    int re_yrenk = 0;
                    int re_srenk = 0;
                    string res_dizi = "";

                    // For each data object, the stored position and size go through
                    // cevir_pixeltomm_do to millimetres. The draw position also gets the page
                    // offsets added.
                    for (int j = 0; j < dt21.Rows.Count; j++)
                    {
                        //bilgiler
                        string[] obje1ayar = dt21.Rows[j]["obje"].ToString().Split('/');
                        bilgi = obje1ayar[0];
                        kon_ustbas = Convert.ToInt32(obje1ayar[1]);
                        kon_solbas = Convert.ToInt32(obje1ayar[2]);
                        kon_gen = Convert.ToInt32(obje1ayar[3]);
                        kon_yuk = Convert.ToInt32(obje1ayar[4]);
                        kon_sayi = Convert.ToInt32(obje1ayar[5]);
                        kon_hiza = obje1ayar[6];
                        kon_kalin = obje1ayar[7];
                        kon_yrenk = Convert.ToInt32(obje1ayar[8]);
                        kon_srenk = Convert.ToInt32(obje1ayar[9]);
                        kon_dizi = obje1ayar[10];

                        RenderText renderText1 = new RenderText();
                        Unit x1 = new Unit(Zalsatia.cevir_pixeltomm_do(kon_solbas) + solgir, UnitTypeEnum.Mm);
                        Unit y1 = new Unit(Zalsatia.cevir_pixeltomm_do(kon_ustbas) + ustgir, UnitTypeEnum.Mm);
                        renderText1.Width = new Unit(Zalsatia.cevir_pixeltomm_do(kon_gen), UnitTypeEnum.Mm);
                        renderText1.Height = new Unit(Zalsatia.cevir_pixeltomm_do(kon_yuk), UnitTypeEnum.Mm);
                        renderText1.Style.FontName = fontadi;
                        renderText1.Style.FontSize = kon_sayi;
                        if (kon_hiza == "l") renderText1.Style.TextAlignHorz = AlignHorzEnum.Left;
                        if (kon_hiza == "c") renderText1.Style.TextAlignHorz = AlignHorzEnum.Center;
                        if (kon_hiza == "r") renderText1.Style.TextAlignHorz = AlignHorzEnum.Right;
                        if (kon_kalin == "k") renderText1.Style.FontBold = true;
                        if (kon_kalin == "n") renderText1.Style.FontBold = false;
                        // Colors are full ARGB integers, so a stored 0 has alpha 0 and is
                        // transparent.
                        renderText1.Style.TextColor = Color.FromArgb(kon_yrenk);
                        renderText1.Style.BackColor = Color.FromArgb(kon_srenk);

                        // A barcode object is drawn as a picture from the barcode control, and
                        // only when Verify accepts the product's barcode for the current
                        // symbology. If it does not, or anything throws, no barcode appears for
                        // that object.
                        if (bilgi == "urun_barkodgrafik")
                        {
                            RenderImage renderImage1 = new RenderImage();
                            try
                            {
                                if (axBarCodeWiz1.Verify(urun_barkodno) == true)
                                {
                                    axBarCodeWiz1.Barcode = urun_barkodno;
                                    renderImage1 = new RenderImage(axBarCodeWiz1.Picture);
                                    renderImage1.X = new Unit(Zalsatia.cevir_pixeltomm_do(kon_solbas), UnitTypeEnum.Mm);
                                    renderImage1.Y = new Unit(Zalsatia.cevir_pixeltomm_do(kon_ustbas), UnitTypeEnum.Mm);
                                    renderImage1.Width = new Unit(Zalsatia.cevir_pixeltomm_do(kon_gen), UnitTypeEnum.Mm);
                                    renderImage1.Height = new Unit(Zalsatia.cevir_pixeltomm_do(kon_yuk), UnitTypeEnum.Mm);
                                    renderImage1.Style.ImageAlign.StretchVert = true;
                                    renderImage1.Style.ImageAlign.StretchHorz = true;
                                    renderImage1.Style.ImageAlign.BestFit = false;
                                    c1pd.RenderDirect(x1, y1, renderImage1);
                                }
                            }
                            catch { }
                        }

                        // Picks the text for the data key. A key that matches none of these leaves
                        // the text empty, and the box is still drawn with its back color.
                        if (bilgi == "urun_kod") renderText1.Text = urun_kodno;
                        if (bilgi == "urun_adi") renderText1.Text = urun_adi;
                        if (bilgi == "urun_barkodno") renderText1.Text = urun_barkodno;
                        if (bilgi == "urun_barkodgrafik") renderText1.Text = "";
                        if (bilgi == "urun_olcu") renderText1.Text = urun_olcu;
                        if (bilgi == "urun_kdv") renderText1.Text = urun_kdv;
                        if (bilgi == "urun_grup") renderText1.Text = urun_grubu;
                        if (bilgi == "urun_miktar") renderText1.Text = Zalsatia.stringMiktarFormatla(urun_miktar.ToString());
                        // The early-warning quantity is printed only when the stored value is not
                        // empty.
                        if (bilgi == "urun_erkenuyari" && urun_eumiktar != "") renderText1.Text = Zalsatia.stringMiktarFormatla(urun_eumiktar.ToString());
                        // The purchase price keys read fiyat1, and the sale price keys 1 to 3 read
                        // fiyat2 to fiyat4. For example, urun_satfiy2 prints fiyat3, and its
                        // currency key prints the symbol for fiyat3pt.
                        if (bilgi == "urun_alfiy") renderText1.Text = Zalsatia.paraformatliGosterimDefault(urun_fiyat1);
                        if (bilgi == "urun_alfiypt") renderText1.Text = Zalsatia.paraBirimiSimgesi(urun_fiyat1pt);
                        if (bilgi == "urun_satfiy1") renderText1.Text = Zalsatia.paraformatliGosterimDefault(urun_fiyat2);
                        if (bilgi == "urun_satfiy1pt") renderText1.Text = Zalsatia.paraBirimiSimgesi(urun_fiyat2pt);
                        if (bilgi == "urun_satfiy2") renderText1.Text = Zalsatia.paraformatliGosterimDefault(urun_fiyat3);
                        if (bilgi == "urun_satfiy2pt") renderText1.Text = Zalsatia.paraBirimiSimgesi(urun_fiyat3pt);
                        if (bilgi == "urun_satfiy3") renderText1.Text = Zalsatia.paraformatliGosterimDefault(urun_fiyat4);
                        if (bilgi == "urun_satfiy3pt") renderText1.Text = Zalsatia.paraBirimiSimgesi(urun_fiyat4pt);
                        if (bilgi == "urun_ozel1") renderText1.Text = urun_ozel1;
                        if (bilgi == "urun_ozel2") renderText1.Text = urun_ozel2;
                        if (bilgi == "urun_ozel3") renderText1.Text = urun_ozel3;
                        if (bilgi == "urun_ozel4") renderText1.Text = urun_ozel4;
                        if (bilgi == "urun_ozel5") renderText1.Text = urun_ozel5;
                        // Every non-barcode object is drawn as text; the barcode was already drawn
                        // as an image above.
                        if (bilgi != "urun_barkodgrafik") c1pd.RenderDirect(x1, y1, renderText1);
                    }

                    // Titles reuse the data-object layout but always print their stored deger
                    // text.
                    for (int j = 0; j < dt22.Rows.Count; j++)
                    {
                        bas_deger = dt22.Rows[j]["deger"].ToString();
                        //başlıklar
                        string[] obje1ayar = dt22.Rows[j]["baslik"].ToString().Split('/');
                        baslik = obje1ayar[0];
                        bas_ustbas = Convert.ToInt32(obje1ayar[1]);
                        bas_solbas = Convert.ToInt32(obje1ayar[2]);
                        bas_gen = Convert.ToInt32(obje1ayar[3]);
                        bas_yuk = Convert.ToInt32(obje1ayar[4]);
                        bas_sayi = Convert.ToInt32(obje1ayar[5]);
                        bas_hiza = obje1ayar[6];
                        bas_kalin = obje1ayar[7];
                        bas_yrenk = Convert.ToInt32(obje1ayar[8]);
                        bas_srenk = Convert.ToInt32(obje1ayar[9]);
                        bas_metin = obje1ayar[10];

                        RenderText renderText1 = new RenderText();
                        Unit x1 = new Unit(Zalsatia.cevir_pixeltomm_do(bas_solbas) + solgir, UnitTypeEnum.Mm);
                        Unit y1 = new Unit(Zalsatia.cevir_pixeltomm_do(bas_ustbas) + ustgir, UnitTypeEnum.Mm);
                        renderText1.Width = new Unit(Zalsatia.cevir_pixeltomm_do(bas_gen), UnitTypeEnum.Mm);
                        renderText1.Height = new Unit(Zalsatia.cevir_pixeltomm_do(bas_yuk), UnitTypeEnum.Mm);
                        renderText1.Style.FontName = fontadi;
                        renderText1.Style.FontSize = bas_sayi;
                        if (bas_hiza == "l") renderText1.Style.TextAlignHorz = AlignHorzEnum.Left;
                        if (bas_hiza == "c") renderText1.Style.TextAlignHorz = AlignHorzEnum.Center;
                        if (bas_hiza == "r") renderText1.Style.TextAlignHorz = AlignHorzEnum.Right;
                        if (bas_kalin == "k") renderText1.Style.FontBold = true;
                        if (bas_kalin == "n") renderText1.Style.FontBold = false;
                        renderText1.Style.TextColor = Color.FromArgb(bas_yrenk);
                        renderText1.Style.BackColor = Color.FromArgb(bas_srenk);
                        renderText1.Text = bas_deger;
                        c1pd.RenderDirect(x1, y1, renderText1);
                    }

                    // Field [0] of a picture object is not read. Each image is loaded from its
                    // path, and any failure skips only that image.
                    for (int j = 0; j < dt23.Rows.Count; j++)
                    {
                        reyol = dt23.Rows[j]["yol"].ToString();
                        //resimler
                        string[] obje1ayar = dt23.Rows[j]["resim"].ToString().Split('/');
                        re_ustbas = Convert.ToInt32(obje1ayar[1]);
                        re_solbas = Convert.ToInt32(obje1ayar[2]);
                        re_gen = Convert.ToInt32(obje1ayar[3]);
                        re_yuk = Convert.ToInt32(obje1ayar[4]);
                        res_sayi = Convert.ToInt32(obje1ayar[5]);
                        re_hiza = obje1ayar[6];
                        re_kalin = obje1ayar[7];
                        re_yrenk = Convert.ToInt32(obje1ayar[8]);
                        re_srenk = Convert.ToInt32(obje1ayar[9]);
                        res_dizi = obje1ayar[10];

                        RenderImage renderImage1 = new RenderImage();
                        try
                        {
                            renderImage1 = new RenderImage(Image.FromFile(reyol));
                            Unit x1 = new Unit(Zalsatia.cevir_pixeltomm_do(re_solbas) + solgir, UnitTypeEnum.Mm);
                            Unit y1 = new Unit(Zalsatia.cevir_pixeltomm_do(re_ustbas) + ustgir, UnitTypeEnum.Mm);
                            renderImage1.X = new Unit(Zalsatia.cevir_pixeltomm_do(re_solbas), UnitTypeEnum.Mm);
                            renderImage1.Y = new Unit(Zalsatia.cevir_pixeltomm_do(re_ustbas), UnitTypeEnum.Mm);
                            renderImage1.Width = new Unit(Zalsatia.cevir_pixeltomm_do(re_gen), UnitTypeEnum.Mm);
                            renderImage1.Height = new Unit(Zalsatia.cevir_pixeltomm_do(re_yuk), UnitTypeEnum.Mm);
                            c1pd.RenderDirect(x1, y1, renderImage1);
                        }
                        catch { }
                    }

                    c1pd.EndDoc();
                    // The job goes to the printer named in the combo box. PaperSize takes its
                    // width and height in hundredths of an inch, so the millimetre page size
                    // passes through cevir_mmtoprntinc first.
                    PrinterSettings ps = new PrinterSettings();
                    ps.PrinterName = comboBoxy_yazici.Text;
                    PaperSize p = new PaperSize("ttpapersize", Zalsatia.cevir_mmtoprntinc(sayfagen), Zalsatia.cevir_mmtoprntinc(sayfaboy));
                    ps.DefaultPageSettings.PaperSize = p;
                    try
                    {
                        // A failed print is ignored and the loop goes on to the next copy.
                        c1pd.Print(ps);
                    }
                    catch { }
                }

                // The used layout and printer are saved in the ayarlar table through the tt_base0
                // connection and in the Ayar statics. button_secyazdir_Click preselects them next
                // time. Each Ayar value is set before its update runs, so the in-memory value
                // changes even if the update throws.
                SqlCommand ayarupd = new SqlCommand();
                try
                {
                    ayarupd.Connection = bag;
                    ayarupd.Parameters.Add("@degstr", SqlDbType.VarChar);

                    ayarupd.CommandText = "update ayarlar set degstr=@degstr where ayar = 'barkod_ayar'";
                    ayarupd.Parameters["@degstr"].Value = comboBoxy_yazayar.Text;
                    Ayar.barkod_ayar = comboBoxy_yazayar.Text;

                    ayarupd.ExecuteNonQuery();
                    ayarupd.CommandText = "update ayarlar set degstr=@degstr where ayar = 'barkod_yazici'";
                    ayarupd.Parameters["@degstr"].Value = comboBoxy_yazici.Text;
                    Ayar.barkod_yazici = comboBoxy_yazici.Text;

                    ayarupd.ExecuteNonQuery();
                    ayarupd.Dispose();
                    bag.Close();
                }
                catch
                {
                    // On failure, the same objects are released and the cursor restored. Execution
                    // then continues to the cleanup below and to closing the panel.
                    ayarupd.Dispose();
                    dt2.Dispose();
                    dt21.Dispose();
                    dt22.Dispose();
                    dt23.Dispose();
                    dt3.Dispose();
                    da2.Dispose();
                    da21.Dispose();
                    da22.Dispose();
                    da23.Dispose();
                    da3.Dispose();
                    bag.Close();
                    bag2.Close();
                    Cursor.Current = Cursors.Default;
                }
                ayarupd.Dispose();
                dt2.Dispose();
                dt21.Dispose();
                dt22.Dispose();
                dt23.Dispose();
                dt3.Dispose();
                da2.Dispose();
                da21.Dispose();
                da22.Dispose();
                da23.Dispose();
                da3.Dispose();
                bag.Close();
                bag2.Close();

                Cursor.Current = Cursors.Default;

                // Printing ends by closing the print panel through the same handler as the close
                // button. That re-enables the list and reloads it if the Guncelle counters
                // changed.
                buttony_menudencik_Click(sender ,e);
            }
        }

        /// <summary>
        /// A sort reorders rows, so the quantity formatting is applied again and the production
        /// colors are reassigned to their new rows.
        /// </summary>
        private void c1FlexGridus1_AfterSort(object sender, SortColEventArgs e)
        {
            String depoSor = "";
            if (deposorgutext != "")
            {
                depoSor = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }
            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + depoSor);
            grus1renk();
        }

        /// <summary>
        /// Saves the dragged column's name in a static field, because after the drag its index has
        /// changed and only the name finds it again.
        /// </summary>
        private void c1FlexGridus1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.dragColumnName = ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[e.Col].Name;
        }

        /// <summary>
        /// Stores the column's new index under "c_c_urun", which grus1haz reads on each rebind.
        /// </summary>
        private void c1FlexGridus1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_urun", Zalsatia.dragColumnName, ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        /// <summary>
        /// With numeric code ordering, the helper sorts kodno through the sayisalsirala column. It
        /// then reapplies formatting and colors here, since this path may not reach AfterSort
        /// through the grid.
        /// </summary>
        private void c1FlexGridus1_BeforeSort(object sender, SortColEventArgs e)
        {
            if (Ayar.sirurunkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridus1, e, "kodno", "sayisalsirala");
                c1FlexGridus1_AfterSort(sender, e);
            }
        }
    }
}
