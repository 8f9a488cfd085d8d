/*
 * Adds one row to the kasa table from the values typed into this form. Load sets the localized
 * caption, hides and centers groupBox1, starts timer1, and fills the combo box and the four text
 * boxes through Zalsatia helpers; the first timer tick then shows the group box and focuses the
 * code box. Saving checks that code and name are filled and that the code is not already in the
 * table. It then inserts the row inside a transaction, marking it varsayilan only when no row with
 * the same pt already has varsayilan=1. After a commit the inputs are cleared and the Guncelle
 * counters are raised.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormKasaTan : Form
    {
        public FormKasaTan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every visibility change, but the skin is applied and the back color set only
        /// when the form turns visible; the window handle is passed to ApplyWindow as an Int32.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (this.Visible)
            {
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.STDCOLOR_BTNFACE);
            }
        }

        /// <summary>
        /// Centers groupBox1 on the form's outer size with small fixed offsets. For example, Width
        /// 1024 and Height 768 give Left 512-265-8=239 and Top 384-121-22=241. Any exception is
        /// swallowed, so a resize never fails here.
        /// </summary>
        private void konumlandir()
        {
            try
            {
                groupBox1.Left = this.Width / 2 - groupBox1.Width / 2 - 8;
                groupBox1.Top = this.Height / 2 - groupBox1.Height / 2 - 22;
            }
            catch { }
        }

        /// <summary>
        /// Clears the FormOnOff.FormKasaTan flag when this form closes.
        /// </summary>
        private void FormKasaTan_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormKasaTan = false;
        }

        private void FormKasaTan_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.Text = Zalsatia.dil.Get("Menu", "kasatanımla");

            // The group box stays hidden until the first timer1 tick, 300 ms later per the
            // designer interval, so it is centered by konumlandir before it is shown.
            groupBox1.Visible = false;

            konumlandir();

            timer1.Enabled = true;

            Zalsatia.dil.loadFormObjects(this, "FormKasaTan_Obje");

            Zalsatia.parabirimicomboboxYukle(comboBox_pt);
            Zalsatia.collectionYukle(textBox_kasakod, "kasa", "kodno");
            Zalsatia.collectionYukle(textBox_kasaadi, "kasa", "adi");
            Zalsatia.collectionYukle(textBox_bilgi1, "kasa", "bilgi1");
            Zalsatia.collectionYukle(textBox_bilgi2, "kasa", "bilgi2");
            // With Ayar.kas_kod_oto set, the code box is prefilled with a generated value and the
            // caret is placed at its end so typing appends.
            if (Ayar.kas_kod_oto)
            {
                textBox_kasakod.Text = Zalsatia.otomatikKodVerYs("kasa", "kodno", "");
                textBox_kasakod.SelectionStart = textBox_kasakod.TextLength;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Disabling the timer makes this tick run only once per Load.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;

            timer1.Enabled = false;

            textBox_kasakod.Focus();
        }

        private void FormKasaTan_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        private void button_kaydet_Click(object sender, EventArgs e)
        {
            // Only the first empty required field is reported, code before name. The comparison is
            // with "" exactly, so text made only of spaces passes.
            if (textBox_kasakod.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormKasaTan", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_kasakod.Focus();
            }
            else
                if (textBox_kasaadi.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormKasaTan", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_kasaadi.Focus();
            }
            else
            {
                // The connection attaches the database file in the data folder under the startup
                // path to the LocalDB instance named by Zalsatia.instanceName.
                SqlConnection sqlConnect = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

                sqlConnect.Open();

                Cursor.Current = Cursors.WaitCursor;

                DataTable kontrol_dt = new DataTable();
                SqlDataAdapter kontrol_da = new SqlDataAdapter("select kodno from kasa where kodno = @kodno", sqlConnect);
                kontrol_da.SelectCommand.Parameters.AddWithValue("@kodno", textBox_kasakod.Text);
                kontrol_da.Fill(kontrol_dt);
                // A matching kodno aborts the save: the adapter and connection are released,
                // mesaj4 is shown and nothing is inserted.
                if (kontrol_dt.Rows.Count > 0)
                {
                    kontrol_dt.Dispose();
                    kontrol_da.Dispose();
                    sqlConnect.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormKasaTan", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_kasakod.Focus();
                }
                else
                {
                    kontrol_dt.Dispose();
                    kontrol_da.Dispose();


                    // varsayilanvarmi is true when some row with the same pt already has
                    // varsayilan=1. The new row then gets varsayilan 0; otherwise it gets 1, so
                    // the first row saved for a pt value becomes its varsayilan row.
                    bool varsayilanvarmi = false;

                    kontrol_dt = new DataTable();
                    kontrol_da = new SqlDataAdapter("select kodno from kasa where pt=@pt and varsayilan=1", sqlConnect);
                    kontrol_da.SelectCommand.Parameters.AddWithValue("@pt", comboBox_pt.Text);
                    kontrol_da.Fill(kontrol_dt);
                    if (kontrol_dt.Rows.Count > 0)
                        varsayilanvarmi = true;
                    kontrol_dt.Dispose();
                    kontrol_da.Dispose();

                    // The insert and the optional log write share one transaction. If either
                    // throws, the catch disposes the transaction without committing, so SqlClient
                    // rolls the insert back.
                    SqlTransaction transaction = sqlConnect.BeginTransaction();
                    SqlCommand sqlCmd = new SqlCommand();
                    try
                    {
                        sqlCmd.Connection = sqlConnect;
                        // New rows always start with bakiye 0 and aktif 1.
                        sqlCmd.CommandText = "insert into kasa (kodno,adi,bakiye,pt,bilgi1,bilgi2,aktif,varsayilan) values (@kodno,@adi,@bakiye,@pt,@bilgi1,@bilgi2,@aktif,@varsayilan)";
                        sqlCmd.Parameters.AddWithValue("@kodno", textBox_kasakod.Text);
                        sqlCmd.Parameters.AddWithValue("@adi", textBox_kasaadi.Text);
                        sqlCmd.Parameters.AddWithValue("@bakiye", 0);
                        sqlCmd.Parameters.AddWithValue("@pt", comboBox_pt.Text);
                        sqlCmd.Parameters.AddWithValue("@bilgi1", textBox_bilgi1.Text);
                        sqlCmd.Parameters.AddWithValue("@bilgi2", textBox_bilgi2.Text);
                        sqlCmd.Parameters.AddWithValue("@aktif", 1);
                        if (varsayilanvarmi)
                            sqlCmd.Parameters.AddWithValue("@varsayilan", 0);
                        else
                            sqlCmd.Parameters.AddWithValue("@varsayilan", 1);
                        sqlCmd.Transaction = transaction;
                        sqlCmd.ExecuteNonQuery();

                        if (Ayar.logkaydet)
                            Zalsatia.logKaydet(sqlConnect, transaction, "kt", textBox_kasakod.Text + " - " + textBox_kasaadi.Text);

                        transaction.Commit();
                        sqlCmd.Dispose();
                        transaction.Dispose();
                        sqlConnect.Close();
                    }
                    catch (Exception ex)
                    {
                        sqlCmd.Dispose();
                        transaction.Dispose();
                        sqlConnect.Close();
                        Cursor.Current = Cursors.Default;
                        // The error text joins two localized messages with the exception message.
                        // The return skips the refresh, the clearing and the counter updates.
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The helpers are called again with the same arguments as in Load, now after
                    // the commit.
                    Zalsatia.collectionYukle(textBox_kasakod, "kasa", "kodno");
                    Zalsatia.collectionYukle(textBox_kasaadi, "kasa", "adi");
                    Zalsatia.collectionYukle(textBox_bilgi1, "kasa", "bilgi1");
                    Zalsatia.collectionYukle(textBox_bilgi2, "kasa", "bilgi2");

                    Cursor.Current = Cursors.Default;

                    MessageBox.Show(Zalsatia.dil.Get("FormKasaTan", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Reusing the clear handler also regenerates the automatic code when
                    // Ayar.kas_kod_oto is set.
                    button_temizle_Click(sender, e);

                    textBox_kasakod.Focus();

                    // Both counters are raised only after a successful commit.
                    Guncelle.kasa++;
                    Guncelle.kasa_tanim++;
                }
            }

        }

        /// <summary>
        /// Resets the four text boxes but leaves the comboBox_pt selection as it was.
        /// </summary>
        private void button_temizle_Click(object sender, EventArgs e)
        {
            textBox_kasakod.Text = "";
            textBox_kasaadi.Text = "";
            textBox_bilgi1.Text = "";
            textBox_bilgi2.Text = "";
            textBox_kasakod.Focus();
            if (Ayar.kas_kod_oto)
            {
                textBox_kasakod.Text = Zalsatia.otomatikKodVerYs("kasa", "kodno", "");
                textBox_kasakod.SelectionStart = textBox_kasakod.TextLength;
            }
        }

        /// <summary>
        /// All five KeyDown handlers pass the key event and this form to the same
        /// Zalsatia.sonrakiKontrolKeyDown helper.
        /// </summary>
        private void textBox_kasakod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_kasaadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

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
    }
}
