/*
 * Builds a filtered report of the active rows of the urunler table, shows it in a grid with a
 * small totals grid beside it, and can export both to an .xls file or to a print preview. On Load
 * the form fills the filter lists and prepares the two grids, and a one-shot timer shows the main
 * group box 300 ms later. Pressing the report button runs sorgu, which queries the database and
 * adds eight computed amount columns per row. It then binds the result and calls gr1haz to label
 * and format the columns, followed by gr1thaz to rebuild the totals grid from the bound rows. The
 * Excel and print handlers only read the two grids as they currently stand, so they reflect the
 * last sorgu run, or just header rows if none has run. groupBoxs1 and groupBox_priview take turns
 * being visible, and groupBox_progbar is brought to the front during the long loops.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormRaporStokTanDeg : Form
    {
        /// <summary>
        /// Each time the form becomes visible, the skin is applied to its window handle and the
        /// skin's 3D face colour is copied into BackColor; nothing is done when it is hidden.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.COLOR_3DFACE);
            }
        }

        /// <summary>
        /// Only builds the designer controls; filter lists, grid setup and data all wait for the
        /// Load event.
        /// </summary>
        public FormRaporStokTanDeg()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sizes and positions every control relative to the form's current Width and Height, and
        /// is called from Load and on each Resize.
        /// </summary>
        void konumlandir()
        {
            try
            {
                // The 39 and 55 pixel offsets keep the main group box inside the form border and
                // title bar; every later offset is likewise measured from the form's outer size.
                groupBoxs1.Width = Width - 39;
                groupBoxs1.Height = Height - 55;

                c1FlexGrid1.Height = Height - 179;
                c1FlexGrid1.Width = Width - 200;
                // The filter panel must be given its width before the scroll check below, because
                // a horizontal scrollbar only appears once the panel is narrower than its
                // rightmost filter control (comboBox_ozel5 sits at x 1210).
                panel_filtre.Width = c1FlexGrid1.Width;

                // With a horizontal scrollbar showing, the two filter rows are pushed up to tops 1
                // and 26 so they stay clear of the bar at the bottom of the 70-pixel panel. Each
                // label sits 3 pixels below its input so their text lines up.
                if (panel_filtre.HorizontalScroll.Visible == true)
                {
                    labelf_tur.Top = 4;
                    comboBox_tur.Top = 1;
                    labelf_kodno.Top = 4;
                    textBox_kodno.Top = 1;
                    labelf_barkodno.Top = 4;
                    textBox_barkodno.Top = 1;
                    labelf_ozel1.Top = 4;
                    comboBox_ozel1.Top = 1;
                    labelf_ozel3.Top = 4;
                    comboBox_ozel3.Top = 1;
                    labelf_ozel5.Top = 4;
                    comboBox_ozel5.Top = 1;

                    labelf_durum.Top = 29;
                    comboBox_durum.Top = 26;
                    labelf_adi.Top = 29;
                    textBox_adi.Top = 26;
                    labelf_grubu.Top = 29;
                    comboBox_grubu.Top = 26;
                    labelf_ozel2.Top = 29;
                    comboBox_ozel2.Top = 26;
                    labelf_ozel4.Top = 29;
                    comboBox_ozel4.Top = 26;
                }
                else
                {
                    // Without a scrollbar the same two rows are moved down to tops 9 and 39, with
                    // the labels again 3 pixels lower than their inputs.
                    labelf_tur.Top = 12;
                    comboBox_tur.Top = 9;
                    labelf_kodno.Top = 12;
                    textBox_kodno.Top = 9;
                    labelf_barkodno.Top = 12;
                    textBox_barkodno.Top = 9;
                    labelf_ozel1.Top = 12;
                    comboBox_ozel1.Top = 9;
                    labelf_ozel3.Top = 12;
                    comboBox_ozel3.Top = 9;
                    labelf_ozel5.Top = 12;
                    comboBox_ozel5.Top = 9;

                    labelf_durum.Top = 42;
                    comboBox_durum.Top = 39;
                    labelf_adi.Top = 42;
                    textBox_adi.Top = 39;
                    labelf_grubu.Top = 42;
                    comboBox_grubu.Top = 39;
                    labelf_ozel2.Top = 42;
                    comboBox_ozel2.Top = 39;
                    labelf_ozel4.Top = 42;
                    comboBox_ozel4.Top = 39;
                }

                // The three buttons share one right-hand column, and the collapsed totals grid
                // sits near the bottom-right. These are the same Left and Top values that
                // c1FlexGridt1_MouseLeave restores.
                button_rap_goster.Left = Width - 167;
                button_yazdir.Left = Width - 167;
                button_excel.Left = Width - 167;
                c1FlexGridt1.Left = Width - 177;
                c1FlexGridt1.Top = Height - 187;

                // Centres the progress box on the form; with Width 1008 and the box 300 wide, Left
                // = 504 - 150 - 8 = 346.
                groupBox_progbar.Left = Width / 2 - groupBox_progbar.Width / 2 - 8;
                groupBox_progbar.Top = Height / 2 - groupBox_progbar.Height / 2 - 22;
                //PREVIEW
                groupBox_priview.Width = Width - 39;
                // The preview box, preview control, close button and title strip are sized from
                // the form just like the main box, so switching between them keeps the same
                // footprint.
                groupBox_priview.Height = Height - 60;
                c1PrintPreviewControl1.Width = Width - 66;
                c1PrintPreviewControl1.Height = Height - 115;
                button_priview.Left = Width - 70;
                label_priview.Width = Width - 35;
            }
            catch { }
        }
        /// <summary>
        /// Runs the report query, adds the computed amount columns, binds the table to c1FlexGrid1,
        /// and then rebuilds the headers and totals. Any SQL or conversion exception is left to
        /// propagate to the caller.
        /// </summary>
        void sorgu()
        {
            Cursor.Current = Cursors.WaitCursor;

            // Opens a LocalDB connection that attaches the database file named by
            // Zalsatia.sirketdosyaadi from the application's data folder.
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da;
            // Holds extra WHERE fragments built only from fixed text. The chosen list texts pick
            // the fragment, and all typed filter text goes through parameters further down.
            string Less="";
            // comboBox_tur decides which uretim values are kept: the urun text keeps uretim 0, the
            // uretim text keeps uretim 1, and the "tümü" entry adds no condition.
            if (comboBox_tur.Text == Zalsatia.dil.Get("Standart", "urunuretim_urun")) { Less = "and uretim = 0"; }
            if (comboBox_tur.Text == Zalsatia.dil.Get("Standart", "urunuretim_uretim")) { Less = "and uretim = 1"; }
            // comboBox_durum keeps only rows with miktar above zero or below zero. This is
            // appended with +=, so it combines with the tur fragment, and rows with miktar exactly
            // 0 appear only under "tümü".
            if (comboBox_durum.Text == Zalsatia.dil.Get("Standart", "artıdaolanlar")) { Less += " and miktar > 0"; }
            if (comboBox_durum.Text == Zalsatia.dil.Get("Standart", "eksideolanlar")) { Less += " and miktar < 0"; }
            // Every filter uses LIKE on a pattern wrapped in %, so an empty box gives '%%', which
            // matches any non-NULL value. Rows with NULL in any filtered column are always
            // excluded. The CASE expressions turn uretim 0/1 and the 'd'/'h' codes into localized
            // text, and the loop below compares against that same text.
            da = new SqlDataAdapter("select (CASE uretim WHEN 1 THEN @uretimmetin WHEN 0 THEN @urunmetin END) AS uretim, kodno,adi,miktar,olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5 " +
                "from urunler where aktif=1 and kodno like @kodno " +
                "and adi like @adi and barkodno like @barkodno " +
                "and grubu like @grubu and ozellik1 like @ozellik1 " +
                "and ozellik2 like @ozellik2 and ozellik3 like @ozellik3 and ozellik4 like @ozellik4 and ozellik5 like @ozellik5 " + Less + " " + 
                "order by adi", conn);
            // If a translation is missing, ?? substitutes an empty string for null, because
            // AddWithValue with a null value would leave the parameter without a value.
            da.SelectCommand.Parameters.AddWithValue("@uretimmetin", Zalsatia.dil.Get("Standart", "urunuretim_uretim") ?? "");
            da.SelectCommand.Parameters.AddWithValue("@urunmetin", Zalsatia.dil.Get("Standart", "urunuretim_urun") ?? "");
            da.SelectCommand.Parameters.AddWithValue("@kdvdahil", Zalsatia.dil.Get("Standart", "kdvdahil") ?? "");
            da.SelectCommand.Parameters.AddWithValue("@kdvharic", Zalsatia.dil.Get("Standart", "kdvharic") ?? "");
            // A % or _ typed by the user is not escaped, so it acts as a LIKE wildcard within the
            // search text.
            da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBox_kodno.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBox_adi.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@barkodno", "%" + textBox_barkodno.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@grubu", "%" + comboBox_grubu.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik1", "%" + comboBox_ozel1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik2", "%" + comboBox_ozel2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik3", "%" + comboBox_ozel3.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik4", "%" + comboBox_ozel4.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik5", "%" + comboBox_ozel5.Text + "%");
            da.Fill(dt);

            // Load sets Rows.Count to 0; one fixed header row is restored here before binding, so
            // that row 0 can carry the column captions.
            if (c1FlexGrid1.Rows.Count == 0)
            {
                c1FlexGrid1.Rows.Count = 1;
                c1FlexGrid1.Rows.Fixed = 1;
            }
            // Eight decimal columns are added after the fill. Each alfiy pair is derived from
            // fiyat1, and each satfiyN pair from fiyat(N+1), one har and one dah value per price.
            dt.Columns.Add("alfiyhar", typeof(decimal));
            dt.Columns.Add("alfiydah", typeof(decimal));
            dt.Columns.Add("satfiy1har", typeof(decimal));
            dt.Columns.Add("satfiy1dah", typeof(decimal));
            dt.Columns.Add("satfiy2har", typeof(decimal));
            dt.Columns.Add("satfiy2dah", typeof(decimal));
            dt.Columns.Add("satfiy3har", typeof(decimal));
            dt.Columns.Add("satfiy3dah", typeof(decimal));
            // Every price, miktar and kdv cell must be non-NULL, because Convert.ToDecimal throws
            // on DBNull and nothing in this method catches it.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Only the alfiy pair is preset to 0. If a fiyatNkd text matches neither
                // translation, the matching satfiy pair stays DBNull.
                dt.Rows[i]["alfiyhar"] = 0;
                dt.Rows[i]["alfiydah"] = 0;

                // Each amount is the price times miktar, rounded to 2 places with halves away from
                // zero; for example, 12.345 × 3 = 37.035 becomes 37.04.
                decimal dpt1hesap = Convert.ToDecimal(dt.Rows[i]["fiyat1"]) * Convert.ToDecimal(dt.Rows[i]["miktar"]);
                decimal dpt2hesap = Convert.ToDecimal(dt.Rows[i]["fiyat2"]) * Convert.ToDecimal(dt.Rows[i]["miktar"]);
                decimal dpt3hesap = Convert.ToDecimal(dt.Rows[i]["fiyat3"]) * Convert.ToDecimal(dt.Rows[i]["miktar"]);
                decimal dpt4hesap = Convert.ToDecimal(dt.Rows[i]["fiyat4"]) * Convert.ToDecimal(dt.Rows[i]["miktar"]);
                dpt1hesap = Math.Round(dpt1hesap, 2, MidpointRounding.AwayFromZero);
                dpt2hesap = Math.Round(dpt2hesap, 2, MidpointRounding.AwayFromZero);
                dpt3hesap = Math.Round(dpt3hesap, 2, MidpointRounding.AwayFromZero);
                dpt4hesap = Math.Round(dpt4hesap, 2, MidpointRounding.AwayFromZero);
                // kdv is read as a percentage and turned into a multiplier, so 18 becomes 0.18 + 1
                // = 1.18.
                decimal kdvhesap = Convert.ToDecimal(dt.Rows[i]["kdv"]);
                kdvhesap = ((kdvhesap / 100) + 1);

                // When the code is the kdvharic text, the amount is the har value and the dah
                // value is amount × factor. Example: 37.04 × 1.18 = 43.7072, rounded to 43.71.
                if (dt.Rows[i]["fiyat1kd"].ToString() == Zalsatia.dil.Get("Standart", "kdvharic"))
                {
                    dt.Rows[i]["alfiyhar"] = dpt1hesap;
                    dt.Rows[i]["alfiydah"] = Math.Round(dpt1hesap * kdvhesap, 2, MidpointRounding.AwayFromZero);
                }
                // When the code is the kdvdahil text, the amount is the dah value and the har
                // value is amount ÷ factor. Example: 37.04 ÷ 1.18 = 31.3898…, rounded to 31.39. A
                // kdv of -100 would make the factor 0 and throw DivideByZeroException.
                if (dt.Rows[i]["fiyat1kd"].ToString() == Zalsatia.dil.Get("Standart", "kdvdahil"))
                {
                    dt.Rows[i]["alfiyhar"] = Math.Round(dpt1hesap / kdvhesap, 2, MidpointRounding.AwayFromZero);
                    dt.Rows[i]["alfiydah"] = dpt1hesap;
                }
                // The remaining blocks repeat the same rule for fiyat2, fiyat3 and fiyat4, writing
                // into satfiy1, satfiy2 and satfiy3 respectively.
                if (dt.Rows[i]["fiyat2kd"].ToString() == Zalsatia.dil.Get("Standart", "kdvharic"))
                {
                    dt.Rows[i]["satfiy1har"] = dpt2hesap;
                    dt.Rows[i]["satfiy1dah"] = Math.Round(dpt2hesap * kdvhesap, 2, MidpointRounding.AwayFromZero);
                }
                if (dt.Rows[i]["fiyat2kd"].ToString() == Zalsatia.dil.Get("Standart", "kdvdahil"))
                {
                    dt.Rows[i]["satfiy1har"] = Math.Round(dpt2hesap / kdvhesap, 2, MidpointRounding.AwayFromZero);
                    dt.Rows[i]["satfiy1dah"] = dpt2hesap;
                }
                if (dt.Rows[i]["fiyat3kd"].ToString() == Zalsatia.dil.Get("Standart", "kdvharic"))
                {
                    dt.Rows[i]["satfiy2har"] = dpt3hesap;
                    dt.Rows[i]["satfiy2dah"] = Math.Round(dpt3hesap * kdvhesap, 2, MidpointRounding.AwayFromZero);
                }
                if (dt.Rows[i]["fiyat3kd"].ToString() == Zalsatia.dil.Get("Standart", "kdvdahil"))
                {
                    dt.Rows[i]["satfiy2har"] = Math.Round(dpt3hesap / kdvhesap, 2, MidpointRounding.AwayFromZero);
                    dt.Rows[i]["satfiy2dah"] = dpt3hesap;
                }
                if (dt.Rows[i]["fiyat4kd"].ToString() == Zalsatia.dil.Get("Standart", "kdvharic"))
                {
                    dt.Rows[i]["satfiy3har"] = dpt4hesap;
                    dt.Rows[i]["satfiy3dah"] = Math.Round(dpt4hesap * kdvhesap, 2, MidpointRounding.AwayFromZero);
                }
                if (dt.Rows[i]["fiyat4kd"].ToString() == Zalsatia.dil.Get("Standart", "kdvdahil"))
                {
                    dt.Rows[i]["satfiy3har"] = Math.Round(dpt4hesap / kdvhesap, 2, MidpointRounding.AwayFromZero);
                    dt.Rows[i]["satfiy3dah"] = dpt4hesap;
                }
            }
            // When Ayar.sirurunkod is "n", the table is handed to a helper together with kodno and
            // a column name, sayisalsirala. gr1haz and c1FlexGrid1_BeforeSort check the same
            // condition and depend on that column existing in the bound data.
            if (Ayar.sirurunkod == "n") Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");
            // Binding creates one grid column per DataTable column, named after it. gr1haz and
            // gr1thaz address columns by those names, so both must run after this line.
            c1FlexGrid1.DataSource = dt;

            gr1haz();

            da.Dispose();
            conn.Close();

            // A Row of -1 clears the current row, so no data row starts highlighted.
            c1FlexGrid1.Row = -1;
            // The totals are rebuilt from the bound grid rather than from dt, so they follow the
            // rows exactly as the grid holds them at this point.
            gr1thaz();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Writes localized captions into header row 0 and sets column formats and saved widths.
        /// Every named column must exist in the bound table, or the name lookup fails.
        /// </summary>
        void gr1haz()
        {
            c1FlexGrid1[0, "uretim"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_tur");
            c1FlexGrid1[0, "kodno"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_kodno");
            c1FlexGrid1[0, "adi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_adi");
            c1FlexGrid1[0, "miktar"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_miktar");
            c1FlexGrid1[0, "olcu"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_olcu");
            c1FlexGrid1[0, "kdv"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_kdv");
            c1FlexGrid1[0, "barkodno"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_barkodno");
            c1FlexGrid1[0, "grubu"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_grubu");
            c1FlexGrid1[0, "fiyat1"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat1");
            c1FlexGrid1[0, "fiyat1pt"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat1pt");
            c1FlexGrid1[0, "fiyat1kd"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat1kd");
            c1FlexGrid1[0, "fiyat2"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat2");
            c1FlexGrid1[0, "fiyat2pt"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat2pt");
            c1FlexGrid1[0, "fiyat2kd"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat2kd");
            c1FlexGrid1[0, "fiyat3"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat3");
            c1FlexGrid1[0, "fiyat3pt"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat3pt");
            c1FlexGrid1[0, "fiyat3kd"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat3kd");
            c1FlexGrid1[0, "fiyat4"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat4");
            c1FlexGrid1[0, "fiyat4pt"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat4pt");
            c1FlexGrid1[0, "fiyat4kd"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat4kd");
            c1FlexGrid1[0, "eumiktar"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_eumiktar");
            c1FlexGrid1[0, "ozellik1"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_ozellik1");
            c1FlexGrid1[0, "ozellik2"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_ozellik2");
            c1FlexGrid1[0, "ozellik3"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_ozellik3");
            c1FlexGrid1[0, "ozellik4"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_ozellik4");
            c1FlexGrid1[0, "ozellik5"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_ozellik5");

            // Captions for the eight computed columns. gr1thaz reuses the same gr1_alfiyhar… keys
            // as its group labels, so the totals rows match these headers.
            c1FlexGrid1[0, "alfiyhar"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_alfiyhar");
            c1FlexGrid1[0, "alfiydah"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_alfiydah");
            c1FlexGrid1[0, "satfiy1har"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy1har");
            c1FlexGrid1[0, "satfiy1dah"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy1dah");
            c1FlexGrid1[0, "satfiy2har"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy2har");
            c1FlexGrid1[0, "satfiy2dah"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy2dah");
            c1FlexGrid1[0, "satfiy3har"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy3har");
            c1FlexGrid1[0, "satfiy3dah"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy3dah");

            // Header text uses an 8-point font, centred.
            c1FlexGrid1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            c1FlexGrid1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            // Source prices show Ayar.paraOndalikBasamak decimals; a value of 3 gives the format
            // "N3".
            c1FlexGrid1.Cols["fiyat1"].Format = "N" + Ayar.paraOndalikBasamak;
            c1FlexGrid1.Cols["fiyat2"].Format = "N" + Ayar.paraOndalikBasamak;
            c1FlexGrid1.Cols["fiyat3"].Format = "N" + Ayar.paraOndalikBasamak;
            c1FlexGrid1.Cols["fiyat4"].Format = "N" + Ayar.paraOndalikBasamak;
            //OZEL AYAR
            c1FlexGrid1.Cols["alfiyhar"].Format = "N2";
            // The computed columns are shown with a fixed N2, which matches the 2-place rounding
            // applied in sorgu.
            c1FlexGrid1.Cols["alfiydah"].Format = "N2";
            c1FlexGrid1.Cols["satfiy1har"].Format = "N2";
            c1FlexGrid1.Cols["satfiy1dah"].Format = "N2";
            c1FlexGrid1.Cols["satfiy2har"].Format = "N2";
            c1FlexGrid1.Cols["satfiy2dah"].Format = "N2";
            c1FlexGrid1.Cols["satfiy3har"].Format = "N2";
            c1FlexGrid1.Cols["satfiy3dah"].Format = "N2";
            // Hides the sorting helper column. This runs only under the same sirurunkod check that
            // caused it to be added in sorgu.
            if (Ayar.sirurunkod == "n") c1FlexGrid1.Cols["sayisalsirala"].Visible = false;

            Zalsatia.gridMiktarFormatla2(c1FlexGrid1, "miktar");
            // Restores column widths saved under the key c_c_rapstoktandeg, the same key that
            // c1FlexGrid1_AfterResizeColumn writes.
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_rapstoktandeg");
        }
        /// <summary>
        /// Rebuilds c1FlexGridt1 from scratch, with one row for each distinct combination of
        /// computed-column label and pt value, where tutar holds the running sum.
        /// </summary>
        void gr1thaz()
        {
            // The three columns are renamed and captioned again on each call, and Rows.Count = 1
            // drops the totals left from any previous query.
            c1FlexGridt1.Cols.Count = 3;
            c1FlexGridt1.Cols[0].Name = "toplam";
            c1FlexGridt1.Cols[1].Name = "tutar";
            c1FlexGridt1.Cols[2].Name = "pt";
            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "tutar"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1t_tutar");
            c1FlexGridt1[0, "pt"] = "";
            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["tutar"].Format = "N2";
            c1FlexGridt1.Cols["toplam"].Width = 50;
            c1FlexGridt1.Cols["tutar"].Width = 50;
            c1FlexGridt1.Cols["pt"].Width = 15;
            c1FlexGridt1.Rows.Count = 1;

            // Goes through each data row of the main grid, starting after its header row.
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {

                // Amounts of zero are skipped, while negative amounts from negative miktar are
                // summed normally. The remaining seven blocks repeat this pattern, each with its
                // own column and matching pt column.
                if (Convert.ToDecimal(c1FlexGrid1[i, "alfiyhar"].ToString()) != 0)
                {
                    bool Less = false;
                    // A matching totals row must have the same pt text as this row's fiyat1pt and
                    // the same label text. Two rows of 10.00 and 5.50 with the same pt therefore
                    // merge into one row with tutar 15.50.
                    decimal tholder = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "alfiyhar"].ToString()));
                    // This linear search over the current totals rows costs about data rows ×
                    // totals rows comparisons. Matching uses the localized label text, so if two
                    // keys had identical translations their totals would merge.
                    for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                    {
                        if (c1FlexGrid1[i, "fiyat1pt"].ToString() == c1FlexGridt1[j, "pt"].ToString() && c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_alfiyhar"))
                        {
                            c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + tholder;
                            Less = true; break;
                        }
                    }
                    // When no row matched, a new totals row is appended holding the label, the
                    // first amount and the pt text.
                    if (Less == false)
                    {
                        c1FlexGridt1.Rows.Add();
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_alfiyhar");
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = tholder;
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "fiyat1pt"].ToString();
                    }
                }
                if (Convert.ToDecimal(c1FlexGrid1[i, "alfiydah"].ToString()) != 0)
                {
                    bool Less = false;
                    decimal tholder = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "alfiydah"].ToString()));
                    for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                    {
                        if (c1FlexGrid1[i, "fiyat1pt"].ToString() == c1FlexGridt1[j, "pt"].ToString() && c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_alfiydah"))
                        {
                            c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + tholder;
                            Less = true; break;
                        }
                    }
                    if (Less == false)
                    {
                        c1FlexGridt1.Rows.Add();
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_alfiydah");
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = tholder;
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "fiyat1pt"].ToString();
                    }
                }
                // The satfiy blocks group by fiyat2pt, fiyat3pt and fiyat4pt, following the same
                // price offset used in sorgu.
                if (Convert.ToDecimal(c1FlexGrid1[i, "satfiy1har"].ToString()) != 0)
                {
                    bool Less = false;
                    decimal tholder = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "satfiy1har"].ToString()));
                    for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                    {
                        if (c1FlexGrid1[i, "fiyat2pt"].ToString() == c1FlexGridt1[j, "pt"].ToString() && c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy1har"))
                        {
                            c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + tholder;
                            Less = true; break;
                        }
                    }
                    if (Less == false)
                    {
                        c1FlexGridt1.Rows.Add();
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy1har");
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = tholder;
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "fiyat2pt"].ToString();
                    }
                }
                if (Convert.ToDecimal(c1FlexGrid1[i, "satfiy1dah"].ToString()) != 0)
                {
                    bool Less = false;
                    decimal tholder = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "satfiy1dah"].ToString()));
                    for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                    {
                        if (c1FlexGrid1[i, "fiyat2pt"].ToString() == c1FlexGridt1[j, "pt"].ToString() && c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy1dah"))
                        {
                            c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + tholder;
                            Less = true; break;
                        }
                    }
                    if (Less == false)
                    {
                        c1FlexGridt1.Rows.Add();
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy1dah");
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = tholder;
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "fiyat2pt"].ToString();
                    }
                }
                if (Convert.ToDecimal(c1FlexGrid1[i, "satfiy2har"].ToString()) != 0)
                {
                    bool Less = false;
                    decimal tholder = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "satfiy2har"].ToString()));
                    for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                    {
                        if (c1FlexGrid1[i, "fiyat3pt"].ToString() == c1FlexGridt1[j, "pt"].ToString() && c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy2har"))
                        {
                            c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + tholder;
                            Less = true; break;
                        }
                    }
                    if (Less == false)
                    {
                        c1FlexGridt1.Rows.Add();
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy2har");
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = tholder;
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "fiyat3pt"].ToString();
                    }
                }
                if (Convert.ToDecimal(c1FlexGrid1[i, "satfiy2dah"].ToString()) != 0)
                {
                    bool Less = false;
                    decimal tholder = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "satfiy2dah"].ToString()));
                    for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                    {
                        if (c1FlexGrid1[i, "fiyat3pt"].ToString() == c1FlexGridt1[j, "pt"].ToString() && c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy2dah"))
                        {
                            c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + tholder;
                            Less = true; break;
                        }
                    }
                    if (Less == false)
                    {
                        c1FlexGridt1.Rows.Add();
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy2dah");
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = tholder;
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "fiyat3pt"].ToString();
                    }
                }
                if (Convert.ToDecimal(c1FlexGrid1[i, "satfiy3har"].ToString()) != 0)
                {
                    bool Less = false;
                    decimal tholder = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "satfiy3har"].ToString()));
                    for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                    {
                        if (c1FlexGrid1[i, "fiyat4pt"].ToString() == c1FlexGridt1[j, "pt"].ToString() && c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy3har"))
                        {
                            c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + tholder;
                            Less = true; break;
                        }
                    }
                    if (Less == false)
                    {
                        c1FlexGridt1.Rows.Add();
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy3har");
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = tholder;
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "fiyat4pt"].ToString();
                    }
                }
                if (Convert.ToDecimal(c1FlexGrid1[i, "satfiy3dah"].ToString()) != 0)
                {
                    bool Less = false;
                    decimal tholder = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "satfiy3dah"].ToString()));
                    for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                    {
                        if (c1FlexGrid1[i, "fiyat4pt"].ToString() == c1FlexGridt1[j, "pt"].ToString() && c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy3dah"))
                        {
                            c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + tholder;
                            Less = true; break;
                        }
                    }
                    if (Less == false)
                    {
                        c1FlexGridt1.Rows.Add();
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy3dah");
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = tholder;
                        c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "fiyat4pt"].ToString();
                    }
                }
            }

            // The compact 5-point punto5 style is applied to every data row. gridStilYukle must
            // already have created this style during Load.
            if (c1FlexGridt1.Rows.Count > 1)
            {
                C1.Win.C1FlexGrid.CellRange cr;
                cr = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                cr.Style = c1FlexGridt1.Styles["punto5"];
            }
            // The grid is sorted by pt first and then by toplam, so the final order is by label.
            // Whether pt order is kept among equal labels depends on whether the grid's sort
            // preserves the order of equal rows.
            c1FlexGridt1.Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, c1FlexGridt1.Cols["pt"].Index);
            c1FlexGridt1.Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, c1FlexGridt1.Cols["toplam"].Index);
            c1FlexGridt1.Row = -1;
        }
        /// <summary>
        /// Adds the two named cell styles that switch the totals rows between compact and expanded
        /// views. It is called once, from Load.
        /// </summary>
        void gridStilYukle()
        {
            C1.Win.C1FlexGrid.CellStyle stil = c1FlexGridt1.Styles.Add("punto5");
            stil.Font = new System.Drawing.Font("Microsoft Sans Serif", 5);
            stil = c1FlexGridt1.Styles.Add("punto9");
            stil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9);
        }
        /// <summary>
        /// Clears the FormOnOff.FormRaporStokTanDeg flag when the form closes.
        /// </summary>
        private void FormRaporStokTanDeg_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormRaporStokTanDeg = false;
        }
        private void FormRaporStokTanDeg_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Text = Zalsatia.dil.Get("Menu", "raporstoktandeg");
            // All three group boxes start hidden, and the timer shows only the main one 300 ms
            // later.
            groupBox_progbar.Visible = false;
            groupBox_priview.Visible = false;
            groupBoxs1.Visible = false;
            konumlandir();
            timer1.Enabled = true;

            // The styles are created before any code that applies punto5 or punto9 to the totals
            // grid.
            gridStilYukle();

            // Loads object texts from the FormRaporStokTanDeg_Obje section before the lists are
            // filled.
            Zalsatia.dil.loadFormObjects(this, "FormRaporStokTanDeg_Obje");
            // Both fixed lists start on the "tümü" entry, which makes sorgu add no uretim or
            // miktar condition. Because they are DropDownList, Text can only take one of these
            // three entries.
            comboBox_tur.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBox_tur.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_urun"));
            comboBox_tur.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_uretim"));
            comboBox_tur.Text = Zalsatia.dil.Get("Standart", "tümü");
            comboBox_durum.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBox_durum.Items.Add(Zalsatia.dil.Get("Standart", "artıdaolanlar"));
            comboBox_durum.Items.Add(Zalsatia.dil.Get("Standart", "eksideolanlar"));
            comboBox_durum.Text = Zalsatia.dil.Get("Standart", "tümü");

            // The six editable combos are filled from the matching urunler columns. Their text can
            // also be typed freely, and it is used as a LIKE pattern.
            Zalsatia.comboboxYukle(comboBox_grubu, "urunler", "grubu");
            Zalsatia.comboboxYukle(comboBox_ozel1, "urunler", "ozellik1");
            Zalsatia.comboboxYukle(comboBox_ozel2, "urunler", "ozellik2");
            Zalsatia.comboboxYukle(comboBox_ozel3, "urunler", "ozellik3");
            Zalsatia.comboboxYukle(comboBox_ozel4, "urunler", "ozellik4");
            Zalsatia.comboboxYukle(comboBox_ozel5, "urunler", "ozellik5");

            // Zero rows means no header row yet; sorgu checks for this and recreates the fixed
            // header row before binding.
            c1FlexGrid1.Rows.Count = 0;
            c1FlexGrid1.Row = -1;

            // Sets up the empty totals grid in advance so that hovering or exporting before the
            // first query sees valid columns. These header captions come from FormCariKart_Grid
            // keys, and gr1thaz later replaces them with FormRaporStokTanDeg_Grid keys.
            c1FlexGridt1.Cols.Count = 3;
            c1FlexGridt1.Cols[0].Name = "toplam";
            c1FlexGridt1.Cols[1].Name = "tutar";
            c1FlexGridt1.Cols[2].Name = "pt";
            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "tutar"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1t_tutar");
            c1FlexGridt1[0, "pt"] = "";
            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["tutar"].Format = "N2";
            c1FlexGridt1.Cols["toplam"].Width = 50;
            c1FlexGridt1.Cols["tutar"].Width = 50;
            c1FlexGridt1.Cols["pt"].Width = 15;
            c1FlexGridt1.Rows.Count = 1;

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Acts once: it shows the main group box and then disables its own timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
        }
        private void FormRaporStokTanDeg_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// Saves main grid column widths under the key that gr1haz reads back.
        /// </summary>
        private void c1FlexGrid1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_rapstoktandeg");
        }
        /// <summary>
        /// Saves totals grid widths under c_c_t_rapstoktandeg, the key that c1FlexGridt1_MouseEnter
        /// reads back.
        /// </summary>
        private void c1FlexGridt1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridt1, "c_c_t_rapstoktandeg");
        }
        /// <summary>
        /// Expands the totals grid while the mouse is over it, bringing it in front of the main
        /// grid.
        /// </summary>
        private void c1FlexGridt1_MouseEnter(object sender, EventArgs e)
        {
            c1FlexGridt1.BringToFront();
            // The grid grows up and to the left while keeping its bottom-right corner fixed. The
            // collapsed right edge is Width-177+128 = Width-49 and the expanded one is
            // Width-319+270 = Width-49; the bottoms are both Height-72.
            c1FlexGridt1.Width = 270;
            c1FlexGridt1.Height = 210;
            c1FlexGridt1.Left = Width - 319;
            c1FlexGridt1.Top = Height - 282;

            // MaxSize is set to 0 here and MouseLeave puts back 15. The wider columns and the
            // 9-point punto9 style then make the totals readable.
            c1FlexGridt1.Rows.MaxSize = 0;
            c1FlexGridt1.Cols["toplam"].Width = 110;
            c1FlexGridt1.Cols["tutar"].Width = 100;
            c1FlexGridt1.Cols["pt"].Width = 15;
            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            if (c1FlexGridt1.Rows.Count > 1)
            {
                C1.Win.C1FlexGrid.CellRange cr;
                cr = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                cr.Style = c1FlexGridt1.Styles["punto9"];
            }
            // Saved widths are loaded last, so they override the default expanded widths set just
            // above.
            Zalsatia.gridsutunolcuoku(c1FlexGridt1, "c_c_t_rapstoktandeg");
        }
        /// <summary>
        /// Returns the totals grid to the compact size, widths, header font and punto5 rows that
        /// konumlandir and gr1thaz also use.
        /// </summary>
        private void c1FlexGridt1_MouseLeave(object sender, EventArgs e)
        {
            c1FlexGridt1.Width = 128;
            c1FlexGridt1.Height = 115;
            c1FlexGridt1.Left = Width - 177;
            c1FlexGridt1.Top = Height - 187;

            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["toplam"].Width = 50;
            c1FlexGridt1.Cols["tutar"].Width = 50;
            c1FlexGridt1.Cols["pt"].Width = 15;
            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            if (c1FlexGridt1.Rows.Count > 1)
            {
                C1.Win.C1FlexGrid.CellRange cr;
                cr = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                cr.Style = c1FlexGridt1.Styles["punto5"];
            }
        }

        /// <summary>
        /// Writes the totals and then the visible main-grid columns to an .xls workbook at the path
        /// chosen in a save dialog.
        /// </summary>
        private void button_excel_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "Excel file (*.xls)|*.xls";
            fileDialog.OverwritePrompt = true;
            fileDialog.RestoreDirectory = true;

            DialogResult dialogResult = fileDialog.ShowDialog();
            // If the dialog is cancelled, the method returns before any progress box or workbook
            // is created.
            if (dialogResult != System.Windows.Forms.DialogResult.OK) return;

            Cursor.Current = Cursors.WaitCursor;
            progressBar1.Minimum = 0;
            // There is one progress step per main-grid row, header included. With 201 rows, the
            // first step shows %0, since 1/201×100 = 0.497 is truncated by the int cast.
            progressBar1.Maximum = c1FlexGrid1.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            // The workbook's first sheet receives everything; rows are indexed from 0.
            C1.C1Excel.C1XLBook C1XLBook = new C1.C1Excel.C1XLBook();
            C1.C1Excel.XLSheet Sheet = C1XLBook.Sheets[0];

            // stbas is bold for the title lines, stsayi uses the #,##0.00 number format for
            // amounts, and stsag is bold and centred for grid headers.
            C1.C1Excel.XLStyle stbas = new C1.C1Excel.XLStyle(C1XLBook);
            stbas.Font = new System.Drawing.Font(C1XLBook.DefaultFont.Name, C1XLBook.DefaultFont.Size, System.Drawing.FontStyle.Bold);

            C1.C1Excel.XLStyle stsayi = new C1.C1Excel.XLStyle(C1XLBook);
            stsayi.Format = "#,##0.00";

            C1.C1Excel.XLStyle stsag = new C1.C1Excel.XLStyle(C1XLBook);
            stsag.AlignHorz = C1.C1Excel.XLAlignHorzEnum.Center;
            stsag.Font = new System.Drawing.Font(C1XLBook.DefaultFont.Name, C1XLBook.DefaultFont.Size, System.Drawing.FontStyle.Bold);

            // Rows 0 and 1 hold the title and the export time, row 2 is left empty, and row 3
            // holds the totals caption.
            Sheet[0, 0].Value = Zalsatia.dil.Get("Yazdır", "raporstoktandeg");
            Sheet[0, 0].Style = stbas;
            Sheet[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            Sheet[1, 0].Style = stbas;

            Sheet[3, 0].Value = Zalsatia.dil.Get("Yazdır", "listetoplam");
            Sheet[3, 0].Style = stbas;
            // Totals start at sheet row 4, skipping the totals grid's own header row; pt values go
            // through paraBirimiSimgesi.
            int a = 4;
            for (int i = 1; i < c1FlexGridt1.Rows.Count; i++)
            {
                Sheet[a, 0].Value = c1FlexGridt1[i, "toplam"].ToString();
                Sheet[a, 1].Value = Convert.ToDecimal(c1FlexGridt1[i, "tutar"].ToString());
                Sheet[a, 1].Style = stsayi;
                Sheet[a, 2].Value = Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i, "pt"].ToString());
                a++;
            }

            // One blank row separates the totals from the grid copy that follows.
            a++;

            // Row 0 of the grid is its header, so it is copied as text and styled by stsag.
            for (int satir = 0; satir < c1FlexGrid1.Rows.Count; satir++)
            {
                int b = 0;
                for (int sutun = 0; sutun < c1FlexGrid1.Cols.Count; sutun++)
                {
                    // Hidden columns, such as the sorting helper column, are left out. b counts
                    // only written cells, so the sheet has no gaps.
                    if (c1FlexGrid1.Cols[sutun].Visible == true)
                    {
                        // Each cell is first written as its string, and the branches below
                        // overwrite it for numeric and pt columns.
                        if (c1FlexGrid1[satir, sutun] != null) Sheet[a, b].Value = c1FlexGrid1[satir, sutun].ToString();

                        // In data rows, non-empty numeric cells are stored as decimals. Only the
                        // price and computed columns also get the number format; miktar, eumiktar
                        // and kdv stay unformatted numbers.
                        if (c1FlexGrid1.Cols[sutun].Name == "miktar" || c1FlexGrid1.Cols[sutun].Name == "eumiktar" || c1FlexGrid1.Cols[sutun].Name == "kdv" || c1FlexGrid1.Cols[sutun].Name == "fiyat1" || c1FlexGrid1.Cols[sutun].Name == "fiyat2" || c1FlexGrid1.Cols[sutun].Name == "fiyat3" || c1FlexGrid1.Cols[sutun].Name == "fiyat4" ||
                            c1FlexGrid1.Cols[sutun].Name == "alfiyhar" || c1FlexGrid1.Cols[sutun].Name == "alfiydah" || c1FlexGrid1.Cols[sutun].Name == "satfiy1har" || c1FlexGrid1.Cols[sutun].Name == "satfiy1dah" || c1FlexGrid1.Cols[sutun].Name == "satfiy2har" || c1FlexGrid1.Cols[sutun].Name == "satfiy2dah" || c1FlexGrid1.Cols[sutun].Name == "satfiy3har" || c1FlexGrid1.Cols[sutun].Name == "satfiy3dah")
                            if (satir != 0)
                            {
                                if (c1FlexGrid1[satir, sutun].ToString() != "")
                                {
                                    Sheet[a, b].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[satir, sutun].ToString()));
                                    if (c1FlexGrid1.Cols[sutun].Name == "fiyat1" || c1FlexGrid1.Cols[sutun].Name == "fiyat2" || c1FlexGrid1.Cols[sutun].Name == "fiyat3" || c1FlexGrid1.Cols[sutun].Name == "fiyat4" ||
                            c1FlexGrid1.Cols[sutun].Name == "alfiyhar" || c1FlexGrid1.Cols[sutun].Name == "alfiydah" || c1FlexGrid1.Cols[sutun].Name == "satfiy1har" || c1FlexGrid1.Cols[sutun].Name == "satfiy1dah" || c1FlexGrid1.Cols[sutun].Name == "satfiy2har" || c1FlexGrid1.Cols[sutun].Name == "satfiy2dah" || c1FlexGrid1.Cols[sutun].Name == "satfiy3har" || c1FlexGrid1.Cols[sutun].Name == "satfiy3dah") Sheet[a, b].Style = stsayi;
                                }
                            }

                        // Non-empty pt cells in data rows are replaced by the result of
                        // paraBirimiSimgesi.
                        if (c1FlexGrid1.Cols[sutun].Name == "fiyat1pt" || c1FlexGrid1.Cols[sutun].Name == "fiyat2pt" || c1FlexGrid1.Cols[sutun].Name == "fiyat3pt" || c1FlexGrid1.Cols[sutun].Name == "fiyat4pt")
                            if (satir != 0)
                                if (c1FlexGrid1[satir, sutun].ToString() != "")
                                {
                                    Sheet[a, b].Value = Zalsatia.paraBirimiSimgesi(c1FlexGrid1[satir, sutun].ToString());
                                }
                        // Header cells are styled last, which is safe because no numeric rule
                        // applies to row 0.
                        if (satir == 0)
                        {
                            Sheet[a, b].Style = stsag;
                        }
                        b++;
                    }
                }
                a++;

                // DoEvents lets the form repaint during the loop, and the wait cursor is set again
                // because processing messages can reset it.
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                progressBar1.Value++;
                // Shows the truncated percentage and recentres the label on its new width. A full
                // redraw is forced at exactly %100 so that the final state is visible.
                label_progbar.Text = "%" + (int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100);
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                if (label_progbar.Text == "%100") { progressBar1.Refresh(); label_progbar.Refresh(); }
            }

            // The progress box is hidden before saving, so a save error appears without it.
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            // Save errors, such as a locked or read-only file, are caught and shown as a warning
            // that includes the exception message, and the cursor is reset.
            try
            {
                C1XLBook.Save(fileDialog.FileName);
            }
            catch (Exception hata)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Builds a printable document from the current grids using stored print settings, then
        /// switches the form to the preview panel.
        /// </summary>
        private void button_yazdir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Settings come from a separately attached database file, tt_base0.mdf, not from the
            // one sorgu queries.
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da;
            string winad = "raporstoktandeg";

            // At least one yazdirayar row with adi raporstoktandeg and varsayilan 'e' must exist,
            // because dt.Rows[0] throws when the result is empty.
            da = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi=@adi and varsayilan='e'", conn);
            da.SelectCommand.Parameters.AddWithValue("@adi", winad);
            da.Fill(dt);
            // Each row of the returned array is read below as a grid column name, a 1-based
            // position and a width that is passed to cevir_mmtotwip.
            string[,] Gelen1 = Zalsatia.yazdirAyarVeriDiziyeAt(dt.Rows[0]["sutunbilgi"].ToString());

            // Page setup, margins, font, header choices and the flags compared below ("e" and "t")
            // are all read from that one settings row.
            int gsayfayon = Convert.ToInt32(dt.Rows[0]["sayfagen"]);
            decimal gsol = Convert.ToDecimal(dt.Rows[0]["solkenarbos"]);
            decimal gsag = Convert.ToDecimal(dt.Rows[0]["sagkenarbos"]);
            decimal gust = Convert.ToDecimal(dt.Rows[0]["ustkenarbos"]);
            decimal galt = Convert.ToDecimal(dt.Rows[0]["altkenarbos"]);
            string gfontadi = dt.Rows[0]["fontadi"].ToString();
            int gfontboy = Convert.ToInt32(dt.Rows[0]["fontboy"]);
            string gantetyaz = dt.Rows[0]["antetyaz"].ToString();
            string gantetyazsayfa = dt.Rows[0]["antetyazsayfa"].ToString();
            string gsayfano = dt.Rows[0]["sayfano"].ToString();
            string gbaslikyazsayfa = dt.Rows[0]["baslikyazsayfa"].ToString();
            string gtoplamyaz = dt.Rows[0]["toplamyaz"].ToString();
            string gcizgi = dt.Rows[0]["cizgi"].ToString();
            dt.Dispose();
            da.Dispose();
            conn.Close();

            progressBar1.Minimum = 0;
            // There is one step per configured column plus one after the table is added. With 5
            // columns the maximum is 6, so the loop ends at %83 and the final step reaches %100.
            progressBar1.Maximum = Gelen1.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            C1.C1Preview.C1PrintDocument doc = new C1.C1Preview.C1PrintDocument();

            // The helper prepares the document's page setup and header from the stored settings
            // before any body content is added.
            Zalsatia.antetYazdir(doc, gsayfayon, gsol, gsag, gust, galt, gantetyaz, gantetyazsayfa, gsayfano);

            // A three-cell heading row: the timestamp on the left, the report title in the centre
            // in bold 12-point, and an empty right cell. The outer cells are 30mm wide so the
            // title stays centred.
            C1.C1Preview.RenderTable t = new C1.C1Preview.RenderTable();
            t.Style.Padding.Top = "110tw";
            t.Style.Padding.Bottom = "80tw";

            C1.C1Preview.RenderText rta = new C1.C1Preview.RenderText();

            rta.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            t.Cells[0, 0].RenderObject = rta;
            t.Cells[0, 0].Style.Font = new System.Drawing.Font("Arial", 9);
            t.Cells[0, 0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            t.Cols[0].Width = "30mm";

            rta = new C1.C1Preview.RenderText();
            rta.Text = Zalsatia.dil.Get("Yazdır", "raporstoktandeg");
            t.Cells[0, 1].RenderObject = rta;
            t.Cells[0, 1].Style.Font = new System.Drawing.Font(gfontadi, 12, FontStyle.Bold);
            t.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            rta = new C1.C1Preview.RenderText();
            rta.Text = "";
            t.Cells[0, 2].RenderObject = rta;
            t.Cells[0, 2].Style.Font = new System.Drawing.Font("Arial", 9);
            t.Cells[0, 2].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            t.Cols[2].Width = "30mm";

            doc.Body.Children.Add(t);
            // The main table uses the stored font, and 70 twips of right padding on each cell
            // matches the amount subtracted from every column width.
            C1.C1Preview.RenderTable gt = new C1.C1Preview.RenderTable();
            gt.Style.Font = new System.Drawing.Font(gfontadi, gfontboy);
            gt.CellStyle.Padding.Right = "70tw";
            C1.C1Preview.RenderText rt = new C1.C1Preview.RenderText();

            // Builds one printed column per configured entry. gsirano - 1 turns the 1-based
            // position into a table column index, so the stored order decides column placement.
            for (int i = 0; i < Gelen1.GetLength(0); i++)
            {
                string gad = Gelen1[i, 0];
                int gsirano = Convert.ToInt32(Gelen1[i, 1]);
                decimal gcm = Convert.ToDecimal(Gelen1[i, 2]);
                // Row 0 receives a caption for the column name from sutunAdiGetirRaporStokTandeg;
                // data rows follow from grid row 1.
                rt = new C1.C1Preview.RenderText(Zalsatia.sutunAdiGetirRaporStokTandeg(gad));
                gt.Cells[0, gsirano - 1].RenderObject = rt;
                for (int ia = 1; ia < c1FlexGrid1.Rows.Count; ia++)
                {
                    // If any exception occurs for a single cell, such as a failed decimal
                    // conversion, the cell is left empty and printing continues.
                    try
                    {
                        string sstr = c1FlexGrid1[ia, gad].ToString();
                        // Amounts are formatted according to their column: miktar, the source
                        // prices and the computed amounts each use their own helper, and pt cells
                        // are converted with paraBirimiSimgesi.
                        if (gad == "miktar") { if (sstr != "") sstr = Zalsatia.stringMiktarFormatla(sstr); }
                        if (gad == "fiyat1" || gad == "fiyat2" || gad == "fiyat3" || gad == "fiyat4") { if (sstr != "") sstr = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(sstr)); }
                        if (gad == "fiyat1pt" || gad == "fiyat2pt" || gad == "fiyat3pt" || gad == "fiyat4pt") { sstr = Zalsatia.paraBirimiSimgesi(sstr); }
                        if (gad == "alfiyhar" || gad == "alfiydah" || gad == "satfiy1har" || gad == "satfiy1dah" || gad == "satfiy2har" || gad == "satfiy2dah" || gad == "satfiy3har" || gad == "satfiy3dah") { if (sstr != "") sstr = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(sstr)); }
                        rt = new C1.C1Preview.RenderText(sstr);
                        // A cizgi value of "e" draws a line under every data cell.
                        if (gcizgi == "e") rt.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                        gt.Cells[ia, gsirano - 1].RenderObject = rt;
                    }
                    catch { }
                }
                // The stored width is converted to twips and reduced by the 70tw cell padding, so
                // each padded column ends up at the configured total width.
                gt.Cols[gsirano - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(gcm), "70tw");
                // All amount and quantity columns are right-aligned; text columns keep the default
                // alignment.
                if (gad == "miktar" || gad == "fiyat1" || gad == "fiyat2" || gad == "fiyat3" || gad == "fiyat4" || gad == "eumiktar" ||
                    gad == "alfiyhar" || gad == "alfiydah" || gad == "satfiy1har" || gad == "satfiy1dah" || gad == "satfiy2har" || gad == "satfiy2dah" || gad == "satfiy3har" || gad == "satfiy3dah")
                    gt.Cols[gsirano - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                progressBar1.Value++;
                progressBar1.Refresh();
                label_progbar.Text = "%" + (int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100);
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }
            // A baslikyazsayfa value of "t" marks row 0 as a page header, so the captions repeat
            // on every printed page.
            if (gbaslikyazsayfa == "t") gt.RowGroups[0, 1].PageHeader = true;
            gt.Rows[0].Style.FontBold = true;
            gt.Rows[0].Style.Borders.Top = C1.C1Preview.LineDef.Default;
            gt.Rows[0].Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
            gt.Rows[0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Center;
            // Row 0 gets 15tw of top padding and row 1 gets 70tw, which separates the bordered
            // caption row from the first data row.
            gt.Rows[0].CellStyle.Padding.Top = "15tw";
            gt.Rows[1].CellStyle.Padding.Top = "70tw";
            doc.Body.Children.Add(gt);

            // The last progress step represents adding the finished table to the document.
            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text = "%" + (int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100);
            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
            label_progbar.Refresh();

            //Toplam
            if (gtoplamyaz == "e")
            {
                // When toplamyaz is "e", a bold right-aligned caption with 10mm top padding is
                // added, followed by a four-column totals table.
                C1.C1Preview.RenderText gtoplamyaz1 = new C1.C1Preview.RenderText(Zalsatia.dil.Get("Yazdır", "listetoplam"));
                gtoplamyaz1.Style.Font = new System.Drawing.Font(gfontadi, gfontboy, FontStyle.Bold);
                gtoplamyaz1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                gtoplamyaz1.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                gtoplamyaz1.Style.Padding.Top = "10mm";

                doc.Body.Children.Add(gtoplamyaz1);

                C1.C1Preview.RenderTable tt = new C1.C1Preview.RenderTable();
                tt.Style.Font = new System.Drawing.Font(gfontadi, gfontboy);
                tt.CellStyle.Padding.Right = "70tw";

                C1.C1Preview.RenderText rt2 = new C1.C1Preview.RenderText();

                // Totals grid row i goes to table row i-1 because the grid's header row is
                // skipped. Column 0 is left empty as a spacer, and the label, formatted amount and
                // pt symbol fill columns 1 to 3.
                for (int i = 1; i < c1FlexGridt1.Rows.Count; i++)
                {
                    rt2 = new C1.C1Preview.RenderText("");
                    tt.Cells[i - 1, 0].RenderObject = rt2;
                    tt.Cells[i - 1, 0].Style.Font = new System.Drawing.Font(gfontadi, gfontboy);
                    tt.Cells[i - 1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;

                    rt2 = new C1.C1Preview.RenderText(c1FlexGridt1[i, "toplam"].ToString());
                    tt.Cells[i - 1, 1].RenderObject = rt2;
                    tt.Cells[i - 1, 1].Style.Font = new System.Drawing.Font(gfontadi, gfontboy);
                    tt.Cells[i - 1, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                    rt2 = new C1.C1Preview.RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt1[i, "tutar"].ToString())));
                    tt.Cells[i - 1, 2].RenderObject = rt2;
                    tt.Cells[i - 1, 2].Style.Font = new System.Drawing.Font(gfontadi, gfontboy);
                    tt.Cells[i - 1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                    rt2 = new C1.C1Preview.RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i, "pt"].ToString()));
                    tt.Cells[i - 1, 3].RenderObject = rt2;
                    tt.Cells[i - 1, 3].Style.Font = new System.Drawing.Font(gfontadi, gfontboy);
                    tt.Cells[i - 1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                }
                // Only columns 1 to 3 get fixed widths, so the empty column 0 takes the remaining
                // width and pushes the totals to the right.
                tt.Rows[0].CellStyle.Padding.Top = "70tw";
                tt.Cols[1].Width = "30mm";
                tt.Cols[2].Width = "35mm";
                tt.Cols[3].Width = "13mm";

                doc.Body.Children.Add(tt);
            }
            // The preview control renders the finished document, and the main panel is replaced by
            // the preview panel.
            c1PrintPreviewControl1.Document = doc;

            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            groupBoxs1.Visible = false;
            groupBox_priview.Visible = true;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Closes the preview panel and shows the main panel again; the document stays assigned to
        /// the control.
        /// </summary>
        private void button_priview_Click(object sender, EventArgs e)
        {
            groupBox_priview.Visible = false;
            groupBoxs1.Visible = true;
        }

        /// <summary>
        /// Passes the hovered grid to a helper that shows its row count.
        /// </summary>
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        /// <summary>
        /// Each press runs a full new query, so the grid and totals always reflect the filter
        /// values at that moment.
        /// </summary>
        private void button_rap_goster_Click(object sender, EventArgs e)
        {
            sorgu();
        }

        /// <summary>
        /// Under the same sirurunkod "n" condition as sorgu, sorting is handed to a helper with
        /// kodno and the sayisalsirala column that sorgu's matching helper call prepared.
        /// </summary>
        private void c1FlexGrid1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if (Ayar.sirurunkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGrid1, e, "kodno", "sayisalsirala");
            }
        }
    }
}
