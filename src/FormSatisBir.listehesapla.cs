/*
 * Recalculates the sales grid's per-row amounts and the footer totals, rescales prices to reach a
 * requested grand total, and sets button states from the row count. listehesapla resets the
 * invoice-level discount shares, spreads the discount across rows, and computes each row either
 * from a net price (hesapyontem "1") or from a VAT-inclusive raw price (hesapyontem "2"). It then
 * groups rows by rate in temporary DataTables and writes the summed results to the footer labels.
 * geneltoplamdegistir first rewrites unit prices and the invoice discount, then calls
 * listehesapla. All three methods share the form fields faturaaltiskontoTutar, kurFiyatVar and the
 * grid's hidden columns.
 */
using System;
using System.Windows.Forms;

namespace WeldaFen {
  public partial class FormSatisBir : Form {
    /// <summary>
    /// Row 0 of c1FlexGrid1 is the header, so every loop starts at 1. Every cell is read through
    /// ToString and Convert.ToDecimal, which means each column this method reads must hold a value
    /// in every data row.
    /// </summary>
    private void listehesapla()
    {
      Cursor.Current = Cursors.WaitCursor;
      kurFiyatVar = false;
      for (int index1 = 1; index1 < c1FlexGrid1.Rows.Count; ++index1)
      {
        // Clears the old discount share first, so that removing the invoice discount also removes
        // the share left on each row by the previous run.
        c1FlexGrid1[index1, "altiskontotutar"] = 0;
        if (c1FlexGrid1[index1, "kurfiyat"] != null && c1FlexGrid1[index1, "kurfiyat"].ToString() != "")
          kurFiyatVar = true;
      }
      // Spreads the invoice-level discount over the rows in proportion to each row's toplamfiyat.
      if (faturaaltiskontoTutar != 0.0M)
      {
        Decimal satirlarToplami = 0.0M;
        Decimal dagitilanIskonto = 0.0M;
        for (int index1 = 1; index1 < c1FlexGrid1.Rows.Count; ++index1)
        {
          satirlarToplami += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[index1, "toplamfiyat"].ToString()));
          // Any row that receives an invoice discount share is switched to the net-price method,
          // because only that branch subtracts altiskontotutar.
          c1FlexGrid1[index1, "hesapyontem"] = 1;
        }
        for (int index1 = 1; index1 < c1FlexGrid1.Rows.Count; ++index1)
        {
          Decimal altIskontoPayi = 0.0M;
          Decimal satirToplami = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[index1, "toplamfiyat"].ToString()));
          try
          {
            // If the row totals sum to zero, the division throws, the empty catch leaves the share
            // at 0, and the remainder step below then puts the whole discount on row 1. Example: a
            // discount of 10.00 over rows 33.33, 33.33 and 33.34 gives 3.33 for each row, which
            // leaves 9.99 distributed.
            altIskontoPayi = Math.Round(satirToplami * faturaaltiskontoTutar / satirlarToplami, 2, MidpointRounding.AwayFromZero);
          }
          catch
          {
          }
          c1FlexGrid1[index1, "altiskontotutar"] = altIskontoPayi;
          dagitilanIskonto += altIskontoPayi;
        }
        // The rounding remainder goes to the first data row so that the shares add up exactly to
        // the invoice discount. In the example above, 0.01 is added and row 1 becomes 3.34.
        if (faturaaltiskontoTutar != dagitilanIskonto && c1FlexGrid1.Rows.Count > 1)
        {
          Decimal kalanAltIskonto = faturaaltiskontoTutar - dagitilanIskonto;
          c1FlexGrid1[1, "altiskontotutar"] = Convert.ToDecimal(c1FlexGrid1[1, "altiskontotutar"].ToString()) + kalanAltIskonto;
        }
      }
      for (int index1 = 1; index1 < c1FlexGrid1.Rows.Count; ++index1)
      {
        // hesapyontem is compared as text. A row whose value is neither "1" nor "2" keeps its old
        // amounts, but it still passes through the currency step below.
        if (c1FlexGrid1[index1, "hesapyontem"].ToString() == "1")
        {
          Decimal toplamfiyat = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[index1, "toplamfiyat"].ToString()));
          Decimal iskontotutar = Zalsatia.iskontoHesapla(toplamfiyat, c1FlexGrid1[index1, "iskonto"].ToString());
          c1FlexGrid1[index1, "iskontotutar"] = iskontotutar;
          Decimal altiskontotutar = Convert.ToDecimal(c1FlexGrid1[index1, "altiskontotutar"].ToString());
          // The net base is the gross line total minus the line discount (whose form is decided by
          // Zalsatia.iskontoHesapla) minus the invoice discount share. ÖTV, ÖİV and KDV are all
          // percentages of this base.
          Decimal aratoplam = Math.Round(toplamfiyat - iskontotutar - altiskontotutar, 2, MidpointRounding.AwayFromZero);
          c1FlexGrid1[index1, "aratoplam"] = aratoplam;
          Decimal kdvOran = Convert.ToDecimal(c1FlexGrid1[index1, "kdv"].ToString());
          Decimal otvtutar;
          if (c1FlexGrid1[index1, "otv"] != null && c1FlexGrid1[index1, "otv"].ToString() != "")
          {
            Decimal otvOran = Convert.ToDecimal(c1FlexGrid1[index1, "otv"].ToString());
            otvtutar = Math.Round(aratoplam / 100M * otvOran, 2, MidpointRounding.AwayFromZero);
          }
          else
            otvtutar = 0.0M;
          c1FlexGrid1[index1, "otvtutar"] = otvtutar;
          Decimal oivtutar;
          if (c1FlexGrid1[index1, "oiv"] != null && c1FlexGrid1[index1, "oiv"].ToString() != "")
          {
            Decimal oivOran = Convert.ToDecimal(c1FlexGrid1[index1, "oiv"].ToString());
            oivtutar = Math.Round(aratoplam / 100M * oivOran, 2, MidpointRounding.AwayFromZero);
          }
          else
            oivtutar = 0.0M;
          c1FlexGrid1[index1, "oivtutar"] = oivtutar;
          Decimal kdvMatrah = aratoplam;
          // When otv_mod or oiv_mod is 2, that tax is added to the KDV base, so the KDV is charged
          // on top of it. Any other mode leaves the base as aratoplam.
          if (Ayar.otv_mod == 2)
            kdvMatrah += otvtutar;
          if (Ayar.oiv_mod == 2)
            kdvMatrah += oivtutar;
          Decimal kdvtutar = Math.Round(kdvMatrah / 100M * kdvOran, 2, MidpointRounding.AwayFromZero);
          c1FlexGrid1[index1, "kdvtutar"] = kdvtutar;
          Decimal tevkifattutar = Zalsatia.tevkifatHesapla(kdvtutar, c1FlexGrid1[index1, "tevkifat"].ToString());
          c1FlexGrid1[index1, "tevkifattutar"] = tevkifattutar;
          // The row's grand total subtracts the withholding (tevkifat), which
          // Zalsatia.tevkifatHesapla derives from the KDV amount and the row's tevkifat text.
          c1FlexGrid1[index1, "geneltoplam"] = aratoplam + otvtutar + oivtutar + kdvtutar - tevkifattutar;
        }
        if (c1FlexGrid1[index1, "hesapyontem"].ToString() == "2")
        {
          Decimal hambirimfiyat = Convert.ToDecimal(c1FlexGrid1[index1, "hambirimfiyat"].ToString());
          Decimal miktar = Convert.ToDecimal(c1FlexGrid1[index1, "miktar"].ToString());
          // The raw price is treated as VAT-inclusive, and the net figures are backed out of it.
          // Example: hambirimfiyat 11.80, miktar 10, KDV 18 and no discount give tutar 118.00,
          // divisor 1.18, aratoplam 100.00, KDV 18.00, net 100.00 and birimfiyat 10.00.
          Decimal tutar = Math.Round(hambirimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
          Decimal iskonto = Zalsatia.iskontoHesapla(tutar, c1FlexGrid1[index1, "iskonto"].ToString());
          Decimal iskontoluTutar = tutar - iskonto;
          Decimal kdvBolen = Convert.ToDecimal(c1FlexGrid1[index1, "kdv"].ToString()) / 100M + 1M;
          Decimal aratoplam = Math.Round(iskontoluTutar / kdvBolen, 2, MidpointRounding.AwayFromZero);
          c1FlexGrid1[index1, "aratoplam"] = aratoplam;
          // KDV is taken as a difference rather than as a percentage, so aratoplam plus KDV always
          // equals the discounted gross amount exactly.
          Decimal kdvtutar = iskontoluTutar - aratoplam;
          c1FlexGrid1[index1, "kdvtutar"] = kdvtutar;
          Decimal netTutar = Math.Round(tutar / kdvBolen, 2, MidpointRounding.AwayFromZero);
          // The discount is stated as a net amount: the net of the undiscounted gross minus the
          // net of the discounted gross.
          Decimal iskontotutar = netTutar - aratoplam;
          c1FlexGrid1[index1, "iskontotutar"] = iskontotutar;
          // toplamfiyat and birimfiyat are overwritten with net values. Code that reads them
          // later, such as the footer and geneltoplamdegistir, sees net prices for these rows.
          c1FlexGrid1[index1, "toplamfiyat"] = netTutar;
          Decimal birimfiyat = Math.Round(netTutar / miktar, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
          c1FlexGrid1[index1, "birimfiyat"] = birimfiyat;
          c1FlexGrid1[index1, "otvtutar"] = 0;
          c1FlexGrid1[index1, "oivtutar"] = 0;
          // In this branch ÖTV and ÖİV are forced to zero and withholding is not applied to the
          // row's grand total.
          c1FlexGrid1[index1, "geneltoplam"] = iskontoluTutar;
        }
        // When the row's price currency differs from the one chosen in comboBoxtpt, a converted
        // net unit price is shown. When the currencies match, the cell is cleared.
        if (comboBoxtpt.Text != c1FlexGrid1[index1, "fiyat2pt"].ToString())
        {
          Decimal birimfiyatkz = 0.0M;
          Decimal birimfiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[index1, "aratoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[index1, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
          // The converted price is rounded to at least 4 decimals, or to paraOndalikBasamak if
          // that is larger.
          Decimal ondalik = Ayar.paraOndalikBasamak >= 4 ? Ayar.paraOndalikBasamak : (byte) 4;
          // kurDegeriAl2 takes the two currency codes joined into one key. Its result is read back
          // from the shared Zalsatia.kurIsareti2 and kurDegeri2 fields right after the call.
          Zalsatia.kurDegeriAl2(comboBoxtpt.Text + c1FlexGrid1[index1, "fiyat2pt"].ToString(), kurdt);
          // The sign tells whether to multiply or divide by the rate. If it is neither "*" nor
          // "/", the converted price stays 0.
          if (Zalsatia.kurIsareti2 == "*")
            birimfiyatkz = Math.Round(birimfiyat * Zalsatia.kurDegeri2, (int) ondalik, MidpointRounding.AwayFromZero);
          if (Zalsatia.kurIsareti2 == "/")
            birimfiyatkz = Math.Round(birimfiyat / Zalsatia.kurDegeri2, (int) ondalik, MidpointRounding.AwayFromZero);
          c1FlexGrid1[index1, "birimfiyatkz"] = birimfiyatkz;
        }
        else
          c1FlexGrid1[index1, "birimfiyatkz"] = "";
      }
      // Footer accumulators. The first pass adds only net-price rows. VAT-inclusive rows are added
      // later from their own grouped table.
      Decimal toplamtutar_alt = 0.0M;
      Decimal iskontotutar_alt = 0.0M;
      Decimal altiskontotutar_alt = 0.0M;
      Decimal aratoplamtutar_alt = 0.0M;
      Decimal otvtoplam_alt = 0.0M;
      Decimal oivtoplam_alt = 0.0M;
      Decimal kdvtoplam_alt = 0.0M;
      Decimal tevkifattoplam_alt = 0.0M;
      bool bulundu = false;
      // Rows are grouped by rate text (not by numeric value), and tax is computed once per group.
      // The footer tax can therefore differ from the sum of the per-row tax cells. Example: two
      // rows of 0.05 at 10% round to 0.01 each (0.02 in total), but the group base of 0.10 gives
      // 0.01.
      System.Data.DataTable otvdt = new System.Data.DataTable();
      otvdt.Columns.Add("otvoran");
      otvdt.Columns.Add("otvmatrah");
      otvdt.Columns.Add("otvtutar");
      System.Data.DataTable oivdt = new System.Data.DataTable();
      oivdt.Columns.Add("oivoran");
      oivdt.Columns.Add("oivmatrah");
      oivdt.Columns.Add("oivtutar");
      System.Data.DataTable kdvdt = new System.Data.DataTable();
      kdvdt.Columns.Add("kdvoran");
      kdvdt.Columns.Add("kdvmatrah");
      kdvdt.Columns.Add("kdvtutar");
      System.Data.DataTable tevdt = new System.Data.DataTable();
      tevdt.Columns.Add("kdvoran");
      tevdt.Columns.Add("kdvmatrah");
      tevdt.Columns.Add("tevkifat");
      tevdt.Columns.Add("hestevkifat");
      System.Data.DataTable kdvdahildt = new System.Data.DataTable();
      kdvdahildt.Columns.Add("kdvoran");
      kdvdahildt.Columns.Add("iskonto");
      kdvdahildt.Columns.Add("tutar");
      kdvdahildt.Columns.Add("toplamtutar");
      kdvdahildt.Columns.Add("iskontotutar");
      kdvdahildt.Columns.Add("aratoplamtutar");
      kdvdahildt.Columns.Add("kdvtoplamtutar");
      kdvdahildt.Columns.Add("geneltoplamtutar");
      for (int index = 1; index < c1FlexGrid1.Rows.Count; ++index)
      {
        if (c1FlexGrid1[index, "hesapyontem"].ToString() == "1")
        {
          toplamtutar_alt += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[index, "toplamfiyat"].ToString()));
          iskontotutar_alt += Convert.ToDecimal(c1FlexGrid1[index, "iskontotutar"].ToString());
          altiskontotutar_alt += Convert.ToDecimal(c1FlexGrid1[index, "altiskontotutar"].ToString());
          aratoplamtutar_alt += Convert.ToDecimal(c1FlexGrid1[index, "aratoplam"].ToString());
          if (c1FlexGrid1[index, "otv"] != null && c1FlexGrid1[index, "otv"].ToString() != "")
          {
            // bulundu is shared by every grouping loop, so it must be reset before each search.
            bulundu = false;
            for (int row = 0; row < otvdt.Rows.Count; ++row)
            {
              if (otvdt.Rows[row]["otvoran"].ToString() == c1FlexGrid1[index, "otv"].ToString())
              {
                otvdt.Rows[row]["otvmatrah"] = Convert.ToDecimal(otvdt.Rows[row]["otvmatrah"]) + Convert.ToDecimal(c1FlexGrid1[index, "aratoplam"].ToString());
                bulundu = true;
              }
            }
            if (!bulundu)
            {
              System.Data.DataRow row = otvdt.NewRow();
              row["otvoran"] = c1FlexGrid1[index, "otv"].ToString();
              row["otvmatrah"] = Convert.ToDecimal(c1FlexGrid1[index, "aratoplam"].ToString());
              otvdt.Rows.Add(row);
            }
          }
          if (c1FlexGrid1[index, "oiv"] != null && c1FlexGrid1[index, "oiv"].ToString() != "")
          {
            bulundu = false;
            for (int row = 0; row < oivdt.Rows.Count; ++row)
            {
              if (oivdt.Rows[row]["oivoran"].ToString() == c1FlexGrid1[index, "oiv"].ToString())
              {
                oivdt.Rows[row]["oivmatrah"] = Convert.ToDecimal(oivdt.Rows[row]["oivmatrah"]) + Convert.ToDecimal(c1FlexGrid1[index, "aratoplam"].ToString());
                bulundu = true;
              }
            }
            if (!bulundu)
            {
              System.Data.DataRow row = oivdt.NewRow();
              row["oivoran"] = c1FlexGrid1[index, "oiv"].ToString();
              row["oivmatrah"] = Convert.ToDecimal(c1FlexGrid1[index, "aratoplam"].ToString());
              oivdt.Rows.Add(row);
            }
          }
          // The grouped KDV base follows the same otv_mod and oiv_mod rules as the per-row
          // calculation above.
          Decimal kdvMatrah = Convert.ToDecimal(c1FlexGrid1[index, "aratoplam"].ToString());
          if (Ayar.otv_mod == 2)
            kdvMatrah += Convert.ToDecimal(c1FlexGrid1[index, "otvtutar"].ToString());
          if (Ayar.oiv_mod == 2)
            kdvMatrah += Convert.ToDecimal(c1FlexGrid1[index, "oivtutar"].ToString());
          bulundu = false;
          for (int row = 0; row < kdvdt.Rows.Count; ++row)
          {
            if (kdvdt.Rows[row]["kdvoran"].ToString() == c1FlexGrid1[index, "kdv"].ToString())
            {
              kdvdt.Rows[row]["kdvmatrah"] = Convert.ToDecimal(kdvdt.Rows[row]["kdvmatrah"]) + kdvMatrah;
              bulundu = true;
            }
          }
          if (!bulundu)
          {
            System.Data.DataRow row = kdvdt.NewRow();
            row["kdvoran"] = c1FlexGrid1[index, "kdv"].ToString();
            row["kdvmatrah"] = kdvMatrah;
            kdvdt.Rows.Add(row);
          }
        }
      }
      for (int row = 0; row < otvdt.Rows.Count; ++row)
      {
        // Each group's tax is rounded once, to 2 decimals, on its summed base.
        otvdt.Rows[row]["otvtutar"] = Math.Round(Convert.ToDecimal(otvdt.Rows[row]["otvmatrah"]) * Convert.ToDecimal(otvdt.Rows[row]["otvoran"]) / 100M, 2, MidpointRounding.AwayFromZero);
        otvtoplam_alt += Convert.ToDecimal(otvdt.Rows[row]["otvtutar"]);
      }
      for (int row = 0; row < oivdt.Rows.Count; ++row)
      {
        oivdt.Rows[row]["oivtutar"] = Math.Round(Convert.ToDecimal(oivdt.Rows[row]["oivmatrah"]) * Convert.ToDecimal(oivdt.Rows[row]["oivoran"]) / 100M, 2, MidpointRounding.AwayFromZero);
        oivtoplam_alt += Convert.ToDecimal(oivdt.Rows[row]["oivtutar"]);
      }
      for (int row = 0; row < kdvdt.Rows.Count; ++row)
      {
        kdvdt.Rows[row]["kdvtutar"] = Math.Round(Convert.ToDecimal(kdvdt.Rows[row]["kdvmatrah"]) * Convert.ToDecimal(kdvdt.Rows[row]["kdvoran"]) / 100M, 2, MidpointRounding.AwayFromZero);
        kdvtoplam_alt += Convert.ToDecimal(kdvdt.Rows[row]["kdvtutar"]);
      }
      // This grouping is keyed by both KDV rate and tevkifat text. It takes every row whose
      // tevkifat is not the text returned by the dil lookup for Standart/tevkifatyok, with no
      // hesapyontem check.
      for (int index = 1; index < c1FlexGrid1.Rows.Count; ++index)
      {
        if (c1FlexGrid1[index, "tevkifat"].ToString() != Zalsatia.dil.Get("Standart", "tevkifatyok"))
        {
          Decimal kdvMatrah = Convert.ToDecimal(c1FlexGrid1[index, "aratoplam"].ToString());
          if (Ayar.otv_mod == 2)
            kdvMatrah += Convert.ToDecimal(c1FlexGrid1[index, "otvtutar"].ToString());
          if (Ayar.oiv_mod == 2)
            kdvMatrah += Convert.ToDecimal(c1FlexGrid1[index, "oivtutar"].ToString());
          bulundu = false;
          for (int row = 0; row < tevdt.Rows.Count; ++row)
          {
            if (tevdt.Rows[row]["kdvoran"].ToString() == c1FlexGrid1[index, "kdv"].ToString() && tevdt.Rows[row]["tevkifat"].ToString() == c1FlexGrid1[index, "tevkifat"].ToString())
            {
              tevdt.Rows[row]["kdvmatrah"] = Convert.ToDecimal(tevdt.Rows[row]["kdvmatrah"]) + kdvMatrah;
              bulundu = true;
            }
          }
          if (!bulundu)
          {
            System.Data.DataRow row = tevdt.NewRow();
            row["kdvoran"] = c1FlexGrid1[index, "kdv"].ToString();
            row["kdvmatrah"] = kdvMatrah;
            row["tevkifat"] = c1FlexGrid1[index, "tevkifat"].ToString();
            tevdt.Rows.Add(row);
          }
        }
      }
      for (int row = 0; row < tevdt.Rows.Count; ++row)
      {
        // The kdvmatrah column is reused: its summed base is replaced by the KDV amount on that
        // base, and tevkifatHesapla then takes that KDV amount.
        tevdt.Rows[row]["kdvmatrah"] = Math.Round(Convert.ToDecimal(tevdt.Rows[row]["kdvmatrah"].ToString()) * Convert.ToDecimal(tevdt.Rows[row]["kdvoran"].ToString()) / 100M, 2, MidpointRounding.AwayFromZero);
        tevdt.Rows[row]["hestevkifat"] = Zalsatia.tevkifatHesapla(Convert.ToDecimal(tevdt.Rows[row]["kdvmatrah"].ToString()), tevdt.Rows[row]["tevkifat"].ToString());
        tevkifattoplam_alt += Convert.ToDecimal(tevdt.Rows[row]["hestevkifat"].ToString());
      }
      // The grand total is fixed here from the net-price groups. The VAT-inclusive groups add
      // their own grand totals in the loop further down.
      Decimal geneltoplam_alt = aratoplamtutar_alt + (kdvtoplam_alt - tevkifattoplam_alt) + otvtoplam_alt + oivtoplam_alt;
      // VAT-inclusive rows are grouped by KDV rate and discount text, and their raw gross amounts
      // are summed, so the discount and the net back-calculation run once per group.
      for (int index = 1; index < c1FlexGrid1.Rows.Count; ++index)
      {
        if (c1FlexGrid1[index, "hesapyontem"].ToString() == "2")
        {
          Decimal hambirimfiyat = Convert.ToDecimal(c1FlexGrid1[index, "hambirimfiyat"].ToString());
          Decimal miktar = Convert.ToDecimal(c1FlexGrid1[index, "miktar"].ToString());
          Decimal tutar = Math.Round(hambirimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
          bulundu = false;
          for (int row = 0; row < kdvdahildt.Rows.Count; ++row)
          {
            if (kdvdahildt.Rows[row]["kdvoran"].ToString() == c1FlexGrid1[index, "kdv"].ToString() && kdvdahildt.Rows[row]["iskonto"].ToString() == c1FlexGrid1[index, "iskonto"].ToString())
            {
              kdvdahildt.Rows[row]["tutar"] = Convert.ToDecimal(kdvdahildt.Rows[row]["tutar"]) + tutar;
              bulundu = true;
            }
          }
          if (!bulundu)
          {
            System.Data.DataRow row = kdvdahildt.NewRow();
            row["kdvoran"] = c1FlexGrid1[index, "kdv"].ToString();
            row["iskonto"] = c1FlexGrid1[index, "iskonto"].ToString();
            row["tutar"] = tutar;
            kdvdahildt.Rows.Add(row);
          }
        }
      }
      // The same back-calculation as in the per-row branch, applied to each group's summed gross
      // amount. The results are added to the footer accumulators.
      for (int row = 0; row < kdvdahildt.Rows.Count; ++row)
      {
        Decimal tutar = Convert.ToDecimal(kdvdahildt.Rows[row]["tutar"].ToString());
        Decimal iskonto = Zalsatia.iskontoHesapla(tutar, kdvdahildt.Rows[row]["iskonto"].ToString());
        kdvdahildt.Rows[row]["geneltoplamtutar"] = tutar - iskonto;
        Decimal kdvBolen = Convert.ToDecimal(kdvdahildt.Rows[row]["kdvoran"].ToString()) / 100M + 1M;
        Decimal aratoplam = Math.Round((tutar - iskonto) / kdvBolen, 2, MidpointRounding.AwayFromZero);
        kdvdahildt.Rows[row]["aratoplamtutar"] = aratoplam;
        kdvdahildt.Rows[row]["kdvtoplamtutar"] = tutar - iskonto - aratoplam;
        Decimal netTutar = Math.Round(tutar / kdvBolen, 2, MidpointRounding.AwayFromZero);
        kdvdahildt.Rows[row]["toplamtutar"] = netTutar;
        kdvdahildt.Rows[row]["iskontotutar"] = netTutar - aratoplam;
        toplamtutar_alt += Convert.ToDecimal(kdvdahildt.Rows[row]["toplamtutar"].ToString());
        iskontotutar_alt += Convert.ToDecimal(kdvdahildt.Rows[row]["iskontotutar"].ToString());
        aratoplamtutar_alt += Convert.ToDecimal(kdvdahildt.Rows[row]["aratoplamtutar"].ToString());
        kdvtoplam_alt += Convert.ToDecimal(kdvdahildt.Rows[row]["kdvtoplamtutar"].ToString());
        geneltoplam_alt += Convert.ToDecimal(kdvdahildt.Rows[row]["geneltoplamtutar"].ToString());
      }
      this.label_toplam_tutar_de.Text = Zalsatia.paraformatliGosterim2(toplamtutar_alt);
      // The discount label shows line discounts and invoice discount shares together.
      this.label_toplam_iskonto_de.Text = Zalsatia.paraformatliGosterim2(iskontotutar_alt + altiskontotutar_alt);
      this.label_toplam_aratoplam_de.Text = Zalsatia.paraformatliGosterim2(aratoplamtutar_alt);
      // The tax label combines KDV, ÖTV and ÖİV into a single figure.
      this.label_toplam_kdv_de.Text = Zalsatia.paraformatliGosterim2(kdvtoplam_alt + otvtoplam_alt + oivtoplam_alt);
      this.label_toplam_tevkifat_de.Text = Zalsatia.paraformatliGosterim2(tevkifattoplam_alt);
      this.label_toplam_geneltoplam_de.Text = Zalsatia.paraformatliGosterim2(geneltoplam_alt);
      otvdt.Dispose();
      oivdt.Dispose();
      kdvdt.Dispose();
      tevdt.Dispose();
      kdvdahildt.Dispose();
      // The currency columns are shown only if at least one row has a kurfiyat value. kurFiyatVar
      // is set in the first loop of this method.
      if (kurFiyatVar)
      {
        c1FlexGrid1.Cols["kurfiyat"].Visible = true;
        c1FlexGrid1.Cols["kurpt"].Visible = true;
        c1FlexGrid1.Cols["kur"].Visible = true;
      }
      else
      {
        c1FlexGrid1.Cols["kurfiyat"].Visible = false;
        c1FlexGrid1.Cols["kurpt"].Visible = false;
        c1FlexGrid1.Cols["kur"].Visible = false;
      }
      // Count of data rows, excluding the header row. The label is hidden when the grid has no
      // data rows.
      this.label_kalemsatir.Text = (c1FlexGrid1.Rows.Count - 1).ToString() + " " + Zalsatia.dil.Get("Standart", "grid_satır");
      if (c1FlexGrid1.Rows.Count - 1 == 0)
        this.label_kalemsatir.Visible = false;
      else
        this.label_kalemsatir.Visible = true;
      Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Rescales every unit price by the ratio of the requested grand total to the current footer
    /// grand total, then recalculates. Example: current 120.00, requested 100.00, unit price 12.00
    /// becomes 10.00. Rounding of the unit and line prices means the new total can differ slightly
    /// from the requested figure.
    /// </summary>
    private void geneltoplamdegistir()
    {
      Cursor.Current = Cursors.WaitCursor;
      // The current total is parsed back from the footer label text, so listehesapla must have run
      // before this method.
      Decimal geneltoplam = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(this.label_toplam_geneltoplam_de.Text));
      Decimal geneltoplam_istenen = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(this.textBox_geto.Text));
      for (int index = 1; index < c1FlexGrid1.Rows.Count; ++index)
      {
        // Every row is switched to the net-price method, so the scaled birimfiyat times miktar
        // drives the row from now on.
        c1FlexGrid1[index, "hesapyontem"] = 1;
        Decimal birimfiyat = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[index, "birimfiyat"].ToString()));
        Decimal yeniBirimfiyat = 0.0M;
        try
        {
          // If the current total is zero, the division throws and the empty catch sets the unit
          // price to 0.
          yeniBirimfiyat = Math.Round(birimfiyat * geneltoplam_istenen / geneltoplam, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
        }
        catch
        {
        }
        c1FlexGrid1[index, "birimfiyat"] = yeniBirimfiyat;
        Decimal miktar = Convert.ToDecimal(c1FlexGrid1[index, "miktar"].ToString());
        Decimal toplamfiyat = Math.Round(yeniBirimfiyat * miktar, 2, MidpointRounding.AwayFromZero);
        c1FlexGrid1[index, "toplamfiyat"] = toplamfiyat;
      }
      if (faturaaltiskontoTutar != 0.0M)
      {
        // The invoice discount is scaled by the same ratio and written back to textBoxait. Without
        // this, the discount would stay fixed while the prices shrink or grow.
        faturaaltiskontoTutar = Math.Round(faturaaltiskontoTutar * geneltoplam_istenen / geneltoplam, 2, MidpointRounding.AwayFromZero);
        textBoxait.Text = faturaaltiskontoTutar.ToString();
      }
      // Recalculation spreads the scaled discount again and refreshes every row and footer label.
      this.listehesapla();
      Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Resets the grid selection and enables or disables the controls according to whether the grid
    /// has any data rows.
    /// </summary>
    private void gr1butondurum()
    {
      // Setting Row to -1 clears the current row, so the delete-selected button starts disabled
      // until a row is chosen again.
      c1FlexGrid1.Row = -1;
      button_securunsil.Enabled = false;
      // A count of 1 means only the header row is left. The invoice discount is then cleared, and
      // the currency combo can only be changed while the grid is empty.
      if (c1FlexGrid1.Rows.Count == 1)
      {
        button_tumunusil.Enabled = false;
        button_fataltiskonto.Enabled = false;
        comboBoxtpt.Enabled = true;
        faturaaltiskontoTutar = 0.0M;
        textBoxait.Text = "";
      }
      else
      {
        button_tumunusil.Enabled = true;
        button_fataltiskonto.Enabled = true;
        comboBoxtpt.Enabled = false;
      }
    }
  }
}
