/*
 * Lists rows of the banka table with tur='b' in a C1FlexGrid and lets the user filter, edit,
 * delete, activate or deactivate them, or mark one as varsayilan. Two group boxes share the form:
 * groupBoxs1 holds the filters, grid and action buttons, and groupBox1 is an editor panel shown in
 * its place while a row is edited. Every database action opens its own connection to a LocalDB
 * file under the application's data folder, changes data inside a transaction, then calls sorgu to
 * reload the grid. After each successful change the static Guncelle.banka counter is bumped and
 * copied into guncelle_banka, so an open form can tell when another form changed the data and
 * reload on activation. Grid cells for aktif and varsayilan hold localized text rather than bits,
 * so most decisions compare cell text with strings from Zalsatia.dil.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaFen
{
    public class FormBankaDuz : Form
    {
        /// <summary>
        /// List panel; hidden in Load and shown by timer1, and swapped with groupBox1 while
        /// editing.
        /// </summary>
        private GroupBox groupBoxs1;
        private TextBox textBoxs4;
        private TextBox textBoxs2;
        private Button button_sil;
        private Button button_duzenle;
        private Label labelf_subeadi;
        private Label labelf_bankaadi;
        private TextBox textBoxs1;
        private Label labelf_bankakodu;
        private TextBox textBoxs5;
        private Label labelf_hesapno;
        private Timer timer1;
        /// <summary>
        /// Editor panel; centered by konumlandir and shown only between button_duzenle_Click and a
        /// save or exit.
        /// </summary>
        private GroupBox groupBox1;
        private TextBox textBox_iban;
        private Label label_iban;
        private TextBox textBox_hesapno;
        private Label label_hesapno;
        private TextBox textBox_subeadi;
        private Label label_subeadi;
        private TextBox textBox_subekodu;
        private Label label_subekodu;
        private TextBox textBox_bilgi2;
        private Button button_menuden_cik;
        private Label label_bilgi2;
        private Button button_kaydet_cik;
        private Label label_pt;
        private ComboBox comboBox_pt;
        private TextBox textBox_bankaadi;
        private Label label_bankaadi;
        private TextBox textBox_bilgi1;
        private Label label_bilgi1;
        private TextBox textBox_bankakod;
        private Label label_bankakodu;
        private TextBox textBoxs3;
        private Label labelf_subekodu;
        private TextBox textBoxs6;
        private Label labelf_iban;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrids1;
        private Button button_aktifpasif;
        private ComboBox comboBoxs3;
        private Label labelf_durum;
        private Button button_varsayilan;

        /// <summary>
        /// Applies the skin and its 3D face colour each time the form becomes visible, not only on
        /// first show.
        /// </summary>
        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XPCOLOR_3DFACE);
            }
        }

        /// <summary>
        /// When false, sorgu returns at once; Load clears it while comboBoxs3 is filled, because
        /// setting its Text raises SelectedValueChanged, which would query before the combo holds
        /// all three items.
        /// </summary>
        bool sorguyap = true;
        /// <summary>
        /// Last value of Guncelle.banka this form has caught up with; a mismatch means some change
        /// happened since the grid was last loaded.
        /// </summary>
        int guncelle_banka = Guncelle.banka;
        IContainer components = null;
        public FormBankaDuz()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Lays out controls relative to the form's outer size. For Width 1024 the grid gets 824
        /// wide, the action buttons sit at Left 857, and the 530-wide editor gets Left 512 - 265 -
        /// 8 = 239. Layout errors, such as those raised while the form is still being built, are
        /// swallowed.
        /// </summary>
        void konumlandir()
        {
            try
            {
                // Ayrı formlar için Resize sırasında boyut büyüt/küçült
                groupBoxs1.Width = Width - 39;
                groupBoxs1.Height = Height - 55;
                this.c1FlexGrids1.Width = Width - 200;
                this.c1FlexGrids1.Height = Height - 178;
                this.button_duzenle.Left = this.Width - 167;
                this.button_sil.Left = this.Width - 167;
                this.button_aktifpasif.Left = this.Width - 167;
                this.button_varsayilan.Left = this.Width - 167;
                groupBox1.Left = this.Width / 2 - groupBox1.Width / 2 - 8;
                groupBox1.Top = this.Height / 2 - groupBox1.Height / 2 - 22;
            }
            catch { }
        }
        /// <summary>
        /// Rebuilds the grid from the database using the six filter boxes and the aktif combo. Each
        /// box becomes a LIKE '%text%' pattern, so an empty box matches every non-null value in
        /// that column, while a row holding NULL there drops out. The combo adds an aktif condition
        /// only for the aktif or pasif items; the 'all' item adds none.
        /// </summary>
        void sorgu()
        {
            if (!sorguyap) return;
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglan = new SqlConnection(@"Data Source=(LocalDB)\" + @Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da;
            string sartakifpasif = "";
            if (comboBoxs3.Text == Zalsatia.dil.Get("FormBankaDuz_Combo", "aktifpasif_aktif")) sartakifpasif += " and aktif = 1";
            if (comboBoxs3.Text == Zalsatia.dil.Get("FormBankaDuz_Combo", "aktifpasif_pasif")) sartakifpasif += " and aktif = 0";
            // The CASE expressions turn aktif into the localized aktif or pasif word and
            // varsayilan into the localized yes word or an empty string; gr1renk,
            // c1FlexGrids1_SelChange and button_sil_Click compare grid cells against exactly these
            // strings.
            da = new SqlDataAdapter("select kodno,adi,bakiye,pt,subekodu,subeadi,hesapno,iban,bilgi1,bilgi2, (CASE aktif WHEN 1 THEN @aktifyazi WHEN 0 THEN @pasifyazi END) AS aktif, (CASE varsayilan WHEN 1 THEN @evetyazi WHEN 0 THEN '' END) AS varsayilan, id from banka where tur='b' and kodno like @kodno and adi like @adi and subekodu like @subekodu and subeadi like @subeadi and hesapno like @hesapno and iban like @iban" + sartakifpasif + " order by adi", baglan);
            da.SelectCommand.Parameters.AddWithValue("@aktifyazi", Zalsatia.dil.Get("FormBankaDuz_Combo", "aktifpasif_aktif"));
            da.SelectCommand.Parameters.AddWithValue("@pasifyazi", Zalsatia.dil.Get("FormBankaDuz_Combo", "aktifpasif_pasif"));
            da.SelectCommand.Parameters.AddWithValue("@evetyazi", Zalsatia.dil.Get("Standart", "evet"));
            da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxs1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxs2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@subekodu", "%" + textBoxs3.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@subeadi", "%" + textBoxs4.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@hesapno", "%" + textBoxs5.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@iban", "%" + textBoxs6.Text + "%");
            da.Fill(dt);
            this.c1FlexGrids1.DataSource = dt;
            gr1haz();
            da.Dispose();
            baglan.Close();
            // Clears the selection and disables the row buttons; they come back only through
            // c1FlexGrids1_SelChange when the user picks a row.
            this.c1FlexGrids1.Row = -1;
            button_duzenle.Enabled = false;
            button_sil.Enabled = false;
            button_aktifpasif.Enabled = false;
            button_varsayilan.Enabled = false;
            button_aktifpasif.Text = Zalsatia.dil.Get("FormBankaDuz_Obje", "button_aktifpasif");
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Sets localized captions on header row 0, hides the id column that the other handlers
        /// read, formats bakiye with two decimals, then restores saved column widths under the key
        /// that c1FlexGrids1_AfterResizeColumn writes to.
        /// </summary>
        void gr1haz()
        {
            //Fixed Row larin dilde degiskenlere atanan bilgilerini yukledim
            this.c1FlexGrids1[0, "kodno"] = Zalsatia.dil.Get("FormBankaDuz_Grid", "gr1_kodno");
            this.c1FlexGrids1[0, "adi"] = Zalsatia.dil.Get("FormBankaDuz_Grid", "gr1_adi");
            this.c1FlexGrids1[0, "bakiye"] = Zalsatia.dil.Get("FormBankaDuz_Grid", "gr1_bakiye");
            this.c1FlexGrids1[0, "pt"] = Zalsatia.dil.Get("FormBankaDuz_Grid", "gr1_pt");
            this.c1FlexGrids1[0, "subekodu"] = Zalsatia.dil.Get("FormBankaDuz_Grid", "gr1_subekodu");
            this.c1FlexGrids1[0, "subeadi"] = Zalsatia.dil.Get("FormBankaDuz_Grid", "gr1_subeadi");
            this.c1FlexGrids1[0, "hesapno"] = Zalsatia.dil.Get("FormBankaDuz_Grid", "gr1_hesapno");
            this.c1FlexGrids1[0, "iban"] = Zalsatia.dil.Get("FormBankaDuz_Grid", "gr1_iban");
            this.c1FlexGrids1[0, "bilgi1"] = Zalsatia.dil.Get("FormBankaDuz_Grid", "gr1_bilgi1");
            this.c1FlexGrids1[0, "bilgi2"] = Zalsatia.dil.Get("FormBankaDuz_Grid", "gr1_bilgi2");
            this.c1FlexGrids1[0, "aktif"] = Zalsatia.dil.Get("FormBankaDuz_Grid", "gr1_aktif");
            this.c1FlexGrids1[0, "varsayilan"] = Zalsatia.dil.Get("FormKasaDuz_Grid", "gr1_varsayilan");

            this.c1FlexGrids1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            this.c1FlexGrids1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            this.c1FlexGrids1.Cols["id"].Visible = false;
            this.c1FlexGrids1.Cols["bakiye"].Format = "N2";
            Zalsatia.gridsutunolcuoku(c1FlexGrids1, "c_c_banka");
            gr1renk();
        }
        /// <summary>
        /// Starts at row 1 to skip the header. Each row's style is reset first so a row that has
        /// become active loses its colour; rows whose aktif text equals the localized pasif word
        /// get the "kırmızı" style, which gridStilYukle must have added before this runs.
        /// </summary>
        void gr1renk()
        {
            for (int i = 1; i < this.c1FlexGrids1.Rows.Count; i++)
            {
                this.c1FlexGrids1.Rows[i].Style = null;
                if (this.c1FlexGrids1[i, "aktif"].ToString() == Zalsatia.dil.Get("FormBankaDuz_Combo", "aktifpasif_pasif"))
                {
                    this.c1FlexGrids1.Rows[i].Style = this.c1FlexGrids1.Styles["kırmızı"];
                }
            }
        }
        void gridStilYukle()
        {
            // Registers the "kırmızı" style once per form, from the colours stored in
            // Ayar.renk_pasif and Ayar.renk_pasif2 as ARGB integers; Load calls this before the
            // first sorgu so gr1renk can find the style.
            C1.Win.C1FlexGrid.CellStyle cs = this.c1FlexGrids1.Styles.Add("kırmızı");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_pasif));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_pasif2));
        }
        private void FormBankaDuz_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the static FormOnOff.FormBankaDuz flag when the form closes.
            FormOnOff.FormBankaDuz = false;
        }
        private void FormBankaDuz_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Text = Zalsatia.dil.Get("Menu", "bankaduzenle");
            // Both panels start hidden; timer1 shows the list panel after its 300 ms interval.
            groupBox1.Visible = false;
            groupBoxs1.Visible = false;
            konumlandir();
            timer1.Enabled = true;
            Zalsatia.dil.loadFormObjects(this, "FormBankaDuz_Obje");
            gridStilYukle();
            sorguyap = false;
            comboBoxs3.Items.Add(Zalsatia.dil.Get("FormBankaDuz_Combo", "aktifpasif_tümü"));
            comboBoxs3.Items.Add(Zalsatia.dil.Get("FormBankaDuz_Combo", "aktifpasif_aktif"));
            comboBoxs3.Items.Add(Zalsatia.dil.Get("FormBankaDuz_Combo", "aktifpasif_pasif"));
            comboBoxs3.Text = Zalsatia.dil.Get("FormBankaDuz_Combo", "aktifpasif_tümü");
            sorguyap = true;
            sorgu();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs once: it shows the list panel and switches itself off.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
        }

        private void FormBankaDuz_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// With Ayar.ara_yontem "h" each keystroke in a filter box reloads the grid; with "e" the
        /// matching KeyDown handler reloads only on Enter.
        /// </summary>
        private void textBoxs1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        /// <summary>
        /// Refuses to delete when any hareket row refers to the selected record through yer/yerid
        /// or yer2/yerid2, and otherwise asks for confirmation with No as the default button.
        /// </summary>
        private void button_sil_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglan = new SqlConnection(@"Data Source=(LocalDB)\" + @Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select id from hareket where (yer = 'b' and yerid = " + this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString() + ") or (yer2 = 'b' and yerid2 = " + this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString() + ")", baglan);
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                dt.Dispose();
                da.Dispose();
                // The connection is closed before the message box so it is not held open while the
                // user decides; the Yes branch reopens the same object.
                baglan.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("FormBankaDuz", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                dt.Dispose();
                da.Dispose();
                baglan.Close();
                Cursor.Current = Cursors.Default;
                DialogResult sr = MessageBox.Show(Zalsatia.dil.Get("FormBankaDuz", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (sr == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    baglan.Open();
                    SqlTransaction tr = baglan.BeginTransaction();
                    SqlCommand komut = new SqlCommand();
                    SqlCommand komut2 = new SqlCommand();
                    try
                    {
                        komut.Connection = baglan;
                        komut.CommandText = "delete from banka where id = " + this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString();
                        komut.Transaction = tr;
                        komut.ExecuteNonQuery();
                        // When the deleted row was the varsayilan one, the active row with the
                        // lowest id and the same pt takes over the flag inside the same
                        // transaction, so that pt keeps a default if any active row is left. If
                        // none is left, no row of that pt is marked.
                        if (this.c1FlexGrids1[this.c1FlexGrids1.Row, "varsayilan"].ToString() == Zalsatia.dil.Get("Standart", "evet"))
                        {
                            dt = new DataTable();
                            da = new SqlDataAdapter("select id from banka where pt=@pt and aktif=1 and tur='b' order by id", baglan);
                            da.SelectCommand.Transaction = tr;
                            da.SelectCommand.Parameters.AddWithValue("pt", this.c1FlexGrids1[this.c1FlexGrids1.Row, "pt"].ToString());
                            da.Fill(dt);
                            if (dt.Rows.Count > 0)
                            {
                                komut2.Connection = baglan;
                                komut2.CommandText = "update banka set varsayilan=1 where id = " + dt.Rows[0]["id"].ToString();
                                komut2.Transaction = tr;
                                komut2.ExecuteNonQuery();
                            }
                            dt.Dispose();
                            da.Dispose();
                        }
                        if (Ayar.logkaydet) Zalsatia.logKaydet(baglan, tr, "bs", this.c1FlexGrids1[this.c1FlexGrids1.Row, "kodno"].ToString() + " - " + this.c1FlexGrids1[this.c1FlexGrids1.Row, "adi"].ToString()); // silinmiş olsa bile sorun olmaz.
                        // Grid values read above still come from the loaded data, since the grid
                        // is reloaded only after the commit.
                        tr.Commit();
                        komut.Dispose();
                        komut2.Dispose();
                        tr.Dispose();
                        baglan.Close();
                        Guncelle.banka++;
                        guncelle_banka = Guncelle.banka;
                        Guncelle.banka_tanim++;
                    }
                    catch (Exception err)
                    {
                        komut.Dispose();
                        komut2.Dispose();
                        tr.Dispose();
                        baglan.Close();
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") +Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + err.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    sorgu();
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Opens the editor for the selected row. Field values are read again from the database by
        /// id rather than taken from the grid, so the editor shows what is stored; if the row has
        /// been removed since the grid was loaded, Rows[0] throws.
        /// </summary>
        private void button_duzenle_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Zalsatia.collectionYukleSartli(textBox_bankakod, "banka", "kodno", "tur='b'");
            Zalsatia.collectionYukleSartli(textBox_bankaadi, "banka", "adi", "tur='b'");
            Zalsatia.collectionYukleSartli(textBox_subekodu, "banka", "subekodu", "tur='b'");
            Zalsatia.collectionYukleSartli(textBox_subeadi, "banka", "subeadi", "tur='b'");
            Zalsatia.collectionYukleSartli(textBox_hesapno, "banka", "hesapno", "tur='b'");
            Zalsatia.collectionYukleSartli(textBox_iban, "banka", "iban", "tur='b'");
            Zalsatia.collectionYukleSartli(textBox_bilgi1, "banka", "bilgi1", "tur='b'");
            Zalsatia.collectionYukleSartli(textBox_bilgi2, "banka", "bilgi2", "tur='b'");
            // comboBox_pt is disabled in the designer and the save statement never writes pt, so
            // this only shows the stored value.
            Zalsatia.parabirimicomboboxYukle(comboBox_pt);
            SqlConnection baglan = new SqlConnection(@"Data Source=(LocalDB)\" + @Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select kodno,adi,pt,subekodu,subeadi,hesapno,iban,bilgi1,bilgi2 from banka where id = " + this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString(), baglan);
            da.Fill(dt);
            this.textBox_bankakod.Text = dt.Rows[0]["kodno"].ToString();
            this.textBox_bankaadi.Text = dt.Rows[0]["adi"].ToString();
            this.comboBox_pt.Text = dt.Rows[0]["pt"].ToString();
            this.textBox_subekodu.Text = dt.Rows[0]["subekodu"].ToString();
            this.textBox_subeadi.Text = dt.Rows[0]["subeadi"].ToString();
            this.textBox_hesapno.Text = dt.Rows[0]["hesapno"].ToString();
            this.textBox_iban.Text = dt.Rows[0]["iban"].ToString();
            this.textBox_bilgi1.Text = dt.Rows[0]["bilgi1"].ToString();
            this.textBox_bilgi2.Text = dt.Rows[0]["bilgi2"].ToString();
            dt.Dispose();
            da.Dispose();
            baglan.Close();
            groupBoxs1.Visible = false;
            groupBox1.Visible = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Leaves the editor without saving; the grid is reloaded only if Guncelle.banka moved
        /// while the editor was open, for example because another form saved a change.
        /// </summary>
        private void button_menuden_cik_Click(object sender, EventArgs e)
        {
            if (!(guncelle_banka == Guncelle.banka))
            {
                sorgu();
                guncelle_banka = Guncelle.banka;
            }
            groupBox1.Visible = false;
            groupBoxs1.Visible = true;
        }

        /// <summary>
        /// Kodno and adi must be non-empty; the checks run in that order and focus goes to the
        /// first empty box.
        /// </summary>
        private void button_kaydet_cik_Click(object sender, EventArgs e)
        {
            if (textBox_bankakod.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormBankaTan", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_bankakod.Focus();
            }
            else if (textBox_bankaadi.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormBankaTan", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_bankaadi.Focus();
            }
            else
            {
                SqlConnection baglan = new SqlConnection(@"Data Source=(LocalDB)\" + @Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglan.Open();
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("select kodno from banka where tur='b' and kodno = @kodno", baglan);
                da.SelectCommand.Parameters.AddWithValue("@kodno", textBox_bankakod.Text);
                da.Fill(dt);
                // Another row already using the code blocks the save, unless the match is the
                // edited row's own code. The comparison is case-insensitive: with stored code
                // "B1", typing "b1" is accepted, but typing "B2" while another row has "B2" is
                // refused.
                if (dt.Rows.Count > 0 && textBox_bankakod.Text.ToLower() != this.c1FlexGrids1[this.c1FlexGrids1.Row, "kodno"].ToString().ToLower())
                {
                    dt.Dispose();
                    da.Dispose();
                    baglan.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormBankaTan", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_bankakod.Focus();
                }
                else
                {
                    dt.Dispose();
                    da.Dispose();
                    Cursor.Current = Cursors.Default;
                    SqlTransaction tr = baglan.BeginTransaction();
                    SqlCommand komut = new SqlCommand();
                    SqlCommand komut2 = new SqlCommand();
                    SqlCommand komut3 = new SqlCommand();
                    try
                    {
                        komut.Connection = baglan;
                        // Writes every editable field except pt, keyed by the id of the grid row
                        // that was selected when the editor opened.
                        komut.CommandText = "update banka set kodno=@kodno, adi=@adi, subekodu=@subekodu, subeadi=@subeadi, hesapno=@hesapno, iban=@iban, bilgi1=@bilgi1, bilgi2=@bilgi2  where id = " + this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString();
                        komut.Parameters.AddWithValue("@kodno", textBox_bankakod.Text);
                        komut.Parameters.AddWithValue("@adi", textBox_bankaadi.Text);
                        komut.Parameters.AddWithValue("@subekodu", textBox_subekodu.Text);
                        komut.Parameters.AddWithValue("@subeadi", textBox_subeadi.Text);
                        komut.Parameters.AddWithValue("@hesapno", textBox_hesapno.Text);
                        komut.Parameters.AddWithValue("@iban", textBox_iban.Text);
                        komut.Parameters.AddWithValue("@bilgi1", textBox_bilgi1.Text);
                        komut.Parameters.AddWithValue("@bilgi2", textBox_bilgi2.Text);
                        komut.Transaction = tr;
                        komut.ExecuteNonQuery();
                        // Copies a changed code into hareket rows that refer to this record on
                        // either side (yerkod for yer/yerid, yerkod2 for yer2/yerid2). This
                        // compares against the grid's old value, which is why the grid must not be
                        // reloaded before this point.
                        if (textBox_bankakod.Text.ToLower() != this.c1FlexGrids1[this.c1FlexGrids1.Row, "kodno"].ToString().ToLower())
                        {
                            komut2.Connection = baglan;
                            komut2.CommandText = "update hareket set yerkod=@yerkod where yer='b' and yerid = " + this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString();
                            komut2.Parameters.AddWithValue("@yerkod", textBox_bankakod.Text);
                            komut2.Transaction = tr;
                            komut2.ExecuteNonQuery();
                            komut3.Connection = baglan;
                            komut3.CommandText = "update hareket set yerkod2=@yerkod2 where yer2='b' and yerid2 = " + this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString();
                            komut3.Parameters.AddWithValue("@yerkod2", textBox_bankakod.Text);
                            komut3.Transaction = tr;
                            komut3.ExecuteNonQuery();
                        }
                        // Copies a changed name into the same two sides of hareket; komut2 and
                        // komut3 are reused here with new text and an added parameter.
                        if (textBox_bankaadi.Text.ToLower() != this.c1FlexGrids1[this.c1FlexGrids1.Row, "adi"].ToString().ToLower())
                        {
                            komut2.Connection = baglan;
                            komut2.CommandText = "update hareket set yeradi=@yeradi where yer='b' and yerid = " + this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString();
                            komut2.Parameters.AddWithValue("@yeradi", textBox_bankaadi.Text);
                            komut2.Transaction = tr;
                            komut2.ExecuteNonQuery();
                            komut3.Connection = baglan;
                            komut3.CommandText = "update hareket set yeradi2=@yeradi2 where yer2='b' and yerid2 = " + this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString();
                            komut3.Parameters.AddWithValue("@yeradi2", textBox_bankaadi.Text);
                            komut3.Transaction = tr;
                            komut3.ExecuteNonQuery();
                        }
                        if (Ayar.logkaydet) Zalsatia.logKaydet(baglan, tr, "bd", textBox_bankakod.Text + " - " + textBox_bankaadi.Text);
                        tr.Commit();
                        komut.Dispose();
                        komut2.Dispose();
                        komut3.Dispose();
                        tr.Dispose();
                        baglan.Close();
                        Guncelle.banka++;
                        guncelle_banka = Guncelle.banka;
                        Guncelle.banka_tanim++;
                    }
                    catch (Exception err)
                    {
                        komut.Dispose();
                        komut2.Dispose();
                        komut3.Dispose();
                        tr.Dispose();
                        baglan.Close();
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + err.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // On failure the editor stays open with the typed values so the user can
                        // retry or exit.
                        return;
                    }
                    sorgu();
                    groupBox1.Visible = false;
                    groupBoxs1.Visible = true;
                }
            }
        }

        private void textBoxs6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBox_bankakod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_bankaadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_pt_KeyDown(object sender, KeyEventArgs e)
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
        private void textBox_bilgi1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_bilgi2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxs5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void c1FlexGrids1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrids1, "c_c_banka");
        }

        private void c1FlexGrids1_SelChange(object sender, EventArgs e)
        {
            // Acts only when the grid itself has focus, so the Row = -1 reset in sorgu and the
            // refresh in FormBankaDuz_Activated do not enable buttons.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGrids1") return;
            try
            {
                if (this.c1FlexGrids1.Row > 0)
                {
                    button_duzenle.Enabled = true;
                    button_sil.Enabled = true;
                    button_aktifpasif.Enabled = true;
                    // Varsayilan can be set only on an active row that is not already the default.
                    if (this.c1FlexGrids1[this.c1FlexGrids1.Row, "aktif"].ToString() == Zalsatia.dil.Get("FormBankaDuz_Combo", "aktifpasif_aktif") && this.c1FlexGrids1[this.c1FlexGrids1.Row, "varsayilan"].ToString() == "") button_varsayilan.Enabled = true;
                    else button_varsayilan.Enabled = false;
                }
                else
                {
                    button_duzenle.Enabled = false;
                    button_sil.Enabled = false;
                    button_aktifpasif.Enabled = false;
                    button_varsayilan.Enabled = false;
                }
            }
            catch
            {
                button_duzenle.Enabled = false;
                button_sil.Enabled = false;
                button_aktifpasif.Enabled = false;
                button_varsayilan.Enabled = false;
            }
            // The toggle button's caption names the opposite of the row's current state;
            // button_aktifpasif_Click reads this caption to decide whether to write aktif 1 or 0.
            try
            {
                if (button_aktifpasif.Enabled)
                {
                    if (this.c1FlexGrids1[this.c1FlexGrids1.Row, "aktif"].ToString() == Zalsatia.dil.Get("FormBankaDuz_Combo", "aktifpasif_aktif"))
                    {
                        button_aktifpasif.Text = Zalsatia.dil.Get("FormBankaDuz_Obje", "button_aktifpasif_pasif");
                    }
                    if (this.c1FlexGrids1[this.c1FlexGrids1.Row, "aktif"].ToString() == Zalsatia.dil.Get("FormBankaDuz_Combo", "aktifpasif_pasif"))
                    {
                        button_aktifpasif.Text = Zalsatia.dil.Get("FormBankaDuz_Obje", "button_aktifpasif_aktif");
                    }
                }
                else
                {
                    button_aktifpasif.Text = Zalsatia.dil.Get("FormBankaDuz_Obje", "button_aktifpasif");
                }
            }
            catch
            {
                button_aktifpasif.Text = Zalsatia.dil.Get("FormBankaDuz_Obje", "button_aktifpasif");
            }
        }

        private void FormBankaDuz_Activated(object sender, System.EventArgs e)
        {
            // Reloads only while the list panel is visible. If the editor is open, the counter is
            // left unchanged so button_menuden_cik_Click can reload later. ActiveControl is
            // cleared first so the reload does not re-enable row buttons through
            // c1FlexGrids1_SelChange.
            if (guncelle_banka != Guncelle.banka && groupBoxs1.Visible) // Ana menuden bu formu kapatmadan baska form ile harekette bulunabilir. Tabi bu form'da acık ise reflesh icin.
            {
                this.ActiveControl = null;
                sorgu();
                guncelle_banka = Guncelle.banka;
            }
        }

        /// <summary>
        /// Chooses the new aktif value and the prompt from the button caption set in
        /// c1FlexGrids1_SelChange, then asks with No as the default button.
        /// </summary>
        private void button_aktifpasif_Click(object sender, EventArgs e)
        {
            string messaj = "";
            string aktif = "";
            if (button_aktifpasif.Text == Zalsatia.dil.Get("FormBankaDuz_Obje", "button_aktifpasif_aktif"))
            {
                messaj = Zalsatia.dil.Get("FormBankaDuz", "mesaj3");
                aktif = "1";
            }
            if (button_aktifpasif.Text == Zalsatia.dil.Get("FormBankaDuz_Obje", "button_aktifpasif_pasif"))
            {
                messaj = Zalsatia.dil.Get("FormBankaDuz", "mesaj4");
                aktif = "0";
            }
            DialogResult sr = MessageBox.Show(messaj, Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (sr == DialogResult.Yes)
            {
                SqlConnection baglan = new SqlConnection(@"Data Source=(LocalDB)\" + @Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglan.Open();
                SqlTransaction tr = baglan.BeginTransaction();
                SqlCommand komut = new SqlCommand();
                SqlCommand komut2 = new SqlCommand();
                try
                {
                    komut.Connection = baglan;
                    // The changed row always loses varsayilan, whether it is being activated or
                    // deactivated.
                    komut.CommandText = "update banka set aktif = " + aktif + " ,varsayilan=0 where tur = 'b' and id = " + this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString();
                    komut.Transaction = tr;
                    komut.ExecuteNonQuery();
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter("select varsayilan,id from banka where pt=@pt and tur='b' and aktif=1 order by id", baglan);
                    da.SelectCommand.Transaction = tr;
                    da.SelectCommand.Parameters.AddWithValue("pt", this.c1FlexGrids1[this.c1FlexGrids1.Row, "pt"].ToString());
                    da.Fill(dt);
                    // Makes sure some active row of the same pt stays the default. Example: rows 3
                    // (default), 5 and 8 share a pt; deactivating 3 leaves 5 and 8 with none
                    // marked, so 5, the lowest id, is marked. Activating a row marks it only if it
                    // becomes the sole active row of its pt.
                    if (dt.Rows.Count > 0)
                    {
                        bool varsayilanvar = false;
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (Convert.ToInt32(dt.Rows[i]["varsayilan"]) == 1)
                            {
                                varsayilanvar = true;
                                break;
                            }
                        }
                        if (!varsayilanvar)
                        {
                            komut2.Connection = baglan;
                            komut2.CommandText = "update banka set varsayilan=1 where id = " + dt.Rows[0]["id"].ToString();
                            komut2.Transaction = tr;
                            komut2.ExecuteNonQuery();
                        }
                    }
                    dt.Dispose();
                    da.Dispose();
                    tr.Commit();
                    komut.Dispose();
                    komut2.Dispose();
                    tr.Dispose();
                    baglan.Close();
                    Guncelle.banka++;
                    guncelle_banka = Guncelle.banka;
                    Guncelle.banka_tanim++;
                }
                catch (Exception err)
                {
                    komut.Dispose();
                    komut2.Dispose();
                    tr.Dispose();
                    baglan.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + err.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                sorgu();
            }
        }

        /// <summary>
        /// Also fires while Load fills the combo, where the sorguyap flag suppresses it.
        /// </summary>
        private void comboBoxs3_SelectedValueChanged(object sender, EventArgs e)
        {
            sorgu();
        }

        private void c1FlexGrids1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void textBoxs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }

        private void textBoxs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }

        private void textBoxs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }

        private void textBoxs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }

        private void textBoxs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }

        private void textBoxs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }

        /// <summary>
        /// Sorting moves rows, so the pasif colouring is recomputed from each row's aktif cell.
        /// </summary>
        private void c1FlexGrids1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            gr1renk();
        }

        /// <summary>
        /// Clears varsayilan on every tur='b' row with the selected row's pt, inactive ones
        /// included, then sets it on the selected row, all in one transaction, so exactly one row
        /// of that pt ends up marked.
        /// </summary>
        private void button_varsayilan_Click(object sender, EventArgs e)
        {
            DialogResult sr = MessageBox.Show(Zalsatia.dil.Get("FormBankaDuz", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (sr == DialogResult.No) return;
            SqlConnection baglan = new SqlConnection(@"Data Source=(LocalDB)\" + @Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            SqlTransaction tr = baglan.BeginTransaction();
            SqlCommand komut = new SqlCommand();
            SqlCommand komut2 = new SqlCommand();
            try
            {
                komut.Connection = baglan;
                komut.CommandText = "update banka set varsayilan=0 where pt=@pt and tur='b' ";
                komut.Parameters.AddWithValue("@pt", this.c1FlexGrids1[this.c1FlexGrids1.Row, "pt"].ToString());
                komut.Transaction = tr;
                komut.ExecuteNonQuery();
                komut2.Connection = baglan;
                komut2.CommandText = "update banka set varsayilan=1 where id = " + this.c1FlexGrids1[this.c1FlexGrids1.Row, "id"].ToString();
                komut2.Transaction = tr;
                komut2.ExecuteNonQuery();
                tr.Commit();
                komut.Dispose();
                komut2.Dispose();
                tr.Dispose();
                baglan.Close();
                Guncelle.banka++;
                guncelle_banka = Guncelle.banka;
                Guncelle.banka_tanim++;
            }
            catch (Exception err)
            {
                komut.Dispose();
                komut2.Dispose();
                tr.Dispose();
                baglan.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + err.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            sorgu();
        }

        /// <summary>
        /// MouseRow &gt; 0 ignores double-clicks on the header row; the enabled check reuses the
        /// selection rules from c1FlexGrids1_SelChange.
        /// </summary>
        private void c1FlexGrids1_DoubleClick(object sender, EventArgs e)
        {
            if (this.button_duzenle.Enabled && this.c1FlexGrids1.MouseRow > 0)
            {
                button_duzenle_Click(sender, e);
            }
        }

        /// <summary>
        /// Releases the designer container, which owns timer1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBankaDuz));
            this.groupBoxs1 = new System.Windows.Forms.GroupBox();
            this.button_varsayilan = new System.Windows.Forms.Button();
            this.comboBoxs3 = new System.Windows.Forms.ComboBox();
            this.labelf_durum = new System.Windows.Forms.Label();
            this.button_aktifpasif = new System.Windows.Forms.Button();
            this.c1FlexGrids1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.textBoxs6 = new System.Windows.Forms.TextBox();
            this.labelf_iban = new System.Windows.Forms.Label();
            this.textBoxs3 = new System.Windows.Forms.TextBox();
            this.labelf_subekodu = new System.Windows.Forms.Label();
            this.textBoxs5 = new System.Windows.Forms.TextBox();
            this.labelf_hesapno = new System.Windows.Forms.Label();
            this.textBoxs4 = new System.Windows.Forms.TextBox();
            this.textBoxs2 = new System.Windows.Forms.TextBox();
            this.button_sil = new System.Windows.Forms.Button();
            this.button_duzenle = new System.Windows.Forms.Button();
            this.labelf_subeadi = new System.Windows.Forms.Label();
            this.labelf_bankaadi = new System.Windows.Forms.Label();
            this.textBoxs1 = new System.Windows.Forms.TextBox();
            this.labelf_bankakodu = new System.Windows.Forms.Label();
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
            this.button_menuden_cik = new System.Windows.Forms.Button();
            this.label_bilgi2 = new System.Windows.Forms.Label();
            this.button_kaydet_cik = new System.Windows.Forms.Button();
            this.label_pt = new System.Windows.Forms.Label();
            this.comboBox_pt = new System.Windows.Forms.ComboBox();
            this.textBox_bankaadi = new System.Windows.Forms.TextBox();
            this.label_bankaadi = new System.Windows.Forms.Label();
            this.textBox_bilgi1 = new System.Windows.Forms.TextBox();
            this.label_bilgi1 = new System.Windows.Forms.Label();
            this.textBox_bankakod = new System.Windows.Forms.TextBox();
            this.label_bankakodu = new System.Windows.Forms.Label();
            this.groupBoxs1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrids1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxs1
            // 
            this.groupBoxs1.Controls.Add(this.button_varsayilan);
            this.groupBoxs1.Controls.Add(this.comboBoxs3);
            this.groupBoxs1.Controls.Add(this.labelf_durum);
            this.groupBoxs1.Controls.Add(this.button_aktifpasif);
            this.groupBoxs1.Controls.Add(this.c1FlexGrids1);
            this.groupBoxs1.Controls.Add(this.textBoxs6);
            this.groupBoxs1.Controls.Add(this.labelf_iban);
            this.groupBoxs1.Controls.Add(this.textBoxs3);
            this.groupBoxs1.Controls.Add(this.labelf_subekodu);
            this.groupBoxs1.Controls.Add(this.textBoxs5);
            this.groupBoxs1.Controls.Add(this.labelf_hesapno);
            this.groupBoxs1.Controls.Add(this.textBoxs4);
            this.groupBoxs1.Controls.Add(this.textBoxs2);
            this.groupBoxs1.Controls.Add(this.button_sil);
            this.groupBoxs1.Controls.Add(this.button_duzenle);
            this.groupBoxs1.Controls.Add(this.labelf_subeadi);
            this.groupBoxs1.Controls.Add(this.labelf_bankaadi);
            this.groupBoxs1.Controls.Add(this.textBoxs1);
            this.groupBoxs1.Controls.Add(this.labelf_bankakodu);
            this.groupBoxs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxs1.Name = "groupBoxs1";
            this.groupBoxs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxs1.TabIndex = 7;
            this.groupBoxs1.TabStop = false;
            // 
            // button_varsayilan
            // 
            this.button_varsayilan.AutoEllipsis = true;
            this.button_varsayilan.Enabled = false;
            this.button_varsayilan.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_varsayilan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_varsayilan.Location = new System.Drawing.Point(857, 206);
            this.button_varsayilan.Name = "button_varsayilan";
            this.button_varsayilan.Size = new System.Drawing.Size(108, 25);
            this.button_varsayilan.TabIndex = 3;
            this.button_varsayilan.Text = "xVarsayılan Yap";
            this.button_varsayilan.UseVisualStyleBackColor = true;
            this.button_varsayilan.Click += new System.EventHandler(this.button_varsayilan_Click);
            // 
            // comboBoxs3
            // 
            this.comboBoxs3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs3.FormattingEnabled = true;
            this.comboBoxs3.Location = new System.Drawing.Point(856, 34);
            this.comboBoxs3.Name = "comboBoxs3";
            this.comboBoxs3.Size = new System.Drawing.Size(107, 23);
            this.comboBoxs3.TabIndex = 16;
            this.comboBoxs3.SelectedValueChanged += new System.EventHandler(this.comboBoxs3_SelectedValueChanged);
            // 
            // labelf_durum
            // 
            this.labelf_durum.AutoEllipsis = true;
            this.labelf_durum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_durum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_durum.Location = new System.Drawing.Point(730, 37);
            this.labelf_durum.Name = "labelf_durum";
            this.labelf_durum.Size = new System.Drawing.Size(120, 15);
            this.labelf_durum.TabIndex = 110;
            this.labelf_durum.Text = "xDurum :";
            this.labelf_durum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_aktifpasif
            // 
            this.button_aktifpasif.AutoEllipsis = true;
            this.button_aktifpasif.Enabled = false;
            this.button_aktifpasif.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_aktifpasif.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_aktifpasif.Location = new System.Drawing.Point(857, 173);
            this.button_aktifpasif.Name = "button_aktifpasif";
            this.button_aktifpasif.Size = new System.Drawing.Size(108, 25);
            this.button_aktifpasif.TabIndex = 2;
            this.button_aktifpasif.Text = "xAktif / Pasif";
            this.button_aktifpasif.UseVisualStyleBackColor = true;
            this.button_aktifpasif.Click += new System.EventHandler(this.button_aktifpasif_Click);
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
            this.c1FlexGrids1.Location = new System.Drawing.Point(14, 107);
            this.c1FlexGrids1.Name = "c1FlexGrids1";
            this.c1FlexGrids1.Rows.Count = 1;
            this.c1FlexGrids1.Rows.DefaultSize = 20;
            this.c1FlexGrids1.Rows.MinSize = 21;
            this.c1FlexGrids1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrids1.Size = new System.Drawing.Size(823, 581);
            this.c1FlexGrids1.StyleInfo = resources.GetString("c1FlexGrids1.StyleInfo");
            this.c1FlexGrids1.TabIndex = 108;
            this.c1FlexGrids1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrids1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrids1_AfterSort);
            this.c1FlexGrids1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrids1_AfterResizeColumn);
            this.c1FlexGrids1.SelChange += new System.EventHandler(this.c1FlexGrids1_SelChange);
            this.c1FlexGrids1.DoubleClick += new System.EventHandler(this.c1FlexGrids1_DoubleClick);
            this.c1FlexGrids1.MouseHover += new System.EventHandler(this.c1FlexGrids1_MouseHover);
            // 
            // textBoxs6
            // 
            this.textBoxs6.AcceptsReturn = true;
            this.textBoxs6.AcceptsTab = true;
            this.textBoxs6.BackColor = System.Drawing.Color.White;
            this.textBoxs6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs6.Location = new System.Drawing.Point(622, 61);
            this.textBoxs6.Name = "textBoxs6";
            this.textBoxs6.Size = new System.Drawing.Size(107, 21);
            this.textBoxs6.TabIndex = 15;
            this.textBoxs6.TextChanged += new System.EventHandler(this.textBoxs6_TextChanged);
            this.textBoxs6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs6_KeyDown);
            // 
            // labelf_iban
            // 
            this.labelf_iban.AutoEllipsis = true;
            this.labelf_iban.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_iban.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_iban.Location = new System.Drawing.Point(496, 64);
            this.labelf_iban.Name = "labelf_iban";
            this.labelf_iban.Size = new System.Drawing.Size(120, 15);
            this.labelf_iban.TabIndex = 106;
            this.labelf_iban.Text = "xIBAN :";
            this.labelf_iban.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxs3
            // 
            this.textBoxs3.AcceptsReturn = true;
            this.textBoxs3.AcceptsTab = true;
            this.textBoxs3.BackColor = System.Drawing.Color.White;
            this.textBoxs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs3.Location = new System.Drawing.Point(387, 34);
            this.textBoxs3.Name = "textBoxs3";
            this.textBoxs3.Size = new System.Drawing.Size(107, 21);
            this.textBoxs3.TabIndex = 12;
            this.textBoxs3.TextChanged += new System.EventHandler(this.textBoxs3_TextChanged);
            this.textBoxs3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs3_KeyDown);
            // 
            // labelf_subekodu
            // 
            this.labelf_subekodu.AutoEllipsis = true;
            this.labelf_subekodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_subekodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_subekodu.Location = new System.Drawing.Point(261, 37);
            this.labelf_subekodu.Name = "labelf_subekodu";
            this.labelf_subekodu.Size = new System.Drawing.Size(120, 15);
            this.labelf_subekodu.TabIndex = 104;
            this.labelf_subekodu.Text = "xŞube Kodu :";
            this.labelf_subekodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxs5
            // 
            this.textBoxs5.AcceptsReturn = true;
            this.textBoxs5.AcceptsTab = true;
            this.textBoxs5.BackColor = System.Drawing.Color.White;
            this.textBoxs5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs5.Location = new System.Drawing.Point(622, 34);
            this.textBoxs5.Name = "textBoxs5";
            this.textBoxs5.Size = new System.Drawing.Size(107, 21);
            this.textBoxs5.TabIndex = 14;
            this.textBoxs5.TextChanged += new System.EventHandler(this.textBoxs5_TextChanged);
            this.textBoxs5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs5_KeyDown);
            // 
            // labelf_hesapno
            // 
            this.labelf_hesapno.AutoEllipsis = true;
            this.labelf_hesapno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_hesapno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_hesapno.Location = new System.Drawing.Point(496, 37);
            this.labelf_hesapno.Name = "labelf_hesapno";
            this.labelf_hesapno.Size = new System.Drawing.Size(120, 15);
            this.labelf_hesapno.TabIndex = 102;
            this.labelf_hesapno.Text = "xHesap No :";
            this.labelf_hesapno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxs4
            // 
            this.textBoxs4.AcceptsReturn = true;
            this.textBoxs4.AcceptsTab = true;
            this.textBoxs4.BackColor = System.Drawing.Color.White;
            this.textBoxs4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs4.Location = new System.Drawing.Point(387, 61);
            this.textBoxs4.Name = "textBoxs4";
            this.textBoxs4.Size = new System.Drawing.Size(107, 21);
            this.textBoxs4.TabIndex = 13;
            this.textBoxs4.TextChanged += new System.EventHandler(this.textBoxs4_TextChanged);
            this.textBoxs4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs4_KeyDown);
            // 
            // textBoxs2
            // 
            this.textBoxs2.AcceptsReturn = true;
            this.textBoxs2.AcceptsTab = true;
            this.textBoxs2.BackColor = System.Drawing.Color.White;
            this.textBoxs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs2.Location = new System.Drawing.Point(152, 61);
            this.textBoxs2.Name = "textBoxs2";
            this.textBoxs2.Size = new System.Drawing.Size(107, 21);
            this.textBoxs2.TabIndex = 11;
            this.textBoxs2.TextChanged += new System.EventHandler(this.textBoxs2_TextChanged);
            this.textBoxs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs2_KeyDown);
            // 
            // button_sil
            // 
            this.button_sil.AutoEllipsis = true;
            this.button_sil.Enabled = false;
            this.button_sil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_sil.Location = new System.Drawing.Point(857, 140);
            this.button_sil.Name = "button_sil";
            this.button_sil.Size = new System.Drawing.Size(108, 25);
            this.button_sil.TabIndex = 1;
            this.button_sil.Text = "xSeçiliyi Sil";
            this.button_sil.UseVisualStyleBackColor = true;
            this.button_sil.Click += new System.EventHandler(this.button_sil_Click);
            // 
            // button_duzenle
            // 
            this.button_duzenle.AutoEllipsis = true;
            this.button_duzenle.Enabled = false;
            this.button_duzenle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_duzenle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_duzenle.Location = new System.Drawing.Point(857, 107);
            this.button_duzenle.Name = "button_duzenle";
            this.button_duzenle.Size = new System.Drawing.Size(108, 25);
            this.button_duzenle.TabIndex = 0;
            this.button_duzenle.Text = "xSeçiliyi Düzenle";
            this.button_duzenle.UseVisualStyleBackColor = true;
            this.button_duzenle.Click += new System.EventHandler(this.button_duzenle_Click);
            // 
            // labelf_subeadi
            // 
            this.labelf_subeadi.AutoEllipsis = true;
            this.labelf_subeadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_subeadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_subeadi.Location = new System.Drawing.Point(261, 64);
            this.labelf_subeadi.Name = "labelf_subeadi";
            this.labelf_subeadi.Size = new System.Drawing.Size(120, 15);
            this.labelf_subeadi.TabIndex = 32;
            this.labelf_subeadi.Text = "xŞube Adı :";
            this.labelf_subeadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_bankaadi
            // 
            this.labelf_bankaadi.AutoEllipsis = true;
            this.labelf_bankaadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_bankaadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_bankaadi.Location = new System.Drawing.Point(26, 64);
            this.labelf_bankaadi.Name = "labelf_bankaadi";
            this.labelf_bankaadi.Size = new System.Drawing.Size(120, 15);
            this.labelf_bankaadi.TabIndex = 26;
            this.labelf_bankaadi.Text = "xBanka Adı :";
            this.labelf_bankaadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxs1
            // 
            this.textBoxs1.AcceptsReturn = true;
            this.textBoxs1.AcceptsTab = true;
            this.textBoxs1.BackColor = System.Drawing.Color.White;
            this.textBoxs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs1.Location = new System.Drawing.Point(152, 34);
            this.textBoxs1.Name = "textBoxs1";
            this.textBoxs1.Size = new System.Drawing.Size(107, 21);
            this.textBoxs1.TabIndex = 10;
            this.textBoxs1.TextChanged += new System.EventHandler(this.textBoxs1_TextChanged);
            this.textBoxs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs1_KeyDown);
            // 
            // labelf_bankakodu
            // 
            this.labelf_bankakodu.AutoEllipsis = true;
            this.labelf_bankakodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_bankakodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelf_bankakodu.Location = new System.Drawing.Point(26, 37);
            this.labelf_bankakodu.Name = "labelf_bankakodu";
            this.labelf_bankakodu.Size = new System.Drawing.Size(120, 15);
            this.labelf_bankakodu.TabIndex = 20;
            this.labelf_bankakodu.Text = "xBanka Kodu :";
            this.labelf_bankakodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.groupBox1.Controls.Add(this.button_menuden_cik);
            this.groupBox1.Controls.Add(this.label_bilgi2);
            this.groupBox1.Controls.Add(this.button_kaydet_cik);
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
            this.groupBox1.TabIndex = 8;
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
            // button_menuden_cik
            // 
            this.button_menuden_cik.AutoEllipsis = true;
            this.button_menuden_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_menuden_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_menuden_cik.Location = new System.Drawing.Point(387, 80);
            this.button_menuden_cik.Name = "button_menuden_cik";
            this.button_menuden_cik.Size = new System.Drawing.Size(108, 25);
            this.button_menuden_cik.TabIndex = 10;
            this.button_menuden_cik.Text = "xMenüden Çık";
            this.button_menuden_cik.UseVisualStyleBackColor = true;
            this.button_menuden_cik.Click += new System.EventHandler(this.button_menuden_cik_Click);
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
            // button_kaydet_cik
            // 
            this.button_kaydet_cik.AutoEllipsis = true;
            this.button_kaydet_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet_cik.Location = new System.Drawing.Point(387, 47);
            this.button_kaydet_cik.Name = "button_kaydet_cik";
            this.button_kaydet_cik.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet_cik.TabIndex = 9;
            this.button_kaydet_cik.Text = "xKaydet Çık";
            this.button_kaydet_cik.UseVisualStyleBackColor = true;
            this.button_kaydet_cik.Click += new System.EventHandler(this.button_kaydet_cik_Click);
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
            this.comboBox_pt.Enabled = false;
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
            // FormBankaDuz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxs1);
            this.Name = "FormBankaDuz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xBanka Düzenle";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormBankaDuz_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormBankaDuz_FormClosed);
            this.Load += new System.EventHandler(this.FormBankaDuz_Load);
            this.Resize += new System.EventHandler(this.FormBankaDuz_Resize);
            this.groupBoxs1.ResumeLayout(false);
            this.groupBoxs1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrids1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
