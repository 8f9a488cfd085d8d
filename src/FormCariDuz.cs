/*
 * Loads rows of the cariler table from a LocalDB database file into c1FlexGrids1, filtered by the
 * search text boxes and combo boxes, and keeps the form's group boxes and buttons placed to fit
 * the window size. sorgu builds and runs the parameterized query, splits bakiye into two display
 * columns, blanks balances the user's permission flags do not allow, binds the table and then
 * calls gr1haz. gr1haz sets localized headers, hides helper columns, hands the grid to Zalsatia
 * helpers and finally calls gr1renk to colour the rows. The sorguyap field gates sorgu.
 * konumlandir, adresButonDurum and fotoKaldirButonDurum only set control positions and enabled
 * states.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WeldaFen
{
    public partial class FormCariDuz : Form
    {
        private Timer timer1;
        private GroupBox groupBoxBuyukResim;
        private Button button_buyres_mencik;
        private Label label1;
        private GroupBox groupBox2;
        private Label label3;
        private Button button_cik;
        private Button button_tamam;
        private TextBox textBox16;
        private Label label_sevadr2;
        private GroupBox groupBox3;
        private Button button_adressil;
        private Button button_adresduz;
        private Button button_adresekle;
        private ListBox listBox1;
        private Label label_sevadr;
        private TextBox textBox15;
        private Label label_bilgi5;
        private ComboBox comboBox5;
        private Label label_bilgi2;
        private TextBox textBox14;
        private TextBox textBox13;
        private Label label_bilgi4;
        private ComboBox comboBox4;
        private Label label_bilgi3;
        private Label label_bilgi1;
        private TextBox textBox12;
        private Label label_fatvn;
        private TextBox textBox11;
        private Label label_fatvd;
        private TextBox textBox10;
        private Label label_fatseh;
        private TextBox textBox9;
        private Label label_fatilce;
        private TextBox textBox8;
        private Label label_fatadr;
        private TextBox textBox7;
        private Label label_fatunv;
        private TextBox textBox6;
        private Label label_web;
        private TextBox textBox5;
        private Label label_eposta;
        private TextBox textBox4;
        private Label label_tel2;
        private TextBox textBox3;
        private Label label_tel1;
        private Label label_safigr;
        private ComboBox comboBox3;
        private Label label_partur;
        private ComboBox comboBox2;
        private Button button_fotobuy;
        private Button button_fotokal;
        private Button button_fotoyuk;
        private Label label_foto;
        private Label label_hestur;
        private ComboBox comboBox1;
        private TextBox textBox2;
        private Label label_caradi;
        private TextBox textBox1;
        private Label label_kodnum;
        private GroupBox groupBoxs1;
        private Button button_aktifpasif;
        private ComboBox comboBoxs3;
        private Label labelf_durum;
        private Button button_sil;
        private CheckBox check_resgos;
        private Button button_duzenle;
        private Label labelf_bilgi2;
        private Label labelf_bilgi1;
        private Label labelf_adres;
        private Label labelf_unvan;
        private Label labelf_tel2;
        private Label labelf_tel1;
        private Label labelf_hestur;
        private TextBox textBoxs2;
        private Label labelf_adi;
        private TextBox textBoxs1;
        private Label labelf_kodnum;
        private GroupBox groupBoxs2;
        private PictureBox pictureBoxs1;
        private PictureBox pictureBoxs5;
        private PictureBox pictureBoxs2;
        private PictureBox pictureBoxs4;
        private PictureBox pictureBoxs3;
        private ComboBox comboBoxs1;
        private ComboBox comboBoxs2;
        private Label labelf_bakiye;
        private Label labelf_bilgi3;
        private TextBox textBoxs9;
        private TextBox textBoxs8;
        private TextBox textBoxs7;
        private TextBox textBoxs6;
        private TextBox textBoxs5;
        private TextBox textBoxs4;
        private TextBox textBoxs3;
        private Button button_menuden_cik;
        private Button button_farkli_kaydet;
        private Button button_kaydet_cik;
        private TextBox textBox17;
        private Label label_hesrisklimit;
        private Label label_hesaprisklimit_pt;
        private AxXtremeSuiteControls.AxTabControl axTabControl1;
        private Panel panel1;
        private PictureBox pictureBox1;
        private TextBox textBoxp1;
        private Panel panel2;
        private PictureBox pictureBox2;
        private TextBox textBoxp2;
        private Panel panel3;
        private PictureBox pictureBox3;
        private TextBox textBoxp3;
        private Panel panel4;
        private PictureBox pictureBox4;
        private TextBox textBoxp4;
        private Panel panel5;
        private PictureBox pictureBox5;
        private TextBox textBoxp5;
        private Panel panelbr5;
        private PictureBox pictureBoxBuyukResim5;
        private Panel panelbr4;
        private PictureBox pictureBoxBuyukResim4;
        private Panel panelbr3;
        private PictureBox pictureBoxBuyukResim3;
        private Panel panelbr2;
        private PictureBox pictureBoxBuyukResim2;
        private Panel panelbr1;
        private PictureBox pictureBoxBuyukResim1;
        private AxXtremeSuiteControls.AxTabControl axTabControlBuyukResim;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrids1;
        private TextBox textBox18;
        private Label label_fatpk;
        private Button button_isaret;
        private GroupBox groupBoxisaretle;
        private Label label_isaret;
        private Label label_isaretleustcizgi;
        private Button button_isaretmenudencik;
        private Button button_isaretkaydetcik;
        private ComboBox comboBox_isaret;

        /// <summary>
        /// While false, sorgu returns at once, so the grid, the database and the button states are
        /// left as they are.
        /// </summary>
        private bool sorguyap = true;
        private bool cikarkensorguyap = false;
        private byte picturemenu = 0;
        private byte adresekleduzelt=0;
        /// <summary>
        /// Guncelle.cari is an int copied here once, when the form instance is created, so later
        /// changes to Guncelle.cari do not show up in this field.
        /// </summary>
        private int guncelle_cari = Guncelle.cari;
        private bool hesapPtDuzeltilebilir = true;
        private IContainer components = null;


        /// <summary>
        /// The skin and background colour are applied each time the form becomes visible, not only
        /// on the first show. The base call runs first so the normal VisibleChanged handling
        /// happens before the skin work.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.COLOR_OFFICE2007_WINDOW_NORMAL);
            }
        }

        public FormCariDuz()
        {
            InitializeComponent();
        }

        #region İşlemler

        /// <summary>
        /// All sizes are fixed offsets from the form's current Width and Height. Example: on a 1000
        /// by 700 form, groupBox3 400 wide gets Left = 500 - 200 - 8 = 292, and the grid is 700 -
        /// 205 = 495 high.
        /// </summary>
        private void konumlandir()
        {
            try
            {
                // groupBoxs1 is sized to fill the form minus fixed margins, and the other values
                // below are measured from the same Width and Height.
                groupBoxs1.Width = this.Width-39;
                groupBoxs1.Height = this.Height-55;

                // The four group boxes get the same centering formula, so they all appear centered
                // over the form when shown.
                groupBox3.Left = this.Width / 2 - groupBox3.Width / 2 - 8;
                groupBox3.Top = this.Height / 2 - groupBox3.Height / 2 - 22;

                groupBox2.Left = this.Width / 2 - groupBox2.Width / 2 - 8;
                groupBox2.Top = this.Height / 2 - groupBox2.Height / 2 - 22;

                groupBoxisaretle.Left = this.Width / 2 - groupBoxisaretle.Width / 2 - 8;
                groupBoxisaretle.Top = this.Height / 2 - groupBoxisaretle.Height / 2 - 22;

                groupBoxBuyukResim.Left = this.Width / 2 - groupBoxBuyukResim.Width / 2 - 8;
                groupBoxBuyukResim.Top = this.Height / 2 - groupBoxBuyukResim.Height / 2 - 22;

                // When check_resgos is checked the grid is 142 pixels narrower. On a 1000 wide
                // form that gives 658 instead of 800, which leaves room for groupBoxs2 at Left =
                // Width - 319.
                if (check_resgos.Checked)
                {
                    c1FlexGrids1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGrids1.Width = this.Width - 200;
                }

                c1FlexGrids1.Height = this.Height - 205;
                // The buttons and the check box share one right-aligned column, 167 pixels from
                // the form's right edge.
                button_duzenle.Left = this.Width - 167;
                button_sil.Left = this.Width - 167;
                button_aktifpasif.Left = this.Width - 167;
                button_isaret.Left = this.Width - 167;
                check_resgos.Left = this.Width - 167;
                groupBoxs2.Left = this.Width - 319;
                groupBoxs2.Height = this.Height - 198;
            }
            catch { }
        }

        /// <summary>
        /// Address edit and delete are enabled only when listBox1 has items and one of them is
        /// selected. An empty list and a list with no selection both disable the two buttons.
        /// </summary>
        private void adresButonDurum()
        {
            if (listBox1.Items.Count == 0)
            {
                button_adresduz.Enabled = false;
                button_adressil.Enabled = false;
            }
            else
            {
                if (listBox1.SelectedIndex != -1)
                {
                    button_adresduz.Enabled = true;
                    button_adressil.Enabled = true;
                }
                else
                {
                    button_adresduz.Enabled = false;
                    button_adressil.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Checks only the picture tab that is currently selected. Its text box (textBoxp1 to
        /// textBoxp5 for tabs 0 to 4) decides the state: an empty string disables button_fotokal
        /// and button_fotobuy, and any other text enables both. For a tab index outside 0 to 4 the
        /// buttons keep their current state.
        /// </summary>
        private void fotoKaldirButonDurum()
        {
            if (axTabControl1.SelectedItem == 0)
            {
                if (textBoxp1.Text == "") { button_fotokal.Enabled = false; button_fotobuy.Enabled = false; }
                else { button_fotokal.Enabled = true; button_fotobuy.Enabled = true; }
            }
            if (axTabControl1.SelectedItem == 1)
            {
                if (textBoxp2.Text == "") { button_fotokal.Enabled = false; button_fotobuy.Enabled = false; }
                else { button_fotokal.Enabled = true; button_fotobuy.Enabled = true; }
            }
            if (axTabControl1.SelectedItem == 2)
            {
                if (textBoxp3.Text == "") { button_fotokal.Enabled = false; button_fotobuy.Enabled = false; }
                else { button_fotokal.Enabled = true; button_fotobuy.Enabled = true; }
            }
            if (axTabControl1.SelectedItem == 3)
            {
                if (textBoxp4.Text == "") { button_fotokal.Enabled = false; button_fotobuy.Enabled = false; }
                else { button_fotokal.Enabled = true; button_fotobuy.Enabled = true; }
            }
            if (axTabControl1.SelectedItem == 4)
            {
                if (textBoxp5.Text == "") { button_fotokal.Enabled = false; button_fotobuy.Enabled = false; }
                else { button_fotokal.Enabled = true; button_fotobuy.Enabled = true; }
            }
        }

        /// <summary>
        /// Rebuilds the whole grid from the database on every call. It also resets the
        /// selection-dependent buttons and clears the five preview pictures, so nothing from a
        /// previously selected row stays on screen.
        /// </summary>
        private void sorgu()
        {
            if (!sorguyap) { return; }
            Cursor.Current = Cursors.WaitCursor;

            // Attaches the file named by Zalsatia.sirketdosyaadi, in the data folder under
            // Application.StartupPath, to the LocalDB instance Zalsatia.instanceName, and signs in
            // with the current Windows identity.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "';" + " Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da;

            // Each extra condition is appended only when a combo's text equals one of the
            // localized option strings. Any other text, for example an option meaning no filter,
            // adds no condition for that combo. The appended pieces are fixed literals, and all
            // user-typed text goes through parameters.
            string sorguwhere = "";
            if (comboBoxs3.Text == Zalsatia.dil.Get("FormCari_Combo", "aktifpasif_aktif")) sorguwhere = sorguwhere + " and aktif = 1";
            if (comboBoxs3.Text == Zalsatia.dil.Get("FormCari_Combo", "aktifpasif_pasif")) sorguwhere = sorguwhere + " and aktif = 0";
            if (comboBoxs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) sorguwhere = sorguwhere + " and ht = 'a'";
            if (comboBoxs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) sorguwhere = sorguwhere + " and ht = 's'";
            if (comboBoxs2.Text == Zalsatia.dil.Get("FormCari_Combo", "bakiye_borçlu")) sorguwhere = sorguwhere + " and bakiye > 0";
            if (comboBoxs2.Text == Zalsatia.dil.Get("FormCari_Combo", "bakiye_alacaklı")) sorguwhere = sorguwhere + " and bakiye < 0";

            // Each code is turned into its localized label by a CASE, so the ht, sfg and aktif
            // columns hold display text. The later checks in this method and in gr1renk therefore
            // compare against the same dil.Get strings. A code that matches no CASE branch yields
            // NULL.
            da = new SqlDataAdapter("select kodno," +
                                         "adi, " +
                                         "(CASE ht WHEN 'a' THEN @ht_alici WHEN 's' THEN @ht_satici END) AS ht ," +
                                         "pt, " +
                                         "(CASE sfg WHEN '1' THEN @sfg1 WHEN '2' THEN @sfg2 WHEN '3' THEN @sfg3 END) AS sfg," +
                                         "limit, " +

                                         "tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5," +
                                         "(CASE aktif WHEN 1 THEN @aktif_aktif WHEN 0 THEN @aktif_pasif END) AS aktif ," +
                                         "bakiye,isaret,id from cariler where kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + sorguwhere + " order by adi", baglanti);
            // The label parameters must carry exactly the strings the comparisons below use, or
            // those comparisons will no longer match.
            da.SelectCommand.Parameters.AddWithValue("@ht_alici", Zalsatia.dil.Get("Standart", "alıcı"));
            da.SelectCommand.Parameters.AddWithValue("@ht_satici", Zalsatia.dil.Get("Standart", "satıcı"));
            da.SelectCommand.Parameters.AddWithValue("@sfg1", Zalsatia.dil.Get("Standart", "satışfiyatı1"));
            da.SelectCommand.Parameters.AddWithValue("@sfg2", Zalsatia.dil.Get("Standart", "satışfiyatı2"));
            da.SelectCommand.Parameters.AddWithValue("@sfg3", Zalsatia.dil.Get("Standart", "satışfiyatı3"));
            da.SelectCommand.Parameters.AddWithValue("@aktif_aktif", Zalsatia.dil.Get("FormCari_Combo", "aktifpasif_aktif"));
            da.SelectCommand.Parameters.AddWithValue("@aktif_pasif", Zalsatia.dil.Get("FormCari_Combo", "aktifpasif_pasif"));
            // Every search box is wrapped in % on both sides, so an empty box gives "%%", which
            // matches any non-NULL value. A row with NULL in any of the nine filtered columns is
            // never returned, because NULL LIKE evaluates to unknown. A % or _ typed by the user
            // is passed through unescaped and acts as a wildcard.
            da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxs1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxs2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxs3.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxs4.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + textBoxs5.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + textBoxs6.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxs7.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxs8.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + textBoxs9.Text + "%");
            da.Fill(dt);

            // Adds two display columns and moves them to positions 3 and 4, right after kodno, adi
            // and ht, so pt and the later columns shift right by two.
            dt.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(3);
            dt.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(4);
            // Splits the signed bakiye into two non-negative columns. Example: 150 gives
            // bakiyeborc 150 and bakiyealacak 0, -40 gives 0 and 40, and 0 gives 0 and 0. bakiye
            // itself is kept in the table and hidden later in gr1haz.
            for (int sy = 0; sy < dt.Rows.Count; sy++)
            {
                if (Zalsatia.decimalZorla(dt.Rows[sy]["bakiye"].ToString()) == 0)
                {
                    dt.Rows[sy]["bakiyeborc"] = 0;
                    dt.Rows[sy]["bakiyealacak"] = 0;
                }
                else
                {
                    if (Zalsatia.decimalZorla(dt.Rows[sy]["bakiye"].ToString()) > 0)
                    {
                        dt.Rows[sy]["bakiyeborc"] = Zalsatia.decimalZorla(dt.Rows[sy]["bakiye"].ToString());
                        dt.Rows[sy]["bakiyealacak"] = 0;
                    }
                    if (Zalsatia.decimalZorla(dt.Rows[sy]["bakiye"].ToString()) < 0)
                    {
                        dt.Rows[sy]["bakiyeborc"] = 0;
                        dt.Rows[sy]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(dt.Rows[sy]["bakiye"].ToString()));
                    }
                }

                // The permission checks run after the split, so they override it. When flag 73 is
                // false, rows labelled as the alıcı type get NULL in both display columns, and
                // flag 74 does the same for the satıcı type. A row whose ht came back NULL matches
                // neither label and keeps its balances.
                if (!Zalsatia.kullaniciyetki[73])
                {
                    if (dt.Rows[sy]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                    {
                        dt.Rows[sy]["bakiyeborc"] = DBNull.Value;
                        dt.Rows[sy]["bakiyealacak"] = DBNull.Value;
                    }
                }
                if (!Zalsatia.kullaniciyetki[74])
                {
                    if (dt.Rows[sy]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                    {
                        dt.Rows[sy]["bakiyeborc"] = DBNull.Value;
                        dt.Rows[sy]["bakiyealacak"] = DBNull.Value;
                    }
                }
            }

            // Only when Ayar.sircarikod is "n", the table goes through
            // Zalsatia.sayisalsiralaIslem1 with the column name sayisalsirala before binding.
            // gr1haz hides a column of that name under the same condition, so the two checks must
            // stay in step.
            if (Ayar.sircarikod == "n") Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");
            // gr1haz must run after this assignment, because the grid's columns, which it looks up
            // by name, come from the bound DataTable.
            c1FlexGrids1.DataSource = dt;
            gr1haz();
            da.Dispose();
            baglanti.Close();
            // Row -1 leaves no row selected, so the edit, delete, active/passive and marking
            // buttons are disabled until a row is chosen again. The active/passive button text is
            // reset to its default localized caption.
            c1FlexGrids1.Row = -1;
            button_duzenle.Enabled = false;
            button_sil.Enabled = false;
            button_aktifpasif.Enabled = false;
            button_isaret.Enabled = false;
            button_aktifpasif.Text = Zalsatia.dil.Get("FormCariDuz_Obje", "button_aktifpasif");
            Cursor.Current = Cursors.Default;
            pictureBoxs1.Image = null;
            pictureBoxs2.Image = null;
            pictureBoxs3.Image = null;
            pictureBoxs4.Image = null;
            pictureBoxs5.Image = null;
        }

        /// <summary>
        /// Writes localized header texts into fixed row 0 by column name. Each name used here must
        /// exist in the bound table or the lookup fails. The bakiyeborc and bakiyealacak headers
        /// depend on the columns sorgu adds.
        /// </summary>
        private void gr1haz()
        {
            c1FlexGrids1[0,"kodno"] = Zalsatia.dil.Get("FormCariDuz_Grid","gr1_kodno");
            c1FlexGrids1[0, "adi"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_adi");
            c1FlexGrids1[0, "ht"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_ht");
            c1FlexGrids1[0, "pt"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_pt");
            c1FlexGrids1[0, "sfg"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_sfg");
            c1FlexGrids1[0, "limit"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_limit");
            c1FlexGrids1[0, "tel1"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_tel1");
            c1FlexGrids1[0, "tel2"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_tel2");
            c1FlexGrids1[0, "mail"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_mail");
            c1FlexGrids1[0, "web"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_web");
            c1FlexGrids1[0, "fatunvan"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatunv");
            c1FlexGrids1[0, "fatadres"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatadr");
            c1FlexGrids1[0, "fatilce"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatilce");
            c1FlexGrids1[0, "fatsehir"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatsehir");
            c1FlexGrids1[0, "fatpk"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatpk");
            c1FlexGrids1[0, "fatvd"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatvd");
            c1FlexGrids1[0, "fatvn"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatvn");
            c1FlexGrids1[0, "bilgi1"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi1");
            c1FlexGrids1[0, "bilgi2"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi2");
            c1FlexGrids1[0, "bilgi3"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi3");
            c1FlexGrids1[0, "bilgi4"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi4");
            c1FlexGrids1[0, "bilgi5"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi5");
            c1FlexGrids1[0, "aktif"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_aktif");
            c1FlexGrids1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakborc");
            c1FlexGrids1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakalacak");

            // Sets the font and centering for the fixed header row's style.
            c1FlexGrids1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrids1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            // The image, raw balance, isaret and id columns are hidden but stay in the bound
            // table, where other code, gr1renk for one, can still read them by name.
            c1FlexGrids1.Cols["resim1"].Visible = false;
            c1FlexGrids1.Cols["resim2"].Visible = false;
            c1FlexGrids1.Cols["resim3"].Visible = false;
            c1FlexGrids1.Cols["resim4"].Visible = false;
            c1FlexGrids1.Cols["resim5"].Visible = false;
            c1FlexGrids1.Cols["bakiye"].Visible = false;
            c1FlexGrids1.Cols["isaret"].Visible = false;
            c1FlexGrids1.Cols["id"].Visible = false;
            if (Ayar.sircarikod == "n") c1FlexGrids1.Cols["sayisalsirala"].Visible = false;
            // N2 shows the two balance columns and limit with thousands separators and two
            // decimals, for example 1234.5 as 1,234.50 in an English culture.
            c1FlexGrids1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGrids1.Cols["bakiyealacak"].Format = "N2";
            c1FlexGrids1.Cols["limit"].Format = "N2";
            // Both Zalsatia helpers get the grid with the key c_c_cari, after all headers and
            // formats are set and before rows are coloured.
            Zalsatia.gridsutunolcuoku(c1FlexGrids1, "c_c_cari");
            Zalsatia.gridsutunyeroku(c1FlexGrids1, "c_c_cari");
            gr1renk();
        }

        /// <summary>
        /// Starts at row 1 to skip the header row. Each row's style is reset to null first, so a
        /// row that no longer matches any condition loses a style left from an earlier call. The
        /// checks run in order and each later match overwrites the style, so a passive row always
        /// ends up kırmızı, an isaret value of 2 beats 1, and either of those beats the ht colour.
        /// Example: an active satıcı row marked 1 gets isaret1. The styles named here are taken
        /// from the grid's Styles collection and are not created in this method.
        /// </summary>
        private void gr1renk()
        {
            for (int ix = 1; ix < c1FlexGrids1.Rows.Count; ix++)
            {
                c1FlexGrids1.Rows[ix].Style = null;
                if (c1FlexGrids1[ix,"ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                {
                    c1FlexGrids1.Rows[ix].Style = c1FlexGrids1.Styles["alıcı"];
                }
                if (c1FlexGrids1[ix, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                {
                    c1FlexGrids1.Rows[ix].Style = c1FlexGrids1.Styles["satıcı"];
                }

                if (c1FlexGrids1[ix, "isaret"].ToString() == "1")
                {
                    c1FlexGrids1.Rows[ix].Style = c1FlexGrids1.Styles["isaret1"];
                }

                if (c1FlexGrids1[ix, "isaret"].ToString() == "2")
                {
                    c1FlexGrids1.Rows[ix].Style = c1FlexGrids1.Styles["isaret2"];
                }

                if (c1FlexGrids1[ix, "aktif"].ToString() == Zalsatia.dil.Get("FormCari_Combo", "aktifpasif_pasif"))
                {
                    c1FlexGrids1.Rows[ix].Style = c1FlexGrids1.Styles["kırmızı"];
                }
            }
        }

        #endregion
    }
}
