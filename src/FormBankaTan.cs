/*
 * A Windows Forms screen that adds bank account rows with tur='b' to the banka table. On load it
 * sets localized captions and fills the currency combo. It loads value collections for every text
 * box through Zalsatia.collectionYukleSartli and can pre-fill an automatic code. The entry group
 * box stays hidden until a one-shot timer shows it and focuses the code box. Saving checks that
 * the code and name are filled and rejects a duplicate code. It then sets the default flag per
 * currency and inserts the row, plus an optional log entry, in one transaction. Finally it reloads
 * the collections, clears the form and increments the shared Guncelle counters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WeldaFen
{
    public class FormBankaTan : Form
    {
        /// <summary>
        /// Used one time per load: FormBankaTan_Load enables it, and its first Tick disables it
        /// again after revealing the entry controls.
        /// </summary>
        private Timer timer1;
        private GroupBox groupBox1;
        private Button button_temizle;
        private Label label_bilgi2;
        private Button button_kaydet;
        private Label label_pt;
        private ComboBox comboBox_pt;
        private TextBox textBox_bankaadi;
        private Label label_bankaadi;
        private TextBox textBox_bilgi1;
        private Label label_bilgi1;
        private TextBox textBox_bankakod;
        private Label label_bankakodu;
        private TextBox textBox_bilgi2;
        private TextBox textBox_iban;
        private Label label_iban;
        private TextBox textBox_hesapno;
        private Label label_hesapno;
        private TextBox textBox_subeadi;
        private Label label_subeadi;
        private TextBox textBox_subekodu;
        private Label label_subekodu;

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                // Runs each time the form becomes visible, so the skin and the face colour are
                // reapplied after every hide and show, not only the first time.
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.COLOR_3DFACE);

            }
        }

        /// <summary>
        /// Owns timer1, which is created with this container, so Dispose(bool) releases the timer
        /// along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormBankaTan()
        {
            InitializeComponent();
        }

        private void konumlandir()
        {
            try
            {
                // Centers the group box with integer division and then shifts it left and up by
                // fixed offsets. For example, Width 1024 and box width 530 give 512 - 265 - 8 =
                // 239. Any exception during positioning is swallowed.
                groupBox1.Left = Width / 2 - groupBox1.Width / 2 - 8;
                groupBox1.Top = Height / 2 - groupBox1.Height / 2 - 22;
            }
            catch { }
        }

        private void FormBankaTan_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Resets the static FormOnOff.FormBankaTan flag when the form closes.
            FormOnOff.FormBankaTan = false;
        }

        private void FormBankaTan_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Text = Zalsatia.dil.Get("Menu", "bankatanımla");
            // The box is hidden here and shown by timer1_Tick after the 300 ms interval set in
            // InitializeComponent. Centering runs first so the box appears in place.
            groupBox1.Visible = false;

            konumlandir();

            timer1.Enabled = true;

            Zalsatia.dil.loadFormObjects(this, "FormBankaTan_Obje");

            Zalsatia.parabirimicomboboxYukle(comboBox_pt);

            // Each text box gets the existing values of its own banka column, limited to rows with
            // tur='b'. The same eight calls are repeated after a successful save so that new
            // values are included.
            Zalsatia.collectionYukleSartli(textBox_bankakod, "banka", "kodno", "tur='b'");
            Zalsatia.collectionYukleSartli(textBox_bankaadi, "banka", "adi", "tur='b'");
            Zalsatia.collectionYukleSartli(textBox_subekodu, "banka", "subekodu", "tur='b'");
            Zalsatia.collectionYukleSartli(textBox_subeadi, "banka", "subeadi", "tur='b'");
            Zalsatia.collectionYukleSartli(textBox_hesapno, "banka", "hesapno", "tur='b'");
            Zalsatia.collectionYukleSartli(textBox_iban, "banka", "iban", "tur='b'");
            Zalsatia.collectionYukleSartli(textBox_bilgi1, "banka", "bilgi1", "tur='b'");
            Zalsatia.collectionYukleSartli(textBox_bilgi2, "banka", "bilgi2", "tur='b'");

            // With automatic codes on, the code box is pre-filled from the same table, column and
            // condition. Moving the caret to the end makes typed characters append to the
            // generated code.
            if (Ayar.ban_kod_oto)
            {
                textBox_bankakod.Text = Zalsatia.otomatikKodVerYs("banka", "kodno", "tur='b'");
                textBox_bankakod.SelectionStart = textBox_bankakod.TextLength;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Disables itself on the first tick, so the reveal and the focus happen once per load.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;

            textBox_bankakod.Focus();
        }

        private void FormBankaTan_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        private void button_kaydet_Click(object sender, EventArgs e)
        {

            // Only an empty string is rejected; whitespace-only input passes. The code is checked
            // before the name, and the currency is not checked.
            if (textBox_bankakod.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormBankaTan", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_bankakod.Focus();
            }
            else if (textBox_bankaadi.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormBankaTan", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_bankaadi.Focus();
            }
            else
            {

                // Opens a LocalDB instance named by Zalsatia.instanceName and attaches the company
                // file from the data folder under the startup path. A new connection is built for
                // every save attempt.
                SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt = new DataTable();
                SqlDataAdapter da;
                // Duplicate codes are looked up only among tur='b' rows. The code is passed as a
                // parameter, not concatenated into the SQL.
                da = new SqlDataAdapter("select kodno from banka where tur='b' and kodno = @kodno", baglanti);
                da.SelectCommand.Parameters.AddWithValue("@kodno", textBox_bankakod.Text);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // On a duplicate the connection closes and nothing is inserted. The user's
                    // input stays in place and focus returns to the code box for correction.
                    dt.Dispose(); da.Dispose(); baglanti.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormBankaTan", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_bankakod.Focus();
                }
                else
                {

                    dt.Dispose(); da.Dispose();

                    bool varsayilan = false;
                    //tanımlandığı para türü ile kayıtlı başka banka var mı? yoksa varsayılan=true olarak kaydedilecek varsa varsayılan=false olarak kaydedilecek
                    dt = new DataTable();
                    // Here varsayilan becomes true when a default row already exists for this
                    // currency, so the insert below writes the opposite value. For example, the
                    // first account in a currency finds no row and is saved with 1; the second
                    // finds that row and is saved with 0.
                    da = new SqlDataAdapter("select kodno from banka where pt=@pt and varsayilan=1 and tur='b'", baglanti);
                    da.SelectCommand.Parameters.AddWithValue("@pt", comboBox_pt.Text);
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                        varsayilan = true;
                    else
                        varsayilan = false;
                    dt.Dispose(); da.Dispose();

                    // The insert and the log entry share this transaction, so they commit
                    // together. On an exception the transaction is disposed without Commit, which
                    // makes SqlClient roll it back.
                    SqlTransaction transaction = baglanti.BeginTransaction();
                    SqlCommand cmd = new SqlCommand();
                    try
                    {
                        // A command on a connection with a pending transaction must have its
                        // Transaction set, as it is further below, or SqlClient refuses to run it.
                        cmd.Connection = baglanti;
                        cmd.CommandText = "insert into banka (kodno,adi,bakiye,pt,tur,subekodu,subeadi,hesapno,iban,bilgi1,bilgi2,aktif,varsayilan) values (@kodno,@adi,@bakiye,@pt,@tur,@subekodu,@subeadi,@hesapno,@iban,@bilgi1,@bilgi2,@aktif,@varsayilan)";
                        cmd.Parameters.AddWithValue("@kodno", textBox_bankakod.Text);
                        cmd.Parameters.AddWithValue("@adi", textBox_bankaadi.Text);
                        // New accounts always start with balance 0, active 1 and type 'b'.
                        cmd.Parameters.AddWithValue("@bakiye", 0);
                        cmd.Parameters.AddWithValue("@pt", comboBox_pt.Text);
                        cmd.Parameters.AddWithValue("@tur", "b");
                        cmd.Parameters.AddWithValue("@subekodu", textBox_subekodu.Text);
                        cmd.Parameters.AddWithValue("@subeadi", textBox_subeadi.Text);
                        cmd.Parameters.AddWithValue("@hesapno", textBox_hesapno.Text);
                        cmd.Parameters.AddWithValue("@iban", textBox_iban.Text);
                        cmd.Parameters.AddWithValue("@bilgi1", textBox_bilgi1.Text);
                        cmd.Parameters.AddWithValue("@bilgi2", textBox_bilgi2.Text);
                        cmd.Parameters.AddWithValue("@aktif", 1);
                        if (varsayilan)
                            cmd.Parameters.AddWithValue("@varsayilan", 0);
                        else
                            cmd.Parameters.AddWithValue("@varsayilan", 1);

                        cmd.Transaction = transaction;
                        cmd.ExecuteNonQuery();

                        // The log entry uses the code "bt" and the text "code - name" and joins
                        // the same transaction, so a failure here also undoes the insert.
                        if (Ayar.logkaydet)
                            Zalsatia.logKaydet(baglanti, transaction, "bt", textBox_bankakod.Text + " - " + textBox_bankaadi.Text);

                        transaction.Commit();
                        cmd.Dispose(); transaction.Dispose(); baglanti.Close();
                    }
                    catch (Exception xe)
                    {
                        cmd.Dispose(); transaction.Dispose(); baglanti.Close();
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + xe.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // Returning here skips the reload, the clear and the counter increments,
                        // so the form keeps the rejected input.
                        return;
                    }

                    // These run only after Commit, so the collections include the new row's
                    // values.
                    Zalsatia.collectionYukleSartli(textBox_bankakod, "banka", "kodno", "tur='b'");
                    Zalsatia.collectionYukleSartli(textBox_bankaadi, "banka", "adi", "tur='b'");
                    Zalsatia.collectionYukleSartli(textBox_subekodu, "banka", "subekodu", "tur='b'");
                    Zalsatia.collectionYukleSartli(textBox_subeadi, "banka", "subeadi", "tur='b'");
                    Zalsatia.collectionYukleSartli(textBox_hesapno, "banka", "hesapno", "tur='b'");
                    Zalsatia.collectionYukleSartli(textBox_iban, "banka", "iban", "tur='b'");
                    Zalsatia.collectionYukleSartli(textBox_bilgi1, "banka", "bilgi1", "tur='b'");
                    Zalsatia.collectionYukleSartli(textBox_bilgi2, "banka", "bilgi2", "tur='b'");

                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormBankaTan", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // Reuses the clear handler, which also regenerates the automatic code when
                    // that setting is on.
                    button_temizle_Click(sender, e);
                    textBox_bankakod.Focus();

                    // Both counters are incremented only after a successful save.
                    Guncelle.banka++;
                    Guncelle.banka_tanim++;
                }
            }
        }

        /// <summary>
        /// Empties the eight text boxes but leaves the currency selection unchanged for the next
        /// entry.
        /// </summary>
        private void button_temizle_Click(object sender, EventArgs e)
        {
            textBox_bankakod.Text = "";
            textBox_bankaadi.Text = "";
            textBox_subekodu.Text = "";
            textBox_subeadi.Text = "";
            textBox_hesapno.Text = "";
            textBox_iban.Text = "";
            textBox_bilgi1.Text = "";
            textBox_bilgi2.Text = "";

            textBox_bankakod.Focus();

            if (Ayar.ban_kod_oto)
            {
                textBox_bankakod.Text = Zalsatia.otomatikKodVerYs("banka", "kodno", "tur='b'");
                textBox_bankakod.SelectionStart = textBox_bankakod.TextLength;
            }
        }

        /// <summary>
        /// Every KeyDown handler below passes the event and this form to
        /// Zalsatia.sonrakiKontrolKeyDown. They differ only in which control raises the event.
        /// </summary>
        private void comboBox_pt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_bilgi1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_bilgi2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_subekodu_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_subeadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_hesapno_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_iban_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_bankakod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_bankaadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container that holds timer1 only during explicit disposal, then lets
            // the base Form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the combo is a DropDownList, so comboBox_pt.Text can hold only an
        /// item's text. The button and text box tab indices run from code (0) to the clear button
        /// (10).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_iban = new System.Windows.Forms.TextBox();
            this.label_iban = new System.Windows.Forms.Label();
            this.textBox_hesapno = new System.Windows.Forms.TextBox();
            this.label_hesapno = new System.Windows.Forms.Label();
            this.textBox_subeadi = new System.Windows.Forms.TextBox();
            this.label_subeadi = new System.Windows.Forms.Label();
            this.textBox_subekodu = new System.Windows.Forms.TextBox();
            this.label_subekodu = new System.Windows.Forms.Label();
            this.textBox_bilgi2 = new System.Windows.Forms.TextBox();
            this.button_temizle = new System.Windows.Forms.Button();
            this.label_bilgi2 = new System.Windows.Forms.Label();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.label_pt = new System.Windows.Forms.Label();
            this.comboBox_pt = new System.Windows.Forms.ComboBox();
            this.textBox_bankaadi = new System.Windows.Forms.TextBox();
            this.label_bankaadi = new System.Windows.Forms.Label();
            this.textBox_bilgi1 = new System.Windows.Forms.TextBox();
            this.label_bilgi1 = new System.Windows.Forms.Label();
            this.textBox_bankakod = new System.Windows.Forms.TextBox();
            this.label_bankakodu = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox_iban);
            this.groupBox1.Controls.Add(this.label_iban);
            this.groupBox1.Controls.Add(this.textBox_hesapno);
            this.groupBox1.Controls.Add(this.label_hesapno);
            this.groupBox1.Controls.Add(this.textBox_subeadi);
            this.groupBox1.Controls.Add(this.label_subeadi);
            this.groupBox1.Controls.Add(this.textBox_subekodu);
            this.groupBox1.Controls.Add(this.label_subekodu);
            this.groupBox1.Controls.Add(this.textBox_bilgi2);
            this.groupBox1.Controls.Add(this.button_temizle);
            this.groupBox1.Controls.Add(this.label_bilgi2);
            this.groupBox1.Controls.Add(this.button_kaydet);
            this.groupBox1.Controls.Add(this.label_pt);
            this.groupBox1.Controls.Add(this.comboBox_pt);
            this.groupBox1.Controls.Add(this.textBox_bankaadi);
            this.groupBox1.Controls.Add(this.label_bankaadi);
            this.groupBox1.Controls.Add(this.textBox_bilgi1);
            this.groupBox1.Controls.Add(this.label_bilgi1);
            this.groupBox1.Controls.Add(this.textBox_bankakod);
            this.groupBox1.Controls.Add(this.label_bankakodu);
            this.groupBox1.Location = new System.Drawing.Point(239, 181);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(530, 366);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // textBox_iban
            // 
            this.textBox_iban.AcceptsReturn = true;
            this.textBox_iban.AcceptsTab = true;
            this.textBox_iban.BackColor = System.Drawing.Color.White;
            this.textBox_iban.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_iban.Location = new System.Drawing.Point(143, 234);
            this.textBox_iban.MaxLength = 50;
            this.textBox_iban.Name = "textBox_iban";
            this.textBox_iban.Size = new System.Drawing.Size(215, 21);
            this.textBox_iban.TabIndex = 6;
            this.textBox_iban.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_iban_KeyDown);
            // 
            // label_iban
            // 
            this.label_iban.AutoEllipsis = true;
            this.label_iban.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_iban.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_iban.Location = new System.Drawing.Point(7, 237);
            this.label_iban.Name = "label_iban";
            this.label_iban.Size = new System.Drawing.Size(130, 15);
            this.label_iban.TabIndex = 38;
            this.label_iban.Text = "xIBAN :";
            this.label_iban.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_hesapno
            // 
            this.textBox_hesapno.AcceptsReturn = true;
            this.textBox_hesapno.AcceptsTab = true;
            this.textBox_hesapno.BackColor = System.Drawing.Color.White;
            this.textBox_hesapno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_hesapno.Location = new System.Drawing.Point(143, 203);
            this.textBox_hesapno.MaxLength = 50;
            this.textBox_hesapno.Name = "textBox_hesapno";
            this.textBox_hesapno.Size = new System.Drawing.Size(215, 21);
            this.textBox_hesapno.TabIndex = 5;
            this.textBox_hesapno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_hesapno_KeyDown);
            // 
            // label_hesapno
            // 
            this.label_hesapno.AutoEllipsis = true;
            this.label_hesapno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_hesapno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_hesapno.Location = new System.Drawing.Point(7, 206);
            this.label_hesapno.Name = "label_hesapno";
            this.label_hesapno.Size = new System.Drawing.Size(130, 15);
            this.label_hesapno.TabIndex = 36;
            this.label_hesapno.Text = "xHesap No :";
            this.label_hesapno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_subeadi
            // 
            this.textBox_subeadi.AcceptsReturn = true;
            this.textBox_subeadi.AcceptsTab = true;
            this.textBox_subeadi.BackColor = System.Drawing.Color.White;
            this.textBox_subeadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_subeadi.Location = new System.Drawing.Point(143, 172);
            this.textBox_subeadi.MaxLength = 100;
            this.textBox_subeadi.Name = "textBox_subeadi";
            this.textBox_subeadi.Size = new System.Drawing.Size(215, 21);
            this.textBox_subeadi.TabIndex = 4;
            this.textBox_subeadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_subeadi_KeyDown);
            // 
            // label_subeadi
            // 
            this.label_subeadi.AutoEllipsis = true;
            this.label_subeadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_subeadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_subeadi.Location = new System.Drawing.Point(7, 175);
            this.label_subeadi.Name = "label_subeadi";
            this.label_subeadi.Size = new System.Drawing.Size(130, 15);
            this.label_subeadi.TabIndex = 34;
            this.label_subeadi.Text = "xŞube Adı :";
            this.label_subeadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_subekodu
            // 
            this.textBox_subekodu.AcceptsReturn = true;
            this.textBox_subekodu.AcceptsTab = true;
            this.textBox_subekodu.BackColor = System.Drawing.Color.White;
            this.textBox_subekodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_subekodu.Location = new System.Drawing.Point(143, 141);
            this.textBox_subekodu.MaxLength = 50;
            this.textBox_subekodu.Name = "textBox_subekodu";
            this.textBox_subekodu.Size = new System.Drawing.Size(215, 21);
            this.textBox_subekodu.TabIndex = 3;
            this.textBox_subekodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_subekodu_KeyDown);
            // 
            // label_subekodu
            // 
            this.label_subekodu.AutoEllipsis = true;
            this.label_subekodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_subekodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_subekodu.Location = new System.Drawing.Point(7, 144);
            this.label_subekodu.Name = "label_subekodu";
            this.label_subekodu.Size = new System.Drawing.Size(130, 15);
            this.label_subekodu.TabIndex = 32;
            this.label_subekodu.Text = "xŞube Kodu :";
            this.label_subekodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_bilgi2
            // 
            this.textBox_bilgi2.AcceptsReturn = true;
            this.textBox_bilgi2.AcceptsTab = true;
            this.textBox_bilgi2.BackColor = System.Drawing.Color.White;
            this.textBox_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_bilgi2.Location = new System.Drawing.Point(143, 296);
            this.textBox_bilgi2.MaxLength = 255;
            this.textBox_bilgi2.Name = "textBox_bilgi2";
            this.textBox_bilgi2.Size = new System.Drawing.Size(215, 21);
            this.textBox_bilgi2.TabIndex = 8;
            this.textBox_bilgi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_bilgi2_KeyDown);
            // 
            // button_temizle
            // 
            this.button_temizle.AutoEllipsis = true;
            this.button_temizle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_temizle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_temizle.Location = new System.Drawing.Point(387, 80);
            this.button_temizle.Name = "button_temizle";
            this.button_temizle.Size = new System.Drawing.Size(108, 25);
            this.button_temizle.TabIndex = 10;
            this.button_temizle.Text = "xFormu Temizle";
            this.button_temizle.UseVisualStyleBackColor = true;
            this.button_temizle.Click += new System.EventHandler(this.button_temizle_Click);
            // 
            // label_bilgi2
            // 
            this.label_bilgi2.AutoEllipsis = true;
            this.label_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_bilgi2.Location = new System.Drawing.Point(7, 299);
            this.label_bilgi2.Name = "label_bilgi2";
            this.label_bilgi2.Size = new System.Drawing.Size(130, 15);
            this.label_bilgi2.TabIndex = 30;
            this.label_bilgi2.Text = "xBilgi 2 :";
            this.label_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_kaydet
            // 
            this.button_kaydet.AutoEllipsis = true;
            this.button_kaydet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(387, 47);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet.TabIndex = 9;
            this.button_kaydet.Text = "xKaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // label_pt
            // 
            this.label_pt.AutoEllipsis = true;
            this.label_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_pt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_pt.Location = new System.Drawing.Point(7, 113);
            this.label_pt.Name = "label_pt";
            this.label_pt.Size = new System.Drawing.Size(130, 15);
            this.label_pt.TabIndex = 24;
            this.label_pt.Text = "xPara Türü :";
            this.label_pt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_pt
            // 
            this.comboBox_pt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_pt.FormattingEnabled = true;
            this.comboBox_pt.Location = new System.Drawing.Point(143, 109);
            this.comboBox_pt.MaxLength = 50;
            this.comboBox_pt.Name = "comboBox_pt";
            this.comboBox_pt.Size = new System.Drawing.Size(215, 23);
            this.comboBox_pt.TabIndex = 2;
            this.comboBox_pt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_pt_KeyDown);
            // 
            // textBox_bankaadi
            // 
            this.textBox_bankaadi.AcceptsReturn = true;
            this.textBox_bankaadi.AcceptsTab = true;
            this.textBox_bankaadi.BackColor = System.Drawing.Color.White;
            this.textBox_bankaadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_bankaadi.Location = new System.Drawing.Point(143, 79);
            this.textBox_bankaadi.MaxLength = 255;
            this.textBox_bankaadi.Name = "textBox_bankaadi";
            this.textBox_bankaadi.Size = new System.Drawing.Size(215, 21);
            this.textBox_bankaadi.TabIndex = 1;
            this.textBox_bankaadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_bankaadi_KeyDown);
            // 
            // label_bankaadi
            // 
            this.label_bankaadi.AutoEllipsis = true;
            this.label_bankaadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bankaadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_bankaadi.Location = new System.Drawing.Point(7, 82);
            this.label_bankaadi.Name = "label_bankaadi";
            this.label_bankaadi.Size = new System.Drawing.Size(130, 15);
            this.label_bankaadi.TabIndex = 22;
            this.label_bankaadi.Text = "xBanka Adı :";
            this.label_bankaadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_bilgi1
            // 
            this.textBox_bilgi1.AcceptsReturn = true;
            this.textBox_bilgi1.AcceptsTab = true;
            this.textBox_bilgi1.BackColor = System.Drawing.Color.White;
            this.textBox_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_bilgi1.Location = new System.Drawing.Point(143, 265);
            this.textBox_bilgi1.MaxLength = 255;
            this.textBox_bilgi1.Name = "textBox_bilgi1";
            this.textBox_bilgi1.Size = new System.Drawing.Size(215, 21);
            this.textBox_bilgi1.TabIndex = 7;
            this.textBox_bilgi1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_bilgi1_KeyDown);
            // 
            // label_bilgi1
            // 
            this.label_bilgi1.AutoEllipsis = true;
            this.label_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_bilgi1.Location = new System.Drawing.Point(7, 268);
            this.label_bilgi1.Name = "label_bilgi1";
            this.label_bilgi1.Size = new System.Drawing.Size(130, 15);
            this.label_bilgi1.TabIndex = 20;
            this.label_bilgi1.Text = "xBilgi 1 :";
            this.label_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_bankakod
            // 
            this.textBox_bankakod.AcceptsReturn = true;
            this.textBox_bankakod.AcceptsTab = true;
            this.textBox_bankakod.BackColor = System.Drawing.Color.White;
            this.textBox_bankakod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_bankakod.Location = new System.Drawing.Point(143, 48);
            this.textBox_bankakod.MaxLength = 100;
            this.textBox_bankakod.Name = "textBox_bankakod";
            this.textBox_bankakod.Size = new System.Drawing.Size(215, 21);
            this.textBox_bankakod.TabIndex = 0;
            this.textBox_bankakod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_bankakod_KeyDown);
            // 
            // label_bankakodu
            // 
            this.label_bankakodu.AutoEllipsis = true;
            this.label_bankakodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bankakodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_bankakodu.Location = new System.Drawing.Point(7, 51);
            this.label_bankakodu.Name = "label_bankakodu";
            this.label_bankakodu.Size = new System.Drawing.Size(130, 15);
            this.label_bankakodu.TabIndex = 18;
            this.label_bankakodu.Text = "xBanka Kodu :";
            this.label_bankakodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormBankaTan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormBankaTan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFormBankaTan";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormBankaTan_FormClosed);
            this.Load += new System.EventHandler(this.FormBankaTan_Load);
            this.Resize += new System.EventHandler(this.FormBankaTan_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
