/*
 * Builds and fills two grids for the form. urunleriGrideYukle lays out the item grid and copies
 * each row of the fSatirlar table into it, turning unit codes, withholding values and discounts
 * into display text along the way. unitCodeOlcu does the unit-code lookup for that loop. sorguus1
 * searches the active products table in a local database, filtering by the form's search boxes,
 * and binds the result to the product grid. Both methods end by clearing the grid's selection and
 * disabling a button tied to it.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormEbelgeGel : Form
  {
    /// <summary>
    /// Rebuilds the item grid from scratch on each call. It defines 14 named columns, writes
    /// localized captions into header row 0 and cuts the grid back to that header row. It then
    /// appends one row per fSatirlar row, and finally sets widths and formats and reads saved
    /// column sizes.
    /// </summary>
    private void urunleriGrideYukle()
    {
      this.c1FlexGrida1.Cols.Count = 14;
      this.c1FlexGrida1.Cols[0].Name = "prgkod";
      this.c1FlexGrida1.Cols[1].Name = "prgadi";
      this.c1FlexGrida1.Cols[2].Name = "alicikod";
      this.c1FlexGrida1.Cols[3].Name = "saticikod";
      this.c1FlexGrida1.Cols[4].Name = "adi";
      this.c1FlexGrida1.Cols[5].Name = "aciklama";
      this.c1FlexGrida1.Cols[6].Name = "kdv";
      this.c1FlexGrida1.Cols[7].Name = "tevkifat";
      this.c1FlexGrida1.Cols[8].Name = "birimfiyat";
      this.c1FlexGrida1.Cols[9].Name = "pt";
      this.c1FlexGrida1.Cols[10].Name = "iskonto";
      this.c1FlexGrida1.Cols[11].Name = "miktar";
      this.c1FlexGrida1.Cols[12].Name = "olcu";
      this.c1FlexGrida1.Cols[13].Name = "prgid";
      // Cells are addressed by column name from here on, so the Name assignments above must run
      // first.
      this.c1FlexGrida1[0, "prgkod"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gra1_prgkod");
      this.c1FlexGrida1[0, "prgadi"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gra1_prgadi");
      this.c1FlexGrida1[0, "alicikod"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gra1_alicikod");
      this.c1FlexGrida1[0, "saticikod"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gra1_saticikod");
      this.c1FlexGrida1[0, "adi"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gra1_adi");
      this.c1FlexGrida1[0, "aciklama"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gra1_aciklama");
      this.c1FlexGrida1[0, "kdv"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gra1_kdv");
      this.c1FlexGrida1[0, "tevkifat"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gra1_tevkifat");
      this.c1FlexGrida1[0, "birimfiyat"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gra1_birimfiyat");
      // The pt and prgid headers are left blank, and prgid is hidden further down.
      this.c1FlexGrida1[0, "pt"] = "";
      this.c1FlexGrida1[0, "iskonto"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gra1_iskonto");
      this.c1FlexGrida1[0, "miktar"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gra1_miktar");
      this.c1FlexGrida1[0, "olcu"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gra1_olcu");
      this.c1FlexGrida1[0, "prgid"] = "";
      // Keeping only the fixed header row drops every row from an earlier load, so calling this
      // again does not duplicate items.
      this.c1FlexGrida1.Rows.Count = 1;
      this.c1FlexGrida1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8f);
      this.c1FlexGrida1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
      this.c1FlexGrida1.Cols["prgkod"].DataType = typeof (string);
      this.c1FlexGrida1.Cols["prgadi"].DataType = typeof (string);
      this.c1FlexGrida1.Cols["alicikod"].DataType = typeof (string);
      this.c1FlexGrida1.Cols["saticikod"].DataType = typeof (string);
      this.c1FlexGrida1.Cols["adi"].DataType = typeof (string);
      this.c1FlexGrida1.Cols["aciklama"].DataType = typeof (string);
      this.c1FlexGrida1.Cols["tevkifat"].DataType = typeof (string);
            // Each new row is written through Rows.Count - 1, the row just added. The three prg
            // columns start empty rather than coming from fSatirlar.
            for (int index = 0; index < this.fSatirlar.Rows.Count; ++index)
            {
                this.c1FlexGrida1.Rows.Add();
                this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "prgkod"] = "";
                this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "prgadi"] = "";
                this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "alicikod"] = this.fSatirlar.Rows[index]["alicikod"].ToString();
                this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "saticikod"] = this.fSatirlar.Rows[index]["saticikod"].ToString();
                this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "adi"] = this.fSatirlar.Rows[index]["adi"].ToString();
                this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "aciklama"] = this.fSatirlar.Rows[index]["aciklama"].ToString();
                this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "kdv"] = this.fSatirlar.Rows[index]["kdv"].ToString();
                this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"] = this.fSatirlar.Rows[index]["tevkifat"].ToString();
                // The unit price is stored as a decimal, not a string, so the numeric column
                // Format set after the loop applies to it.
                this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "birimfiyat"] = Convert.ToDecimal(this.fSatirlar.Rows[index]["birimfiyat"]);
                this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "pt"] = this.fSatirlar.Rows[index]["pt"].ToString();
                this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "iskonto"] = this.fSatirlar.Rows[index]["iskonto"].ToString();
                this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "miktar"] = this.fSatirlar.Rows[index]["miktar"].ToString();
                // The raw unit code is shown as a label through unitCodeOlcu. An unrecognised code
                // leaves the cell empty.
                this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "olcu"] = this.unitCodeOlcu(this.fSatirlar.Rows[index]["olcu"].ToString());
                this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "prgid"] = "";
                // The withholding cell is rewritten by comparing its text. An empty value becomes
                // the localized "none" text, and the values 10 to 100 in steps of 10 become
                // fractions over ten, so 30 shows as "3/10". Any other value is left as it is.
                if (this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"].ToString() == "")
                    this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"] = Zalsatia.dil.Get("Standart", "tevkifatyok");
                if (this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"].ToString() == "10")
                    this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"] = "1/10";
                if (this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"].ToString() == "20")
                    this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"] = "2/10";
                if (this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"].ToString() == "30")
                    this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"] = "3/10";
                if (this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"].ToString() == "40")
                    this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"] = "4/10";
                if (this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"].ToString() == "50")
                    this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"] = "5/10";
                if (this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"].ToString() == "60")
                    this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"] = "6/10";
                if (this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"].ToString() == "70")
                    this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"] = "7/10";
                if (this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"].ToString() == "80")
                    this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"] = "8/10";
                if (this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"].ToString() == "90")
                    this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"] = "9/10";
                if (this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"].ToString() == "100")
                    this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "tevkifat"] = "10/10";
                // A discount of "0" is blanked so that zero discounts show as empty cells.
                if (this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "iskonto"].ToString() == "0")
                    this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "iskonto"] = "";
                // A positive discount is treated as a fraction and scaled to a percentage. For
                // example, 0.15 × 100 = 15, which goes through double and is stored as "15". A
                // blanked or non-positive value skips this step.
                if (Zalsatia.decimalZorla(this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "iskonto"].ToString()) > 0.0M)
                    this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "iskonto"] = Convert.ToDouble(Convert.ToDecimal(this.c1FlexGrida1[this.c1FlexGrida1.Rows.Count - 1, "iskonto"]) * 100M).ToString();
            }
            // The number of decimal places comes from a setting. If Ayar.paraOndalikBasamak is 2,
            // the format is "N2", so 1234.5 displays with two decimals and group separators.
            this.c1FlexGrida1.Cols["birimfiyat"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
      this.c1FlexGrida1.Cols["adi"].Width = 190;
      this.c1FlexGrida1.Cols["kdv"].Width = 50;
      this.c1FlexGrida1.Cols["tevkifat"].Width = 65;
      this.c1FlexGrida1.Cols["pt"].Width = 35;
      this.c1FlexGrida1.Cols["iskonto"].Width = 50;
      this.c1FlexGrida1.Cols["olcu"].Width = 75;
      this.c1FlexGrida1.Cols["prgid"].Visible = false;
      // This runs after the default widths are set, so any column sizes it applies under the
      // "c_c_ebelgegelurun" key take precedence over them.
      Zalsatia.gridsutunolcuoku(this.c1FlexGrida1, "c_c_ebelgegelurun");
      // Row -1 means no row is selected after loading, which matches the select button being
      // disabled.
      this.c1FlexGrida1.Row = -1;
      this.buttona_urunsec.Enabled = false;
    }

    /// <summary>
    /// Maps an incoming unit code to its local label by exact, case-sensitive comparison. The ifs
    /// are independent and the codes are distinct, so at most one of them matches. For example,
    /// "KGM" returns "KG", and a code not listed returns the empty string.
    /// </summary>
    private string unitCodeOlcu(string unitCode)
    {
      string olcu = "";
      if (unitCode == "C62")
        olcu = "ADET";
      if (unitCode == "GRM")
        olcu = "GR";
      if (unitCode == "KGM")
        olcu = "KG";
      if (unitCode == "MTR")
        olcu = "MTR";
      if (unitCode == "KTM")
        olcu = "KM";
      if (unitCode == "MTK")
        olcu = "M2";
      if (unitCode == "MTQ")
        olcu = "M3";
      if (unitCode == "LTR")
        olcu = "LT";
      if (unitCode == "PR")
        olcu = "ÇİFT";
      if (unitCode == "CTM")
        olcu = "KARAT";
      if (unitCode == "SET")
        olcu = "SET";
      if (unitCode == "TNE")
        olcu = "TON";
      if (unitCode == "LM")
        olcu = "MTÜL";
      if (unitCode == "AA")
        olcu = "TOP";
      if (unitCode == "KT")
        olcu = "TAKIM";
      if (unitCode == "TN")
        olcu = "TENEKE";
      if (unitCode == "PA")
        olcu = "PAKET";
      if (unitCode == "DR")
        olcu = "BİDON";
      if (unitCode == "HUR")
        olcu = "SAAT";
      if (unitCode == "D61")
        olcu = "DAKİKA";
      if (unitCode == "D62")
        olcu = "SANİYE";
      if (unitCode == "DAY")
        olcu = "GÜN";
      if (unitCode == "WEE")
        olcu = "HAFTA";
      if (unitCode == "MON")
        olcu = "AY";
      if (unitCode == "ANN")
        olcu = "YIL";
      if (unitCode == "PK")
        olcu = "KOLİ";
      if (unitCode == "BJ")
        olcu = "KOVA";
      if (unitCode == "BK")
        olcu = "SEPET";
      if (unitCode == "BX")
        olcu = "KUTU";
      if (unitCode == "GLL")
        olcu = "GALON";
      if (unitCode == "DZN")
        olcu = "DÜZİNE";
      return olcu;
    }

    /// <summary>
    /// Runs the product search and binds the result to c1FlexGridus1. It does nothing when sorguyap
    /// is false.
    /// </summary>
    private void sorguus1()
    {
      if (!this.sorguyap)
        return;
      Cursor.Current = Cursors.WaitCursor;
      // Attaches the company database file from the data folder under the application's startup
      // path. It uses the LocalDB instance named in Zalsatia.instanceName and Windows
      // authentication.
      SqlConnection selectConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
      selectConnection.Open();
      DataTable dataTable = new DataTable();
      // The depot text is pasted into the select list between "miktar, " and " olcu". It must
      // therefore be empty or end with a comma, or the SQL will not parse.
      this.deposorgutext = Zalsatia.depoSorguTextHazirla();
      // The CASE expressions turn the uretim flag and the 'd'/'h' VAT-included flags of the four
      // prices into localized labels inside the query itself. Only rows with aktif=1 and uretim=0
      // are returned, sorted by name.
      SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select (CASE uretim WHEN 1 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' WHEN 0 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_urun") + "' END) AS uretim, kodno,adi,miktar, " + this.deposorgutext + " olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and kodno like @kodno and adi like @adi and barkodno like @barkodno and grubu like @grubu and ozellik1 like @ozellik1 and ozellik2 like @ozellik2 and ozellik3 like @ozellik3 and ozellik4 like @ozellik4 and ozellik5 like @ozellik5 and uretim = 0 order by adi", selectConnection);
      // Every filter is wrapped in % on both sides, giving a contains-match. An empty box gives
      // '%%', which matches any non-null value in that column, so blank fields do not narrow the
      // search.
      sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@kodno", "%" + this.textBoxus1.Text + "%");
      sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@adi", "%" + this.textBoxus2.Text + "%");
      sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@barkodno", "%" + this.textBoxus3.Text + "%");
      sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@grubu", "%" + this.comboBoxus1.Text + "%");
      sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@ozellik1", "%" + this.comboBoxus2.Text + "%");
      sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@ozellik2", "%" + this.comboBoxus3.Text + "%");
      sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@ozellik3", "%" + this.comboBoxus4.Text + "%");
      sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@ozellik4", "%" + this.comboBoxus5.Text + "%");
      sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@ozellik5", "%" + this.comboBoxus6.Text + "%");
      sqlDataAdapter.Fill(dataTable);
            // Only when the sirurunkod setting is "n" is the filled table passed to
            // sayisalsiralaIslem1 on the kodno column, before it is bound.
            if (Ayar.sirurunkod == "n")
                Zalsatia.sayisalsiralaIslem1(dataTable, "kodno", "sayisalsirala");
            this.c1FlexGridus1.DataSource = dataTable;
      // grus1haz is called after DataSource is set, so it works on the columns that the binding
      // just created.
      this.grus1haz();
      sqlDataAdapter.Dispose();
      selectConnection.Close();
      // The new result set starts with no row selected, so the select button is disabled to match.
      this.c1FlexGridus1.Row = -1;
      this.button_urun_seciliyisec.Enabled = false;
      Cursor.Current = Cursors.Default;
      // The five image boxes are cleared because they no longer belong to any selected product
      // after a new search.
      this.pictureBoxus1.Image = null;
      this.pictureBoxus2.Image = null;
      this.pictureBoxus3.Image = null;
      this.pictureBoxus4.Image = null;
      this.pictureBoxus5.Image = null;
    }
  }
}
