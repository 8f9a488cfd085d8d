/*
 * Lets the user search active non-production products and pick them into a second grid of items
 * with quantities, with photo previews for the selected product. sorguus1 reads the urunler table
 * through a LocalDB connection, filters it with LIKE patterns built from the search boxes, and
 * binds the result to c1FlexGridus1. grus1haz then localizes headers, formats and hides columns on
 * that bound grid, so it must run after each rebind. grku1haz builds the fixed five-column layout
 * of c1FlexGridku1, and grus1resimgoster and fotoKaldirButonDurum keep the picture boxes and photo
 * buttons in step with the current row or tab. konumlandir re-centres the panels and resizes the
 * grid whenever the form size is applied.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace WeldaFen
{
  public partial class FormUretimTan : Form
  {
    private GroupBox groupBox1;
    private TextBox textBox1;
    private Label label_kodnum;
    private TextBox textBox2;
    private Label label_uruadi;
    private TextBox textBox4;
    private Label label_barnum;
    private Label label_olcbir;
    private ComboBox comboBox1;
    private Button button_kaydet;
    private TextBox textBox3;
    private Label label_kdvora;
    private Label label_grubu;
    private ComboBox comboBox2;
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
    private Label label_ozel1;
    private ComboBox comboBox3;
    private Label label_ozel4;
    private ComboBox comboBox6;
    private Label label_ozel3;
    private ComboBox comboBox5;
    private Label label_ozel2;
    private ComboBox comboBox4;
    private Label label_foto;
    private Label label_ozel5;
    private ComboBox comboBox7;
    private Button button_fotoyuk;
    private Button button_temizle;
    private Button button_fotokal;
    private GroupBox groupBoxBuyukResim;
    private Button button_buyres_mencik;
    private Button button_fotobuy;
    private System.Windows.Forms.Timer timer1;
    private Label label1;
    private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
    private Button button_securuncikart;
    private Button button_urunekle;
    private Label label_kulurun;
    private GroupBox groupBoxus1;
    private ComboBox comboBoxs6;
    private ComboBox comboBoxs5;
    private ComboBox comboBoxs4;
    private ComboBox comboBoxs3;
    private ComboBox comboBoxs2;
    private ComboBox comboBoxs1;
    private CheckBox check_resgos;
    private Button button_seciliyisec;
    private Label labelf_ozel5;
    private Label labelf_ozel4;
    private Label labelf_ozel3;
    private Label labelf_ozel2;
    private Label labelf_ozel1;
    private Label labelf_grubu;
    private TextBox textBoxs3;
    private Label labelf_barnum;
    private TextBox textBoxs2;
    private Label labelf_uruadi;
    private TextBox textBoxs1;
    private Label labelf_kodnum;
    private GroupBox groupBoxus2;
    private PictureBox pictureBoxs1;
    private PictureBox pictureBoxs5;
    private PictureBox pictureBoxs2;
    private PictureBox pictureBoxs4;
    private PictureBox pictureBoxs3;
    private Button button_menudencik;
    private GroupBox groupBoxus3;
    private Label label_miktar;
    private Label label2;
    private Button button_miktarcik;
    private Button button_miktartamam;
    private TextBox textBoxus1;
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
    private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridku1;
    private TextBox c1FlexGridku1TextBox;
    private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridus1;
    /// <summary>
    /// Gate for sorguus1: while this is false, sorguus1 returns at once and leaves the grid, its
    /// selection and the preview images untouched.
    /// </summary>
    private bool sorguyap = true;
    private byte picturemenu = 0;
    private Button button_urun_tanimla;
    /// <summary>
    /// An int copied from Guncelle.urun when the form is constructed, so later changes to
    /// Guncelle.urun are not seen through this field.
    /// </summary>
    private int guncelle_urun = Guncelle.urun;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Applies the skin each time the form becomes visible and does nothing when it is hidden; the
    /// base call comes first so other VisibleChanged handlers still run.
    /// </summary>
    protected override void OnVisibleChanged(EventArgs e)
    {
      base.OnVisibleChanged(e);
      if (!this.Visible)
        return;
      MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
      // Sets the form background to the skin's button-face colour so it matches the skinned window
      // frame.
      this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.STDCOLOR_BTNFACE);
    }

    public FormUretimTan()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Lays controls out from the current form size; for example a form 800 wide with a 400-wide
    /// groupBox1 gives Left = 400 - 200 - 8 = 192. Any exception is swallowed, so a failing step
    /// leaves that control and all later ones at their previous sizes and positions.
    /// </summary>
    private void konumlandir()
    {
      try
      {
        this.groupBoxus1.Width = this.Width - 39;
        this.groupBoxus1.Height = this.Height - 55;
        // groupBox1, groupBoxus3 and groupBoxBuyukResim share one centring formula, shifted 8
        // pixels left and 22 up from the exact centre.
        this.groupBox1.Left = this.Width / 2 - this.groupBox1.Width / 2 - 8;
        this.groupBox1.Top = this.Height / 2 - this.groupBox1.Height / 2 - 22;
        this.groupBoxus3.Left = this.Width / 2 - this.groupBoxus3.Width / 2 - 8;
        this.groupBoxus3.Top = this.Height / 2 - this.groupBoxus3.Height / 2 - 22;
        this.groupBoxBuyukResim.Left = this.Width / 2 - this.groupBoxBuyukResim.Width / 2 - 8;
        this.groupBoxBuyukResim.Top = this.Height / 2 - this.groupBoxBuyukResim.Height / 2 - 22;
        // With photos shown, the grid is 142 pixels narrower (Width-342 instead of Width-200),
        // which leaves room for groupBoxus2, placed at Width-319.
        if (this.check_resgos.Checked)
          this.c1FlexGridus1.Width = this.Width - 342;
        else
          this.c1FlexGridus1.Width = this.Width - 200;
        this.c1FlexGridus1.Height = this.Height - 205;
        // The right-hand column of buttons and the checkbox all share the left edge Width-167, so
        // they stay aligned as the form resizes.
        this.button_seciliyisec.Left = this.Width - 167;
        this.button_urun_tanimla.Left = this.Width - 167;
        this.button_menudencik.Left = this.Width - 167;
        this.check_resgos.Left = this.Width - 167;
        this.groupBoxus2.Left = this.Width - 319;
        this.groupBoxus2.Height = this.Height - 198;
      }
      catch
      {
      }
    }

    /// <summary>
    /// Reruns the product search from the current filter boxes, rebinds c1FlexGridus1, clears the
    /// selection and blanks the preview images.
    /// </summary>
    private void sorguus1()
    {
      if (!this.sorguyap)
        return;
      Cursor.Current = Cursors.WaitCursor;
      // Attaches the company database file from the data folder under the startup path to the
      // named LocalDB instance, using Windows authentication.
      SqlConnection selectConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
      selectConnection.Open();
      DataTable dataTable = new DataTable();
      // These localized texts replace the stored price-type codes in the CASE expressions, so 'd'
      // and 'h' show as readable words; any other code comes back as NULL.
      string kdvDahil = Zalsatia.dil.Get("Standart", "kdvdahil");
      string kdvHaric = Zalsatia.dil.Get("Standart", "kdvharic");
      // Only rows with aktif = 1 and uretim = 0 are returned. Each filter is wrapped in % for a
      // substring match, so an empty box becomes '%%' and matches any non-null value. A row with
      // NULL in any filtered column never matches, because NULL LIKE is not true.
      string selectCommandText =
        "select kodno,adi,miktar,olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN '" + kdvDahil + "' WHEN 'h' THEN '" + kdvHaric +
        "' END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN '" + kdvDahil + "' WHEN 'h' THEN '" + kdvHaric +
        "' END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN '" + kdvDahil + "' WHEN 'h' THEN '" + kdvHaric +
        "' END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN '" + kdvDahil + "' WHEN 'h' THEN '" + kdvHaric +
        "' END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,uretim,id from urunler where aktif = 1 and uretim = 0 and kodno like @kodno and adi like @adi and barkodno like @barkodno and grubu like @grubu and ozellik1 like @ozellik1 and ozellik2 like @ozellik2 and ozellik3 like @ozellik3 and ozellik4 like @ozellik4 and ozellik5 like @ozellik5 order by adi";
      SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, selectConnection);
      sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@kodno", "%" + this.textBoxs1.Text + "%");
      sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@adi", "%" + this.textBoxs2.Text + "%");
      sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@barkodno", "%" + this.textBoxs3.Text + "%");
      sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@grubu", "%" + this.comboBoxs1.Text + "%");
      sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@ozellik1", "%" + this.comboBoxs2.Text + "%");
      sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@ozellik2", "%" + this.comboBoxs3.Text + "%");
      sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@ozellik3", "%" + this.comboBoxs4.Text + "%");
      sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@ozellik4", "%" + this.comboBoxs5.Text + "%");
      sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@ozellik5", "%" + this.comboBoxs6.Text + "%");
      sqlDataAdapter.Fill(dataTable);
      // In the numeric ordering mode, the helper gets the table, the kodno column and the name
      // sayisalsirala; grus1haz hides a column of that name under the same setting.
      if (Ayar.sirurunkod == "n")
        Zalsatia.sayisalsiralaIslem1(dataTable, "kodno", "sayisalsirala");
      // grus1haz addresses columns by the names the query produced, so it has to run after
      // DataSource is set, not before.
      this.c1FlexGridus1.DataSource = dataTable;
      this.grus1haz();
      sqlDataAdapter.Dispose();
      selectConnection.Close();
      // Row = -1 leaves no product selected; the select button stays disabled and the previews
      // stay empty until a row is chosen.
      this.c1FlexGridus1.Row = -1;
      this.button_seciliyisec.Enabled = false;
      Cursor.Current = Cursors.Default;
      this.pictureBoxs1.Image = null;
      this.pictureBoxs2.Image = null;
      this.pictureBoxs3.Image = null;
      this.pictureBoxs4.Image = null;
      this.pictureBoxs5.Image = null;
    }

    /// <summary>
    /// Enables both the remove-photo and enlarge-photo buttons only when the path box of the
    /// current tab (0 to 4, mapping to textBoxp1 to textBoxp5) has text. For any other tab index
    /// the buttons keep their current state.
    /// </summary>
    private void fotoKaldirButonDurum()
    {
      if (this.axTabControl1.SelectedItem == 0)
      {
        if (this.textBoxp1.Text == "")
        {
          this.button_fotokal.Enabled = false;
          this.button_fotobuy.Enabled = false;
        }
        else
        {
          this.button_fotokal.Enabled = true;
          this.button_fotobuy.Enabled = true;
        }
      }
      if (this.axTabControl1.SelectedItem == 1)
      {
        if (this.textBoxp2.Text == "")
        {
          this.button_fotokal.Enabled = false;
          this.button_fotobuy.Enabled = false;
        }
        else
        {
          this.button_fotokal.Enabled = true;
          this.button_fotobuy.Enabled = true;
        }
      }
      if (this.axTabControl1.SelectedItem == 2)
      {
        if (this.textBoxp3.Text == "")
        {
          this.button_fotokal.Enabled = false;
          this.button_fotobuy.Enabled = false;
        }
        else
        {
          this.button_fotokal.Enabled = true;
          this.button_fotobuy.Enabled = true;
        }
      }
      if (this.axTabControl1.SelectedItem == 3)
      {
        if (this.textBoxp4.Text == "")
        {
          this.button_fotokal.Enabled = false;
          this.button_fotobuy.Enabled = false;
        }
        else
        {
          this.button_fotokal.Enabled = true;
          this.button_fotobuy.Enabled = true;
        }
      }
      // The last tab is handled by an early return, so the code below runs only when tab 4 is
      // selected.
      if (this.axTabControl1.SelectedItem != 4)
        return;
      if (this.textBoxp5.Text == "")
      {
        this.button_fotokal.Enabled = false;
        this.button_fotobuy.Enabled = false;
      }
      else
      {
        this.button_fotokal.Enabled = true;
        this.button_fotobuy.Enabled = true;
      }
    }

    /// <summary>
    /// Defines c1FlexGridku1 as five named columns, with localized header texts in row 0.
    /// </summary>
    private void grku1haz()
    {
      this.c1FlexGridku1.Cols.Count = 5;
      this.c1FlexGridku1.Cols[0].Name = "kodno";
      this.c1FlexGridku1.Cols[1].Name = "adi";
      this.c1FlexGridku1.Cols[2].Name = "miktar";
      this.c1FlexGridku1.Cols[3].Name = "olcu";
      // kulurunid is written to the header as plain text, then hidden and locked, so it can carry
      // an id without being shown or edited.
      this.c1FlexGridku1.Cols[4].Name = "kulurunid";
      this.c1FlexGridku1[0, "kodno"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr1_kodno");
      this.c1FlexGridku1[0, "adi"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr1_adi");
      this.c1FlexGridku1[0, "miktar"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr1_miktar");
      this.c1FlexGridku1[0, "olcu"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr1_olcu");
      this.c1FlexGridku1[0, "kulurunid"] = "kulurunid";
      this.c1FlexGridku1.Cols["kulurunid"].Visible = false;
      this.c1FlexGridku1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8f);
      this.c1FlexGridku1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
      // Every column except miktar is locked, so quantity is the only value a user can edit in
      // this grid.
      this.c1FlexGridku1.Cols["kodno"].AllowEditing = false;
      this.c1FlexGridku1.Cols["adi"].AllowEditing = false;
      this.c1FlexGridku1.Cols["olcu"].AllowEditing = false;
      this.c1FlexGridku1.Cols["kulurunid"].AllowEditing = false;
      // A count of 1 means only the header row exists, so delete-all is disabled when the list is
      // empty.
      if (this.c1FlexGridku1.Rows.Count == 1)
        this.button_tumunusil.Enabled = false;
      else
        this.button_tumunusil.Enabled = true;
      // Reads saved column widths stored under the key c_c_uretimkulurun, after the column names
      // are set so they can be matched.
      Zalsatia.gridsutunolcuoku(this.c1FlexGridku1, "c_c_uretimkulurun");
    }

    /// <summary>
    /// Applies the header texts, formats and visibility to the columns that sorguus1 bound; it
    /// assumes every named column exists in the current DataSource.
    /// </summary>
    private void grus1haz()
    {
      this.c1FlexGridus1[0, "kodno"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_kodno");
      this.c1FlexGridus1[0, "adi"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_adi");
      this.c1FlexGridus1[0, "miktar"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_miktar");
      this.c1FlexGridus1[0, "olcu"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_olcu");
      this.c1FlexGridus1[0, "kdv"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_kdv");
      this.c1FlexGridus1[0, "barkodno"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_barkodno");
      this.c1FlexGridus1[0, "grubu"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_grubu");
      this.c1FlexGridus1[0, "fiyat1"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_fiyat1");
      this.c1FlexGridus1[0, "fiyat1pt"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_fiyat1pt");
      this.c1FlexGridus1[0, "fiyat1kd"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_fiyat1kd");
      this.c1FlexGridus1[0, "fiyat2"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_fiyat2");
      this.c1FlexGridus1[0, "fiyat2pt"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_fiyat2pt");
      this.c1FlexGridus1[0, "fiyat2kd"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_fiyat2kd");
      this.c1FlexGridus1[0, "fiyat3"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_fiyat3");
      this.c1FlexGridus1[0, "fiyat3pt"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_fiyat3pt");
      this.c1FlexGridus1[0, "fiyat3kd"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_fiyat3kd");
      this.c1FlexGridus1[0, "fiyat4"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_fiyat4");
      this.c1FlexGridus1[0, "fiyat4pt"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_fiyat4pt");
      this.c1FlexGridus1[0, "fiyat4kd"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_fiyat4kd");
      // The header for eumiktar is taken from the FormUrunDuz_Grid section of the language data,
      // not FormUretimTan_Grid.
      this.c1FlexGridus1[0, "eumiktar"] = Zalsatia.dil.Get("FormUrunDuz_Grid", "gr1_eumiktar");
      this.c1FlexGridus1[0, "ozellik1"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_ozellik1");
      this.c1FlexGridus1[0, "ozellik2"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_ozellik2");
      this.c1FlexGridus1[0, "ozellik3"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_ozellik3");
      this.c1FlexGridus1[0, "ozellik4"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_ozellik4");
      this.c1FlexGridus1[0, "ozellik5"] = Zalsatia.dil.Get("FormUretimTan_Grid", "gr2_ozellik5");
      this.c1FlexGridus1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8f);
      this.c1FlexGridus1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
      // The image path and id columns stay in the data and are only hidden; grus1resimgoster still
      // reads resim1 to resim5 from the selected row.
      this.c1FlexGridus1.Cols["resim1"].Visible = false;
      this.c1FlexGridus1.Cols["resim2"].Visible = false;
      this.c1FlexGridus1.Cols["resim3"].Visible = false;
      this.c1FlexGridus1.Cols["resim4"].Visible = false;
      this.c1FlexGridus1.Cols["resim5"].Visible = false;
      this.c1FlexGridus1.Cols["uretim"].Visible = false;
      this.c1FlexGridus1.Cols["id"].Visible = false;
      if (Ayar.sirurunkod == "n")
        this.c1FlexGridus1.Cols["sayisalsirala"].Visible = false;
      // The format is built from the configured decimal places; for example paraOndalikBasamak = 2
      // gives "N2", so 1234.5 is shown as 1,234.50 under a culture with comma grouping.
      this.c1FlexGridus1.Cols["fiyat1"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
      this.c1FlexGridus1.Cols["fiyat2"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
      this.c1FlexGridus1.Cols["fiyat3"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
      this.c1FlexGridus1.Cols["fiyat4"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
      // Without permission flag 66, the whole first price set (value, pt and kd columns) is
      // hidden; the other three price sets stay visible.
      if (!Zalsatia.kullaniciyetki[66])
      {
        this.c1FlexGridus1.Cols["fiyat1"].Visible = false;
        this.c1FlexGridus1.Cols["fiyat1pt"].Visible = false;
        this.c1FlexGridus1.Cols["fiyat1kd"].Visible = false;
      }
      // Quantity formatting comes first, then saved widths (c_c_urun) and saved column order
      // (c_c_urun1) are restored.
      Zalsatia.gridMiktarFormatla2(this.c1FlexGridus1, "miktar");
      Zalsatia.gridsutunolcuoku(this.c1FlexGridus1, "c_c_urun");
      Zalsatia.gridsutunyeroku(this.c1FlexGridus1, "c_c_urun1");
    }

    /// <summary>
    /// Clears all five previews first, so a hidden panel or a missing selection leaves them blank
    /// rather than showing the previous product.
    /// </summary>
    private void grus1resimgoster()
    {
      this.pictureBoxs1.Image = null;
      this.pictureBoxs2.Image = null;
      this.pictureBoxs3.Image = null;
      this.pictureBoxs4.Image = null;
      this.pictureBoxs5.Image = null;
      try
      {
        // Row 0 is the header and -1 means no selection, so images are loaded only for a real data
        // row while the photo panel is visible.
        if (!this.groupBoxus2.Visible || this.c1FlexGridus1.Row <= 0)
          return;
        try
        {
          // Each image sits in its own try block: a null cell makes ToString throw, and that is
          // caught so the remaining images still load. ImageLocation takes the stored path as it
          // is.
          if ((this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim1"].ToString() ?? "") != "")
            this.pictureBoxs1.ImageLocation = this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim1"].ToString() ?? "";
        }
        catch
        {
        }
        try
        {
          if ((this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim2"].ToString() ?? "") != "")
            this.pictureBoxs2.ImageLocation = this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim2"].ToString() ?? "";
        }
        catch
        {
        }
        try
        {
          if ((this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim3"].ToString() ?? "") != "")
            this.pictureBoxs3.ImageLocation = this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim3"].ToString() ?? "";
        }
        catch
        {
        }
        try
        {
          if ((this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim4"].ToString() ?? "") != "")
            this.pictureBoxs4.ImageLocation = this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim4"].ToString() ?? "";
        }
        catch
        {
        }
        try
        {
          if ((this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim5"].ToString() ?? "") != "")
            this.pictureBoxs5.ImageLocation = this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim5"].ToString() ?? "";
        }
        catch
        {
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Lets through control characters such as Backspace, digits and the comma. Any other key,
    /// including the period, is marked handled and never reaches the editor, so the comma is the
    /// only decimal separator that can be typed.
    /// </summary>
    private void Column_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == ',')
        return;
      e.Handled = true;
    }

    /// <summary>
    /// Clears the shared FormOnOff.FormUretimTan flag when the form closes.
    /// </summary>
    private void FormUretimTan_FormClosed(object sender, FormClosedEventArgs e)
    {
      FormOnOff.FormUretimTan = false;
    }
  }
}
