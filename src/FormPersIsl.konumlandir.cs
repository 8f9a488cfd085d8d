/*
 * Runs the staff screen of the form: it sizes every panel from the form size, lists active staff
 * and sums their debit and credit balances by pt, and lists staff movements with coloured rows.
 * sorgu fills the staff grid, then gr1thaz totals the bound rows into c1FlexGridt1, and
 * gr1resimgoster loads the pictures of the selected row. sorguhar reads hareket rows of place 'p'
 * and turns the islem and yer2 codes into label text inside the SQL. grharrenk then colours each
 * row by comparing that text against the same labels. The sorguyap flag, menudeg and the picked
 * place in secilenpid are shared across the form's handlers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormPersIsl
    {
        // Filter handlers may fire while the filter combos are filled; sorgu does nothing while false.
        private bool sorguyap = true;
        // Set by the print-layout code when the movement list must be queried again on return.
        private bool sorguyapharozel = false;
        private bool cikarkensorguyap = false;
        // 1 = the credit/payment panel was opened from the staff list, 2 = from the movement list.
        private byte menudeg = 1;
        private byte yazdirmenu = 0;
        // Cash box / bank account / card chosen in the payment panel.
        private int secilenpid = 0;
        private string secilenppt = "";
        /// <summary>
        /// These four fields read the Guncelle values once, when the instance is created, because
        /// field initialisers run before the constructor body.
        /// </summary>
        private int guncelle_personel = Guncelle.personel;
        private int guncelle_kasa = Guncelle.kasa;
        private int guncelle_banka = Guncelle.banka;
        private int guncelle_kkarti = Guncelle.kkarti;

        public FormPersIsl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lays out the panels from the form's current size, as the sister screens do: grids are
        /// Width - 200 wide and their buttons sit at Width - 167; dialogs are centred.
        /// </summary>
        private void konumlandir()
        {
            // Any exception while resizing is caught and ignored, so a step that throws leaves the
            // controls after it at their previous positions.
            try
            {
                // Personel listesi
                groupBoxs1.Width = this.Width - 39;
                groupBoxs1.Height = this.Height - 55;
                // When check_resgos is checked, the staff grid is 142 pixels narrower. For a form
                // 1200 wide, it is 858 wide instead of 1000, and groupBoxs2 sits at left 881.
                if (check_resgos.Checked)
                {
                    c1FlexGridps1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGridps1.Width = this.Width - 200;
                }
                c1FlexGridps1.Height = this.Height - 205;
                button_alacaklandir.Left = this.Width - 167;
                button_odemeyap.Left = this.Width - 167;
                button_harincele.Left = this.Width - 167;
                check_resgos.Left = this.Width - 167;
                groupBoxs2.Left = this.Width - 319;
                groupBoxs2.Height = this.Height - 198;
                // The totals grid is anchored by hand to the lower right, 177 pixels from the
                // right edge and 187 from the bottom.
                c1FlexGridt1.Left = this.Width - 177;
                c1FlexGridt1.Top = this.Height - 187;

                // Alacaklandırma ve ödeme pencereleri ortalanıyor
                groupBox1.Left = this.Width / 2 - groupBox1.Width / 2 - 8;
                // Centring formula used for every dialog here. For a form 1000 wide and a box 400
                // wide, Left is 500 - 200 - 8 = 292, and the vertical offset is 22 instead of 8.
                groupBox1.Top = this.Height / 2 - groupBox1.Height / 2 - 22;
                groupBox2.Left = this.Width / 2 - groupBox2.Width / 2 - 8;
                groupBox2.Top = this.Height / 2 - groupBox2.Height / 2 - 22;

                // Hareketler
                groupBoxhars1.Width = this.Width - 39;
                groupBoxhars1.Height = this.Height - 55;
                c1FlexGridhars1.Width = this.Width - 200;
                c1FlexGridhars1.Height = this.Height - 178;
                button_hare_duzenle.Left = this.Width - 167;
                button_hare_sil.Left = this.Width - 167;
                button_hare_yazdir.Left = this.Width - 167;
                button_hare_menudencik.Left = this.Width - 167;
                // The movement totals grid uses the same bottom-right offsets as c1FlexGridt1.
                c1FlexGridt2.Left = this.Width - 177;
                c1FlexGridt2.Top = this.Height - 187;

                // büyük resmimizin bulunduğu kutu ortalanıyor
                groupBoxBuyukResim.Left = this.Width / 2 - groupBoxBuyukResim.Width / 2 - 8;
                groupBoxBuyukResim.Top = this.Height / 2 - groupBoxBuyukResim.Height / 2 - 22;

                groupBox_progbar.Left = this.Width / 2 - groupBox_progbar.Width / 2 - 8;
                groupBox_progbar.Top = this.Height / 2 - groupBox_progbar.Height / 2 - 22;

                // The print preview panel fills nearly the whole form, and its close button sits
                // 70 pixels from the right edge.
                groupBox_priview.Width = this.Width - 39;
                groupBox_priview.Height = this.Height - 60;
                c1PrintPreviewControl1.Width = this.Width - 66;
                c1PrintPreviewControl1.Height = this.Height - 115;
                button_priview.Left = this.Width - 70;
                label_priview.Width = this.Width - 35;

                // Kasa / banka / kredi kartı seçim listeleri
                groupBoxks1.Width = this.Width - 39;
                groupBoxks1.Height = this.Height - 55;
                c1FlexGridks1.Width = this.Width - 200;
                c1FlexGridks1.Height = this.Height - 178;
                button_kasa_seciliyisec.Left = this.Width - 167;
                button_kasa_menudencik.Left = this.Width - 167;
                groupBoxbs1.Width = this.Width - 39;
                groupBoxbs1.Height = this.Height - 55;
                c1FlexGridbs1.Width = this.Width - 200;
                c1FlexGridbs1.Height = this.Height - 178;
                button_bank_seciliyisec.Left = this.Width - 167;
                button_bank_menudencik.Left = this.Width - 167;
                groupBoxkks1.Width = this.Width - 39;
                groupBoxkks1.Height = this.Height - 55;
                c1FlexGridkks1.Width = this.Width - 200;
                c1FlexGridkks1.Height = this.Height - 178;
                button_kkar_seciliyisec.Left = this.Width - 167;
                button_kkar_menudencik.Left = this.Width - 167;
            }
            catch { }
        }

        /// <summary>
        /// Refills the staff grid from the eight filter boxes (active staff only). Does nothing
        /// while sorguyap is false.
        /// </summary>
        private void sorgu()
        {
            // The check comes before anything else, so no connection is opened while filters are
            // being filled.
            if (sorguyap == false)
                return;
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable tablo = new DataTable();
            // Empty filter boxes become %, which still excludes staff whose column is NULL. For
            // example, a person with a NULL adres never appears, even with every box empty.
            SqlDataAdapter adtr = new SqlDataAdapter("select kodno,adi,ibtarih,gorevi,maas,bakiye,pt,adres,tel1,tel2,bilgi1,bilgi2,resim1,resim2,resim3,resim4,resim5,id from personel where kodno like @kodno and adi like @adi and gorevi like @gorevi and adres like @adres and tel1 like @tel1 and tel2 like @tel2 and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and aktif = @aktif order by adi", baglanti);
            adtr.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxf_perskodu.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxf_adsoyad.Text + "%");
            // Job, bilgi1 and bilgi2 filters take the combo Text, so either a typed value or a
            // chosen item is matched as a substring.
            adtr.SelectCommand.Parameters.AddWithValue("@gorevi", "%" + comboBoxf_gorevi.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@adres", "%" + textBoxf_adres.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxf_tel1.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxf_tel2.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + comboBoxf_bilgi1.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + comboBoxf_bilgi2.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            adtr.Fill(tablo);
            // Balance split into debit / credit columns, as in the other staff lists; the raw
            // bakiye column stays (hidden) because the panels read it.
            tablo.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(5);
            tablo.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(6);
            for (int i = 0; i < tablo.Rows.Count; i++)
            {
                // A positive balance goes to debit and a negative one to credit as its absolute
                // value. For example, 150 gives 150 and 0, -80 gives 0 and 80, and 0 gives 0 in
                // both.
                decimal bakiye = Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString());
                tablo.Rows[i]["bakiyeborc"] = bakiye > 0 ? bakiye : 0;
                tablo.Rows[i]["bakiyealacak"] = bakiye < 0 ? Math.Abs(bakiye) : 0;
            }
            // In mode "n", an extra sayisalsirala column is produced from kodno before binding;
            // gr1haz and grharhaz hide a column of that name only in this mode.
            if (Ayar.sirperskod == "n")
                Zalsatia.sayisalsiralaIslem1(tablo, "kodno", "sayisalsirala");
            c1FlexGridps1.DataSource = tablo;
            // Headers are set only after binding, because the added balance columns exist only in
            // the bound table.
            gr1haz();
            adtr.Dispose();
            baglanti.Close();

            // No row is selected after a refill, so both action buttons are turned off.
            c1FlexGridps1.Row = -1;
            button_alacaklandir.Enabled = false;
            button_odemeyap.Enabled = false;
            // gr1thaz reads the bound grid and must follow binding; with Row at -1, gr1resimgoster
            // only clears the pictures.
            gr1thaz();
            gr1resimgoster();
            Cursor.Current = Cursors.Default;
        }

        private void gr1haz()
        {
            c1FlexGridps1[0, "kodno"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_kodno");
            c1FlexGridps1[0, "adi"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_adi");
            c1FlexGridps1[0, "ibtarih"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_ibtarih");
            c1FlexGridps1[0, "gorevi"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_gorevi");
            c1FlexGridps1[0, "maas"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_maas");
            c1FlexGridps1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bakiyeborc");
            c1FlexGridps1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bakiyealacak");
            c1FlexGridps1[0, "pt"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_pt");
            c1FlexGridps1[0, "adres"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_adres");
            c1FlexGridps1[0, "tel1"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_tel1");
            c1FlexGridps1[0, "tel2"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_tel2");
            c1FlexGridps1[0, "bilgi1"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bilgi1");
            c1FlexGridps1[0, "bilgi2"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bilgi2");
            c1FlexGridps1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridps1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // The raw balance and the picture paths stay in the grid, hidden, because
            // gr1resimgoster reads resim1 to resim5 from the selected row.
            c1FlexGridps1.Cols["bakiye"].Visible = false;
            c1FlexGridps1.Cols["resim1"].Visible = false;
            c1FlexGridps1.Cols["resim2"].Visible = false;
            c1FlexGridps1.Cols["resim3"].Visible = false;
            c1FlexGridps1.Cols["resim4"].Visible = false;
            c1FlexGridps1.Cols["resim5"].Visible = false;
            c1FlexGridps1.Cols["id"].Visible = false;
            if (Ayar.sirperskod == "n")
                c1FlexGridps1.Cols["sayisalsirala"].Visible = false;
            c1FlexGridps1.Cols["maas"].Format = "N2";
            c1FlexGridps1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGridps1.Cols["bakiyealacak"].Format = "N2";
            Zalsatia.gridsutunolcuoku(c1FlexGridps1, "c_c_personel");
        }

        /// <summary>
        /// Debit and credit totals of the listed staff per currency, in c1FlexGridt1.
        /// </summary>
        private void gr1thaz()
        {
            // The totals grid is rebuilt on every call: three named columns, and Rows.Count = 1
            // drops the totals of the previous list, keeping only the header.
            c1FlexGridt1.Cols.Count = 3;
            c1FlexGridt1.Cols[0].Name = "borc";
            c1FlexGridt1.Cols[1].Name = "alacak";
            c1FlexGridt1.Cols[2].Name = "pt";
            c1FlexGridt1[0, "borc"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bakiyeborc");
            c1FlexGridt1[0, "alacak"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bakiyealacak");
            c1FlexGridt1[0, "pt"] = "";
            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridt1.Cols["borc"].Format = "N2";
            c1FlexGridt1.Cols["alacak"].Format = "N2";
            c1FlexGridt1.Cols["borc"].Width = 50;
            c1FlexGridt1.Cols["alacak"].Width = 50;
            c1FlexGridt1.Cols["pt"].Width = 15;
            c1FlexGridt1.Rows.Count = 1;
            // Row 0 of the staff grid is the header, so summing starts at 1.
            for (int i = 1; i < c1FlexGridps1.Rows.Count; i++)
            {
                decimal borc = Zalsatia.decimalZorla(c1FlexGridps1[i, "bakiyeborc"].ToString());
                decimal alacak = Zalsatia.decimalZorla(c1FlexGridps1[i, "bakiyealacak"].ToString());
                string pt = c1FlexGridps1[i, "pt"].ToString();
                // Each staff row is merged into the totals row with the same pt, found by a linear
                // search, or into a new row started at zero. For example, rows (100, 0, A), (0,
                // 40, A) and (20, 0, B) give two totals, A 100/40 and B 20/0.
                int satir = -1;
                for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                {
                    if (c1FlexGridt1[j, "pt"].ToString() == pt) { satir = j; break; }
                }
                if (satir == -1)
                {
                    c1FlexGridt1.Rows.Add();
                    satir = c1FlexGridt1.Rows.Count - 1;
                    c1FlexGridt1[satir, "borc"] = 0m;
                    c1FlexGridt1[satir, "alacak"] = 0m;
                    c1FlexGridt1[satir, "pt"] = pt;
                }
                // Cell values are read back and converted to decimal on each step, so a total
                // grows across every row that shares its pt.
                c1FlexGridt1[satir, "borc"] = Convert.ToDecimal(c1FlexGridt1[satir, "borc"]) + borc;
                c1FlexGridt1[satir, "alacak"] = Convert.ToDecimal(c1FlexGridt1[satir, "alacak"]) + alacak;
            }
            // The punto5 style from the grid's style list is applied to the data rows only when at
            // least one total exists.
            if (c1FlexGridt1.Rows.Count > 1)
            {
                CellRange oRange1 = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                oRange1.Style = c1FlexGridt1.Styles["punto5"];
            }
            c1FlexGridt1.Row = -1;
        }

        /// <summary>
        /// Lists staff movements (credit 8, payment made 4, payment received 5) with the date,
        /// type, staff code/name, place name and description filters.
        /// </summary>
        private void sorguhar()
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            // filtre holds extra clauses added after the fixed WHERE; the date range is added only
            // when checkBox1 is checked.
            string filtre = "";
            if (checkBox1.Checked) filtre += " and tarih >= @tarih1 and tarih <= @tarih2";
            // The combo text is compared with the translated labels. Any other text, including
            // empty, keeps types 4, 5 and 8 together.
            if (comboBoxfhar_islem.Text == Zalsatia.dil.Get("Standart", "ödemeyapıldı")) filtre += " and islem = 4";
            else if (comboBoxfhar_islem.Text == Zalsatia.dil.Get("Standart", "perislalacaklandırma")) filtre += " and islem = 8";
            else filtre += " and (islem = 4 or islem = 5 or islem = 8)";
            DataTable tablo = new DataTable();
            // CASE replaces the numeric islem and the yer2 letters with label text passed as
            // parameters, so the grid holds text, and a yer2 other than k, b or r comes back NULL.
            // coalesce lets a NULL yeradi2 or aciklama match an empty filter, while NULL yerkod or
            // yeradi still never match. Rows sort by tarih, saat, id.
            SqlDataAdapter adtr = new SqlDataAdapter("select yerkod as kodno, yeradi as adi, (CASE islem WHEN 4 THEN @islem4 WHEN 5 THEN @islem5 WHEN 8 THEN @islem8 END) AS islem, tarih, tutar, pt, (CASE yer2 WHEN 'k' THEN @yer2k WHEN 'b' THEN @yer2b WHEN 'r' THEN @yer2r END) AS yer2, yerkod2, yeradi2, aciklama, kadi, id from hareket where yer = 'p' and yerkod like @kodno and yeradi like @adi and coalesce(yeradi2,'') like @yeradi2 and coalesce(aciklama,'') like @aciklama" + filtre + " order by tarih,saat,id", baglanti);
            adtr.SelectCommand.Parameters.AddWithValue("@islem4", Zalsatia.dil.Get("Standart", "ödemeyapıldı"));
            adtr.SelectCommand.Parameters.AddWithValue("@islem5", Zalsatia.dil.Get("Standart", "ödemealındı"));
            adtr.SelectCommand.Parameters.AddWithValue("@islem8", Zalsatia.dil.Get("Standart", "perislalacaklandırma"));
            adtr.SelectCommand.Parameters.AddWithValue("@yer2k", Zalsatia.dil.Get("Standart", "yerturu_kasa"));
            adtr.SelectCommand.Parameters.AddWithValue("@yer2b", Zalsatia.dil.Get("Standart", "yerturu_banka"));
            adtr.SelectCommand.Parameters.AddWithValue("@yer2r", Zalsatia.dil.Get("Standart", "yerturu_kredikarti"));
            adtr.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxfhar_perkod.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxfhar_peradi.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@yeradi2", "%" + textBoxfhar_yeradi.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@aciklama", "%" + textBoxfhar_acik.Text + "%");
            if (checkBox1.Checked)
            {
                // Round-tripping through ToShortDateString sets both bounds to midnight of the
                // picked days, and the comparison is inclusive at both ends.
                adtr.SelectCommand.Parameters.AddWithValue("@tarih1", Convert.ToDateTime(dateTimePickerfhar1.Value.ToShortDateString()));
                adtr.SelectCommand.Parameters.AddWithValue("@tarih2", Convert.ToDateTime(dateTimePickerfhar2.Value.ToShortDateString()));
            }
            adtr.Fill(tablo);
            if (Ayar.sirperskod == "n")
                Zalsatia.sayisalsiralaIslem1(tablo, "kodno", "sayisalsirala");
            c1FlexGridhars1.DataSource = tablo;
            grharhaz();
            adtr.Dispose();
            baglanti.Close();
            gr2thaz();
            // grharrenk runs after binding because it reads the translated islem text from the
            // grid rows.
            grharrenk();
            c1FlexGridhars1.Row = -1;
            // With no movement selected, edit and delete start disabled.
            button_hare_duzenle.Enabled = false;
            button_hare_sil.Enabled = false;
            Cursor.Current = Cursors.Default;
        }

        private void grharhaz()
        {
            // Header keys follow the grhars1_ pattern of the FormPersIsl_Grid section, and every
            // name used must be one of the aliases in the sorguhar select list.
            c1FlexGridhars1[0, "kodno"] = Zalsatia.dil.Get("FormPersIsl_Grid", "grhars1_kodno");
            c1FlexGridhars1[0, "adi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "grhars1_adi");
            c1FlexGridhars1[0, "islem"] = Zalsatia.dil.Get("FormPersIsl_Grid", "grhars1_islem");
            c1FlexGridhars1[0, "tarih"] = Zalsatia.dil.Get("FormPersIsl_Grid", "grhars1_tarih");
            c1FlexGridhars1[0, "tutar"] = Zalsatia.dil.Get("FormPersIsl_Grid", "grhars1_tutar");
            c1FlexGridhars1[0, "pt"] = Zalsatia.dil.Get("FormPersIsl_Grid", "grhars1_pt");
            c1FlexGridhars1[0, "yer2"] = Zalsatia.dil.Get("FormPersIsl_Grid", "grhars1_yer2");
            c1FlexGridhars1[0, "yerkod2"] = Zalsatia.dil.Get("FormPersIsl_Grid", "grhars1_yerkod2");
            c1FlexGridhars1[0, "yeradi2"] = Zalsatia.dil.Get("FormPersIsl_Grid", "grhars1_yeradi2");
            c1FlexGridhars1[0, "aciklama"] = Zalsatia.dil.Get("FormPersIsl_Grid", "grhars1_aciklama");
            c1FlexGridhars1[0, "kadi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "grhars1_kadi");
            c1FlexGridhars1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridhars1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridhars1.Cols["id"].Visible = false;
            if (Ayar.sirperskod == "n")
                c1FlexGridhars1.Cols["sayisalsirala"].Visible = false;
            c1FlexGridhars1.Cols["tutar"].Format = "N2";
            // This call comes last, with the key c_c_personelhar used only by this grid.
            Zalsatia.gridsutunolcuoku(c1FlexGridhars1, "c_c_personelhar");
        }

        /// <summary>
        /// Colours each movement row by its type with the styles gridStilYukle adds.
        /// </summary>
        private void grharrenk()
        {
            for (int i = 1; i < c1FlexGridhars1.Rows.Count; i++)
            {
                // Each row's style is reset first, so a row whose label matches none of the three
                // ends up unstyled instead of keeping a colour from a previous fill.
                c1FlexGridhars1.Rows[i].Style = null;
                string islem = c1FlexGridhars1[i, "islem"].ToString();
                // The same dil.Get keys are used here as in the CASE of sorguhar; the three tests
                // are independent, so if two labels were equal, the last match would win.
                if (islem == Zalsatia.dil.Get("Standart", "perislalacaklandırma"))
                    c1FlexGridhars1.Rows[i].Style = c1FlexGridhars1.Styles["alacaklandirma"];
                if (islem == Zalsatia.dil.Get("Standart", "ödemeyapıldı"))
                    c1FlexGridhars1.Rows[i].Style = c1FlexGridhars1.Styles["odemeyapildi"];
                if (islem == Zalsatia.dil.Get("Standart", "ödemealındı"))
                    c1FlexGridhars1.Rows[i].Style = c1FlexGridhars1.Styles["odemealindi"];
            }
        }

        private void gr1resimgoster()
        {
            // All five boxes are cleared first, so no selection, a hidden panel or an empty path
            // leaves them blank.
            pictureBoxs1.Image = null;
            pictureBoxs2.Image = null;
            pictureBoxs3.Image = null;
            pictureBoxs4.Image = null;
            pictureBoxs5.Image = null;
            try
            {
                // Pictures load only when groupBoxs2 is shown and a data row is selected; Row 0 is
                // the header and -1 means no selection.
                if (groupBoxs2.Visible == true && c1FlexGridps1.Row > 0)
                {
                    PictureBox[] kutular = { pictureBoxs1, pictureBoxs2, pictureBoxs3, pictureBoxs4, pictureBoxs5 };
                    for (int i = 0; i < 5; i++)
                    {
                        try
                        {
                            // Box i shows column resim(i+1), and an empty path leaves that box
                            // blank. An exception for one picture is caught inside the loop, so
                            // the others still load.
                            string yol = c1FlexGridps1[c1FlexGridps1.Row, "resim" + (i + 1)].ToString();
                            if (yol != "") kutular[i].ImageLocation = yol;
                        }
                        catch (Exception)
                        { }
                    }
                }
            }
            catch { }
        }
    }
}
