/*
 * Builds a balance list of the active rows of the cariler table, shows it in c1FlexGrid1 with
 * per-currency totals in the small c1FlexGridt1, and can export it to an .xls workbook or render
 * it into a print preview. sorgu drives the main path: it reads accounts filtered by the two combo
 * boxes, sums each account's hareket rows into debit and credit after currency conversion, keeps
 * the rows that pass the balance filter, binds them to the grid and then calls grhaz and gr1thaz.
 * The export and print handlers take their rows only from the two grids, so they reflect the last
 * run of sorgu. FormRaporBak_Load must run first: it registers the punto5 and punto9 styles, fills
 * the combo boxes with the exact texts sorgu compares against, and empties c1FlexGrid1 so that
 * sorgu's first run builds its header row. groupBox_progbar is a progress overlay that each long
 * operation shows, advances and hides, and groupBoxs1 and groupBox_priview are swapped to move
 * between the list and the preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.Win.C1Input;

namespace WeldaFen
{
    public class FormRaporBak : Form
    {
        /// <summary>
        /// Container of the list view with the filters, both grids and the three buttons; it is
        /// hidden while the print preview is shown.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxs1;
        /// <summary>
        /// Summary grid with columns toplam, tutar and pt, holding one data row per kind of total
        /// and currency; gr1thaz fills it, and it grows on mouse enter and shrinks on mouse leave.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridt1;
        private System.Windows.Forms.Button button_rap_excel;
        private System.Windows.Forms.Button button_rap_yazdir;
        /// <summary>
        /// Main result grid, bound to the DataTable built in sorgu; the other methods address its
        /// columns by that table's column names.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        /// <summary>
        /// One-shot timer that reveals groupBoxs1 after loading; its 300 ms interval is set in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Progress overlay used by sorgu, the Excel export and the print handler; each of them
        /// resets progressBar1 before use.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_progbar;
        private System.Windows.Forms.Label label_progbar;
        private System.Windows.Forms.Label label_progbar_baslik;
        private System.Windows.Forms.ProgressBar progressBar1;
        /// <summary>
        /// Holds the print preview and is shown in place of groupBoxs1 once the print document is
        /// built.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_priview;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private System.Windows.Forms.Button button_priview;
        private System.Windows.Forms.Label label_priview;
        private System.Windows.Forms.Button button_rap_goster;
        /// <summary>
        /// When checked, sorgu filters movements to the range dateTimePicker1 to dateTimePicker2
        /// and both outputs print that range; when unchecked no date condition is used.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label labelfrap_tarih;
        /// <summary>
        /// Account type filter whose text sorgu compares against dil labels.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxs1;
        private System.Windows.Forms.Label labelfrap_hestur;
        /// <summary>
        /// Balance filter (all, debit, credit), applied both in the SQL and again to the computed
        /// balance.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxs2;
        private System.Windows.Forms.Label labelfrap_bakiye;
        /// <summary>
        /// Owns timer1, which is created with this container, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each time the form becomes visible, applies the skin from MdiForm.skinFramework to the
        /// window handle and takes the back colour from its color manager; becoming hidden changes
        /// nothing.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor((XtremeSkinFramework.XTPColorManagerColor)15);
            }
        }

        public FormRaporBak()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Positions and sizes controls from the form's current size using fixed offsets, and is
        /// called on load and on every resize. With a form width of 1008 the three buttons go to
        /// Left 841 and the summary grid to Left 831, and the progress box is centred, e.g. 1008/2
        /// − 300/2 − 8 = 346. Any exception is swallowed, so a failing step leaves the remaining
        /// controls where they were.
        /// </summary>
        private void konumlandir()
        {
            try
            {
                groupBoxs1.Width = this.Width - 39;
                groupBoxs1.Height = this.Height - 55;
                c1FlexGrid1.Width = this.Width - 200;
                c1FlexGrid1.Height = this.Height - 152;
                button_rap_goster.Left = this.Width - 167;
                button_rap_yazdir.Left = this.Width - 167;
                button_rap_excel.Left = this.Width - 167;
                // These offsets match the compact position that c1FlexGridt1_MouseLeave restores,
                // so a resize and a mouse leave put the summary grid in the same place.
                c1FlexGridt1.Left = this.Width - 177;
                c1FlexGridt1.Top = this.Height - 187;
                groupBox_progbar.Left = (this.Width / 2) - (groupBox_progbar.Width / 2) - 8;
                groupBox_progbar.Top = (this.Height / 2) - (groupBox_progbar.Height / 2) - 22;
                groupBox_priview.Width = this.Width - 39;
                groupBox_priview.Height = this.Height - 60;
                c1PrintPreviewControl1.Width = this.Width - 66;
                c1PrintPreviewControl1.Height = this.Height - 115;
                button_priview.Left = this.Width - 70;
                label_priview.Width = this.Width - 35;
            }
            catch { }
        }
        /// <summary>
        /// Runs the report: loads the filtered active accounts, computes each one's debit, credit
        /// and balance from its hareket rows, keeps the rows that match the balance filter, binds
        /// them to c1FlexGrid1 and rebuilds the totals. One connection serves all queries, with one
        /// hareket query per account, so run time grows with the account count; the overlay counts
        /// accounts and gr1thaz hides it at the end.
        /// </summary>
        private void sorgu()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Attaches the file named by Zalsatia.sirketdosyaadi from the data folder under the
            // startup path, on the LocalDB instance named by Zalsatia.instanceName.
            SqlConnection baglanti_c = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti_c.Open();
            DataTable tableCari = new DataTable();
            SqlDataAdapter adapterCari;
            DataTable tableHareket = new DataTable();
            SqlDataAdapter adapterHareket = new SqlDataAdapter();
            string filtre = "";
            // SQL conditions from the combo texts: ht 'a' or 's' for the account type, and the
            // sign of the stored bakiye column for the balance filter. The 'all' entries match no
            // branch and add nothing, and every text must equal what FormRaporBak_Load put into
            // the combo boxes.
            if (comboBoxs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) filtre += " and ht = 'a'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) filtre += " and ht = 's'";
            if (comboBoxs2.Text == Zalsatia.dil.Get("FormCari_Combo", "bakiye_borçlu")) filtre += " and bakiye > 0";
            if (comboBoxs2.Text == Zalsatia.dil.Get("FormCari_Combo", "bakiye_alacaklı")) filtre += " and bakiye < 0";
            // ht comes back as the localized label rather than the stored code, through the two
            // parameters; an ht other than 'a' or 's' comes back as NULL from the CASE.
            adapterCari = new SqlDataAdapter("select kodno,adi, (CASE ht WHEN 'a' THEN @alici WHEN 's' THEN @satici END) AS ht ,pt,id from cariler where aktif=1 " + filtre + " order by adi", baglanti_c);
            adapterCari.SelectCommand.Parameters.AddWithValue("@alici", Zalsatia.dil.Get("Standart", "alıcı"));
            adapterCari.SelectCommand.Parameters.AddWithValue("@satici", Zalsatia.dil.Get("Standart", "satıcı"));
            adapterCari.Fill(tableCari);
            // The four computed columns are inserted at positions 3 to 6, between ht and pt,
            // matching the column order of table2 below; goster marks the rows to keep and stays
            // DBNull for the others.
            tableCari.Columns.Add("borc", typeof(decimal)).SetOrdinal(3);
            tableCari.Columns.Add("alacak", typeof(decimal)).SetOrdinal(4);
            tableCari.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(5);
            tableCari.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(6);
            tableCari.Columns.Add("goster", typeof(string));
            // Only on the first run after load, where the row count was set to 0, a single fixed
            // header row is created.
            if (c1FlexGrid1.Rows.Count == 0)
            {
                c1FlexGrid1.Rows.Count = 0 + 1;
                c1FlexGrid1.Rows.Fixed = 1;
            }
            // One progress step per account; with no accounts the maximum is 0 and the loop below
            // never runs.
            progressBar1.Minimum = 0; progressBar1.Maximum = tableCari.Rows.Count; progressBar1.Value = 0; progressBar1.Refresh();
            label_progbar.Text = "%"; label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true; groupBox_progbar.Refresh();

            string filtre2 = "";
            // convert with style 104 reads dd.mm.yyyy, the format in which both parameters are
            // written below with the invariant culture, so the bounds compare as dates; both
            // bounds are inclusive.
            if (checkBox1.Checked) filtre2 += " and convert(datetime,tarih,104)>=convert(datetime,@tarih1,104) and convert(datetime,tarih,104)<=convert(datetime,@tarih2,104)";
            for (int i3 = 0; i3 < tableCari.Rows.Count; i3++)
            {
                // The totals restart at zero for each account.
                decimal txt_borc = 0;
                decimal txt_alacak = 0;
                decimal txt_bakiyeborc = 0;
                decimal tutar_pakibirimsonuc = 0;
                tableHareket = new DataTable();
                // Only movements with cs_devir NULL, yer 'm' and yerid equal to this account's id
                // are summed, plus the date condition when checkBox1 is checked.
                adapterHareket = new SqlDataAdapter("select islem,kur,kurislem,tutar,pt from hareket where cs_devir is null and yer='m' and yerid=@yerid" + filtre2, baglanti_c);
                adapterHareket.SelectCommand.Parameters.AddWithValue("@yerid", tableCari.Rows[i3]["id"]);
                // The date parameters are added only when filtre2 holds the date condition, since
                // only then does the SQL reference them.
                if (filtre2 != "")
                {
                    adapterHareket.SelectCommand.Parameters.AddWithValue("@tarih1", dateTimePicker1.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture));
                    adapterHareket.SelectCommand.Parameters.AddWithValue("@tarih2", dateTimePicker2.Value.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture));
                }
                adapterHareket.Fill(tableHareket);
                for (int i8 = 0; i8 < tableHareket.Rows.Count; i8++)
                {
                    // When the movement's currency pt differs from the account's, the amount is
                    // converted with the movement's kur: '*' multiplies, '/' divides, rounded to 2
                    // decimals away from zero. For example 100 at kur 3.335 with '*' gives 333.50,
                    // 100 at kur 3 with '/' gives 33.33, and 100 at kur 0.10005 with '*' gives
                    // 10.005, rounded to 10.01.
                    if (tableCari.Rows[i3]["pt"].ToString() != tableHareket.Rows[i8]["pt"].ToString())
                    {
                        //* varsa kure çarp pt ye göre ai girdiyse /
                        if (tableHareket.Rows[i8]["kurislem"].ToString() == "*") tutar_pakibirimsonuc = Math.Round(Convert.ToDecimal(tableHareket.Rows[i8]["tutar"]) * Convert.ToDecimal(tableHareket.Rows[i8]["kur"]), 2, MidpointRounding.AwayFromZero);
                        if (tableHareket.Rows[i8]["kurislem"].ToString() == "/") tutar_pakibirimsonuc = Math.Round(Convert.ToDecimal(tableHareket.Rows[i8]["tutar"]) / Convert.ToDecimal(tableHareket.Rows[i8]["kur"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        //para birimi caride para birimine eşitse
                        tutar_pakibirimsonuc = Convert.ToDecimal(tableHareket.Rows[i8]["tutar"]);
                    }
                    // Movements with islem 3, 4 or 6 count as debit and those with 2, 5 or 7 as
                    // credit; any other islem value adds to neither total.
                    if (tableHareket.Rows[i8]["islem"].ToString() == "3" || tableHareket.Rows[i8]["islem"].ToString() == "4" || tableHareket.Rows[i8]["islem"].ToString() == "6")
                    {
                        txt_borc += tutar_pakibirimsonuc;
                    }
                    if (tableHareket.Rows[i8]["islem"].ToString() == "2" || tableHareket.Rows[i8]["islem"].ToString() == "5" || tableHareket.Rows[i8]["islem"].ToString() == "7")
                    {
                        txt_alacak += tutar_pakibirimsonuc;
                    }
                }
                // Net balance is debit minus credit: debit 1500 and credit 400 give 1100, stored
                // in bakiyeborc with bakiyealacak 0, while debit 400 and credit 1500 give −1100,
                // stored as 1100 in bakiyealacak. At most one of the two columns is non-zero.
                txt_bakiyeborc += txt_borc;
                txt_bakiyeborc -= txt_alacak;
                tableCari.Rows[i3]["borc"] = txt_borc;
                tableCari.Rows[i3]["alacak"] = txt_alacak;
                if (txt_bakiyeborc == 0)
                {
                    tableCari.Rows[i3]["bakiyeborc"] = 0;
                    tableCari.Rows[i3]["bakiyealacak"] = 0;
                }
                else
                {
                    if (txt_bakiyeborc > 0)
                    {
                        tableCari.Rows[i3]["bakiyeborc"] = txt_bakiyeborc;
                        tableCari.Rows[i3]["bakiyealacak"] = 0;
                    }
                    if (txt_bakiyeborc < 0)
                    {
                        tableCari.Rows[i3]["bakiyeborc"] = 0;
                        tableCari.Rows[i3]["bakiyealacak"] = Math.Abs(txt_bakiyeborc);
                    }
                }
                // goster becomes 'e' for every account under the 'all' balance filter, and under
                // 'debit' or 'credit' only when the computed net has that sign, so a zero net is
                // dropped there even if the stored bakiye passed the SQL filter.
                if (comboBoxs2.Text == Zalsatia.dil.Get("FormCari_Combo", "bakiye_tümü")) tableCari.Rows[i3]["goster"] = "e";
                else
                {
                    if (comboBoxs2.Text == Zalsatia.dil.Get("FormCari_Combo", "bakiye_borçlu"))
                    {
                        if (txt_bakiyeborc > 0) tableCari.Rows[i3]["goster"] = "e";
                    }
                    if (comboBoxs2.Text == Zalsatia.dil.Get("FormCari_Combo", "bakiye_alacaklı"))
                    {
                        if (txt_bakiyeborc < 0) tableCari.Rows[i3]["goster"] = "e";
                    }
                }
                // DoEvents lets the overlay and form repaint between accounts, which also lets
                // other handlers on this form run in the middle of the loop.
                Application.DoEvents(); Cursor.Current = Cursors.WaitCursor;
                try { progressBar1.Value++; }
                catch { }
                // The percentage is truncated: 3 of 8 accounts gives 37.5 and shows %37. The label
                // is re-centred because its AutoSize width changes with its text.
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
                // On the last step the bar and label repaint at once, so %100 is drawn before
                // binding starts.
                if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }
            }
            // table2 holds only the kept rows and drops goster; its column names are the ones
            // grhaz, gr1thaz, the export and the print code use to address c1FlexGrid1.
            DataTable table2 = new DataTable();
            table2.Columns.Add("kodno", typeof(string));
            table2.Columns.Add("adi", typeof(string));
            table2.Columns.Add("ht", typeof(string));
            table2.Columns.Add("borc", typeof(decimal));
            table2.Columns.Add("alacak", typeof(decimal));
            table2.Columns.Add("bakiyeborc", typeof(decimal));
            table2.Columns.Add("bakiyealacak", typeof(decimal));
            table2.Columns.Add("pt", typeof(string));
            table2.Columns.Add("id", typeof(int));
            for (int i = 0; i < tableCari.Rows.Count; i++)
            {
                if (tableCari.Rows[i]["goster"].ToString() == "e")
                {
                    DataRow drow = table2.NewRow();
                    drow["kodno"] = tableCari.Rows[i]["kodno"];
                    drow["adi"] = tableCari.Rows[i]["adi"];
                    drow["ht"] = tableCari.Rows[i]["ht"];
                    drow["borc"] = tableCari.Rows[i]["borc"];
                    drow["alacak"] = tableCari.Rows[i]["alacak"];
                    drow["bakiyeborc"] = tableCari.Rows[i]["bakiyeborc"];
                    drow["bakiyealacak"] = tableCari.Rows[i]["bakiyealacak"];
                    drow["pt"] = tableCari.Rows[i]["pt"];
                    drow["id"] = tableCari.Rows[i]["id"];
                    table2.Rows.Add(drow);
                }
            }
            // Zalsatia.sayisalsiralaIslem1 gets table2 with kodno and sayisalsirala when
            // Ayar.sircarikod is 'n'; grhaz hides a column named sayisalsirala under the same
            // condition and c1FlexGrid1_BeforeSort uses the same names, so these three must stay
            // in step.
            if (Ayar.sircarikod == "n") Zalsatia.sayisalsiralaIslem1(table2, "kodno", "sayisalsirala");
            // Binding rebuilds the grid's columns from table2, so grhaz must run after it to set
            // captions, formats and hidden columns.
            c1FlexGrid1.DataSource = table2;
            grhaz();
            tableCari.Dispose();
            tableHareket.Dispose();
            adapterCari.Dispose();
            adapterHareket.Dispose();
            baglanti_c.Close();
            // Row −1 leaves no row selected after binding.
            c1FlexGrid1.Row = -1;
            // gr1thaz reads the bound grid, so it must come after binding; it also hides the
            // overlay shown above.
            gr1thaz();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Sets header captions for the bound grid from dil labels, formats the four money columns
        /// as N2 and hides id, then applies column widths through Zalsatia.gridsutunolcuoku with
        /// the key c_c_rapbak, the same key c1FlexGrid1_AfterResizeColumn passes to
        /// gridsutunolcuyaz.
        /// </summary>
        private void grhaz()
        {
            c1FlexGrid1[0, "kodno"] = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1_kodno");
            c1FlexGrid1[0, "adi"] = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1_adi");
            c1FlexGrid1[0, "ht"] = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1_ht");
            c1FlexGrid1[0, "borc"] = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1_borc");
            c1FlexGrid1[0, "alacak"] = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1_alacak");
            c1FlexGrid1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1_bakiyeborc");
            c1FlexGrid1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1_bakiyealacak");
            c1FlexGrid1[0, "pt"] = "";
            c1FlexGrid1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrid1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            c1FlexGrid1.Cols["id"].Visible = false;
            if (Ayar.sircarikod == "n") c1FlexGrid1.Cols["sayisalsirala"].Visible = false;
            c1FlexGrid1.Cols["borc"].Format = "N2";
            c1FlexGrid1.Cols["alacak"].Format = "N2";
            c1FlexGrid1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGrid1.Cols["bakiyealacak"].Format = "N2";
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_rapbak");
        }
        /// <summary>
        /// Rebuilds the summary grid from the rows now in c1FlexGrid1. Four passes, for borc,
        /// alacak, bakiyeborc and bakiyealacak, each add a row's value to the summary row that has
        /// the same kind label and pt, or append a new row for a pair not seen yet. Rows (A, borc
        /// 100), (B, borc 50), (A, borc 30) give borc/A 130 and borc/B 50; rows follow pass order,
        /// then first-seen currency order.
        /// </summary>
        private void gr1thaz()
        {
            c1FlexGridt1.Cols.Count = 3;
            c1FlexGridt1.Cols[0].Name = "toplam";
            c1FlexGridt1.Cols[1].Name = "tutar";
            c1FlexGridt1.Cols[2].Name = "pt";
            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "tutar"] = "";
            c1FlexGridt1[0, "pt"] = "";
            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["tutar"].Format = "N2";
            c1FlexGridt1.Cols["toplam"].Width = 50;
            c1FlexGridt1.Cols["tutar"].Width = 50;
            c1FlexGridt1.Cols["pt"].Width = 15;
            // Cutting back to one row drops the previous run's totals while keeping the header
            // row.
            c1FlexGridt1.Rows.Count = 1;
            for (int i2 = 1; i2 < c1FlexGrid1.Rows.Count; i2++)
            {
                bool ctroll = false;
                // Every bound row has all four money values, because sorgu sets them for each
                // account.
                decimal sayi = Convert.ToDecimal(c1FlexGrid1[i2, "borc"].ToString());

                for (int i3 = 1; i3 < c1FlexGridt1.Rows.Count; i3++)
                {
                    // A summary row matches on both the localized label and pt, so the same
                    // currency under different kinds stays in separate rows.
                    if (Zalsatia.dil.Get("FormRaporBak", "borc") == c1FlexGridt1[i3, "toplam"].ToString() && c1FlexGrid1[i2, "pt"].ToString() == c1FlexGridt1[i3, "pt"].ToString())
                    {
                        // The running total is read back from the cell as text and passed through
                        // Zalsatia.gruplandirmayiKaldir before parsing, then written back as a
                        // decimal.
                        c1FlexGridt1[i3, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[i3, "tutar"].ToString())) + sayi;
                        ctroll = true;
                        break;
                    }
                }

                if (!ctroll)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporBak", "borc");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = sayi;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i2, "pt"].ToString();
                }
            }
            for (int i2 = 1; i2 < c1FlexGrid1.Rows.Count; i2++)
            {
                bool ctroll = false;
                decimal sayi = Convert.ToDecimal(c1FlexGrid1[i2, "alacak"].ToString());
                for (int i3 = 1; i3 < c1FlexGridt1.Rows.Count; i3++)
                {
                    if (Zalsatia.dil.Get("FormRaporBak", "alacak") == c1FlexGridt1[i3, "toplam"].ToString() && c1FlexGrid1[i2, "pt"].ToString() == c1FlexGridt1[i3, "pt"].ToString())
                    {
                        c1FlexGridt1[i3, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[i3, "tutar"].ToString())) + sayi;
                        ctroll = true;
                        break;
                    }
                }
                if (!ctroll)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporBak", "alacak");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = sayi;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i2, "pt"].ToString();
                }
            }
            // The balance passes add the split columns, so the bakiyeborc total sums only
            // debit-side accounts and bakiyealacak only credit-side ones, each as a positive
            // amount.
            for (int i2 = 1; i2 < c1FlexGrid1.Rows.Count; i2++)
            {
                bool ctroll = false;
                decimal bakiyeborc = Convert.ToDecimal(c1FlexGrid1[i2, "bakiyeborc"].ToString());

                for (int i3 = 1; i3 < c1FlexGridt1.Rows.Count; i3++)
                {
                    if (Zalsatia.dil.Get("FormRaporBak", "bakiyeborc") == c1FlexGridt1[i3, "toplam"].ToString() && c1FlexGrid1[i2, "pt"].ToString() == c1FlexGridt1[i3, "pt"].ToString())
                    {
                        c1FlexGridt1[i3, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[i3, "tutar"].ToString())) + bakiyeborc;
                        ctroll = true;
                        break;
                    }
                }

                if (!ctroll)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporBak", "bakiyeborc");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = bakiyeborc;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i2, "pt"].ToString();
                }
            }
            for (int i2 = 1; i2 < c1FlexGrid1.Rows.Count; i2++)
            {
                bool ctroll = false;
                decimal bakiyealacak = Convert.ToDecimal(c1FlexGrid1[i2, "bakiyealacak"].ToString());

                for (int i3 = 1; i3 < c1FlexGridt1.Rows.Count; i3++)
                {
                    if (Zalsatia.dil.Get("FormRaporBak", "bakiyealacak") == c1FlexGridt1[i3, "toplam"].ToString() && c1FlexGrid1[i2, "pt"].ToString() == c1FlexGridt1[i3, "pt"].ToString())
                    {
                        c1FlexGridt1[i3, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[i3, "tutar"].ToString())) + bakiyealacak;
                        ctroll = true;
                        break;
                    }
                }

                if (!ctroll)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporBak", "bakiyealacak");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = bakiyealacak;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i2, "pt"].ToString();
                }
            }
            // punto5 is registered by gridStilYukle during load; the range starts at row 1 so the
            // header keeps its Fixed style.
            if (c1FlexGridt1.Rows.Count > 1)
            {
                C1.Win.C1FlexGrid.CellRange renkverme = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                renkverme.Style = c1FlexGridt1.Styles["punto5"];
            }
            c1FlexGridt1.Row = -1;
            // This closes the progress overlay that sorgu opened.
            groupBox_progbar.Visible = false; groupBox_progbar.Refresh();
        }
        /// <summary>
        /// Registers the 5 point and 9 point styles that gr1thaz and the mouse enter and leave
        /// handlers apply to summary rows; FormRaporBak_Load calls it once before any of them run.
        /// </summary>
        private void gridStilYukle()
        {
            C1.Win.C1FlexGrid.CellStyle c1FlexGridt1Style1 = c1FlexGridt1.Styles.Add("punto5");
            c1FlexGridt1Style1.Font = new Font("Microsoft Sans Serif", 5, System.Drawing.FontStyle.Regular);
            C1.Win.C1FlexGrid.CellStyle c1FlexGridt1Style2 = c1FlexGridt1.Styles.Add("punto9");
            c1FlexGridt1Style2.Font = new Font("Microsoft Sans Serif", 9, System.Drawing.FontStyle.Regular);
        }
        /// <summary>
        /// Clears the FormOnOff.FormRaporBak flag when the form closes.
        /// </summary>
        private void FormRaporBak_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormRaporBak = false;
        }
        /// <summary>
        /// Hides the three panels, lays out the controls and starts the timer that later shows
        /// groupBoxs1, then registers styles, fills the filter combo boxes, applies dil texts to
        /// the controls and sets up the empty summary grid.
        /// </summary>
        private void FormRaporBak_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Text = Zalsatia.dil.Get("Menu", "raporbakiye");
            groupBox_progbar.Visible = false;
            groupBox_priview.Visible = false;
            groupBoxs1.Visible = false;
            konumlandir();
            timer1.Enabled = true;
            gridStilYukle();
            // The entries use the same dil keys that sorgu compares against; a different key here
            // would make its filter branches never match.
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            comboBoxs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");
            comboBoxs2.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "bakiye_tümü"));
            comboBoxs2.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "bakiye_borçlu"));
            comboBoxs2.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "bakiye_alacaklı"));
            comboBoxs2.Text = Zalsatia.dil.Get("FormCari_Combo", "bakiye_tümü");
            Zalsatia.dil.loadFormObjects(this, "FormRaporBak_Obje");
            // Zero rows makes sorgu create the header row on its first run.
            c1FlexGrid1.Rows.Count = 0;
            c1FlexGridt1.Cols.Count = 3;
            c1FlexGridt1.Cols[0].Name = "toplam";
            c1FlexGridt1.Cols[1].Name = "tutar";
            c1FlexGridt1.Cols[2].Name = "pt";
            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "tutar"] = "";
            c1FlexGridt1[0, "pt"] = "";
            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["tutar"].Format = "N2";
            // These load-time widths of 40 differ from the 50 used by gr1thaz and the mouse-leave
            // handler; after the first report the 50 widths apply.
            c1FlexGridt1.Cols["toplam"].Width = 40;
            c1FlexGridt1.Cols["tutar"].Width = 40;
            c1FlexGridt1.Cols["pt"].Width = 15;
            c1FlexGridt1.Rows.Count = 1;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Runs once: shows the list panel and disables itself.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
        }
        /// <summary>
        /// Keeps the layout in step with every change of the form's size.
        /// </summary>
        private void FormRaporBak_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }
        /// <summary>
        /// Saves the summary grid's column widths under c_c_t_rapbak, the key
        /// c1FlexGridt1_MouseEnter reads back.
        /// </summary>
        private void c1FlexGridt1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridt1, "c_c_t_rapbak");
        }
        /// <summary>
        /// Expands the summary grid for reading: it grows from 128×115 to 270×210 while moving 142
        /// px left and 95 px up, so its bottom-right corner stays at width − 49, height − 72 as in
        /// the compact layout. Rows.MaxSize goes from 15 to 0, header and rows switch to larger
        /// fonts, and the widths saved under c_c_t_rapbak are applied after the fixed widths set
        /// here.
        /// </summary>
        private void c1FlexGridt1_MouseEnter(object sender, EventArgs e)
        {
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
            c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            if (c1FlexGridt1.Rows.Count > 1)
            {
                C1.Win.C1FlexGrid.CellRange renkverme = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                renkverme.Style = c1FlexGridt1.Styles["punto9"];
            }
            Zalsatia.gridsutunolcuoku(c1FlexGridt1, "c_c_t_rapbak");
        }
        /// <summary>
        /// Restores the compact geometry and 5 point fonts also used by konumlandir and gr1thaz;
        /// saved widths are not applied here, so the compact view always uses 50, 50 and 15.
        /// </summary>
        private void c1FlexGridt1_MouseLeave(object sender, EventArgs e)
        {
            c1FlexGridt1.Width = 128;
            c1FlexGridt1.Height = 115;
            c1FlexGridt1.Left = this.Width - 177;
            c1FlexGridt1.Top = this.Height - 187;
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["toplam"].Width = 50;
            c1FlexGridt1.Cols["tutar"].Width = 50;
            c1FlexGridt1.Cols["pt"].Width = 15;
            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            if (c1FlexGridt1.Rows.Count > 1)
            {
                C1.Win.C1FlexGrid.CellRange renkverme = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                renkverme.Style = c1FlexGridt1.Styles["punto5"];
            }
        }
        /// <summary>
        /// Writes the report to an .xls workbook through C1XLBook: title, timestamp, date range and
        /// the summary totals at the top, then the main grid with its header. Only visible columns
        /// are written and packed left, so hidden columns such as id leave no gaps. Cancelling the
        /// dialog writes nothing.
        /// </summary>
        private void button_hare_excel_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel file (*.xls)|*.xls";
            sfd.OverwritePrompt = true;
            sfd.RestoreDirectory = true;
            DialogResult dr1 = sfd.ShowDialog();
            if (dr1 != System.Windows.Forms.DialogResult.OK) return;
            Cursor.Current = Cursors.WaitCursor;
            // One progress step per grid row including the header, so the bar ends exactly at
            // Maximum.
            progressBar1.Minimum = 0; progressBar1.Maximum = c1FlexGrid1.Rows.Count; progressBar1.Value = 0; progressBar1.Refresh();
            label_progbar.Text = "%"; label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true; groupBox_progbar.Refresh();
            C1.C1Excel.C1XLBook book = new C1.C1Excel.C1XLBook();
            C1.C1Excel.XLSheet sheet = book.Sheets[0];
            C1.C1Excel.XLStyle baslikStyle = new C1.C1Excel.XLStyle(book);
            baslikStyle.Font = new Font(book.DefaultFont.Name, book.DefaultFont.Size, System.Drawing.FontStyle.Bold);
            C1.C1Excel.XLStyle paraStyle = new C1.C1Excel.XLStyle(book);
            paraStyle.Format = "#,##0.00";
            C1.C1Excel.XLStyle baslik2Style = new C1.C1Excel.XLStyle(book);
            baslik2Style.AlignHorz = C1.C1Excel.XLAlignHorzEnum.Center;
            baslik2Style.Font = new Font(book.DefaultFont.Name, book.DefaultFont.Size, System.Drawing.FontStyle.Bold);
            sheet[0, 0].Value = Zalsatia.dil.Get("Yazdır", "raporbakiye"); sheet[0, 0].Style = baslikStyle;
            sheet[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString(); sheet[1, 0].Style = baslikStyle;
            string txt3 = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            if (checkBox1.Checked) txt3 += dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else txt3 += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            sheet[3, 0].Value = txt3; sheet[3, 0].Style = baslikStyle;
            sheet[5, 0].Value = Zalsatia.dil.Get("Yazdır", "listetoplam"); sheet[5, 0].Style = baslikStyle;
            // Summary rows start at sheet row 6; with three totals they fill rows 6 to 8, the
            // counter then skips row 9 and the grid header lands on row 10.
            int satirsayac = 6;
            for (int i = 1; i < c1FlexGridt1.Rows.Count; i++)
            {
                sheet[satirsayac, 0].Value = c1FlexGridt1[i, "toplam"].ToString();
                sheet[satirsayac, 1].Value = Convert.ToDecimal(c1FlexGridt1[i, "tutar"].ToString()); sheet[satirsayac, 1].Style = paraStyle;
                sheet[satirsayac, 2].Value = Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i, "pt"].ToString());
                satirsayac++;
            }
            satirsayac++;
            for (int i = 0; i < c1FlexGrid1.Rows.Count; i++)
            {
                int sutunsayac = 0;
                for (int i3 = 0; i3 < c1FlexGrid1.Cols.Count; i3++)
                {
                    if (c1FlexGrid1.Cols[i3].Visible == true)
                    {
                        // Each visible cell is first written as text; on data rows the money
                        // columns are then replaced by decimals with the #,##0.00 style and pt by
                        // its currency symbol, while row 0 keeps its captions and gets the bold
                        // centred style.
                        if (c1FlexGrid1[i, i3] != null) sheet[satirsayac, sutunsayac].Value = c1FlexGrid1[i, i3].ToString();
                        if ((c1FlexGrid1.Cols[i3].Name == "borc" || c1FlexGrid1.Cols[i3].Name == "alacak" || c1FlexGrid1.Cols[i3].Name == "bakiyeborc" || c1FlexGrid1.Cols[i3].Name == "bakiyealacak") && i != 0)
                        {
                            if (c1FlexGrid1[i, i3].ToString() != "")
                            {
                                sheet[satirsayac, sutunsayac].Value = Convert.ToDecimal(c1FlexGrid1[i, i3].ToString());
                                sheet[satirsayac, sutunsayac].Style = paraStyle;
                            }
                        }
                        if (c1FlexGrid1.Cols[i3].Name == "pt" && i != 0)
                        {
                            if (c1FlexGrid1[i, i3].ToString() != "")
                            {
                                sheet[satirsayac, sutunsayac].Value = Zalsatia.paraBirimiSimgesi(c1FlexGrid1[i, i3].ToString());
                            }
                        }
                        //baslik rengi
                        if (i == 0)
                        {
                            sheet[satirsayac, sutunsayac].Style = baslik2Style;
                        }
                        sutunsayac++;
                    }
                }
                satirsayac++;
                Application.DoEvents(); Cursor.Current = Cursors.WaitCursor;
                progressBar1.Value += 1; label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString(); label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
                if (label_progbar.Text == "%100") { progressBar1.Refresh(); label_progbar.Refresh(); }
            }
            // The overlay is hidden before saving; a failed save shows the dil messages with the
            // exception text and restores the cursor.
            groupBox_progbar.Visible = false; groupBox_progbar.Refresh();
            try { book.Save(sfd.FileName); }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor.Current = Cursors.Default;
        }
        private void c1FlexGrid1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_rapbak");
        }
        /// <summary>
        /// Builds a C1PrintDocument of the list and shows it in the preview panel. Page setup,
        /// fonts and column layout come from the default yazdirayar row named raporbakiye in
        /// tt_base0.mdf, which must exist since Rows[0] is read directly. Each entry of the array
        /// from Zalsatia.yazdirAyarVeriDiziyeAt gives a grid column name, its 1-based position and
        /// its width in millimetres.
        /// </summary>
        private void button_hare_yazdir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable table = new DataTable();
            SqlDataAdapter adapter;
            string raporadi = "raporbakiye";
            adapter = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + raporadi + "' and varsayilan='e'", baglanti);
            adapter.Fill(table);
            string[,] sa = Zalsatia.yazdirAyarVeriDiziyeAt(table.Rows[0]["sutunbilgi"].ToString());
            int sayfagen = Convert.ToInt32(table.Rows[0]["sayfagen"]);
            decimal solkenarbos = Convert.ToDecimal(table.Rows[0]["solkenarbos"]);
            decimal sagkenarbos = Convert.ToDecimal(table.Rows[0]["sagkenarbos"]);
            decimal ustkenarbos = Convert.ToDecimal(table.Rows[0]["ustkenarbos"]);
            decimal altkenarbos = Convert.ToDecimal(table.Rows[0]["altkenarbos"]);
            string fontadi = table.Rows[0]["fontadi"].ToString();
            int fontboy = Convert.ToInt32(table.Rows[0]["fontboy"]);
            string antetyaz = table.Rows[0]["antetyaz"].ToString();
            string antetyazsayfa = table.Rows[0]["antetyazsayfa"].ToString();
            string sayfanoyaz = table.Rows[0]["sayfano"].ToString();
            string baslikyazsayfa = table.Rows[0]["baslikyazsayfa"].ToString();
            string toplamyaz = table.Rows[0]["toplamyaz"].ToString();
            string cizgiyaz = table.Rows[0]["cizgi"].ToString();
            table.Dispose();
            adapter.Dispose();
            baglanti.Close();
            
            progressBar1.Minimum = 0;
            // One step per printed column plus one after the table is added, so the bar reaches
            // Maximum exactly.
            progressBar1.Maximum = sa.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();
            C1.C1Preview.C1PrintDocument print = new C1.C1Preview.C1PrintDocument();
            Zalsatia.antetYazdir(print, sayfagen, solkenarbos, sagkenarbos, ustkenarbos, altkenarbos, antetyaz, antetyazsayfa, sayfanoyaz);
            // Three-cell title row: timestamp on the left and an empty cell on the right, both 30
            // mm wide, so the bold title in the middle cell sits centred.
            C1.C1Preview.RenderTable table111 = new C1.C1Preview.RenderTable();
            table111.Style.Padding.Top = new C1.C1Preview.Unit("110tw");
            C1.C1Preview.RenderText textx = new C1.C1Preview.RenderText();
            textx.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            table111.Cells[0, 0].RenderObject = textx;
            table111.Cells[0, 0].Style.Font = new Font("Arial", 9);
            table111.Cells[0, 0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            table111.Cols[0].Width = "30mm";
            textx = new C1.C1Preview.RenderText();
            textx.Text = Zalsatia.dil.Get("Yazdır", "raporbakiye");
            table111.Cells[0, 1].RenderObject = textx;
            table111.Cells[0, 1].Style.Font = new Font(fontadi, 12, System.Drawing.FontStyle.Bold);
            table111.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            textx = new C1.C1Preview.RenderText();
            textx.Text = "";
            table111.Cells[0, 2].RenderObject = textx;
            table111.Cells[0, 2].Style.Font = new Font("Arial", 9);
            table111.Cells[0, 2].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            table111.Cols[2].Width = "30mm";
            print.Body.Children.Add(table111);
            textx = new C1.C1Preview.RenderText();
            textx.Style.Font = new Font("Arial", 9);
            textx.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            textx.Style.Padding.Top = "20tw";
            textx.Style.Padding.Bottom = "110tw";
            string txt3 = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            if (checkBox1.Checked) txt3 += dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else txt3 += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            textx.Text = txt3;
            print.Body.Children.Add(textx);
            C1.C1Preview.RenderTable table112 = new C1.C1Preview.RenderTable();
            table112.Style.Font = new Font(fontadi, fontboy);
            table112.CellStyle.Padding.Right = "70tw";
            C1.C1Preview.RenderText textx12 = new C1.C1Preview.RenderText();
            // Cells go to position − 1, so the configured order decides the printed column order
            // and a column missing from the settings is not printed. Row 0 holds captions from
            // Zalsatia.sutunAdiGetirRaporBakiye, and grid row n goes to table row n, since both
            // start data at row 1.
            for (int i = 0; i < sa.GetLength(0); i++)
            {
                string sutunismi = sa[i, 0];
                int sutunkacinci = Convert.ToInt32(sa[i, 1]);
                decimal boyut = Convert.ToDecimal(sa[i, 2]);
                textx12 = new C1.C1Preview.RenderText(Zalsatia.sutunAdiGetirRaporBakiye(sutunismi));
                table112.Cells[0, sutunkacinci - 1].RenderObject = textx12;
                for (int i3 = 1; i3 < c1FlexGrid1.Rows.Count; i3++)
                {
                    string degistir = c1FlexGrid1[i3, sutunismi].ToString();
                    if (sutunismi == "borc" || sutunismi == "alacak" || sutunismi == "bakiyeborc" || sutunismi == "bakiyealacak")
                    {
                        // Empty money cells are printed as empty text rather than formatted.
                        if (degistir != "") degistir = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(degistir));
                    }
                    if (sutunismi == "pt") degistir = Zalsatia.paraBirimiSimgesi(degistir);
                    textx12 = new C1.C1Preview.RenderText(degistir);
                    if (cizgiyaz == "e") textx12.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                    table112.Cells[i3, sutunkacinci - 1].RenderObject = textx12;
                }
                // The configured millimetres are converted to twips and reduced by 70tw, the same
                // amount as the right padding on every cell of table112.
                table112.Cols[sutunkacinci - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(boyut), "70tw");
                if (sutunismi == "borc" || sutunismi == "alacak" || sutunismi == "bakiyeborc" || sutunismi == "bakiyealacak")
                {
                    table112.Cols[sutunkacinci - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                }
                progressBar1.Value += 1;
                progressBar1.Refresh();
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
                label_progbar.Refresh();
            }
            // With baslikyazsayfa 't' the caption row is marked as a page header, so it repeats on
            // each page.
            if (baslikyazsayfa == "t") table112.RowGroups[0, 1].PageHeader = true;
            table112.Rows[0].Style.FontBold = true;
            table112.Rows[0].Style.Borders.Top = C1.C1Preview.LineDef.Default;
            table112.Rows[0].Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
            table112.Rows[0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Center;
            
            table112.Rows[0].CellStyle.Padding.Top = "15tw";
            table112.Rows[1].CellStyle.Padding.Top = "70tw";
            print.Body.Children.Add(table112);
            progressBar1.Value += 1;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
            label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
            label_progbar.Refresh();
            // When toplamyaz is 'e' a totals block follows the list, each row holding an empty
            // first cell, the kind label, the formatted amount and the currency symbol; summary
            // row i goes to table row i − 1 because the summary header is skipped.
            if (toplamyaz == "e")
            {
                C1.C1Preview.RenderText textx2 = new C1.C1Preview.RenderText(Zalsatia.dil.Get("Yazdır", "listetoplam"));
                textx2.Style.Font = new Font(fontadi, fontboy, System.Drawing.FontStyle.Bold);
                textx2.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                textx2.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                textx2.Style.Padding.Top = "10mm";
                print.Body.Children.Add(textx2);
                C1.C1Preview.RenderTable table11 = new C1.C1Preview.RenderTable();
                table11.Style.Font = new Font(fontadi, fontboy);
                table11.CellStyle.Padding.Right = "70tw";
                C1.C1Preview.RenderText textx1 = new C1.C1Preview.RenderText();
                for (int i = 1; i < c1FlexGridt1.Rows.Count; i++)
                {
                    textx1 = new C1.C1Preview.RenderText("");
                    table11.Cells[i - 1, 0].RenderObject = textx1;
                    table11.Cells[i - 1, 0].Style.Font = new Font(fontadi, fontboy);
                    table11.Cells[i - 1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                    textx1 = new C1.C1Preview.RenderText(c1FlexGridt1[i, "toplam"].ToString());
                    table11.Cells[i - 1, 1].RenderObject = textx1;
                    table11.Cells[i - 1, 1].Style.Font = new Font(fontadi, fontboy);
                    table11.Cells[i - 1, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    textx1 = new C1.C1Preview.RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridt1[i, "tutar"].ToString())));
                    table11.Cells[i - 1, 2].RenderObject = textx1;
                    table11.Cells[i - 1, 2].Style.Font = new Font(fontadi, fontboy);
                    table11.Cells[i - 1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    textx1 = new C1.C1Preview.RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i, "pt"].ToString()));
                    table11.Cells[i - 1, 3].RenderObject = textx1;
                    table11.Cells[i - 1, 3].Style.Font = new Font(fontadi, fontboy);
                    table11.Cells[i - 1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                }
                table11.Rows[0].CellStyle.Padding.Top = "70tw";
                table11.Cols[1].Width = "30mm";
                table11.Cols[2].Width = "35mm";
                table11.Cols[3].Width = "13mm";
                print.Body.Children.Add(table11);
            }
            // The preview takes the place of the list panel; button_priview switches back.
            c1PrintPreviewControl1.Document = print; groupBox_progbar.Visible = false; groupBox_progbar.Refresh(); groupBoxs1.Visible = false; groupBox_priview.Visible = true;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Returns from the preview to the list; the built document stays assigned to the preview
        /// control.
        /// </summary>
        private void button_priview_Click(object sender, EventArgs e)
        {
            groupBox_priview.Visible = false; groupBoxs1.Visible = true;
        }
        /// <summary>
        /// Passes the hovered grid to Zalsatia.gridSatirSayisiGoster.
        /// </summary>
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }
        /// <summary>
        /// The only caller of sorgu, so each click reruns every query.
        /// </summary>
        private void button_rap_goster_Click(object sender, EventArgs e)
        {
            sorgu();
        }
        /// <summary>
        /// With Ayar.sircarikod 'n', sorting goes to Zalsatia.sayisalsiralaIslem2 with the same
        /// kodno and sayisalsirala names used when the data was bound.
        /// </summary>
        private void c1FlexGrid1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGrid1, e, "kodno", "sayisalsirala");
            }
        }
        /// <summary>
        /// Disposes the components container, which owns timer1, before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and configures every control and wires the handlers this class relies on,
        /// including Load, Resize, FormClosed, the grid events and timer1's 300 ms interval; the
        /// form starts maximized.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRaporBak));
            this.groupBoxs1 = new System.Windows.Forms.GroupBox();
            this.comboBoxs2 = new System.Windows.Forms.ComboBox();
            this.labelfrap_bakiye = new System.Windows.Forms.Label();
            this.comboBoxs1 = new System.Windows.Forms.ComboBox();
            this.labelfrap_hestur = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.labelfrap_tarih = new System.Windows.Forms.Label();
            this.c1FlexGridt1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_rap_excel = new System.Windows.Forms.Button();
            this.button_rap_yazdir = new System.Windows.Forms.Button();
            this.button_rap_goster = new System.Windows.Forms.Button();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox_progbar = new System.Windows.Forms.GroupBox();
            this.label_progbar = new System.Windows.Forms.Label();
            this.label_progbar_baslik = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox_priview = new System.Windows.Forms.GroupBox();
            this.c1PrintPreviewControl1 = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.button_priview = new System.Windows.Forms.Button();
            this.label_priview = new System.Windows.Forms.Label();
            this.groupBoxs1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.groupBox_progbar.SuspendLayout();
            this.groupBox_priview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).BeginInit();
            this.c1PrintPreviewControl1.SuspendLayout();
            this.SuspendLayout();
            // groupBoxs1
            this.groupBoxs1.Controls.Add(this.comboBoxs2);
            this.groupBoxs1.Controls.Add(this.labelfrap_bakiye);
            this.groupBoxs1.Controls.Add(this.comboBoxs1);
            this.groupBoxs1.Controls.Add(this.labelfrap_hestur);
            this.groupBoxs1.Controls.Add(this.checkBox1);
            this.groupBoxs1.Controls.Add(this.dateTimePicker2);
            this.groupBoxs1.Controls.Add(this.dateTimePicker1);
            this.groupBoxs1.Controls.Add(this.labelfrap_tarih);
            this.groupBoxs1.Controls.Add(this.c1FlexGridt1);
            this.groupBoxs1.Controls.Add(this.button_rap_excel);
            this.groupBoxs1.Controls.Add(this.button_rap_yazdir);
            this.groupBoxs1.Controls.Add(this.button_rap_goster);
            this.groupBoxs1.Controls.Add(this.c1FlexGrid1);
            this.groupBoxs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxs1.Name = "groupBoxs1";
            this.groupBoxs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxs1.TabIndex = 118;
            this.groupBoxs1.TabStop = false;
            // comboBoxs2
            this.comboBoxs2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs2.FormattingEnabled = true;
            this.comboBoxs2.Location = new System.Drawing.Point(688, 33);
            this.comboBoxs2.Name = "comboBoxs2";
            this.comboBoxs2.Size = new System.Drawing.Size(107, 23);
            this.comboBoxs2.TabIndex = 15;
            // labelfrap_bakiye
            this.labelfrap_bakiye.AutoEllipsis = true;
            this.labelfrap_bakiye.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfrap_bakiye.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfrap_bakiye.Location = new System.Drawing.Point(562, 37);
            this.labelfrap_bakiye.Name = "labelfrap_bakiye";
            this.labelfrap_bakiye.Size = new System.Drawing.Size(120, 15);
            this.labelfrap_bakiye.TabIndex = 145;
            this.labelfrap_bakiye.Text = "xBakiye :";
            this.labelfrap_bakiye.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBoxs1
            this.comboBoxs1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs1.FormattingEnabled = true;
            this.comboBoxs1.Location = new System.Drawing.Point(454, 33);
            this.comboBoxs1.Name = "comboBoxs1";
            this.comboBoxs1.Size = new System.Drawing.Size(107, 23);
            this.comboBoxs1.TabIndex = 14;
            // labelfrap_hestur
            this.labelfrap_hestur.AutoEllipsis = true;
            this.labelfrap_hestur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfrap_hestur.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfrap_hestur.Location = new System.Drawing.Point(328, 37);
            this.labelfrap_hestur.Name = "labelfrap_hestur";
            this.labelfrap_hestur.Size = new System.Drawing.Size(120, 15);
            this.labelfrap_hestur.TabIndex = 143;
            this.labelfrap_hestur.Text = "xHesap Türü :";
            this.labelfrap_hestur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // checkBox1
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(314, 37);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 13;
            this.checkBox1.UseVisualStyleBackColor = true;
            // dateTimePicker2
            this.dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(227, 34);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker2.TabIndex = 12;
            // dateTimePicker1
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(139, 34);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker1.TabIndex = 11;
            // labelfrap_tarih
            this.labelfrap_tarih.AutoEllipsis = true;
            this.labelfrap_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfrap_tarih.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfrap_tarih.Location = new System.Drawing.Point(17, 37);
            this.labelfrap_tarih.Name = "labelfrap_tarih";
            this.labelfrap_tarih.Size = new System.Drawing.Size(120, 15);
            this.labelfrap_tarih.TabIndex = 141;
            this.labelfrap_tarih.Text = "xTarih Aralığı :";
            this.labelfrap_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // c1FlexGridt1
            this.c1FlexGridt1.AllowEditing = false;
            this.c1FlexGridt1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridt1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGridt1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridt1.ExtendLastCol = true;
            this.c1FlexGridt1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridt1.Location = new System.Drawing.Point(845, 574);
            this.c1FlexGridt1.Name = "c1FlexGridt1";
            this.c1FlexGridt1.Rows.Count = 1;
            this.c1FlexGridt1.Rows.DefaultSize = 20;
            this.c1FlexGridt1.Rows.MaxSize = 15;
            this.c1FlexGridt1.Rows.MinSize = 21;
            this.c1FlexGridt1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridt1.Size = new System.Drawing.Size(128, 115);
            this.c1FlexGridt1.StyleInfo = resources.GetString("c1FlexGridt1.StyleInfo");
            this.c1FlexGridt1.TabIndex = 137;
            this.c1FlexGridt1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridt1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridt1_AfterResizeColumn);
            this.c1FlexGridt1.MouseEnter += new System.EventHandler(this.c1FlexGridt1_MouseEnter);
            this.c1FlexGridt1.MouseLeave += new System.EventHandler(this.c1FlexGridt1_MouseLeave);
            // button_rap_excel
            this.button_rap_excel.AutoEllipsis = true;
            this.button_rap_excel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_rap_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_rap_excel.Location = new System.Drawing.Point(856, 147);
            this.button_rap_excel.Name = "button_rap_excel";
            this.button_rap_excel.Size = new System.Drawing.Size(108, 25);
            this.button_rap_excel.TabIndex = 2;
            this.button_rap_excel.Text = "xExcele Gönder";
            this.button_rap_excel.UseVisualStyleBackColor = true;
            this.button_rap_excel.Click += new System.EventHandler(this.button_hare_excel_Click);
            // button_rap_yazdir
            this.button_rap_yazdir.AutoEllipsis = true;
            this.button_rap_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_rap_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_rap_yazdir.Location = new System.Drawing.Point(856, 114);
            this.button_rap_yazdir.Name = "button_rap_yazdir";
            this.button_rap_yazdir.Size = new System.Drawing.Size(108, 25);
            this.button_rap_yazdir.TabIndex = 1;
            this.button_rap_yazdir.Text = "xListeyi Yazdır";
            this.button_rap_yazdir.UseVisualStyleBackColor = true;
            this.button_rap_yazdir.Click += new System.EventHandler(this.button_hare_yazdir_Click);
            // button_rap_goster
            this.button_rap_goster.AutoEllipsis = true;
            this.button_rap_goster.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_rap_goster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_rap_goster.Location = new System.Drawing.Point(856, 81);
            this.button_rap_goster.Name = "button_rap_goster";
            this.button_rap_goster.Size = new System.Drawing.Size(108, 25);
            this.button_rap_goster.TabIndex = 0;
            this.button_rap_goster.Text = "xRaporu Göster";
            this.button_rap_goster.UseVisualStyleBackColor = true;
            this.button_rap_goster.Click += new System.EventHandler(this.button_rap_goster_Click);
            // c1FlexGrid1
            this.c1FlexGrid1.AllowEditing = false;
            this.c1FlexGrid1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGrid1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGrid1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid1.Location = new System.Drawing.Point(14, 81);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 1;
            this.c1FlexGrid1.Rows.DefaultSize = 20;
            this.c1FlexGrid1.Rows.MinSize = 21;
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid1.Size = new System.Drawing.Size(823, 607);
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            this.c1FlexGrid1.TabIndex = 105;
            this.c1FlexGrid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrid1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrid1_BeforeSort);
            this.c1FlexGrid1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterResizeColumn);
            this.c1FlexGrid1.MouseHover += new System.EventHandler(this.c1FlexGrid1_MouseHover);
            // timer1
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // groupBox_progbar
            this.groupBox_progbar.Controls.Add(this.label_progbar);
            this.groupBox_progbar.Controls.Add(this.label_progbar_baslik);
            this.groupBox_progbar.Controls.Add(this.progressBar1);
            this.groupBox_progbar.Location = new System.Drawing.Point(354, 317);
            this.groupBox_progbar.Name = "groupBox_progbar";
            this.groupBox_progbar.Size = new System.Drawing.Size(300, 95);
            this.groupBox_progbar.TabIndex = 119;
            this.groupBox_progbar.TabStop = false;
            // label_progbar
            this.label_progbar.AutoSize = true;
            this.label_progbar.BackColor = System.Drawing.Color.FromArgb(236, 255, 236);
            this.label_progbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_progbar.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.label_progbar.Location = new System.Drawing.Point(139, 54);
            this.label_progbar.Name = "label_progbar";
            this.label_progbar.Size = new System.Drawing.Size(22, 13);
            this.label_progbar.TabIndex = 134;
            this.label_progbar.Text = "%1";
            // label_progbar_baslik
            this.label_progbar_baslik.AutoEllipsis = true;
            this.label_progbar_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_progbar_baslik.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.label_progbar_baslik.Location = new System.Drawing.Point(21, 23);
            this.label_progbar_baslik.Name = "label_progbar_baslik";
            this.label_progbar_baslik.Size = new System.Drawing.Size(258, 16);
            this.label_progbar_baslik.TabIndex = 133;
            this.label_progbar_baslik.Text = "xİşleminiz Yapılıyor. Lütfen Bekleyiniz.";
            this.label_progbar_baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // progressBar1
            this.progressBar1.Location = new System.Drawing.Point(21, 48);
            this.progressBar1.Maximum = 3;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(258, 24);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 0;
            // groupBox_priview
            this.groupBox_priview.Controls.Add(this.c1PrintPreviewControl1);
            this.groupBox_priview.Controls.Add(this.button_priview);
            this.groupBox_priview.Controls.Add(this.label_priview);
            this.groupBox_priview.Location = new System.Drawing.Point(12, 12);
            this.groupBox_priview.Name = "groupBox_priview";
            this.groupBox_priview.Size = new System.Drawing.Size(984, 705);
            this.groupBox_priview.TabIndex = 120;
            this.groupBox_priview.TabStop = false;
            // c1PrintPreviewControl1
            this.c1PrintPreviewControl1.Location = new System.Drawing.Point(13, 40);
            this.c1PrintPreviewControl1.Name = "c1PrintPreviewControl1";
            this.c1PrintPreviewControl1.PreviewPane.ExportOptions.Content = new C1.Win.C1Preview.ExporterOptions[] {
                new C1.Win.C1Preview.ExporterOptions("C1dExportProvider", "C1.C1Preview.Export.C1dOptionsForm", false, true, false),
                new C1.Win.C1Preview.ExporterOptions("PdfExportProvider", "C1.C1Preview.Export.PdfOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("RtfExportProvider", "C1.C1Preview.Export.RtfOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("DocxExportProvider", "C1.C1Preview.Export.DocxOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("XlsExportProvider", "C1.C1Preview.Export.XlsOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("XlsxExportProvider", "C1.C1Preview.Export.XlsxOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("EmfExportProvider", "C1.C1Preview.Export.EmfOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("TiffExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("PngExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("JpegExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("GifExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("BmpExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("HtmlExportProvider", "C1.C1Preview.Export.HtmlOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("XpsExportProvider", "C1.C1Preview.Export.DefaultExportOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("C1dxExportProvider", "C1.C1Preview.Export.C1dOptionsForm", false, true, false),
                new C1.Win.C1Preview.ExporterOptions("C1dbExportProvider", "C1.C1Preview.Export.C1dOptionsForm", false, true, false),
                new C1.Win.C1Preview.ExporterOptions("C1mdxExportProvider", "C1.C1Preview.Export.C1mdxOptionsForm", false, true, false),
                new C1.Win.C1Preview.ExporterOptions("ReportHTMLExportProvider", "C1.C1Preview.Export.ReportHtmlOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("ReportRTFExportProvider", "C1.C1Preview.Export.ReportRtfOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("ReportTextExportProvider", "C1.C1Preview.Export.ReportTextOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("ReportMetafileExportProvider", "C1.C1Preview.Export.DefaultExportOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("ReportExcelExportProvider", "C1.C1Preview.Export.DefaultExportOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("ReportOpenXmlExportProvider", "C1.C1Preview.Export.DefaultExportOptionsForm", true, true, false)};
            this.c1PrintPreviewControl1.PreviewPane.ExportOptions.DefaultFormatKey = "PdfExportProvider";
            this.c1PrintPreviewControl1.PreviewPane.IntegrateExternalTools = true;
            this.c1PrintPreviewControl1.PreviewPane.TabIndex = 0;
            this.c1PrintPreviewControl1.PreviewPane.ZoomMode = C1.Win.C1Preview.ZoomModeEnum.Custom;
            this.c1PrintPreviewControl1.Size = new System.Drawing.Size(955, 652);
            this.c1PrintPreviewControl1.StatusBarVisible = false;
            this.c1PrintPreviewControl1.TabIndex = 30;
            this.c1PrintPreviewControl1.Text = "c1PrintPreviewControl1";
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane,
                this.c1PrintPreviewControl1.ToolBars.Navigation.GoFirst,
                this.c1PrintPreviewControl1.ToolBars.Navigation.GoPrev,
                this.c1PrintPreviewControl1.ToolBars.Navigation.LblPage,
                this.c1PrintPreviewControl1.ToolBars.Navigation.PageNo,
                this.c1PrintPreviewControl1.ToolBars.Navigation.LblOfPages,
                this.c1PrintPreviewControl1.ToolBars.Navigation.GoNext,
                this.c1PrintPreviewControl1.ToolBars.Navigation.GoLast,
                this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev,
                this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext});
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Location = new System.Drawing.Point(361, 0);
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Name = "navigationStrip";
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Size = new System.Drawing.Size(299, 25);
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.TabIndex = 2;
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolTipPageNo = null;
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.c1PrintPreviewControl1.ToolBars.Search.SearchLabel,
                this.c1PrintPreviewControl1.ToolBars.Search.SearchText,
                this.c1PrintPreviewControl1.ToolBars.Search.SearchNext,
                this.c1PrintPreviewControl1.ToolBars.Search.SearchPrevious,
                this.c1PrintPreviewControl1.ToolBars.Search.MatchCase,
                this.c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord,
                this.c1PrintPreviewControl1.ToolBars.Search.CloseSearch});
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Name = "searchStrip";
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Size = new System.Drawing.Size(444, 25);
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.TabIndex = 6;
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Tag = "C1PreviewSearchToolStrip";
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Visible = false;
            // button_priview
            this.button_priview.AutoSize = true;
            this.button_priview.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_priview.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_priview.Location = new System.Drawing.Point(953, 2);
            this.button_priview.Name = "button_priview";
            this.button_priview.Size = new System.Drawing.Size(29, 21);
            this.button_priview.TabIndex = 29;
            this.button_priview.Text = "X";
            this.button_priview.UseVisualStyleBackColor = true;
            this.button_priview.Click += new System.EventHandler(this.button_priview_Click);
            // label_priview
            this.label_priview.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label_priview.Location = new System.Drawing.Point(0, 0);
            this.label_priview.Name = "label_priview";
            this.label_priview.Size = new System.Drawing.Size(985, 25);
            this.label_priview.TabIndex = 28;
            // FormRaporBak
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox_progbar);
            this.Controls.Add(this.groupBoxs1);
            this.Controls.Add(this.groupBox_priview);
            this.Name = "FormRaporBak";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xBakiye Listesi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormRaporBak_FormClosed);
            this.Load += new System.EventHandler(this.FormRaporBak_Load);
            this.Resize += new System.EventHandler(this.FormRaporBak_Resize);
            this.groupBoxs1.ResumeLayout(false);
            this.groupBoxs1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.groupBox_progbar.ResumeLayout(false);
            this.groupBox_progbar.PerformLayout();
            this.groupBox_priview.ResumeLayout(false);
            this.groupBox_priview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).EndInit();
            this.c1PrintPreviewControl1.ResumeLayout(false);
            this.c1PrintPreviewControl1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
