/*
 * Shows the current user's reminder notes from a LocalDB database in a grid and lets the user add,
 * edit and delete them through an overlay panel. sorgu reloads the grid from the hatirlat table
 * for the user's id, turning durum 1/0 into localized yes/no text. The save, update and delete
 * handlers each open their own connection, run one command, bump the shared Guncelle.hatirlat
 * counter and then reload. The form keeps its own copy of that counter, so Activated and closing
 * the overlay reload only when it has moved since this form last synced. While the overlay is open
 * the list group is disabled, and the overlay's close button enables it again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;

namespace WeldaFen
{
    public class FormHatirlat : Form
    {
        private GroupBox groupBoxs1;
        private Button button_secduzenle;
        private Button button_yeninot;
        /// <summary>
        /// Interval is 300 ms; Load starts it, and its single tick reveals the list group and stops
        /// it again.
        /// </summary>
        private Timer timer1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrids1;
        private Button button_secsil;
        private GroupBox groupBox1;
        private Label label_not;
        private TextBox textBox_not;
        private Label label_hatirlat;
        private Label label_tarih;
        private Label labely_baslik;
        private Button button_menudencik;
        private Button button_kaydet;
        private DateTimePicker dateTimePicker_tarih;
        private ComboBox comboBox_hatirlat;
        private Button button_kaydetcik;
        /// <summary>
        /// Runs on every show, not only the first: it skins the window through its handle and takes
        /// the form background colour from the skin.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.FormBackground);
            }
        }
        /// <summary>
        /// Snapshot of the shared Guncelle.hatirlat counter from when this form last loaded or
        /// wrote data; a mismatch means the grid may be stale and sorgu should run again.
        /// </summary>
        int guncelle_hatirlat = Guncelle.hatirlat;
        System.ComponentModel.IContainer components = null;
        public FormHatirlat()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stretches the outer group and the grid to the form size, pins the three buttons to the
        /// right edge and centres the overlay. At Width 1024 the buttons sit at Left 857 and the
        /// grid is 824 wide. Any exception from these assignments is swallowed, so the controls
        /// stay where they were.
        /// </summary>
        void konumlandir()
        {
            try
            {
                groupBoxs1.Width = Width - 39;
                groupBoxs1.Height = Height - 55;
                c1FlexGrids1.Width = Width - 200;
                c1FlexGrids1.Height = Height - 98;
                button_yeninot.Left = Width - 167;
                button_secduzenle.Left = Width - 167;
                button_secsil.Left = Width - 167;
                // For a 1008-wide form and the 510-wide overlay: 504 - 255 - 8 = 241.
                groupBox1.Left = (Width / 2) - (groupBox1.Width / 2) - 8;
                groupBox1.Top = (Height / 2) - (groupBox1.Height / 2) - 22;
            }
            catch { }
        }
        /// <summary>
        /// Rebinds the grid to the user's reminders, sorted by date. The SQL CASE turns durum into
        /// display text, so the grid holds the yes/no strings, not 0/1, and the edit handler copies
        /// that text straight into the combo box. A durum that is neither 1 nor 0 gets no CASE
        /// branch and shows as empty.
        /// </summary>
        void sorgu()
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection sqlConnection1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlConnection1.Open();
            System.Data.DataTable dataTable1 = new System.Data.DataTable();
            SqlDataAdapter sda1 = new SqlDataAdapter
            ("select tarih, (CASE durum WHEN 1 THEN @evet WHEN 0 THEN @hayir END) AS durum,noth,id from hatirlat where kid = @kid order by tarih", sqlConnection1);
            // A missing translation becomes an empty string, so each parameter always carries a
            // value.
            sda1.SelectCommand.Parameters.AddWithValue("@evet", Zalsatia.dil.Get("Standart", "evet") ?? "");
            sda1.SelectCommand.Parameters.AddWithValue("@hayir", Zalsatia.dil.Get("Standart", "hayır") ?? "");
            sda1.SelectCommand.Parameters.AddWithValue("@kid", Zalsatia.kullaniciid);
            sda1.Fill(dataTable1);
            // Binding rebuilds the columns, so gr1haz must run after this to apply the headers,
            // the hidden id column and the saved widths again.
            c1FlexGrids1.DataSource = dataTable1;
            gr1haz();
            sda1.Dispose();
            sqlConnection1.Close();
            // The selection is cleared and the buttons are disabled here because SelChange ignores
            // changes made while the grid does not have focus.
            c1FlexGrids1.Row = -1;
            button_secduzenle.Enabled = false;
            button_secsil.Enabled = false;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Row 0 is the fixed header row, which gets localized titles. The id column stays in the
        /// data but is hidden, because edit and delete read it from the selected row. Widths are
        /// read from settings under "c_c_hatirla", the same key AfterResizeColumn writes to.
        /// </summary>
        void gr1haz()
        {
            c1FlexGrids1[0, "tarih"] = Zalsatia.dil.Get("FormHatirlat_Grid", "gr1_tarih");
            c1FlexGrids1[0, "durum"] = Zalsatia.dil.Get("FormHatirlat_Grid", "gr1_durum");
            c1FlexGrids1[0, "noth"] = Zalsatia.dil.Get("FormHatirlat_Grid", "gr1_noth");
            c1FlexGrids1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            c1FlexGrids1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            c1FlexGrids1.Cols["id"].Visible = false;
            Zalsatia.gridsutunolcuoku(c1FlexGrids1, "c_c_hatirla");
        }
        /// <summary>
        /// Adds a named cell style whose colours come from Ayar values converted with
        /// Convert.ToInt32 into ARGB, so a non-numeric setting throws during Load.
        /// </summary>
        void gridStilYukle()
        {
            C1.Win.C1FlexGrid.CellStyle ct1 = c1FlexGrids1.Styles.Add("kırmızı");
            ct1.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_pasif));
            ct1.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_pasif2));
        }
        private void FormHatirlat_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormHatirlat = false;
        }
        /// <summary>
        /// Order matters: both panels are hidden, layout runs, and the timer is started so the list
        /// appears a moment later. Captions are then localized, the combo is filled, and the style
        /// is created before the first query.
        /// </summary>
        private void FormHatirlat_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "hatirlatici");
            groupBox1.Visible = false;
            groupBoxs1.Visible = false;
            konumlandir();
            timer1.Enabled = true;
            Zalsatia.dil.loadFormObjects(this, "FormHatirlat_Obje");
            // These items must equal the dil strings exactly, because save and update turn the
            // combo text back into 1 or 0 by comparing strings.
            comboBox_hatirlat.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_hatirlat.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            gridStilYukle();
            sorgu();
            Cursor.Current = Cursors.Default;
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
        }
        private void FormHatirlat_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }
        private void c1FlexGrids1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrids1, "c_c_hatirla");
        }
        /// <summary>
        /// Reacts only while the grid itself has focus, so the selection reset in sorgu does not
        /// toggle the buttons. Edit and delete are enabled only for a data row, meaning Row above
        /// the header row 0.
        /// </summary>
        private void c1FlexGrids1_SelChange(object sender, EventArgs e)
        {
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGrids1")
                return;
            try
            {
                if (c1FlexGrids1.Row > 0)
                {
                    button_secduzenle.Enabled = true;
                    button_secsil.Enabled = true;
                }
                else
                {
                    button_secduzenle.Enabled = false;
                    button_secsil.Enabled = false;
                }
            }
            catch
            {
                button_secduzenle.Enabled = false;
                button_secsil.Enabled = false;
            }
        }
        private void c1FlexGrids1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }
        /// <summary>
        /// Resets the overlay to a blank note dated today with "yes", and shows the insert button
        /// instead of the update button. The list is disabled until the overlay is closed.
        /// </summary>
        private void button_yeninot_Click(object sender, EventArgs e)
        {
            textBox_not.Text = "";
            dateTimePicker_tarih.Value = DateTime.Now.Date;
            comboBox_hatirlat.Text = Zalsatia.dil.Get("Standart", "evet");
            button_kaydet.Visible = true;
            button_kaydetcik.Visible = false;
            groupBoxs1.Enabled = false;
            groupBox1.Visible = true;
            groupBox1.BringToFront();
            dateTimePicker_tarih.Focus();
        }
        /// <summary>
        /// Reloads only if the counter moved since the last sync. Saves made from this form copy
        /// the counter back right away, so only changes made elsewhere trigger a reload here.
        /// </summary>
        private void button_menudencik_Click(object sender, EventArgs e)
        {
            if (guncelle_hatirlat != Guncelle.hatirlat)
            {
                sorgu();
                guncelle_hatirlat = Guncelle.hatirlat;
            }
            groupBoxs1.Enabled = true;
            groupBox1.Visible = false;
        }
        /// <summary>
        /// Copies the selected row into the overlay, and shows the update button instead of the
        /// insert button. The list stays disabled so Row cannot change, because the update handler
        /// reads the id from the selected row when it saves.
        /// </summary>
        private void button_secduzenle_Click(object sender, EventArgs e)
        {
            dateTimePicker_tarih.Value = Convert.ToDateTime(c1FlexGrids1[c1FlexGrids1.Row, "tarih"]);
            comboBox_hatirlat.Text = c1FlexGrids1[c1FlexGrids1.Row, "durum"].ToString();
            textBox_not.Text = c1FlexGrids1[c1FlexGrids1.Row, "noth"].ToString();
            button_kaydet.Visible = false;
            button_kaydetcik.Visible = true;
            groupBoxs1.Enabled = false;
            groupBox1.Visible = true;
            groupBox1.BringToFront();
            button_menudencik.Focus();
        }
        private void dateTimePicker_tarih_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_hatirlat_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void button_kaydet_Click(object sender, EventArgs e)
        {
            if (textBox_not.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormHatirlat", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_not.Focus();
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                SqlConnection sqlConnection1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                sqlConnection1.Open();
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd.Connection = sqlConnection1;
                    cmd.CommandText = "insert into hatirlat (tarih,durum,noth,kid) values (@tarih,@durum,@noth,@kid)";
                    cmd.Parameters.AddWithValue("@tarih", dateTimePicker_tarih.Value);
                    if (comboBox_hatirlat.Text == Zalsatia.dil.Get("Standart", "evet"))
                        cmd.Parameters.AddWithValue("@durum", 1);
                    if (comboBox_hatirlat.Text == Zalsatia.dil.Get("Standart", "hayır"))
                        cmd.Parameters.AddWithValue("@durum", 0);
                    cmd.Parameters.AddWithValue("@noth", textBox_not.Text);
                    cmd.Parameters.AddWithValue("@kid", Zalsatia.kullaniciid);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    sqlConnection1.Close();
                    // Incrementing tells any holder of an older snapshot that reminders changed;
                    // copying it back keeps this form from treating its own write as a change from
                    // elsewhere.
                    Guncelle.hatirlat++;
                    guncelle_hatirlat = Guncelle.hatirlat;
                }
                catch (Exception hata)
                {
                    cmd.Dispose();
                    sqlConnection1.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                sorgu();
                Cursor.Current = Cursors.WaitCursor;
                MessageBox.Show(Zalsatia.dil.Get("FormHatirlat", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox_not.Text = "";
                textBox_not.Focus();
            }
        }
        /// <summary>
        /// The confirmation defaults to No. The row is deleted by the hidden id of the selected
        /// row, which exists because the button is enabled only when Row &gt; 0.
        /// </summary>
        private void button_secsil_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show(Zalsatia.dil.Get("FormHatirlat", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;
                SqlConnection sqlConnection1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                sqlConnection1.Open();
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd.Connection = sqlConnection1;
                    cmd.CommandText = "delete from hatirlat where id = @id";
                    // The id goes in as a string taken from the grid cell, so SQL Server converts
                    // it for the comparison.
                    cmd.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    sqlConnection1.Close();
                    Guncelle.hatirlat++;
                    guncelle_hatirlat = Guncelle.hatirlat;
                }
                catch (Exception hata)
                {
                    cmd.Dispose();
                    sqlConnection1.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                sorgu();
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Works like the insert handler but updates the row whose id is in the currently selected
        /// grid row. On success it reloads and then closes the overlay through the close handler,
        /// which finds the counter already synced and does not query a second time.
        /// </summary>
        private void button_kaydetcik_Click(object sender, EventArgs e)
        {
            if (textBox_not.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormHatirlat", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_not.Focus();
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                SqlConnection sqlConnection1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                sqlConnection1.Open();
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd.Connection = sqlConnection1;
                    cmd.CommandText = "update hatirlat set tarih=@tarih, durum=@durum, noth=@noth where id = @id";
                    cmd.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                    cmd.Parameters.AddWithValue("@tarih", dateTimePicker_tarih.Value);
                    if (comboBox_hatirlat.Text == Zalsatia.dil.Get("Standart", "evet"))
                        cmd.Parameters.AddWithValue("@durum", 1);
                    if (comboBox_hatirlat.Text == Zalsatia.dil.Get("Standart", "hayır"))
                        cmd.Parameters.AddWithValue("@durum", 0);
                    cmd.Parameters.AddWithValue("@noth", textBox_not.Text);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    sqlConnection1.Close();
                    Guncelle.hatirlat++;
                    guncelle_hatirlat = Guncelle.hatirlat;
                }
                catch (Exception hata)
                {
                    cmd.Dispose();
                    sqlConnection1.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                sorgu();
                button_menudencik_Click(sender, e);
                Cursor.Current = Cursors.WaitCursor;
            }
        }
        /// <summary>
        /// When the user comes back to this form, it reloads only if the counter moved and the
        /// overlay is not open, so an edit in progress keeps its selected row. ActiveControl is
        /// cleared first so that SelChange returns early during the reload.
        /// </summary>
        private void FormHatirlat_Activated(object sender, EventArgs e)
        {
            if (guncelle_hatirlat != Guncelle.hatirlat && groupBoxs1.Enabled)
            {
                ActiveControl = null;
                sorgu();
                guncelle_hatirlat = Guncelle.hatirlat;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHatirlat));
            this.groupBoxs1 = new System.Windows.Forms.GroupBox();
            this.button_secsil = new System.Windows.Forms.Button();
            this.c1FlexGrids1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_secduzenle = new System.Windows.Forms.Button();
            this.button_yeninot = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_kaydetcik = new System.Windows.Forms.Button();
            this.comboBox_hatirlat = new System.Windows.Forms.ComboBox();
            this.dateTimePicker_tarih = new System.Windows.Forms.DateTimePicker();
            this.label_not = new System.Windows.Forms.Label();
            this.textBox_not = new System.Windows.Forms.TextBox();
            this.label_hatirlat = new System.Windows.Forms.Label();
            this.label_tarih = new System.Windows.Forms.Label();
            this.labely_baslik = new System.Windows.Forms.Label();
            this.button_menudencik = new System.Windows.Forms.Button();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.groupBoxs1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrids1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxs1
            // 
            this.groupBoxs1.Controls.Add(this.button_secsil);
            this.groupBoxs1.Controls.Add(this.c1FlexGrids1);
            this.groupBoxs1.Controls.Add(this.button_secduzenle);
            this.groupBoxs1.Controls.Add(this.button_yeninot);
            this.groupBoxs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxs1.Name = "groupBoxs1";
            this.groupBoxs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxs1.TabIndex = 7;
            this.groupBoxs1.TabStop = false;
            // 
            // button_secsil
            // 
            this.button_secsil.AutoEllipsis = true;
            this.button_secsil.Enabled = false;
            this.button_secsil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_secsil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_secsil.Location = new System.Drawing.Point(857, 93);
            this.button_secsil.Name = "button_secsil";
            this.button_secsil.Size = new System.Drawing.Size(108, 25);
            this.button_secsil.TabIndex = 2;
            this.button_secsil.Text = "xSeçiliyi Sil";
            this.button_secsil.UseVisualStyleBackColor = true;
            this.button_secsil.Click += new System.EventHandler(this.button_secsil_Click);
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
            this.c1FlexGrids1.Location = new System.Drawing.Point(14, 27);
            this.c1FlexGrids1.Name = "c1FlexGrids1";
            this.c1FlexGrids1.Rows.Count = 1;
            this.c1FlexGrids1.Rows.DefaultSize = 20;
            this.c1FlexGrids1.Rows.MinSize = 21;
            this.c1FlexGrids1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrids1.Size = new System.Drawing.Size(823, 661);
            this.c1FlexGrids1.StyleInfo = resources.GetString("c1FlexGrids1.StyleInfo");
            this.c1FlexGrids1.TabIndex = 105;
            this.c1FlexGrids1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrids1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrids1_AfterResizeColumn);
            this.c1FlexGrids1.SelChange += new System.EventHandler(this.c1FlexGrids1_SelChange);
            this.c1FlexGrids1.MouseHover += new System.EventHandler(this.c1FlexGrids1_MouseHover);
            // 
            // button_secduzenle
            // 
            this.button_secduzenle.AutoEllipsis = true;
            this.button_secduzenle.Enabled = false;
            this.button_secduzenle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_secduzenle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_secduzenle.Location = new System.Drawing.Point(857, 60);
            this.button_secduzenle.Name = "button_secduzenle";
            this.button_secduzenle.Size = new System.Drawing.Size(108, 25);
            this.button_secduzenle.TabIndex = 1;
            this.button_secduzenle.Text = "xSeçiliyi Düzenle";
            this.button_secduzenle.UseVisualStyleBackColor = true;
            this.button_secduzenle.Click += new System.EventHandler(this.button_secduzenle_Click);
            // 
            // button_yeninot
            // 
            this.button_yeninot.AutoEllipsis = true;
            this.button_yeninot.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_yeninot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yeninot.Location = new System.Drawing.Point(857, 27);
            this.button_yeninot.Name = "button_yeninot";
            this.button_yeninot.Size = new System.Drawing.Size(108, 25);
            this.button_yeninot.TabIndex = 0;
            this.button_yeninot.Text = "xYeni Not";
            this.button_yeninot.UseVisualStyleBackColor = true;
            this.button_yeninot.Click += new System.EventHandler(this.button_yeninot_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_kaydetcik);
            this.groupBox1.Controls.Add(this.comboBox_hatirlat);
            this.groupBox1.Controls.Add(this.dateTimePicker_tarih);
            this.groupBox1.Controls.Add(this.label_not);
            this.groupBox1.Controls.Add(this.textBox_not);
            this.groupBox1.Controls.Add(this.label_hatirlat);
            this.groupBox1.Controls.Add(this.label_tarih);
            this.groupBox1.Controls.Add(this.labely_baslik);
            this.groupBox1.Controls.Add(this.button_menudencik);
            this.groupBox1.Controls.Add(this.button_kaydet);
            this.groupBox1.Location = new System.Drawing.Point(249, 278);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(510, 285);
            this.groupBox1.TabIndex = 121;
            this.groupBox1.TabStop = false;
            // 
            // button_kaydetcik
            // 
            this.button_kaydetcik.AutoEllipsis = true;
            this.button_kaydetcik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydetcik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydetcik.Location = new System.Drawing.Point(370, 55);
            this.button_kaydetcik.Name = "button_kaydetcik";
            this.button_kaydetcik.Size = new System.Drawing.Size(108, 25);
            this.button_kaydetcik.TabIndex = 3;
            this.button_kaydetcik.Text = "xKaydet Çık";
            this.button_kaydetcik.UseVisualStyleBackColor = true;
            this.button_kaydetcik.Click += new System.EventHandler(this.button_kaydetcik_Click);
            // 
            // comboBox_hatirlat
            // 
            this.comboBox_hatirlat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_hatirlat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_hatirlat.FormattingEnabled = true;
            this.comboBox_hatirlat.Location = new System.Drawing.Point(142, 84);
            this.comboBox_hatirlat.Name = "comboBox_hatirlat";
            this.comboBox_hatirlat.Size = new System.Drawing.Size(199, 23);
            this.comboBox_hatirlat.TabIndex = 1;
            this.comboBox_hatirlat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_hatirlat_KeyDown);
            // 
            // dateTimePicker_tarih
            // 
            this.dateTimePicker_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker_tarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_tarih.Location = new System.Drawing.Point(142, 55);
            this.dateTimePicker_tarih.Name = "dateTimePicker_tarih";
            this.dateTimePicker_tarih.Size = new System.Drawing.Size(199, 21);
            this.dateTimePicker_tarih.TabIndex = 0;
            this.dateTimePicker_tarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker_tarih_KeyDown);
            // 
            // label_not
            // 
            this.label_not.AutoEllipsis = true;
            this.label_not.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_not.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_not.Location = new System.Drawing.Point(20, 119);
            this.label_not.Name = "label_not";
            this.label_not.Size = new System.Drawing.Size(116, 15);
            this.label_not.TabIndex = 131;
            this.label_not.Text = "xNot :";
            this.label_not.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_not
            // 
            this.textBox_not.AcceptsReturn = true;
            this.textBox_not.BackColor = System.Drawing.Color.White;
            this.textBox_not.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_not.Location = new System.Drawing.Point(142, 115);
            this.textBox_not.MaxLength = 255;
            this.textBox_not.Multiline = true;
            this.textBox_not.Name = "textBox_not";
            this.textBox_not.Size = new System.Drawing.Size(199, 138);
            this.textBox_not.TabIndex = 2;
            // 
            // label_hatirlat
            // 
            this.label_hatirlat.AutoEllipsis = true;
            this.label_hatirlat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_hatirlat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_hatirlat.Location = new System.Drawing.Point(20, 88);
            this.label_hatirlat.Name = "label_hatirlat";
            this.label_hatirlat.Size = new System.Drawing.Size(116, 15);
            this.label_hatirlat.TabIndex = 129;
            this.label_hatirlat.Text = "xHatırlat :";
            this.label_hatirlat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_tarih
            // 
            this.label_tarih.AutoEllipsis = true;
            this.label_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_tarih.Location = new System.Drawing.Point(20, 58);
            this.label_tarih.Name = "label_tarih";
            this.label_tarih.Size = new System.Drawing.Size(116, 15);
            this.label_tarih.TabIndex = 127;
            this.label_tarih.Text = "xTarih :";
            this.label_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labely_baslik
            // 
            this.labely_baslik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labely_baslik.Location = new System.Drawing.Point(0, 0);
            this.labely_baslik.Name = "labely_baslik";
            this.labely_baslik.Size = new System.Drawing.Size(510, 25);
            this.labely_baslik.TabIndex = 29;
            // 
            // button_menudencik
            // 
            this.button_menudencik.AutoEllipsis = true;
            this.button_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_menudencik.Location = new System.Drawing.Point(370, 88);
            this.button_menudencik.Name = "button_menudencik";
            this.button_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_menudencik.TabIndex = 4;
            this.button_menudencik.Text = "xMenüden Çık";
            this.button_menudencik.UseVisualStyleBackColor = true;
            this.button_menudencik.Click += new System.EventHandler(this.button_menudencik_Click);
            // 
            // button_kaydet
            // 
            this.button_kaydet.AutoEllipsis = true;
            this.button_kaydet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(370, 55);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet.TabIndex = 3;
            this.button_kaydet.Text = "xKaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // FormHatirlat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxs1);
            this.Name = "FormHatirlat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xHatırlatıcı";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormHatirlat_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormHatirlat_FormClosed);
            this.Load += new System.EventHandler(this.FormHatirlat_Load);
            this.Resize += new System.EventHandler(this.FormHatirlat_Resize);
            this.groupBoxs1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrids1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
