/*
 * Drives a sales-entry form. On load it hides the side panels, localizes the texts, fills the
 * combo boxes, builds an empty in-memory rate table and starts a timer that later shows the entry
 * panel and can offer to reprice lines at current rates. For the product in the current row of the
 * product grid, it reads movement rows from a LocalDB company database into two history grids:
 * incoming and carry-in rows in one, outgoing and carry-out rows in the other, optionally limited
 * to the selected account. The rate table kurdt holds each currency pair in both directions with
 * an operator. kurdtHazirla adds or updates pairs, and kurdtOlmayanlariSil drops pairs that no
 * line of c1FlexGrid1 still uses.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
  public partial class FormSatisDuz : Form
  {
    /// <summary>
    /// Adds named cell styles: one on the product grid and four on the account grid. Their colors
    /// are settings read as packed 32-bit ARGB integers, so Convert.ToInt32 throws if a setting is
    /// not numeric. A lookup by style name must use these exact strings.
    /// </summary>
    private void gridStilYukle()
    {
      CellStyle cellStyle1 = this.c1FlexGridus1.Styles.Add("sarı");
      cellStyle1.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim));
      cellStyle1.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim2));
      CellStyle cellStyle2 = this.c1FlexGridcs1.Styles.Add("alıcı");
      cellStyle2.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
      cellStyle2.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));
      CellStyle cellStyle3 = this.c1FlexGridcs1.Styles.Add("satıcı");
      cellStyle3.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
      cellStyle3.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));
      CellStyle cellStyle4 = this.c1FlexGridcs1.Styles.Add("isaret1");
      cellStyle4.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
      cellStyle4.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));
      CellStyle cellStyle5 = this.c1FlexGridcs1.Styles.Add("isaret2");
      cellStyle5.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
      cellStyle5.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));
    }

    /// <summary>
    /// Fills both history grids through one shared connection, which is opened here and closed at
    /// the end. Grid 1 gets islem 2 and 6 and is bound only when permission 66 is set. Grid 2 gets
    /// islem 3 and 7 and is always bound. The cursor stays busy until both grids are loaded.
    /// </summary>
    private void sorguhar()
    {
      Cursor.Current = Cursors.WaitCursor;
      // Attaches the company database file from the data folder beside the executable to the
      // LocalDB instance named in Zalsatia.instanceName, using Windows authentication.
      SqlConnection selectConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
      selectConnection.Open();
      DataTable dataTable1 = new DataTable();
      // The product id goes into both queries as the @urunid parameter, not as text inside the
      // SQL.
      object urunid = this.c1FlexGridus1[this.c1FlexGridus1.Row, "id"];
      string girdiKosulu = " where urunid = @urunid and (islem=2 or islem=6)";
      // The CASE turns islem codes into localized labels passed as parameters, and a code outside
      // 2, 3, 5, 6 and 7 gives NULL. The scalar subqueries fetch the warehouse name, the unit and
      // the header's yerkod and yeradi, each NULL when no row matches. Rows come out by date and
      // then by id.
      SqlDataAdapter sqlDataAdapter1 = new SqlDataAdapter("select (CASE islem WHEN 2 THEN @girdi WHEN 3 THEN @cikti WHEN 5 THEN @uretim WHEN 6 THEN @devirgirdi WHEN 7 THEN @devircikti END) AS islem, tarih, (select depolar.adi from depolar where depolar.id = hareketdetay.depoid) as depo, miktar, (select urunler.olcu from urunler where urunler.id = hareketdetay.urunid) as olcu, birimfiyat1,birimfiyat2,pt, (select hareket.yerkod from hareket where hareket.id = hareketdetay.anaislemid) as yerkod, (select hareket.yeradi from hareket where hareket.id = hareketdetay.anaislemid) as yeradi, aciklama,id from hareketdetay " + girdiKosulu + " order by tarih,id", selectConnection);
      this.hareketParametreleriEkle(sqlDataAdapter1.SelectCommand, urunid);
      sqlDataAdapter1.Fill(dataTable1);
      // Without permission 66, grid 1 keeps whatever data source it had before.
      if (Zalsatia.kullaniciyetki[66])
      {
        this.c1FlexGridhars1.DataSource = dataTable1;
        this.grharhaz();
      }
      DataTable dataTable2 = new DataTable();
      string ciktiKosulu = " where urunid = @urunid and (islem=3 or islem=7)";
      // A selected account narrows the outgoing rows to headers with yer 'm' and that yerid. For
      // example, secilencariid 15 appends "and anaislemid IN (SELECT id FROM hareket WHERE yer='m'
      // and yerid=15)". The value 0 means no account filter.
      if (this.secilencariid != 0)
        ciktiKosulu = ciktiKosulu + " and anaislemid IN (SELECT id FROM hareket WHERE yer='m' and yerid=" + this.secilencariid + ")";
      SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter("select (CASE islem WHEN 2 THEN @girdi WHEN 3 THEN @cikti WHEN 5 THEN @uretim WHEN 6 THEN @devirgirdi WHEN 7 THEN @devircikti END) AS islem, tarih, (select depolar.adi from depolar where depolar.id = hareketdetay.depoid) as depo, miktar, (select urunler.olcu from urunler where urunler.id = hareketdetay.urunid) as olcu, birimfiyat1,birimfiyat2,pt, (select hareket.yerkod from hareket where hareket.id = hareketdetay.anaislemid) as yerkod, (select hareket.yeradi from hareket where hareket.id = hareketdetay.anaislemid) as yeradi, aciklama,id from hareketdetay " + ciktiKosulu + " order by tarih,id", selectConnection);
      this.hareketParametreleriEkle(sqlDataAdapter2.SelectCommand, urunid);
      sqlDataAdapter2.Fill(dataTable2);
      this.c1FlexGridhars2.DataSource = dataTable2;
      this.grharhaz2();
      sqlDataAdapter1.Dispose();
      sqlDataAdapter2.Dispose();
      selectConnection.Close();
      // Row -1 leaves both reloaded grids with no current row.
      this.c1FlexGridhars1.Row = -1;
      this.c1FlexGridhars2.Row = -1;
      Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Both history queries use the same six parameter names, so each command needs the full set.
    /// Five of them are the localized movement labels from the "Standart" section. AddWithValue
    /// takes the SQL type from the .NET value.
    /// </summary>
    private void hareketParametreleriEkle(SqlCommand command, object urunid)
    {
      command.Parameters.AddWithValue("@urunid", urunid);
      command.Parameters.AddWithValue("@girdi", Zalsatia.dil.Get("Standart", "girdi"));
      command.Parameters.AddWithValue("@cikti", Zalsatia.dil.Get("Standart", "çıktı"));
      command.Parameters.AddWithValue("@uretim", Zalsatia.dil.Get("Standart", "urunuretim_uretim"));
      command.Parameters.AddWithValue("@devirgirdi", Zalsatia.dil.Get("Standart", "devirgirdi"));
      command.Parameters.AddWithValue("@devircikti", Zalsatia.dil.Get("Standart", "devirçıktı"));
    }

    /// <summary>
    /// Sets the captions in header row 0 by column name, so the columns returned by the query must
    /// exist. It hides id, shows both prices with two decimals, and fills blank warehouse cells
    /// before reading the column layout under "c_c_urunhar".
    /// </summary>
    private void grharhaz()
    {
      this.c1FlexGridhars1[0, "islem"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_islem");
      this.c1FlexGridhars1[0, "tarih"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_tarih");
      this.c1FlexGridhars1[0, "depo"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_depo");
      this.c1FlexGridhars1[0, "miktar"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_miktar");
      this.c1FlexGridhars1[0, "olcu"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_olcu");
      this.c1FlexGridhars1[0, "birimfiyat1"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat1");
      this.c1FlexGridhars1[0, "birimfiyat2"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat2");
      this.c1FlexGridhars1[0, "pt"] = "";
      this.c1FlexGridhars1[0, "yerkod"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_yerkod");
      this.c1FlexGridhars1[0, "yeradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_yeradi");
      this.c1FlexGridhars1[0, "aciklama"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_aciklama");
      this.c1FlexGridhars1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8f);
      this.c1FlexGridhars1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
      this.c1FlexGridhars1.Cols["id"].Visible = false;
      this.c1FlexGridhars1.Cols["birimfiyat1"].Format = "N2";
      this.c1FlexGridhars1.Cols["birimfiyat2"].Format = "N2";
      for (int index = 1; index < this.c1FlexGridhars1.Rows.Count; ++index)
      {
        // Data rows start at 1. A warehouse that came back NULL prints as empty text, and that
        // cell is replaced with the main-warehouse label.
        if (this.c1FlexGridhars1[index, "depo"].ToString() == "")
          this.c1FlexGridhars1[index, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
      }
      Zalsatia.gridsutunolcuoku(this.c1FlexGridhars1, "c_c_urunhar");
    }

    /// <summary>
    /// Same layout as grharhaz for grid 2. It uses the same caption keys and the same "c_c_urunhar"
    /// layout key, so both grids share headings and column settings.
    /// </summary>
    private void grharhaz2()
    {
      this.c1FlexGridhars2[0, "islem"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_islem");
      this.c1FlexGridhars2[0, "tarih"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_tarih");
      this.c1FlexGridhars2[0, "depo"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_depo");
      this.c1FlexGridhars2[0, "miktar"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_miktar");
      this.c1FlexGridhars2[0, "olcu"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_olcu");
      this.c1FlexGridhars2[0, "birimfiyat1"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat1");
      this.c1FlexGridhars2[0, "birimfiyat2"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat2");
      this.c1FlexGridhars2[0, "pt"] = "";
      this.c1FlexGridhars2[0, "yerkod"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_yerkod");
      this.c1FlexGridhars2[0, "yeradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_yeradi");
      this.c1FlexGridhars2[0, "aciklama"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_aciklama");
      this.c1FlexGridhars2.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8f);
      this.c1FlexGridhars2.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
      this.c1FlexGridhars2.Cols["id"].Visible = false;
      this.c1FlexGridhars2.Cols["birimfiyat1"].Format = "N2";
      this.c1FlexGridhars2.Cols["birimfiyat2"].Format = "N2";
      for (int index = 1; index < this.c1FlexGridhars2.Rows.Count; ++index)
      {
        if (this.c1FlexGridhars2[index, "depo"].ToString() == "")
          this.c1FlexGridhars2[index, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
      }
      Zalsatia.gridsutunolcuoku(this.c1FlexGridhars2, "c_c_urunhar");
    }

    /// <summary>
    /// Stores rate kur for the pair kurpt/pt in kurdt. Every existing row for the pair, in either
    /// direction, gets the new value. Only when none matched and kur differs from the current rate
    /// are two rows added: the forward row with kurIsareti, and the reverse row with the opposite
    /// operator. Example: pair A/B, kur 30, current rate 28 with "*" adds (A,B,30,*) and
    /// (B,A,30,/).
    /// </summary>
    private void kurdtHazirla(decimal kur, string kurpt, string pt)
    {
      // Must run before the loop: it sets Zalsatia.kurDegeri and Zalsatia.kurIsareti for this
      // pair, and both are read after the loop to decide whether new rows are needed and which
      // operator they get.
      Zalsatia.kurDegeriAl(kurpt + pt);
      bool bulundu = false;
      for (int index = 0; index < this.kurdt.Rows.Count; ++index)
      {
        // && binds tighter than ||, so this tests a forward match or a reverse match.
        if (kurpt == this.kurdt.Rows[index]["kod1"].ToString() && pt == this.kurdt.Rows[index]["kod2"].ToString() || kurpt == this.kurdt.Rows[index]["kod2"].ToString() && pt == this.kurdt.Rows[index]["kod1"].ToString())
        {
          this.kurdt.Rows[index]["deger"] = kur;
          bulundu = true;
        }
      }
      // With kur 28 equal to the current rate 28, no rows are added, because the pair needs no
      // override.
      if (bulundu || kur == Zalsatia.kurDegeri)
        return;
      DataRow row1 = this.kurdt.NewRow();
      row1["kod1"] = kurpt;
      row1["kod2"] = pt;
      row1["deger"] = kur;
      row1["isaret"] = Zalsatia.kurIsareti;
      this.kurdt.Rows.Add(row1);
      DataRow row2 = this.kurdt.NewRow();
      row2["kod1"] = pt;
      row2["kod2"] = kurpt;
      row2["deger"] = kur;
      // If kurIsareti is neither "*" nor "/", the reverse row's isaret stays DBNull.
      if (Zalsatia.kurIsareti == "*")
        row2["isaret"] = "/";
      if (Zalsatia.kurIsareti == "/")
        row2["isaret"] = "*";
      this.kurdt.Rows.Add(row2);
    }

    /// <summary>
    /// Removes rate pairs that no line of c1FlexGrid1 (rows 1 onward) uses in either direction.
    /// Delete removes a row added since the last AcceptChanges at once, so counting down keeps the
    /// indexes of unvisited rows valid. Other rows are only marked, and the AcceptChanges at the
    /// end removes them.
    /// </summary>
    private void kurdtOlmayanlariSil()
    {
      for (int index1 = this.kurdt.Rows.Count - 1; index1 >= 0; --index1)
      {
        DataRow row = this.kurdt.Rows[index1];
        bool kullaniliyor = false;
        for (int index2 = 1; index2 < this.c1FlexGrid1.Rows.Count; ++index2)
        {
          // A line whose kurpt cell is null never keeps a rate row.
          if (this.c1FlexGrid1[index2, "kurpt"] != null && (this.c1FlexGrid1[index2, "kurpt"].ToString() == row["kod1"].ToString() && this.c1FlexGrid1[index2, "pt"].ToString() == row["kod2"].ToString() || this.c1FlexGrid1[index2, "kurpt"].ToString() == row["kod2"].ToString() && this.c1FlexGrid1[index2, "pt"].ToString() == row["kod1"].ToString()))
          {
            kullaniliyor = true;
            break;
          }
        }
        if (!kullaniliyor)
          row.Delete();
      }
      this.kurdt.AcceptChanges();
    }

    /// <summary>
    /// Reprices every foreign-currency line whose stored kur differs from the current rate for
    /// kurpt+pt. Each such line gets new kur, unit price, total and flags. listehesapla then runs
    /// once after the loop, even when no line changed.
    /// </summary>
    private void kurlariDegistir()
    {
      Cursor.Current = Cursors.WaitCursor;
      for (int index = 1; index < this.c1FlexGrid1.Rows.Count; ++index)
      {
        string satirkurpt = "";
        // A missing kurpt cell leaves satirkurpt empty, so that line is skipped as a local-currency line.
        try
        {
          satirkurpt = this.c1FlexGrid1[index, "kurpt"].ToString();
        }
        catch
        {
        }
        if (satirkurpt != "")
        {
          // kurDegeriAl sets kurDegeri and kurIsareti for this line's pair, and the comparison and
          // the price formula below use both.
          Zalsatia.kurDegeriAl(this.c1FlexGrid1[index, "kurpt"].ToString() + this.c1FlexGrid1[index, "pt"].ToString());
          if (Convert.ToDecimal(this.c1FlexGrid1[index, "kur"]) != Zalsatia.kurDegeri)
          {
            Decimal birimfiyat = 0M;
            Decimal miktar = 0M;
            Decimal toplamfiyat = 0M;
            this.c1FlexGrid1[index, "kur"] = Zalsatia.kurDegeri;
            // Example: kurfiyat 10 at rate 32.5 with "*" gives 325, and kurfiyat 10 at rate 0.5
            // with "/" gives 20. Both are rounded to Ayar.paraOndalikBasamak decimals, midpoints
            // away from zero. Any other operator leaves birimfiyat 0.
            if (Zalsatia.kurIsareti == "*")
              birimfiyat = Math.Round(Convert.ToDecimal(this.c1FlexGrid1[index, "kurfiyat"]) * Convert.ToDecimal(this.c1FlexGrid1[index, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
            if (Zalsatia.kurIsareti == "/")
              birimfiyat = Math.Round(Convert.ToDecimal(this.c1FlexGrid1[index, "kurfiyat"]) / Convert.ToDecimal(this.c1FlexGrid1[index, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
            this.c1FlexGrid1[index, "birimfiyat"] = birimfiyat;
            miktar = Convert.ToDecimal(this.c1FlexGrid1[index, "miktar"].ToString());
            // The total always has two decimals, whatever the unit-price precision. For example,
            // 1.125 × 3 = 3.375 becomes 3.38.
            toplamfiyat = Math.Round(birimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
            this.c1FlexGrid1[index, "toplamfiyat"] = toplamfiyat;
            // Every repriced line gets hesapyontem 1 and kd "h", replacing whatever those cells
            // held before.
            this.c1FlexGrid1[index, "hesapyontem"] = 1;
            this.c1FlexGrid1[index, "kd"] = "h";
            this.c1FlexGrid1[index, "hambirimfiyat"] = birimfiyat;
          }
        }
      }
      this.listehesapla();
    }

    private void FormSatisDuz_FormClosed(object sender, FormClosedEventArgs e)
    {
      FormOnOff.FormSatisDuz = false;
    }

    private void FormSatisDuz_Resize(object sender, EventArgs e)
    {
      this.konumlandir();
    }

    /// <summary>
    /// Order matters. groupBox1 stays hidden until the timer tick. kurdt is created before any rate
    /// code can touch it. sorguyap is false while the filter combos are filled, and sorguyap2 is
    /// false while the line-entry combos are filled. Each is set true only after its block.
    /// </summary>
    private void FormSatisDuz_Load(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      this.Text = Zalsatia.dil.Get("Menu", "satisduz");
      this.groupBoxus1.Visible = false;
      this.groupBoxcs1.Visible = false;
      this.groupBoxBuyukResim.Visible = false;
      this.groupBoxaltisk.Visible = false;
      this.groupBox3.Visible = false;
      this.groupBoxhars1.Visible = false;
      // Attaches panelbr1 to panelbr5 as tabs 1 to 5 by window handle. Reading Handle creates the
      // panel's window if it does not exist yet.
      this.axTabControlBuyukResim.InsertItem(0, "1", this.panelbr1.Handle.ToInt32(), 0);
      this.axTabControlBuyukResim.InsertItem(1, "2", this.panelbr2.Handle.ToInt32(), 0);
      this.axTabControlBuyukResim.InsertItem(2, "3", this.panelbr3.Handle.ToInt32(), 0);
      this.axTabControlBuyukResim.InsertItem(3, "4", this.panelbr4.Handle.ToInt32(), 0);
      this.axTabControlBuyukResim.InsertItem(4, "5", this.panelbr5.Handle.ToInt32(), 0);
      this.groupBox1.Visible = false;
      this.ekleformYapi();
      // The timer is enabled here, and its tick shows the entry panel after Load has returned.
      this.timer1.Enabled = true;
      this.gridStilYukle();
      Zalsatia.dil.loadFormObjects(this, "FormSatisDuz_Obje");
      // The price group buttons are not plain buttons, which loadFormObjects leaves as they are.
      this.PushButton1.Text = Zalsatia.dil.Get("FormSatisDuz_Obje", "PushButton1");
      this.PushButton2.Text = Zalsatia.dil.Get("FormSatisDuz_Obje", "PushButton2");
      this.PushButton3.Text = Zalsatia.dil.Get("FormSatisDuz_Obje", "PushButton3");
      // kod1 and kod2 name a currency pair, deger holds its rate and isaret holds "*" or "/", as
      // kurdtHazirla writes them.
      this.kurdt = new DataTable();
      this.kurdt.Columns.Add("kod1", typeof (string));
      this.kurdt.Columns.Add("kod2", typeof (string));
      this.kurdt.Columns.Add("deger", typeof (Decimal));
      this.kurdt.Columns.Add("isaret", typeof (string));
      this.sorguyap = false;
      Zalsatia.comboboxYukle(this.comboBoxus1, "urunler", "grubu");
      Zalsatia.comboboxYukle(this.comboBoxus2, "urunler", "ozellik1");
      Zalsatia.comboboxYukle(this.comboBoxus3, "urunler", "ozellik2");
      Zalsatia.comboboxYukle(this.comboBoxus4, "urunler", "ozellik3");
      Zalsatia.comboboxYukle(this.comboBoxus5, "urunler", "ozellik4");
      Zalsatia.comboboxYukle(this.comboBoxus6, "urunler", "ozellik5");
      this.comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
      this.comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_urun"));
      this.comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_uretim"));
      this.comboBoxus7.Text = Zalsatia.dil.Get("Standart", "tümü");
      this.comboBoxcs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
      this.comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
      this.comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
      this.comboBoxcs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");
      this.sorguyap = true;
      this.comboBoxKodBarkod.Items.Add(Zalsatia.dil.Get("Standart", "kodno"));
      this.comboBoxKodBarkod.Items.Add(Zalsatia.dil.Get("Standart", "barkodno"));
      // Index 0 is the default. Setting Text replaces it with the configured method "k" or "b",
      // and any other setting keeps index 0.
      this.comboBoxKodBarkod.SelectedIndex = 0;
      if (Ayar.urunsec_yontem == "k")
        this.comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "kodno");
      if (Ayar.urunsec_yontem == "b")
        this.comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "barkodno");
      this.label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
      this.label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");
      Zalsatia.depocomboboxYukle(this.comboBoxdep);
      this.comboBoxdep.Text = Zalsatia.dil.Get("Standart", "anadepo");
      // The warehouse choice is disabled when the list holds exactly one item.
      this.comboBoxdep.Enabled = this.comboBoxdep.Items.Count != 1;
      this.sorguyap2 = false;
      Zalsatia.kdvdahilhariccomboboxYukle(this.comboBoxkd);
      Zalsatia.parabirimicomboboxYukle(this.comboBoxpt);
      Zalsatia.parabirimicomboboxYukle(this.comboBoxtpt);
      Zalsatia.tevkifatcomboboxYukle(this.comboBoxtev);
      this.gr1haz();
      this.textBoxmi.Text = "1";
      this.comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_irsaliye"));
      this.comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_fatura"));
      this.comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_irs/fat"));
      this.comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_fiş"));
      this.comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_yok"));
      this.sorguyap2 = true;
      // Permission 45 unlocks three price fields, and permission 46 unlocks textBoxis.
      if (!Zalsatia.kullaniciyetki[45])
      {
        this.textBoxbf.Enabled = false;
        this.textBox_geto.Enabled = false;
        this.textBox_yu.Enabled = false;
      }
      if (!Zalsatia.kullaniciyetki[46])
        this.textBoxis.Enabled = false;
      Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Switching between code and barcode entry clears the typed key, the product name and the
    /// selected product id (set to 0).
    /// </summary>
    private void comboBoxKodBarkod_SelectedValueChanged(object sender, EventArgs e)
    {
      this.textBoxkb.Text = "";
      this.textBoxua.Text = "";
      this.secilenurunid = 0;
    }

    private void comboBoxKodBarkod_DrawItem(object sender, DrawItemEventArgs e)
    {
      ComboBox comboBox = sender as ComboBox;
      // A selected item is filled with the fixed blue (51,153,255), and any other item with the
      // window color.
      if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
        e.Graphics.FillRectangle((Brush) new SolidBrush(Color.FromArgb(51, 153, (int) byte.MaxValue)), e.Bounds);
      else
        e.Graphics.FillRectangle(new SolidBrush(SystemColors.Window), e.Bounds);
      // Items are drawn right-aligned. Index -1 (no item) draws only the background.
      if (e.Index < 0) return;
      TextRenderer.DrawText(e.Graphics, comboBox.Items[e.Index].ToString(), e.Font, e.Bounds, comboBox.ForeColor, Color.Empty, TextFormatFlags.Right);
    }

    /// <summary>
    /// Runs once, because it turns its own timer off at the first tick. The repricing question
    /// appears only when kurDuzenleFiyatVar is set, and its default button is the second one (No).
    /// </summary>
    private void timer1_Tick(object sender, EventArgs e)
    {
      this.groupBox1.Visible = true;
      this.timer1.Enabled = false;
      if (this.kurDuzenleFiyatVar && MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj75"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
        this.kurlariDegistir();
      this.textBoxkb.Focus();
    }

    /// <summary>
    /// Each total label shows the currency chosen for the totals.
    /// </summary>
    private void comboBoxtpt_SelectedValueChanged(object sender, EventArgs e)
    {
      this.label_toplam_iskonto_pt.Text = this.comboBoxtpt.Text;
      this.label_toplam_aratoplam_pt.Text = this.comboBoxtpt.Text;
      this.label_toplam_kdv_pt.Text = this.comboBoxtpt.Text;
      this.label_toplam_tevkifat_pt.Text = this.comboBoxtpt.Text;
      this.label_toplam_geneltoplam_pt.Text = this.comboBoxtpt.Text;
    }

    /// <summary>
    /// The same two helpers serve textBoxbf, textBoxotv and textBoxmi. Both receive the same event
    /// args, in this order.
    /// </summary>
    private void textBoxbf_KeyPress(object sender, KeyPressEventArgs e)
    {
      Zalsatia.sadeceSayiOndalik(sender, e);
      Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
    }

    private void textBoxotv_KeyPress(object sender, KeyPressEventArgs e)
    {
      Zalsatia.sadeceSayiOndalik(sender, e);
      Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
    }

    private void textBoxmi_KeyPress(object sender, KeyPressEventArgs e)
    {
      Zalsatia.sadeceSayiOndalik(sender, e);
      Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
    }

    /// <summary>
    /// Unlike the other three fields, this one uses sadeceSayiOndalikBosluk as its first helper.
    /// </summary>
    private void textBoxis_KeyPress(object sender, KeyPressEventArgs e)
    {
      Zalsatia.sadeceSayiOndalikBosluk(sender, e);
      Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
    }

    private void textBoxis_Leave(object sender, EventArgs e)
    {
      // The text is replaced with the result of Zalsatia.iskontoDuzenle when focus leaves the box.
      this.textBoxis.Text = Zalsatia.iskontoDuzenle(this.textBoxis.Text);
    }

    private void button_urun_bul_Click(object sender, EventArgs e)
    {
      // Without Ayar.ara_urungel, the product panel opens without running sorguus1, showing
      // whatever it held before.
      if (Ayar.ara_urungel)
        this.sorguus1();
      this.groupBox1.Visible = false;
      this.groupBoxus1.Visible = true;
      this.textBoxus1.Focus();
    }

    /// <summary>
    /// Closes the large-picture panel and returns to the list that opened it: picturemenu 1 is the
    /// product list and 2 is the account list. Each list is queried again only when the Guncelle
    /// counters differ from the copies kept here, and the copies are then updated. Any other
    /// picturemenu value only hides the panel.
    /// </summary>
    private void button_buyres_mencik_Click(object sender, EventArgs e)
    {
      this.groupBoxBuyukResim.Visible = false;
      if (this.picturemenu == 1)
      {
        if (this.guncelle_urun != Guncelle.urun || this.guncelle_uretim != Guncelle.uretim)
        {
          this.sorguus1();
          this.guncelle_urun = Guncelle.urun;
          this.guncelle_uretim = Guncelle.uretim;
        }
        this.groupBoxus1.Visible = true;
      }
      if (this.picturemenu != 2)
        return;
      if (this.guncelle_cari != Guncelle.cari)
      {
        this.sorgucs1();
        this.guncelle_cari = Guncelle.cari;
      }
      this.groupBoxcs1.Visible = true;
    }
  }
}
