/*
 * Loads active, non-production product rows from a LocalDB database into a shared table and shows
 * them in a grid on a skinned form whose controls are laid out from its current size. sorgu opens
 * the connection and fills the table with LIKE filters read from the filter controls. It then
 * calls one of two calculation routines, chosen by checkBox2 and the customer text, optionally
 * runs a numeric sort, binds the table to c1FlexGrid1, and calls grhaz and gr1thaz. konumlandir
 * repositions the panels, grids and buttons from Width and Height.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace WeldaFen
{
    public partial class FormRaporKarZar : Form
    {
        /// <summary>
        /// Table that sorgu replaces with a new instance on each query and fills before karzarar or
        /// karzarar2 runs; it is bound to c1FlexGrid1 only after those routines and the optional
        /// sort.
        /// </summary>
        private DataTable dt;
        private GroupBox groupBoxs1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridt1;
        private Button button_rap_excel;
        private Button button_rap_yazdir;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        private Timer timer1;
        private Panel panel_filtre;
        private TextBox textBoxfrap_urunadi;
        private TextBox textBoxfrap_urunkod;
        private Label labelfrap_urunadi;
        private Label labelfrap_urunkod;
        private Label labelfrap_ozel2;
        private Label labelfrap_grup;
        private CheckBox checkBox1;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private Label labelfrap_tarih;
        private Label labelfrap_cari;
        private Label labelfrap_ozel1;
        private GroupBox groupBox_progbar;
        private Label label_progbar;
        private Label label_progbar_baslik;
        private ProgressBar progressBar1;
        private GroupBox groupBox_priview;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private Button button_priview;
        private Label label_priview;
        private Button button_rap_goster;
        private CheckBox checkBox2;
        private TextBox textBoxfrap_cari;
        private ComboBox comboBoxfrap_ozel2;
        private ComboBox comboBoxfrap_ozel1;
        private Button button_caribul;
        private ComboBox comboBoxfrap_grup;
        private GroupBox groupBoxcs1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridcs1;
        private Button button_cari_menudencik;
        private Button button_cari_seciliyisec;
        private TextBox textBoxcs9;
        private TextBox textBoxcs8;
        private TextBox textBoxcs7;
        private TextBox textBoxcs6;
        private TextBox textBoxcs5;
        private TextBox textBoxcs4;
        private TextBox textBoxcs3;
        private Label labelfc_bilgi3;
        private ComboBox comboBoxcs1;
        private CheckBox check_cari_resgos;
        private Label labelfc_bilgi2;
        private Label labelfc_bilgi1;
        private Label labelfc_adres;
        private Label labelfc_unvan;
        private Label labelfc_tel2;
        private Label labelfc_tel1;
        private Label labelfc_hestur;
        private TextBox textBoxcs2;
        private Label labelfc_adi;
        private TextBox textBoxcs1;
        private Label labelfc_kodnum;
        private GroupBox groupBoxcs2;
        private PictureBox pictureBoxcs1;
        private PictureBox pictureBoxcs5;
        private PictureBox pictureBoxcs2;
        private PictureBox pictureBoxcs4;
        private PictureBox pictureBoxcs3;
        private GroupBox groupBoxBuyukResim;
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
        private Button button_buyres_mencik;
        private Label label_buyukresim_ustbar;
        private ComboBox comboBoxfrap_ozel3;
        private Label labelfrap_ozel3;
        private Button button_cari_tanimla;
/// <summary>
/// Calls the base handler first, then acts only when the form becomes visible: it applies the skin
/// to this window's handle and takes the skin's button-face colour as the form background. Hiding
/// the form changes nothing.
/// </summary>
protected override void OnVisibleChanged(EventArgs e)
{
base.OnVisibleChanged(e);
if (Visible)
{
MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.STDCOLOR_BTNFACE);
}
}
        bool sorguyap = true;
int secilenid=0;
/// <summary>
/// Field initializers run before the constructor body, so this holds the value Guncelle.cari had
/// when the form object was created, not a later value.
/// </summary>
int guncelle_cari = Guncelle.cari;
        private System.ComponentModel.IContainer components = null;
        public FormRaporKarZar()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Every size and position comes from the form's Width and Height. An exception at any step
        /// ends the pass at that step without reporting it, and later controls keep their old
        /// layout.
        /// </summary>
        void konumlandir()
        {
            try
            {
                // With Width 1000 and Height 700, the group box is 961 by 645 and the grid is 800
                // by 522. Together with the buttons at Left 833, this leaves a column on the right
                // for the buttons.
                groupBoxs1.Width = Width - 39;
                groupBoxs1.Height = Height - 55;
                c1FlexGrid1.Width = Width - 200;
                c1FlexGrid1.Height = Height - 178;
                // The filter panel's width is set before its scrollbar is checked, because whether
                // the horizontal scrollbar shows depends on this width against the panel's
                // contents.
                panel_filtre.Width = c1FlexGrid1.Width;

                // When the scrollbar takes up space, both filter rows move up: the first to 4/1
                // instead of 12/9, the second to 29/26 instead of 42/39. In both layouts each
                // label sits 3px below its input.
                if (panel_filtre.HorizontalScroll.Visible == true)
                {
                    labelfrap_tarih.Top = 4;
                    dateTimePicker1.Top = 1;
                    dateTimePicker2.Top = 1;
                    checkBox1.Top = 4;
                    labelfrap_urunkod.Top = 4;
                    textBoxfrap_urunkod.Top = 1;
                    labelfrap_grup.Top = 4;
                    comboBoxfrap_grup.Top = 1;
                    labelfrap_ozel2.Top = 4;
                    comboBoxfrap_ozel2.Top = 1;
                    labelfrap_cari.Top = 29;
                    textBoxfrap_cari.Top = 26;
                    button_caribul.Top = 24;
                    checkBox2.Top = 29;
                    labelfrap_urunadi.Top = 29;
                    textBoxfrap_urunadi.Top = 26;
                    labelfrap_ozel1.Top = 29;
                    comboBoxfrap_ozel1.Top = 26;
                    labelfrap_ozel3.Top = 29;
                    comboBoxfrap_ozel3.Top = 26;
                }
                else
                {
                    labelfrap_tarih.Top = 12;
                    dateTimePicker1.Top = 9;
                    dateTimePicker2.Top = 9;
                    checkBox1.Top = 12;
                    labelfrap_urunkod.Top = 12;
                    textBoxfrap_urunkod.Top = 9;
                    labelfrap_grup.Top = 12;
                    comboBoxfrap_grup.Top = 9;
                    labelfrap_ozel2.Top = 12;
                    comboBoxfrap_ozel2.Top = 9;
                    labelfrap_cari.Top = 42;
                    textBoxfrap_cari.Top = 39;
                    button_caribul.Top = 37;
                    checkBox2.Top = 42;
                    labelfrap_urunadi.Top = 42;
                    textBoxfrap_urunadi.Top = 39;
                    labelfrap_ozel1.Top = 42;
                    comboBoxfrap_ozel1.Top = 39;
                    labelfrap_ozel3.Top = 42;
                    comboBoxfrap_ozel3.Top = 39;

                }
                button_rap_goster.Left = Width - 167;
                button_rap_yazdir.Left = Width - 167;
                button_rap_excel.Left = Width - 167;
                // With Width 1000 and Height 700, the summary grid sits at Left 823 and Top 513,
                // under the button column.
                c1FlexGridt1.Left = Width - 177;
                c1FlexGridt1.Top = Height - 187;
                // Integer division centres the box: with Width 1000 and a box 300 wide, Left is
                // 500 - 150 - 8 = 342.
                groupBox_progbar.Left = Width / 2 - groupBox_progbar.Width / 2 - 8;
                groupBox_progbar.Top = Height / 2 - groupBox_progbar.Height / 2 - 22;
                groupBox_priview.Width = Width - 39;
                groupBox_priview.Height = Height - 60;
                c1PrintPreviewControl1.Width = Width - 66;
                c1PrintPreviewControl1.Height = Height - 115;
                button_priview.Left = Width - 70;
                label_priview.Width = Width - 35;
                
                
                groupBoxcs1.Width = Width - 39;
                groupBoxcs1.Height = Height - 55;
                // When check_cari_resgos is checked, the customer grid loses 142px so that
                // groupBoxcs2 fits beside it. With Width 1000 the grid is 658 wide and groupBoxcs2
                // starts at 681.
                if(check_cari_resgos.Checked)
                    c1FlexGridcs1.Width = Width - 342;
                else
                    c1FlexGridcs1.Width = Width - 200;
                c1FlexGridcs1.Height = Height - 205;
                button_cari_seciliyisec.Left = Width - 167;
                button_cari_tanimla.Left = Width - 167;
                button_cari_menudencik.Left = Width - 167;
                check_cari_resgos.Left = Width - 167;
                
                
                groupBoxcs2.Left = Width - 319;
                groupBoxcs2.Height = Height - 198;

                groupBoxBuyukResim.Left = Width / 2 - groupBoxBuyukResim.Width / 2 - 8;
                groupBoxBuyukResim.Top = Height / 2 - groupBoxBuyukResim.Height / 2 - 22;
            }
            catch { }
        }
        /// <summary>
        /// The wait cursor is shown for the whole query and calculation, then reset as the last
        /// step.
        /// </summary>
        void sorgu()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Attaches the company file from the data folder under the application's startup path
            // to the named LocalDB instance, using Windows authentication.
            SqlConnection cnn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName
                + "; AttachDbFilename='" + Application.StartupPath
                + "\\data\\" + Zalsatia.sirketdosyaadi
                + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            cnn.Open();

            dt = new DataTable();
            // The uretim=0 and aktif=1 conditions are fixed. Every other condition wraps the
            // control's text in %, so an empty box matches any non-null value. A row with NULL in
            // any filtered column is never returned, because LIKE on NULL is not true. A % or _
            // typed by the user works as a wildcard.
            SqlDataAdapter da = new SqlDataAdapter("select kodno,adi,grubu,ozellik1,ozellik2,ozellik3,olcu,fiyat2pt,id from urunler where uretim=0 and aktif=1 and kodno like @kodno and adi like @adi and grubu like @grubu and ozellik1 like @ozellik1 and ozellik2 like @ozellik2 and ozellik3 like @ozellik3 order by adi", cnn);
            // AddWithValue infers the parameter type from the .NET string, so each value is sent
            // as nvarchar.
            da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxfrap_urunkod.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxfrap_urunadi.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@grubu", "%" + comboBoxfrap_grup.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik1", "%" + comboBoxfrap_ozel1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik2", "%" + comboBoxfrap_ozel2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik3", "%" + comboBoxfrap_ozel3.Text + "%");
            da.Fill(dt);
            // When the grid has no rows at all, one fixed header row is created before the
            // calculation routine runs and before the table is bound.
            if (c1FlexGrid1.Rows.Count == 0)
            {
                c1FlexGrid1.Rows.Count = 1;
                c1FlexGrid1.Rows.Fixed = 1;
            }
            // karzarar2 runs only when checkBox2 is checked and a customer is entered. With the
            // box checked but the customer text empty, karzarar runs.
            if (checkBox2.Checked && textBoxfrap_cari.Text != "")
                karzarar2();
            else
                karzarar();
            // The numeric sort runs only when Ayar.sirurunkod is exactly "n". It is passed the
            // table, the kodno column and the name sayisalsirala, and runs before binding, so the
            // grid shows its result.
            if (Ayar.sirurunkod == "n")
                Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");

            // Binding comes after the calculation and sort. grhaz and gr1thaz are called after
            // binding, when the grid already holds the final table.
            c1FlexGrid1.DataSource = dt;
            grhaz();
            gr1thaz();
            // The adapter is disposed and the connection closed only after binding and both grid
            // routines have run.
            da.Dispose();
            cnn.Close();
            Cursor.Current = Cursors.Default;
        }

    }
}
