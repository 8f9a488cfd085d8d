/*
 * Imports one incoming e-invoice from the e-document service, copies its supplier and line data
 * into form fields, and then steers the form toward matching the supplier to a local account.
 * faturaIsleEdm opens a session, reads the invoice selected by ettn_deg, fills the fCari and
 * fFatura fields and the fSatirlar table, and sets the hata flags; only when it finishes without
 * an exception does it call faturaIsleAsama2. faturaIsleAsama2 stops at the first raised flag;
 * otherwise it calls cariEslestir, which fills fCariler with active accounts whose tax number
 * matches fCariTcvkn, and it branches on that match count. faturaIsleAsama3 later hands the
 * reviewed grid lines, the header fields and cariId to the purchase form through static fields on
 * Zalsatia.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormEbelgeGel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs the whole read stage. The wait cursor set first is reset before the empty-session
        /// return, in the outer catch, and after faturaIsleAsama2 has run.
        /// </summary>
        private void faturaIsleEdm()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The session id is stored on Zalsatia rather than in a local, so it stays shared
                // program state after this call. An empty id means there is no session, and the
                // method stops before any invoice field is touched.
                Zalsatia.sessionId = Zalsatia.edm.invoiceService.GetSession(2, 0);
                if (Zalsatia.sessionId == "")
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj54"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // faturalar[0] is used without a count check. An empty result throws, and the outer
                // catch reports it.
                var faturalar = Zalsatia.edm.invoiceService.Get(Edm.UblDirection.IN, Edm.UblDirectionType.EINVOICE, null, null, false, 1, null, null, ettn_deg, null);
                // All header fields are reset to empty strings before reading, so values from a
                // previously processed invoice cannot survive when the new invoice lacks an
                // element.
                fCariUnvan = "";
                fCariWeb = "";
                fCariTcvkn = "";
                fCariAdi = "";
                fCariSoyadi = "";
                fCariVd = "";
                fCariAdresStreetName = "";
                fCariAdresBuildingName = "";
                fCariAdresBuildingNumber = "";
                fCariIlce = "";
                fCariSehir = "";
                fCariPostaKodu = "";
                fCariUlke = "";
                fCariTel = "";
                fCariFax = "";
                fCariEposta = "";
                fFaturaNo = "";
                fFaturaYuvarlamaOncesiTutar = "";
                fFaturaTutar = "";
                fFaturaPt = "";
                fFaturaAllowanceTotalAmount = "";
                // Fallback date that is kept when IssueDate cannot be read.
                fFaturaTarih = Convert.ToDateTime("01.01.1900");
                // Each read below sits in its own empty catch. When any step of the nested UBL
                // path is null, the exception is swallowed, the field keeps the empty value set
                // above, and the next field is still read.
                try
                {
                    fCariUnvan = faturalar[0].AccountingSupplierParty.Party.PartyName.Name.Value;
                }
                catch
                {
                }

                try
                {
                    fCariWeb = faturalar[0].AccountingSupplierParty.Party.WebsiteURI.Value;
                }
                catch
                {
                }

                // PartyIdentification.Length is read outside any inner try, so a missing
                // identification array throws and the outer catch ends the whole import. When
                // several identifications carry VKN or TCKN, the last matching one in array order
                // ends up in fCariTcvkn.
                for (int i = 0, loopTo = Conversions.ToInteger(faturalar[0].AccountingSupplierParty.Party.PartyIdentification.Length) - 1; i <= loopTo; i++)
                {
                    if (faturalar[0].AccountingSupplierParty.Party.PartyIdentification[i].ID.schemeID== "VKN")
                    {
                        try
                        {
                            fCariTcvkn = faturalar[0].AccountingSupplierParty.Party.PartyIdentification[i].ID.Value;
                        }
                        catch
                        {
                        }
                    }

                    // Only the TCKN branch also takes the person's first and family names. A VKN
                    // supplier leaves fCariAdi and fCariSoyadi empty, and faturaIsleAsama2 checks
                    // this when it builds the account name.
                    if (faturalar[0].AccountingSupplierParty.Party.PartyIdentification[i].ID.schemeID == "TCKN")
                    {
                        try
                        {
                            fCariTcvkn = faturalar[0].AccountingSupplierParty.Party.PartyIdentification[i].ID.Value;
                        }
                        catch
                        {
                        }

                        try
                        {
                            fCariAdi = faturalar[0].AccountingSupplierParty.Party.Person.FirstName.Value;
                        }
                        catch
                        {
                        }

                        try
                        {
                            fCariSoyadi = faturalar[0].AccountingSupplierParty.Party.Person.FamilyName.Value;
                        }
                        catch
                        {
                        }
                    }
                }

                try
                {
                    fCariVd = faturalar[0].AccountingSupplierParty.Party.PartyTaxScheme.TaxScheme.Name.Value;
                }
                catch
                {
                }

                try
                {
                    fCariAdresStreetName = faturalar[0].AccountingSupplierParty.Party.PostalAddress.StreetName.Value;
                }
                catch
                {
                }

                try
                {
                    fCariAdresBuildingName = faturalar[0].AccountingSupplierParty.Party.PostalAddress.BuildingName.Value;
                }
                catch
                {
                }

                try
                {
                    fCariAdresBuildingNumber = faturalar[0].AccountingSupplierParty.Party.PostalAddress.BuildingNumber.Value;
                }
                catch
                {
                }

                try
                {
                    fCariIlce = faturalar[0].AccountingSupplierParty.Party.PostalAddress.CitySubdivisionName.Value;
                }
                catch
                {
                }

                try
                {
                    fCariSehir = faturalar[0].AccountingSupplierParty.Party.PostalAddress.CityName.Value;
                }
                catch
                {
                }

                try
                {
                    fCariPostaKodu = faturalar[0].AccountingSupplierParty.Party.PostalAddress.PostalZone.Value;
                }
                catch
                {
                }

                try
                {
                    fCariUlke = faturalar[0].AccountingSupplierParty.Party.PostalAddress.Country.Name.Value;
                }
                catch
                {
                }

                try
                {
                    fCariTel = faturalar[0].AccountingSupplierParty.Party.Contact.Telephone.Value;
                }
                catch
                {
                }

                try
                {
                    fCariFax = faturalar[0].AccountingSupplierParty.Party.Contact.Telefax.Value;
                }
                catch
                {
                }

                try
                {
                    fCariEposta = faturalar[0].AccountingSupplierParty.Party.Contact.ElectronicMail.Value;
                }
                catch
                {
                }

                try
                {
                    fFaturaNo = faturalar[0].ID.Value;
                }
                catch
                {
                }

                try
                {
                    fFaturaTarih = faturalar[0].IssueDate.Value;
                }
                catch
                {
                }

                try
                {
                    // TaxInclusiveAmount and PayableAmount are kept as strings. faturaIsleAsama3
                    // converts both with Convert.ToDecimal, and faturaIsleAsama2 converts
                    // PayableAmount for display.
                    fFaturaYuvarlamaOncesiTutar = faturalar[0].LegalMonetaryTotal.TaxInclusiveAmount.Value.ToString();
                }
                catch
                {
                }

                try
                {
                    fFaturaTutar = faturalar[0].LegalMonetaryTotal.PayableAmount.Value.ToString();
                }
                catch
                {
                }

                try
                {
                    // DocumentCurrencyCode is shown after the amount in faturaIsleAsama2 and is
                    // passed on as eBelgeGelenPt.
                    fFaturaPt = faturalar[0].DocumentCurrencyCode.Value;
                }
                catch
                {
                }

                try
                {
                    // AllowanceTotalAmount is the invoice-level discount total. After the line
                    // loop it is compared with the summed line discounts.
                    fFaturaAllowanceTotalAmount = faturalar[0].LegalMonetaryTotal.AllowanceTotalAmount.Value.ToString();
                }
                catch
                {
                }

                // Every column is string-typed, and each row is first filled with empty strings. A
                // missing UBL element therefore shows up as an empty string rather than DBNull for
                // later readers.
                fSatirlar = new DataTable();
                fSatirlar.Columns.Add("olcu", typeof(string));
                fSatirlar.Columns.Add("miktar", typeof(string));
                fSatirlar.Columns.Add("birimfiyat", typeof(string));
                fSatirlar.Columns.Add("pt", typeof(string));
                fSatirlar.Columns.Add("iskontotur", typeof(string));
                fSatirlar.Columns.Add("iskonto", typeof(string));
                fSatirlar.Columns.Add("iskontotutar", typeof(string));
                fSatirlar.Columns.Add("kdv", typeof(string));
                fSatirlar.Columns.Add("alicikod", typeof(string));
                fSatirlar.Columns.Add("saticikod", typeof(string));
                fSatirlar.Columns.Add("adi", typeof(string));
                fSatirlar.Columns.Add("aciklama", typeof(string));
                fSatirlar.Columns.Add("tevkifat", typeof(string));
                // The four flags and the allowance accumulator are reset for each import, and the
                // loop only ever raises them. hataVergi is the exception: the last offending line
                // decides it. A line with two tax subtotals sets it to 1, and a later line with
                // none overwrites it with 2.
                hataIskonto = 0;
                hataIskontotur = 0;
                hataVergi = 0;
                hataBirimFiyat = 0;
                decimal altIskonto = 0m;
                fFaturaAltiIskonto = 0m;
                // InvoiceLine.Length is also read outside an inner try, so an invoice without a
                // line array ends in the outer catch.
                for (int i = 0, loopTo1 = Conversions.ToInteger(faturalar[0].InvoiceLine.Length) - 1; i <= loopTo1; i++)
                {
                    int iskontoSayisi;
                    int vergiSayisi;
                    try
                    {
                        // A null AllowanceCharge or TaxSubtotal array throws here and is counted
                        // as zero entries.
                        iskontoSayisi = Conversions.ToInteger(faturalar[0].InvoiceLine[i].AllowanceCharge.Length);
                    }
                    catch
                    {
                        iskontoSayisi = 0;
                    }

                    try
                    {
                        vergiSayisi = Conversions.ToInteger(faturalar[0].InvoiceLine[i].TaxTotal.TaxSubtotal.Length);
                    }
                    catch
                    {
                        vergiSayisi = 0;
                    }

                    // Only the first allowance and the first tax subtotal of a line are copied
                    // into the row. More than one of either is therefore flagged instead of being
                    // merged, and a line with no tax subtotal is flagged separately as 2.
                    if (iskontoSayisi > 1)
                        hataIskonto = 1;
                    if (vergiSayisi > 1)
                        hataVergi = 1;
                    if (vergiSayisi == 0)
                        hataVergi = 2;
                    DataRow dr = fSatirlar.NewRow();
                    dr["olcu"] = "";
                    dr["miktar"] = "";
                    dr["birimfiyat"] = "";
                    dr["pt"] = "";
                    dr["iskontotur"] = "";
                    dr["iskonto"] = "";
                    dr["iskontotutar"] = "";
                    dr["kdv"] = "";
                    dr["alicikod"] = "";
                    dr["saticikod"] = "";
                    dr["adi"] = "";
                    dr["aciklama"] = "";
                    dr["tevkifat"] = "";
                    try
                    {
                        dr["olcu"] = faturalar[0].InvoiceLine[i].InvoicedQuantity.unitCode;
                    }
                    catch
                    {
                    }

                    try
                    {
                        dr["miktar"] = faturalar[0].InvoiceLine[i].InvoicedQuantity.Value.ToString();
                    }
                    catch
                    {
                    }

                    try
                    {
                        dr["birimfiyat"] = faturalar[0].InvoiceLine[i].Price.PriceAmount.Value.ToString();
                    }
                    catch
                    {
                    }

                    try
                    {
                        // The currency is taken from the line price, not from the invoice
                        // DocumentCurrencyCode held in fFaturaPt.
                        dr["pt"] = faturalar[0].InvoiceLine[i].Price.PriceAmount.currencyID;
                    }
                    catch
                    {
                    }

                    try
                    {
                        // bool.ToString gives "True" or "False". In UBL a true ChargeIndicator
                        // marks a surcharge rather than an allowance, and the check after the row
                        // is added turns that into hataIskontotur.
                        dr["iskontotur"] = faturalar[0].InvoiceLine[i].AllowanceCharge[0].ChargeIndicator.Value.ToString();
                    }
                    catch
                    {

                    }

                    try // bazen .MultiplierFactorNumer..Value null olabiliyor.
                    {
                        dr["iskonto"] = String.Format("{0:0.00}", faturalar[0].InvoiceLine[i].AllowanceCharge[0].MultiplierFactorNumeric.Value.ToString());
                    }
                    catch
                    {
                    }

                    try
                    {
                        dr["iskontotutar"] = String.Format("{0:0.00}", faturalar[0].InvoiceLine[i].AllowanceCharge[0].Amount.Value.ToString());
                    }
                    catch
                    {

                    }

                    try
                    {
                        dr["kdv"] = faturalar[0].InvoiceLine[i].TaxTotal.TaxSubtotal[0].Percent.Value.ToString();
                    }
                    catch
                    {
                    }

                    try
                    {
                        dr["alicikod"] = faturalar[0].InvoiceLine[i].Item.BuyersItemIdentification.ID.Value;
                    }
                    catch
                    {
                    }

                    try
                    {
                        dr["saticikod"] = faturalar[0].InvoiceLine[i].Item.SellersItemIdentification.ID.Value;
                    }
                    catch
                    {
                    }

                    try
                    {
                        dr["adi"] = faturalar[0].InvoiceLine[i].Item.Name.Value;
                    }
                    catch
                    {
                    }

                    try
                    {
                        dr["aciklama"] = faturalar[0].InvoiceLine[i].Item.Description.Value;
                    }
                    catch
                    {
                    }

                    try
                    {
                        // Only the first withholding subtotal's percent is kept. A line without
                        // WithholdingTaxTotal leaves tevkifat empty.
                        dr["tevkifat"] = faturalar[0].InvoiceLine[i].WithholdingTaxTotal[0].TaxSubtotal[0].Percent.Value.ToString();
                    }
                    catch
                    {
                    }

                    // The row is added before the checks below, and rows stay in the table even
                    // when a flag is raised. The flags only stop faturaIsleAsama2 from going on.
                    fSatirlar.Rows.Add(dr);
                    // A negative unit price on any line sets hataBirimFiyat.
                    if (Zalsatia.decimalZorla(dr["birimfiyat"]) < 0m)
                        hataBirimFiyat = 1;
                    if (Zalsatia.stringZorla(dr["iskontotur"]) == "True")
                        hataIskontotur = 1;

                    // When a line carries a discount amount but its percent reads as zero, a rate
                    // is derived from the amount and the line gross. Example: amount 10, quantity
                    // 2, price 50 gives 100 * 10 / 100 / 100 = 0.1, which is stored back into
                    // iskonto. If quantity times price is zero, the decimal division throws and
                    // the outer catch aborts the import.
                    if (Zalsatia.stringZorla(dr["iskontotutar"]) != "")
                    {
                        if (Zalsatia.decimalZorla(dr["iskonto"]) == 0m)
                        {
                            var iskontoOrani = 100m * Zalsatia.decimalZorla(dr["iskontotutar"]) / (Zalsatia.decimalZorla(dr["miktar"]) * Zalsatia.decimalZorla(dr["birimfiyat"])) / 100m;

                            dr["iskonto"] = iskontoOrani.ToString();
                        }
                    }

                    // hesaplanan iskontonun altındaki rakam hesabımızla birebir tutmuyor ise fark ettir diye bir değişkene ata bu değeri ALT iskonto olarak cariye yüklemek lazım
                    if (Zalsatia.decimalZorla(dr["iskonto"]) > 0m)
                    {
                        // Lines with a positive percent add to altIskonto. They add the explicit
                        // amount when it is positive, and otherwise quantity * price / 100 *
                        // percent. Example: quantity 2, price 50, percent 10 and amount 0 add 2 *
                        // 50 / 100 * 10 = 10. A negative amount adds nothing.
                        if (Zalsatia.decimalZorla(dr["iskontotutar"]) > 0m)
                        {
                            altIskonto += Zalsatia.decimalZorla(dr["iskontotutar"]);
                        }
                        else if (Zalsatia.decimalZorla(dr["iskontotutar"]) == 0m)
                        {
                            altIskonto += Zalsatia.decimalZorla(dr["miktar"]) * Zalsatia.decimalZorla(dr["birimfiyat"]) / 100m * Zalsatia.decimalZorla(dr["iskonto"]);
                        }
                    }
                }
                // ALT İSKONTO
                if (Zalsatia.decimalZorla(fFaturaAllowanceTotalAmount) > altIskonto)
                    fFaturaAltiIskonto = Zalsatia.decimalZorla(fFaturaAllowanceTotalAmount) - altIskonto;
            }

            catch (Exception ex)
            {
                // Exceptions from the session call, from the reads outside inner trys and from the
                // rate division all land here. The handler shows the message and returns without
                // calling faturaIsleAsama2.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Microsoft.VisualBasic.Constants.vbNewLine + Microsoft.VisualBasic.Constants.vbNewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Microsoft.VisualBasic.Constants.vbNewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Runs only after a complete read, so the flags and fields it checks belong to this
            // invoice.
            faturaIsleAsama2();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reports at most one problem. The flags are tested in a fixed order, and the first raised
        /// one shows its message and stops, with no account matching and no line grid. Only a clean
        /// invoice reaches cariEslestir, whose count picks one of the three branches below.
        /// </summary>
        private void faturaIsleAsama2()
        {
            if (hataIskonto == 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGel", "mesaj7") + Microsoft.VisualBasic.Constants.vbNewLine + Zalsatia.dil.Get("FormEbelgeGel", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (hataVergi == 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGel", "mesaj7") + Microsoft.VisualBasic.Constants.vbNewLine + Zalsatia.dil.Get("FormEbelgeGel", "mesaj9"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (hataVergi == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGel", "mesaj7") + Microsoft.VisualBasic.Constants.vbNewLine + Zalsatia.dil.Get("FormEbelgeGel", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (hataBirimFiyat == 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGel", "mesaj7") + Microsoft.VisualBasic.Constants.vbNewLine + Zalsatia.dil.Get("FormEbelgeGel", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (hataIskontotur == 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGel", "mesaj7") + Microsoft.VisualBasic.Constants.vbNewLine + Zalsatia.dil.Get("FormEbelgeGel", "mesaj12"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                int sonuc = cariEslestir();
                // No local account has the invoice tax number. The user is told, and the account
                // definition form is opened, prefilled from the supplier fields.
                if (sonuc == 0)
                {
                    MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGel", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // An already open FormCariTan, as recorded by FormOnOff, is closed first so
                    // that only the new, prefilled instance remains. The flag is set back to true
                    // once the new form is shown.
                    var fch = (FormCariTan)Application.OpenForms["FormCariTan"];
                    if (FormOnOff.FormCariTan)
                        fch.kendiniKapat();
                    var frm = new FormCariTan();
                    frm.MdiParent = Application.OpenForms["MdiForm"];
                    frm.Show();
                    FormOnOff.FormCariTan = true;
                    // The name joins the title and the person name. Example: title T, first name F
                    // and family name S give "T / F S"; with no title the result is "F S"; with no
                    // first name the family name is not used.
                    string cAdi = "";
                    if (fCariUnvan != "")
                        cAdi = fCariUnvan;
                    if (fCariAdi != "")
                    {
                        if (cAdi != "")
                            cAdi = cAdi + " / " + fCariAdi + " " + fCariSoyadi;
                        else
                            cAdi = fCariAdi + " " + fCariSoyadi;
                    }

                    // Street, building name and building number are joined by single spaces, empty
                    // parts are skipped, and the trailing space is trimmed. Example: street "S",
                    // no building name and number "12" give "S 12".
                    string cAdreskendigirdi = "";
                    if (fCariAdresStreetName != "")
                        cAdreskendigirdi = cAdreskendigirdi + fCariAdresStreetName + " ";
                    if (fCariAdresBuildingName != "")
                        cAdreskendigirdi = cAdreskendigirdi + fCariAdresBuildingName + " ";
                    if (fCariAdresBuildingNumber != "")
                        cAdreskendigirdi = cAdreskendigirdi + fCariAdresBuildingNumber + " ";
                    cAdreskendigirdi = cAdreskendigirdi.Trim();
                    frm.bilgileriYukle(cAdi, cAdreskendigirdi, fCariIlce, fCariSehir, fCariPostaKodu,
                        fCariTcvkn, fCariVd, fCariTel, fCariFax, fCariEposta, fCariWeb);
                }

                // Exactly one match. fCariler row 0 is that account, its id goes into cariId for
                // faturaIsleAsama3, and the header panel replaces groupBoxs1.
                if (sonuc == 1)
                {
                    textBox_caheko.Text = fCariler.Rows[0]["kodno"].ToString();
                    textBox_cahead.Text = fCariler.Rows[0]["adi"].ToString();
                    textBox_tarih.Text = fFaturaTarih.ToShortDateString();
                    textBox_fano.Text = fFaturaNo;
                    // The payable amount string is converted here for display and followed by the
                    // currency code.
                    textBox_tutar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(fFaturaTutar)) + " " + fFaturaPt;
                    cariId = Convert.ToInt32(fCariler.Rows[0]["id"].ToString());
                    groupBoxs1.Visible = false;
                    groupBoxa1.Visible = true;
                }

                // Several accounts share the tax number. They are listed in c1FlexGridcs1 with no
                // row selected and the select button disabled, and groupBoxcs1 replaces
                // groupBoxs1.
                if (sonuc > 1)
                {
                    c1FlexGridcs1.DataSource = fCariler;
                    grcs1haz();
                    c1FlexGridcs1.Row = -1;
                    button_cari_seciliyisec.Enabled = false;
                    groupBoxs1.Visible = false;
                    groupBoxcs1.Visible = true;
                    MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGel", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Called in all three match branches, including when no account matched.
                urunleriGrideYukle();
            }
        }

        /// <summary>
        /// This copies the reviewed grid lines and the header values into shared fields on
        /// Zalsatia, then opens the purchase form, which reads them in bilgileriYukle3. The fields
        /// must be set before that call.
        /// </summary>
        private void faturaIsleAsama3()
        {
            // The shared table is rebuilt on every call, replacing any earlier contents. Its id
            // column is taken from the grid's prgid column.
            Zalsatia.eBelgeGelenDT = new DataTable();
            Zalsatia.eBelgeGelenDT.Columns.Add("id", typeof(string));
            Zalsatia.eBelgeGelenDT.Columns.Add("miktar", typeof(string));
            Zalsatia.eBelgeGelenDT.Columns.Add("iskonto", typeof(string));
            Zalsatia.eBelgeGelenDT.Columns.Add("birimfiyat", typeof(string));
            Zalsatia.eBelgeGelenDT.Columns.Add("pt", typeof(string));
            Zalsatia.eBelgeGelenDT.Columns.Add("kdv", typeof(string));
            Zalsatia.eBelgeGelenDT.Columns.Add("tevkifat", typeof(string));
            Zalsatia.eBelgeGelenDT.Columns.Add("aciklama", typeof(string));
            int i;
            var loopTo = Conversions.ToInteger(c1FlexGrida1.Rows.Count) - 1;
            // The loop starts at 1, so grid row 0 is never copied. Each remaining grid row becomes
            // one table row, with every cell stored through ToString.
            for (i = 1; i <= loopTo; i++)
            {
                DataRow dr = Zalsatia.eBelgeGelenDT.NewRow();
                dr["id"] = c1FlexGrida1[i, "prgid"].ToString();
                dr["miktar"] = c1FlexGrida1[i, "miktar"].ToString();
                dr["iskonto"] = c1FlexGrida1[i, "iskonto"].ToString();
                dr["birimfiyat"] = c1FlexGrida1[i, "birimfiyat"].ToString();
                dr["pt"] = c1FlexGrida1[i, "pt"].ToString();
                dr["kdv"] = c1FlexGrida1[i, "kdv"].ToString();
                dr["tevkifat"] = c1FlexGrida1[i, "tevkifat"].ToString();
                dr["aciklama"] = c1FlexGrida1[i, "aciklama"].ToString();
                Zalsatia.eBelgeGelenDT.Rows.Add(dr);
            }

            Zalsatia.eBelgeGelenDepoAdi = comboBoxdep.Text;
            Zalsatia.eBelgeGelenFaturaNo = fFaturaNo;
            Zalsatia.eBelgeGelenCariId = cariId;
            Zalsatia.eBelgeGelenTarih = fFaturaTarih;
            // The amount strings read in faturaIsleEdm are converted here, together with
            // fFaturaAltiIskonto from the allowance comparison.
            Zalsatia.eBelgeGelenYuvarlamaOncesiTutar = Convert.ToDecimal(fFaturaYuvarlamaOncesiTutar);
            Zalsatia.eBelgeGelenFaturaAltiIskonto = fFaturaAltiIskonto;
            Zalsatia.eBelgeGelenTutar = Convert.ToDecimal(fFaturaTutar);
            Zalsatia.eBelgeGelenPt = fFaturaPt;
            // Same close-then-reopen sequence as for FormCariTan: an open FormAlisYap is closed
            // through its kendiniKapat before the new one is shown and flagged.
            var fch = (FormAlisYap)Application.OpenForms["FormAlisYap"];
            if (FormOnOff.FormAlisYap)
                fch.kendiniKapat();
            var frm = new FormAlisYap();
            frm.MdiParent = Application.OpenForms["MdiForm"];
            frm.Show();
            FormOnOff.FormAlisYap = true;
            frm.bilgileriYukle3();
        }

        /// <summary>
        /// Returns how many active accounts have a tax number that, after verginoAyikla, equals
        /// fCariTcvkn exactly, and leaves those accounts in fCariler for faturaIsleAsama2. The
        /// return value goes up once per added row, so it always equals fCariler.Rows.Count.
        /// </summary>
        private int cariEslestir()
        {
            int sonuc = 0;
            // Attaches the company file from the data folder under the application's startup path
            // to the LocalDB instance named by Zalsatia.instanceName, using Windows
            // authentication.
            var conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            var dt = new DataTable();
            // All active accounts are loaded and filtered in code, not in SQL. The CASE
            // expressions replace the ht codes 'a' and 's' and the sfg codes '1' to '3' with the
            // localized labels passed as parameters. Any other code comes back as NULL because the
            // CASE has no ELSE.
            var da = new SqlDataAdapter(@"select kodno,adi, (CASE ht WHEN 'a' THEN @alici WHEN 's' THEN @satici END) AS ht ," + @"pt, (CASE sfg WHEN '1' THEN @satisfiyati1 WHEN '2' THEN @satisfiyati2 WHEN '3' THEN @satisfiyati3 END) AS sfg," + "limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn," + "bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,bakiye,isaret,id " + "from cariler where aktif=1 order by adi", conn);
            da.SelectCommand.Parameters.AddWithValue("@alici", Zalsatia.dil.Get("Standart", "alıcı"));
            da.SelectCommand.Parameters.AddWithValue("@satici", Zalsatia.dil.Get("Standart", "satıcı"));
            da.SelectCommand.Parameters.AddWithValue("@satisfiyati1", Zalsatia.dil.Get("Standart", "satışfiyatı1"));
            da.SelectCommand.Parameters.AddWithValue("@satisfiyati2", Zalsatia.dil.Get("Standart", "satışfiyatı2"));
            da.SelectCommand.Parameters.AddWithValue("@satisfiyati3", Zalsatia.dil.Get("Standart", "satışfiyatı3"));
            da.Fill(dt);
            // bakiyeborc and bakiyealacak are not selected from the database. They are filled from
            // bakiye after the connection is closed.
            fCariler = new DataTable();
            fCariler.Columns.Add("kodno", typeof(string));
            fCariler.Columns.Add("adi", typeof(string));
            fCariler.Columns.Add("ht", typeof(string));
            fCariler.Columns.Add("bakiyeborc", typeof(decimal));
            fCariler.Columns.Add("bakiyealacak", typeof(decimal));
            fCariler.Columns.Add("pt", typeof(string));
            fCariler.Columns.Add("sfg", typeof(string));
            fCariler.Columns.Add("limit", typeof(double));
            fCariler.Columns.Add("tel1", typeof(string));
            fCariler.Columns.Add("tel2", typeof(string));
            fCariler.Columns.Add("mail", typeof(string));
            fCariler.Columns.Add("web", typeof(string));
            fCariler.Columns.Add("fatunvan", typeof(string));
            fCariler.Columns.Add("fatadres", typeof(string));
            fCariler.Columns.Add("fatilce", typeof(string));
            fCariler.Columns.Add("fatsehir", typeof(string));
            fCariler.Columns.Add("fatpk", typeof(string));
            fCariler.Columns.Add("fatvd", typeof(string));
            fCariler.Columns.Add("fatvn", typeof(string));
            fCariler.Columns.Add("bilgi1", typeof(string));
            fCariler.Columns.Add("bilgi2", typeof(string));
            fCariler.Columns.Add("bilgi3", typeof(string));
            fCariler.Columns.Add("bilgi4", typeof(string));
            fCariler.Columns.Add("bilgi5", typeof(string));
            fCariler.Columns.Add("bakiye", typeof(decimal));
            fCariler.Columns.Add("isaret", typeof(string));
            fCariler.Columns.Add("id", typeof(int));
            for (int i = 0, loopTo = dt.Rows.Count - 1; i <= loopTo; i++)
            {
                // Matching compares only the extracted tax number; title and address play no part.
                if (verginoAyikla(dt.Rows[i]["fatvn"].ToString()) == fCariTcvkn)
                {
                    var dr = fCariler.NewRow();
                    dr["kodno"] = dt.Rows[i]["kodno"];
                    dr["adi"] = dt.Rows[i]["adi"];
                    dr["ht"] = dt.Rows[i]["ht"];
                    dr["pt"] = dt.Rows[i]["pt"];
                    dr["sfg"] = dt.Rows[i]["sfg"];
                    dr["limit"] = dt.Rows[i]["limit"];
                    dr["tel1"] = dt.Rows[i]["tel1"];
                    dr["tel2"] = dt.Rows[i]["tel2"];
                    dr["mail"] = dt.Rows[i]["mail"];
                    dr["web"] = dt.Rows[i]["web"];
                    dr["fatunvan"] = dt.Rows[i]["fatunvan"];
                    dr["fatadres"] = dt.Rows[i]["fatadres"];
                    dr["fatilce"] = dt.Rows[i]["fatilce"];
                    dr["fatsehir"] = dt.Rows[i]["fatsehir"];
                    dr["fatpk"] = dt.Rows[i]["fatpk"];
                    dr["fatvd"] = dt.Rows[i]["fatvd"];
                    dr["fatvn"] = dt.Rows[i]["fatvn"];
                    dr["bilgi1"] = dt.Rows[i]["bilgi1"];
                    dr["bilgi2"] = dt.Rows[i]["bilgi2"];
                    dr["bilgi3"] = dt.Rows[i]["bilgi3"];
                    dr["bilgi4"] = dt.Rows[i]["bilgi4"];
                    dr["bilgi5"] = dt.Rows[i]["bilgi5"];
                    dr["bakiye"] = dt.Rows[i]["bakiye"];
                    dr["isaret"] = dt.Rows[i]["isaret"];
                    dr["id"] = dt.Rows[i]["id"];
                    fCariler.Rows.Add(dr);
                    sonuc += 1;
                }
            }

            dt.Dispose();
            da.Dispose();
            conn.Close();
            // Splits the signed balance. A positive value goes to bakiyeborc, a negative one to
            // bakiyealacak as its absolute value, and zero sets both to 0. Example: bakiye -250
            // gives borc 0 and alacak 250.
            if (fCariler.Rows.Count > 0)
            {
                for (int i = 0, loopTo1 = fCariler.Rows.Count - 1; i <= loopTo1; i++)
                {
                    if (Zalsatia.decimalZorla(fCariler.Rows[i]["bakiye"].ToString()) == 0m)
                    {
                        fCariler.Rows[i]["bakiyeborc"] = 0;
                        fCariler.Rows[i]["bakiyealacak"] = 0;
                    }
                    else if (Zalsatia.decimalZorla(fCariler.Rows[i]["bakiye"].ToString()) > 0m)
                    {
                        fCariler.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(fCariler.Rows[i]["bakiye"].ToString());
                        fCariler.Rows[i]["bakiyealacak"] = 0;
                    }
                    else if (Zalsatia.decimalZorla(fCariler.Rows[i]["bakiye"].ToString()) < 0m)
                    {
                        fCariler.Rows[i]["bakiyeborc"] = 0;
                        fCariler.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(fCariler.Rows[i]["bakiye"].ToString()));
                    }

                    // alacak borç yetkisiz kullanıcılar için kapat.
                    if (!Zalsatia.kullaniciyetki[73])
                    {
                        // ht holds the localized label from the query, so comparing it with the
                        // same dil.Get text finds buyer rows. Without permission entry 73, the
                        // balance cells of those rows become DBNull.
                        if (fCariler.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                        {
                            fCariler.Rows[i]["bakiyeborc"] = DBNull.Value;
                            fCariler.Rows[i]["bakiyealacak"] = DBNull.Value;
                        }
                    }

                    if (!Zalsatia.kullaniciyetki[74])
                    {
                        // Seller rows are blanked the same way when permission entry 74 is not
                        // granted.
                        if (fCariler.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                        {
                            fCariler.Rows[i]["bakiyeborc"] = DBNull.Value;
                            fCariler.Rows[i]["bakiyealacak"] = DBNull.Value;
                        }
                    }
                }

                // The kodno reordering runs only when at least one account matched and
                // Ayar.sircarikod is "n".
                if (Conversions.ToString(Ayar.sircarikod) == "n")
                    Zalsatia.sayisalsiralaIslem1(fCariler, "kodno", "sayisalsirala");
            }

            return sonuc;
        }
    }
}
