/*
 * Lists, filters, deletes, exports and prints the rows of a `logs` table kept in a LocalDB
 * database file under the application's data folder. Load fills the operation combo with localized
 * labels, and a one-shot timer then reveals the main panel. The show button runs `sorgu`, which
 * builds one SELECT whose CASE turns each stored operation code into the same localized label the
 * combo shows. It appends filters for the ticked date range, the two text boxes and the combo
 * choice, binds the result to the grid, and lets `gr1haz` set captions, widths and the date
 * format. The delete, progress and print-preview panels are group boxes shown or hidden over the
 * main one. The Excel export and the print preview both read the grid's current cells, not the
 * database, so they reflect whatever the last query returned.
 */
namespace WeldaFen
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using C1.Win.C1FlexGrid;
    using System.Data.SqlClient;
    using Microsoft.CSharp;
    using C1.Win.C1Preview;
    using C1.C1Preview;
    using System.Linq;
    using C1.C1Excel;

    /// <summary>
    /// Form that owns every panel, query and output routine for the log screen; its handlers share
    /// the grid `c1FlexGrids1` as the single holder of the last query result.
    /// </summary>
    public class FormLogKayit : Form
    {
        /// <summary>
        /// Main panel with the filters, grid and action buttons; it is hidden at load, disabled
        /// while the delete panel is up and hidden while the preview is shown.
        /// </summary>
        private GroupBox groupBoxs1;
        private Button button_goster;
        /// <summary>
        /// One-shot timer (300 ms in the designer) that reveals the main panel after Load has
        /// finished and then switches itself off.
        /// </summary>
        private Timer timer1;
        /// <summary>
        /// Result grid; `sorgu` rebinds it, and the Excel export and print routines read its cells
        /// by row and column.
        /// </summary>
        private C1FlexGrid c1FlexGrids1;
        /// <summary>
        /// Operation filter; its text is compared against localized labels, so the item text, not
        /// the index, decides the SQL condition.
        /// </summary>
        private ComboBox comboBoxs1;
        private Label labelfrap_islem;
        /// <summary>
        /// When ticked, `dateTimePicker1` and `dateTimePicker2` bound the query and the exported or
        /// printed date-range line.
        /// </summary>
        private CheckBox checkBox1;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private Label labelfrap_tarih;
        private Button button_sil;
        private TextBox textBox_acik;
        private Label labelfrap_acik;
        private TextBox textBox_kullanici;
        private Label labelfrap_kullanici;
        /// <summary>
        /// Overlay panel for deleting by date range; it uses its own pickers `dateTimePicker3` and
        /// `dateTimePicker4`, independent of the filter pickers.
        /// </summary>
        private GroupBox groupBoxsil;
        private DateTimePicker dateTimePicker4;
        private DateTimePicker dateTimePicker3;
        private Label label_siltariharalik;
        private Label label_silustcizgi;
        private Button button_silcik;
        private Button button_silsil;
        private Button button_excel;
        private Button button_yazdir;
        /// <summary>
        /// Progress overlay reused by both the Excel export and the print routine; each sets its
        /// own Maximum before stepping.
        /// </summary>
        private GroupBox groupBox_progbar;
        private Label label_progbar;
        private Label label_progbar_baslik;
        private ProgressBar progressBar1;
        /// <summary>
        /// Full-size panel holding the print preview; it replaces the main panel while visible and
        /// `button_priview` swaps them back.
        /// </summary>
        private GroupBox groupBox_priview;
        private C1PrintPreviewControl c1PrintPreviewControl1;
        private Button button_priview;
        private Label label_priview;
        /// <summary>
        /// Reapplies the skin each time the form becomes visible, not only once, so the window
        /// handle and back colour follow the current skin.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                // The handle is narrowed to a 32-bit integer because that is the type
                // `ApplyWindow` takes here.
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.COLOR_3DFACE);
            }
        }
        /// <summary>
        /// Container that the designer registers the timer with; `Dispose` releases it together
        /// with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public FormLogKayit()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Sizes and places the panels from the current form size with fixed pixel margins, so it
        /// must run after any resize. For a form 1024 wide and 768 high, the main panel becomes 985
        /// by 713, the grid 824 by 616, and the buttons' Left becomes 857, the same value the
        /// designer uses.
        /// </summary>
        private void konumlandir()
        {
            try
            {
                // Margins are subtracted from the outer form size, which includes borders and
                // caption, not from the client size.
                groupBoxs1.Width = this.Width - 39;
                groupBoxs1.Height = this.Height - 55;
                c1FlexGrids1.Width = this.Width - 200;
                c1FlexGrids1.Height = this.Height - 152;
                button_goster.Left = this.Width - 167;
                button_sil.Left = this.Width - 167;
                button_yazdir.Left = this.Width - 167;
                button_excel.Left = this.Width - 167;

                // Centres the overlay on the form with a small correction. A form 1024 wide and
                // the 480-wide delete panel give 512 - 240 - 8 = 264 for Left; a height of 768 and
                // the 138-high panel give 384 - 69 - 22 = 293 for Top.
                groupBoxsil.Left = this.Width / 2 - (groupBoxsil.Width / 2) - 8;
                groupBoxsil.Top = this.Height / 2 - (groupBoxsil.Height / 2) - 22;
                // Same centring for the 300-wide progress panel: 512 - 150 - 8 = 354 on a form
                // 1024 wide.
                groupBox_progbar.Left = this.Width / 2 - (groupBox_progbar.Width / 2) - 8;
                groupBox_progbar.Top = this.Height / 2 - (groupBox_progbar.Height / 2) - 22;

                // The preview panel is resized on every call even while it is hidden, so it
                // already fits when `button_yazdir` shows it.
                groupBox_priview.Width = this.Width - 39;
                groupBox_priview.Height = this.Height - 60;
                c1PrintPreviewControl1.Width = this.Width - 66;
                c1PrintPreviewControl1.Height = this.Height - 115;
                button_priview.Left = this.Width - 70;
                label_priview.Width = this.Width - 35;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs the log query and binds the result to the grid. The SQL text and the parameters are
        /// built by matching conditions: each optional clause is appended only when its input is
        /// set, and the matching parameter is added later under the same test, so the two blocks
        /// must change together.
        /// </summary>
        private void sorgu()
        {
            // The wait cursor is set back to Default at the end of the method, but only on the
            // path that completes without an exception.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Connects to the LocalDB instance named by `Zalsatia.instanceName` and attaches the
            // database file named by `Zalsatia.sirketdosyaadi` from the `data` folder under the
            // startup path.
            SqlConnection mysqlcon = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            mysqlcon.Open();
            DataTable td = new DataTable();
            SqlDataAdapter tad;
            // Builds a CASE that replaces each stored operation code with its localized label, so
            // the grid shows readable text. The CASE has no ELSE branch, so a code that is not
            // listed comes back as NULL in `islem`.
            string csatir = "select (CASE islem WHEN 'pg' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_pg") + "' ";
            csatir = csatir + "WHEN 'ut' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_ut") + "' ";
            csatir = csatir + "WHEN 'ud' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_ud") + "' ";
            csatir = csatir + "WHEN 'us' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_us") + "' ";
            csatir = csatir + "WHEN 'urt' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_urt") + "' ";
            csatir = csatir + "WHEN 'urd' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_urd") + "' ";
            csatir = csatir + "WHEN 'urs' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_urs") + "' ";
            csatir = csatir + "WHEN 'ct' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_ct") + "' ";
            csatir = csatir + "WHEN 'cd' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_cd") + "' ";
            csatir = csatir + "WHEN 'cs' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_cs") + "' ";
            csatir = csatir + "WHEN 'kt' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_kt") + "' ";
            csatir = csatir + "WHEN 'kd' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_kd") + "' ";
            csatir = csatir + "WHEN 'ks' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_ks") + "' ";
            csatir = csatir + "WHEN 'rt' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_rt") + "' ";
            csatir = csatir + "WHEN 'rd' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_rd") + "' ";
            csatir = csatir + "WHEN 'rs' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_rs") + "' ";
            csatir = csatir + "WHEN 'bt' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_bt") + "' ";
            csatir = csatir + "WHEN 'bd' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_bd") + "' ";
            csatir = csatir + "WHEN 'bs' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_bs") + "' ";
            csatir = csatir + "WHEN 'pt' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_pt") + "' ";
            csatir = csatir + "WHEN 'pd' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_pd") + "' ";
            csatir = csatir + "WHEN 'ps' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_ps") + "' ";
            csatir = csatir + "WHEN 'pal' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_pal") + "' ";
            csatir = csatir + "WHEN 'pad' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_pad") + "' ";
            csatir = csatir + "WHEN 'pas' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_pas") + "' ";
            csatir = csatir + "WHEN 'oa' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_oa") + "' ";
            csatir = csatir + "WHEN 'ov' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_ov") + "' ";
            csatir = csatir + "WHEN 'oad' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_oad") + "' ";
            csatir = csatir + "WHEN 'ovd' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_ovd") + "' ";
            csatir = csatir + "WHEN 'oas' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_oas") + "' ";
            csatir = csatir + "WHEN 'ovs' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_ovs") + "' ";
            csatir = csatir + "WHEN 'ay' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_ay") + "' ";
            csatir = csatir + "WHEN 'sy' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_sy") + "' ";
            csatir = csatir + "WHEN 'py' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_py") + "' ";
            csatir = csatir + "WHEN 'ayd' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_ayd") + "' ";
            csatir = csatir + "WHEN 'syd' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_syd") + "' ";
            csatir = csatir + "WHEN 'pyd' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_pyd") + "' ";
            csatir = csatir + "WHEN 'ays' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_ays") + "' ";
            csatir = csatir + "WHEN 'sys' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_sys") + "' ";
            csatir = csatir + "WHEN 'pys' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_pys") + "' ";
            csatir = csatir + "WHEN 'dek' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_dek") + "' ";
            csatir = csatir + "WHEN 'ded' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_ded") + "' ";
            csatir = csatir + "WHEN 'des' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_des") + "' ";
            csatir = csatir + "WHEN 'sk' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_sk") + "' ";
            csatir = csatir + "WHEN 'tk' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_tk") + "' ";
            csatir = csatir + "WHEN 'sd' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_sd") + "' ";
            csatir = csatir + "WHEN 'td' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_td") + "' ";
            csatir = csatir + "WHEN 'ss' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_ss") + "' ";
            csatir = csatir + "WHEN 'ts' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_ts") + "' ";
            csatir = csatir + "WHEN 'cal' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_cal") + "' ";
            csatir = csatir + "WHEN 'cve' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_cve") + "' ";
            csatir = csatir + "WHEN 'cad' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_cad") + "' ";
            csatir = csatir + "WHEN 'cvd' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_cvd") + "' ";
            csatir = csatir + "WHEN 'cas' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_cas") + "' ";
            csatir = csatir + "WHEN 'cvs' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_cvs") + "' ";
            csatir = csatir + "WHEN 'cat' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_cat") + "' ";
            csatir = csatir + "WHEN 'cvt' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_cvt") + "' ";
            csatir = csatir + "WHEN 'cap' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_cap") + "' ";
            csatir = csatir + "WHEN 'cvp' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_cvp") + "' ";
            csatir = csatir + "WHEN 'cac' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_cac") + "' ";
            csatir = csatir + "WHEN 'cax' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_cax") + "' ";
            csatir = csatir + "WHEN 'sal' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_sal") + "' ";
            csatir = csatir + "WHEN 'sve' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_sve") + "' ";
            csatir = csatir + "WHEN 'sad' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_sad") + "' ";
            csatir = csatir + "WHEN 'svd' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_svd") + "' ";
            csatir = csatir + "WHEN 'sas' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_sas") + "' ";
            csatir = csatir + "WHEN 'svs' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_svs") + "' ";
            csatir = csatir + "WHEN 'sat' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_sat") + "' ";
            csatir = csatir + "WHEN 'svt' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_svt") + "' ";
            csatir = csatir + "WHEN 'sap' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_sap") + "' ";
            csatir = csatir + "WHEN 'svp' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_svp") + "' ";
            csatir = csatir + "WHEN 'sac' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_sac") + "' ";
            // The CASE closes here and is aliased `islem`, the column name `gr1haz` and the output
            // routines look up.
            csatir = csatir + "WHEN 'sax' THEN '" + Zalsatia.dil.Get("FormLogKayit", "islem_sax") + "' END) as islem ";
            // `id>0` starts the WHERE clause, so every filter below can be appended with a leading
            // " and " and no first-clause special case.
            csatir = csatir + ",zaman,aciklama,kadi from logs where id>0";
            string sarti = "";
            // Both sides are converted to date, so time of day is ignored and both ends are
            // inclusive. A range from the 1st to the 3rd keeps every row stamped on those three
            // days, including 23:59 on the 3rd.
            if (checkBox1.Checked) sarti = sarti + " and convert(date,zaman,104)>=convert(date,@tarih1,104) and convert(date,zaman,104)<=convert(date,@tarih2,104)";
            // Substring match: the parameter added later wraps the text in % on both sides, so
            // "abc" matches any description containing abc.
            if (textBox_acik.Text != "") sarti += " and aciklama like @aciklama";
            if (textBox_kullanici.Text != "") sarti += " and kadi like @kadi";

            // The combo text is compared with the label of each code, and a match adds an exact
            // `islem` filter. The "all" item added first in Load matches none of these, so no
            // operation filter is applied. If two keys returned the same label, both conditions
            // would be added and no row could satisfy both.
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_pg")) sarti = sarti + " and islem='pg'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_ut")) sarti = sarti + " and islem='ut'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_ud")) sarti = sarti + " and islem='ud'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_us")) sarti = sarti + " and islem='us'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_urt")) sarti = sarti + " and islem='urt'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_urd")) sarti = sarti + " and islem='urd'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_urs")) sarti = sarti + " and islem='urs'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_ct")) sarti = sarti + " and islem='ct'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_cd")) sarti = sarti + " and islem='cd'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_cs")) sarti = sarti + " and islem='cs'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_kt")) sarti = sarti + " and islem='kt'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_kd")) sarti = sarti + " and islem='kd'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_ks")) sarti = sarti + " and islem='ks'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_rt")) sarti = sarti + " and islem='rt'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_rd")) sarti = sarti + " and islem='rd'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_rs")) sarti = sarti + " and islem='rs'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_bt")) sarti = sarti + " and islem='bt'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_bd")) sarti = sarti + " and islem='bd'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_bs")) sarti = sarti + " and islem='bs'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_pt")) sarti = sarti + " and islem='pt'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_pd")) sarti = sarti + " and islem='pd'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_ps")) sarti = sarti + " and islem='ps'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_pal")) sarti = sarti + " and islem='pal'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_pad")) sarti = sarti + " and islem='pad'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_pas")) sarti = sarti + " and islem='pas'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_oa")) sarti = sarti + " and islem='oa'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_ov")) sarti = sarti + " and islem='ov'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_oad")) sarti = sarti + " and islem='oad'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_ovd")) sarti = sarti + " and islem='ovd'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_oas")) sarti = sarti + " and islem='oas'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_ovs")) sarti = sarti + " and islem='ovs'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_ay")) sarti = sarti + " and islem='ay'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_sy")) sarti = sarti + " and islem='sy'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_py")) sarti = sarti + " and islem='py'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_ayd")) sarti = sarti + " and islem='ayd'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_syd")) sarti = sarti + " and islem='syd'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_pyd")) sarti = sarti + " and islem='pyd'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_ays")) sarti = sarti + " and islem='ays'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_sys")) sarti = sarti + " and islem='sys'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_pys")) sarti = sarti + " and islem='pys'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_dek")) sarti = sarti + " and islem='dek'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_ded")) sarti = sarti + " and islem='ded'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_des")) sarti = sarti + " and islem='des'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_sk")) sarti = sarti + " and islem='sk'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_tk")) sarti = sarti + " and islem='tk'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_sd")) sarti = sarti + " and islem='sd'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_td")) sarti = sarti + " and islem='td'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_ss")) sarti = sarti + " and islem='ss'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_ts")) sarti = sarti + " and islem='ts'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_cal")) sarti = sarti + " and islem='cal'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_cve")) sarti = sarti + " and islem='cve'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_cad")) sarti = sarti + " and islem='cad'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_cvd")) sarti = sarti + " and islem='cvd'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_cas")) sarti = sarti + " and islem='cas'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_cvs")) sarti = sarti + " and islem='cvs'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_cat")) sarti = sarti + " and islem='cat'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_cvt")) sarti = sarti + " and islem='cvt'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_cap")) sarti = sarti + " and islem='cap'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_cvp")) sarti = sarti + " and islem='cvp'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_cac")) sarti = sarti + " and islem='cac'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_cax")) sarti = sarti + " and islem='cax'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_sal")) sarti = sarti + " and islem='sal'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_sve")) sarti = sarti + " and islem='sve'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_sad")) sarti = sarti + " and islem='sad'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_svd")) sarti = sarti + " and islem='svd'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_sas")) sarti = sarti + " and islem='sas'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_svs")) sarti = sarti + " and islem='svs'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_sat")) sarti = sarti + " and islem='sat'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_svt")) sarti = sarti + " and islem='svt'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_sap")) sarti = sarti + " and islem='sap'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_svp")) sarti = sarti + " and islem='svp'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_sac")) sarti = sarti + " and islem='sac'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("FormLogKayit", "islem_sax")) sarti = sarti + " and islem='sax'";


            // Rows come back in `id` order.
            csatir = csatir + sarti + " order by id";
            tad = new SqlDataAdapter(csatir, mysqlcon);
            // Parameters are added only when the matching clause was appended above; `.Date` drops
            // the picker's time part.
            if (checkBox1.Checked)
            {
                tad.SelectCommand.Parameters.AddWithValue("@tarih1", dateTimePicker1.Value.Date);
                tad.SelectCommand.Parameters.AddWithValue("@tarih2", dateTimePicker2.Value.Date);
            }
            if (textBox_acik.Text != "") tad.SelectCommand.Parameters.AddWithValue("@aciklama", "%" + textBox_acik.Text + "%");
            if (textBox_kullanici.Text != "") tad.SelectCommand.Parameters.AddWithValue("@kadi", "%" + textBox_kullanici.Text + "%");
            // Fill runs the query, adds the columns named by the SELECT aliases and loads the rows
            // into `td`.
            tad.Fill(td);

            // Load leaves the grid at zero rows. Before the first binding, one fixed row is
            // restored so that row 0 is a header that `gr1haz` can write captions into.
            if (this.c1FlexGrids1.Rows.Count == 0)
            {
                this.c1FlexGrids1.Rows.Count = 1;
                this.c1FlexGrids1.Rows.Fixed = 1;
            }
            // Rebinding replaces the grid's previous columns and rows with those of `td`.
            this.c1FlexGrids1.DataSource = td;
            // Must run after the binding, because it addresses columns by the names the DataTable
            // brings.
            gr1haz();
            tad.Dispose();
            mysqlcon.Close();
            // Clears the current row so nothing is selected after a refresh.
            c1FlexGrids1.Row = -1;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Formats the grid after each binding. It writes localized captions into header row 0 by
        /// column name, sets the header style, gives `zaman` a culture-based date-and-time format,
        /// and sets default widths. It then loads saved widths under the same key that
        /// `c1FlexGrids1_AfterResizeColumn` writes to.
        /// </summary>
        private void gr1haz()
        {
            this.c1FlexGrids1[0, "islem"] = Zalsatia.dil.Get("FormLogKayit_Grid", "gr1_islem");
            this.c1FlexGrids1[0, "zaman"] = Zalsatia.dil.Get("FormLogKayit_Grid", "gr1_tarih");
            this.c1FlexGrids1[0, "aciklama"] = Zalsatia.dil.Get("FormLogKayit_Grid", "gr1_aciklama");
            this.c1FlexGrids1[0, "kadi"] = Zalsatia.dil.Get("FormLogKayit_Grid", "gr1_kadi");

            c1FlexGrids1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8F);
            c1FlexGrids1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            // The format joins the culture's short date and short time patterns; for patterns
            // "dd.MM.yyyy" and "HH:mm" the column shows "dd.MM.yyyy HH:mm".
            c1FlexGrids1.Cols["zaman"].Format = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;

            // Defaults only; the saved widths read in the next step replace them when present.
            c1FlexGrids1.Cols["islem"].Width = 140;
            c1FlexGrids1.Cols["zaman"].Width = 140;
            c1FlexGrids1.Cols["aciklama"].Width = 500;

            // Runs last so that widths the user saved take precedence over the defaults set above.
            Zalsatia.gridsutunolcuoku(this.c1FlexGrids1, "c_c_logkayit");
        }
        /// <summary>
        /// Clears the shared `FormOnOff.FormLogKayit` flag when the form closes.
        /// </summary>
        private void FormLogKayit_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormLogKayit = false;
        }
        /// <summary>
        /// Prepares the form without querying. It hides every panel, lays them out, starts the
        /// reveal timer, loads localized control texts, fills the operation combo and empties the
        /// grid. No rows appear until the show button is pressed.
        /// </summary>
        private void FormLogKayit_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "logkayit");
            // The main panel stays hidden until `timer1_Tick` shows it.
            groupBoxs1.Visible = false;
            groupBoxsil.Visible = false;
            groupBox_progbar.Visible = false;
            groupBox_priview.Visible = false;
           

            konumlandir();
            // Started before the rest of Load finishes; the tick can only run once Load returns,
            // because both run on the UI thread.
            timer1.Enabled = true;
            Zalsatia.dil.loadFormObjects(this, "FormLogKayit_Obje");
            // The "all" item goes first, and no branch in `sorgu` compares against it, so choosing
            // it means no operation filter.
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_tumu"));
            // Each item text must equal the `Zalsatia.dil.Get` value `sorgu` compares against for
            // the same key, or choosing it filters nothing.
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_pg"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_ut"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_ud"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_us"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_urt"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_urd"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_urs"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_ct"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_cd"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_cs"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_kt"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_kd"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_ks"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_bt"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_bd"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_bs"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_rt"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_rd"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_rs"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_pt"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_pd"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_ps"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_pal"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_pad"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_pas"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_oa"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_ov"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_oad"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_ovd"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_oas"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_ovs"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_ay"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_sy"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_py"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_ayd"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_syd"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_pyd"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_ays"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_sys"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_pys"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_dek"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_ded"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_des"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_sk"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_tk"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_sd"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_td"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_ss"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_ts"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_cal"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_cve"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_cad"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_cvd"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_cas"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_cvs"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_cat"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_cvt"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_cap"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_cvp"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_cac"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_cax"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_sal"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_sve"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_sad"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_svd"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_sas"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_svs"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_sat"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_svt"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_sap"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_svp"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_sac"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormLogKayit", "islem_sax"));
            
            // With a DropDownList combo, setting Text selects the item whose text matches, here
            // the "all" item.
            comboBoxs1.Text = Zalsatia.dil.Get("FormLogKayit", "islem_tumu");
            // Zero rows makes `sorgu` recreate a single fixed header row on its first run.
            c1FlexGrids1.Rows.Count = 0;
            c1FlexGrids1.Row = -1;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Fires once: it disables the timer on its first tick, shows the main panel, and, when
        /// `Ayar.logkaydet` is false, shows the `mesaj2` notice from the language table.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
            if (Ayar.logkaydet == false)
            {
                System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("FormLogKayit", "mesaj2"), Zalsatia.programadi, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }


        }

        /// <summary>
        /// Re-runs the layout for every size change, including maximizing.
        /// </summary>
        private void FormLogKayit_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }
        /// <summary>
        /// Saves every column width under the key `gr1haz` reads from, so a manual resize survives
        /// a new query.
        /// </summary>
        private void c1FlexGrids1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(this.c1FlexGrids1, "c_c_logkayit");
        }

        /// <summary>
        /// Passes the grid itself to the shared helper, which shows its row count.
        /// </summary>
        private void c1FlexGrids1_MouseHover(object sender, System.EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        /// <summary>
        /// The only route to run the query; filter changes take effect only when this button is
        /// pressed.
        /// </summary>
        private void button_goster_Click(object sender, EventArgs e)
        {
            sorgu();
        }

        /// <summary>
        /// Both delete-range pickers hand key handling to a shared helper that receives the form,
        /// so focus can move on from the picker.
        /// </summary>
        private void dateTimePicker3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePicker4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Deletes every log row whose date falls in the inclusive range of `dateTimePicker3` and
        /// `dateTimePicker4`, after a Yes/No prompt whose default button is No. On success or on
        /// failure it reruns the query and closes the delete panel.
        /// </summary>
        private void button_silsil_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult result1 = System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("FormLogKayit", "mesaj1"), Zalsatia.programadi, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
            // Any answer other than Yes leaves the database untouched.
            if (result1 == System.Windows.Forms.DialogResult.No) return;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            SqlConnection mysqlcon = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            mysqlcon.Open();
            // The single DELETE runs inside a transaction that is committed only after
            // `ExecuteNonQuery` returns.
            SqlTransaction mysqltrans = mysqlcon.BeginTransaction();
            SqlCommand mysqlcom = new SqlCommand();
            try
            {
                mysqlcom.Connection = mysqlcon;
                // Same whole-day comparison as the query filter: a range from the 5th to the 5th
                // removes all rows stamped on the 5th, at any time.
                mysqlcom.CommandText = "delete from logs where convert(date,zaman,104)>=convert(date,@tarih1,104) and convert(date,zaman,104)<=convert(date,@tarih2,104)";
                mysqlcom.Parameters.AddWithValue("@tarih1", dateTimePicker3.Value.Date);
                mysqlcom.Parameters.AddWithValue("@tarih2", dateTimePicker4.Value.Date);
                mysqlcom.Transaction = mysqltrans;
                mysqlcom.ExecuteNonQuery();
                mysqltrans.Commit();
                mysqlcom.Dispose();
                mysqltrans.Dispose();
                mysqlcon.Close();
            }
            catch (Exception ex)
            {
                mysqlcom.Dispose();
                mysqltrans.Dispose();
                mysqlcon.Close();

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + ex.Message, Zalsatia.programadi, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }

                // Runs after both the commit and the error path, so the grid always shows the
                // table's state after the attempt.
                sorgu();
                // Reuses the cancel handler to re-enable the main panel and hide the delete panel.
                button_silcik_Click(sender, e);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
         

        }
        /// <summary>
        /// Opens the delete panel and disables the main panel behind it, so the filters and grid
        /// cannot be used until `button_silcik_Click` runs.
        /// </summary>
        private void button_sil_Click(object sender, EventArgs e)
        {
            groupBoxs1.Enabled = false;
            // Raises the panel above its siblings so it is drawn over the main panel.
            groupBoxsil.BringToFront();
            groupBoxsil.Visible = true;

        }

        /// <summary>
        /// Closes the delete panel and makes the main panel usable again; `button_silsil_Click`
        /// also calls it.
        /// </summary>
        private void button_silcik_Click(object sender, EventArgs e)
        {
            groupBoxs1.Enabled = true;
            groupBoxsil.Visible = false;
        }
        /// <summary>
        /// Writes the grid to an .xls workbook. It puts a title, a timestamp and the date-range
        /// line at the top, then every grid row, header included, from sheet row 5. Only visible
        /// columns are copied, packed left by the counter `cnt`.
        /// </summary>
        private void button_excel_Click(object sender, EventArgs e)
        {
            SaveFileDialog fichier = new SaveFileDialog();
            fichier.Filter = "Excel file (*.xls)|*.xls";
            fichier.OverwritePrompt = true;
            fichier.RestoreDirectory = true;
            DialogResult result1 = fichier.ShowDialog();
            // Cancelling the dialog returns before the cursor or progress panel change.
            if (result1 != System.Windows.Forms.DialogResult.OK) return;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            //yüzdelik hesaplama
            progressBar1.Minimum = 0;
            // One step per grid row, header included. With 1 header and 3 data rows, Maximum is 4
            // and the label moves through %25, %50, %75 and %100.
            progressBar1.Maximum = this.c1FlexGrids1.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();


            C1.C1Excel.C1XLBook Excel;
            C1.C1Excel.XLSheet sheet;

            Excel = new C1XLBook();
            sheet = Excel.Sheets[0];

            // `a1` is bold and used for the top lines; `a2` is bold and centred and used for the
            // header row taken from grid row 0.
            C1.C1Excel.XLStyle a1 = new C1.C1Excel.XLStyle(Excel);
            a1.Font = new System.Drawing.Font(Excel.DefaultFont.Name, Excel.DefaultFont.Size, System.Drawing.FontStyle.Bold);
            C1.C1Excel.XLStyle a2 = new C1.C1Excel.XLStyle(Excel);
            a2.AlignHorz = C1.C1Excel.XLAlignHorzEnum.Center;
            a2.Font = new System.Drawing.Font(Excel.DefaultFont.Name, Excel.DefaultFont.Size, System.Drawing.FontStyle.Bold);


            sheet[0, 0].Value = Zalsatia.dil.Get("Yazdır", "logkayit");
            sheet[0, 0].Style = a1;
            // Sheet row 1 holds the export time, and row 2 stays empty.
            sheet[1, 0].Value = System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
            sheet[1, 0].Style = a1;

            string tariharaligi = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            // The date-range line reflects the filter checkbox and pickers as they are now, which
            // may differ from those of the last query if they were changed afterwards.
            if (checkBox1.Checked) tariharaligi = tariharaligi + this.dateTimePicker1.Value.ToShortDateString() + " - " + this.dateTimePicker2.Value.ToShortDateString(); else tariharaligi += Zalsatia.dil.Get("Yazdır", "tarihhepsi");

            sheet[3, 0].Value = tariharaligi;
            sheet[3, 0].Style = a1;

            // Grid rows start at sheet row 5, leaving row 4 empty under the date-range line.
            int satir = 4;
            satir++;
            for (int r = 0; r < this.c1FlexGrids1.Rows.Count; r++)
            {
                int cnt = 0;
                for (int c = 0; c < this.c1FlexGrids1.Cols.Count; c++)
                {
                    // Hidden grid columns are skipped and `cnt` only advances for visible ones, so
                    // sheet columns have no gaps.
                    if (this.c1FlexGrids1.Cols[c].Visible)
                    {
                        // Null cells are skipped, so they stay empty in the sheet.
                        if (this.c1FlexGrids1[r, c] != null) sheet[satir, cnt].Value = this.c1FlexGrids1[r, c].ToString();

                        // Row 0 is the caption row, so only data cells of `zaman` are parsed and
                        // rewritten as short date plus short time instead of the DateTime's
                        // default text.
                        if (this.c1FlexGrids1.Cols[c].Name == "zaman" && r != 0)
                        {
                            if (this.c1FlexGrids1[r, c].ToString() != "")
                            {
                                sheet[satir, cnt].Value = Convert.ToDateTime(this.c1FlexGrids1[r, c].ToString()).ToShortDateString() + " " + Convert.ToDateTime(this.c1FlexGrids1[r, c].ToString()).ToShortTimeString();

                            }
                        }

                        //stil tayin ediliyor
                        if (r == 0)
                        {
                            // Only the header row gets a style; data cells keep the workbook
                            // default.
                            sheet[satir, cnt].Style = a2;
                        }
                        cnt++;
                    }
                }
                satir++;
                // Lets the form repaint and handle input during a long export, then puts the wait
                // cursor back because message processing can reset it.
                System.Windows.Forms.Application.DoEvents();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                progressBar1.Value++;
                // Percent is the whole-number part of Value / Maximum * 100; for Value 2 of 3 it
                // is 66, shown as "%66".
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                // Re-centres the auto-sized label, whose width changes as the percent text grows.
                label_progbar.Left = this.groupBox_progbar.Width / 2 - (label_progbar.Width / 2);
                // Forces a repaint at %100 so the finished state is drawn before the panel is
                // hidden.
                if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }

            }
            // The progress panel is hidden before the save, so a slow or failed save shows no
            // progress.
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();


            try
            {
                // Save writes the workbook to the chosen path; a failure is reported with the
                // `ex.Message` text and ends the method.
                Excel.Save(fichier.FileName);

            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + ex.Message, Zalsatia.programadi, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Builds a print-preview document of the grid. Page and font settings come from the
        /// default `logkayit` row of `yazdirayar`, and the printed columns, their order and their
        /// widths come from that row's `sutunbilgi`, not from the grid's layout. When done it swaps
        /// the main panel for the preview panel.
        /// </summary>
        private void button_yazdir_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The settings table is read from `tt_base0.mdf` in the data folder, not from the
            // database file the log query uses.
            SqlConnection mysqlcon = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            mysqlcon.Open();
            DataTable td = new DataTable();
            SqlDataAdapter tad;
            string ad = "logkayit";
            tad = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + ad + "' and varsayilan='e'", mysqlcon);
            // Exactly one row is expected: `Rows[0]` is read below without a check, so an empty
            // result throws before any preview is built.
            tad.Fill(td);
            //grid ayar verileriniin diziye atılması
            string[,] diz = Zalsatia.yazdirAyarVeriDiziyeAt(td.Rows[0]["sutunbilgi"].ToString());

            int sayfagen = Convert.ToInt32(td.Rows[0]["sayfagen"]);
            decimal solbos = Convert.ToDecimal(td.Rows[0]["solkenarbos"]);
            decimal sagbos = Convert.ToDecimal(td.Rows[0]["sagkenarbos"]);
            decimal ustbos = Convert.ToDecimal(td.Rows[0]["ustkenarbos"]);
            decimal altbos = Convert.ToDecimal(td.Rows[0]["altkenarbos"]);
            string fontadi = td.Rows[0]["fontadi"].ToString();
            int fontboy = Convert.ToInt32(td.Rows[0]["fontboy"]);
            string antetyaz = td.Rows[0]["antetyaz"].ToString();
            string antetyazsayfa = td.Rows[0]["antetyazsayfa"].ToString();
            string sayfano = td.Rows[0]["sayfano"].ToString();
            string baslikyazsayfa = td.Rows[0]["baslikyazsayfa"].ToString();
            string toplamyaz = td.Rows[0]["toplamyaz"].ToString();
            string cizgi = td.Rows[0]["cizgi"].ToString();
            td.Dispose();
            tad.Dispose();
            mysqlcon.Close();
            //yüzdelik hesaplama
            progressBar1.Minimum = 0;
            // One step per printed column plus one for adding the finished table; 4 columns give
            // Maximum 5, and the label reaches %80 before the final step.
            progressBar1.Maximum = diz.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();
            //burası grid yaz şablonun oluşturulması
            C1PrintDocument c1PrintDocument1 = new C1PrintDocument();
            // The page settings read above are passed to Zalsatia.antetYazdir before any body
            // content is added.
            Zalsatia.antetYazdir(c1PrintDocument1, sayfagen, solbos, sagbos, ustbos, altbos, antetyaz, antetyazsayfa, sayfano);
            //burası gridler için
            string buyuklukbirim = "tw";
            // Three-cell title band: print time on the left, localized title in the middle in the
            // configured font, and an empty right cell. The two outer columns are fixed at 30 mm,
            // so the title takes the rest; padding is in twips.
            RenderTable table2 = new RenderTable();
            table2.Style.Padding.Top = new Unit("110" + buyuklukbirim);

            table2.Style.Padding.Bottom = new Unit("80" + buyuklukbirim);
            RenderText text1 = new RenderText();
            text1.Text = System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
            table2.Cells[0, 0].RenderObject = text1;
            table2.Cells[0, 0].Style.Font = new Font("Arial", 9);
            table2.Cells[0, 0].Style.TextAlignVert = AlignVertEnum.Center;
            table2.Cols[0].Width = new Unit("30mm");

            text1 = new RenderText();
            text1.Text = Zalsatia.dil.Get("Yazdır", "logkayit");
            table2.Cells[0, 1].RenderObject = text1;
            table2.Cells[0, 1].Style.Font = new Font(fontadi, 12, FontStyle.Bold);
            table2.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;

            text1 = new RenderText();
            text1.Text = "";
            table2.Cells[0, 2].RenderObject = text1;
            table2.Cells[0, 2].Style.Font = new Font("Arial", 9);
            table2.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Center;
            table2.Cols[2].Width = new Unit("30mm");


            c1PrintDocument1.Body.Children.Add(table2);


            //tarih aralığı varsa onu da sayfaya yaz
            text1 = new RenderText();
            text1.Style.Font = new Font("Arial", 9);
            text1.Style.TextAlignHorz = AlignHorzEnum.Left;
            // The negative top padding of 80 twips offsets the title band's 80-twip bottom
            // padding, pulling the date-range line up under the title.
            text1.Style.Padding.Top = new Unit("-" + 80 + buyuklukbirim);
            text1.Style.Padding.Bottom = new Unit("110" + buyuklukbirim);
            string tariharaligi = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            // Describes the current checkbox and picker state, not necessarily that of the last
            // query, in the same way as the Excel export.
            if (checkBox1.Checked) tariharaligi = tariharaligi + this.dateTimePicker1.Value.ToShortDateString() + " - " + this.dateTimePicker2.Value.ToShortDateString(); else tariharaligi += Zalsatia.dil.Get("Yazdır", "tarihhepsi");

            text1.Text = tariharaligi;
            c1PrintDocument1.Body.Children.Add(text1);





            RenderTable table1 = new RenderTable();

            table1.Style.Font = new Font(fontadi, fontboy);
            // Every cell gets 70 twips of right padding, and the same amount is taken off each
            // column width below, so a column's outer width equals the configured width.
            table1.CellStyle.Padding.Right = new Unit("70" + buyuklukbirim);

            text1 = new RenderText();

            // For each configured column it writes the caption into row 0 and the grid's data rows
            // 1 and up into the same row numbers, at the 1-based index minus one. An index of 1
            // therefore lands in table column 0.
            for (int c = 0; c < diz.GetLength(0); c++)
            {
                string sutunadi = diz[c, 0];
                int colindis = Convert.ToInt32(diz[c, 1]);
                decimal genislik = Convert.ToDecimal(diz[c, 2]);

                // The caption comes from a helper keyed by the grid column name, not from the grid
                // header text.
                text1 = new RenderText(Zalsatia.sutunAdiGetirLogKayit(sutunadi));
                table1.Cells[0, colindis - 1].RenderObject = text1;
                for (int ind = 1; ind < this.c1FlexGrids1.Rows.Count; ind++)
                {
                    // Cells are read by column name, so a name in `sutunbilgi` must match a grid
                    // column.
                    string a = Convert.ToString(this.c1FlexGrids1[ind, sutunadi]);
                    if (sutunadi == "zaman")
                    {
                        // Empty `zaman` cells stay empty; the others are reformatted as short date
                        // plus short time, as in the Excel export.
                        if (a != "") a = Convert.ToDateTime(a).ToShortDateString() + " " + Convert.ToDateTime(a).ToShortTimeString();
                    }
                    // With `cizgi` set to "e", every data cell gets a bottom rule.
                    text1 = new RenderText(a); if (cizgi == "e") text1.Style.Borders.Bottom = LineDef.Default;
                    table1.Cells[ind, colindis - 1].RenderObject = text1;
                }
                // Converts the configured width to twips and subtracts the 70-twip right padding
                // applied to every cell.
                table1.Cols[colindis - 1].Width = new Unit(Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(genislik), "70" + buyuklukbirim));
                // Only a column named `tutar` is right-aligned; other columns keep the default
                // alignment.
                if (sutunadi == "tutar") table1.Cols[colindis - 1].Style.TextAlignHorz = AlignHorzEnum.Right;
                progressBar1.Value++;
                progressBar1.Refresh();
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = this.groupBox_progbar.Width / 2 - (label_progbar.Width / 2);
                label_progbar.Refresh();

            }
            // With `baslikyazsayfa` set to "t", row 0 is marked as a page header, so the captions
            // repeat at the top of every page the table spans.
            if (baslikyazsayfa == "t") table1.RowGroups[0, 1].PageHeader = true;//başlık bilgileri tekrar edsin diyelim
            // Row 0 is the caption row: bold, ruled above and below, with a small top padding; the
            // first data row gets a larger gap from it.
            table1.Rows[0].Style.FontBold = true;
            table1.Rows[0].Style.Borders.Top = LineDef.Default;
            table1.Rows[0].Style.Borders.Bottom = LineDef.Default;
            table1.Rows[0].Style.TextAlignVert = AlignVertEnum.Top;
            table1.Rows[0].CellStyle.Padding.Top = new Unit("15" + buyuklukbirim);
            table1.Rows[1].CellStyle.Padding.Top = new Unit("70" + buyuklukbirim);
            c1PrintDocument1.Body.Children.Add(table1);
            // The last progress step, counted by the +1 added to Maximum.
            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
            label_progbar.Left = this.groupBox_progbar.Width / 2 - (label_progbar.Width / 2);
            label_progbar.Refresh();

            // The document is handed to the preview control, and the main panel is hidden while
            // the preview panel is shown.
            c1PrintPreviewControl1.Document = c1PrintDocument1;
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            groupBoxs1.Visible = false;
            groupBox_priview.Visible = true;
            
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Closes the preview by swapping the panels back; the document stays attached to the
        /// preview control.
        /// </summary>
        private void button_priview_Click(object sender, EventArgs e)
        {
            groupBox_priview.Visible = false;
            groupBoxs1.Visible = true;
        }

        /// <summary>
        /// Disposes the designer container, and with it the timer, before the base form disposes
        /// its controls.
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
        /// Designer-generated construction of every control, the event wiring and the initial
        /// sizes. `groupBoxsil` is added to the form before `groupBoxs1`, so it sits above the main
        /// panel in z-order, and the grid is set to read-only with whole-row selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLogKayit));
            this.groupBoxs1 = new System.Windows.Forms.GroupBox();
            this.groupBox_progbar = new System.Windows.Forms.GroupBox();
            this.label_progbar = new System.Windows.Forms.Label();
            this.label_progbar_baslik = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.button_excel = new System.Windows.Forms.Button();
            this.button_yazdir = new System.Windows.Forms.Button();
            this.textBox_kullanici = new System.Windows.Forms.TextBox();
            this.labelfrap_kullanici = new System.Windows.Forms.Label();
            this.textBox_acik = new System.Windows.Forms.TextBox();
            this.labelfrap_acik = new System.Windows.Forms.Label();
            this.button_sil = new System.Windows.Forms.Button();
            this.comboBoxs1 = new System.Windows.Forms.ComboBox();
            this.labelfrap_islem = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.labelfrap_tarih = new System.Windows.Forms.Label();
            this.c1FlexGrids1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_goster = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBoxsil = new System.Windows.Forms.GroupBox();
            this.dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.label_siltariharalik = new System.Windows.Forms.Label();
            this.label_silustcizgi = new System.Windows.Forms.Label();
            this.button_silcik = new System.Windows.Forms.Button();
            this.button_silsil = new System.Windows.Forms.Button();
            this.groupBox_priview = new System.Windows.Forms.GroupBox();
            this.c1PrintPreviewControl1 = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.button_priview = new System.Windows.Forms.Button();
            this.label_priview = new System.Windows.Forms.Label();
            this.groupBoxs1.SuspendLayout();
            this.groupBox_progbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrids1)).BeginInit();
            this.groupBoxsil.SuspendLayout();
            this.groupBox_priview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).BeginInit();
            this.c1PrintPreviewControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxs1
            // 
            this.groupBoxs1.Controls.Add(this.groupBox_progbar);
            this.groupBoxs1.Controls.Add(this.button_excel);
            this.groupBoxs1.Controls.Add(this.button_yazdir);
            this.groupBoxs1.Controls.Add(this.textBox_kullanici);
            this.groupBoxs1.Controls.Add(this.labelfrap_kullanici);
            this.groupBoxs1.Controls.Add(this.textBox_acik);
            this.groupBoxs1.Controls.Add(this.labelfrap_acik);
            this.groupBoxs1.Controls.Add(this.button_sil);
            this.groupBoxs1.Controls.Add(this.comboBoxs1);
            this.groupBoxs1.Controls.Add(this.labelfrap_islem);
            this.groupBoxs1.Controls.Add(this.checkBox1);
            this.groupBoxs1.Controls.Add(this.dateTimePicker2);
            this.groupBoxs1.Controls.Add(this.dateTimePicker1);
            this.groupBoxs1.Controls.Add(this.labelfrap_tarih);
            this.groupBoxs1.Controls.Add(this.c1FlexGrids1);
            this.groupBoxs1.Controls.Add(this.button_goster);
            this.groupBoxs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxs1.Name = "groupBoxs1";
            this.groupBoxs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxs1.TabIndex = 7;
            this.groupBoxs1.TabStop = false;
            // 
            // groupBox_progbar
            // 
            this.groupBox_progbar.Controls.Add(this.label_progbar);
            this.groupBox_progbar.Controls.Add(this.label_progbar_baslik);
            this.groupBox_progbar.Controls.Add(this.progressBar1);
            this.groupBox_progbar.Location = new System.Drawing.Point(342, 305);
            this.groupBox_progbar.Name = "groupBox_progbar";
            this.groupBox_progbar.Size = new System.Drawing.Size(300, 95);
            this.groupBox_progbar.TabIndex = 154;
            this.groupBox_progbar.TabStop = false;
            // 
            // label_progbar
            // 
            this.label_progbar.AutoSize = true;
            this.label_progbar.BackColor = System.Drawing.Color.FromArgb(236, 255, 236);
            this.label_progbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_progbar.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.label_progbar.Location = new System.Drawing.Point(139, 54);
            this.label_progbar.Name = "label_progbar";
            this.label_progbar.Size = new System.Drawing.Size(22, 13);
            this.label_progbar.TabIndex = 134;
            this.label_progbar.Text = "%1";
            // 
            // label_progbar_baslik
            // 
            this.label_progbar_baslik.AutoEllipsis = true;
            this.label_progbar_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_progbar_baslik.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.label_progbar_baslik.Location = new System.Drawing.Point(21, 23);
            this.label_progbar_baslik.Name = "label_progbar_baslik";
            this.label_progbar_baslik.Size = new System.Drawing.Size(258, 16);
            this.label_progbar_baslik.TabIndex = 133;
            this.label_progbar_baslik.Text = "xİşleminiz Yapılıyor. Lütfen Bekleyiniz.";
            this.label_progbar_baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(21, 48);
            this.progressBar1.Maximum = 3;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(258, 24);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 0;
            // 
            // button_excel
            // 
            this.button_excel.AutoEllipsis = true;
            this.button_excel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_excel.Location = new System.Drawing.Point(857, 180);
            this.button_excel.Name = "button_excel";
            this.button_excel.Size = new System.Drawing.Size(108, 25);
            this.button_excel.TabIndex = 3;
            this.button_excel.Text = "xExcele Gönder";
            this.button_excel.UseVisualStyleBackColor = true;
            this.button_excel.Click += new System.EventHandler(this.button_excel_Click);
            // 
            // button_yazdir
            // 
            this.button_yazdir.AutoEllipsis = true;
            this.button_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yazdir.Location = new System.Drawing.Point(857, 147);
            this.button_yazdir.Name = "button_yazdir";
            this.button_yazdir.Size = new System.Drawing.Size(108, 25);
            this.button_yazdir.TabIndex = 2;
            this.button_yazdir.Text = "xListeyi Yazdır";
            this.button_yazdir.UseVisualStyleBackColor = true;
            this.button_yazdir.Click += new System.EventHandler(this.button_yazdir_Click);
            // 
            // textBox_kullanici
            // 
            this.textBox_kullanici.AcceptsReturn = true;
            this.textBox_kullanici.AcceptsTab = true;
            this.textBox_kullanici.BackColor = System.Drawing.Color.White;
            this.textBox_kullanici.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_kullanici.Location = new System.Drawing.Point(984, 34);
            this.textBox_kullanici.Name = "textBox_kullanici";
            this.textBox_kullanici.Size = new System.Drawing.Size(94, 21);
            this.textBox_kullanici.TabIndex = 15;
            // 
            // labelfrap_kullanici
            // 
            this.labelfrap_kullanici.AutoEllipsis = true;
            this.labelfrap_kullanici.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfrap_kullanici.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfrap_kullanici.Location = new System.Drawing.Point(862, 37);
            this.labelfrap_kullanici.Name = "labelfrap_kullanici";
            this.labelfrap_kullanici.Size = new System.Drawing.Size(120, 15);
            this.labelfrap_kullanici.TabIndex = 153;
            this.labelfrap_kullanici.Text = "xKullanıcı :";
            this.labelfrap_kullanici.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_acik
            // 
            this.textBox_acik.AcceptsReturn = true;
            this.textBox_acik.AcceptsTab = true;
            this.textBox_acik.BackColor = System.Drawing.Color.White;
            this.textBox_acik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_acik.Location = new System.Drawing.Point(753, 34);
            this.textBox_acik.Name = "textBox_acik";
            this.textBox_acik.Size = new System.Drawing.Size(107, 21);
            this.textBox_acik.TabIndex = 14;
            // 
            // labelfrap_acik
            // 
            this.labelfrap_acik.AutoEllipsis = true;
            this.labelfrap_acik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfrap_acik.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfrap_acik.Location = new System.Drawing.Point(627, 37);
            this.labelfrap_acik.Name = "labelfrap_acik";
            this.labelfrap_acik.Size = new System.Drawing.Size(120, 15);
            this.labelfrap_acik.TabIndex = 151;
            this.labelfrap_acik.Text = "xAçıklama :";
            this.labelfrap_acik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_sil
            // 
            this.button_sil.AutoEllipsis = true;
            this.button_sil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_sil.Location = new System.Drawing.Point(857, 114);
            this.button_sil.Name = "button_sil";
            this.button_sil.Size = new System.Drawing.Size(108, 25);
            this.button_sil.TabIndex = 1;
            this.button_sil.Text = "xİşlemleri Sil";
            this.button_sil.UseVisualStyleBackColor = true;
            this.button_sil.Click += new System.EventHandler(this.button_sil_Click);
            // 
            // comboBoxs1
            // 
            this.comboBoxs1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs1.FormattingEnabled = true;
            this.comboBoxs1.Location = new System.Drawing.Point(454, 33);
            this.comboBoxs1.Name = "comboBoxs1";
            this.comboBoxs1.Size = new System.Drawing.Size(171, 23);
            this.comboBoxs1.TabIndex = 13;
            // 
            // labelfrap_islem
            // 
            this.labelfrap_islem.AutoEllipsis = true;
            this.labelfrap_islem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfrap_islem.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfrap_islem.Location = new System.Drawing.Point(328, 37);
            this.labelfrap_islem.Name = "labelfrap_islem";
            this.labelfrap_islem.Size = new System.Drawing.Size(120, 15);
            this.labelfrap_islem.TabIndex = 149;
            this.labelfrap_islem.Text = "xİşlem :";
            this.labelfrap_islem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(314, 37);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 12;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(227, 34);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker2.TabIndex = 11;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(139, 34);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker1.TabIndex = 10;
            // 
            // labelfrap_tarih
            // 
            this.labelfrap_tarih.AutoEllipsis = true;
            this.labelfrap_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfrap_tarih.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelfrap_tarih.Location = new System.Drawing.Point(17, 37);
            this.labelfrap_tarih.Name = "labelfrap_tarih";
            this.labelfrap_tarih.Size = new System.Drawing.Size(120, 15);
            this.labelfrap_tarih.TabIndex = 148;
            this.labelfrap_tarih.Text = "xTarih Aralığı :";
            this.labelfrap_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1FlexGrids1
            // 
            this.c1FlexGrids1.AllowEditing = false;
            this.c1FlexGrids1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGrids1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGrids1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrids1.ExtendLastCol = true;
            this.c1FlexGrids1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrids1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrids1.Location = new System.Drawing.Point(14, 81);
            this.c1FlexGrids1.Name = "c1FlexGrids1";
            this.c1FlexGrids1.Rows.Count = 1;
            this.c1FlexGrids1.Rows.DefaultSize = 20;
            this.c1FlexGrids1.Rows.MinSize = 21;
            this.c1FlexGrids1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrids1.Size = new System.Drawing.Size(823, 607);
            this.c1FlexGrids1.StyleInfo = resources.GetString("c1FlexGrids1.StyleInfo");
            this.c1FlexGrids1.TabIndex = 105;
            this.c1FlexGrids1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrids1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrids1_AfterResizeColumn);
            this.c1FlexGrids1.MouseHover += new System.EventHandler(this.c1FlexGrids1_MouseHover);
            // 
            // button_goster
            // 
            this.button_goster.AutoEllipsis = true;
            this.button_goster.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_goster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_goster.Location = new System.Drawing.Point(857, 81);
            this.button_goster.Name = "button_goster";
            this.button_goster.Size = new System.Drawing.Size(108, 25);
            this.button_goster.TabIndex = 0;
            this.button_goster.Text = "xİşlemleri Göster";
            this.button_goster.UseVisualStyleBackColor = true;
            this.button_goster.Click += new System.EventHandler(this.button_goster_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBoxsil
            // 
            this.groupBoxsil.Controls.Add(this.dateTimePicker4);
            this.groupBoxsil.Controls.Add(this.dateTimePicker3);
            this.groupBoxsil.Controls.Add(this.label_siltariharalik);
            this.groupBoxsil.Controls.Add(this.label_silustcizgi);
            this.groupBoxsil.Controls.Add(this.button_silcik);
            this.groupBoxsil.Controls.Add(this.button_silsil);
            this.groupBoxsil.Location = new System.Drawing.Point(264, 295);
            this.groupBoxsil.Name = "groupBoxsil";
            this.groupBoxsil.Size = new System.Drawing.Size(480, 138);
            this.groupBoxsil.TabIndex = 110;
            this.groupBoxsil.TabStop = false;
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker4.Location = new System.Drawing.Point(221, 53);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker4.TabIndex = 3;
            this.dateTimePicker4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker4_KeyDown);
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker3.Location = new System.Drawing.Point(133, 53);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(83, 21);
            this.dateTimePicker3.TabIndex = 2;
            this.dateTimePicker3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker3_KeyDown);
            // 
            // label_siltariharalik
            // 
            this.label_siltariharalik.AutoEllipsis = true;
            this.label_siltariharalik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siltariharalik.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.label_siltariharalik.Location = new System.Drawing.Point(11, 56);
            this.label_siltariharalik.Name = "label_siltariharalik";
            this.label_siltariharalik.Size = new System.Drawing.Size(120, 15);
            this.label_siltariharalik.TabIndex = 151;
            this.label_siltariharalik.Text = "xTarih Aralığı :";
            this.label_siltariharalik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_silustcizgi
            // 
            this.label_silustcizgi.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label_silustcizgi.Location = new System.Drawing.Point(0, 0);
            this.label_silustcizgi.Name = "label_silustcizgi";
            this.label_silustcizgi.Size = new System.Drawing.Size(480, 25);
            this.label_silustcizgi.TabIndex = 28;
            // 
            // button_silcik
            // 
            this.button_silcik.AutoEllipsis = true;
            this.button_silcik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_silcik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_silcik.Location = new System.Drawing.Point(335, 84);
            this.button_silcik.Name = "button_silcik";
            this.button_silcik.Size = new System.Drawing.Size(108, 25);
            this.button_silcik.TabIndex = 1;
            this.button_silcik.Text = "xMenüden Çık";
            this.button_silcik.UseVisualStyleBackColor = true;
            this.button_silcik.Click += new System.EventHandler(this.button_silcik_Click);
            // 
            // button_silsil
            // 
            this.button_silsil.AutoEllipsis = true;
            this.button_silsil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_silsil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_silsil.Location = new System.Drawing.Point(335, 51);
            this.button_silsil.Name = "button_silsil";
            this.button_silsil.Size = new System.Drawing.Size(108, 25);
            this.button_silsil.TabIndex = 0;
            this.button_silsil.Text = "xKayıtları Sil";
            this.button_silsil.UseVisualStyleBackColor = true;
            this.button_silsil.Click += new System.EventHandler(this.button_silsil_Click);
            // 
            // groupBox_priview
            // 
            this.groupBox_priview.Controls.Add(this.c1PrintPreviewControl1);
            this.groupBox_priview.Controls.Add(this.button_priview);
            this.groupBox_priview.Controls.Add(this.label_priview);
            this.groupBox_priview.Location = new System.Drawing.Point(12, 12);
            this.groupBox_priview.Name = "groupBox_priview";
            this.groupBox_priview.Size = new System.Drawing.Size(984, 705);
            this.groupBox_priview.TabIndex = 111;
            this.groupBox_priview.TabStop = false;
            // 
            // c1PrintPreviewControl1
            // 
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
            // 
            // button_priview
            // 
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
            // 
            // label_priview
            // 
            this.label_priview.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label_priview.Location = new System.Drawing.Point(0, 0);
            this.label_priview.Name = "label_priview";
            this.label_priview.Size = new System.Drawing.Size(985, 25);
            this.label_priview.TabIndex = 28;
            // 
            // FormLogKayit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBoxsil);
            this.Controls.Add(this.groupBoxs1);
            this.Controls.Add(this.groupBox_priview);
            this.Name = "FormLogKayit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xLog Kayıtları";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormLogKayit_FormClosed);
            this.Load += new System.EventHandler(this.FormLogKayit_Load);
            this.Resize += new System.EventHandler(this.FormLogKayit_Resize);
            this.groupBoxs1.ResumeLayout(false);
            this.groupBoxs1.PerformLayout();
            this.groupBox_progbar.ResumeLayout(false);
            this.groupBox_progbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrids1)).EndInit();
            this.groupBoxsil.ResumeLayout(false);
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
