/*
 * Adds a new row with tur 'r' to the banka table from a code, a name, a currency and optional
 * branch, account, IBAN and two info fields. On load it localizes the captions, fills the currency
 * list and the autocomplete lists from existing 'r' rows, and can propose a code automatically.
 * The group box stays hidden until the timer's first tick shows it and focuses the code box.
 * Saving checks the two required fields, rejects a code that already exists, and picks the row's
 * default flag by currency. It then inserts the row and an optional log entry in one transaction.
 * After a successful save it reloads the lists, clears the form and increments the Guncelle
 * counters.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormKkartiTan : Form
    {
        public FormKkartiTan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each time the form becomes visible, the skin framework is applied to its window handle,
        /// and the back color is taken from the skin, overriding the designer's.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
                {
                    MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                    BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.FormsNormal);
                }
        }

        /// <summary>
        /// Centers groupBox1 in the form, then shifts it 8 left and 22 up. Example: width 1008 and
        /// box width 530 give 504 - 265 - 8 = 231; height 729 and box height 366 give 364 - 183 -
        /// 22 = 159 (integer division). Any exception while positioning is ignored.
        /// </summary>
        void konumlandir()
        {
            try
            {
                groupBox1.Left = this.Width / 2 - groupBox1.Width / 2 - 8;
                groupBox1.Top = this.Height / 2 - groupBox1.Height / 2 - 22;
            }
            catch { }

        }

        /// <summary>
        /// Resets the shared FormOnOff flag for this form to false when it closes.
        /// </summary>
        private void FormKkartiTan_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormKkartiTan = false;
        }

        private void FormKkartiTan_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Text = Zalsatia.dil.Get("Menu", "kkartitanımla");
            // The box is positioned while hidden and only shown by timer1_Tick, 300 ms after the
            // timer is enabled.
            groupBox1.Visible = false;
            konumlandir();
            timer1.Enabled = true;

            Zalsatia.dil.loadFormObjects(this, "FormKkartiTan_Obje");

            // The autocomplete sources are all read from banka with the same tur='r' condition
            // used by the save queries.
            Zalsatia.parabirimicomboboxYukle(comboBox_pt);
            Zalsatia.collectionYukleSartli(textBox_kkartikod, "banka", "kodno", "tur='r'");
            Zalsatia.collectionYukleSartli(textBox_kkartiadi, "banka", "adi", "tur='r'");
            Zalsatia.collectionYukleSartli(textBox_subekodu, "banka", "subekodu", "tur='r'");
            Zalsatia.collectionYukleSartli(textBox_subeadi, "banka", "subeadi", "tur='r'");
            Zalsatia.collectionYukleSartli(textBox_hesapno, "banka", "hesapno", "tur='r'");
            Zalsatia.collectionYukleSartli(textBox_iban, "banka", "iban", "tur='r'");
            Zalsatia.collectionYukleSartli(textBox_bilgi1, "banka", "bilgi1", "tur='r'");
            Zalsatia.collectionYukleSartli(textBox_bilgi2, "banka", "bilgi2", "tur='r'");


            // With automatic codes on, the proposed code is filled in and the caret moved to its
            // end, so typing appends instead of replacing it.
            if (Ayar.kka_kod_oto==true)
            {
                textBox_kkartikod.Text = Zalsatia.otomatikKodVerYs("banka", "kodno", "tur='r'");
                textBox_kkartikod.SelectionStart = textBox_kkartikod.TextLength;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The timer switches itself off on the first tick, so the reveal and focus happen once per
        /// enable.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;
            textBox_kkartikod.Focus();
        }

        private void FormKkartiTan_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        private void button_kaydet_Click(object sender, EventArgs e)
        {
            // Only the code and the name are required; each check fails before any connection is
            // opened, focusing the empty box.
            if (textBox_kkartikod.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormKkartiTan", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_kkartikod.Focus();
                return;
            }

            if (textBox_kkartiadi.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormKkartiTan", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_kkartiadi.Focus();
                return;
            }

            // Connects to the LocalDB instance and attaches the company data file from the data
            // folder under the application's startup path.
            SqlConnection baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            Cursor.Current = Cursors.WaitCursor;

            DataTable dt = new DataTable();
            // Duplicate check limited to 'r' rows. On a match everything is disposed and closed,
            // and the method returns before anything is written.
            SqlDataAdapter da = new SqlDataAdapter("select kodno from banka where tur='r' and kodno = @kodno", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@kodno", textBox_kkartikod.Text);
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                dt.Dispose();
                da.Dispose();
                baglanti.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("FormKkartiTan", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_kkartikod.Focus();
                return;
            }
            else
            {
                dt.Dispose();
                da.Dispose();
            }

            // The default flag is chosen per currency. If an 'r' row with the same pt already has
            // varsayilan=1, the new row gets 0; otherwise it gets 1. For example, the first card
            // in a currency becomes the default and the second does not.
            Boolean yeni_varsayilan = false;
            dt = new DataTable();
            da = new SqlDataAdapter("select kodno from banka where pt=@pt and varsayilan=1 and tur='r'", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@pt", comboBox_pt.Text);
            da.Fill(dt);
            if (dt.Rows.Count > 0) { yeni_varsayilan = true; }
            dt.Dispose();
            da.Dispose();


            // The insert and the optional log entry share this transaction. If either throws,
            // Commit is skipped and disposing the uncommitted transaction rolls it back, so
            // neither is kept.
            SqlTransaction kartTransaction = baglanti.BeginTransaction();
            SqlCommand cmddeger = new SqlCommand();

            try
            {
                cmddeger.Connection = baglanti;
                cmddeger.CommandText = "insert into banka (kodno,adi,bakiye,pt,tur,subekodu,subeadi,hesapno,iban,bilgi1,bilgi2,aktif,varsayilan) values (@kodno,@adi,@bakiye,@pt,@tur,@subekodu,@subeadi,@hesapno,@iban,@bilgi1,@bilgi2,@aktif,@varsayilan)";
                cmddeger.Parameters.AddWithValue("@kodno", textBox_kkartikod.Text);
                cmddeger.Parameters.AddWithValue("@adi", textBox_kkartiadi.Text);
                // A new row always starts with a zero balance and aktif = 1.
                cmddeger.Parameters.AddWithValue("@bakiye", 0);
                cmddeger.Parameters.AddWithValue("@pt", comboBox_pt.Text);
                cmddeger.Parameters.AddWithValue("@tur", "r");
                cmddeger.Parameters.AddWithValue("@subekodu", textBox_subekodu.Text);
                cmddeger.Parameters.AddWithValue("@subeadi", textBox_subeadi.Text);
                cmddeger.Parameters.AddWithValue("@hesapno", textBox_hesapno.Text);
                cmddeger.Parameters.AddWithValue("@iban", textBox_iban.Text);
                cmddeger.Parameters.AddWithValue("@bilgi1", textBox_bilgi1.Text);
                cmddeger.Parameters.AddWithValue("@bilgi2", textBox_bilgi2.Text);
                cmddeger.Parameters.AddWithValue("@aktif", 1);
                if (yeni_varsayilan == true) cmddeger.Parameters.AddWithValue("@varsayilan", 0); else cmddeger.Parameters.AddWithValue("@varsayilan", 1);
                cmddeger.Transaction = kartTransaction;
                cmddeger.ExecuteNonQuery();
                if (Ayar.logkaydet == true) Zalsatia.logKaydet(baglanti, kartTransaction, "rt", textBox_kkartikod.Text + " - " + textBox_kkartiadi.Text);
                kartTransaction.Commit();

                cmddeger.Dispose();
                kartTransaction.Dispose();
                baglanti.Close();
            }
            catch (Exception ex)
            {
                // On failure the form is left filled so the user can correct and retry. The
                // message combines two localized texts with the exception message.
                cmddeger.Dispose();
                kartTransaction.Dispose();
                baglanti.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The lists are reloaded after the commit so the values just saved appear in
            // autocomplete.
            Zalsatia.collectionYukleSartli(textBox_kkartikod, "banka", "kodno", "tur='r'");
            Zalsatia.collectionYukleSartli(textBox_kkartiadi, "banka", "adi", "tur='r'");
            Zalsatia.collectionYukleSartli(textBox_subekodu, "banka", "subekodu", "tur='r'");
            Zalsatia.collectionYukleSartli(textBox_subeadi, "banka", "subeadi", "tur='r'");
            Zalsatia.collectionYukleSartli(textBox_hesapno, "banka", "hesapno", "tur='r'");
            Zalsatia.collectionYukleSartli(textBox_iban, "banka", "iban", "tur='r'");
            Zalsatia.collectionYukleSartli(textBox_bilgi1, "banka", "bilgi1", "tur='r'");
            Zalsatia.collectionYukleSartli(textBox_bilgi2, "banka", "bilgi2", "tur='r'");

            Cursor.Current = Cursors.Default;
            MessageBox.Show(Zalsatia.dil.Get("FormKkartiTan", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Reuses the clear button's logic, which also proposes the next automatic code when
            // that option is on.
            button_temizle_Click(sender, e);
            textBox_kkartikod.Focus();

            // Both counters are incremented only after a successful commit.
            Guncelle.kkarti++;
            Guncelle.kkarti_tanim++;
        }

        /// <summary>
        /// Empties every text box but leaves the currency selection as it was. The code box is
        /// focused before the automatic code, if any, is filled in.
        /// </summary>
        private void button_temizle_Click(object sender, EventArgs e)
        {
            textBox_kkartikod.Text = "";
            textBox_kkartiadi.Text = "";
            textBox_subekodu.Text = "";
            textBox_subeadi.Text = "";
            textBox_hesapno.Text = "";
            textBox_iban.Text = "";
            textBox_bilgi1.Text = "";
            textBox_bilgi2.Text = "";
            textBox_kkartikod.Focus();

            if (Ayar.kka_kod_oto==true)
            {
                textBox_kkartikod.Text = Zalsatia.otomatikKodVerYs("banka", "kodno", "tur='r'");
                textBox_kkartikod.SelectionStart = textBox_kkartikod.TextLength;
            }
        }

        /// <summary>
        /// All nine input controls route KeyDown to the same shared helper, passing this form.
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

        private void textBox_kkartikod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_kkartiadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

    }
}
