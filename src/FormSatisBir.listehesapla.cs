using System;
using System.Windows.Forms;

namespace WeldaFen {
  public partial class FormSatisBir : Form {
    /// <summary>
    /// Recomputes every grid row (row 0 is the header, so loops start at 1) and then the invoice
    /// totals and footer labels. Mode "1" rows are priced from a tax-exclusive line total; mode "2"
    /// rows treat the entered price as tax-inclusive and back the tax out of it.
    /// </summary>
    private void listehesapla()
    {
      Cursor.Current = Cursors.WaitCursor;
      kurFiyatVar = false;
      for (int index1 = 1; index1 < c1FlexGrid1.Rows.Count; ++index1)
      {
        // The invoice-wide share is cleared on every row first, so a share from an earlier run
        // never stays once the invoice-wide discount goes back to zero.
        c1FlexGrid1[index1, "altiskontotutar"] = 0;
        if (c1FlexGrid1[index1, "kurfiyat"] != null && c1FlexGrid1[index1, "kurfiyat"].ToString() != "")
          kurFiyatVar = true;
      }
      if (faturaaltiskontoTutar != 0.0M)
      {
        Decimal num = 0.0M;
        Decimal val = 0.0M;
        for (int index1 = 1; index1 < c1FlexGrid1.Rows.Count; ++index1)
        {
          num += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[index1, "toplamfiyat"].ToString()));
          // Any invoice-wide discount forces every row to mode "1", because the share is only
          // subtracted in the mode "1" branch.
          c1FlexGrid1[index1, "hesapyontem"] = 1;
        }
        for (int index1 = 1; index1 < c1FlexGrid1.Rows.Count; ++index1)
        {
          Decimal num1 = 0.0M;
          Decimal num2 = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[index1, "toplamfiyat"].ToString()));
          try
          {
            // If the lines add up to zero the division throws and the empty catch leaves this
            // row's share at 0; the remainder step then puts the whole discount on row 1.
            num1 = Math.Round(num2 * faturaaltiskontoTutar / num, 2, MidpointRounding.AwayFromZero);
          }
          catch
          {
          }
          c1FlexGrid1[index1, "altiskontotutar"] = num1;
          val += num1;
        }
        if (faturaaltiskontoTutar != val && c1FlexGrid1.Rows.Count > 1)
        {
          // Per-row rounding can leave the shares a cent or two off the invoice-wide discount; the
          // whole remainder goes onto the first row so the shares add up exactly. Example: 10.00
          // split over three equal rows gives 3.33 each, 9.99 in all, so row 1 becomes 3.34.
          Decimal num3 = faturaaltiskontoTutar - val;
          c1FlexGrid1[1, "altiskontotutar"] = Convert.ToDecimal(c1FlexGrid1[1, "altiskontotutar"].ToString()) + num3;
        }
      }
      for (int index1 = 1; index1 < c1FlexGrid1.Rows.Count; ++index1)
      {
        if (c1FlexGrid1[index1, "hesapyontem"].ToString() == "1")
        {
          Decimal num1 = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[index1, "toplamfiyat"].ToString()));
          Decimal num2 = Zalsatia.iskontoHesapla(num1, c1FlexGrid1[index1, "iskonto"].ToString());
          c1FlexGrid1[index1, "iskontotutar"] = num2;
          Decimal num3 = Convert.ToDecimal(c1FlexGrid1[index1, "altiskontotutar"].ToString());
          // Line subtotal = line total - line discount - invoice-wide share. Example: 100.00 with
          // a 10.00 line discount and a 5.00 share gives 85.00.
          Decimal num4 = Math.Round(num1 - num2 - num3, 2, MidpointRounding.AwayFromZero);
          c1FlexGrid1[index1, "aratoplam"] = num4;
          Decimal num5 = Convert.ToDecimal(c1FlexGrid1[index1, "kdv"].ToString());
          Decimal val;
          if (c1FlexGrid1[index1, "otv"] != null && c1FlexGrid1[index1, "otv"].ToString() != "")
          {
            Decimal num6 = Convert.ToDecimal(c1FlexGrid1[index1, "otv"].ToString());
            val = Math.Round(num4 / 100M * num6, 2, MidpointRounding.AwayFromZero);
          }
          else
            val = 0.0M;
          c1FlexGrid1[index1, "otvtutar"] = val;
          Decimal num7;
          if (c1FlexGrid1[index1, "oiv"] != null && c1FlexGrid1[index1, "oiv"].ToString() != "")
          {
            Decimal num6 = Convert.ToDecimal(c1FlexGrid1[index1, "oiv"].ToString());
            num7 = Math.Round(num4 / 100M * num6, 2, MidpointRounding.AwayFromZero);
          }
          else
            num7 = 0.0M;
          c1FlexGrid1[index1, "oivtutar"] = num7;
          // With mode 2 set, the consumption taxes go into the sales-tax base. Example: subtotal
          // 100, a 20 percent otv and an 18 percent kdv give a kdv base of 120, so kdv = 21.60.
          Decimal num8 = num4;
          if (Ayar.otv_mod == 2)
            num8 += val;
          if (Ayar.oiv_mod == 2)
            num8 += num7;
          Decimal num9 = Math.Round(num8 / 100M * num5, 2, MidpointRounding.AwayFromZero);
          c1FlexGrid1[index1, "kdvtutar"] = num9;
          Decimal num10 = Zalsatia.tevkifatHesapla(num9, c1FlexGrid1[index1, "tevkifat"].ToString());
          c1FlexGrid1[index1, "tevkifattutar"] = num10;
          // Row total = subtotal + both consumption taxes + sales tax - withheld tax.
          c1FlexGrid1[index1, "geneltoplam"] = num4 + val + num7 + num9 - num10;
        }
        if (c1FlexGrid1[index1, "hesapyontem"].ToString() == "2")
        {
          Decimal num1 = Convert.ToDecimal(c1FlexGrid1[index1, "hambirimfiyat"].ToString());
          Decimal num2 = Convert.ToDecimal(c1FlexGrid1[index1, "miktar"].ToString());
          Decimal num3 = Math.Round(num1 * num2, 2, MidpointRounding.AwayFromZero);
          Decimal num5 = Zalsatia.iskontoHesapla(num3, c1FlexGrid1[index1, "iskonto"].ToString());
          Decimal num6 = num3 - num5;
          // Divisor for backing the tax out. Example: kdv 18 gives 1.18, so an inclusive 118.00
          // splits into 100.00 net and 18.00 tax.
          Decimal num7 = Convert.ToDecimal(c1FlexGrid1[index1, "kdv"].ToString()) / 100M + 1M;
          Decimal num8 = Math.Round(num6 / num7, 2, MidpointRounding.AwayFromZero);
          c1FlexGrid1[index1, "aratoplam"] = num8;
          // Tax is the difference, not a separate rounding, so net + tax always equals the
          // inclusive amount after the line discount.
          Decimal val = num6 - num8;
          c1FlexGrid1[index1, "kdvtutar"] = val;
          // The net value of the line before its discount; the displayed discount is the gap
          // between it and the discounted net.
          Decimal num9 = Math.Round(num3 / num7, 2, MidpointRounding.AwayFromZero);
          Decimal num10 = num9 - num8;
          c1FlexGrid1[index1, "iskontotutar"] = num10;
          c1FlexGrid1[index1, "toplamfiyat"] = num9;
          // Unit price shown is derived from the net line total; a zero quantity throws here.
          Decimal num11 = Math.Round(num9 / num2, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
          c1FlexGrid1[index1, "birimfiyat"] = num11;
          c1FlexGrid1[index1, "otvtutar"] = 0;
          c1FlexGrid1[index1, "oivtutar"] = 0;
          c1FlexGrid1[index1, "geneltoplam"] = num6;
        }
        // The second-currency unit price is only filled when the row's currency differs from the
        // one chosen in comboBoxtpt; otherwise the cell is blanked.
        if (comboBoxtpt.Text != c1FlexGrid1[index1, "fiyat2pt"].ToString())
        {
          Decimal num1 = 0.0M;
          Decimal num2 = Math.Round(Convert.ToDecimal(c1FlexGrid1[index1, "aratoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[index1, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
          // The converted price is shown with at least 4 decimals, or more when the money setting
          // has more.
          Decimal num3 = Ayar.paraOndalikBasamak >= 4 ? Ayar.paraOndalikBasamak : (byte) 4;
          Zalsatia.kurDegeriAl2(comboBoxtpt.Text + c1FlexGrid1[index1, "fiyat2pt"].ToString(), kurdt);
          if (Zalsatia.kurIsareti2 == "*")
            num1 = Math.Round(num2 * Zalsatia.kurDegeri2, (int) num3, MidpointRounding.AwayFromZero);
          if (Zalsatia.kurIsareti2 == "/")
            num1 = Math.Round(num2 / Zalsatia.kurDegeri2, (int) num3, MidpointRounding.AwayFromZero);
          c1FlexGrid1[index1, "birimfiyatkz"] = num1;
        }
        else
          c1FlexGrid1[index1, "birimfiyatkz"] = "";
      }
      Decimal num12 = 0.0M;
      Decimal num13 = 0.0M;
      Decimal num14 = 0.0M;
      Decimal num15 = 0.0M;
      Decimal num16 = 0.0M;
      Decimal num17 = 0.0M;
      Decimal num18 = 0.0M;
      Decimal num19 = 0.0M;
      Decimal num20 = 0.0M;
      bool flag = false;
      System.Data.DataTable dataTable1 = new System.Data.DataTable();
      dataTable1.Columns.Add("otvoran");
      dataTable1.Columns.Add("otvmatrah");
      dataTable1.Columns.Add("otvtutar");
      System.Data.DataTable dataTable2 = new System.Data.DataTable();
      dataTable2.Columns.Add("oivoran");
      dataTable2.Columns.Add("oivmatrah");
      dataTable2.Columns.Add("oivtutar");
      System.Data.DataTable dataTable3 = new System.Data.DataTable();
      dataTable3.Columns.Add("kdvoran");
      dataTable3.Columns.Add("kdvmatrah");
      dataTable3.Columns.Add("kdvtutar");
      System.Data.DataTable dataTable4 = new System.Data.DataTable();
      dataTable4.Columns.Add("kdvoran");
      dataTable4.Columns.Add("kdvmatrah");
      dataTable4.Columns.Add("tevkifat");
      dataTable4.Columns.Add("hestevkifat");
      System.Data.DataTable dataTable5 = new System.Data.DataTable();
      dataTable5.Columns.Add("kdvoran");
      dataTable5.Columns.Add("iskonto");
      dataTable5.Columns.Add("tutar");
      dataTable5.Columns.Add("toplamtutar");
      dataTable5.Columns.Add("iskontotutar");
      dataTable5.Columns.Add("aratoplamtutar");
      dataTable5.Columns.Add("kdvtoplamtutar");
      dataTable5.Columns.Add("geneltoplamtutar");
      // Mode "1" rows are grouped by rate, and each tax is computed once per rate on the summed
      // base rather than summed from the row amounts, so the invoice totals can differ by cents
      // from the row totals.
      for (int index = 1; index < c1FlexGrid1.Rows.Count; ++index)
      {
        if (c1FlexGrid1[index, "hesapyontem"].ToString() == "1")
        {
          num12 += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[index, "toplamfiyat"].ToString()));
          num13 += Convert.ToDecimal(c1FlexGrid1[index, "iskontotutar"].ToString());
          num14 += Convert.ToDecimal(c1FlexGrid1[index, "altiskontotutar"].ToString());
          num15 += Convert.ToDecimal(c1FlexGrid1[index, "aratoplam"].ToString());
          if (c1FlexGrid1[index, "otv"] != null && c1FlexGrid1[index, "otv"].ToString() != "")
          {
            // The match flag is reset before each table search, because it is shared across all
            // the groupings.
            flag = false;
            for (int row = 0; row < dataTable1.Rows.Count; ++row)
            {
              if (dataTable1.Rows[row]["otvoran"].ToString() == c1FlexGrid1[index, "otv"].ToString())
              {
                dataTable1.Rows[row]["otvmatrah"] = Convert.ToDecimal(dataTable1.Rows[row]["otvmatrah"]) + Convert.ToDecimal(c1FlexGrid1[index, "aratoplam"].ToString());
                flag = true;
              }
            }
            if (!flag)
            {
              System.Data.DataRow row = dataTable1.NewRow();
              row["otvoran"] = c1FlexGrid1[index, "otv"].ToString();
              row["otvmatrah"] = Convert.ToDecimal(c1FlexGrid1[index, "aratoplam"].ToString());
              dataTable1.Rows.Add(row);
            }
          }
          if (c1FlexGrid1[index, "oiv"] != null && c1FlexGrid1[index, "oiv"].ToString() != "")
          {
            flag = false;
            for (int row = 0; row < dataTable2.Rows.Count; ++row)
            {
              if (dataTable2.Rows[row]["oivoran"].ToString() == c1FlexGrid1[index, "oiv"].ToString())
              {
                dataTable2.Rows[row]["oivmatrah"] = Convert.ToDecimal(dataTable2.Rows[row]["oivmatrah"]) + Convert.ToDecimal(c1FlexGrid1[index, "aratoplam"].ToString());
                flag = true;
              }
            }
            if (!flag)
            {
              System.Data.DataRow row = dataTable2.NewRow();
              row["oivoran"] = c1FlexGrid1[index, "oiv"].ToString();
              row["oivmatrah"] = Convert.ToDecimal(c1FlexGrid1[index, "aratoplam"].ToString());
              dataTable2.Rows.Add(row);
            }
          }
          Decimal num1 = Convert.ToDecimal(c1FlexGrid1[index, "aratoplam"].ToString());
          if (Ayar.otv_mod == 2)
            num1 += Convert.ToDecimal(c1FlexGrid1[index, "otvtutar"].ToString());
          if (Ayar.oiv_mod == 2)
            num1 += Convert.ToDecimal(c1FlexGrid1[index, "oivtutar"].ToString());
          // The kdv base is built the same way as in the row calculation above, including the
          // consumption taxes when their mode is 2.
          flag = false;
          for (int row = 0; row < dataTable3.Rows.Count; ++row)
          {
            if (dataTable3.Rows[row]["kdvoran"].ToString() == c1FlexGrid1[index, "kdv"].ToString())
            {
              dataTable3.Rows[row]["kdvmatrah"] = Convert.ToDecimal(dataTable3.Rows[row]["kdvmatrah"]) + num1;
              flag = true;
            }
          }
          if (!flag)
          {
            System.Data.DataRow row = dataTable3.NewRow();
            row["kdvoran"] = c1FlexGrid1[index, "kdv"].ToString();
            row["kdvmatrah"] = num1;
            dataTable3.Rows.Add(row);
          }
        }
      }
      for (int row = 0; row < dataTable1.Rows.Count; ++row)
      {
        dataTable1.Rows[row]["otvtutar"] = Math.Round(Convert.ToDecimal(dataTable1.Rows[row]["otvmatrah"]) * Convert.ToDecimal(dataTable1.Rows[row]["otvoran"]) / 100M, 2, MidpointRounding.AwayFromZero);
        num16 += Convert.ToDecimal(dataTable1.Rows[row]["otvtutar"]);
      }
      for (int row = 0; row < dataTable2.Rows.Count; ++row)
      {
        dataTable2.Rows[row]["oivtutar"] = Math.Round(Convert.ToDecimal(dataTable2.Rows[row]["oivmatrah"]) * Convert.ToDecimal(dataTable2.Rows[row]["oivoran"]) / 100M, 2, MidpointRounding.AwayFromZero);
        num17 += Convert.ToDecimal(dataTable2.Rows[row]["oivtutar"]);
      }
      for (int row = 0; row < dataTable3.Rows.Count; ++row)
      {
        dataTable3.Rows[row]["kdvtutar"] = Math.Round(Convert.ToDecimal(dataTable3.Rows[row]["kdvmatrah"]) * Convert.ToDecimal(dataTable3.Rows[row]["kdvoran"]) / 100M, 2, MidpointRounding.AwayFromZero);
        num18 += Convert.ToDecimal(dataTable3.Rows[row]["kdvtutar"]);
      }
      // Withholding covers every row of either mode whose tevkifat differs from the localized
      // "none" text. Rows are grouped by both kdv rate and withholding type.
      for (int index = 1; index < c1FlexGrid1.Rows.Count; ++index)
      {
        if (c1FlexGrid1[index, "tevkifat"].ToString() != Zalsatia.dil.Get("Standart", "tevkifatyok"))
        {
          Decimal num = Convert.ToDecimal(c1FlexGrid1[index, "aratoplam"].ToString());
          if (Ayar.otv_mod == 2)
            num += Convert.ToDecimal(c1FlexGrid1[index, "otvtutar"].ToString());
          if (Ayar.oiv_mod == 2)
            num += Convert.ToDecimal(c1FlexGrid1[index, "oivtutar"].ToString());
          flag = false;
          for (int row = 0; row < dataTable4.Rows.Count; ++row)
          {
            if (dataTable4.Rows[row]["kdvoran"].ToString() == c1FlexGrid1[index, "kdv"].ToString() && dataTable4.Rows[row]["tevkifat"].ToString() == c1FlexGrid1[index, "tevkifat"].ToString())
            {
              dataTable4.Rows[row]["kdvmatrah"] = Convert.ToDecimal(dataTable4.Rows[row]["kdvmatrah"]) + num;
              flag = true;
            }
          }
          if (!flag)
          {
            System.Data.DataRow row = dataTable4.NewRow();
            row["kdvoran"] = c1FlexGrid1[index, "kdv"].ToString();
            row["kdvmatrah"] = num;
            row["tevkifat"] = c1FlexGrid1[index, "tevkifat"].ToString();
            dataTable4.Rows.Add(row);
          }
        }
      }
      for (int row = 0; row < dataTable4.Rows.Count; ++row)
      {
        // The kdvmatrah column is overwritten with the kdv amount of the group; the next line
        // works out withholding on that amount, not on the base.
        dataTable4.Rows[row]["kdvmatrah"] = Math.Round(Convert.ToDecimal(dataTable4.Rows[row]["kdvmatrah"].ToString()) * Convert.ToDecimal(dataTable4.Rows[row]["kdvoran"].ToString()) / 100M, 2, MidpointRounding.AwayFromZero);
        dataTable4.Rows[row]["hestevkifat"] = Zalsatia.tevkifatHesapla(Convert.ToDecimal(dataTable4.Rows[row]["kdvmatrah"].ToString()), dataTable4.Rows[row]["tevkifat"].ToString());
        num19 += Convert.ToDecimal(dataTable4.Rows[row]["hestevkifat"].ToString());
      }
      // This sum covers only mode "1" rows: subtotal + kdv - withholding + otv + oiv. The mode "2"
      // groups are added in the loop below.
      Decimal num21 = num15 + (num18 - num19) + num16 + num17;
      // Mode "2" rows are grouped by kdv rate and discount text, and the tax is backed out once
      // per group, the same way as for a single row.
      for (int index = 1; index < c1FlexGrid1.Rows.Count; ++index)
      {
        if (c1FlexGrid1[index, "hesapyontem"].ToString() == "2")
        {
          Decimal num1 = Convert.ToDecimal(c1FlexGrid1[index, "hambirimfiyat"].ToString());
          Decimal num2 = Convert.ToDecimal(c1FlexGrid1[index, "miktar"].ToString());
          Decimal num3 = Math.Round(num1 * num2, 2, MidpointRounding.AwayFromZero);
          flag = false;
          for (int row = 0; row < dataTable5.Rows.Count; ++row)
          {
            if (dataTable5.Rows[row]["kdvoran"].ToString() == c1FlexGrid1[index, "kdv"].ToString() && dataTable5.Rows[row]["iskonto"].ToString() == c1FlexGrid1[index, "iskonto"].ToString())
            {
              dataTable5.Rows[row]["tutar"] = Convert.ToDecimal(dataTable5.Rows[row]["tutar"]) + num3;
              flag = true;
            }
          }
          if (!flag)
          {
            System.Data.DataRow row = dataTable5.NewRow();
            row["kdvoran"] = c1FlexGrid1[index, "kdv"].ToString();
            row["iskonto"] = c1FlexGrid1[index, "iskonto"].ToString();
            row["tutar"] = num3;
            dataTable5.Rows.Add(row);
          }
        }
      }
      for (int row = 0; row < dataTable5.Rows.Count; ++row)
      {
        Decimal num1 = Convert.ToDecimal(dataTable5.Rows[row]["tutar"].ToString());
        Decimal num3 = Zalsatia.iskontoHesapla(num1, dataTable5.Rows[row]["iskonto"].ToString());
        dataTable5.Rows[row]["geneltoplamtutar"] = num1 - num3;
        Decimal num4 = Convert.ToDecimal(dataTable5.Rows[row]["kdvoran"].ToString()) / 100M + 1M;
        Decimal num5 = Math.Round((num1 - num3) / num4, 2, MidpointRounding.AwayFromZero);
        dataTable5.Rows[row]["aratoplamtutar"] = num5;
        dataTable5.Rows[row]["kdvtoplamtutar"] = num1 - num3 - num5;
        Decimal num6 = Math.Round(num1 / num4, 2, MidpointRounding.AwayFromZero);
        dataTable5.Rows[row]["toplamtutar"] = num6;
        dataTable5.Rows[row]["iskontotutar"] = num6 - num5;
        num12 += Convert.ToDecimal(dataTable5.Rows[row]["toplamtutar"].ToString());
        num13 += Convert.ToDecimal(dataTable5.Rows[row]["iskontotutar"].ToString());
        num15 += Convert.ToDecimal(dataTable5.Rows[row]["aratoplamtutar"].ToString());
        num18 += Convert.ToDecimal(dataTable5.Rows[row]["kdvtoplamtutar"].ToString());
        // The inclusive amount after discount is added as-is, because it already holds the tax.
        num21 += Convert.ToDecimal(dataTable5.Rows[row]["geneltoplamtutar"].ToString());
      }
      this.label_toplam_tutar_de.Text = Zalsatia.paraformatliGosterim2(num12);
      // The discount label shows line discounts plus invoice-wide shares.
      this.label_toplam_iskonto_de.Text = Zalsatia.paraformatliGosterim2(num13 + num14);
      this.label_toplam_aratoplam_de.Text = Zalsatia.paraformatliGosterim2(num15);
      // The tax label merges kdv, otv and oiv into one figure.
      this.label_toplam_kdv_de.Text = Zalsatia.paraformatliGosterim2(num18 + num16 + num17);
      this.label_toplam_tevkifat_de.Text = Zalsatia.paraformatliGosterim2(num19);
      this.label_toplam_geneltoplam_de.Text = Zalsatia.paraformatliGosterim2(num21);
      dataTable1.Dispose();
      dataTable2.Dispose();
      dataTable3.Dispose();
      dataTable4.Dispose();
      dataTable5.Dispose();
      // The currency-price columns are only shown while some row has a kurfiyat value.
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
      this.label_kalemsatir.Text = (c1FlexGrid1.Rows.Count - 1).ToString() + " " + Zalsatia.dil.Get("Standart", "grid_satır");
      if (c1FlexGrid1.Rows.Count - 1 == 0)
        this.label_kalemsatir.Visible = false;
      else
        this.label_kalemsatir.Visible = true;
      Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Scales every unit price by target / current grand total so the invoice reaches the total
    /// typed in textBox_geto, then recalculates. Example: current 200.00, target 150.00, so a 10.00
    /// unit price becomes 7.50. Per-row rounding means the result can land a few cents off the
    /// target.
    /// </summary>
    private void geneltoplamdegistir()
    {
      Cursor.Current = Cursors.WaitCursor;
      Decimal num1 = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(this.label_toplam_geneltoplam_de.Text));
      Decimal num2 = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(this.textBox_geto.Text));
      for (int index = 1; index < c1FlexGrid1.Rows.Count; ++index)
      {
        // Rows are forced to mode "1" because the rescaled prices are treated as tax-exclusive
        // unit prices.
        c1FlexGrid1[index, "hesapyontem"] = 1;
        Decimal num3 = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[index, "birimfiyat"].ToString()));
        Decimal num4 = 0.0M;
        try
        {
          // A current total of zero throws; the empty catch then leaves the price at 0.
          num4 = Math.Round(num3 * num2 / num1, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
        }
        catch
        {
        }
        c1FlexGrid1[index, "birimfiyat"] = num4;
        Decimal num5 = Convert.ToDecimal(c1FlexGrid1[index, "miktar"].ToString());
        Decimal num6 = Math.Round(num4 * num5, 2, MidpointRounding.AwayFromZero);
        c1FlexGrid1[index, "toplamfiyat"] = num6;
      }
      // The invoice-wide discount is scaled by the same ratio, and the textbox is updated to
      // match.
      if (faturaaltiskontoTutar != 0.0M)
      {
        faturaaltiskontoTutar = Math.Round(faturaaltiskontoTutar * num2 / num1, 2, MidpointRounding.AwayFromZero);
        textBoxait.Text = faturaaltiskontoTutar.ToString();
      }
      this.listehesapla();
      Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Resets selection and button states. An empty grid (header only) clears the invoice-wide
    /// discount and unlocks the currency choice; once there are rows, the currency choice is
    /// locked.
    /// </summary>
    private void gr1butondurum()
    {
      // No row is selected, so the delete-selected button starts disabled.
      c1FlexGrid1.Row = -1;
      button_securunsil.Enabled = false;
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
