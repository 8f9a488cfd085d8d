/*
 * Adds a new warehouse. The save handler checks the trimmed name against the main-warehouse name
 * and against depolar. It then inserts the row, adds a depo<id> column with a 0 default to urunler
 * and sets that column to 0 for all existing products, all inside one transaction. The list box is
 * refilled after load and after each committed save. The group box stays hidden at load until the
 * first timer tick shows it and focuses the name box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WeldaFen
{
    /// <summary>
    /// Defines a warehouse (menu 401): a row of depolar and, for its stock, a column
    /// depo&lt;id&gt; on urunler, the way FormAyarSir carries warehouses into a new company.
    /// </summary>
    public partial class FormDepoTan : Form
    {
        public FormDepoTan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every visibility change but skins only when the form becomes visible, passing
        /// its window handle as an int and taking the back colour from the skin's button-face
        /// colour.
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
        /// Centres groupBox1, shifted by fixed offsets: for an 800-wide form and a 400-wide box,
        /// Left = 400 - 200 - 8 = 192. Any exception is swallowed and the box stays where it was.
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

        private void FormDepoTan_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormDepoTan = false;
        }

        private void FormDepoTan_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.Text = Zalsatia.dil.Get("Menu", "depotanımla");

            // The box stays hidden until timer1 first ticks; the tick handler shows it and stops
            // the timer, so this happens once per load.
            groupBox1.Visible = false;

            konumlandir();

            timer1.Enabled = true;

            Zalsatia.dil.loadFormObjects(this, "FormDepoTan_Obje");

            depolariYukle();

            Cursor.Current = Cursors.Default;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;

            timer1.Enabled = false;

            // The focus is given only after the box is shown, since a control inside a hidden
            // container cannot take the focus.
            textBox_depoadi.Focus();
        }

        private void FormDepoTan_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// Lists the warehouses already defined (the main warehouse first), so a name is not
        /// given twice.
        /// </summary>
        private void depolariYukle()
        {
            // The main warehouse entry comes from the language table, not from depolar, so it is
            // always first and the list is never empty; the rows after it are sorted by adi.
            listBox_depolar.Items.Clear();
            listBox_depolar.Items.Add(Zalsatia.dil.Get("Standart", "anadepo"));

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select adi from depolar order by adi", baglanti);
            da.Fill(dt);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                listBox_depolar.Items.Add(dt.Rows[i]["adi"].ToString());
            }
            dt.Dispose();
            da.Dispose();
            baglanti.Close();
        }

        private void button_kaydet_Click(object sender, EventArgs e)
        {
            string depoadi = textBox_depoadi.Text.Trim();
            if (depoadi == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormDepoTan", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_depoadi.Focus();
                return;
            }
            // The translated main-warehouse name gets the same mesaj2 warning as an existing name,
            // since that entry has no depolar row for the database check below to find.
            if (depoadi == Zalsatia.dil.Get("Standart", "anadepo"))
            {
                MessageBox.Show(Zalsatia.dil.Get("FormDepoTan", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_depoadi.Focus();
                return;
            }

            SqlConnection sqlConnect = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlConnect.Open();

            Cursor.Current = Cursors.WaitCursor;

            DataTable kontrol_dt = new DataTable();
            // A parameterised lookup for a row with this name; any match stops the save before a
            // transaction is opened.
            SqlDataAdapter kontrol_da = new SqlDataAdapter("select id from depolar where adi = @adi", sqlConnect);
            kontrol_da.SelectCommand.Parameters.AddWithValue("@adi", depoadi);
            kontrol_da.Fill(kontrol_dt);
            bool varmi = kontrol_dt.Rows.Count > 0;
            kontrol_dt.Dispose();
            kontrol_da.Dispose();
            if (varmi)
            {
                sqlConnect.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("FormDepoTan", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_depoadi.Focus();
                return;
            }

            // The row, its stock column and the zero stock of every product go in one transaction.
            SqlTransaction transaction = sqlConnect.BeginTransaction();
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.Connection = sqlConnect;
                sqlCmd.Transaction = transaction;
                sqlCmd.CommandText = "insert into depolar (adi,aktif) values (@adi,@aktif)";
                sqlCmd.Parameters.AddWithValue("@adi", depoadi);
                sqlCmd.Parameters.AddWithValue("@aktif", 1);
                sqlCmd.ExecuteNonQuery();

                // The command object is reused, so the insert's parameters are cleared before the
                // parameterless identity query.
                sqlCmd.Parameters.Clear();
                sqlCmd.CommandText = "SELECT @@IDENTITY";
                // @@IDENTITY gives the last identity value made on this connection, here the id of
                // the depolar row just inserted in the same transaction.
                int yenid = Convert.ToInt32(sqlCmd.ExecuteScalar());
                // The column name is built from the new identity value only, never from the text
                // typed by the user.
                string yendepoadi = "depo" + yenid.ToString();

                // Adds the stock column, say depo7 for id 7, as DECIMAL(28,9), which allows up to
                // 19 digits before the point and 9 after. Its default constraint has the same name
                // as the column.
                sqlCmd.CommandText = "ALTER TABLE urunler ADD " + yendepoadi + " DECIMAL (28,9), CONSTRAINT " + yendepoadi + " DEFAULT 0 FOR " + yendepoadi;
                sqlCmd.ExecuteNonQuery();

                // A default added this way fills only later inserts and leaves existing products
                // NULL, so this update gives every current product a stock of 0.
                sqlCmd.CommandText = "update urunler set " + yendepoadi + "=0";
                sqlCmd.ExecuteNonQuery();

                transaction.Commit();
                sqlCmd.Dispose();
                transaction.Dispose();
                sqlConnect.Close();
            }
            catch (Exception ex)
            {
                // Disposing the transaction without Commit rolls it back, so the depolar row and
                // the new column are both undone and the name can be tried again.
                sqlCmd.Dispose();
                transaction.Dispose();
                sqlConnect.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The list is reloaded only after the commit, so it shows the new name in its sorted
            // place.
            depolariYukle();

            Cursor.Current = Cursors.Default;

            MessageBox.Show(Zalsatia.dil.Get("FormDepoTan", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);

            button_temizle_Click(sender, e);

            // Incremented only after a committed save; rejected or failed attempts leave
            // Guncelle.depo as it was.
            Guncelle.depo++;
        }

        private void button_temizle_Click(object sender, EventArgs e)
        {
            textBox_depoadi.Text = "";
            textBox_depoadi.Focus();
        }

        private void textBox_depoadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
    }
}
