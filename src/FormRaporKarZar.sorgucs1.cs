/*
 * Loads active rows of the cariler table into c1FlexGridcs1, filtered by the text boxes and the
 * type combo, and splits each row's bakiye into two display columns that are blanked per row type
 * by user permission. sorgucs1 fills a DataTable, binds it, then calls grcs1haz for captions,
 * hidden columns and formats, which in turn calls grcs1renk to color rows. The Load handler must
 * run gridStilYukle before any coloring or totals-grid hover, because grcs1renk and
 * c1FlexGridt1_MouseEnter look styles up by the names it registers. sorgucs1 returns at once while
 * sorguyap is false, and Load keeps it false while filling the combo boxes. c1FlexGridt1 is a
 * totals grid that stays compact until the mouse enters it, when it is enlarged and restyled.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormRaporKarZar : Form
    {
        /// <summary>
        /// Registers named styles on three grids: font sizes with and without the "N2" format on
        /// c1FlexGridt1, word wrap on c1FlexGrid1, and four color pairs on c1FlexGridcs1 that
        /// grcs1renk applies to rows by name. Colors come from Ayar text converted with
        /// Convert.ToInt32, so a non-numeric setting throws a FormatException here.
        /// </summary>
        void gridStilYukle()
        {
            C1.Win.C1FlexGrid.CellStyle stilcs1 = c1FlexGridt1.Styles.Add("punto5");
            stilcs1.Font = new Font("Microsoft Sans Serif", 5.0f);

            stilcs1 = c1FlexGridt1.Styles.Add("punto9");
            stilcs1.Font = new Font("Microsoft Sans Serif", 9.0f);

            stilcs1 = c1FlexGridt1.Styles.Add("punto5N2");
            stilcs1.Font = new Font("Microsoft Sans Serif", 5.0f);
            // "N2" shows two decimals with group separators, so 1234.5 is displayed as 1,234.50
            // under an en-US culture.
            stilcs1.Format = "N2";

            stilcs1 = c1FlexGridt1.Styles.Add("punto9N2");
            stilcs1.Font = new Font("Microsoft Sans Serif", 9.0f);
            stilcs1.Format = "N2";

            C1.Win.C1FlexGrid.CellStyle stilcs00 = c1FlexGrid1.Styles.Add("wordwrap");
            stilcs00.WordWrap = true;

            C1.Win.C1FlexGrid.CellStyle stilcs2 = c1FlexGridcs1.Styles.Add("alıcı");
            // Color.FromArgb takes one packed ARGB integer, so the setting's top byte is the alpha
            // channel; a stored value whose top byte is 0 gives a fully transparent color.
            stilcs2.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
            stilcs2.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));

            stilcs2 = c1FlexGridcs1.Styles.Add("satıcı");
            stilcs2.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
            stilcs2.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));

            stilcs2 = c1FlexGridcs1.Styles.Add("isaret1");
            stilcs2.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
            stilcs2.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));

            stilcs2 = c1FlexGridcs1.Styles.Add("isaret2");
            stilcs2.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
            stilcs2.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));
        }

        /// <summary>
        /// Reruns the customer query from the current filter controls and replaces the grid's data
        /// source; it also clears the selection, the selection button and all five pictures so
        /// nothing from the previous result stays shown.
        /// </summary>
        void sorgucs1()
        {
            if (sorguyap == false) { return; }

            Cursor.Current = Cursors.WaitCursor;
            // Attaches the company database file from the data folder under the startup path to
            // the LocalDB instance named by Zalsatia.instanceName.
            SqlConnection BaglantiVt = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            BaglantiVt.Open();
            DataTable Dt = new DataTable();
            SqlDataAdapter Da;

            string sorgu = "";
            // Only the two fixed fragments can be appended; for the "tümü" item or any other combo
            // text, sorgu stays empty and both types are returned.
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) { sorgu = " and ht = 'a'"; }
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) { sorgu = " and ht = 's'"; }

            // The CASE expressions replace the stored codes 'a'/'s' and '1'–'3' with localized
            // labels, so ht holds label text from here on, which is why later checks compare it
            // with dil.Get rather than 'a' or 's'; other codes become NULL. A row whose filtered
            // column is NULL never matches LIKE, even when the text box is empty.
            Da = new SqlDataAdapter("select kodno,adi, (CASE ht WHEN 'a' THEN @alici WHEN 's' THEN @satici END) AS ht ,pt, (CASE sfg WHEN '1' THEN @satisfiyati1 WHEN '2' THEN @satisfiyati2 WHEN '3' THEN @satisfiyati3 END) AS sfg, limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id from cariler where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + sorgu + " order by adi", BaglantiVt);
            Da.SelectCommand.Parameters.AddWithValue("@alici", Zalsatia.dil.Get("Standart", "alıcı"));
            Da.SelectCommand.Parameters.AddWithValue("@satici", Zalsatia.dil.Get("Standart", "satıcı"));
            Da.SelectCommand.Parameters.AddWithValue("@satisfiyati1", Zalsatia.dil.Get("Standart", "satışfiyatı1"));
            Da.SelectCommand.Parameters.AddWithValue("@satisfiyati2", Zalsatia.dil.Get("Standart", "satışfiyatı2"));
            Da.SelectCommand.Parameters.AddWithValue("@satisfiyati3", Zalsatia.dil.Get("Standart", "satışfiyatı3"));
            // Each filter is wrapped in %, so typing 12 gives %12% and matches any kodno
            // containing 12; an empty box gives %, which matches every non-NULL value. A % or _
            // typed by the user also acts as a wildcard.
            Da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxcs1.Text + "%");
            Da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxcs2.Text + "%");
            Da.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxcs3.Text + "%");
            Da.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxcs4.Text + "%");
            Da.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + textBoxcs5.Text + "%");
            Da.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + textBoxcs6.Text + "%");
            Da.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxcs7.Text + "%");
            Da.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxcs8.Text + "%");
            Da.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + textBoxcs9.Text + "%");
            Da.Fill(Dt);
            // With kodno, adi and ht at ordinals 0–2, bakiyeborc goes to 3 and bakiyealacak to 4,
            // pushing pt to 5, so both columns display right after ht.
            Dt.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(3);
            Dt.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(4);
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                // Splits the signed balance: bakiye 150 gives borc 150 and alacak 0, bakiye -80
                // gives borc 0 and alacak 80, and 0 gives 0 in both.
                if (Zalsatia.decimalZorla(Dt.Rows[i]["bakiye"].ToString()) == 0)
                {
                    Dt.Rows[i]["bakiyeborc"] = 0;
                    Dt.Rows[i]["bakiyealacak"] = 0;
                }
                else
                {
                    if (Zalsatia.decimalZorla(Dt.Rows[i]["bakiye"].ToString()) > 0)
                    {
                        Dt.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(Dt.Rows[i]["bakiye"].ToString());
                        Dt.Rows[i]["bakiyealacak"] = 0;
                    }
                    if (Zalsatia.decimalZorla(Dt.Rows[i]["bakiye"].ToString()) < 0)
                    {
                        Dt.Rows[i]["bakiyeborc"] = 0;
                        Dt.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(Dt.Rows[i]["bakiye"].ToString()));
                    }
                }

                // Without permission entry 73 the two split columns are set to DBNull for rows
                // labelled "alıcı"; entry 74 does the same for "satıcı" rows, and the grid shows
                // those cells empty.
                if (!Zalsatia.kullaniciyetki[73])
                {
                    if (Dt.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı")) { Dt.Rows[i]["bakiyeborc"] = DBNull.Value; Dt.Rows[i]["bakiyealacak"] = DBNull.Value; }
                }
                if (!Zalsatia.kullaniciyetki[74])
                {
                    if (Dt.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı")) { Dt.Rows[i]["bakiyeborc"] = DBNull.Value; Dt.Rows[i]["bakiyealacak"] = DBNull.Value; }
                }
            }
            // sayisalsiralaIslem1 is given the column name "sayisalsirala" only when
            // Ayar.sircarikod equals "n"; grcs1haz hides a column of that name under the same
            // test, so the two checks must stay in step.
            if(Ayar.sircarikod=="n") Zalsatia.sayisalsiralaIslem1(Dt, "kodno", "sayisalsirala");
            // Binding must come before grcs1haz, which addresses columns by name and writes their
            // captions into header row 0.
            c1FlexGridcs1.DataSource = Dt;
            grcs1haz();

            // The adapter has already filled Dt, so the bound grid no longer needs the connection.
            Da.Dispose(); BaglantiVt.Close();
            // Setting Row to -1 leaves no row selected, so the selection button is disabled and
            // the pictures are cleared to match.
            c1FlexGridcs1.Row = -1; 
            button_cari_seciliyisec.Enabled = false;
            pictureBoxcs1.Image = null;
            pictureBoxcs2.Image = null;
            pictureBoxcs3.Image = null;
            pictureBoxcs4.Image = null;
            pictureBoxcs5.Image = null;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Writes localized captions into header row 0, hides the picture path, raw balance, isaret
        /// and id columns, sets "N2" on the money columns, then reads saved column sizes and
        /// positions under the key "c_c_cari" before coloring rows.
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
            c1FlexGridcs1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            c1FlexGridcs1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            c1FlexGridcs1.Cols["resim1"].Visible = false;
            c1FlexGridcs1.Cols["resim2"].Visible = false;
            c1FlexGridcs1.Cols["resim3"].Visible = false;
            c1FlexGridcs1.Cols["resim4"].Visible = false;
            c1FlexGridcs1.Cols["resim5"].Visible = false;
            c1FlexGridcs1.Cols["bakiye"].Visible = false;
            c1FlexGridcs1.Cols["isaret"].Visible = false;
            c1FlexGridcs1.Cols["id"].Visible = false;
            if (Ayar.sircarikod == "n") c1FlexGridcs1.Cols["sayisalsirala"].Visible = false;
            c1FlexGridcs1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGridcs1.Cols["bakiyealacak"].Format = "N2";
            c1FlexGridcs1.Cols["limit"].Format = "N2";

            Zalsatia.gridsutunolcuoku(c1FlexGridcs1, "c_c_cari");
            Zalsatia.gridsutunyeroku(c1FlexGridcs1, "c_c_cari");
            grcs1renk();
        }

        /// <summary>
        /// Recolors every data row, starting at 1 to skip the header. Each row's style is reset to
        /// null first so a row does not keep an earlier color, and later checks overwrite earlier
        /// ones: an isaret of "1" or "2" wins over the type color, so a "satıcı" row with isaret 2
        /// ends with the isaret2 style.
        /// </summary>
        void grcs1renk()
        {
            for (int i = 1; i < (c1FlexGridcs1.Rows).Count; i++)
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
        /// Clears all five pictures, then loads image paths from the selected row only when
        /// groupBoxcs2 is visible and Row is above 0, the header row. Empty paths are skipped, and
        /// each picture has its own try so a failing path leaves the others to load.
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
                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString() != "") { pictureBoxcs1.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(); } } catch { }
                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString() != "") { pictureBoxcs2.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(); } } catch { }
                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString() != "") { pictureBoxcs3.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(); } } catch { }
                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString() != "") { pictureBoxcs4.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(); } } catch { }
                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString() != "") { pictureBoxcs5.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString(); } } catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Resets the FormOnOff flag for this form when it closes.
        /// </summary>
        private void FormRaporKarZar_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormRaporKarZar = false;
        }

        /// <summary>
        /// Sets the title, hides the auxiliary group boxes, adds five tab pages, fills the combo
        /// boxes, registers grid styles, applies localized texts to the form's controls and
        /// prepares the compact totals grid.
        /// </summary>
        private void FormRaporKarZar_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "raporkarzar");

            groupBox_progbar.Visible = false;
            groupBox_priview.Visible = false;
            groupBoxcs1.Visible = false;
            groupBoxBuyukResim.Visible = false;

            //**************BÜYÜK RESİM
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            // Each tab page, labelled 1 to 5, hosts one of the panels, passed by its window
            // handle.
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);

            //**************CARİ**********
            sorguyap = false;
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            comboBoxcs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");
            // Fills four filter combos from the grubu and ozellik1–3 columns of the urunler table.
            Zalsatia.comboboxYukle(comboBoxfrap_grup, "urunler", "grubu");
            Zalsatia.comboboxYukle(comboBoxfrap_ozel1, "urunler", "ozellik1");
            Zalsatia.comboboxYukle(comboBoxfrap_ozel2, "urunler", "ozellik2");
            Zalsatia.comboboxYukle(comboBoxfrap_ozel3, "urunler", "ozellik3");
            sorguyap = true;

            // groupBoxs1 starts hidden and is shown by timer1's first tick.
            groupBoxs1.Visible = false;
            konumlandir();

            timer1.Enabled = true;

            // Runs after the combo setup and before any grid coloring, so the named styles exist
            // when they are looked up.
            gridStilYukle();

            //*****DİL AKTAR*******
            Zalsatia.dil.loadFormObjects(this, "FormRaporKarZar_Obje");

            //********************************TOPLAM GRİD***************************
            c1FlexGrid1.Rows.Count = 0;
            // The totals grid gets three named columns with a localized "toplam" caption and only
            // the header row; the 5-point font, 40/40/15 widths and 15-pixel row limit form the
            // compact view that MouseEnter enlarges.
            c1FlexGridt1.Cols.Count = 3;
            c1FlexGridt1.Cols[0].Name = "toplam";
            c1FlexGridt1.Cols[1].Name = "miktartutar";
            c1FlexGridt1.Cols[2].Name = "olcupt";
            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "miktartutar"] = "";
            c1FlexGridt1[0, "olcupt"] = "";
            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 5F);
            c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["toplam"].Width = 40;
            c1FlexGridt1.Cols["miktartutar"].Width = 40;
            c1FlexGridt1.Cols["olcupt"].Width = 15;
            c1FlexGridt1.Rows.Count = 1;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fires once: it shows groupBoxs1 and disables the timer, so later ticks never occur.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
        }

        private void FormRaporKarZar_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// Saves the totals grid's column sizes under "c_c_t_rapkarzar", the same key MouseEnter
        /// reads back.
        /// </summary>
        private void c1FlexGridt1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridt1, "c_c_t_rapkarzar");
        }

        /// <summary>
        /// Enlarges the totals grid and anchors it from the form's bottom-right corner: with a form
        /// width of 1024, Left is 655, so its 320-pixel width ends at 975. The row height limit is
        /// lifted, the fonts grow to readable sizes, and the saved widths are read last, so
        /// whatever that call applies takes precedence over the fixed 150/100/15 widths.
        /// </summary>
        private void c1FlexGridt1_MouseEnter(object sender, EventArgs e)
        {
            c1FlexGridt1.BringToFront(); 
            c1FlexGridt1.Width = 320; 
            c1FlexGridt1.Height = 235;
            int x = this.Width -369;
            int y = this.Height - 307;
            c1FlexGridt1.Left = x; c1FlexGridt1.Top = y;

            c1FlexGridt1.Rows.MaxSize = 0;
            c1FlexGridt1.Cols["toplam"].Width = 150;
            c1FlexGridt1.Cols["miktartutar"].Width = 100;
            c1FlexGridt1.Cols["olcupt"].Width = 15;
            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            // The guard keeps GetCellRange from starting at row 1 when only the header row exists.
            if (c1FlexGridt1.Rows.Count > 1)
            {
                C1.Win.C1FlexGrid.CellRange cr1 = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                cr1.Style = c1FlexGridt1.Styles["punto9"];

                for (int i = 0; i < c1FlexGridt1.Rows.Count; i++)
                {
                    // Rows are matched by their localized label text, so only rows whose "toplam"
                    // cell equals one of these five current dil strings get the two-decimal style
                    // on miktartutar.
                    if (c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "deveklstokdegeri")
                        || c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "satmaltopalisdegeri")
                        || c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "toplamsatisdegeri")
                        || c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "devrkalanstokdegeri")
                        || c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "brutkar"))
                        c1FlexGridt1.SetCellStyle(i, "miktartutar", c1FlexGridt1.Styles["punto9N2"]);
                }
            }

            Zalsatia.gridsutunolcuoku(c1FlexGridt1, "c_c_t_rapkarzar");
        }
    }
}
