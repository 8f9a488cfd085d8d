/*
 * Lists active current-account (cari) records from the company LocalDB file in a grid, filters
 * them through the text boxes and two combo boxes, and offers actions on the selected row. sorgu
 * runs the query, splits the signed bakiye into separate debit and credit columns, blanks balances
 * the user may not see, and binds the table. It then calls gr1haz to label and format the columns
 * and gr1thaz to build per-currency totals in the small grid. The form switches between overlay
 * panels (main list, large-image viewer, debit/credit entry, print preview, progress) by toggling
 * Visible. Panels that return to the list compare guncelle_cari with the shared Guncelle.cari
 * counter to decide whether to re-query. gridStilYukle must run before the first sorgu, because
 * gr1renk and gr1thaz look up the named styles it adds.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormCariLis : Form
    {
        /// <summary>
        /// Gate checked at the top of sorgu. Load sets it false while filling comboBoxs1 and
        /// comboBoxs2, because setting their Text raises SelectedValueChanged, whose handlers call
        /// sorgu; it is set true again afterwards so the combos trigger normal queries.
        /// </summary>
        bool sorguyap = true;
        /// <summary>
        /// Tells button_menuden_cik to re-query when the entry panel is closed. It is set true
        /// after a successful save or when the shared counter has moved, and reset to false each
        /// time the entry panel is opened, so closing it without saving does not reload the list.
        /// </summary>
        bool cikarkensorguyap = false;
        /// <summary>
        /// Snapshot of the shared Guncelle.cari counter, taken when the form is constructed.
        /// Wherever it differs from the current value, account data has changed since the last
        /// sync, so the list is re-queried and the snapshot is brought up to date. sorgu itself
        /// never updates it.
        /// </summary>
        int guncelle_cari = Guncelle.cari;

        public FormCariLis()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Recomputes control positions from the form size; it is called on every Resize and once
        /// during Load. Full-size panels shrink by fixed margins. Overlays are centred with Left =
        /// Width/2 - box.Width/2 - 8. For example, with a 1024-wide form and the 546-wide
        /// groupBox1: 512 - 273 - 8 = 231.
        /// </summary>
        private void konumlandir()
        {
            // Any exception is swallowed, so once one assignment throws, the remaining controls
            // simply keep their previous position without any notice.
            try
            {
                groupBoxs1.Width = this.Width - 39;
                groupBoxs1.Height = this.Height - 55;

                groupBox1.Left = this.Width / 2 - groupBox1.Width / 2 - 8;
                groupBox1.Top = this.Height / 2 - groupBox1.Height / 2 - 22;

                groupBoxBuyukResim.Left = this.Width / 2 - groupBoxBuyukResim.Width / 2 - 8;
                groupBoxBuyukResim.Top = this.Height / 2 - groupBoxBuyukResim.Height / 2 - 22;

                groupBox_progbar.Left = this.Width / 2 - groupBox_progbar.Width / 2 - 8;
                groupBox_progbar.Top = this.Height / 2 - groupBox_progbar.Height / 2 - 22;

                groupBox_priview.Width = this.Width - 39;
                groupBox_priview.Height = this.Height - 60;
                c1PrintPreviewControl1.Width = this.Width - 66;
                c1PrintPreviewControl1.Height = this.Height - 115;
                button_priview.Left = this.Width - 70;
                label_priview.Width = this.Width - 35;

                // The grid gives up 142 more pixels when thumbnails are shown, leaving room for
                // groupBoxs2 at Width - 319. The same two widths are set in
                // check_resgos_CheckedChanged and must stay equal to these.
                if (check_resgos.Checked == true)
                {
                    c1FlexGrids1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGrids1.Width = this.Width - 200;
                }
                c1FlexGrids1.Height = this.Height - 205;
	            // The action buttons and the checkbox share one right-hand column, 167 pixels in
	            // from the form edge.
	            button_kartac.Left = this.Width - 167;
		        button_borcalacak.Left = this.Width - 167;
		        button_alisyap.Left = this.Width - 167;
		        button_satisyap.Left = this.Width - 167;
		        button_yazdir.Left = this.Width - 167;
		        button_excel.Left = this.Width - 167;
                check_resgos.Left = this.Width - 167;
                // These offsets place the totals grid in its collapsed bottom-right spot.
                // c1FlexGridt1_MouseLeave uses the same 177/187 offsets to restore it after the
                // grid has been enlarged.
                c1FlexGridt1.Left = this.Width - 177;
                c1FlexGridt1.Top = this.Height - 187;
                groupBoxs2.Left = this.Width - 319;
                groupBoxs2.Height = this.Height - 198;
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Rebuilds the main list from the database using every filter control, then refreshes
        /// headers, colours, totals and selection state. Text boxes, combo boxes, Activated and the
        /// overlay close buttons all call it.
        /// </summary>
        private void sorgu()
        {
            if (sorguyap == false)
                return;

            // The wait cursor is reset to Default near the end. If a database call throws first,
            // the method leaves without reaching that reset.
            Cursor.Current = Cursors.WaitCursor;

            // Opens a new connection for each query. The database file is the company file named
            // by Zalsatia.sirketdosyaadi in the data folder next to the executable, on the LocalDB
            // instance named by Zalsatia.instanceName.
            SqlConnection con = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();

            DataTable dt = new DataTable();
            SqlDataAdapter da;
            // ek only ever receives fixed SQL fragments, chosen by comparing the combo text with
            // localized labels. The "all" entries of both combos match none of the comparisons and
            // add no filter.
            string ek = "";

            if (comboBoxs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) ek += " and ht = 'a'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) ek += " and ht = 's'";
            // A positive bakiye is treated as the debit side and a negative one as the credit
            // side. button_kaydet keeps the same convention when it adds or subtracts amounts.
            if (comboBoxs2.Text == Zalsatia.dil.Get("FormCari_Combo", "bakiye_borçlu")) ek += " and bakiye > 0";
            if (comboBoxs2.Text == Zalsatia.dil.Get("FormCari_Combo", "bakiye_alacaklı")) ek += " and bakiye < 0";

            // The CASE expressions replace the stored ht and sfg codes with localized labels
            // passed in as parameters, and any other stored code becomes NULL. As a result, the
            // grid's ht column holds display text, and gr1renk, the permission checks and
            // button_kartac_Click all compare it against those same localized strings rather than
            // against the raw codes.
            da = new SqlDataAdapter("select kodno,adi, (CASE ht WHEN 'a' THEN @alici" +
                                    " WHEN 's' THEN @satici END) AS ht ,pt, (CASE sfg WHEN '1' THEN @sfg1" +
                                    " WHEN '2' THEN @sfg2" +
                                    " WHEN '3' THEN @sfg3 END) AS sfg, limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id " +
                                    "from cariler where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and fatilce like @fatilce and fatsehir like @fatsehir and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + ek + " order by adi", con);

            da.SelectCommand.Parameters.AddWithValue("@alici", Zalsatia.dil.Get("Standart", "alıcı"));
            da.SelectCommand.Parameters.AddWithValue("@satici", Zalsatia.dil.Get("Standart", "satıcı"));
            da.SelectCommand.Parameters.AddWithValue("@sfg1", Zalsatia.dil.Get("Standart", "satışfiyatı1"));
            da.SelectCommand.Parameters.AddWithValue("@sfg2", Zalsatia.dil.Get("Standart", "satışfiyatı2"));
            da.SelectCommand.Parameters.AddWithValue("@sfg3", Zalsatia.dil.Get("Standart", "satışfiyatı3"));
            // Each filter is wrapped in % for a substring LIKE, so an empty box becomes '%%'.
            // Under SQL rules that still excludes rows whose column is NULL. A % or _ typed by the
            // user also acts as a wildcard.
            da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxs1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxs2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxs3.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxs4.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + textBoxs5.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + textBoxs6.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@fatilce", "%" + textBox1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@fatsehir", "%" + textBox2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxs7.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxs8.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + textBoxs9.Text + "%");

            da.Fill(dt);

            //bakiyeborc ve bakiyealacak sutunları ekleme
            dt.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(3);
            // The two decimal columns are inserted at ordinals 3 and 4, just after kodno, adi and
            // ht, which pushes pt and the later columns to the right in the bound table. The saved
            // column order read in gr1haz can rearrange them again.
            dt.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(4);
            // Splits the signed bakiye into two non-negative display columns. For example, 1200
            // gives bakiyeborc 1200 and bakiyealacak 0; -250.50 gives 0 and 250.50; 0 gives 0 and
            // 0. Exactly one side can be non-zero, and gr1thaz relies on that.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                //bakiye borc ya da bakiye alacak yazıyorsa ekranda görülecek tutanarı hazırlama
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

                //kullanıcı alıcı liste bakiyeleri görebilir mi?
                if (Zalsatia.kullaniciyetki[73] == false)
                {
                    // When this permission flag is off, buyer rows get DBNull instead of 0.
                    // gr1thaz skips DBNull cells when summing, so hidden balances are left out of
                    // the totals too. Printing and Excel export also leave them blank because
                    // their text is empty.
                    if (dt.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                    {
                        dt.Rows[i]["bakiyeborc"] = DBNull.Value;
                        dt.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }

                //kullanıcı satıcı liste bakiyeleri görebilir mi?
                if (Zalsatia.kullaniciyetki[74] == false)
                {
                    // Same rule for seller rows, controlled by a separate permission flag.
                    if (dt.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                    {
                        dt.Rows[i]["bakiyeborc"] = DBNull.Value;
                        dt.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }
            }

            // With Ayar.sircarikod set to "n", the table gets an extra processing step keyed on
            // kodno and the name sayisalsirala. gr1haz hides a column of that name under the same
            // setting, so the two checks must stay in step.
            if (Ayar.sircarikod == "n")
                Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");

            // Binding replaces the grid's columns with those of dt. gr1haz must run after this
            // because it addresses headers and hidden columns by name.
            c1FlexGrids1.DataSource = dt;

            gr1haz();

            da.Dispose();
            con.Close();

            // Row = -1 leaves no row selected. The four row actions stay disabled until
            // c1FlexGrids1_SelChange sees a data row chosen in the grid.
            c1FlexGrids1.Row = -1;
            button_kartac.Enabled = false;
            button_borcalacak.Enabled = false;
            button_alisyap.Enabled = false;
            button_satisyap.Enabled = false;

            Cursor.Current = Cursors.Default;

            // Thumbnails are cleared because no row is selected any more; gr1resimgoster fills
            // them again on the next selection.
            pictureBoxs1.Image = null;
            pictureBoxs2.Image = null;
            pictureBoxs3.Image = null;
            pictureBoxs4.Image = null;
            pictureBoxs5.Image = null;

            // Totals are built last so they read the freshly bound rows, including the DBNull
            // balances blanked above.
            gr1thaz();
        }
        /// <summary>
        /// Applies localized header text, hides the helper columns, formats the money columns, and
        /// restores the user's saved widths and column order. It runs after every bind because
        /// binding resets the grid columns.
        /// </summary>
        private void gr1haz()
        {
            // Row 0 is the fixed header row; each header is set by column name, so the order of
            // these lines does not matter.
            c1FlexGrids1[0, "kodno"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_kodno");
            c1FlexGrids1[0, "adi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_adi");
            c1FlexGrids1[0, "ht"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_ht");
            c1FlexGrids1[0, "pt"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_pt");
            c1FlexGrids1[0, "sfg"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_sfg");
            c1FlexGrids1[0, "limit"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_limit");
            c1FlexGrids1[0, "tel1"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_tel1");
            c1FlexGrids1[0, "tel2"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_tel2");
            c1FlexGrids1[0, "mail"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_mail");
            c1FlexGrids1[0, "web"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_web");
            c1FlexGrids1[0, "fatunvan"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_fatunv");
            c1FlexGrids1[0, "fatadres"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_fatadr");
            c1FlexGrids1[0, "fatilce"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_fatilce");
            c1FlexGrids1[0, "fatsehir"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_fatsehir");
            c1FlexGrids1[0, "fatpk"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_fatpk");
            c1FlexGrids1[0, "fatvd"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_fatvd");
            c1FlexGrids1[0, "fatvn"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_fatvn");
            c1FlexGrids1[0, "bilgi1"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_bilgi1");
            c1FlexGrids1[0, "bilgi2"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_bilgi2");
            c1FlexGrids1[0, "bilgi3"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_bilgi3");
            c1FlexGrids1[0, "bilgi4"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_bilgi4");
            c1FlexGrids1[0, "bilgi5"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_bilgi5");
            c1FlexGrids1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_bakborc");
            c1FlexGrids1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_bakalacak");

            c1FlexGrids1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrids1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // Image paths, the raw bakiye, isaret and id stay in the grid but hidden.
            // gr1resimgoster, gr1renk, button_kartac_Click and the sales/purchase buttons read
            // them by name.
            c1FlexGrids1.Cols["resim1"].Visible = false;
            c1FlexGrids1.Cols["resim2"].Visible = false;
            c1FlexGrids1.Cols["resim3"].Visible = false;
            c1FlexGrids1.Cols["resim4"].Visible = false;
            c1FlexGrids1.Cols["resim5"].Visible = false;
            c1FlexGrids1.Cols["bakiye"].Visible = false;
            c1FlexGrids1.Cols["isaret"].Visible = false;
            c1FlexGrids1.Cols["id"].Visible = false;
            if (Ayar.sircarikod == "n")
                c1FlexGrids1.Cols["sayisalsirala"].Visible = false;

            // N2 shows two decimals with grouping; it changes only the display, not the stored
            // values.
            c1FlexGrids1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGrids1.Cols["bakiyealacak"].Format = "N2";
            c1FlexGrids1.Cols["limit"].Format = "N2";

            // Widths and positions are read under the key "c_c_cari". The resize and drag handlers
            // write under the same key, so a change to the key must be made in all of these
            // places.
            Zalsatia.gridsutunolcuoku(c1FlexGrids1, "c_c_cari");
            Zalsatia.gridsutunyeroku(c1FlexGrids1, "c_c_cari");

            gr1renk();
        }
        /// <summary>
        /// Colours each data row from its ht and isaret values, using the named styles that
        /// gridStilYukle added. It runs after every bind and after every sort.
        /// </summary>
        private void gr1renk()
        {
            for (int i = 1; i < c1FlexGrids1.Rows.Count; i++)
            {
                // The style is reset first, so a row that no longer matches any rule after a
                // re-sort loses its previous colour.
                c1FlexGrids1.Rows[i].Style = null;

                if (c1FlexGrids1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                {
                    c1FlexGrids1.Rows[i].Style = c1FlexGrids1.Styles["alıcı"];
                }

                if (c1FlexGrids1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                {
                    c1FlexGrids1.Rows[i].Style = c1FlexGrids1.Styles["satıcı"];
                }

                // The isaret checks come after the ht checks, so a mark overrides the buyer or
                // seller colour. For example, a seller row with isaret "2" ends up with the
                // "isaret2" style; a row whose ht matches neither label and has no mark keeps the
                // default style.
                if (c1FlexGrids1[i, "isaret"].ToString() == "1")
                {
                    c1FlexGrids1.Rows[i].Style = c1FlexGrids1.Styles["isaret1"];
                }

                if (c1FlexGrids1[i, "isaret"].ToString() == "2")
                {
                    c1FlexGrids1.Rows[i].Style = c1FlexGrids1.Styles["isaret2"];
                }
            }
        }
        /// <summary>
        /// Clears the five thumbnails, then loads them only when the thumbnail panel is visible and
        /// a data row is selected. Each non-empty resim1..resim5 path goes to the matching picture
        /// box through ImageLocation.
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
                // When thumbnails are hidden, nothing is loaded. That is why
                // check_resgos_CheckedChanged calls this method after showing the panel.
                if (groupBoxs2.Visible == true)
                {
                    // Row > 0 excludes both the header row (0) and the no-selection state (-1).
                    if (c1FlexGrids1.Row > 0)
                    {
                        try
                        {
                            // Each image has its own try block, so a bad path in one column does
                            // not stop the others from loading.
                            if (c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString() != "")
                            {
                                pictureBoxs1.ImageLocation = c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString();
                            }
                        }
                        catch (Exception)
                        { }
                        try
                        {
                            if (c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString() != "")
                            {
                                pictureBoxs2.ImageLocation = c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString();
                            }
                        }
                        catch (Exception)
                        { }
                        try
                        {
                            if (c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString() != "")
                            {
                                pictureBoxs3.ImageLocation = c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString();
                            }
                        }
                        catch (Exception)
                        { }
                        try
                        {
                            if (c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString() != "")
                            {
                                pictureBoxs4.ImageLocation = c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString();
                            }
                        }
                        catch (Exception)
                        { }
                        try
                        {
                            if (c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString() != "")
                            {
                                pictureBoxs5.ImageLocation = c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString();
                            }
                        }
                        catch (Exception)
                        { }
                    }
                }
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Rebuilds the small totals grid: three rows per distinct currency (pt) in the list,
        /// holding the debit total, the credit total and the net difference. The build takes three
        /// passes over the rows.
        /// </summary>
        private void gr1thaz()
        {
            //total
            c1FlexGridt1.Cols.Count = 3;

            //sütün name değiştirme
            c1FlexGridt1.Cols[0].Name = "toplam";
            // The columns are named so that later code, the printout and the Excel export can
            // address them as toplam, tutar and pt.
            c1FlexGridt1.Cols[1].Name = "tutar";
            c1FlexGridt1.Cols[2].Name = "pt";

            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "tutar"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1t_tutar");
            c1FlexGridt1[0, "pt"] = "";

            // 5-point fonts and 50/50/15 widths are the collapsed look. c1FlexGridt1_MouseEnter
            // switches to larger values and c1FlexGridt1_MouseLeave repeats these ones.
            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["tutar"].Format = "N2";

            c1FlexGridt1.Cols["toplam"].Width = 50;
            c1FlexGridt1.Cols["tutar"].Width = 50;
            c1FlexGridt1.Cols["pt"].Width = 15;

            // Keeps only the header row, dropping the totals from the previous query before
            // rebuilding.
            c1FlexGridt1.Rows.Count = 1;
            // First pass: for each list row, look for its currency among the existing totals rows,
            // and add a new triple only for a currency not seen yet. Triples appear in the order
            // currencies first occur in the list.
            for (int i = 1; i < c1FlexGrids1.Rows.Count; i++)
            {
                bool ptvarmi = false;

                for (int j = 0; j < c1FlexGridt1.Rows.Count; j++)
                {
                    if (c1FlexGrids1[i, "pt"].ToString() == c1FlexGridt1[j, "pt"].ToString())
                    {
                        ptvarmi = true;
                        break;
                    }
                }

                if (ptvarmi == false)
                {
                    // The order borc, alacak, fark within a triple is fixed. The third pass finds
                    // the two sums at j-2 and j-1 relative to each fark row. For example,
                    // currencies TL then USD give rows 1-3 for TL and rows 4-6 for USD.
                    c1FlexGridt1.Rows.Add();

                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormCariLis", "bakiye_borc");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = 0;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrids1[i, "pt"].ToString();

                    c1FlexGridt1.Rows.Add();

                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormCariLis", "bakiye_alacak");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = 0;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrids1[i, "pt"].ToString();

                    c1FlexGridt1.Rows.Add();

                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormCariLis", "fark");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = 0;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrids1[i, "pt"].ToString();
                }
            }

            // Second pass: add each row's debit to its currency's borc row and its credit to its
            // alacak row. DBNull cells, which are hidden balances, count as 0.
            for (int o = 1; o < c1FlexGrids1.Rows.Count; o++)
            {
                decimal bakiyeborc = 0;
                decimal bakiyealacak = 0;

                if (!(c1FlexGrids1[o, "bakiyeborc"] == DBNull.Value))
                    bakiyeborc = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrids1[o, "bakiyeborc"].ToString()));
                if (!(c1FlexGrids1[o, "bakiyealacak"] == DBNull.Value))
                    bakiyealacak = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrids1[o, "bakiyealacak"].ToString()));

                // Breaking after the first match is enough because sorgu leaves at most one of
                // bakiyeborc and bakiyealacak above zero for any row.
                for (int j = 0; j < c1FlexGridt1.Rows.Count; j++)
                {
                    if (bakiyeborc > 0)
                    {
                        if (c1FlexGrids1[o, "pt"].ToString() == c1FlexGridt1[j, "pt"].ToString() && c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormCariLis", "bakiye_borc"))
                        {
                            c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + bakiyeborc;
                            break;
                        }
                    }
                    if (bakiyealacak > 0)
                    {
                        if (c1FlexGrids1[o, "pt"].ToString() == c1FlexGridt1[j, "pt"].ToString() && c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormCariLis", "bakiye_alacak"))
                        {
                            c1FlexGridt1[j, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + bakiyealacak;
                            break;
                        }
                    }
                }
            }
            // Third pass: the net is the larger sum minus the smaller one, and the label names the
            // side that is larger. For example, TL debit 1500 and credit 400 give 1100 under
            // "fark_borc". Equal sums give 0 and keep the plain "fark" label.
            for (int j = 0; j < c1FlexGridt1.Rows.Count; j++)
            {
                if (c1FlexGridt1[j, "toplam"].ToString() == Zalsatia.dil.Get("FormCariLis", "fark"))
                {
                    decimal tbb = Convert.ToDecimal(c1FlexGridt1[j - 2, "tutar"]);
                    decimal tba = Convert.ToDecimal(c1FlexGridt1[j - 1, "tutar"]);

                    if (tbb == tba)
                    {
                        c1FlexGridt1[j, "tutar"] = 0;
                    }
                    if (tbb > tba)
                    {
                        c1FlexGridt1[j, "tutar"] = tbb - tba;
                        c1FlexGridt1[j, "toplam"] = Zalsatia.dil.Get("FormCariLis", "fark_borc");
                    }
                    if (tba > tbb)
                    {
                        c1FlexGridt1[j, "tutar"] = tba - tbb;
                        c1FlexGridt1[j, "toplam"] = Zalsatia.dil.Get("FormCariLis", "fark_alacak");
                    }
                }
            }

            // The data rows get the 5-point style that gridStilYukle added. The guard skips this
            // when only the header row exists.
            if (c1FlexGridt1.Rows.Count > 1)
            {
                CellRange range1 = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                range1.Style = c1FlexGridt1.Styles["punto5"];
            }

            // Leaves the totals grid without a highlighted row.
            c1FlexGridt1.Row = -1;
        }
        /// <summary>
        /// Adds the named cell styles used elsewhere: the 5- and 9-point fonts for the totals grid,
        /// and the buyer, seller and two mark colours for the main grid. Load calls it once, before
        /// any query.
        /// </summary>
        private void gridStilYukle()
        {
            CellStyle cs1 = c1FlexGridt1.Styles.Add("punto5");
            cs1.Font = new Font("Microsoft Sans Serif", 5);

            cs1 = c1FlexGridt1.Styles.Add("punto9");
            cs1.Font = new Font("Microsoft Sans Serif", 9);

            CellStyle cs = c1FlexGrids1.Styles.Add("alıcı");
            // Each setting is converted to Int32 and passed to Color.FromArgb(int), which reads it
            // as packed ARGB with alpha in the top byte.
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));
            cs = c1FlexGrids1.Styles.Add("satıcı");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));
            cs = c1FlexGrids1.Styles.Add("isaret1");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));
            cs = c1FlexGrids1.Styles.Add("isaret2");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));
        }
        //====================================================================================================================//
        
        //functions
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (Visible == true)
            {
                // Each time the form becomes visible, the skin from MdiForm is applied to its
                // window handle and the back colour is taken from the skin's 3D face colour.
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XPCOLOR_3DFACE);
            }
        }

        //FormCariLis
        private void FormCariLis_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }
        private void FormCariLis_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the shared open flag for this form once it has closed.
            FormOnOff.FormCariLis = false;
        }
        private void FormCariLis_Load(object sender, EventArgs e)
        {
            // Load sets up styles, the image tabs, the localized texts and the combos, and runs
            // the first query only when Ayar.ara_carigel is true.
            Cursor.Current = Cursors.WaitCursor;

            this.Text = Zalsatia.dil.Get("Menu", "carilistesi");

            // Every overlay starts hidden. The main panel groupBoxs1 is hidden below as well and
            // only appears when timer1 first ticks.
            groupBox1.Visible = false;
            groupBoxBuyukResim.Visible = false;

            groupBox_priview.Visible = false;
            groupBox_progbar.Visible = false;

            // Must come before sorgu, because gr1renk and gr1thaz apply the styles added here.
            gridStilYukle();

            // Five tabs, indexes 0-4, are bound to the five panel handles. The thumbnail
            // double-click handlers pass index 0 for resim1 through 4 for resim5 so the matching
            // tab is chosen.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);

            groupBoxs1.Visible = false;
            konumlandir();
            // The designer sets a 300 ms interval; timer1_Tick shows the main panel and switches
            // the timer off, so it fires only once.
            timer1.Enabled = true;

            Zalsatia.dil.loadFormObjects(this, "FormCariLis_Obje");

            // Off while the combos are filled, so the Text assignments below do not each start a
            // query.
            sorguyap = false;

            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            comboBoxs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");

            comboBoxs2.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "bakiye_tümü"));
            comboBoxs2.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "bakiye_borçlu"));
            comboBoxs2.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "bakiye_alacaklı"));
            comboBoxs2.Text = Zalsatia.dil.Get("FormCari_Combo", "bakiye_tümü");

            sorguyap = true;

            // Without this setting, the list stays empty until a filter control triggers sorgu.
            if (Ayar.ara_carigel == true)
                sorgu();

            // The entry panel's operation combo starts on debit; button_kaydet maps the two
            // entries to "+" and "-".
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "borc"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "alacak"));
            comboBox_islem.Text = Zalsatia.dil.Get("Standart", "borc");

            Zalsatia.parabirimicomboboxYukle(comboBox_tutar_pt);

            Cursor.Current = Cursors.Default;
        }

        //groupBoxs1 --> asıl ekran
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Shows the main panel once after the delay and stops the timer.
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
        }
        private void check_resgos_CheckedChanged(object sender, EventArgs e)
        {
            // The widths here must match those in konumlandir; otherwise the next resize would
            // change the grid size.
            if (check_resgos.Checked == true)
            {
                groupBoxs2.Visible = true;
                c1FlexGrids1.Width = this.Width - 342;
            }
            else
            {
                groupBoxs2.Visible = false;
                c1FlexGrids1.Width = this.Width - 200;
            }

            // Loads thumbnails when the panel appears and clears them when it is hidden.
            gr1resimgoster();
        }
        private void textBoxs3_TextChanged(object sender, EventArgs e)
        {
            // When Ayar.ara_yontem is "h", every keystroke in a filter box re-runs the whole
            // query. In "e" mode the KeyDown handlers run it on Enter instead. The same pair of
            // handlers is repeated for each filter box.
            if (Ayar.ara_yontem == "h")
            {
                sorgu();
            }
        }
        private void textBoxs1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
            {
                sorgu();
            }
        }
        private void textBoxs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
            {
                sorgu();
            }
        }
        private void textBoxs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
            {
                sorgu();
            }
        }
        private void textBoxs5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
            {
                sorgu();
            }
        }
        private void textBoxs6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
            {
                sorgu();
            }
        }
        private void textBoxs7_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
            {
                sorgu();
            }
        }
        private void textBoxs8_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
            {
                sorgu();
            }
        }
        private void textBoxs9_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
            {
                sorgu();
            }
        }
        private void comboBoxs1_SelectedValueChanged(object sender, EventArgs e)
        {
            // The combo filters query on every change whatever the search mode is, unless sorguyap
            // is false.
            sorgu();
        }
        private void comboBoxs2_SelectedValueChanged(object sender, EventArgs e)
        {
            sorgu();
        }
        private void pictureBoxs1_DoubleClick(object sender, EventArgs e)
        {
            // The large viewer opens only when this thumbnail has an image. Thumbnails are filled
            // only for a selected data row, so c1FlexGrids1.Row is valid here.
            if (pictureBoxs1.Image != null)
            {
                // Index 0 selects the first tab; all five paths are passed so every tab can show
                // its image.
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString());
                groupBoxs1.Visible = false;
                groupBoxBuyukResim.Visible = true;

                //outlook civarındaki turuncu çizgi koymak için
                axTabControlBuyukResim.Focus();
            }
        }
        private void pictureBoxs2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs2.Image != null)
            {
                // Same as the first thumbnail handler, with tab index 1.
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString());
                groupBoxs1.Visible = false;
                groupBoxBuyukResim.Visible = true;

                //outlook civarındaki turuncu çizgi koymak için
                axTabControlBuyukResim.Focus();
            }
        }
        private void pictureBoxs3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs3.Image != null)
            {
                // Tab index 2 for the third image.
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString());
                groupBoxs1.Visible = false;
                groupBoxBuyukResim.Visible = true;

                //outlook civarındaki turuncu çizgi koymak için
                axTabControlBuyukResim.Focus();
            }
        }
        private void pictureBoxs4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs4.Image != null)
            {
                // Tab index 3 for the fourth image.
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString());
                groupBoxs1.Visible = false;
                groupBoxBuyukResim.Visible = true;

                //outlook civarındaki turuncu çizgi koymak için
                axTabControlBuyukResim.Focus();
            }
        }
        private void pictureBoxs5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs5.Image != null)
            {
                // Tab index 4 for the fifth image.
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString());
                groupBoxs1.Visible = false;
                groupBoxBuyukResim.Visible = true;

                //outlook civarındaki turuncu çizgi koymak için
                axTabControlBuyukResim.Focus();
            }
        }

        //groupBoxBuyukResim --> buyuk resim gösterileceği ekran
        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            // If account data changed while the viewer was open, the list is refreshed before it
            // is shown again, and the snapshot is updated.
            if (guncelle_cari != Guncelle.cari)
            {
                sorgu();
                guncelle_cari = Guncelle.cari;
            }
            groupBoxBuyukResim.Visible = false;
            groupBoxs1.Visible = true;
        }

        //groupBoxs1 --> asıl ekran --> c1FlexGrids1 işlemleri
        private void button_kartac_Click(object sender, EventArgs e)
        {
            //alıcı-satıcı cari kartı açma yetkisi var mı? yoksa mesaj gönder
            if (Zalsatia.kullaniciyetki[75] == false && c1FlexGrids1[c1FlexGrids1.Row, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
            {
                // Separate permission flags apply to buyer rows and to seller rows, and both give
                // the same warning. Rows whose ht matches neither label are not blocked.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (Zalsatia.kullaniciyetki[76] == false && c1FlexGrids1[c1FlexGrids1.Row, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;

                bool cikti = false;
                int yeri = 0;
                // Zalsatia.cariKartCariId keeps the account id shown in each of 20 card slots. If
                // this account already has a card open, that card is focused instead of opening a
                // second one.
                for (int i = 0; i < 20; i++)
                {
                    // The account id comes from the hidden id column of the selected row.
                    if (Zalsatia.cariKartCariId[i] == Convert.ToInt32(c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString()))
                    {
                        yeri = i;
                        cikti = true;
                        break;
                    }
                }

                if (cikti == true)
                {
                    Zalsatia.FormCariKart[yeri].Focus();
                }
                else
                {
                    bool hatavarmi = false;
                    int aktifform = 0;

                    // Looks for the first slot whose FormOnOff.FormCariKart flag is false;
                    // hatavarmi becomes true once such a slot is found.
                    for (int i = 0; i < 20; i++)
                    {
                        if (FormOnOff.FormCariKart[i] == false)
                        {
                            aktifform = i;
                            hatavarmi = true;
                            break;
                        }
                    }

                    if (hatavarmi == true)
                    {
                        // The new card becomes an MDI child of this form's parent and is given its
                        // slot number and account id. Both shared arrays are updated so the next
                        // request for the same account finds this card.
                        Zalsatia.FormCariKart[aktifform] = new FormCariKart();
                        Zalsatia.FormCariKart[aktifform].MdiParent = this.ParentForm;
                        Zalsatia.FormCariKart[aktifform].formIndexNo = aktifform;
                        Zalsatia.FormCariKart[aktifform].formCariKartCariId = Convert.ToInt32(c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                        Zalsatia.FormCariKart[aktifform].Show();
                        Zalsatia.cariKartCariId[aktifform] = Convert.ToInt32(c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                        FormOnOff.FormCariKart[aktifform] = true;
                    }
                    else
                    {
                        Cursor.Current = Cursors.Default;

                        // All 20 slots are taken, so a warning is shown and nothing opens.
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj14"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    Cursor.Current = Cursors.Default;
                }
            }
        }
        private void c1FlexGrids1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Saves widths under "c_c_cari", the key gr1haz reads back after each query.
            Zalsatia.gridsutunolcuyaz(c1FlexGrids1, "c_c_cari");
        }
        private void c1FlexGrids1_DoubleClick(object sender, EventArgs e)
        {
            // Opens the card only when a row is selected and the pointer is on a data row;
            // MouseRow > 0 stops a header double-click from opening a card.
            if (button_kartac.Enabled == true)
            {
                if (c1FlexGrids1.MouseRow > 0)
                {
                    button_kartac_Click(sender, e);
                }
            }
        }
        private void c1FlexGrids1_SelChange(object sender, EventArgs e)
        {
            // Ignores selection changes unless the grid has focus. Rebinding in sorgu and setting
            // Row = -1 happen while focus is elsewhere; FormCariLis_Activated clears ActiveControl
            // before querying for this reason.
            if (this.ActiveControl == null) return;
            if (this.ActiveControl.Name != "c1FlexGrids1") return;

            try
            {
                // A data row enables all four row actions; the header or no selection disables
                // them.
                if (c1FlexGrids1.Row > 0)
                {
                    button_kartac.Enabled = true;
                    button_borcalacak.Enabled = true;
                    button_alisyap.Enabled = true;
                    button_satisyap.Enabled = true;
                }
                else
                {
                    button_kartac.Enabled = false;
                    button_borcalacak.Enabled = false;
                    button_alisyap.Enabled = false;
                    button_satisyap.Enabled = false;
                }
            }
            catch
            {
                button_kartac.Enabled = false;
                button_borcalacak.Enabled = false;
                button_alisyap.Enabled = false;
                button_satisyap.Enabled = false;
            }

            // Thumbnails follow each selection the user makes in the grid.
            gr1resimgoster();
        }
        private void button_borcalacak_Click(object sender, EventArgs e)
        {
            // Prepares the debit/credit entry panel for the selected account and hides the main
            // list.
            Cursor.Current = Cursors.WaitCursor;

            // Reset so that closing the panel without saving does not reload the list.
            cikarkensorguyap = false;
            textBox_tutar.Text = "";
            comboBox_aciklama.Text = "";
            textBox_kodno.Text = c1FlexGrids1[c1FlexGrids1.Row, "kodno"].ToString();
            textBox_caradi.Text = c1FlexGrids1[c1FlexGrids1.Row, "adi"].ToString();

            // Suggestions come from earlier movement descriptions with islem 6 or 7, the same two
            // codes button_kaydet writes.
            Zalsatia.collectionYukleSartli(comboBox_aciklama, "hareket", "aciklama", "(islem = 6 or islem = 7)");

            // The skin is removed and applied again to the panel's handle before the panel is
            // shown; the same pair runs after each save.
            MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());

            groupBoxs1.Visible = false;
            groupBox1.Visible = true;

            textBox_kodno.Focus();

            Cursor.Current = Cursors.Default;
        }
        private void c1FlexGrids1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            // The dragged column's name is kept in the shared Zalsatia.dragColumnName.
            // c1FlexGrids1_AfterDragColumn reads it to find the column's new index and save it
            // under "c_c_cari", so the two handlers work as a pair.
            Zalsatia.dragColumnName = ((C1FlexGrid)sender).Cols[e.Col].Name;
        }
        private void c1FlexGrids1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.gridsutunyeryaz((C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // In "e" search mode, Enter in a filter box runs the query; the same check is repeated
            // for each filter box.
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    sorgu();
                }
        }
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    sorgu();
                }
        }
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
            {
                sorgu(); ;
            }
        }
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
            {
                sorgu(); ;
            }
        }
        private void c1FlexGrids1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the selected account's card. The designer sets KeyActionEnter to None,
            // so Enter does not also move the row.
            if (button_kartac.Enabled == true)
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    button_kartac_Click(sender, e);
                }
        }
        private void c1FlexGrids1_BeforeSort(object sender, SortColEventArgs e)
        {
            // With Ayar.sircarikod set to "n", the sort event goes to a shared helper keyed on
            // kodno and sayisalsirala, and the rows are recoloured straight away.
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGrids1, e, "kodno", "sayisalsirala");
                c1FlexGrids1_AfterSort(sender, e);
            }
        }
        private void c1FlexGrids1_AfterSort(object sender, SortColEventArgs e)
        {
            // Row styles are computed from each row's ht and isaret cells, so they are worked out
            // again once the order changes.
            gr1renk();
        }

        //groupBox1 --> borc alacak yazan ekran
        private void button_menuden_cik_Click(object sender, EventArgs e)
        {
            // A save in the panel raises Guncelle.cari without touching guncelle_cari, so after a
            // save both this check and cikarkensorguyap lead to a re-query.
            if (guncelle_cari != Guncelle.cari)
            {
                cikarkensorguyap = true;
                guncelle_cari = Guncelle.cari;
            }

            if (cikarkensorguyap == true)
                sorgu();

            groupBox1.Visible = false;
            groupBoxs1.Visible = true;
        }
        private void button_kaydet_Click(object sender, EventArgs e)
        {
            // Four checks run in order: empty amount, then three shared numeric checks that stop
            // the save when they return 2. Each failure shows its message, puts focus back on the
            // amount box and returns before any database work.
            if (textBox_tutar.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); return; }
            if (Zalsatia.numaraKontrol(textBox_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); return; }
            if (Zalsatia.numaraKontrolUzunluk(textBox_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); return; }
            if (Zalsatia.numaraSifirdanBuyuk(textBox_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); return; }

            Cursor.Current = Cursors.WaitCursor;

            // The balance update, the movement insert and the optional log entry share one
            // transaction, so they are either committed together or not at all.
            SqlConnection con = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();

            SqlTransaction tran = con.BeginTransaction();
            SqlCommand com1 = new SqlCommand();
            SqlCommand com2 = new SqlCommand();
            try
            {
                //tutar para birimi girilen cari hesap ile uygun mu?
                decimal tutar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_tutar.Text));
                // If the entered currency differs from the account's, the rate for the pair named
                // by concatenating the two currencies converts the amount, which is rounded to 2
                // places away from zero. For example, 100 with rate 32.5 and "*" gives 3250.00,
                // and 100 with "/" gives 3.08. Any other sign leaves the amount unchanged.
                if (comboBox_tutar_pt.Text != c1FlexGrids1[c1FlexGrids1.Row, "pt"].ToString())
                {
                    Zalsatia.kurDegeriAl(comboBox_tutar_pt.Text + c1FlexGrids1[c1FlexGrids1.Row, "pt"].ToString());

                    if (Zalsatia.kurIsareti == "*")
                        tutar = Math.Round(tutar * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti == "/")
                        tutar = Math.Round(tutar / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                }

                // Only "+" or "-" can be put into the SQL text, chosen by matching the operation
                // combo against its two localized entries.
                string borcalacak = "";
                if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "borc")) borcalacak = "+";
                if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "alacak")) borcalacak = "-";

                com1.Connection = con;
                // A debit raises bakiye and a credit lowers it, in the account's own currency,
                // matching how sorgu splits positive and negative balances.
                com1.CommandText = "update cariler set bakiye = bakiye " + borcalacak + " @tutar where id = @cariid";

                com1.Parameters.AddWithValue("@tutar", tutar);
                com1.Parameters.AddWithValue("@cariid", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());

                com1.Transaction = tran;
                com1.ExecuteNonQuery();

                com2.Connection = con;
                //normalsirano kolonu boş bırakılıyor. Çünkü hareketlerim islemi sırasında eğer boş değilse boş yere
                //normalsirano tekrar hesaplanacak. Bu kolonun çalışması için boş kalması gerekli.
                com2.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,tutar,pt,kur,kurislem,aciklama,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@tutar,@pt,@kur,@kurislem,@aciklama,@kadi)";

                // 6 marks a debit movement and 7 a credit one; the description suggestions filter
                // on these same codes.
                if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "borc")) com2.Parameters.AddWithValue("@islem", 6);
                if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "alacak")) com2.Parameters.AddWithValue("@islem", 7);

                // The date loses its time of day through the short-date round trip, and saat holds
                // today's date with the current time to the minute.
                com2.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
                com2.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                com2.Parameters.AddWithValue("@yer", "m");
                com2.Parameters.AddWithValue("@yerkod", textBox_kodno.Text);
                com2.Parameters.AddWithValue("@yeradi", textBox_caradi.Text);
                com2.Parameters.AddWithValue("@yerid", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                // The movement stores the amount and currency exactly as entered, while the
                // balance update above used the converted amount. The rate and sign below record
                // how one was turned into the other.
                com2.Parameters.AddWithValue("@tutar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_tutar.Text)));
                com2.Parameters.AddWithValue("@pt", comboBox_tutar_pt.Text);

                // The rate is fetched again here so that kur and kurislem describe the conversion
                // applied to the balance.
                if (comboBox_tutar_pt.Text != c1FlexGrids1[c1FlexGrids1.Row, "pt"].ToString())
                {
                    Zalsatia.kurDegeriAl(comboBox_tutar_pt.Text + c1FlexGrids1[c1FlexGrids1.Row, "pt"].ToString());
                    com2.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                    com2.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                }
                else
                {
                    // Same currency: no rate is stored, and the sign is an empty string.
                    com2.Parameters.AddWithValue("@kur", DBNull.Value);
                    com2.Parameters.AddWithValue("@kurislem", "");
                }

                com2.Parameters.AddWithValue("@aciklama", comboBox_aciklama.Text);
                com2.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);

                com2.Transaction = tran;
                com2.ExecuteNonQuery();

                // The log entry uses the same connection and transaction, so it commits or rolls
                // back with the movement.
                if (Ayar.logkaydet == true)
                {
                    Zalsatia.logKaydet(con, tran, "dek", dateTimePicker1.Value.ToShortDateString() + " - " + textBox_kodno.Text + " - " + textBox_caradi.Text + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(textBox_tutar.Text)) + " " + comboBox_tutar_pt.Text + " - " + comboBox_islem.Text);
                }

                tran.Commit();
                com1.Dispose();
                com2.Dispose();
                tran.Dispose();
                con.Close();

                // Raising the shared counter marks account data as changed for every form that
                // compares against it, including this one, whose snapshot is now behind.
                Guncelle.cari = Guncelle.cari + 1;
                Zalsatia.guncellecarikartEkle(Convert.ToInt32(c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString()));
            }
            catch (Exception hata)
            {
                // On any failure the transaction is disposed without Commit, which rolls it back.
                // The connection is closed, the exception text is shown, and the panel stays open
                // with the entered values.
                com1.Dispose();
                com2.Dispose();
                tran.Dispose();
                con.Close();

                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Reloaded so the description just saved appears among the suggestions.
            Zalsatia.collectionYukleSartli(comboBox_aciklama, "hareket", "aciklama", "(islem = 6 or islem = 7)");

            MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());

            Cursor.Current = Cursors.Default;
            MessageBox.Show(Zalsatia.dil.Get("FormCariLis", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Marks that closing the panel must reload the list. Amount and description are
            // cleared, while operation, currency and date are kept for the next entry.
            cikarkensorguyap = true;

            textBox_tutar.Text = "";
            comboBox_aciklama.Text = "";
            textBox_kodno.Focus();
        }
        private void textBox_kodno_KeyDown(object sender, KeyEventArgs e)
        {
            // All entry-panel controls pass their key events, together with the form, to the same
            // shared helper.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_caradi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_islem_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_tutar_pt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_aciklama_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_tutar_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }
        private void textBox_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The shared input filter runs first, then the shared move-to-next-control handling.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }
        private void textBox_tutar_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavekb2(sender);
        }

        //groupBox_priview --> baskı önizleme ekranı
        private void button_priview_Click(object sender, EventArgs e)
        {
            // Closing the preview refreshes the list first if account data changed meanwhile.
            if (guncelle_cari != Guncelle.cari)
            {
                sorgu();
                guncelle_cari = Guncelle.cari;
            }

            groupBox_priview.Visible = false;
            groupBoxs1.Visible = true;
        }

        //groupBoxs1 --> asıl ekran --> area1 işlemleri
        private void button_yazdir_Click(object sender, EventArgs e)
        {
            // Builds a printable document of the current grid rows. Layout comes from the default
            // "cariliste" row of the print settings table, and the column list from its sutunbilgi
            // field.
            Cursor.Current = Cursors.WaitCursor;

            // The print settings are read from the tt_base0.mdf file in the data folder, not from
            // the company file that sorgu uses.
            SqlConnection con = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da;
            string adi = "cariliste";
            // The code reads dt.Rows[0] straight away, so one default settings row named
            // "cariliste" is required.
            da = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + adi + "' and varsayilan='e'", con);
            da.Fill(dt);

            // Each row of dizi describes one printed column: [i,0] is the grid column name, [i,1]
            // its 1-based position, and [i,2] its width in millimetres.
            string[,] dizi = Zalsatia.yazdirAyarVeriDiziyeAt(dt.Rows[0]["sutunbilgi"].ToString());
            int yon = Convert.ToInt32(dt.Rows[0]["sayfagen"]);
            decimal solkenarbos = Convert.ToDecimal(dt.Rows[0]["solkenarbos"]);
            decimal sagkenarbos = Convert.ToDecimal(dt.Rows[0]["sagkenarbos"]);
            decimal ustkenarbos = Convert.ToDecimal(dt.Rows[0]["ustkenarbos"]);
            decimal altkenarbos = Convert.ToDecimal(dt.Rows[0]["altkenarbos"]);
            string fontadi = dt.Rows[0]["fontadi"].ToString();
            int fontboy = Convert.ToInt32(dt.Rows[0]["fontboy"]);
            string antetyaz = dt.Rows[0]["antetyaz"].ToString();
            string antetyazsayfa = dt.Rows[0]["antetyazsayfa"].ToString();
            string sayfano = dt.Rows[0]["sayfano"].ToString();
            string baslikyazsayfa = dt.Rows[0]["baslikyazsayfa"].ToString();
            string toplamyaz = dt.Rows[0]["toplamyaz"].ToString();
            string cizgi = dt.Rows[0]["cizgi"].ToString();
            dt.Dispose();
            da.Dispose();
            con.Close();

            progressBar1.Minimum = 0;
            // One progress step per printed column plus a final step once the table is added. For
            // example, 6 columns give Maximum 7, and after 3 columns the label shows "%42" (3/7 =
            // 0.428).
            progressBar1.Maximum = dizi.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            C1.C1Preview.C1PrintDocument document = new C1.C1Preview.C1PrintDocument();
            Zalsatia.antetYazdir(document, yon, solkenarbos, sagkenarbos, ustkenarbos, altkenarbos, antetyaz,antetyazsayfa, sayfano);

            //üst bilgi yazma
            C1.C1Preview.RenderTable rt1 = new C1.C1Preview.RenderTable();
            // The top table has three cells: the print date and time on the left (30mm), the
            // centred title, and an empty 30mm cell on the right that balances it.
            rt1.Style.Padding.Top = "110tw";
            rt1.Style.Padding.Bottom = "80tw";

            C1.C1Preview.RenderText rtext = new C1.C1Preview.RenderText();
            rtext.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            rt1.Cells[0, 0].RenderObject = rtext;
            rt1.Cells[0, 0].Style.Font = new Font("Arial", 9);
            rt1.Cells[0, 0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            rt1.Cols[0].Width = "30mm";

            rtext = new C1.C1Preview.RenderText();
            rtext.Text = Zalsatia.dil.Get("Yazdır", "carihesaplistesi");
            rt1.Cells[0, 1].RenderObject = rtext;
            rt1.Cells[0, 1].Style.Font = new Font(fontadi, 12, FontStyle.Bold);
            rt1.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            rtext = new C1.C1Preview.RenderText();
            rtext.Text = "";
            rt1.Cells[0, 2].RenderObject = rtext;
            rt1.Cells[0, 2].Style.Font = new Font("Arial", 9);
            rt1.Cells[0, 2].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            rt1.Cols[2].Width = "30mm";

            document.Body.Children.Add(rt1);

            //liste bilgileri yazdırma
            C1.C1Preview.RenderTable rt2 = new C1.C1Preview.RenderTable();
            // Table row 0 holds the column titles and row j holds grid row j, so data rows line up
            // with grid rows 1 and up.
            rt2.Style.Font = new Font(fontadi, fontboy);
            rt2.CellStyle.Padding.Right = "70tw";

            C1.C1Preview.RenderText rtext2 = new C1.C1Preview.RenderText();
            for (int i = 0; i < dizi.GetLength(0); i++) //dizi.GetLength(0) = satır sayısı okunuyor
            {
                string sutunAdi = dizi[i, 0];
                int sutunBasYeri = Convert.ToInt32(dizi[i, 1]);
                decimal sutunUzunlugu = Convert.ToDecimal(dizi[i, 2]);

                rtext2 = new C1.C1Preview.RenderText(Zalsatia.sutunAdiGetirCariListe(sutunAdi));
                rt2.Cells[0, sutunBasYeri - 1].RenderObject = rtext2;

                for (int j = 1; j < c1FlexGrids1.Rows.Count; j++)
                {
                    // Cells are read by column name, so hidden grid columns can be printed if
                    // sutunbilgi lists them. Money cells are formatted only when non-empty, which
                    // keeps permission-hidden balances blank, and pt becomes a currency symbol.
                    string bilgi = c1FlexGrids1[j, sutunAdi].ToString();

                    if (sutunAdi == "limit" || sutunAdi == "bakiyeborc" || sutunAdi == "bakiyealacak")
                    {
                        if (bilgi != "")
                            bilgi = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(bilgi));
                    }
                    if (sutunAdi == "pt")
                    {
                        bilgi = Zalsatia.paraBirimiSimgesi(bilgi);
                    }

                    rtext2 = new C1.C1Preview.RenderText(bilgi);
                    // When cizgi is "e", every data cell gets a bottom border.
                    if (cizgi == "e") rtext2.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                    rt2.Cells[j, sutunBasYeri - 1].RenderObject = rtext2;
                }

                // The width in mm is converted to twips and reduced by the same 70tw used as right
                // cell padding.
                rt2.Cols[sutunBasYeri - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(sutunUzunlugu), "70tw");

                if (sutunAdi == "limit" || sutunAdi == "bakiyeborc" || sutunAdi == "bakiyealacak") rt2.Cols[sutunBasYeri - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                progressBar1.Value += 1;
                progressBar1.Refresh();
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
                label_progbar.Refresh();
            }

            //liste bilgilerini sadece sayfanın başında yazma
            if (baslikyazsayfa == "t")
                rt2.RowGroups[0, 1].PageHeader = true;

            // Row 0, which repeats on each page when baslikyazsayfa is "t", gets bold text, top
            // and bottom borders and vertical centring.
            rt2.Rows[0].Style.FontBold = true;
            rt2.Rows[0].Style.Borders.Top = C1.C1Preview.LineDef.Default;
            rt2.Rows[0].Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
            rt2.Rows[0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Center;
            rt2.Rows[0].CellStyle.Padding.Top = "15tw";
            // Extra top padding separates the first data row from the header borders.
            rt2.Rows[1].CellStyle.Padding.Top = "70tw";

            document.Body.Children.Add(rt2);

            progressBar1.Value += 1;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
            label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
            label_progbar.Refresh();

            #region bakiye toplam yazdırma
            // When toplamyaz is "e", the totals grid is printed below the list, skipping its
            // header row; that is why table rows use i - 1. Column 0 is an empty spacer, followed
            // by label, amount and currency symbol.
            if (toplamyaz == "e")
            {
                C1.C1Preview.RenderText rtbaslik = new C1.C1Preview.RenderText(Zalsatia.dil.Get("Yazdır", "bakiyetoplam"));
                rtbaslik.Style.Font = new Font(fontadi, fontboy, FontStyle.Bold);
                rtbaslik.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rtbaslik.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                rtbaslik.Style.Padding.Top = "10mm";

                document.Body.Children.Add(rtbaslik);

                //liste bilgileri yazdırma
                C1.C1Preview.RenderTable rt3 = new C1.C1Preview.RenderTable();
                rt3.Style.Font = new Font(fontadi, fontboy);
                rt3.CellStyle.Padding.Right = "70tw";

                C1.C1Preview.RenderText rtext3 = new C1.C1Preview.RenderText();
                for (int i = 1; i < c1FlexGridt1.Rows.Count; i++)
                {
                    rtext3 = new C1.C1Preview.RenderText("");
                    rt3.Cells[i - 1, 0].RenderObject = rtext3;
                    rt3.Cells[i - 1, 0].Style.Font = new Font(fontadi, fontboy);
                    rt3.Cells[i - 1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;

                    rtext3 = new C1.C1Preview.RenderText(c1FlexGridt1[i, "toplam"].ToString());
                    rt3.Cells[i - 1, 1].RenderObject = rtext3;
                    rt3.Cells[i - 1, 1].Style.Font = new Font(fontadi, fontboy);
                    rt3.Cells[i - 1, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                    rtext3 = new C1.C1Preview.RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt1[i, "tutar"].ToString())));
                    rt3.Cells[i - 1, 2].RenderObject = rtext3;
                    rt3.Cells[i - 1, 2].Style.Font = new Font(fontadi, fontboy);
                    rt3.Cells[i - 1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                    rtext3 = new C1.C1Preview.RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i, "pt"].ToString()));
                    rt3.Cells[i - 1, 3].RenderObject = rtext3;
                    rt3.Cells[i - 1, 3].Style.Font = new Font(fontadi, fontboy);
                    rt3.Cells[i - 1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                }

                rt3.Rows[0].CellStyle.Padding.Top = "70tw";
                rt3.Cols[1].Width = "30mm";
                rt3.Cols[2].Width = "35mm";
                rt3.Cols[3].Width = "13mm";

                document.Body.Children.Add(rt3);
            }
            #endregion

            // The progress box is hidden and the preview replaces the main list; button_priview
            // returns to the list.
            c1PrintPreviewControl1.Document = document;

            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            groupBoxs1.Visible = false;
            groupBox_priview.Visible = true;

            Cursor.Current = Cursors.Default;
        }
        private void c1FlexGridt1_MouseEnter(object sender, EventArgs e)
        {
            // Enlarges the totals grid over the main grid while the pointer is on it, switching to
            // 8- and 9-point fonts. Saved widths under "c_c_t_cari" are read after the defaults,
            // so they override them.
            c1FlexGridt1.BringToFront();

            c1FlexGridt1.Width = 270;
            c1FlexGridt1.Height = 210;
            c1FlexGridt1.Left = this.Width - 319;
            c1FlexGridt1.Top = this.Height - 282;
            c1FlexGridt1.Rows.MaxSize = 0;
            c1FlexGridt1.Cols["toplam"].Width = 110;
            c1FlexGridt1.Cols["tutar"].Width = 100;
            c1FlexGridt1.Cols["pt"].Width = 15;

            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            if (c1FlexGridt1.Rows.Count > 1)
            {
                CellRange range1 = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                range1.Style = c1FlexGridt1.Styles["punto9"];
            }

            Zalsatia.gridsutunolcuoku(c1FlexGridt1, "c_c_t_cari");
        }
        private void c1FlexGridt1_MouseLeave(object sender, EventArgs e)
        {
            // Returns to the collapsed size, position, widths and 5-point fonts that gr1thaz and
            // konumlandir use; saved widths are not applied in this state.
            c1FlexGridt1.Width = 128;
            c1FlexGridt1.Height = 115;
            c1FlexGridt1.Left = Width - 177;
            c1FlexGridt1.Top = Height - 187;
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["toplam"].Width = 50;
            c1FlexGridt1.Cols["tutar"].Width = 50;
            c1FlexGridt1.Cols["pt"].Width = 15;

            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            if (c1FlexGridt1.Rows.Count > 1)
            {
                CellRange range1 = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                range1.Style = c1FlexGridt1.Styles["punto5"];
            }
        }
        private void c1FlexGridt1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Saves totals-grid widths under "c_c_t_cari", the key read when the grid is enlarged.
            Zalsatia.gridsutunolcuyaz(c1FlexGridt1, "c_c_t_cari");
        }
        private void button_excel_Click(object sender, EventArgs e)
        {
            //Dosya adını belirten dialog
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel file (*.xls)|*.xls";
            dlg.OverwritePrompt = true;
            dlg.RestoreDirectory = true;
            // Nothing is built unless the user confirms a file name.
            DialogResult sonuc = dlg.ShowDialog();

            if (sonuc != DialogResult.OK) return;

            Cursor.Current = Cursors.WaitCursor;

            progressBar1.Minimum = 0;
            // One progress step per grid row, including the header row.
            progressBar1.Maximum = c1FlexGrids1.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            C1.C1Excel.C1XLBook xlb = new C1.C1Excel.C1XLBook();
            C1.C1Excel.XLSheet st = xlb.Sheets[0];

            C1.C1Excel.XLStyle stil_excel1 = new C1.C1Excel.XLStyle(xlb);
            stil_excel1.Font = new Font(xlb.DefaultFont.Name, xlb.DefaultFont.Size, FontStyle.Bold);

            C1.C1Excel.XLStyle stil_excel2 = new C1.C1Excel.XLStyle(xlb);
            stil_excel2.Format = "#,##0.00";

            C1.C1Excel.XLStyle stil_excel3 = new C1.C1Excel.XLStyle(xlb);
            stil_excel3.AlignHorz = C1.C1Excel.XLAlignHorzEnum.Center;
            stil_excel3.Font = new Font(xlb.DefaultFont.Name, xlb.DefaultFont.Size, FontStyle.Bold);

            // Sheet layout: title in row 0, date in row 1, totals heading in row 3, totals from
            // row 4, one blank row, then the list. For example, two currencies give six totals
            // rows (4-9), so satir reaches 10, skips to 11, and the list header lands on row 11.
            st[0, 0].Value = Zalsatia.dil.Get("Yazdır", "carihesaplistesi");
            st[0, 0].Style = stil_excel1;

            st[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            st[1, 0].Style = stil_excel1;

            st[3, 0].Value = Zalsatia.dil.Get("Yazdır", "bakiyetoplam");
            st[3, 0].Style = stil_excel1;

            int satir = 4;

            for (int i = 1; i < c1FlexGridt1.Rows.Count; i++)
            {
                st[satir, 0].Value = c1FlexGridt1[i, "toplam"].ToString();
                st[satir, 1].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[i, "tutar"].ToString()));
                st[satir, 1].Style = stil_excel2;
                st[satir, 2].Value = Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i, "pt"].ToString());
                satir += 1;
            }

            satir += 1;

            // Y = 0 writes the header texts. Only visible columns are exported, in grid order, and
            // sutun counts just those, so no empty columns are left.
            for (int Y = 0; Y < c1FlexGrids1.Rows.Count; Y++)
            {
                int sutun = 0;
                for (int I = 0; I < c1FlexGrids1.Cols.Count; I++)
                {
                    if (c1FlexGrids1.Cols[I].Visible == true)
                    {
                        // Money cells are written as numbers with a #,##0.00 format; empty ones,
                        // such as hidden balances, are left blank.
                        if ((c1FlexGrids1.Cols[I].Name == "bakiyeborc" || c1FlexGrids1.Cols[I].Name == "bakiyealacak" || c1FlexGrids1.Cols[I].Name == "limit") && Y != 0)
                        {
                            if (c1FlexGrids1[Y, I].ToString() != "")
                            {
                                st[satir, sutun].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrids1[Y, I].ToString()));
                                st[satir, sutun].Style = stil_excel2;
                            }
                        }
                        else if (c1FlexGrids1.Cols[I].Name == "pt" && Y != 0)
                        {
                            st[satir, sutun].Value = Zalsatia.paraBirimiSimgesi(c1FlexGrids1[Y, I].ToString());
                        }
                        else
                        {
                            // Header cells and every other column are written as text, and null
                            // cells are skipped.
                            if (c1FlexGrids1[Y, I] != null) st[satir, sutun].Value = c1FlexGrids1[Y, I].ToString();
                        }

                        if (Y == 0)
                        {
                            st[satir, sutun].Style = stil_excel3;
                        }
                        sutun += 1;
                    }
                }
                satir += 1;
                // Messages are processed after each row to keep the window responsive. The wait
                // cursor is set again afterwards because processing messages can reset it.
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;

                progressBar1.Value += 1;
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);

                // The bar and label are only repainted explicitly when the label reaches 100%.
                if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }
            }

            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            try
            {
                // The sheet is built in memory, so a save failure loses nothing but the file; it
                // shows the exception text and leaves the cursor at Default.
                xlb.Save(dlg.FileName);
            }
            catch (Exception hata)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Cursor.Current = Cursors.Default;
        }
        private void FormCariLis_Activated(object sender, EventArgs e)
        {
            // Re-queries on activation only when account data changed and the main list is
            // showing. Other panels perform the same check in their close buttons. Clearing
            // ActiveControl makes c1FlexGrids1_SelChange ignore the rebind.
            if (guncelle_cari != Guncelle.cari && groupBoxs1.Visible == true)
            {
                ActiveControl = null;
                sorgu();
                guncelle_cari = Guncelle.cari;
            }
        }
        private void c1FlexGrids1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        private void textBoxs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    sorgu();
                }
        }
        private void textBoxs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    sorgu();
                }
        }
        private void textBoxs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    sorgu();
                }
        }
        private void textBoxs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    sorgu();
                }
        }
        private void textBoxs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    sorgu();
                }
        }
        private void textBoxs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    sorgu();
                }
        }
        private void textBoxs7_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    sorgu();
                }
        }
        private void textBoxs8_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    sorgu();
                }
        }
        private void textBoxs9_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    sorgu();
                }
        }
        private void button_satisyap_Click(object sender, EventArgs e)
        {
            // Any FormSatisYap already open, found by name in OpenForms and by its FormOnOff flag,
            // is closed first. A new one is then opened as a child of the form named "MdiForm" and
            // given the selected account id after it is shown.
            FormSatisYap fsy = (FormSatisYap)Application.OpenForms["FormSatisYap"];
            if (FormOnOff.FormSatisYap == true) fsy.kendiniKapat();

            FormSatisYap FSY = new FormSatisYap();
            FSY.MdiParent = Application.OpenForms["MdiForm"];
            FSY.Show();
            FormOnOff.FormSatisYap = true;
            FSY.cariHesapSec(Convert.ToInt32(c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString()));
        }
        private void button_alisyap_Click(object sender, EventArgs e)
        {
            // Same sequence for FormAlisYap: close any open instance, open a new one, set the
            // flag, then pass the selected account id.
            FormAlisYap fay = (FormAlisYap)Application.OpenForms["FormAlisYap"];
            if (FormOnOff.FormAlisYap == true) fay.kendiniKapat();

            FormAlisYap FAY = new FormAlisYap();
            FAY.MdiParent = Application.OpenForms["MdiForm"];
            FAY.Show();
            FormOnOff.FormAlisYap = true;
            FAY.cariHesapSec(Convert.ToInt32(c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString()));
        }
    }
}
