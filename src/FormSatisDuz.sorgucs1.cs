/*
 * Runs the two search queries of FormSatisDuz and binds their results to C1FlexGrid controls:
 * sorguus1 reads active rows of the urunler table into c1FlexGridus1, and sorgucs1 reads active
 * rows of the cariler table into c1FlexGridcs1. Each opens a LocalDB connection, fills a DataTable
 * from a parameterized SELECT whose LIKE filters come from the form's text and combo boxes, may
 * add a numeric sort column, binds the table, and then calls grus1haz or grcs1haz. Those setup
 * methods set captions, hide columns, apply formats and read the saved layout. Both queries do
 * nothing while the sorguyap field is false, and grus1haz reads the deposorgutext field that
 * sorguus1 sets just before it.
 */
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace WeldaFen
{
	public partial class FormSatisDuz : Form
	{
  /// <summary>
  /// Reloads c1FlexGridus1 from the urunler table, either by exact barcode or by the filter boxes,
  /// and resets the selection-dependent controls so nothing from the previous result stays
  /// selected.
  /// </summary>
  void sorguus1()
    {
      // While sorguyap is false the call returns at once, leaving the grid, buttons and pictures
      // as they were.
      if (sorguyap == false) return;
      Cursor.Current = Cursors.WaitCursor;
      // Attaches the file Zalsatia.sirketdosyaadi from the data folder under the application
      // start-up path to the LocalDB instance named Zalsatia.instanceName, using Windows
      // authentication.
      SqlConnection cnn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
      cnn.Open();
      DataTable tablo = new DataTable();
      // Kept in a field because grus1haz checks it later. The SELECT places it right after
      // "miktar," and before "olcu", so it must be either empty or a column list that ends with a
      // comma.
      deposorgutext = Zalsatia.depoSorguTextHazirla();
      SqlDataAdapter da;
      string uretimsorgu = "";
      // If the combo shows the urunuretim_urun text, only uretim = 0 rows match; the
      // urunuretim_uretim text keeps only uretim = 1. Any other text leaves the filter empty and
      // lists both.
      if (comboBoxus7.Text == Zalsatia.dil.Get("Standart", "urunuretim_urun")) uretimsorgu = "and uretim = 0";
      if (comboBoxus7.Text == Zalsatia.dil.Get("Standart", "urunuretim_uretim")) uretimsorgu = "and uretim = 1";

      // When aynibarkodluurun is set, only rows whose barkodno equals textBoxus3 exactly are
      // returned, and neither the other boxes nor the uretim filter take part.
      if (aynibarkodluurun)
      {
        // The CASE expressions replace the uretim flag and the 'd'/'h' fiyatNkd codes with text
        // from Zalsatia.dil.Get, so these columns hold display text and not the stored codes; any
        // other stored value becomes NULL.
        da = new SqlDataAdapter("select (CASE uretim WHEN 1 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' WHEN 0 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_urun") + "' END) AS uretim, kodno,adi,miktar, " + deposorgutext + " olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and barkodno = @barkodtam order by adi", cnn);
        da.SelectCommand.Parameters.AddWithValue("@barkodtam", textBoxus3.Text);
      }
      else
      {
        // Each filter is a LIKE with the box text wrapped in %. An empty box gives %% and matches
        // any non-NULL value, but a row with NULL in a filtered column is still left out. A % or _
        // typed by the user acts as a wildcard.
        da = new SqlDataAdapter("select (CASE uretim WHEN 1 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' WHEN 0 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_urun") + "' END) AS uretim, kodno,adi,miktar, " + deposorgutext + " olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and kodno like @kodno and adi like @adi and barkodno like @barkodno and grubu like @grubu and ozellik1 like @ozellik1 and ozellik2 like @ozellik2 and ozellik3 like @ozellik3 and ozellik4 like @ozellik4 and ozellik5 like @ozellik5 " + uretimsorgu + " order by adi", cnn);
      }
      // For example, textBoxus1 = 'A12' becomes '%A12%' and matches a kodno of 'XA12B'.
      da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxus1.Text + "%");
      da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxus2.Text + "%");
      da.SelectCommand.Parameters.AddWithValue("@barkodno", "%" + textBoxus3.Text + "%");
      da.SelectCommand.Parameters.AddWithValue("@grubu", "%" + comboBoxus1.Text + "%");
      da.SelectCommand.Parameters.AddWithValue("@ozellik1", "%" + comboBoxus2.Text + "%");
      da.SelectCommand.Parameters.AddWithValue("@ozellik2", "%" + comboBoxus3.Text + "%");
      da.SelectCommand.Parameters.AddWithValue("@ozellik3", "%" + comboBoxus4.Text + "%");
      da.SelectCommand.Parameters.AddWithValue("@ozellik4", "%" + comboBoxus5.Text + "%");
      da.SelectCommand.Parameters.AddWithValue("@ozellik5", "%" + comboBoxus6.Text + "%");
      // Fill runs on the connection already opened above and loads every matching row, ordered by
      // adi.
      da.Fill(tablo);

      // With Ayar.sirurunkod equal to "n", the table is passed to Zalsatia.sayisalsiralaIslem1
      // with kodno and the name sayisalsirala. grus1haz hides a column of that name under the same
      // condition, so the two checks must stay in step.
      if (Ayar.sirurunkod == "n") Zalsatia.sayisalsiralaIslem1(tablo, "kodno", "sayisalsirala");

      // Binding comes before grus1haz because that method addresses grid columns by the
      // DataTable's column names.
      c1FlexGridus1.DataSource = tablo;
      grus1haz();
      da.Dispose();
      // The DataTable is disconnected, so the grid keeps its rows after the connection closes.
      cnn.Close();
      // Row = -1 clears the current row, and the two buttons are disabled to match, since nothing
      // is selected after a reload.
      c1FlexGridus1.Row = -1;
      button_urun_seciliyisec.Enabled = false;
      button_urun_hareket.Enabled = false;
      Cursor.Current = Cursors.Default;

      // The five picture boxes are emptied so that no image from the previously selected row
      // remains.
      this.pictureBoxus1.Image = null;
      this.pictureBoxus2.Image = null;
      this.pictureBoxus3.Image = null;
      this.pictureBoxus4.Image = null;
      this.pictureBoxus5.Image = null;
    }

    /// <summary>
    /// Reloads c1FlexGridcs1 from the cariler table using nine filter boxes and the ht combo. It
    /// then splits each bakiye into two display columns and blanks them where the user lacks
    /// permission.
    /// </summary>
    void sorgucs1()
    {
      if (sorguyap == false) return;
      Cursor.Current = Cursors.WaitCursor;
      SqlConnection cnn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
      cnn.Open();
      DataTable tablo = new DataTable();
      SqlDataAdapter da;

      string httext = "";
      // Follows the same pattern as the uretim filter: the alıcı text keeps ht = 'a', the satıcı
      // text keeps 's', and any other text lists both.
      if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) httext = " and ht = 'a'";
      if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) httext = " and ht = 's'";
      // ht comes back as display text, and the sfg codes '1' to '3' are turned into text as well.
      // The permission checks below compare against that text, not against the stored 'a'/'s'.
      da = new SqlDataAdapter("select kodno,adi, (CASE ht WHEN 'a' THEN '" + Zalsatia.dil.Get("Standart", "alıcı") + "' WHEN 's' THEN '" + Zalsatia.dil.Get("Standart", "satıcı") + "' END) AS ht ,pt, (CASE sfg WHEN '1' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı1") + "' WHEN '2' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı2") + "' WHEN '3' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı3") + "' END) AS sfg, limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id from cariler where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + httext + " order by adi", cnn);
      da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxcs1.Text + "%");
      da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxcs2.Text + "%");
      da.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxcs3.Text + "%");
      da.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxcs4.Text + "%");
      da.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + textBoxcs5.Text + "%");
      da.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + textBoxcs6.Text + "%");
      da.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxcs7.Text + "%");
      da.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxcs8.Text + "%");
      da.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + textBoxcs9.Text + "%");
      da.Fill(tablo);
      // The two new decimal columns go in at ordinals 3 and 4, right after kodno, adi and ht, so
      // the grid shows them before pt.
      tablo.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(3);
      tablo.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(4);
      for (int i = 0; i < tablo.Rows.Count; i++)
      {
        // The sign of bakiye decides the split. Zero puts 0 in both columns, a positive value goes
        // to bakiyeborc, and a negative one goes to bakiyealacak as its absolute value. For
        // example, -150.50 gives bakiyeborc 0 and bakiyealacak 150.50.
        if (Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()) == 0)
        {
          tablo.Rows[i]["bakiyeborc"] = 0;
          tablo.Rows[i]["bakiyealacak"] = 0;
        }
        else
        {
          if (Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()) > 0)
          {
            tablo.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()); ;
            tablo.Rows[i]["bakiyealacak"] = 0;
          }
          if (Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()) < 0)
          {
            tablo.Rows[i]["bakiyeborc"] = 0;
            tablo.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()));
          }
        }
        // Without permission 73, rows whose ht text equals the alıcı text get NULL in both balance
        // columns, so the grid shows them empty rather than as 0.
        if (Zalsatia.kullaniciyetki[73] == false)
        {
          if (tablo.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
          {
            tablo.Rows[i]["bakiyeborc"] = DBNull.Value;
            tablo.Rows[i]["bakiyealacak"] = DBNull.Value;
          }
        }

        // Permission 74 does the same for rows whose ht text equals the satıcı text; a row can
        // lose its balances under either check.
        if (Zalsatia.kullaniciyetki[74] == false)
        {
          if (tablo.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
          {
            tablo.Rows[i]["bakiyeborc"] = DBNull.Value;
            tablo.Rows[i]["bakiyealacak"] = DBNull.Value;
          }
        }
      }

      // Same numeric sort step as for urunler, keyed on Ayar.sircarikod, which grcs1haz checks
      // again before it hides sayisalsirala.
      if (Ayar.sircarikod == "n") Zalsatia.sayisalsiralaIslem1(tablo, "kodno", "sayisalsirala");

      c1FlexGridcs1.DataSource = tablo;
      grcs1haz();
      da.Dispose();
      cnn.Close();
      // Clears the current row and disables the select button to match, then empties the five
      // picture boxes.
      c1FlexGridcs1.Row = -1;
      button_cari_seciliyisec.Enabled = false;
      Cursor.Current = Cursors.Default;

      this.pictureBoxcs1.Image = null;
      this.pictureBoxcs2.Image = null;
      this.pictureBoxcs3.Image = null;
      this.pictureBoxcs4.Image = null;
      this.pictureBoxcs5.Image = null;
    }

    /// <summary>
    /// Prepares c1FlexGridus1 after binding. Row 0 gets captions from the UrunSecmeListesi_Grid
    /// section, helper columns are hidden, prices are formatted, permission 66 is applied and
    /// quantity columns are formatted. Then the saved layout is read and grus1renk runs last.
    /// </summary>
    void grus1haz()
    {
      c1FlexGridus1[0, "uretim"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_tur");
      c1FlexGridus1[0, "kodno"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_kodno");
      c1FlexGridus1[0, "adi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_adi");
      c1FlexGridus1[0, "miktar"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_miktar");
      c1FlexGridus1[0, "olcu"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_olcu");
      c1FlexGridus1[0, "kdv"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_kdv");
      c1FlexGridus1[0, "barkodno"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_barkodno");
      c1FlexGridus1[0, "grubu"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_grubu");
      c1FlexGridus1[0, "fiyat1"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat1");
      c1FlexGridus1[0, "fiyat1pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat1pt");
      c1FlexGridus1[0, "fiyat1kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat1kd");
      c1FlexGridus1[0, "fiyat2"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat2");
      c1FlexGridus1[0, "fiyat2pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat2pt");
      c1FlexGridus1[0, "fiyat2kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat2kd");
      c1FlexGridus1[0, "fiyat3"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat3");
      c1FlexGridus1[0, "fiyat3pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat3pt");
      c1FlexGridus1[0, "fiyat3kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat3kd");
      c1FlexGridus1[0, "fiyat4"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat4");
      c1FlexGridus1[0, "fiyat4pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat4pt");
      c1FlexGridus1[0, "fiyat4kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat4kd");
      c1FlexGridus1[0, "eumiktar"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_eumiktar");
      c1FlexGridus1[0, "ozellik1"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik1");
      c1FlexGridus1[0, "ozellik2"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik2");
      c1FlexGridus1[0, "ozellik3"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik3");
      c1FlexGridus1[0, "ozellik4"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik4");
      c1FlexGridus1[0, "ozellik5"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik5");

      c1FlexGridus1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
      c1FlexGridus1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

      // resim1 to resim5 and id stay in the bound table but are hidden from view.
      c1FlexGridus1.Cols["resim1"].Visible = false;
      c1FlexGridus1.Cols["resim2"].Visible = false;
      c1FlexGridus1.Cols["resim3"].Visible = false;
      c1FlexGridus1.Cols["resim4"].Visible = false;
      c1FlexGridus1.Cols["resim5"].Visible = false;
      c1FlexGridus1.Cols["id"].Visible = false;
      if (Ayar.sirurunkod == "n") c1FlexGridus1.Cols["sayisalsirala"].Visible = false;
      // Price columns use N with Ayar.paraOndalikBasamak digits. With 2 the format is N2, and
      // 1234.5 is shown with group separators and two decimals.
      c1FlexGridus1.Cols["fiyat1"].Format = "N" + Ayar.paraOndalikBasamak;
      c1FlexGridus1.Cols["fiyat2"].Format = "N" + Ayar.paraOndalikBasamak;
      c1FlexGridus1.Cols["fiyat3"].Format = "N" + Ayar.paraOndalikBasamak;
      c1FlexGridus1.Cols["fiyat4"].Format = "N" + Ayar.paraOndalikBasamak;

      // Without permission 66 only the three fiyat1 columns are hidden; the other price levels
      // stay visible.
      if (Zalsatia.kullaniciyetki[66] == false)
      {
        c1FlexGridus1.Cols["fiyat1"].Visible = false;
        c1FlexGridus1.Cols["fiyat1pt"].Visible = false;
        c1FlexGridus1.Cols["fiyat1kd"].Visible = false;
      }
      string ekstrasutun = "";
      // Extra column names are built only when deposorgutext added columns to the query. The
      // returned text is appended to "miktar", and the whole string goes to gridMiktarFormatla2.
      if (deposorgutext != "")
      {
        ekstrasutun = Zalsatia.urunListesiSutunAdlariIsleOlustur((this.c1FlexGridus1));
      }
      Zalsatia.gridMiktarFormatla2((this.c1FlexGridus1), "miktar"+ekstrasutun);

      // The layout for key c_c_urun is read after all caption, visibility and format changes.
      Zalsatia.gridsutunolcuoku(c1FlexGridus1, "c_c_urun");
      Zalsatia.gridsutunyeroku(c1FlexGridus1, "c_c_urun");

      grus1renk();
    }

    /// <summary>
    /// Does the same preparation for c1FlexGridcs1, with captions from the FormCariDuz_Grid
    /// section, including the two balance columns added by sorgucs1.
    /// </summary>
    void grcs1haz()
    {
      c1FlexGridcs1[0, "kodno"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_kodno");
      c1FlexGridcs1[0, "adi"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_adi");
      c1FlexGridcs1[0, "ht"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_ht");
      c1FlexGridcs1[0, "pt"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_pt");
      c1FlexGridcs1[0, "sfg"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_sfg");
      c1FlexGridcs1[0, "limit"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_limit");
      c1FlexGridcs1[0, "tel1"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_tel1");
      c1FlexGridcs1[0, "tel2"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_tel2");
      c1FlexGridcs1[0, "mail"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_mail");
      c1FlexGridcs1[0, "web"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_web");
      c1FlexGridcs1[0, "fatunvan"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatunv");
      c1FlexGridcs1[0, "fatadres"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatadr");
      c1FlexGridcs1[0, "fatilce"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatilce");
      c1FlexGridcs1[0, "fatsehir"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatsehir");
      c1FlexGridcs1[0, "fatpk"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatpk");
      c1FlexGridcs1[0, "fatvd"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatvd");
      c1FlexGridcs1[0, "fatvn"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatvn");
      c1FlexGridcs1[0, "bilgi1"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi1");
      c1FlexGridcs1[0, "bilgi2"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi2");
      c1FlexGridcs1[0, "bilgi3"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi3");
      c1FlexGridcs1[0, "bilgi4"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi4");
      c1FlexGridcs1[0, "bilgi5"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi5");
      c1FlexGridcs1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakborc");
      c1FlexGridcs1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakalacak");

      c1FlexGridcs1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
      c1FlexGridcs1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

      c1FlexGridcs1.Cols["resim1"].Visible = false;
      c1FlexGridcs1.Cols["resim2"].Visible = false;
      c1FlexGridcs1.Cols["resim3"].Visible = false;
      c1FlexGridcs1.Cols["resim4"].Visible = false;
      c1FlexGridcs1.Cols["resim5"].Visible = false;
      // bakiye is hidden because its value is shown split across bakiyeborc and bakiyealacak;
      // isaret and id are hidden too.
      c1FlexGridcs1.Cols["bakiye"].Visible = false;
      c1FlexGridcs1.Cols["isaret"].Visible = false;
      c1FlexGridcs1.Cols["id"].Visible = false;
      if (Ayar.sircarikod == "n") c1FlexGridcs1.Cols["sayisalsirala"].Visible = false;
      // Balances and limit are always shown with two decimals, unlike the urunler prices, which
      // follow Ayar.paraOndalikBasamak.
      c1FlexGridcs1.Cols["bakiyeborc"].Format = "N2";
      c1FlexGridcs1.Cols["bakiyealacak"].Format = "N2";
      c1FlexGridcs1.Cols["limit"].Format = "N2";

      // The saved layout for key c_c_cari is read after the formats are set, and grcs1renk runs
      // last.
      Zalsatia.gridsutunolcuoku(c1FlexGridcs1, "c_c_cari");
      Zalsatia.gridsutunyeroku(c1FlexGridcs1, "c_c_cari");

      grcs1renk();
    }
	}
}
