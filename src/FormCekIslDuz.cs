/*
 * Edits one cheque movement row of the hareket table. bilgileriYukle reads the row named by
 * duzenlenecekId into the edit panel (groupBox2) and keeps the original cari, amount, rate and
 * direction in the gelen_ fields. The cari can be changed in two ways: by typing a code, which
 * textBox_carikod_Leave resolves, or in the search panel (groupBoxcs1), where sorgucs1 fills
 * c1FlexGridcs1 and a picked row is copied back; a third panel (groupBoxBuyukResim) shows a row's
 * pictures large. Saving runs in one transaction: it deletes the old row, undoes its balance
 * effect on the original cari, inserts the edited row and applies its effect to the selected cari.
 * The shared Guncelle.cari counter is raised on save and compared with guncelle_cari to decide
 * when the search grid must be queried again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormCekIslDuz : Form
    {
        /// <summary>
        /// Each time the form becomes visible, the skin framework is applied to its window handle
        /// and the back colour is taken from the skin. Nothing is done when the form is hidden.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XPTaskBoxHeaderFace);
            }
        }

        /// <summary>
        /// Gate for sorgucs1: while false the query returns at once. Load clears it while filling
        /// comboBoxcs1, whose SelectedValueChanged would otherwise query before gridStilYukle has
        /// added the row styles grcs1renk uses.
        /// </summary>
        bool sorguyap = true;
        /// <summary>
        /// Id of the cari the edited movement is saved against. It starts as the loaded row's yerid
        /// and is then replaced by textBox_carikod_Leave or by picking a grid row. It feeds the new
        /// row's yerid and the second balance update.
        /// </summary>
        int secilencariid = 0;
        /// <summary>
        /// pt of the selected cari. On save it is compared with comboBox_pt to decide whether a
        /// rate is looked up and whether the new amount is converted.
        /// </summary>
        string secilencaript = "";

        /// <summary>
        /// Id of the hareket row to edit. bilgileriYukle reads it and save deletes that row, so it
        /// must be set before bilgileriYukle is called.
        /// </summary>
        public int duzenlenecekId = 0;

        /// <summary>
        /// Values of the movement as loaded, kept apart from the editable controls. Save uses them
        /// to undo the old row's effect on the original cari even after the user has changed cari,
        /// amount or pt.
        /// </summary>
        int gelen_cariid = 0;
        /// <summary>
        /// Stored rate of the loaded row and its operator, "*" or "/". They are reused to convert
        /// gelen_tutar when undoing.
        /// </summary>
        decimal gelen_kur = 0;
        string gelen_kurislem = "";
        decimal gelen_tutar = 0;
        string gelen_tutarpt = "";
        /// <summary>
        /// Localized direction text of the loaded row, which is the CASE result and not the 'a'/'v'
        /// code. Save compares it with Zalsatia.dil.Get texts.
        /// </summary>
        string gelen_cs_alver = "";

        /// <summary>
        /// Snapshot of the shared Guncelle.cari counter. A different value means a save has run
        /// since the grid was last filled, so the grid is queried again.
        /// </summary>
        int guncelle_cari = Guncelle.cari;

        public FormCekIslDuz()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes the form; FormCekIslDuz_FormClosed then clears FormOnOff.FormCekIslDuz.
        /// </summary>
        public void kendiniKapat()
        {
            this.Close();
        }

        /// <summary>
        /// Fills the edit panel from hareket row duzenlenecekId and from its cari. Both queries
        /// must return a row, because Rows[0] is read directly. The SQL turns the cs_alver and
        /// cs_tah codes into Zalsatia.dil.Get texts through parameters, so the read-only type and
        /// collection boxes show localized text. Save maps that text back to codes.
        /// </summary>
        public void bilgileriYukle()
        {
            Cursor.Current = Cursors.WaitCursor;

            // Attaches the company database file from the data folder under the startup path on
            // the LocalDB instance named by Zalsatia.instanceName. sorgucs1, textBox_carikod_Leave
            // and save build the same string.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dt_hareket = new DataTable();
            // A cs_alver other than a or v, or a cs_tah other than y, n or c, yields NULL from its
            // CASE. The localized texts go in as parameters, not as SQL text.
            SqlDataAdapter da_hareket = new SqlDataAdapter("select tarih,yerid,aciklama,kur,kurislem,tutar,pt, (CASE cs_alver WHEN 'a' THEN @cs_alinan WHEN 'v' THEN @cs_verilen END) AS cs_alver , (CASE cs_tah WHEN 'y' THEN @cs_yapildi WHEN 'n' THEN @cs_yapilmadi WHEN 'c' THEN @cs_ciroedildi END) AS cs_tah             ,cs_tarih,cs_no,cs_banka from hareket where id = @id", baglanti);
            da_hareket.SelectCommand.Parameters.AddWithValue("@cs_alinan", Zalsatia.dil.Get("Standart", "cs_alınan"));
            da_hareket.SelectCommand.Parameters.AddWithValue("@cs_verilen", Zalsatia.dil.Get("Standart", "cs_verilen"));
            da_hareket.SelectCommand.Parameters.AddWithValue("@cs_yapildi", Zalsatia.dil.Get("Standart", "cs_yapıldı"));
            da_hareket.SelectCommand.Parameters.AddWithValue("@cs_yapilmadi", Zalsatia.dil.Get("Standart", "cs_yapılmadı"));
            da_hareket.SelectCommand.Parameters.AddWithValue("@cs_ciroedildi", Zalsatia.dil.Get("Standart", "cs_ciroedildi"));
            da_hareket.SelectCommand.Parameters.AddWithValue("@id", duzenlenecekId);
            da_hareket.Fill(dt_hareket);

            // The selection and the original cari both start as the movement's yerid. Only
            // secilencariid changes afterwards.
            secilencariid = Convert.ToInt32(dt_hareket.Rows[0]["yerid"].ToString());
            gelen_cariid = Convert.ToInt32(dt_hareket.Rows[0]["yerid"].ToString());

            DataTable dt_cari = new DataTable();
            SqlDataAdapter da_cari = new SqlDataAdapter("select kodno,adi,pt from cariler where id = @id", baglanti);
            da_cari.SelectCommand.Parameters.AddWithValue("@id", secilencariid);
            da_cari.Fill(dt_cari);

            textBox_carikod.Text = dt_cari.Rows[0]["kodno"].ToString();
            textBox_cariadi.Text = dt_cari.Rows[0]["adi"].ToString();
            secilencaript = dt_cari.Rows[0]["pt"].ToString();

            // Loads past aciklama values of movements with islem 4 or 5 into comboBox_acik and the
            // cs_banka values into comboBox_banka. This happens before the row's own values are
            // written into the combos' Text.
            Zalsatia.collectionYukleSartli(comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");
            Zalsatia.collectionYukle(comboBox_banka, "hareket", "cs_banka");

            // The skin on groupBox2 is removed and applied again by window handle.
            MdiForm.skinFramework.RemoveWindow(groupBox2.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox2.Handle.ToInt32());

            textBox_tur.Text = dt_hareket.Rows[0]["cs_alver"].ToString();
            textBox_tahsilat.Text = dt_hareket.Rows[0]["cs_tah"].ToString();
            // Dates go through ToString and Convert.ToDateTime, so they are parsed with the
            // current culture.
            dateTimePicker_duztarih.Value = Convert.ToDateTime(dt_hareket.Rows[0]["tarih"].ToString());
            dateTimePicker_kestarih.Value = Convert.ToDateTime(dt_hareket.Rows[0]["cs_tarih"].ToString());
            textBox_cekno.Text = dt_hareket.Rows[0]["cs_no"].ToString();
            comboBox_banka.Text = dt_hareket.Rows[0]["cs_banka"].ToString();
            comboBox_acik.Text = dt_hareket.Rows[0]["aciklama"].ToString();
            // gelen_tutar is taken from the DataRow, not from the text box, so the formatting that
            // Zalsatia.textLeavekb2 applies to the box right after does not affect it.
            textBox_tutar.Text = dt_hareket.Rows[0]["tutar"].ToString(); gelen_tutar = Convert.ToDecimal(dt_hareket.Rows[0]["tutar"]); Zalsatia.textLeavekb2(textBox_tutar);
            comboBox_pt.Text = dt_hareket.Rows[0]["pt"].ToString(); gelen_tutarpt = dt_hareket.Rows[0]["pt"].ToString();
            // kur is read through Zalsatia.decimalZorla because save stores DBNull there when
            // comboBox_pt equals the cari's pt.
            gelen_kur = Zalsatia.decimalZorla(dt_hareket.Rows[0]["kur"].ToString());
            gelen_kurislem = dt_hareket.Rows[0]["kurislem"].ToString();

            // Cheque numbers loaded for textBox_cekno come only from movements with yer2 = 'c' and
            // the same direction as the loaded row. The direction is chosen by comparing the
            // localized type text.
            if (dt_hareket.Rows[0]["cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_alınan")) Zalsatia.collectionYukleSartli(textBox_cekno, "hareket", "cs_no", "yer2 = 'c' and cs_alver = 'a'");
            if (dt_hareket.Rows[0]["cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen")) Zalsatia.collectionYukleSartli(textBox_cekno, "hareket", "cs_no", "yer2 = 'c' and cs_alver = 'v'");
            gelen_cs_alver = dt_hareket.Rows[0]["cs_alver"].ToString();

            dt_hareket.Dispose();
            dt_cari.Dispose();
            da_hareket.Dispose();
            da_cari.Dispose();

            baglanti.Close();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Recentres the edit and big-picture panels and stretches the search panel, grid, side
        /// buttons and picture column to the form size. Load calls it, and so does every Resize.
        /// Example for a 1024 x 768 form: groupBox2.Left = 512 - 314 - 8 = 190 and Top = 384 - 195
        /// - 22 = 167.
        /// </summary>
        void konumlandir()
        {
            try
            {
                groupBox2.Left = (this.Width / 2) - (groupBox2.Width / 2) - 8;
                groupBox2.Top = (this.Height / 2) - (groupBox2.Height / 2) - 22;

                groupBoxBuyukResim.Left = (this.Width / 2) - (groupBoxBuyukResim.Width / 2) - 8;
                groupBoxBuyukResim.Top = (this.Height / 2) - (groupBoxBuyukResim.Height / 2) - 22;

                groupBoxcs1.Width = this.Width - 39;
                groupBoxcs1.Height = this.Height - 55;

                // The grid leaves room for the picture column only while check_cari_resgos is
                // ticked. It is then 342 px narrower than the form instead of 200, the same widths
                // check_cari_resgos_CheckedChanged sets.
                if (check_cari_resgos.Checked)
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

                // The picture column sits 319 px in from the form's right edge, inside the 142 px
                // the grid gives up when pictures are shown.
                groupBoxcs2.Left = this.Width - 319;
                groupBoxcs2.Height = this.Height - 198;
            }
            catch { }
        }

        /// <summary>
        /// Fills the search grid with active cariler that match all nine filter boxes and the type
        /// combo. It adds split balance columns, blanks balances the user may not see, binds and
        /// formats the grid, and then clears the selection and thumbnails. It runs on filter
        /// changes or Enter (depending on Ayar.ara_yontem), on a type-combo change, on Bul, on
        /// Activated and when the big view is closed.
        /// </summary>
        void sorgucs1()
        {
            if (!sorguyap) return;

            Cursor.Current = Cursors.WaitCursor;

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dt = new DataTable();
            SqlDataAdapter da;

            // The ht filter is appended only when the combo text equals the localized alıcı or
            // satıcı text. Any other entry, such as the first one Load adds, adds no filter.
            string ht = "";
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) ht = " and ht = 'a'";
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) ht = " and ht = 's'";

            // Each filter box becomes a LIKE pattern with % on both sides, so it matches anywhere
            // in its column, and all nine must match. CASE turns the ht and sfg codes into
            // localized texts, so the grid text and later comparisons use the same strings.
            da = new SqlDataAdapter("select kodno,adi, (CASE ht WHEN 'a' THEN @ht_alici WHEN 's' THEN @ht_satici END) AS ht ,pt, (CASE sfg WHEN '1' THEN @sfg1 WHEN '2' THEN @sfg2 WHEN '3' THEN @sfg3 END) AS sfg, limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id from cariler where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + ht + " order by adi", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@ht_alici", Zalsatia.dil.Get("Standart", "alıcı"));
            da.SelectCommand.Parameters.AddWithValue("@ht_satici", Zalsatia.dil.Get("Standart", "satıcı"));
            da.SelectCommand.Parameters.AddWithValue("@sfg1", Zalsatia.dil.Get("Standart", "satışfiyatı1"));
            da.SelectCommand.Parameters.AddWithValue("@sfg2", Zalsatia.dil.Get("Standart", "satışfiyatı2"));
            da.SelectCommand.Parameters.AddWithValue("@sfg3", Zalsatia.dil.Get("Standart", "satışfiyatı3"));
            da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxcs1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxcs2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxcs3.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxcs4.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + textBoxcs5.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + textBoxcs6.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxcs7.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxcs8.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + textBoxcs9.Text + "%");
            da.Fill(dt);

            // Two computed columns are inserted at ordinals 3 and 4, so the table order becomes
            // kodno, adi, ht, bakiyeborc, bakiyealacak, pt and so on. Saved column positions are
            // applied to this order later in grcs1haz.
            dt.Columns.Add("bakiyeborc", typeof(Decimal)).SetOrdinal(3);
            dt.Columns.Add("bakiyealacak", typeof(Decimal)).SetOrdinal(4);

            // Splits the signed bakiye into two non-negative cells. For example, 150.50 gives
            // bakiyeborc 150.50 and bakiyealacak 0, -20 gives 0 and 20, and 0 gives 0 and 0.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) == 0)
                {
                    dt.Rows[i]["bakiyeborc"] = 0;
                    dt.Rows[i]["bakiyealacak"] = 0;
                }
                else
                {
                    if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) > 0)
                    {
                        dt.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString());
                        dt.Rows[i]["bakiyealacak"] = 0;
                    }
                    if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) < 0)
                    {
                        dt.Rows[i]["bakiyeborc"] = 0;
                        dt.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()));
                    }
                }

                // When entry 73 of Zalsatia.kullaniciyetki is false, rows whose ht is the alıcı
                // text have both balance cells set to DBNull, so the grid shows them blank. Entry
                // 74 does the same for satıcı rows. Both checks run after the split and overwrite
                // it.
                if (!Zalsatia.kullaniciyetki[73])
                {
                    if (dt.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                    {
                        dt.Rows[i]["bakiyeborc"] = DBNull.Value;
                        dt.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }
                if (!Zalsatia.kullaniciyetki[74])
                {
                    if (dt.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                    {
                        dt.Rows[i]["bakiyeborc"] = DBNull.Value;
                        dt.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }
            }

            // With Ayar.sircarikod set to "n", Zalsatia.sayisalsiralaIslem1 is given kodno and the
            // column name sayisalsirala. Under the same setting, grcs1haz hides that column and
            // BeforeSort uses it.
            if (Ayar.sircarikod == "n") Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");

            // grcs1haz runs after every bind and sets headers, hidden columns, formats, saved
            // widths and positions, and row colours again.
            c1FlexGridcs1.DataSource = dt;

            grcs1haz();

            da.Dispose();

            baglanti.Close();

            // Row -1 leaves no row selected, and the select button is disabled until the user
            // picks a row. SelChange re-enables it only while the grid has focus.
            c1FlexGridcs1.Row = -1;
            button_cari_seciliyisec.Enabled = false;

            Cursor.Current = Cursors.Default;

            // The thumbnails are cleared as well, since no row is selected to supply picture
            // paths.
            pictureBoxcs1.Image = null;
            pictureBoxcs2.Image = null;
            pictureBoxcs3.Image = null;
            pictureBoxcs4.Image = null;
            pictureBoxcs5.Image = null;
        }

        /// <summary>
        /// Writes localized headers into fixed row 0 by column name and hides columns the user
        /// should not see. It formats money columns with two decimals, reads saved widths and
        /// positions under the key c_c_cari, and then recolours the rows.
        /// </summary>
        void grcs1haz()
        {
            c1FlexGridcs1[0, "kodno"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_kodno");
            c1FlexGridcs1[0, "adi"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_adi");
            c1FlexGridcs1[0, "ht"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_ht");
            c1FlexGridcs1[0, "pt"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_pt");
            c1FlexGridcs1[0, "sfg"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_sfg");
            c1FlexGridcs1[0, "limit"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_limit");
            c1FlexGridcs1[0, "tel1"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_tel1");
            c1FlexGridcs1[0, "tel2"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_tel2");
            c1FlexGridcs1[0, "mail"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_mail");
            c1FlexGridcs1[0, "web"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_web");
            c1FlexGridcs1[0, "fatunvan"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatunv");
            c1FlexGridcs1[0, "fatadres"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatadr");
            c1FlexGridcs1[0, "fatilce"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatilce");
            c1FlexGridcs1[0, "fatsehir"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatsehir");
            c1FlexGridcs1[0, "fatpk"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatpk");
            c1FlexGridcs1[0, "fatvd"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatvd");
            c1FlexGridcs1[0, "fatvn"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatvn");
            c1FlexGridcs1[0, "bilgi1"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi1");
            c1FlexGridcs1[0, "bilgi2"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi2");
            c1FlexGridcs1[0, "bilgi3"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi3");
            c1FlexGridcs1[0, "bilgi4"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi4");
            c1FlexGridcs1[0, "bilgi5"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi5");
            c1FlexGridcs1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakborc");
            c1FlexGridcs1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakalacak");

            c1FlexGridcs1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridcs1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            // Hidden columns stay in the data and are still read: resim1 to resim5 feed the
            // thumbnails and the big view, isaret the row colours, and id the selection.
            c1FlexGridcs1.Cols["resim1"].Visible = false;
            c1FlexGridcs1.Cols["resim2"].Visible = false;
            c1FlexGridcs1.Cols["resim3"].Visible = false;
            c1FlexGridcs1.Cols["resim4"].Visible = false;
            c1FlexGridcs1.Cols["resim5"].Visible = false;
            c1FlexGridcs1.Cols["bakiye"].Visible = false;
            c1FlexGridcs1.Cols["isaret"].Visible = false;
            c1FlexGridcs1.Cols["id"].Visible = false;

            // This matches the condition in sorgucs1, so the sayisalsirala column is looked up
            // only when sorgucs1 passed that name.
            if (Ayar.sircarikod == "n") c1FlexGridcs1.Cols["sayisalsirala"].Visible = false;

            c1FlexGridcs1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGridcs1.Cols["bakiyealacak"].Format = "N2";
            c1FlexGridcs1.Cols["limit"].Format = "N2";

            //sütun genişlikleri
            Zalsatia.gridsutunolcuoku(c1FlexGridcs1, "c_c_cari");

            //sütunların yeri
            Zalsatia.gridsutunyeroku(c1FlexGridcs1, "c_c_cari");

            grcs1renk();
        }

        /// <summary>
        /// Recolours every data row; row 0 is the header. Each row's style is reset first, then the
        /// checks run in order and the last match wins, so an isaret of "1" or "2" overrides the
        /// alıcı/satıcı colour. For example, an alıcı row with isaret 2 ends with style isaret2.
        /// The named styles come from gridStilYukle.
        /// </summary>
        void grcs1renk()
        {
            for (int i = 1; i < c1FlexGridcs1.Rows.Count; i++)
            {
                c1FlexGridcs1.Rows[i].Style = null;

                if (c1FlexGridcs1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                {
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["alıcı"];
                }
                if (c1FlexGridcs1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                {
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["satıcı"];
                }
                if (c1FlexGridcs1[i, "isaret"].ToString() == "1")
                {
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["isaret1"];
                }
                if (c1FlexGridcs1[i, "isaret"].ToString() == "2")
                {
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["isaret2"];
                }
            }
        }

        /// <summary>
        /// Clears all five thumbnails, then sets each one's ImageLocation from the selected row's
        /// resim1 to resim5. This happens only while the picture column is shown and a data row is
        /// selected. Each path has its own try, so a failing cell leaves only that thumbnail empty.
        /// </summary>
        void grcs1resimgoster()
        {
            pictureBoxcs1.Image = null;
            pictureBoxcs2.Image = null;
            pictureBoxcs3.Image = null;
            pictureBoxcs4.Image = null;
            pictureBoxcs5.Image = null;

            try
            {
                if (groupBoxcs2.Visible == true && c1FlexGridcs1.Row > 0)
                {
                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString() != "") { pictureBoxcs1.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(); } }
                    catch { }

                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString() != "") { pictureBoxcs2.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(); } }
                    catch { }

                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString() != "") { pictureBoxcs3.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(); } }
                    catch { }

                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString() != "") { pictureBoxcs4.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(); } }
                    catch { }

                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString() != "") { pictureBoxcs5.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString(); } }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Adds the four named row styles that grcs1renk applies. Their back and fore colours come
        /// from Ayar colour settings through Convert.ToInt32 and Color.FromArgb. Load runs it once,
        /// before any query can reach grcs1renk.
        /// </summary>
        void gridStilYukle()
        {
            C1.Win.C1FlexGrid.CellStyle cs;

            cs = c1FlexGridcs1.Styles.Add("alıcı");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));
            cs = c1FlexGridcs1.Styles.Add("satıcı");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));
            cs = c1FlexGridcs1.Styles.Add("isaret1");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));
            cs = c1FlexGridcs1.Styles.Add("isaret2");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));

        }

        /// <summary>
        /// Sets up the form in order: title, type combo with querying suppressed, all panels
        /// hidden, row styles, tabs of the big view, layout, the one-shot timer, localized control
        /// texts and the pt combo. groupBox2 stays hidden until timer1 fires.
        /// </summary>
        private void FormCekIslDuz_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.Text = Zalsatia.dil.Get("Menu", "cekduz");

            sorguyap = false;

            comboBoxcs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            // Setting Text raises SelectedValueChanged, which calls sorgucs1; because sorguyap is
            // false, that call returns at once.
            comboBoxcs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");

            sorguyap = true;

            groupBox2.Visible = false;
            groupBoxcs1.Visible = false;
            groupBoxBuyukResim.Visible = false;

            gridStilYukle();

            // Tab i of axTabControlBuyukResim is linked to panelbr(i+1)'s handle.
            // Zalsatia.buyukResim is later given tab index 0 to 4, matching pictureBoxcs1 to
            // pictureBoxcs5.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);

            groupBox2.Visible = false;

            konumlandir();

            // timer1 has a 300 ms interval. Its first tick shows groupBox2 and stops the timer.
            timer1.Enabled = true;

            Zalsatia.dil.loadFormObjects(this, "FormCekIslDuz_Obje");

            Zalsatia.parabirimicomboboxYukle(comboBox_pt);

            Cursor.Current = Cursors.Default;
        }

        private void FormCekIslDuz_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the open-form flag so that this form can be opened again.
            FormOnOff.FormCekIslDuz = false;
        }

        /// <summary>
        /// Runs once: it shows the edit panel and disables the timer in the same tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox2.Visible = true;
            timer1.Enabled = false;
        }

        private void button_menuden_cik_Click(object sender, EventArgs e)
        {
            kendiniKapat();
        }

        private void textBox_tur_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes the key and this form to Zalsatia.sonrakiKontrolKeyDown. Every edit-panel
            // field below makes the same call, except textBox_tutar, which uses KeyPress.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_tahsilat_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_carikod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_cariadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePicker_duztarih_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePicker_kestarih_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_cekno_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_banka_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_acik_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_pt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Looks up an active cari by exact kodno when the code box loses focus. Only exactly one
        /// match updates the name, secilencaript and secilencariid. Otherwise only the name box is
        /// cleared and secilencariid keeps its earlier value; save checks again that the code
        /// exists.
        /// </summary>
        private void textBox_carikod_Leave(object sender, EventArgs e)
        {
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();

            da = new SqlDataAdapter("select adi,pt,id from cariler where aktif = 1 and kodno = @kodno", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@kodno", textBox_carikod.Text);
            da.Fill(dt);
            if (dt.Rows.Count == 1)
            {
                textBox_cariadi.Text = dt.Rows[0]["adi"].ToString();
                secilencaript = dt.Rows[0]["pt"].ToString();
                secilencariid = Convert.ToInt32(dt.Rows[0]["id"].ToString());
            }
            else
            {
                textBox_cariadi.Text = "";
            }
            dt.Dispose();
            da.Dispose();

            baglanti.Close();
        }

        private void textBox_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key goes through Zalsatia.sadeceSayiOndalik first and then through
            // Zalsatia.sonrakiKontrolKeyPress.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_tutar_Leave(object sender, EventArgs e)
        {
            // Formats the amount on leave with Zalsatia.textLeavekb2, as bilgileriYukle does after
            // loading. Save removes the grouping with Zalsatia.gruplandirmayiKaldir before
            // inserting.
            Zalsatia.textLeavekb2(sender);
        }

        private void textBox_tutar_Enter(object sender, EventArgs e)
        {
            // Zalsatia.textEnter is applied when the amount box gets focus.
            Zalsatia.textEnter(sender);
        }

        private void button_cari_bul_Click(object sender, EventArgs e)
        {
            // Opens the search panel in place of the edit panel. The grid is queried first only
            // when Ayar.ara_carigel is set; otherwise the previous result stays.
            if (Ayar.ara_carigel) sorgucs1();
            groupBox2.Visible = false;
            groupBoxcs1.Visible = true;
        }

        private void button_cari_menudencik_Click(object sender, EventArgs e)
        {
            // Returns from search to the edit panel without changing the selection. It is also the
            // last step of picking a row.
            groupBoxcs1.Visible = false;
            groupBox2.Visible = true;
        }

        private void textBoxcs1_TextChanged(object sender, EventArgs e)
        {
            // With Ayar.ara_yontem set to "h", every edit in a filter box reruns the whole query.
            // With "e", the matching KeyDown handler runs it on Enter instead.
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void comboBoxcs1_SelectedValueChanged(object sender, EventArgs e)
        {
            // The type combo queries on any change, whatever Ayar.ara_yontem is; only the sorguyap
            // gate can stop it.
            sorgucs1();
        }

        private void textBoxcs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs7_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs8_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void textBoxcs9_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgucs1();
        }

        private void check_cari_resgos_CheckedChanged(object sender, EventArgs e)
        {
            // Showing or hiding the picture column also resizes the grid with the same offsets
            // konumlandir uses, then refreshes the thumbnails for the current row.
            if (check_cari_resgos.Checked)
            {
                groupBoxcs2.Visible = true;
                c1FlexGridcs1.Width = this.Width - 342;
            }
            else
            {
                groupBoxcs2.Visible = false;
                c1FlexGridcs1.Width = this.Width - 200;
            }

            grcs1resimgoster();
        }

        private void c1FlexGridcs1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Saves all column widths under c_c_cari after any resize. grcs1haz reads them back
            // after each query.
            Zalsatia.gridsutunolcuyaz(c1FlexGridcs1, "c_c_cari");
        }

        /// <summary>
        /// Copies the selected grid row's id, kodno, adi and pt into the selection state and the
        /// edit boxes, then returns to the edit panel. The button, a double-click and Enter all
        /// lead here, and all require the button to be enabled, that is, a data row to be selected.
        /// </summary>
        private void button_cari_seciliyisec_Click(object sender, EventArgs e)
        {
            secilencariid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
            textBox_carikod.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString();
            textBox_cariadi.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
            secilencaript = c1FlexGridcs1[c1FlexGridcs1.Row, "pt"].ToString();
            button_cari_menudencik_Click(sender, e);
        }

        private void c1FlexGridcs1_DoubleClick(object sender, EventArgs e)
        {
            // MouseRow > 0 ignores double-clicks on the header row.
            if (button_cari_seciliyisec.Enabled == true && c1FlexGridcs1.MouseRow > 0)
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Acts only while the grid itself has focus, so row changes made by code, such as Row = -1
        /// in sorgucs1, leave the button state alone. Row &gt; 0 enables the select button; the
        /// header or no row disables it. The thumbnails follow the new row.
        /// </summary>
        private void c1FlexGridcs1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGridcs1") return;

            try
            {
                if (c1FlexGridcs1.Row > 0)
                {
                    button_cari_seciliyisec.Enabled = true;
                }
                else
                {
                    button_cari_seciliyisec.Enabled = false;
                }
            }
            catch
            {
                button_cari_seciliyisec.Enabled = false;
            }

            grcs1resimgoster();
        }

        /// <summary>
        /// Only a loaded thumbnail opens the big view. All five paths of the current row go to
        /// Zalsatia.buyukResim with start tab 0, then the search panel is hidden and the
        /// big-picture panel shown. The next four handlers differ only in tab index 1 to 4.
        /// </summary>
        private void pictureBoxcs1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs1.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs2_DoubleClick(object sender, EventArgs e)
        {
            // Same as pictureBoxcs1_DoubleClick, with start tab 1.
            if (pictureBoxcs2.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs3_DoubleClick(object sender, EventArgs e)
        {
            // Same as pictureBoxcs1_DoubleClick, with start tab 2.
            if (pictureBoxcs3.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs4_DoubleClick(object sender, EventArgs e)
        {
            // Same as pictureBoxcs1_DoubleClick, with start tab 3.
            if (pictureBoxcs4.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs5_DoubleClick(object sender, EventArgs e)
        {
            // Same as pictureBoxcs1_DoubleClick, with start tab 4.
            if (pictureBoxcs5.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Returns from the big view to the search panel. The grid is queried again first when
        /// Guncelle.cari has moved since guncelle_cari was last synced.
        /// </summary>
        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            if (guncelle_cari != Guncelle.cari)
            {
                sorgucs1();
                guncelle_cari = Guncelle.cari;
            }
            groupBoxBuyukResim.Visible = false;
            groupBoxcs1.Visible = true;
        }

        /// <summary>
        /// Validates, confirms and then rewrites the movement. Checks run in order and stop at the
        /// first failure, focusing the control at fault. The cari code, cheque number and bank must
        /// be filled, and the amount must be filled and pass Zalsatia.numaraKontrol,
        /// numaraKontrolUzunluk and numaraSifirdanBuyuk, where a result of 2 shows a warning.
        /// </summary>
        private void button_kaydet_cik_Click(object sender, EventArgs e)
        {
            if (textBox_carikod.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_carikod.Focus();
            }
            else if (textBox_cekno.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormCekAl", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_cekno.Focus();
            }
            else if (comboBox_banka.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormCekAl", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_banka.Focus();
            }
            else if (textBox_tutar.Text == "")
            {
                System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                textBox_tutar.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_tutar.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_tutar.Focus();
            }
            else if (Zalsatia.numaraSifirdanBuyuk(textBox_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_tutar.Focus();
            }
            else
            {
                // A dateTimePicker_kestarih date earlier than dateTimePicker_duztarih is kept only
                // after a Yes. The dialog defaults to No, which returns focus to the picker and
                // saves nothing.
                if (Convert.ToDateTime(dateTimePicker_kestarih.Value.Date) < Convert.ToDateTime(dateTimePicker_duztarih.Value.Date))
                {
                    DialogResult cevap;
                    cevap = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj69"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (cevap == DialogResult.No)
                    {
                        dateTimePicker_kestarih.Focus();
                        return;
                    }
                }

                SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();

                DataTable dt_cari = new DataTable();
                // The typed code must belong to an active cari. Otherwise the connection is
                // closed, a warning is shown and nothing is written.
                SqlDataAdapter da_cari = new SqlDataAdapter("select kodno,pt,id from cariler where kodno = @kodno and aktif = @aktif", baglanti);
                da_cari.SelectCommand.Parameters.AddWithValue("@kodno", textBox_carikod.Text);
                da_cari.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                da_cari.Fill(dt_cari);
                if (dt_cari.Rows.Count == 0)
                {
                    dt_cari.Dispose();
                    da_cari.Dispose();
                    baglanti.Close();

                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_carikod.Focus();
                    return;
                }

                // When the loaded row is of the verilen type, Zalsatia.cariHesapRiskLimitiKontrol
                // is checked for the typed code. If it returns true the user must confirm; the
                // default is No, which cancels the save.
                if (gelen_cs_alver == Zalsatia.dil.Get("Standart", "cs_verilen"))
                {
                    if (Zalsatia.cariHesapRiskLimitiKontrol(textBox_carikod.Text))
                    {
                        DialogResult cevap;
                        cevap = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj34"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (cevap == DialogResult.No)
                        {
                            dt_cari.Dispose();
                            da_cari.Dispose();
                            baglanti.Close();
                            return;
                        }
                    }
                }

                Cursor.Current = Cursors.WaitCursor;

                DataTable dt_cari2 = new DataTable();
                SqlDataAdapter da_cari2 = new SqlDataAdapter();

                // Reads the original cari's current pt. It decides whether the old amount must be
                // converted before it is taken back from that cari's balance.
                da_cari2 = new SqlDataAdapter("select pt from cariler where id = @id", baglanti);
                da_cari2.SelectCommand.Parameters.AddWithValue("@id", gelen_cariid);
                da_cari2.Fill(dt_cari2);
                string cari2pt = dt_cari2.Rows[0]["pt"].ToString();

                dt_cari2.Dispose();
                da_cari2.Dispose();

                // All writes below share this transaction. Either the whole edit is stored, or on
                // an exception the uncommitted transaction is disposed, which rolls it back.
                SqlTransaction tranzaksiyon = baglanti.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                SqlCommand cmd4 = new SqlCommand();
                SqlCommand cmd3 = new SqlCommand();
                SqlCommand cmd2 = new SqlCommand();
                try
                {
                    cmd.Connection = baglanti;
                    cmd4.Connection = baglanti;
                    // The old row is deleted and a new row is inserted below, rather than being
                    // updated in place.
                    cmd.CommandText = "delete from hareket where id = @id";
                    cmd.Parameters.AddWithValue("@id", duzenlenecekId);
                    cmd.Transaction = tranzaksiyon;
                    cmd.ExecuteNonQuery();


                    // Undo amount: gelen_tutar, converted with the stored rate when the loaded pt
                    // differs from the original cari's pt. Example: 100 with kur 30 and "*" gives
                    // 3000.00; with "/" it gives 3.33, which is 100 / 30 rounded to two places
                    // with halves away from zero.
                    decimal iislemtutari = gelen_tutar;
                    string iislemtutari2 = "";

                    if (gelen_tutarpt != cari2pt)
                    {
                        if (gelen_kurislem == "*") iislemtutari2 = Math.Round(iislemtutari * gelen_kur, 2, MidpointRounding.AwayFromZero).ToString();
                        if (gelen_kurislem == "/") iislemtutari2 = Math.Round(iislemtutari / gelen_kur, 2, MidpointRounding.AwayFromZero).ToString();
                    }
                    else iislemtutari2 = iislemtutari.ToString();

                    // The undo sign is the opposite of the sign save applies. An alınan cheque
                    // lowered bakiye, so "+" adds it back; a verilen one raised it, so "-" takes
                    // it off.
                    string iislemtutari3 = "";
                    if (gelen_cs_alver == Zalsatia.dil.Get("Standart", "cs_alınan")) iislemtutari3 = "+";
                    if (gelen_cs_alver == Zalsatia.dil.Get("Standart", "cs_verilen")) iislemtutari3 = "-";

                    cmd4.Connection = baglanti;
                    // Only the sign is concatenated into the SQL; the amount and the id are
                    // parameters.
                    cmd4.CommandText = "update cariler set bakiye = bakiye " + iislemtutari3 + " @tutar where id = @cariid";
                    cmd4.Parameters.AddWithValue("@tutar", Convert.ToDecimal(iislemtutari2));
                    cmd4.Parameters.AddWithValue("@cariid", gelen_cariid);
                    cmd4.Transaction = tranzaksiyon;
                    cmd4.ExecuteNonQuery();


                    // Zalsatia.guncellecarikartEkle is called here for the original cari and after
                    // the second update for the selected cari.
                    Zalsatia.guncellecarikartEkle(gelen_cariid);


                    cmd2.Connection = baglanti;
                    cmd3.Connection = baglanti;
                    cmd2.CommandText = "insert into hareket (islem,yer,yerkod,yeradi,yerid,tarih,saat,cs_tarih,cs_no,cs_banka,aciklama,tutar,pt,kur,kurislem,yer2,cs_alver,cs_tah,kadi) values (@islem,@yer,@yerkod,@yeradi,@yerid,@tarih,@saat,@cs_tarih,@cs_no,@cs_banka,@aciklama,@tutar,@pt,@kur,@kurislem,@yer2,@cs_alver,@cs_tah,@kadi)";
                    // The new row's codes come from the read-only type and collection boxes. The
                    // alınan text gives islem 5 and cs_alver 'a', and the verilen text gives islem
                    // 4 and 'v'. The two collection texts map to 'y' and 'n'.
                    if (Zalsatia.dil.Get("Standart", "cs_alınan") == textBox_tur.Text) cmd2.Parameters.AddWithValue("@islem", 5);
                    if (Zalsatia.dil.Get("Standart", "cs_verilen") == textBox_tur.Text) cmd2.Parameters.AddWithValue("@islem", 4);
                    cmd2.Parameters.AddWithValue("@yer", "m");
                    cmd2.Parameters.AddWithValue("@yerkod", textBox_carikod.Text);
                    cmd2.Parameters.AddWithValue("@yeradi", textBox_cariadi.Text);
                    // yerid is the selected cari, which differs from gelen_cariid when the user
                    // picked another cari.
                    cmd2.Parameters.AddWithValue("@yerid", secilencariid);
                    // Going through ToShortDateString keeps only the date part of the picker
                    // value. @saat carries the current time of day in the same way.
                    cmd2.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker_duztarih.Value.ToShortDateString()));
                    cmd2.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                    cmd2.Parameters.AddWithValue("@cs_tarih", Convert.ToDateTime(dateTimePicker_kestarih.Value.ToShortDateString()));
                    cmd2.Parameters.AddWithValue("@cs_no", textBox_cekno.Text);
                    cmd2.Parameters.AddWithValue("@cs_banka", comboBox_banka.Text);
                    cmd2.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);
                    // The amount is stored without grouping separators, together with comboBox_pt
                    // as its pt.
                    cmd2.Parameters.AddWithValue("@tutar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_tutar.Text)));
                    cmd2.Parameters.AddWithValue("@pt", comboBox_pt.Text);
                    // A rate is stored only when comboBox_pt differs from the selected cari's pt.
                    // Otherwise kur is DBNull and kurislem is empty, which is why bilgileriYukle
                    // reads kur through decimalZorla.
                    if (comboBox_pt.Text != secilencaript)
                    {
                        // kurDegeriAl takes the two codes concatenated, cheque currency first. It
                        // leaves its result in Zalsatia.kurDegeri and Zalsatia.kurIsareti, which
                        // are read right after.
                        Zalsatia.kurDegeriAl(comboBox_pt.Text + secilencaript);
                        cmd2.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                        cmd2.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                    }
                    else
                    {
                        cmd2.Parameters.AddWithValue("@kur", DBNull.Value);
                        cmd2.Parameters.AddWithValue("@kurislem", "");
                    }
                    cmd2.Parameters.AddWithValue("@yer2", "c");
                    if (Zalsatia.dil.Get("Standart", "cs_alınan") == textBox_tur.Text) cmd2.Parameters.AddWithValue("@cs_alver", "a");
                    if (Zalsatia.dil.Get("Standart", "cs_verilen") == textBox_tur.Text) cmd2.Parameters.AddWithValue("@cs_alver", "v");
                    if (Zalsatia.dil.Get("Standart", "cs_yapıldı") == textBox_tahsilat.Text) cmd2.Parameters.AddWithValue("@cs_tah", "y");
                    if (Zalsatia.dil.Get("Standart", "cs_yapılmadı") == textBox_tahsilat.Text) cmd2.Parameters.AddWithValue("@cs_tah", "n");
                    cmd2.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                    cmd2.Transaction = tranzaksiyon;
                    cmd2.ExecuteNonQuery();

                    // Apply amount: the new amount, converted to the selected cari's pt with the
                    // rate Zalsatia.kurDegeriAl gives now. Example: 120 with kurDegeri 30 and "*"
                    // gives 3600.00; with "/" it gives 4.00.
                    decimal iislemtutari4 = Convert.ToDecimal(textBox_tutar.Text);
                    string iislemtutari5 = "";

                    if (comboBox_pt.Text != secilencaript)
                    {
                        Zalsatia.kurDegeriAl(comboBox_pt.Text + secilencaript);

                        if (Zalsatia.kurIsareti == "*") iislemtutari5 = Math.Round(iislemtutari4 * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero).ToString();
                        if (Zalsatia.kurIsareti == "/") iislemtutari5 = Math.Round(iislemtutari4 / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero).ToString();
                    }
                    else iislemtutari5 = iislemtutari4.ToString();

                    cmd3.Connection = baglanti;
                    // Applies the new row: alınan lowers the selected cari's bakiye and verilen
                    // raises it. Together with the undo, for the same cari and pt, an alınan
                    // cheque edited from 100 to 120 first adds 100 and then subtracts 120, a net
                    // change of -20.
                    if (Zalsatia.dil.Get("Standart", "cs_alınan") == textBox_tur.Text) cmd3.CommandText = "update cariler set bakiye = bakiye - @tutar where id = @cariid";
                    if (Zalsatia.dil.Get("Standart", "cs_verilen") == textBox_tur.Text) cmd3.CommandText = "update cariler set bakiye = bakiye + @tutar where id = @cariid";
                    cmd3.Parameters.AddWithValue("@tutar", Convert.ToDecimal(iislemtutari5));
                    cmd3.Parameters.AddWithValue("@cariid", secilencariid);
                    cmd3.Transaction = tranzaksiyon;
                    cmd3.ExecuteNonQuery();


                    Zalsatia.guncellecarikartEkle(secilencariid);


                    // When Ayar.logkaydet is on, one log line is written in the same transaction.
                    // Its code is "cad" or "cvd" depending on the type, and it holds the date,
                    // cari code and name, the formatted amount with pt, and the cheque number.
                    if (Ayar.logkaydet)
                    {
                        if (textBox_tur.Text == Zalsatia.dil.Get("Standart", "cs_alınan")) { Zalsatia.logKaydet(baglanti, tranzaksiyon, "cad", dateTimePicker_duztarih.Value.ToShortDateString() + " - " + textBox_carikod.Text + " - " + textBox_cariadi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_tutar.Text)) + " " + comboBox_pt.Text + " - " + textBox_cekno.Text); }
                        if (textBox_tur.Text == Zalsatia.dil.Get("Standart", "cs_verilen")) { Zalsatia.logKaydet(baglanti, tranzaksiyon, "cvd", dateTimePicker_duztarih.Value.ToShortDateString() + " - " + textBox_carikod.Text + " - " + textBox_cariadi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_tutar.Text)) + " " + comboBox_pt.Text + " - " + textBox_cekno.Text); }
                    }


                    // The shared counters are raised only after the commit succeeds. Forms that
                    // compare them, such as Activated here, then query again.
                    tranzaksiyon.Commit();

                    dt_cari.Dispose();
                    da_cari.Dispose();
                    cmd.Dispose();
                    cmd4.Dispose();
                    cmd2.Dispose();
                    cmd3.Dispose();
                    tranzaksiyon.Dispose();
                    baglanti.Close();

                    Guncelle.cek++;
                    Guncelle.cari++;
                }
                catch (Exception ex)
                {
                    // On any failure everything is disposed, the connection is closed and the
                    // error is shown. The form stays open with the user's input.
                    Cursor.Current = Cursors.Default;

                    dt_cari.Dispose();
                    da_cari.Dispose();
                    cmd.Dispose();
                    cmd4.Dispose();
                    cmd2.Dispose();
                    cmd3.Dispose();
                    tranzaksiyon.Dispose();
                    baglanti.Close();

                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // A successful save closes the form through the exit button's handler.
                button_menuden_cik_Click(sender, e);

                Cursor.Current = Cursors.Default;
            }
        }

        private void FormCekIslDuz_Resize(object sender, EventArgs e)
        {
            // Every resize re-lays out all three panels, including the hidden ones.
            konumlandir();
        }

        /// <summary>
        /// When the form regains focus with the search panel open and Guncelle.cari has changed,
        /// the grid is queried again. ActiveControl is cleared first so that SelChange returns at
        /// once during the rebind.
        /// </summary>
        private void FormCekIslDuz_Activated(object sender, EventArgs e)
        {
            if (guncelle_cari != Guncelle.cari && groupBoxcs1.Visible == true)
            {
                this.ActiveControl = null;
                sorgucs1();
                guncelle_cari = Guncelle.cari;
            }
        }

        private void c1FlexGridcs1_MouseHover(object sender, EventArgs e)
        {
            // Zalsatia.gridSatirSayisiGoster is given the grid on hover.
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void textBoxcs1_KeyDown(object sender, KeyEventArgs e)
        {
            // With Ayar.ara_yontem set to "e", only the Enter key runs the query; Keys.Enter and
            // Keys.Return share one key code. The same rule applies to the eight handlers below.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs7_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs8_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs9_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void button_cari_tanimla_Click(object sender, EventArgs e)
        {
            // Opens FormCariTan as a child of the MdiForm window. If FormOnOff.FormCariTan shows
            // it is already open, that form is focused instead.
            if (FormOnOff.FormCariTan == false)
            {
                var f = new FormCariTan();
                f.MdiParent = System.Windows.Forms.Application.OpenForms["MdiForm"];
                f.Show();
                FormOnOff.FormCariTan = true;
            }
            else
            {
                Application.OpenForms["FormCariTan"].Focus();
            }
        }

        //sütun taşıma
        private void c1FlexGridcs1_BeforeDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            // Remembers the dragged column's name in Zalsatia.dragColumnName, because its index
            // changes during the drag.
            Zalsatia.dragColumnName = ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[e.Col].Name;
        }
        private void c1FlexGridcs1_AfterDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            // After the move, the column is found again by name and its new index is saved under
            // c_c_cari.
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the grid picks the selected row, just like the button, and only while the
            // button is enabled.
            if (button_cari_seciliyisec.Enabled == true && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// With Ayar.sircarikod set to "n", sorting goes through Zalsatia.sayisalsiralaIslem2 with
        /// kodno and the sayisalsirala column. Rows are recoloured right away by calling AfterSort
        /// directly.
        /// </summary>
        private void c1FlexGridcs1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridcs1, e, "kodno", "sayisalsirala");
                c1FlexGridcs1_AfterSort(sender, e);
            }
        }

        private void c1FlexGridcs1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // Recolours rows with grcs1renk after each sort.
            grcs1renk();
        }
    }
}
