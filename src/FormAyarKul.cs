/*
 * Manages the application's user accounts, which are stored in the tt_base0.mdf LocalDB file. It
 * lists, adds, edits and deletes users, and edits two per-user lists: numeric permission codes in
 * yetkiler and company codes in yetkiler2, where a stored row always corresponds to an unchecked
 * izin box. Three group boxes act as panels that take turns on one form: groupBox1 holds the user
 * list, groupBox2 the add and edit fields, and groupBox3 the two permission grids, and handlers
 * switch between them by toggling Visible. The current row of c1FlexGrid1, read through its hidden
 * id and its kullanici cell, is the key that editing, deleting and the permission load and save
 * all use, so sorgu must have filled the list and a data row must be selected first. A session
 * whose Zalsatia.kullanici is exactly "Admin" gets the list; any other session goes straight into
 * editing its own record, and the form closes after that save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Data.SqlClient;

namespace WeldaFen
{
    /// <summary>
    /// Form holding the whole user-management screen; besides the designer controls it keeps three
    /// flags (cikarkensorguyap, guncelle_sirket, checkboxislemyap) that couple the handlers below.
    /// </summary>
    public class FormAyarKul : Form
    {
        /// <summary>
        /// Panel with the user list and the new, edit, permissions and delete buttons; it is only
        /// ever shown to an Admin session, by timer1_Tick and button_menudencik_Click.
        /// </summary>
        private GroupBox groupBox1;
        /// <summary>
        /// The delete, permissions and edit buttons act on c1FlexGrid1's current row; sorgu
        /// disables all three, and c1FlexGrid1_SelChange enables them again only when a data row
        /// (index above 0) is current.
        /// </summary>
        private Button button_secsil;
        private Button button_secyetki;
        private Button button_secduzenle;
        private Button button_yeniekle;
        /// <summary>
        /// User list bound to a DataTable of kullanici, kadi and id; gr1haz hides id, but it is
        /// still read from the current row as the key for every update, delete and permission
        /// query.
        /// </summary>
        private C1FlexGrid c1FlexGrid1;
        /// <summary>
        /// One-shot timer (300 ms, started in Load) that picks the first panel after loading;
        /// timer1_Tick disables it on its first tick.
        /// </summary>
        private Timer timer1;
        /// <summary>
        /// Edit panel shared by add and edit. When button_kaydet is visible a save inserts a new
        /// user; when button_kaydetcik is visible a save updates an existing one. Both buttons sit
        /// at the same position, so only the visible one can be clicked.
        /// </summary>
        private GroupBox groupBox2;
        private TextBox textBox_sifre;
        private Label label_sifre;
        private TextBox textBox_kadi;
        private Label label_kadi;
        private Button button_menudencik;
        private Button button_kaydet;
        private TextBox textBox_kullanici;
        private Label label_kullanici;
        /// <summary>
        /// Toggles masking of textBox_sifre; every path that opens groupBox2 unchecks it first, so
        /// the field always starts masked.
        /// </summary>
        private CheckBox checkBox1;
        private Button button_kaydetcik;
        /// <summary>
        /// Permissions panel holding c1FlexGrid2 (permission codes) and c1FlexGrid3 (company codes)
        /// for the user named in label_yetki_kullanici.
        /// </summary>
        private GroupBox groupBox3;
        private Button button_yetki_menudencik;
        private Button button_yetki_kaydetcik;
        private C1FlexGrid c1FlexGrid2;
        private Label label_yetki_kullanici;

        /// <summary>
        /// Set to true after a user is added through button_kaydet, so that button_menudencik_Click
        /// reloads the list on the way back. Nothing in this form sets it back to false, so once it
        /// is set, every later return from the edit panel reloads.
        /// </summary>
        bool cikarkensorguyap = false;
        /// <summary>
        /// Snapshot of Guncelle.sirket taken when the form is constructed; FormAyarKul_Activated
        /// compares the live value with it to decide whether to rebuild the company grid, and then
        /// stores the new value.
        /// </summary>
        int guncelle_sirket = Guncelle.sirket;
        /// <summary>
        /// Company grid with one row per kod in klasorler and an izin check box; the unchecked rows
        /// are the ones written to yetkiler2 for the selected user.
        /// </summary>
        private C1FlexGrid c1FlexGrid3;
        /// <summary>
        /// Select-all boxes: checkBox2 drives c1FlexGrid2 and checkBox3 drives c1FlexGrid3 through
        /// their CheckedChanged handlers.
        /// </summary>
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        /// <summary>
        /// Guard read by both select-all handlers. button_secyetki_Click sets it to false while it
        /// resets the two boxes, so the reset does not overwrite the izin values just loaded from
        /// the database.
        /// </summary>
        bool checkboxislemyap = true;
        /// <summary>
        /// Designer container that owns timer1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs on every visibility change. Only when the form becomes visible does it hand the
        /// window to the shared skin framework and take the background colour from that skin's
        /// toolbar popup gradient top colour, so the colour follows the current skin rather than
        /// the designer value.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                // Handle.ToInt32 converts the window handle to the int that ApplyWindow takes;
                // this repeats on every show, not only the first.
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XPColorToolbarPopupGradientTop);
            }
        }
        /// <summary>
        /// Only builds the controls; no data is read until the Load event runs FormAyarKul_Load.
        /// </summary>
        public FormAyarKul()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Centres the three panels horizontally and stretches the grids to the form height; it
        /// runs on Load and on every Resize. Example for a 1024 x 768 form: groupBox1.Left = 512 -
        /// 268 - 8 = 236, groupBox1.Height = 713, c1FlexGrid1.Height = 658, c1FlexGrid2.Height =
        /// 461 and c1FlexGrid3.Top = 537. Any exception while setting sizes is swallowed, so
        /// resizing never raises an error.
        /// </summary>
        void konumlandir()
        {
            try
            {
                // Centring formula: half the form width minus half the panel width, minus a
                // further 8 pixels.
                this.groupBox1.Left = this.Width / 2 - this.groupBox1.Width / 2 - 8;
                this.groupBox1.Height = this.Height - 55;
                // The list grid stays 55 pixels shorter than its panel (110 - 55), which keeps its
                // bottom inside groupBox1.
                this.c1FlexGrid1.Height = this.Height - 110;
                this.groupBox3.Left = this.Width / 2 - this.groupBox3.Width / 2 - 8;
                this.groupBox3.Height = this.Height - 55;
                // c1FlexGrid2 takes the height above c1FlexGrid3, which is moved to 231 pixels
                // above the form bottom on the next line. With Top 60, c1FlexGrid2 ends at H - 247
                // while c1FlexGrid3 starts at H - 231, leaving a 16-pixel gap.
                this.c1FlexGrid2.Height = this.Height - 307;
                this.c1FlexGrid3.Top = this.Height - 231;
                this.groupBox2.Left = this.Width / 2 - this.groupBox2.Width / 2 - 8;
                // groupBox2 is centred vertically as well, unlike the two tall panels, which only
                // stretch.
                this.groupBox2.Top = this.Height / 2 - this.groupBox2.Height / 2 - 22;
                // Each select-all box goes to the vertical middle of its grid minus 8 pixels.
                // These two steps must come after the grid sizes above because they read them.
                // Example: c1FlexGrid2 with Top 60 and Height 461 puts checkBox2 at 230 + 60 - 8 =
                // 282.
                this.checkBox2.Top = this.c1FlexGrid2.Height / 2 + this.c1FlexGrid2.Top - 8;
                this.checkBox3.Top = this.c1FlexGrid3.Height / 2 + this.c1FlexGrid3.Top - 8;
            }
            catch { }
        }
        /// <summary>
        /// Reloads the user list from kullanicilar and resets the list panel to no selection. It is
        /// called on Load, after a delete, after an Admin edit, and when returning from the edit
        /// panel with cikarkensorguyap set.
        /// </summary>
        void sorgu()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Every method opens its own connection with this same string: the LocalDB instance
            // named by Zalsatia.instanceName, attaching data\tt_base0.mdf under the startup folder
            // with Windows authentication.
            SqlConnection SqlConnection1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            SqlConnection1.Open();
            DataTable DataTable1 = new DataTable();
            SqlDataAdapter SqlDataAdapter1;
            // id is selected so that it can be hidden but still read from each row; order by id
            // keeps the rows in id order.
            SqlDataAdapter1 = new SqlDataAdapter("select kullanici,kadi,id from kullanicilar order by id", SqlConnection1);
            SqlDataAdapter1.Fill(DataTable1);
            // Each stored kadi passes through Zalsatia.Decrypt before binding, so the grid shows
            // and later compares the decrypted form. button_kaydetcik_Click relies on this when it
            // compares the typed kadi with the grid's kadi cell.
            for (int i = 0; i < DataTable1.Rows.Count; i++)
            {
                DataTable1.Rows[i]["kadi"] = Zalsatia.Decrypt(DataTable1.Rows[i]["kadi"].ToString());
            }
            // Replacing DataSource rebuilds the grid columns from the DataTable, which is why
            // gr1haz must run afterwards to reapply captions, the hidden id and the widths.
            this.c1FlexGrid1.DataSource = DataTable1;
            gr1haz();
            // gr1haz leaves no row current, so the row-dependent buttons are disabled here;
            // c1FlexGrid1_SelChange turns them on again once the user picks a row.
            button_secduzenle.Enabled = false;
            button_secsil.Enabled = false;
            button_secyetki.Enabled = false;
            SqlDataAdapter1.Dispose();
            SqlConnection1.Close();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Writes the captions from the language table into header row 0 after binding, sets the
        /// header font and alignment, hides id and sets a default width of 170 for kullanici.
        /// gridsutunolcuoku is called with c_c_ayarkul, the key that c1FlexGrid1_AfterResizeColumn
        /// passes to gridsutunolcuyaz, after the default width is set. Row -1 leaves no data row
        /// current.
        /// </summary>
        void gr1haz()
        {
            c1FlexGrid1[0, "kullanici"] = Zalsatia.dil.Get("FormAyarKul_Grid", "gr1_kullanici");
            c1FlexGrid1[0, "kadi"] = Zalsatia.dil.Get("FormAyarKul_Grid", "gr1_kadi");
            c1FlexGrid1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrid1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGrid1.Cols["id"].Visible = false;
            c1FlexGrid1.Cols["kullanici"].Width = 170;
            Zalsatia.gridsutunolcuoku(this.c1FlexGrid1, "c_c_ayarkul");
            c1FlexGrid1.Row = -1;
        }
        /// <summary>
        /// Rebuilds the permission grid for the user selected in c1FlexGrid1. It first adds a fixed
        /// list of rows, each with a caption, an izin box set to true and a hidden integer code in
        /// yetki. It then reads that user's yetkiler rows and unchecks each matching code;
        /// button_yetki_kaydetcik_Click writes back by the same rule. Row order is for display only
        /// and is not numeric, so anything that matches rows must use the yetki value, not the row
        /// index.
        /// </summary>
        void gr2haz()
        {
            // Setting three columns and naming them by index replaces any column setup from an
            // earlier call, so each call starts from islem (caption), izin (flag) and yetki
            // (code).
            c1FlexGrid2.Cols.Count = 3;
            this.c1FlexGrid2.Cols[0].Name = "islem";
            this.c1FlexGrid2.Cols[1].Name = "izin";
            this.c1FlexGrid2.Cols[2].Name = "yetki";
            c1FlexGrid2[0, "islem"] = Zalsatia.dil.Get("FormAyarKul_Grid", "gr2_islem");
            c1FlexGrid2[0, "izin"] = Zalsatia.dil.Get("FormAyarKul_Grid", "gr2_izin");
            c1FlexGrid2.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrid2.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // yetki is hidden, and islem and yetki are read-only, so the only cell a user can
            // change is izin.
            c1FlexGrid2.Cols["yetki"].Visible = false;
            c1FlexGrid2.Cols["islem"].AllowEditing = false;
            c1FlexGrid2.Cols["yetki"].AllowEditing = false;
            // The Boolean data type makes the izin cells show and edit as check boxes, and makes
            // the later Convert.ToBoolean reads return the check state.
            c1FlexGrid2.Cols["izin"].DataType = typeof(Boolean);
            c1FlexGrid2.Cols["islem"].Width = 240;
            c1FlexGrid2.Cols["izin"].Width = 50;
            // Widths saved under c_c_ayarkul_yetki are applied before any rows exist;
            // c1FlexGrid2_AfterResizeColumn writes under the same key.
            Zalsatia.gridsutunolcuoku(this.c1FlexGrid2, "c_c_ayarkul_yetki");
            // Cutting the grid back to its header row drops the rows from any earlier call, so
            // opening a second user's permissions never doubles the list.
            c1FlexGrid2.Rows.Count = 1;
            // Every block below follows one pattern: Rows.Add appends a row, and Rows.Count - 1 is
            // then that new row's index, where the caption, the default izin true and the code are
            // written. A new entry needs a code used by no other row, because the lookup further
            // down unchecks only the first row with a given code.
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "uruntanımla");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 1;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "urunduzenle");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 2;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "urunislemleri");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 3;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "uretimtanımla");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 4;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "uretimduzenle");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 5;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "uretimislemleri");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 6;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "depotanımla");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 7;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "depoislemleri");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 8;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "caritanımla");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 9;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "cariduzenle");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 10;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "carilistesi");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 11;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "alisyap");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 12;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "satisyap");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 13;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "perakendesatisyap");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 14;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "siparishazirla");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 15;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "teklifhazirla");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 16;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "siparisteklifislemleri");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 17;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "ebelgegiden");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            // Codes 59 and 60 sit here between 17 and 18, so list position and code value are
            // independent.
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 59;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "ebelgegelen");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 60;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "kasatanımla");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 18;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "kasaduzenle");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 19;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "kasaislemleri");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 20;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "bankatanımla");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 21;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "bankaduzenle");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 22;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "bankaislemleri");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 23;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "kkartitanımla");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 24;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "kkartiduzenle");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 25;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "kkartiislemleri");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 26;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "cekal");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 27;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "cekver");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 28;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "cekislemleri");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 29;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "senetal");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 30;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "senetver");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 31;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "senetislemleri");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 32;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "personeltan");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 33;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "personelduz");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 34;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "personelisl");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 35;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "raporhar");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            // The report entries mix codes (47, then 82, then 48 and 83), so display order and
            // numeric order differ here too.
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 47;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "raporalimsatim");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 82;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "raporurunhar");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 48;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "raporurunsevhar");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 83;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "raporkarzar");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 49;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "raporbakiye");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 50;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "raporbabs");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 63;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "raporalver");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 64;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "raporkdv");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 51;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "raporsonisl");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 52;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "rapordepo");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 53;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "rapordeposev");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 62;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "raporstokerkenuyari");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 58;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "raporstoktandeg");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 65;
            c1FlexGrid2.Rows.Add();
            // Codes 41 and 42 sit under kullaniciayarlar and sirketayarlar. Code 42 is one of the
            // two codes button_kaydet_Click inserts for every new user, so a new user sees this
            // row unchecked.
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "kullaniciayarlar");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 41;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "sirketayarlar");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 42;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "dovizayarlar");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 36;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "genelayarlar");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 37;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "belgeyazayar");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 38;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "makbuzyazayar");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 39;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "barkodyazayar");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 54;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "listeyazayar");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 40;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "barkodyazdir");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 55;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "hatirlatici");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 56;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "verial");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 81;
            c1FlexGrid2.Rows.Add();
            // Code 86, under logkayit, is the other code inserted for every new user, so a new
            // user sees this row unchecked as well.
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "logkayit");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 86;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "islemsil");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 43;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "islemdüz");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 44;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "alisfiyatgor");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 66;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "satışfiyatdeğiştir");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 45;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "iskontoyap");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 46;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "anaekran");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 57;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "perakendetarihdegis");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 61;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "alicibakiyegor");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 73;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "saticibakiyegor");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 74;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "alicikartgir");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 75;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "saticikartgir");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 76;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "paragir");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 77;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "paracik");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 78;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "devirgirdi");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 79;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "devircikti");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 80;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "ebgonderonay");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 85;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "okcrapor");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 84;
            c1FlexGrid2.Rows.Add();
            // The last block. After it the grid holds the header plus one row per permission, and
            // that count bounds the loops below and in the save and select-all handlers.
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "mobilurunlis");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 72;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "mobilcarilis");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 67;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "mobilsatisyap");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 68;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "mobilteklifkaydet");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 69;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "mobilparaal");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 70;
            c1FlexGrid2.Rows.Add();
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "islem"] = Zalsatia.dil.Get("Yetki", "mobilparaver");
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "izin"] = true;
            c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "yetki"] = 71;

            // The stored codes are read for the user in c1FlexGrid1's current row, so a data row
            // must be current. button_secyetki is enabled only after c1FlexGrid1_SelChange has
            // seen a row index above 0.
            SqlConnection SqlConnection1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            SqlConnection1.Open();
            DataTable DataTable1 = new DataTable();
            SqlDataAdapter SqlDataAdapter1 = new SqlDataAdapter("select yetki from yetkiler where kid=@kid", SqlConnection1);
            SqlDataAdapter1.SelectCommand.Parameters.AddWithValue("@kid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            SqlDataAdapter1.Fill(DataTable1);

            // For each stored code, the inner loop starts at row 1 to skip the header, unchecks
            // the first grid row with the same code and stops. Both sides go through
            // Convert.ToInt32, so the match is numeric, and a stored code with no row in the list
            // changes nothing. Example: a user with yetkiler rows 42 and 86 ends with only the
            // sirketayarlar and logkayit rows unchecked.
            for (int i = 0; i < DataTable1.Rows.Count; i++)
            {
                for (int b = 1; b < c1FlexGrid2.Rows.Count; b++)
                {
                    if (Convert.ToInt32(DataTable1.Rows[i]["yetki"]) == Convert.ToInt32(c1FlexGrid2[b, "yetki"]))
                    {
                        c1FlexGrid2[b, "izin"] = false;
                        break;
                    }
                }
            }
            // Only the table, adapter and connection are released; the grid keeps the values
            // already written into it.
            DataTable1.Dispose();
            SqlDataAdapter1.Dispose();
            SqlConnection1.Close();
            // Row -1 leaves no row current after the rebuild.
            c1FlexGrid2.Row = -1;
        }
        /// <summary>
        /// Rebuilds the company grid with one row per kod from klasorler, in kod order, each
        /// starting with izin true. Every sirket stored in yetkiler2 for the selected user then
        /// unchecks the first row with the same text. It is called when the permissions panel
        /// opens, and again from FormAyarKul_Activated when Guncelle.sirket has changed.
        /// </summary>
        void gr3haz()
        {
            c1FlexGrid3.Cols.Count = 2;
            this.c1FlexGrid3.Cols[0].Name = "sirket";
            this.c1FlexGrid3.Cols[1].Name = "izin";
            c1FlexGrid3[0, "sirket"] = Zalsatia.dil.Get("FormAyarKul_Grid", "gr3_sirket");
            c1FlexGrid3[0, "izin"] = Zalsatia.dil.Get("FormAyarKul_Grid", "gr3_izin");
            c1FlexGrid3.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrid3.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // sirket is read-only, so the Boolean izin box is the only editable cell.
            c1FlexGrid3.Cols["sirket"].AllowEditing = false;
            c1FlexGrid3.Cols["izin"].DataType = typeof(Boolean);
            c1FlexGrid3.Cols["sirket"].Width = 240;
            c1FlexGrid3.Cols["izin"].Width = 50;
            Zalsatia.gridsutunolcuoku(this.c1FlexGrid3, "c_c_ayarkul_yetki2");
            // Back to the header row only, so each call lists klasorler afresh; a rebuild discards
            // any unsaved check changes in this grid.
            c1FlexGrid3.Rows.Count = 1;
            SqlConnection SqlConnection1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            SqlConnection1.Open();
            DataTable DataTable1 = new DataTable();
            // klasorler supplies the rows, so a kod added there appears only after gr3haz runs
            // again.
            SqlDataAdapter SqlDataAdapter1 = new SqlDataAdapter("select kod from klasorler order by kod", SqlConnection1);
            SqlDataAdapter1.Fill(DataTable1);

            // Each kod becomes one row with izin true; that kod text is also what
            // button_yetki_kaydetcik_Click writes into yetkiler2.
            for (int i = 0; i < DataTable1.Rows.Count; i++)
            {
                c1FlexGrid3.Rows.Add();
                c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "sirket"] = DataTable1.Rows[i]["kod"].ToString();
                c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "izin"] = true;
            }

            DataTable DataTable2 = new DataTable();
            // The second query reuses the open connection; kid is again the id of c1FlexGrid1's
            // current row.
            SqlDataAdapter SqlDataAdapter2 = new SqlDataAdapter("select sirket from yetkiler2 where kid=@kid", SqlConnection1);
            SqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@kid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            SqlDataAdapter2.Fill(DataTable2);

            // Matching uses C# string equality on the ToString forms, which is exact and
            // case-sensitive, so a yetkiler2 value that differs in case or spacing from every kod
            // leaves all rows checked. Only the first equal row is unchecked because of the break.
            // Example: kod values A, B, C with yetkiler2 holding B give izin true, false, true.
            for (int i = 0; i < DataTable2.Rows.Count; i++)
            {
                for (int b = 1; b < c1FlexGrid3.Rows.Count; b++)
                {
                    if (DataTable2.Rows[i]["sirket"].ToString() == c1FlexGrid3[b, "sirket"].ToString())
                    {
                        c1FlexGrid3[b, "izin"] = false;
                        break;
                    }
                }
            }
            DataTable1.Dispose();
            DataTable2.Dispose();
            SqlDataAdapter1.Dispose();
            SqlDataAdapter2.Dispose();
            SqlConnection1.Close();
            c1FlexGrid3.Row = -1;
        }
        /// <summary>
        /// Sets the caption from the language table, hides all three panels and lays them out, then
        /// starts timer1 so the panel is chosen after loading. It then applies the FormAyarKul_Obje
        /// texts through Zalsatia.dil.loadFormObjects and loads the list. sorgu runs for every
        /// session, although a non-Admin session never sees groupBox1.
        /// </summary>
        private void FormAyarKul_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "kullaniciayarlar");
            groupBox1.Visible = false;
            groupBox2.Visible = false;
            groupBox3.Visible = false;
            konumlandir();
            timer1.Enabled = true;
            Zalsatia.dil.loadFormObjects(this, "FormAyarKul_Obje");
            sorgu();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Chooses the first panel once, 300 ms after Load. An Admin session only gets the list.
        /// Any other session gets its own kullanicilar row, found by Zalsatia.kullaniciid, loaded
        /// into groupBox2 in edit mode, so a non-Admin user can only change their own kullanici,
        /// kadi and sifre.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (Zalsatia.kullanici == "Admin")
            {
                groupBox1.Visible = true;
            }
            // Exclusive with the check above; both compare with the exact text Admin, including
            // case.
            if (Zalsatia.kullanici != "Admin")
            {
                SqlConnection SqlConnection1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                SqlConnection1.Open();
                DataTable DataTable1 = new DataTable();
                SqlDataAdapter SqlDataAdapter1;
                SqlDataAdapter1 = new SqlDataAdapter("select kullanici,kadi,sifre from kullanicilar where id = @id", SqlConnection1);
                SqlDataAdapter1.SelectCommand.Parameters.AddWithValue("@id", Zalsatia.kullaniciid);
                SqlDataAdapter1.Fill(DataTable1);
                // kadi and sifre are written only through Zalsatia.Encrypt by this form's inserts
                // and updates, and are shown here after Zalsatia.Decrypt.
                textBox_kullanici.Text = DataTable1.Rows[0]["kullanici"].ToString();
                textBox_kadi.Text = Zalsatia.Decrypt(DataTable1.Rows[0]["kadi"].ToString());
                textBox_sifre.Text = Zalsatia.Decrypt(DataTable1.Rows[0]["sifre"].ToString());
                DataTable1.Dispose();
                SqlDataAdapter1.Dispose();
                SqlConnection1.Close();
                // Same field state as the edit path in button_secduzenle_Click: masking on, the
                // update button shown and the name box enabled and focused.
                checkBox1.Checked = false;
                textBox_sifre.PasswordChar = '*';
                groupBox2.Visible = true;
                button_kaydet.Visible = false;
                button_kaydetcik.Visible = true;
                textBox_kullanici.Enabled = true;
                textBox_kullanici.Focus();
                // Placing SelectionStart at the text length puts the caret after the last
                // character, instead of leaving the whole name selected.
                textBox_kullanici.SelectionStart = textBox_kullanici.Text.Length;
            }
            // Disabling the timer here makes the tick a one-time event; otherwise the database
            // read and panel setup would repeat every 300 ms.
            timer1.Enabled = false;
        }
        /// <summary>
        /// Lays the panels out again on every size change, including maximising, since the form
        /// opens maximised.
        /// </summary>
        private void FormAyarKul_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }
        /// <summary>
        /// Sets FormOnOff.FormAyarKul back to false when the form closes.
        /// </summary>
        private void FormAyarKul_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormAyarKul = false;
        }
        /// <summary>
        /// Stores the new widths under c_c_ayarkul, the key gr1haz reads, so they are applied the
        /// next time the list is built.
        /// </summary>
        private void c1FlexGrid1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(this.c1FlexGrid1, "c_c_ayarkul");
        }
        /// <summary>
        /// Switches to the edit panel in add mode. button_kaydet is shown and button_kaydetcik
        /// hidden, so a save goes to button_kaydet_Click and inserts a row; the fields are cleared
        /// and the password is masked.
        /// </summary>
        private void button_yeniekle_Click(object sender, EventArgs e)
        {
            checkBox1.Checked = false;
            textBox_sifre.PasswordChar = '*';
            groupBox1.Visible = false;
            groupBox2.Visible = true;
            button_kaydet.Visible = true;
            button_kaydetcik.Visible = false;
            textBox_kullanici.Text = "";
            textBox_kadi.Text = "";
            textBox_sifre.Text = "";
            textBox_kullanici.Enabled = true;
            textBox_kullanici.Focus();
        }
        /// <summary>
        /// Adds a new user. The fields are checked in the order kullanici, kadi, sifre, and the
        /// first empty one gets a warning and focus, so each click shows at most one message. The
        /// name must not already exist in kullanicilar, and the decrypted kadi must not match any
        /// stored one; only after both checks does the transaction run.
        /// </summary>
        private void button_kaydet_Click(object sender, EventArgs e)
        {
            if (textBox_kullanici.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarKul", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_kullanici.Focus();
            }
            else if (textBox_kadi.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarKul", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_kadi.Focus();
            }
            else if (textBox_sifre.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarKul", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_sifre.Focus();
            }
            else
            {
                SqlConnection SqlConnection1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                SqlConnection1.Open();
                Cursor.Current = Cursors.WaitCursor;
                DataTable DataTable1 = new DataTable();
                // The name check runs in SQL with an equality parameter, so whether a difference
                // in case counts as a duplicate follows the database column's collation.
                SqlDataAdapter SqlDataAdapter1 = new SqlDataAdapter("select kullanici from kullanicilar where kullanici = @kullanici", SqlConnection1);
                SqlDataAdapter1.SelectCommand.Parameters.AddWithValue("@kullanici", textBox_kullanici.Text);
                SqlDataAdapter1.Fill(DataTable1);

                // A match cancels the save; the table, adapter and connection are released before
                // the warning is shown.
                if (DataTable1.Rows.Count > 0)
                {
                    DataTable1.Dispose();
                    SqlDataAdapter1.Dispose();
                    SqlConnection1.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormAyarKul", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_kullanici.Focus();
                }
                else
                {
                    DataTable1 = new DataTable();
                    // Stored kadi values come from Zalsatia.Encrypt, so this check reads every row
                    // and compares Zalsatia.Decrypt of each with the typed text in C#. The ==
                    // comparison is exact, so an existing ali does not block Ali, and the loop
                    // stops at the first match.
                    SqlDataAdapter1 = new SqlDataAdapter("select kadi from kullanicilar", SqlConnection1);
                    SqlDataAdapter1.Fill(DataTable1);
                    // ayniisim becomes true only on an exact decrypted match.
                    bool ayniisim = false;
                    for (int i = 0; i < DataTable1.Rows.Count; i++)
                    {
                        if (Zalsatia.Decrypt(DataTable1.Rows[i]["kadi"].ToString()) == textBox_kadi.Text)
                        {
                            ayniisim = true;
                            break;
                        }
                    }

                    if (ayniisim)
                    {
                        DataTable1.Dispose();
                        SqlDataAdapter1.Dispose();
                        SqlConnection1.Close();
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("FormAyarKul", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_kadi.Focus();
                    }
                    else
                    {
                        // The first table and adapter are released before the transaction, while
                        // the connection stays open for the transaction and the copy below.
                        DataTable1.Dispose();
                        SqlDataAdapter1.Dispose();
                        DataTable DataTable2 = new DataTable();
                        // Reads the gridler rows whose kuladi is Admin before the transaction
                        // starts; they are copied below under the new user's name, so the new user
                        // starts with a copy of every Admin gridler row.
                        SqlDataAdapter SqlDataAdapter2 = new SqlDataAdapter("select tur,sutun,kuladi,deger from gridler where kuladi='Admin'", SqlConnection1);
                        SqlDataAdapter2.Fill(DataTable2);
                        // From here every write runs under sqlTran. If any statement fails, the
                        // catch block disposes the transaction without Commit, and disposing an
                        // uncommitted SqlTransaction rolls it back, so the user row, its yetkiler
                        // rows and the gridler copies are added together or not at all.
                        SqlTransaction sqlTran = SqlConnection1.BeginTransaction();
                        SqlCommand Command1 = new SqlCommand();
                        SqlCommand Command2 = new SqlCommand();
                        SqlCommand Command3 = new SqlCommand();
                        SqlCommand Command4 = new SqlCommand();
                        SqlCommand Command5 = new SqlCommand();
                        // Command4's parameters are declared once as VarChar, and only their
                        // values change for each copied row.
                        Command4.Parameters.Add("@tur", SqlDbType.VarChar);
                        Command4.Parameters.Add("@sutun", SqlDbType.VarChar);
                        Command4.Parameters.Add("@kuladi", SqlDbType.VarChar);
                        Command4.Parameters.Add("@deger", SqlDbType.VarChar);
                        try
                        {
                            Command1.Connection = SqlConnection1;
                            Command1.CommandText = "insert into kullanicilar (kullanici,kadi,sifre) values (@kullanici,@kadi,@sifre)";
                            Command1.Parameters.AddWithValue("@kullanici", textBox_kullanici.Text);
                            Command1.Parameters.AddWithValue("@kadi", Zalsatia.Encrypt(textBox_kadi.Text));
                            Command1.Parameters.AddWithValue("@sifre", Zalsatia.Encrypt(textBox_sifre.Text));
                            Command1.Transaction = sqlTran;
                            Command1.ExecuteNonQuery();
                            Command2.Connection = SqlConnection1;
                            // SELECT @@IDENTITY on the same connection and transaction returns the
                            // identity generated by the insert just run, and that value becomes
                            // kid for the yetkiler rows.
                            Command2.CommandText = "SELECT @@IDENTITY";
                            Command2.Transaction = sqlTran;
                            // @@IDENTITY comes back as a boxed decimal, which Convert.ToInt32
                            // turns into an int.
                            int id = Convert.ToInt32(Command2.ExecuteScalar());
                            Command3.Connection = SqlConnection1;
                            // Every new user gets two yetkiler rows, codes 42 and 86, so gr2haz
                            // will show those two unchecked and every other permission checked for
                            // that user.
                            Command3.CommandText = "insert into yetkiler (kid,yetki) values (@kid,@yetki)";
                            Command3.Parameters.AddWithValue("@kid", id);
                            Command3.Parameters.AddWithValue("@yetki", 42);
                            Command3.Transaction = sqlTran;
                            Command3.ExecuteNonQuery();
                            Command5.Connection = SqlConnection1;
                            Command5.CommandText = "insert into yetkiler (kid,yetki) values (@kid,@yetki)";
                            Command5.Parameters.AddWithValue("@kid", id);
                            Command5.Parameters.AddWithValue("@yetki", 86);
                            Command5.Transaction = sqlTran;
                            Command5.ExecuteNonQuery();
                            // One insert per Admin gridler row, with kuladi replaced by the new
                            // name and tur, sutun and deger copied as strings; with no Admin rows
                            // the loop does nothing.
                            for (int i = 0; i < DataTable2.Rows.Count; i++)
                            {
                                Command4.Connection = SqlConnection1;
                                Command4.CommandText = "insert into gridler (tur,sutun,kuladi,deger) values (@tur,@sutun,@kuladi,@deger)";
                                Command4.Parameters["@tur"].Value = DataTable2.Rows[i]["tur"].ToString();
                                Command4.Parameters["@sutun"].Value = DataTable2.Rows[i]["sutun"].ToString();
                                Command4.Parameters["@kuladi"].Value = textBox_kullanici.Text;
                                Command4.Parameters["@deger"].Value = DataTable2.Rows[i]["deger"].ToString();
                                Command4.Transaction = sqlTran;
                                Command4.ExecuteNonQuery();
                            }
                            // Commit runs only after every insert above has succeeded.
                            sqlTran.Commit();
                            DataTable2.Dispose();
                            SqlDataAdapter2.Dispose();
                            Command1.Dispose();
                            Command2.Dispose();
                            Command3.Dispose();
                            Command4.Dispose();
                            Command5.Dispose();
                            sqlTran.Dispose();
                            SqlConnection1.Close();
                        }
                        catch (Exception t)
                        {
                            // On any failure, every object is disposed without Commit, which rolls
                            // the work back. The exception text is shown after two standard
                            // messages, and return keeps the entered values in the fields so the
                            // user can try again.
                            DataTable2.Dispose();
                            SqlDataAdapter2.Dispose();
                            Command1.Dispose();
                            Command2.Dispose();
                            Command3.Dispose();
                            Command4.Dispose();
                            Command5.Dispose();
                            sqlTran.Dispose();
                            SqlConnection1.Close();
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + t.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("FormAyarKul", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // After success the panel stays in add mode with cleared fields, ready for
                        // the next user.
                        textBox_kullanici.Text = "";
                        textBox_kadi.Text = "";
                        textBox_sifre.Text = "";
                        textBox_kullanici.Focus();
                        // This method does not call sorgu itself; the flag makes the next return
                        // to the list reload it, so the new user appears there.
                        cikarkensorguyap = true;
                    }
                }
            }
        }

        /// <summary>
        /// The three text boxes all pass their key events, with the sender and this form, to
        /// Zalsatia.sonrakiKontrolKeyDown.
        /// </summary>
        private void textBox_sifre_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        /// <summary>
        /// Opens the edit panel for the selected user. It reads kullanici, kadi and sifre by the
        /// hidden id, decrypts kadi and sifre into the fields, and shows button_kaydetcik, so the
        /// save goes to button_kaydetcik_Click as an update.
        /// </summary>
        private void button_secduzenle_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection SqlConnection1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            SqlConnection1.Open();
            DataTable DataTable1 = new DataTable();
            SqlDataAdapter SqlDataAdapter1;
            SqlDataAdapter1 = new SqlDataAdapter("select kullanici,kadi,sifre from kullanicilar where id = @id", SqlConnection1);
            // The id comes from the grid's current row; this button is enabled only while
            // c1FlexGrid1_SelChange has seen a data row.
            SqlDataAdapter1.SelectCommand.Parameters.AddWithValue("@id", this.c1FlexGrid1[this.c1FlexGrid1.Row, "id"].ToString());
            SqlDataAdapter1.Fill(DataTable1);
            textBox_kullanici.Text = DataTable1.Rows[0]["kullanici"].ToString();
            textBox_kadi.Text = Zalsatia.Decrypt(DataTable1.Rows[0]["kadi"].ToString());
            textBox_sifre.Text = Zalsatia.Decrypt(DataTable1.Rows[0]["sifre"].ToString());
            DataTable1.Dispose();
            SqlDataAdapter1.Dispose();
            SqlConnection1.Close();
            checkBox1.Checked = false;
            textBox_sifre.PasswordChar = '*';
            groupBox1.Visible = false;
            groupBox2.Visible = true;
            button_kaydet.Visible = false;
            button_kaydetcik.Visible = true;
            // For the Admin row the name box is disabled and focus goes to kadi, so the Admin name
            // cannot be changed here. Checks such as those in timer1_Tick and button_secsil_Click
            // compare against that exact name.
            if (c1FlexGrid1[c1FlexGrid1.Row, "kullanici"].ToString() == "Admin")
            {
                this.textBox_kullanici.Enabled = false;
                this.textBox_kadi.Focus();
                this.textBox_kadi.SelectionStart = textBox_kadi.Text.Length;
            }
            else
            {
                this.textBox_kullanici.Enabled = true;
                this.textBox_kullanici.Focus();
                this.textBox_kullanici.SelectionStart = textBox_kullanici.Text.Length;
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Enables the edit, permissions and delete buttons only when the grid itself has focus and
        /// a data row is current. Because of the ActiveControl check, selection changes made by
        /// code while focus is elsewhere, such as sorgu's reload, leave the buttons unchanged. Row
        /// 0 is the header and -1 means no row, so both disable the buttons, and so does any
        /// exception.
        /// </summary>
        private void c1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGrid1") return;
            try
            {
                if (this.c1FlexGrid1.Row > 0)
                {
                    button_secduzenle.Enabled = true;
                    button_secyetki.Enabled = true;
                    button_secsil.Enabled = true;
                }
                else
                {
                    button_secduzenle.Enabled = false;
                    button_secyetki.Enabled = false;
                    button_secsil.Enabled = false;
                }
            }
            catch
            {
                button_secduzenle.Enabled = false;
                button_secyetki.Enabled = false;
                button_secsil.Enabled = false;
            }
        }
        /// <summary>
        /// Unchecked masks the text with '*'; checked sets PasswordChar to the null character,
        /// which turns masking off and shows the text.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox1.Checked)
            {
                this.textBox_sifre.PasswordChar = '*';
            }
            else
            {
                this.textBox_sifre.PasswordChar = '\x0000';
            }
        }

        /// <summary>
        /// Same shared key handler as textBox_sifre_KeyDown.
        /// </summary>
        private void textBox_kullanici_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Same shared key handler as textBox_sifre_KeyDown.
        /// </summary>
        private void textBox_kadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Deletes the selected user after a Yes/No prompt; the Admin row is refused with a
        /// warning. The user row and its yetkiler and yetkiler2 rows are removed by id, and its
        /// gridler and gridler2 rows by kullanici name, all in one transaction, so a failure leaves
        /// all five tables unchanged.
        /// </summary>
        private void button_secsil_Click(object sender, EventArgs e)
        {
            if (c1FlexGrid1[c1FlexGrid1.Row, "kullanici"].ToString() == "Admin")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarKul", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Button2 makes No the default, so pressing Enter cancels the delete.
                DialogResult a = MessageBox.Show(Zalsatia.dil.Get("FormAyarKul", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (a == DialogResult.No)
                    return;
                SqlConnection SqlConnection1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                SqlConnection1.Open();
                // The transaction is opened first, and each command is bound to it just before it
                // runs. A command executed on a connection that has a pending local transaction
                // must have its Transaction set, or ADO.NET throws.
                SqlTransaction sqlTran = SqlConnection1.BeginTransaction();
                SqlCommand Command1 = new SqlCommand();
                SqlCommand Command2 = new SqlCommand();
                SqlCommand Command3 = new SqlCommand();
                SqlCommand Command4 = new SqlCommand();
                SqlCommand Command5 = new SqlCommand();
                try
                {
                    Command1.Connection = SqlConnection1;
                    Command1.CommandText = "delete from kullanicilar where id = @id";
                    Command1.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                    Command2.Connection = SqlConnection1;
                    Command2.CommandText = "delete from yetkiler where kid = @kid";
                    Command2.Parameters.AddWithValue("@kid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                    Command3.Connection = SqlConnection1;
                    Command3.CommandText = "delete from yetkiler2 where kid = @kid";
                    Command3.Parameters.AddWithValue("@kid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                    Command4.Connection = SqlConnection1;
                    Command4.CommandText = "delete from gridler where kuladi = @kuladi";
                    // gridler and gridler2 are keyed by name rather than id, so these two deletes
                    // read the kullanici cell of the same row.
                    Command4.Parameters.AddWithValue("@kuladi", c1FlexGrid1[c1FlexGrid1.Row, "kullanici"].ToString());
                    Command5.Connection = SqlConnection1;
                    Command5.CommandText = "delete from gridler2 where kuladi = @kuladi";
                    Command5.Parameters.AddWithValue("@kuladi", c1FlexGrid1[c1FlexGrid1.Row, "kullanici"].ToString());
                    Command1.Transaction = sqlTran;
                    Command1.ExecuteNonQuery();
                    Command2.Transaction = sqlTran;
                    Command2.ExecuteNonQuery();
                    Command3.Transaction = sqlTran;
                    Command3.ExecuteNonQuery();
                    Command4.Transaction = sqlTran;
                    Command4.ExecuteNonQuery();
                    Command5.Transaction = sqlTran;
                    Command5.ExecuteNonQuery();
                    sqlTran.Commit();
                    Command1.Dispose();
                    Command2.Dispose();
                    Command3.Dispose();
                    Command4.Dispose();
                    Command5.Dispose();
                    sqlTran.Dispose();
                    SqlConnection1.Close();
                }
                catch (Exception a2)
                {
                    // On failure the transaction is disposed without Commit, so none of the five
                    // deletes takes effect, and the error text is shown.
                    Command1.Dispose();
                    Command2.Dispose();
                    Command3.Dispose();
                    Command4.Dispose();
                    Command5.Dispose();
                    sqlTran.Dispose();
                    SqlConnection1.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + a2.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // sorgu runs whether or not the delete succeeded; it reloads the list and disables
                // the row buttons, since the old row index no longer applies.
                sorgu();
            }
        }
        /// <summary>
        /// Saves an edit. After the same empty-field checks as button_kaydet_Click, exactly one of
        /// two branches runs, chosen by the logged-in Zalsatia.kullanici. An Admin session updates
        /// the row selected in c1FlexGrid1; any other session updates its own row by
        /// Zalsatia.kullaniciid. Both let a user keep their current name and kadi but reject values
        /// held by someone else, then update kullanicilar and rename the kuladi entries in gridler
        /// and gridler2 in one transaction.
        /// </summary>
        private void button_kaydetcik_Click(object sender, EventArgs e)
        {
            if (textBox_kullanici.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarKul", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_kullanici.Focus();
            }
            else if (textBox_kadi.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarKul", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_kadi.Focus();
            }
            else if (textBox_sifre.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarKul", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_sifre.Focus();
            }
            else
            {
                // The branch is chosen by the logged-in session, not by the row being edited.
                if (Zalsatia.kullanici == "Admin")
                {
                    SqlConnection SqlConnection1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    SqlConnection1.Open();
                    Cursor.Current = Cursors.WaitCursor;
                    DataTable DataTable1 = new DataTable();
                    SqlDataAdapter SqlDataAdapter1 = new SqlDataAdapter("select kullanici from kullanicilar where kullanici = @kullanici", SqlConnection1);
                    SqlDataAdapter1.SelectCommand.Parameters.AddWithValue("@kullanici", textBox_kullanici.Text);
                    SqlDataAdapter1.Fill(DataTable1);

                    // A name match is ignored when it is the selected user's own current name,
                    // compared lower-cased with the current culture. Example: renaming Ali to ali
                    // passes because both lower to ali, while renaming Ali to Veli fails if a Veli
                    // row exists.
                    if (DataTable1.Rows.Count > 0 && textBox_kullanici.Text.ToLower() != this.c1FlexGrid1[this.c1FlexGrid1.Row, "kullanici"].ToString().ToLower())
                    {
                        DataTable1.Dispose();
                        SqlDataAdapter1.Dispose();
                        SqlConnection1.Close();
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("FormAyarKul", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_kullanici.Focus();
                        return;
                    }
                    DataTable1 = new DataTable();
                    SqlDataAdapter1 = new SqlDataAdapter("select kadi from kullanicilar", SqlConnection1);
                    // kadi is checked the same way as when adding: every stored value is decrypted
                    // and compared.
                    SqlDataAdapter1.Fill(DataTable1);
                    bool ayniisim = false;
                    for (int i = 0; i < DataTable1.Rows.Count; i++)
                    {
                        if (Zalsatia.Decrypt(DataTable1.Rows[i]["kadi"].ToString()) == textBox_kadi.Text)
                        {
                            ayniisim = true;
                            break;
                        }
                    }

                    // A kadi match is ignored when the typed text equals the selected row's kadi
                    // cell, which sorgu filled with the decrypted value, so keeping the same kadi
                    // passes. This comparison is exact, not lower-cased.
                    if (ayniisim && textBox_kadi.Text != this.c1FlexGrid1[this.c1FlexGrid1.Row, "kadi"].ToString())
                    {
                        DataTable1.Dispose();
                        SqlDataAdapter1.Dispose();
                        SqlConnection1.Close();
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("FormAyarKul", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_kadi.Focus();
                        return;
                    }
                    DataTable1.Dispose();
                    SqlDataAdapter1.Dispose();
                    // Writes start only after both duplicate checks have passed, and all three
                    // updates share sqlTran.
                    SqlTransaction sqlTran = SqlConnection1.BeginTransaction();
                    SqlCommand Command1 = new SqlCommand();
                    SqlCommand Command2 = new SqlCommand();
                    SqlCommand Command3 = new SqlCommand();
                    try
                    {
                        Command1.Connection = SqlConnection1;
                        Command1.CommandText = "update kullanicilar set kullanici=@kullanici, kadi=@kadi, sifre=@sifre where id=@id";
                        Command1.Parameters.AddWithValue("@kullanici", textBox_kullanici.Text);
                        Command1.Parameters.AddWithValue("@kadi", Zalsatia.Encrypt(textBox_kadi.Text));
                        Command1.Parameters.AddWithValue("@sifre", Zalsatia.Encrypt(textBox_sifre.Text));
                        // The row updated is the one still current in c1FlexGrid1.
                        Command1.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                        Command1.Transaction = sqlTran;
                        Command1.ExecuteNonQuery();
                        Command2.Connection = SqlConnection1;
                        // gridler and gridler2 rows are renamed from the old name to the new one,
                        // with the old name read from the grid row that still shows the value from
                        // before the edit. This must happen before sorgu reloads the grid. If the
                        // name is unchanged, the update writes the same value back.
                        Command2.CommandText = "update gridler set kuladi=@kuladi where kuladi=@kuladieski";
                        Command2.Parameters.AddWithValue("@kuladi", textBox_kullanici.Text);
                        Command2.Parameters.AddWithValue("@kuladieski", c1FlexGrid1[c1FlexGrid1.Row, "kullanici"].ToString());
                        Command2.Transaction = sqlTran;
                        Command2.ExecuteNonQuery();
                        Command3.Connection = SqlConnection1;
                        Command3.CommandText = "update gridler2 set kuladi=@kuladi where kuladi=@kuladieski";
                        Command3.Parameters.AddWithValue("@kuladi", textBox_kullanici.Text);
                        Command3.Parameters.AddWithValue("@kuladieski", c1FlexGrid1[c1FlexGrid1.Row, "kullanici"].ToString());
                        Command3.Transaction = sqlTran;
                        Command3.ExecuteNonQuery();
                        sqlTran.Commit();
                        Command1.Dispose();
                        Command2.Dispose();
                        Command3.Dispose();
                        sqlTran.Dispose();
                        SqlConnection1.Close();
                    }
                    catch (Exception t)
                    {
                        Command1.Dispose();
                        Command2.Dispose();
                        Command3.Dispose();
                        sqlTran.Dispose();
                        SqlConnection1.Close();
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + t.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Cursor.Current = Cursors.Default;
                    textBox_kullanici.Text = "";
                    textBox_kadi.Text = "";
                    textBox_sifre.Text = "";
                    // Reloads after the commit so the list shows the new values;
                    // button_menudencik_Click then takes the Admin session back to the list panel.
                    sorgu();
                    button_menudencik_Click(sender, e);
                }
                // Not an else, but exclusive with the Admin branch, because nothing above changes
                // Zalsatia.kullanici.
                if (Zalsatia.kullanici != "Admin")
                {
                    SqlConnection SqlConnection1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    SqlConnection1.Open();
                    Cursor.Current = Cursors.WaitCursor;
                    DataTable DataTable1 = new DataTable();
                    SqlDataAdapter SqlDataAdapter1 = new SqlDataAdapter("select kullanici from kullanicilar where kullanici = @kullanici", SqlConnection1);
                    SqlDataAdapter1.SelectCommand.Parameters.AddWithValue("@kullanici", textBox_kullanici.Text);
                    SqlDataAdapter1.Fill(DataTable1);

                    // For a non-Admin session the exemption uses the session's own name: a match
                    // is ignored when it equals Zalsatia.kullanici, ignoring case.
                    if (DataTable1.Rows.Count > 0 && textBox_kullanici.Text.ToLower() != Zalsatia.kullanici.ToLower())
                    {
                        DataTable1.Dispose();
                        SqlDataAdapter1.Dispose();
                        SqlConnection1.Close();
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("FormAyarKul", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_kullanici.Focus();
                    }
                    else
                    {
                        DataTable1 = new DataTable();
                        SqlDataAdapter1 = new SqlDataAdapter("select kadi from kullanicilar", SqlConnection1);
                        SqlDataAdapter1.Fill(DataTable1);
                        bool ayniisim = false;
                        for (int i = 0; i < DataTable1.Rows.Count; i++)
                        {
                            if (Zalsatia.Decrypt(DataTable1.Rows[i]["kadi"].ToString()) == textBox_kadi.Text)
                            {
                                ayniisim = true;
                                break;
                            }
                        }

                        // A kadi match is ignored when the typed text equals Zalsatia.kullaniciadi
                        // exactly.
                        if (ayniisim && textBox_kadi.Text != Zalsatia.kullaniciadi)
                        {
                            DataTable1.Dispose();
                            SqlDataAdapter1.Dispose();
                            SqlConnection1.Close();
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show(Zalsatia.dil.Get("FormAyarKul", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            textBox_kadi.Focus();
                        }
                        else
                        {
                            DataTable1.Dispose();
                            SqlDataAdapter1.Dispose();
                            SqlTransaction sqlTran = SqlConnection1.BeginTransaction();
                            SqlCommand Command1 = new SqlCommand();
                            SqlCommand Command2 = new SqlCommand();
                            SqlCommand Command3 = new SqlCommand();
                            try
                            {
                                Command1.Connection = SqlConnection1;
                                Command1.CommandText = "update kullanicilar set kullanici=@kullanici, kadi=@kadi, sifre=@sifre where id=@id";
                                Command1.Parameters.AddWithValue("@kullanici", textBox_kullanici.Text);
                                Command1.Parameters.AddWithValue("@kadi", Zalsatia.Encrypt(textBox_kadi.Text));
                                Command1.Parameters.AddWithValue("@sifre", Zalsatia.Encrypt(textBox_sifre.Text));
                                // The row updated is the session's own, found by
                                // Zalsatia.kullaniciid, whatever is selected in c1FlexGrid1.
                                Command1.Parameters.AddWithValue("@id", Zalsatia.kullaniciid);
                                Command1.Transaction = sqlTran;
                                Command1.ExecuteNonQuery();
                                Command2.Connection = SqlConnection1;
                                Command2.CommandText = "update gridler set kuladi=@kuladi where kuladi=@kuladieski";
                                Command2.Parameters.AddWithValue("@kuladi", textBox_kullanici.Text);
                                // The old name for the gridler and gridler2 renames is the
                                // session's Zalsatia.kullanici.
                                Command2.Parameters.AddWithValue("@kuladieski", Zalsatia.kullanici);
                                Command2.Transaction = sqlTran;
                                Command2.ExecuteNonQuery();
                                Command3.Connection = SqlConnection1;
                                Command3.CommandText = "update gridler2 set kuladi=@kuladi where kuladi=@kuladieski";
                                Command3.Parameters.AddWithValue("@kuladi", textBox_kullanici.Text);
                                Command3.Parameters.AddWithValue("@kuladieski", Zalsatia.kullanici);
                                Command3.Transaction = sqlTran;
                                Command3.ExecuteNonQuery();
                                sqlTran.Commit();
                                Command1.Dispose();
                                Command2.Dispose();
                                Command3.Dispose();
                                sqlTran.Dispose();
                                SqlConnection1.Close();
                            }
                            catch (Exception t)
                            {
                                Command1.Dispose();
                                Command2.Dispose();
                                Command3.Dispose();
                                sqlTran.Dispose();
                                SqlConnection1.Close();
                                Cursor.Current = Cursors.Default;
                                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + t.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            Cursor.Current = Cursors.Default;
                            // For a non-Admin session, button_menudencik_Click closes the form
                            // after a successful save.
                            button_menudencik_Click(sender, e);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Leaves the edit panel. An Admin session returns to the list, reloading it first if
        /// cikarkensorguyap is set; any other session closes the form, since it never sees the
        /// list.
        /// </summary>
        private void button_menudencik_Click(object sender, EventArgs e)
        {
            if (Zalsatia.kullanici == "Admin")
            {
                if (cikarkensorguyap) sorgu();
                groupBox2.Visible = false;
                groupBox1.Visible = true;
            }
            if (Zalsatia.kullanici != "Admin")
            {
                this.Close();
            }
        }
        /// <summary>
        /// Returns from the permissions panel without saving; the unsaved check changes stay in the
        /// grids until gr2haz and gr3haz rebuild them at the next opening.
        /// </summary>
        private void button_yetki_menudencik_Click(object sender, EventArgs e)
        {
            groupBox3.Visible = false;
            groupBox1.Visible = true;
        }
        /// <summary>
        /// Opens the permissions panel for the selected user; the Admin row is refused. gr2haz and
        /// gr3haz rebuild both grids from the database, the label shows the name, and both
        /// select-all boxes are unchecked while checkboxislemyap is false.
        /// </summary>
        private void button_secyetki_Click(object sender, EventArgs e)
        {
            if (c1FlexGrid1[c1FlexGrid1.Row, "kullanici"].ToString() == "Admin")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarKul", "mesaj9"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                // gr2haz and gr3haz both read c1FlexGrid1's current row, which still points at the
                // row the button was pressed for.
                gr2haz();
                gr3haz();
                label_yetki_kullanici.Text = c1FlexGrid1[c1FlexGrid1.Row, "kullanici"].ToString();
                // Without the guard, unchecking a select-all box left checked for an earlier user
                // would fire its handler and set every izin to false, wiping out the values just
                // loaded. Setting Checked to the value it already has raises no CheckedChanged, so
                // the guard only matters in that case.
                checkboxislemyap = false;
                checkBox2.Checked = false;
                checkBox3.Checked = false;
                checkboxislemyap = true;
                groupBox1.Visible = false;
                groupBox3.Visible = true;
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Stores c1FlexGrid2 widths under c_c_ayarkul_yetki, the key gr2haz reads.
        /// </summary>
        private void c1FlexGrid2_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(this.c1FlexGrid2, "c_c_ayarkul_yetki");
        }
        /// <summary>
        /// Stores c1FlexGrid3 widths under c_c_ayarkul_yetki2, the key gr3haz reads.
        /// </summary>
        private void c1FlexGrid3_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(this.c1FlexGrid3, "c_c_ayarkul_yetki2");
        }
        /// <summary>
        /// Saves the permissions panel by replacing both lists for the selected user. It deletes
        /// all of the id's yetkiler rows and inserts one (kid, yetki) row for each unchecked izin
        /// in c1FlexGrid2, then does the same for yetkiler2 with the sirket text of each unchecked
        /// row in c1FlexGrid3. Example: if only the rows with codes 13 and 45 are unchecked,
        /// yetkiler ends with exactly (id, 13) and (id, 45).
        /// </summary>
        private void button_yetki_kaydetcik_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection SqlConnection1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            SqlConnection1.Open();
            SqlTransaction sqlTran = SqlConnection1.BeginTransaction();
            SqlCommand Command1 = new SqlCommand();
            SqlCommand Command2 = new SqlCommand();
            SqlCommand Command3 = new SqlCommand();
            SqlCommand Command4 = new SqlCommand();
            try
            {
                Command1.Connection = SqlConnection1;
                Command1.Transaction = sqlTran;
                // Deleting first means that any code that is now checked simply disappears,
                // without per-row updates.
                Command1.CommandText = "delete from yetkiler where kid = @kid";
                Command1.Parameters.AddWithValue("@kid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                Command1.ExecuteNonQuery();
                Command2.Connection = SqlConnection1;
                Command2.Transaction = sqlTran;
                // The parameters are declared once as Int, and only their values change per row;
                // the loop starts at 1 to skip the header.
                Command2.Parameters.Add("@kid", SqlDbType.Int);
                Command2.Parameters.Add("@yetki", SqlDbType.Int);
                for (int i = 1; i < c1FlexGrid2.Rows.Count; i++)
                {
                    // izin has the Boolean type, so Convert.ToBoolean reads the check state; a
                    // checked row writes nothing.
                    if (!Convert.ToBoolean(c1FlexGrid2[i, "izin"]))
                    {
                        Command2.CommandText = "insert into yetkiler (kid,yetki) values (@kid,@yetki)";
                        Command2.Parameters["@kid"].Value = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                        Command2.Parameters["@yetki"].Value = Convert.ToInt32(c1FlexGrid2[i, "yetki"].ToString());
                        Command2.ExecuteNonQuery();
                    }
                }
                // The company list is saved the same way, after the permission list and in the
                // same transaction.
                Command3.Connection = SqlConnection1;
                Command3.Transaction = sqlTran;
                Command3.CommandText = "delete from yetkiler2 where kid = @kid";
                Command3.Parameters.AddWithValue("@kid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                Command3.ExecuteNonQuery();
                Command4.Connection = SqlConnection1;
                Command4.Transaction = sqlTran;
                Command4.Parameters.Add("@kid", SqlDbType.Int);
                Command4.Parameters.Add("@sirket", SqlDbType.VarChar);
                for (int i = 1; i < c1FlexGrid3.Rows.Count; i++)
                {
                    if (!Convert.ToBoolean(c1FlexGrid3[i, "izin"]))
                    {
                        Command4.CommandText = "insert into yetkiler2 (kid,sirket) values (@kid,@sirket)";
                        Command4.Parameters["@kid"].Value = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                        Command4.Parameters["@sirket"].Value = c1FlexGrid3[i, "sirket"].ToString();
                        Command4.ExecuteNonQuery();
                    }
                }
                // Commit runs only after both delete-and-insert passes have finished.
                sqlTran.Commit();
                Command1.Dispose();
                Command2.Dispose();
                Command3.Dispose();
                Command4.Dispose();
                sqlTran.Dispose();
                SqlConnection1.Close();
            }
            catch (Exception t)
            {
                // On failure the transaction is disposed without Commit, which rolls back both
                // deletes and all inserts, and the error is shown.
                Command1.Dispose();
                Command2.Dispose();
                Command3.Dispose();
                Command4.Dispose();
                sqlTran.Dispose();
                SqlConnection1.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + t.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The panel closes whether the save succeeded or failed, because the catch block does
            // not return.
            button_yetki_menudencik_Click(sender, e);
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Select-all for permissions: checked sets every izin to true and unchecked sets every
        /// izin to false, so a save right afterwards stores no codes or every code. It returns at
        /// once while checkboxislemyap is false.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkboxislemyap) return;
            if (checkBox2.Checked)
            {
                // The loops start at row 1, so the header row keeps its caption.
                for (int i = 1; i < c1FlexGrid2.Rows.Count; i++)
                {
                    c1FlexGrid2[i, "izin"] = true;
                }
            }
            else
            {
                for (int i = 1; i < c1FlexGrid2.Rows.Count; i++)
                {
                    c1FlexGrid2[i, "izin"] = false;
                }
            }
        }
        /// <summary>
        /// Same as checkBox2_CheckedChanged, for the company grid.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkboxislemyap) return;
            if (checkBox3.Checked)
            {
                for (int i = 1; i < c1FlexGrid3.Rows.Count; i++)
                {
                    c1FlexGrid3[i, "izin"] = true;
                }
            }
            else
            {
                for (int i = 1; i < c1FlexGrid3.Rows.Count; i++)
                {
                    c1FlexGrid3[i, "izin"] = false;
                }
            }
        }
        /// <summary>
        /// When the form is activated, rebuilds the company grid if Guncelle.sirket differs from
        /// the snapshot and the permissions panel is open. The snapshot is updated only when the
        /// rebuild runs, so a change seen while the panel is hidden is handled later, and opening
        /// the panel calls gr3haz anyway. The rebuild resets c1FlexGrid3 to the stored state and
        /// discards unsaved changes in it.
        /// </summary>
        private void FormAyarKul_Activated(object sender, EventArgs e)
        {
            if (guncelle_sirket != Guncelle.sirket && groupBox3.Visible)
            {
                Cursor.Current = Cursors.WaitCursor;
                this.ActiveControl = null;
                gr3haz();
                guncelle_sirket = Guncelle.sirket;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Each grid passes itself to Zalsatia.gridSatirSayisiGoster when the mouse rests over it;
        /// the three hover handlers differ only in which grid is wired to them.
        /// </summary>
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void c1FlexGrid2_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void c1FlexGrid3_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        /// <summary>
        /// Disposes the designer container, which owns timer1, then the form itself.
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
        /// Designer setup of all controls and event wiring. button_kaydet and button_kaydetcik
        /// share position (389, 39), so visibility alone decides which save runs. c1FlexGrid1
        /// disallows editing, while c1FlexGrid2 and c1FlexGrid3 allow it so their izin cells can be
        /// toggled. timer1 gets a 300 ms interval but is not enabled; FormAyarKul_Load starts it.
        /// The form opens maximised, so Resize and konumlandir set the final layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAyarKul));
            this.groupBox1 = new GroupBox();
            this.button_secsil = new Button();
            this.button_secyetki = new Button();
            this.button_secduzenle = new Button();
            this.button_yeniekle = new Button();
            this.c1FlexGrid1 = new C1FlexGrid();
            this.timer1 = new Timer(this.components);
            this.groupBox2 = new GroupBox();
            this.checkBox1 = new CheckBox();
            this.textBox_sifre = new TextBox();
            this.label_sifre = new Label();
            this.textBox_kadi = new TextBox();
            this.label_kadi = new Label();
            this.button_menudencik = new Button();
            this.textBox_kullanici = new TextBox();
            this.label_kullanici = new Label();
            this.button_kaydetcik = new Button();
            this.button_kaydet = new Button();
            this.groupBox3 = new GroupBox();
            this.checkBox3 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.c1FlexGrid3 = new C1FlexGrid();
            this.label_yetki_kullanici = new Label();
            this.button_yetki_menudencik = new Button();
            this.button_yetki_kaydetcik = new Button();
            this.c1FlexGrid2 = new C1FlexGrid();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid2)).BeginInit();
            this.SuspendLayout();
            // groupBox1
            this.groupBox1.Controls.Add(this.button_secsil);
            this.groupBox1.Controls.Add(this.button_secyetki);
            this.groupBox1.Controls.Add(this.button_secduzenle);
            this.groupBox1.Controls.Add(this.button_yeniekle);
            this.groupBox1.Controls.Add(this.c1FlexGrid1);
            this.groupBox1.Location = new Point(276, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(536, 705);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            // button_secsil
            this.button_secsil.AutoEllipsis = true;
            this.button_secsil.FlatStyle = FlatStyle.System;
            this.button_secsil.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.button_secsil.Location = new Point(400, 131);
            this.button_secsil.Name = "button_secsil";
            this.button_secsil.Size = new Size(108, 25);
            this.button_secsil.TabIndex = 3;
            this.button_secsil.Text = "xSeçiliyi Sil";
            this.button_secsil.UseVisualStyleBackColor = true;
            this.button_secsil.Click += new EventHandler(this.button_secsil_Click);
            // button_secyetki
            this.button_secyetki.AutoEllipsis = true;
            this.button_secyetki.FlatStyle = FlatStyle.System;
            this.button_secyetki.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.button_secyetki.Location = new Point(400, 98);
            this.button_secyetki.Name = "button_secyetki";
            this.button_secyetki.Size = new Size(108, 25);
            this.button_secyetki.TabIndex = 2;
            this.button_secyetki.Text = "xSeçilinin Yetkileri";
            this.button_secyetki.UseVisualStyleBackColor = true;
            this.button_secyetki.Click += new EventHandler(this.button_secyetki_Click);
            // button_secduzenle
            this.button_secduzenle.AutoEllipsis = true;
            this.button_secduzenle.FlatStyle = FlatStyle.System;
            this.button_secduzenle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.button_secduzenle.Location = new Point(400, 65);
            this.button_secduzenle.Name = "button_secduzenle";
            this.button_secduzenle.Size = new Size(108, 25);
            this.button_secduzenle.TabIndex = 1;
            this.button_secduzenle.Text = "xSeçiliyi Düzenle";
            this.button_secduzenle.UseVisualStyleBackColor = true;
            this.button_secduzenle.Click += new EventHandler(this.button_secduzenle_Click);
            // button_yeniekle
            this.button_yeniekle.AutoEllipsis = true;
            this.button_yeniekle.FlatStyle = FlatStyle.System;
            this.button_yeniekle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.button_yeniekle.Location = new Point(400, 32);
            this.button_yeniekle.Name = "button_yeniekle";
            this.button_yeniekle.Size = new Size(108, 25);
            this.button_yeniekle.TabIndex = 0;
            this.button_yeniekle.Text = "xYeni Kullanıcı";
            this.button_yeniekle.UseVisualStyleBackColor = true;
            this.button_yeniekle.Click += new EventHandler(this.button_yeniekle_Click);
            // c1FlexGrid1
            this.c1FlexGrid1.AllowEditing = false;
            this.c1FlexGrid1.AllowFreezing = AllowFreezingEnum.Columns;
            this.c1FlexGrid1.AutoSearch = AutoSearchEnum.FromCursor;
            this.c1FlexGrid1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.FocusRect = FocusRectEnum.None;
            this.c1FlexGrid1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid1.Location = new Point(25, 32);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 1;
            this.c1FlexGrid1.Rows.DefaultSize = 20;
            this.c1FlexGrid1.Rows.MinSize = 21;
            this.c1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            this.c1FlexGrid1.Size = new Size(350, 650);
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            this.c1FlexGrid1.TabIndex = 4;
            this.c1FlexGrid1.VisualStyle = VisualStyle.Office2010Silver;
            this.c1FlexGrid1.AfterResizeColumn += new RowColEventHandler(this.c1FlexGrid1_AfterResizeColumn);
            this.c1FlexGrid1.SelChange += new EventHandler(this.c1FlexGrid1_SelChange);
            this.c1FlexGrid1.MouseHover += new EventHandler(this.c1FlexGrid1_MouseHover);
            // timer1
            this.timer1.Interval = 300;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // groupBox2
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Controls.Add(this.textBox_sifre);
            this.groupBox2.Controls.Add(this.label_sifre);
            this.groupBox2.Controls.Add(this.textBox_kadi);
            this.groupBox2.Controls.Add(this.label_kadi);
            this.groupBox2.Controls.Add(this.button_menudencik);
            this.groupBox2.Controls.Add(this.textBox_kullanici);
            this.groupBox2.Controls.Add(this.label_kullanici);
            this.groupBox2.Controls.Add(this.button_kaydetcik);
            this.groupBox2.Controls.Add(this.button_kaydet);
            this.groupBox2.Location = new Point(237, 284);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(534, 160);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            // checkBox1
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBox1.Location = new Point(345, 100);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(15, 14);
            this.checkBox1.TabIndex = 5;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // textBox_sifre
            this.textBox_sifre.AcceptsReturn = true;
            this.textBox_sifre.AcceptsTab = true;
            this.textBox_sifre.BackColor = Color.White;
            this.textBox_sifre.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.textBox_sifre.Location = new Point(145, 97);
            this.textBox_sifre.MaxLength = 30;
            this.textBox_sifre.Name = "textBox_sifre";
            this.textBox_sifre.Size = new Size(194, 21);
            this.textBox_sifre.TabIndex = 2;
            this.textBox_sifre.KeyDown += new KeyEventHandler(this.textBox_sifre_KeyDown);
            // label_sifre
            this.label_sifre.AutoEllipsis = true;
            this.label_sifre.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label_sifre.ForeColor = Color.FromArgb(130, 0, 0);
            this.label_sifre.Location = new Point(9, 100);
            this.label_sifre.Name = "label_sifre";
            this.label_sifre.Size = new Size(130, 15);
            this.label_sifre.TabIndex = 26;
            this.label_sifre.Text = "xŞifre :";
            this.label_sifre.TextAlign = ContentAlignment.MiddleRight;
            // textBox_kadi
            this.textBox_kadi.AcceptsReturn = true;
            this.textBox_kadi.AcceptsTab = true;
            this.textBox_kadi.BackColor = Color.White;
            this.textBox_kadi.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.textBox_kadi.Location = new Point(145, 68);
            this.textBox_kadi.MaxLength = 30;
            this.textBox_kadi.Name = "textBox_kadi";
            this.textBox_kadi.Size = new Size(215, 21);
            this.textBox_kadi.TabIndex = 1;
            this.textBox_kadi.KeyDown += new KeyEventHandler(this.textBox_kadi_KeyDown);
            // label_kadi
            this.label_kadi.AutoEllipsis = true;
            this.label_kadi.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label_kadi.ForeColor = Color.FromArgb(130, 0, 0);
            this.label_kadi.Location = new Point(9, 71);
            this.label_kadi.Name = "label_kadi";
            this.label_kadi.Size = new Size(130, 15);
            this.label_kadi.TabIndex = 24;
            this.label_kadi.Text = "xKullanıcı Adı :";
            this.label_kadi.TextAlign = ContentAlignment.MiddleRight;
            // button_menudencik
            this.button_menudencik.AutoEllipsis = true;
            this.button_menudencik.FlatStyle = FlatStyle.System;
            this.button_menudencik.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.button_menudencik.Location = new Point(389, 72);
            this.button_menudencik.Name = "button_menudencik";
            this.button_menudencik.Size = new Size(108, 25);
            this.button_menudencik.TabIndex = 4;
            this.button_menudencik.Text = "xMenüden Çık";
            this.button_menudencik.UseVisualStyleBackColor = true;
            this.button_menudencik.Click += new EventHandler(this.button_menudencik_Click);
            // textBox_kullanici
            this.textBox_kullanici.AcceptsReturn = true;
            this.textBox_kullanici.AcceptsTab = true;
            this.textBox_kullanici.BackColor = Color.White;
            this.textBox_kullanici.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.textBox_kullanici.Location = new Point(145, 39);
            this.textBox_kullanici.MaxLength = 100;
            this.textBox_kullanici.Name = "textBox_kullanici";
            this.textBox_kullanici.Size = new Size(215, 21);
            this.textBox_kullanici.TabIndex = 0;
            this.textBox_kullanici.KeyDown += new KeyEventHandler(this.textBox_kullanici_KeyDown);
            // label_kullanici
            this.label_kullanici.AutoEllipsis = true;
            this.label_kullanici.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label_kullanici.ForeColor = Color.FromArgb(130, 0, 0);
            this.label_kullanici.Location = new Point(9, 42);
            this.label_kullanici.Name = "label_kullanici";
            this.label_kullanici.Size = new Size(130, 15);
            this.label_kullanici.TabIndex = 21;
            this.label_kullanici.Text = "xKullanıcı :";
            this.label_kullanici.TextAlign = ContentAlignment.MiddleRight;
            // button_kaydetcik
            this.button_kaydetcik.AutoEllipsis = true;
            this.button_kaydetcik.FlatStyle = FlatStyle.System;
            this.button_kaydetcik.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydetcik.Location = new Point(389, 39);
            this.button_kaydetcik.Name = "button_kaydetcik";
            this.button_kaydetcik.Size = new Size(108, 25);
            this.button_kaydetcik.TabIndex = 3;
            this.button_kaydetcik.Text = "xKaydet Çık";
            this.button_kaydetcik.UseVisualStyleBackColor = true;
            this.button_kaydetcik.Click += new EventHandler(this.button_kaydetcik_Click);
            // button_kaydet
            this.button_kaydet.AutoEllipsis = true;
            this.button_kaydet.FlatStyle = FlatStyle.System;
            this.button_kaydet.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new Point(389, 39);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new Size(108, 25);
            this.button_kaydet.TabIndex = 3;
            this.button_kaydet.Text = "xKaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new EventHandler(this.button_kaydet_Click);
            // groupBox3
            this.groupBox3.Controls.Add(this.checkBox3);
            this.groupBox3.Controls.Add(this.checkBox2);
            this.groupBox3.Controls.Add(this.c1FlexGrid3);
            this.groupBox3.Controls.Add(this.label_yetki_kullanici);
            this.groupBox3.Controls.Add(this.button_yetki_menudencik);
            this.groupBox3.Controls.Add(this.button_yetki_kaydetcik);
            this.groupBox3.Controls.Add(this.c1FlexGrid2);
            this.groupBox3.Location = new Point(236, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(536, 705);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            // checkBox3
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new Point(400, 597);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new Size(58, 17);
            this.checkBox3.TabIndex = 25;
            this.checkBox3.Text = "xHepsi";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new EventHandler(this.checkBox3_CheckedChanged);
            // checkBox2
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new Point(400, 276);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(58, 17);
            this.checkBox2.TabIndex = 24;
            this.checkBox2.Text = "xHepsi";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);
            // c1FlexGrid3
            this.c1FlexGrid3.AllowFreezing = AllowFreezingEnum.Columns;
            this.c1FlexGrid3.AutoSearch = AutoSearchEnum.FromCursor;
            this.c1FlexGrid3.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrid3.EditOptions = EditFlags.AutoSearch | EditFlags.CycleOnDoubleClick | EditFlags.MultiCheck | EditFlags.UseMnemonic | EditFlags.ExitOnLeftRightKeys | EditFlags.ClearSelectedRange;
            this.c1FlexGrid3.ExtendLastCol = true;
            this.c1FlexGrid3.FocusRect = FocusRectEnum.None;
            this.c1FlexGrid3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid3.Location = new Point(25, 529);
            this.c1FlexGrid3.Name = "c1FlexGrid3";
            this.c1FlexGrid3.Rows.Count = 1;
            this.c1FlexGrid3.Rows.DefaultSize = 20;
            this.c1FlexGrid3.Rows.MinSize = 21;
            this.c1FlexGrid3.SelectionMode = SelectionModeEnum.Row;
            this.c1FlexGrid3.Size = new Size(350, 153);
            this.c1FlexGrid3.StyleInfo = resources.GetString("c1FlexGrid3.StyleInfo");
            this.c1FlexGrid3.TabIndex = 23;
            this.c1FlexGrid3.VisualStyle = VisualStyle.Office2010Silver;
            this.c1FlexGrid3.AfterResizeColumn += new RowColEventHandler(this.c1FlexGrid3_AfterResizeColumn);
            this.c1FlexGrid3.MouseHover += new EventHandler(this.c1FlexGrid3_MouseHover);
            // label_yetki_kullanici
            this.label_yetki_kullanici.AutoEllipsis = true;
            this.label_yetki_kullanici.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label_yetki_kullanici.ForeColor = Color.FromArgb(130, 0, 0);
            this.label_yetki_kullanici.Location = new Point(25, 32);
            this.label_yetki_kullanici.Name = "label_yetki_kullanici";
            this.label_yetki_kullanici.Size = new Size(350, 15);
            this.label_yetki_kullanici.TabIndex = 22;
            this.label_yetki_kullanici.Text = "xKullanıcı :";
            this.label_yetki_kullanici.TextAlign = ContentAlignment.MiddleLeft;
            // button_yetki_menudencik
            this.button_yetki_menudencik.AutoEllipsis = true;
            this.button_yetki_menudencik.FlatStyle = FlatStyle.System;
            this.button_yetki_menudencik.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.button_yetki_menudencik.Location = new Point(400, 93);
            this.button_yetki_menudencik.Name = "button_yetki_menudencik";
            this.button_yetki_menudencik.Size = new Size(108, 25);
            this.button_yetki_menudencik.TabIndex = 1;
            this.button_yetki_menudencik.Text = "xMenüden Çık";
            this.button_yetki_menudencik.UseVisualStyleBackColor = true;
            this.button_yetki_menudencik.Click += new EventHandler(this.button_yetki_menudencik_Click);
            // button_yetki_kaydetcik
            this.button_yetki_kaydetcik.AutoEllipsis = true;
            this.button_yetki_kaydetcik.FlatStyle = FlatStyle.System;
            this.button_yetki_kaydetcik.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.button_yetki_kaydetcik.Location = new Point(400, 60);
            this.button_yetki_kaydetcik.Name = "button_yetki_kaydetcik";
            this.button_yetki_kaydetcik.Size = new Size(108, 25);
            this.button_yetki_kaydetcik.TabIndex = 0;
            this.button_yetki_kaydetcik.Text = "xKaydet Çık";
            this.button_yetki_kaydetcik.UseVisualStyleBackColor = true;
            this.button_yetki_kaydetcik.Click += new EventHandler(this.button_yetki_kaydetcik_Click);
            // c1FlexGrid2
            this.c1FlexGrid2.AllowFreezing = AllowFreezingEnum.Columns;
            this.c1FlexGrid2.AutoSearch = AutoSearchEnum.FromCursor;
            this.c1FlexGrid2.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrid2.EditOptions = EditFlags.AutoSearch | EditFlags.CycleOnDoubleClick | EditFlags.MultiCheck | EditFlags.UseMnemonic | EditFlags.ExitOnLeftRightKeys | EditFlags.ClearSelectedRange;
            this.c1FlexGrid2.ExtendLastCol = true;
            this.c1FlexGrid2.FocusRect = FocusRectEnum.None;
            this.c1FlexGrid2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid2.Location = new Point(25, 60);
            this.c1FlexGrid2.Name = "c1FlexGrid2";
            this.c1FlexGrid2.Rows.Count = 1;
            this.c1FlexGrid2.Rows.DefaultSize = 20;
            this.c1FlexGrid2.Rows.MinSize = 21;
            this.c1FlexGrid2.SelectionMode = SelectionModeEnum.Row;
            this.c1FlexGrid2.Size = new Size(350, 448);
            this.c1FlexGrid2.StyleInfo = resources.GetString("c1FlexGrid2.StyleInfo");
            this.c1FlexGrid2.TabIndex = 4;
            this.c1FlexGrid2.VisualStyle = VisualStyle.Office2010Silver;
            this.c1FlexGrid2.AfterResizeColumn += new RowColEventHandler(this.c1FlexGrid2_AfterResizeColumn);
            this.c1FlexGrid2.MouseHover += new EventHandler(this.c1FlexGrid2_MouseHover);
            // FormAyarKul
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1008, 729);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Name = "FormAyarKul";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "xKullanıcı Ayarları";
            this.WindowState = FormWindowState.Maximized;
            this.Activated += new EventHandler(this.FormAyarKul_Activated);
            this.FormClosed += new FormClosedEventHandler(this.FormAyarKul_FormClosed);
            this.Load += new EventHandler(this.FormAyarKul_Load);
            this.Resize += new EventHandler(this.FormAyarKul_Resize);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
