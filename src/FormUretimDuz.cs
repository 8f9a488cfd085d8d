/*
 * Lets a user browse and edit records from a LocalDB database file under the application's data
 * folder, using three grids: c1FlexGrid1 lists urunler rows with uretim = 1, c1FlexGridus1 lists
 * active rows with uretim = 0, and c1FlexGridku1 lists the uretimler rows tied to whichever
 * c1FlexGrid1 row is current. sorgu and sorguus1 build LIKE filters from their own text and combo
 * boxes, bind the result, clear the selection and reset buttons that need a selected row. Both
 * return early while the shared sorguyap flag is false, so clearing it lets several filter
 * controls change without a query for each change. sorgu2 reads the current row's id from
 * c1FlexGrid1, so that grid must already hold a selected data row. grku1haz then names the five
 * component columns by position, which matches the column order of sorgu2's select. konumlandir
 * re-centres the overlay group boxes and stretches the grids whenever it is called with a new form
 * size.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using XtremeSuiteControls;
using XtremeCommandBars;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using System.Net.Http;

namespace WeldaFen
{
    public partial class FormUretimDuz : Form
    {
        #region Kontroller
        private GroupBox groupBox1;
        private TextBox textBoxs1;
        private Label labelf_kodnum;
        private TextBox textBoxs3;
        private Label labelf_barnum;
        private TextBox textBoxs2;
        private Label labelf_uruadi;
        private Label labelf_grubu;
        private Label labelf_ozel2;
        private Label labelf_ozel1;
        private Label labelf_ozel5;
        private Label labelf_ozel4;
        private Label labelf_ozel3;
        private Button button_duzenle;
        private System.Windows.Forms.Timer timer1;
        private GroupBox groupBox2;
        private PictureBox pictureBoxs1;
        private PictureBox pictureBoxs5;
        private PictureBox pictureBoxs2;
        private PictureBox pictureBoxs4;
        private PictureBox pictureBoxs3;
        private CheckBox check_resgos;
        private ComboBox comboBoxs6;
        private ComboBox comboBoxs5;
        private ComboBox comboBoxs4;
        private ComboBox comboBoxs3;
        private ComboBox comboBoxs2;
        private ComboBox comboBoxs1;
        private GroupBox groupBox3;
        private Button button_fotobuy;
        private Button button_fotokal;
        private Button button_fotoyuk;
        private Label label_foto;
        private Label label_ozel5;
        private ComboBox comboBox7;
        private Label label_ozel4;
        private ComboBox comboBox6;
        private Label label_ozel3;
        private ComboBox comboBox5;
        private Label label_ozel2;
        private ComboBox comboBox4;
        private Label label_ozel1;
        private ComboBox comboBox3;
        private ComboBox comboBoxkd4;
        private ComboBox comboBoxpt4;
        private TextBox textBox8;
        private Label label_satfi3;
        private ComboBox comboBoxkd3;
        private ComboBox comboBoxpt3;
        private TextBox textBox7;
        private Label label_satfi2;
        private ComboBox comboBoxkd2;
        private ComboBox comboBoxpt2;
        private TextBox textBox6;
        private Label label_satfi1;
        private Label label_grubu;
        private ComboBox comboBox2;
        private TextBox textBox3;
        private Label label_kdvora;
        private Button button_kaydet_cik;
        private Label label_olcbir;
        private ComboBox comboBox1;
        private TextBox textBox2;
        private Label label_uruadi;
        private TextBox textBox4;
        private Label label_barnum;
        private TextBox textBox1;
        private Label label_kodnum;
        private Button button_farkli_kaydet;
        private Button button_menuden_cik;
        private GroupBox groupBoxBuyukResim;
        private Button button_buyres_mencik;
        private Label label1;
        private Label label_kulurun;
        private Button button_securuncikart;
        private Button button_urunekle;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private GroupBox groupBoxus3;
        private Label label_miktar;
        private Label label2;
        private Button button_miktarcik;
        private Button button_miktartamam;
        private TextBox textBoxus1;
        private Button button_sil;
        private GroupBox groupBoxus1;
        private Button button_menucik;
        private ComboBox comboBox2s6;
        private ComboBox comboBox2s5;
        private ComboBox comboBox2s4;
        private ComboBox comboBox2s3;
        private ComboBox comboBox2s2;
        private ComboBox comboBox2s1;
        private CheckBox check_resgos2;
        private Button button_seciliyisec;
        private Label labelf2_ozel5;
        private Label labelf2_ozel4;
        private Label labelf2_ozel3;
        private Label labelf2_ozel2;
        private Label labelf2_ozel1;
        private Label labelf2_grubu;
        private TextBox textBox2s3;
        private Label labelf2_barnum;
        private TextBox textBox2s2;
        private Label labelf2_uruadi;
        private TextBox textBox2s1;
        private Label labelf2_kodnum;
        private GroupBox groupBoxus2;
        private PictureBox pictureBox2s1;
        private PictureBox pictureBox2s5;
        private PictureBox pictureBox2s2;
        private PictureBox pictureBox2s4;
        private PictureBox pictureBox2s3;
        private Button button_aktifpasif;
        private ComboBox comboBoxs7;
        private Label labelf_durum;
        private Button button_tumunusil;
        private TextBox textBox9;
        private Label label_erkuymik;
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
        private C1FlexGrid c1FlexGridku1;
        private TextBox c1FlexGridku1TextBox;
        private C1FlexGrid c1FlexGrid1;
        private C1FlexGrid c1FlexGridus1;
        private Button button_fiyatdegistir;
        private GroupBox groupBoxfiydeg;
        private TextBox textBoxfd_oran;
        private Label labelfd_oran;
        private ComboBox comboBoxfd_tur;
        private Label labelfd_tur;
        private ComboBox comboBoxfd_fiyat;
        private Label labelfd_fiyat;
        private Label label_fiydeg_ust;
        private Button buttonfd_menudencik;
        private Button buttonfd_tamam;
        private GroupBox groupBox_progbar;
        private Label label_progbar;
        private Label label_progbar_baslik;
        private ProgressBar progressBar1;
        private Button button_urun_tanimla;
        private GroupBox groupBoxkdvdeg;
        private TextBox textBoxkd_yenikdv;
        private Label labelkd_yenikdv;
        private ComboBox comboBoxkd_eskikdv;
        private Label labelkd_eskikdv;
        private Label label_kdvdeg_ust;
        private Button buttonkd_menudencik;
        private Button buttonkd_tamam;
        private Button button_kdvdegistir;
        #endregion

        #region Baglantilar
        /// <summary>
        /// Reapplies the skin and window colour on every change to visible, not only the first, so
        /// a form that is hidden and shown again is re-skinned; the call does nothing when the form
        /// is being hidden.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // The base call comes first so that other VisibleChanged handlers run before the skin
            // is applied.
            base.OnVisibleChanged(e);

            if (this.Visible)
            {
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.Window);
            }
        }
        #endregion

        #region Degisken ve Enumlar
        /// <summary>
        /// bi sorguya basmadan iki sorgu gonderilmesin diye
        /// </summary>
        private bool sorguyap = true;
        /// <summary>
        /// cikarken sorgu yapilmasin kapatmak baslatmak icin
        /// </summary>
        private bool cikarkensorguyap = false;
        /// <summary>
        /// Starts at 0; no other use of this field appears in this code.
        /// </summary>
        private byte picturemenu = 0;
        /// <summary>
        /// Read by grku1haz: while true the miktar column of c1FlexGridku1 is editable, and while
        /// false every column there is read-only.
        /// </summary>
        private bool uretimMalzemeDuzenle = true;
        /// <summary>
        /// These three copy their Guncelle values once, when the form is constructed; a later
        /// change to Guncelle is not seen through these fields.
        /// </summary>
        private int guncelle_urun = Guncelle.urun;
        private int guncelle_uretim = Guncelle.uretim;
        private int guncelle_uretim_tanimduz = Guncelle.uretim_tanimduz;
        /// <summary>
        /// Holds the designer-created components; it is null until InitializeComponent assigns it,
        /// if it assigns it at all.
        /// </summary>
        private IContainer components = null;
        #endregion

        #region Form Olay
        public FormUretimDuz()
        {
            InitializeComponent();
        }
        #endregion
        
        #region Standart Fonksiyon
        /// <summary>
        /// Sizes and positions controls from the form's current Width and Height, so it has to run
        /// again after each resize. The two main group boxes fill the form less a fixed margin.
        /// Every overlay box is centred, with a small offset up and to the left. The grids and the
        /// right-hand button column follow the right edge.
        /// </summary>
        private void konumlandir()
        {
            // Any exception thrown while a control is moved is swallowed by the empty catch; the
            // controls already moved keep their new places and the rest keep their old ones.
            try
            {
                groupBox1.Width = this.Width - 39;
                groupBox1.Height = this.Height - 55;

                groupBoxus1.Width = this.Width - 39;
                groupBoxus1.Height = this.Height - 55;

                // Centring example: with a form width of 1000 and groupBox3 400 wide, Left = 500 -
                // 200 - 8 = 292; each overlay below uses the same formula on both axes.
                groupBox3.Left = (this.Width / 2) - (groupBox3.Width / 2) - 8;
                groupBox3.Top = (this.Height / 2) - (groupBox3.Height / 2) - 22;

                groupBoxus3.Left = (this.Width / 2) - (groupBoxus3.Width / 2) - 8;
                groupBoxus3.Top = (this.Height / 2) - (groupBoxus3.Height / 2) - 22;

                groupBoxBuyukResim.Left = (this.Width / 2) - (groupBoxBuyukResim.Width / 2) - 8;
                groupBoxBuyukResim.Top = (this.Height / 2) - (groupBoxBuyukResim.Height / 2) - 22;

                groupBoxfiydeg.Left = (this.Width / 2) - (groupBoxfiydeg.Width / 2) - 8;
                groupBoxfiydeg.Top = (this.Height / 2) - (groupBoxfiydeg.Height / 2) - 22;

                groupBoxkdvdeg.Left = (this.Width / 2) - (groupBoxkdvdeg.Width / 2) - 8;
                groupBoxkdvdeg.Top = (this.Height / 2) - (groupBoxkdvdeg.Height / 2) - 22;

                groupBox_progbar.Left = (this.Width / 2) - (groupBox_progbar.Width / 2) - 8;
                groupBox_progbar.Top = (this.Height / 2) - (groupBox_progbar.Height / 2) - 22;

                // When pictures are shown the grid stops short of the picture box at Width - 319.
                // With Width 1000 the grid is 658 wide against a box left of 681. With pictures
                // hidden the grid is 800 wide, up to the button column at 833.
                if (check_resgos.Checked)
                {
                    c1FlexGrid1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGrid1.Width = this.Width - 200;
                }

                if (check_resgos2.Checked)
                {
                    c1FlexGridus1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGridus1.Width = this.Width - 200;
                }

                // Both grids get the same height whichever panel is showing, so switching panels
                // needs no second layout pass.
                c1FlexGrid1.Height = this.Height - 205;
                c1FlexGridus1.Height = this.Height - 205;
                

                // The buttons in both panels share one right-aligned column at Width - 167; only
                // one panel's buttons are meant to be visible at a time.
                button_duzenle.Left = this.Width - 167;
                button_sil.Left = this.Width - 167;
                button_fiyatdegistir.Left = this.Width - 167;
                button_kdvdegistir.Left = this.Width - 167;
                button_aktifpasif.Left = this.Width - 167;
                check_resgos.Left = this.Width - 167;

                button_seciliyisec.Left = this.Width - 167;
                button_urun_tanimla.Left = this.Width - 167;
                button_menucik.Left = this.Width - 167;
                check_resgos2.Left = this.Width - 167;

                // The picture boxes are anchored by their left edge at Width - 319, and their
                // height shrinks with the form.
                groupBox2.Left = this.Width - (319);
                groupBox2.Height = this.Height - 198;

                groupBoxus2.Left = this.Width - (319);
                groupBoxus2.Height = this.Height - 198;
            }
            catch { }
        }
        /// <summary>
        /// Enables the remove and enlarge photo buttons only when the picture tab now selected has
        /// a path in its matching text box: tab 0 goes with textBoxp1, tab 1 with textBoxp2, and so
        /// on to tab 4 and textBoxp5.
        /// </summary>
        private void fotoKaldirButonDurum()
        {
            // The checks are separate ifs, not else-ifs, but at most one can match. A SelectedItem
            // outside 0 to 4 leaves both buttons as they were.
            if (axTabControl1.SelectedItem == 0)
            {
                // Only the empty string counts as no photo; a path made of spaces still enables
                // both buttons.
                if (textBoxp1.Text == "")
                {
                    button_fotokal.Enabled = false;
                    button_fotobuy.Enabled = false;
                }
                else
                {
                    button_fotokal.Enabled = true;
                    button_fotobuy.Enabled = true;
                }
            }
            if (axTabControl1.SelectedItem == 1)
            {
                if (textBoxp2.Text == "")
                {
                    button_fotokal.Enabled = false;
                    button_fotobuy.Enabled = false;
                }
                else
                {
                    button_fotokal.Enabled = true;
                    button_fotobuy.Enabled = true;
                }
            }
            if (axTabControl1.SelectedItem == 2)
            {
                if (textBoxp3.Text == "")
                {
                    button_fotokal.Enabled = false;
                    button_fotobuy.Enabled = false;
                }
                else
                {
                    button_fotokal.Enabled = true;
                    button_fotobuy.Enabled = true;
                }
            }
            if (axTabControl1.SelectedItem == 3)
            {
                if (textBoxp4.Text == "")
                {
                    button_fotokal.Enabled = false;
                    button_fotobuy.Enabled = false;
                }
                else
                {
                    button_fotokal.Enabled = true;
                    button_fotobuy.Enabled = true;
                }
            }
            if (axTabControl1.SelectedItem == 4)
            {
                if (textBoxp5.Text == "")
                {
                    button_fotokal.Enabled = false;
                    button_fotobuy.Enabled = false;
                }
                else
                {
                    button_fotokal.Enabled = true;
                    button_fotobuy.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Fills c1FlexGridku1 with the uretimler rows that belong to the item in the current
        /// c1FlexGrid1 row. Unlike sorgu and sorguus1 it does not check sorguyap, so it runs even
        /// while queries are held back.
        /// </summary>
        private void sorgu2()
        {
            Cursor.Current = Cursors.WaitCursor;
            // The connection string is built the same way in each query method: a LocalDB instance
            // named by Zalsatia.instanceName, with the file Zalsatia.sirketdosyaadi attached from
            // the data folder under the startup path.
            SqlConnection baglanti = new SqlConnection(("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False"));
            baglanti.Open();
            DataTable dt;
            BindingSource bs1 = new BindingSource();
            dt = new DataTable();
            // kodno, adi and olcu come from scalar subqueries on urunler keyed by kulurunid. A
            // component whose urunler row is missing still appears, with those three columns null.
            // Rows come back in uretimler.id order.
            SqlDataAdapter da1 = new SqlDataAdapter("select (select urunler.kodno from urunler where urunler.id = uretimler.kulurunid) as kodno, (select urunler.adi from urunler where urunler.id = uretimler.kulurunid) as adi, uretimler.miktar, (select urunler.olcu from urunler where urunler.id = uretimler.kulurunid) as olcu, uretimler.kulurunid from uretimler where uretimid = @uretimid order by id", baglanti);
            // Precondition: c1FlexGrid1.Row must be a data row. Its id cell is turned to text and
            // passed as @uretimid.
            da1.SelectCommand.Parameters.AddWithValue("@uretimid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            da1.Fill(dt);
            // The DataTable columns arrive in select order (kodno, adi, miktar, olcu, kulurunid),
            // and grku1haz names grid columns by that same position.
            c1FlexGridku1.DataSource = dt;
            da1.Dispose();
            baglanti.Close();
            // A Row of -1 leaves the component grid with no current row after each reload.
            c1FlexGridku1.Row = -1;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Loads the item list for the second panel: only active rows (aktif = 1) that are not
        /// production items (uretim = 0), filtered by the panel's search boxes and ordered by adi.
        /// </summary>
        private void sorguus1()
        {
            // While sorguyap is false the method returns at once, and the grid, buttons and
            // pictures stay unchanged.
            if (!sorguyap) return;
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection(("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False"));
            baglanti.Open();
            DataTable dt = new DataTable();
            // Each fiyatNkd CASE turns the stored code 'd' or 'h' into the localized kdvdahil or
            // kdvharic text; any other stored value comes back null. This list includes fiyat1,
            // which sorgu's list does not.
            SqlDataAdapter da1 = new SqlDataAdapter("select kodno,adi,miktar,olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,uretim,id from urunler where aktif = 1 and uretim = 0 and kodno like @kodno and adi like @adi and barkodno like @barkodno and grubu like @grubu and ozellik1 like @ozellik1 and ozellik2 like @ozellik2 and ozellik3 like @ozellik3 and ozellik4 like @ozellik4 and ozellik5 like @ozellik5 order by adi", baglanti);
            da1.SelectCommand.Parameters.AddWithValue("@kdvdahil", Zalsatia.dil.Get("Standart", "kdvdahil"));
            da1.SelectCommand.Parameters.AddWithValue("@kdvharic", Zalsatia.dil.Get("Standart", "kdvharic"));
            // Each filter is wrapped as %text%, so an empty box gives '%%'. That matches any
            // non-null value, but a row whose column is NULL fails the LIKE and is left out even
            // when the box is empty.
            da1.SelectCommand.Parameters.AddWithValue("@kodno", ("%" + textBox2s1.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@adi", ("%" + textBox2s2.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@barkodno", ("%" + textBox2s3.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@grubu", ("%" + comboBox2s1.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@ozellik1", ("%" + comboBox2s2.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@ozellik2", ("%" + comboBox2s3.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@ozellik3", ("%" + comboBox2s4.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@ozellik4", ("%" + comboBox2s5.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@ozellik5", ("%" + comboBox2s6.Text + "%"));
            da1.Fill(dt);
            // When Ayar.sirurunkod is "n", the table is passed to Zalsatia.sayisalsiralaIslem1
            // with the kodno column before binding; otherwise the SQL order by adi stands.
            if (Ayar.sirurunkod == "n") Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");
            c1FlexGridus1.DataSource = dt;
            // grus1haz runs after DataSource is set, since binding rebuilds the grid's columns
            // from the table.
            grus1haz();
            da1.Dispose();
            baglanti.Close();
            // Clearing the current row is why button_seciliyisec is disabled next: nothing is
            // selected after a reload.
            c1FlexGridus1.Row = -1;
            button_seciliyisec.Enabled = false;
            Cursor.Current = Cursors.Default;

            // The preview pictures are cleared because they showed the previously selected row,
            // which the reload has deselected.
            pictureBoxs1.Image = null; pictureBoxs2.Image = null; pictureBoxs3.Image = null; pictureBoxs4.Image = null; pictureBoxs5.Image = null;
        }
        /// <summary>
        /// Loads the production item list (uretim = 1) into c1FlexGrid1, filtered by the first
        /// panel's search boxes and the active/passive combo, and ordered by adi.
        /// </summary>
        private void sorgu()
        {
            if (!sorguyap) return;
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection(("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False"));
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da1;
            // Stays empty, so no aktif filter is applied, unless comboBoxs7 shows exactly one of
            // the two localized active/passive texts. Any other text, such as a third "all" entry,
            // lists both states.
            string comboBoxs7text = "";
            // The extra clause is one of two fixed literals joined into the SQL text; the user's
            // combo text itself is only compared, never inserted.
            if (comboBoxs7.Text == Zalsatia.dil.Get("FormUretimDuz_Combo", "aktifpasif_aktif")) { comboBoxs7text = "and aktif = 1"; }
            if (comboBoxs7.Text == Zalsatia.dil.Get("FormUretimDuz_Combo", "aktifpasif_pasif")) { comboBoxs7text = "and aktif = 0"; }

            // aktif is returned as localized text through @aktifyazi and @pasifyazi, so the grid
            // shows words rather than 1 or 0. Code that reads this column back gets that text, not
            // a number.
            da1 = new SqlDataAdapter("select kodno,adi,miktar,olcu,kdv,barkodno,grubu,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5, (CASE aktif WHEN 1 THEN @aktifyazi WHEN 0 THEN @pasifyazi END) AS aktif ,resim1,resim2,resim3,resim4,resim5,uretim,id from urunler where uretim = 1 and kodno like @kodno and adi like @adi and barkodno like @barkodno and grubu like @grubu and ozellik1 like @ozellik1 and ozellik2 like @ozellik2 and ozellik3 like @ozellik3 and ozellik4 like @ozellik4 and ozellik5 like @ozellik5 " + comboBoxs7text + " order by adi", baglanti);
            da1.SelectCommand.Parameters.AddWithValue("@kdvdahil", Zalsatia.dil.Get("Standart", "kdvdahil"));
            da1.SelectCommand.Parameters.AddWithValue("@kdvharic", Zalsatia.dil.Get("Standart", "kdvharic"));
            da1.SelectCommand.Parameters.AddWithValue("@aktifyazi", Zalsatia.dil.Get("FormUretimDuz_Combo", "aktifpasif_aktif"));
            da1.SelectCommand.Parameters.AddWithValue("@pasifyazi", Zalsatia.dil.Get("FormUretimDuz_Combo", "aktifpasif_pasif"));
            da1.SelectCommand.Parameters.AddWithValue("@kodno", ("%" + textBoxs1.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@adi", ("%" + textBoxs2.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@barkodno", ("%" + textBoxs3.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@grubu", ("%" + comboBoxs1.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@ozellik1", ("%" + comboBoxs2.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@ozellik2", ("%" + comboBoxs3.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@ozellik3", ("%" + comboBoxs4.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@ozellik4", ("%" + comboBoxs5.Text + "%"));
            da1.SelectCommand.Parameters.AddWithValue("@ozellik5", ("%" + comboBoxs6.Text + "%"));
            da1.Fill(dt);
            // The numeric sort of kodno here is controlled by Ayar.siruretkod, a different setting
            // from the one sorguus1 reads.
            if (Ayar.siruretkod == "n") Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");
            c1FlexGrid1.DataSource = dt;
            // gr1haz is called after binding, for the same reason as grus1haz in sorguus1.
            gr1haz();
            da1.Dispose();
            baglanti.Close();
            // With no current row, the edit, delete and active/passive buttons are disabled and
            // the active/passive caption goes back to its default text until a row is chosen.
            c1FlexGrid1.Row = -1;
            button_duzenle.Enabled = false;
            button_sil.Enabled = false;
            button_aktifpasif.Enabled = false;
            button_aktifpasif.Text = Zalsatia.dil.Get("FormUretimDuz_Obje", "button_aktifpasif");
            // Rows.Count includes the fixed header row, so 1 means no data. For example, 1
            // disables the price button and 3 (two items) enables it.
            if (c1FlexGrid1.Rows.Count > 1) { button_fiyatdegistir.Enabled = true; } else { button_fiyatdegistir.Enabled = false; }
            Cursor.Current = Cursors.Default;

            pictureBoxs1.Image = null; pictureBoxs2.Image = null; pictureBoxs3.Image = null; pictureBoxs4.Image = null; pictureBoxs5.Image = null;
        }

        /// <summary>
        /// Sets up c1FlexGridku1 after sorgu2 has bound it. Columns are named by position, so the
        /// table's column order must stay kodno, adi, miktar, olcu, kulurunid. Setting Count to 5
        /// drops any further columns.
        /// </summary>
        private void grku1haz()
        {
            c1FlexGridku1.Cols.Count = 5;
            c1FlexGridku1.Cols[0].Name = "kodno";
            c1FlexGridku1.Cols[1].Name = "adi";
            c1FlexGridku1.Cols[2].Name = "miktar";
            c1FlexGridku1.Cols[3].Name = "olcu";
            c1FlexGridku1.Cols[4].Name = "kulurunid";
            // Row 0 is the fixed header row. Its captions use the FormUretimTan_Grid section of
            // the language data, not a FormUretimDuz section.
            c1FlexGridku1[0, "kodno"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr1_kodno");
            c1FlexGridku1[0, "adi"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr1_adi");
            c1FlexGridku1[0, "miktar"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr1_miktar");
            c1FlexGridku1[0, "olcu"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr1_olcu");
            // kulurunid keeps its raw name as a caption, but the column is hidden. It stays in the
            // grid so code can read a component's urunler id from a row.
            c1FlexGridku1[0, "kulurunid"] = "kulurunid";
            c1FlexGridku1.Cols["kulurunid"].Visible = false;
            c1FlexGridku1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridku1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridku1.Cols["kodno"].AllowEditing = false;
            c1FlexGridku1.Cols["adi"].AllowEditing = false;
            c1FlexGridku1.Cols["olcu"].AllowEditing = false;
            c1FlexGridku1.Cols["kulurunid"].AllowEditing = false;
            // Only miktar can ever be editable, and only while uretimMalzemeDuzenle is true.
            if (uretimMalzemeDuzenle)
            {
                c1FlexGridku1.Cols["miktar"].AllowEditing = true;
            }
            else
            {
                c1FlexGridku1.Cols["miktar"].AllowEditing = false;
            }
            // A Rows.Count of 1 means only the header exists, so there is nothing for the
            // delete-all button to remove.
            if (c1FlexGridku1.Rows.Count == 1)
            {
                button_tumunusil.Enabled = false;
            }
            else
            {
                button_tumunusil.Enabled = true;
            }
            // Runs last, after the columns are named, and passes the grid together with the key
            // "c_c_uretimkulurun".
            Zalsatia.gridsutunolcuoku(c1FlexGridku1, "c_c_uretimkulurun");
        }
        #endregion

    }
}
