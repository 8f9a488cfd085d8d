/*
 * Loads one incoming e-invoice, chosen by ettn_deg, into the form's shared fields and then calls
 * faturaIsleAsama2. faturaIsleVBT gets a token through Methods.Token and fetches the invoice with
 * CallApiGet. faturaIsleGYazilim logs in to a SOAP service, downloads the invoice XML and
 * deserializes it into InvoiceType. After loading, both methods run the same steps in order: clear
 * the supplier and header fields, copy each value inside its own try block, rebuild fSatirlar as a
 * string-only line table, set the hata flags for the line shapes they cannot hold, and derive
 * fFaturaAltiIskonto from the invoice allowance total minus the summed line discounts.
 * faturaIsleAsama2 runs only when that whole pass ends without an exception reaching the outer
 * catch.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Net.Http;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace WeldaFen
{
    public partial class FormEbelgeGel : Form
    {
        /// <summary>
        /// Runs as async void with its own outer try. The button, mouseBekle, timer2 and
        /// wait-cursor state set below is restored on each of the three exits: token failure,
        /// exception, and normal completion.
        /// </summary>
        private async void faturaIsleVBT()
        {
            // With button_faturaisle disabled, it cannot be clicked again while the awaits below
            // hand control back to the message loop.
            button_faturaisle.Enabled = false;
            mouseBekle = true;
            timer2.Enabled = true;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // A fresh token is requested on every run. A response counts only with HTTP 200
                // and a non-null Token; anything else, including a null response, leaves
                // Zalsatia.tokenVBT empty.
                var tokenResponseModel = await Methods.Token(Ayar.ef_seradr, Ayar.ef_kuladi, Ayar.ef_sifre);
                if (tokenResponseModel?.HttpStatusCode == System.Net.HttpStatusCode.OK && tokenResponseModel.Token != null)
                {
                    Zalsatia.tokenVBT = tokenResponseModel.Token;
                    string tokenResponse = Newtonsoft.Json.JsonConvert.SerializeObject(tokenResponseModel, Newtonsoft.Json.Formatting.Indented);
                }
                else
                {
                    Zalsatia.tokenVBT = "";
                }
                // Only the stored string is checked, so an OK response that carries an empty token
                // also ends up here. The UI state is restored before the message because this
                // return skips the normal cleanup.
                if (Zalsatia.tokenVBT == "")
                {
                    button_faturaisle.Enabled = true;
                    mouseBekle = false;
                    timer2.Enabled = false;
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj54"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The result is read below only through guarded property chains, except for the
                // two loops over identifications and invoice lines.
                var fatura = await CallApiGet<Model.ResponseModel.Invoice.Incoming.IncomingInvoiceResponseModel>(ettn_deg, "GetIncomingInvoice");
                // Clearing every supplier and header field first keeps a value missing from this
                // invoice from carrying over from the invoice processed before it. The date is
                // reset to 01.01.1900, which Convert.ToDateTime parses with the current culture,
                // and it keeps that value when IssueDate cannot be read.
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
                fFaturaTarih = Convert.ToDateTime("01.01.1900");
                // Each field is read in its own try with an empty catch. A null anywhere in the
                // chain leaves that one field at its cleared value, and the remaining fields are
                // still read.
                try
                {
                    fCariUnvan = fatura.ResponseModel.Data.AccountingSupplierParty.Party.PartyName;
                }
                catch
                {
                }
                try
                {
                    fCariWeb = fatura.ResponseModel.Data.AccountingSupplierParty.Party.WebsiteURI;
                }
                catch
                {
                }
                // This loop is outside any inner try. A null fatura, ResponseModel, Data, Party or
                // PartyIdentifications list throws into the outer catch, which shows the error and
                // skips faturaIsleAsama2. Both VKN and TCKN write fCariTcvkn, so when several
                // identifications match, the last one in the list wins.
                for (int i = 0; i < fatura.ResponseModel.Data.AccountingSupplierParty.Party.PartyIdentifications.Count; i++)
                {
                    if (fatura.ResponseModel.Data.AccountingSupplierParty.Party.PartyIdentifications[i].SchemeId == "VKN")
                    {
                        try
                        {
                            fCariTcvkn = fatura.ResponseModel.Data.AccountingSupplierParty.Party.PartyIdentifications[i].Value;
                        }
                        catch
                        {
                        }
                    }
                    // Only a TCKN identification also copies the person's first and family names.
                    // For a supplier with only a VKN, fCariAdi and fCariSoyadi stay empty.
                    if (fatura.ResponseModel.Data.AccountingSupplierParty.Party.PartyIdentifications[i].SchemeId == "TCKN")
                    {
                        try
                        {
                            fCariTcvkn = fatura.ResponseModel.Data.AccountingSupplierParty.Party.PartyIdentifications[i].Value;
                        }
                        catch
                        {
                        }
                        try
                        {
                            fCariAdi = fatura.ResponseModel.Data.AccountingSupplierParty.Party.Person.FirstName;
                        }
                        catch
                        {
                        }
                        try
                        {
                            fCariSoyadi = fatura.ResponseModel.Data.AccountingSupplierParty.Party.Person.FamilyName;
                        }
                        catch
                        {
                        }
                    }
                }
                // fCariVd takes the name of the party's tax scheme and stays empty if
                // PartyTaxScheme or TaxScheme is null.
                try
                {
                    fCariVd = fatura.ResponseModel.Data.AccountingSupplierParty.Party.PartyTaxScheme.TaxScheme.Name;
                }
                catch
                {
                }
                // The address parts are read separately, so a postal address with only some
                // elements filled still yields those parts.
                try
                {
                    fCariAdresStreetName = fatura.ResponseModel.Data.AccountingSupplierParty.Party.PostalAddress.StreetName;
                }
                catch
                {
                }
                try
                {
                    fCariAdresBuildingName = fatura.ResponseModel.Data.AccountingSupplierParty.Party.PostalAddress.BuildingName;
                }
                catch
                {
                }
                try
                {
                    fCariAdresBuildingNumber = fatura.ResponseModel.Data.AccountingSupplierParty.Party.PostalAddress.BuildingNumber;
                }
                catch
                {
                }
                try
                {
                    fCariIlce = fatura.ResponseModel.Data.AccountingSupplierParty.Party.PostalAddress.CitySubdivisionName;
                }
                catch
                {
                }
                try
                {
                    fCariSehir = fatura.ResponseModel.Data.AccountingSupplierParty.Party.PostalAddress.CityName;
                }
                catch
                {
                }
                try
                {
                    fCariPostaKodu = fatura.ResponseModel.Data.AccountingSupplierParty.Party.PostalAddress.PostalZone;
                }
                catch
                {
                }
                try
                {
                    fCariUlke = fatura.ResponseModel.Data.AccountingSupplierParty.Party.PostalAddress.Country.Name;
                }
                catch
                {
                }
                try
                {
                    fCariTel = fatura.ResponseModel.Data.AccountingSupplierParty.Party.Contact.Telephone;
                }
                catch
                {
                }
                try
                {
                    fCariFax = fatura.ResponseModel.Data.AccountingSupplierParty.Party.Contact.Telefax;
                }
                catch
                {
                }
                try
                {
                    fCariEposta = fatura.ResponseModel.Data.AccountingSupplierParty.Party.Contact.ElectronicMail;
                }
                catch
                {
                }
                // fFaturaNo comes from InvoiceNumber. If the read fails, the date below keeps its
                // 1900 marker independently.
                try
                {
                    fFaturaNo = fatura.ResponseModel.Data.InvoiceNumber;
                }
                catch
                {
                }
                try
                {
                    fFaturaTarih = fatura.ResponseModel.Data.IssueDate;
                }
                catch
                {
                }
                // TaxInclusiveAmount goes into fFaturaYuvarlamaOncesiTutar and PayableAmount into
                // fFaturaTutar, both kept as text from ToString rather than as numbers.
                try
                {
                    fFaturaYuvarlamaOncesiTutar = fatura.ResponseModel.Data.LegalMonetaryTotal.TaxInclusiveAmount.ToString();
                }
                catch
                {
                }
                try
                {
                    fFaturaTutar = fatura.ResponseModel.Data.LegalMonetaryTotal.PayableAmount.ToString();
                }
                catch
                {
                }
                try
                {
                    fFaturaPt = fatura.ResponseModel.Data.DocumentCurrencyCode;
                }
                catch
                {
                }
                // The allowance total stays as text here. It is read back through
                // Zalsatia.decimalZorla at the end, where the summed line discounts are subtracted
                // from it.
                try
                {
                    fFaturaAllowanceTotalAmount = fatura.ResponseModel.Data.LegalMonetaryTotal.AllowanceTotalAmount.ToString();
                }
                catch
                {
                }
                // Every column is a string. Numbers are stored as text and read back through
                // Zalsatia.decimalZorla, so a change of column type affects every later
                // comparison.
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
                // The hata flags and the discount sums are reset once per invoice. Inside the loop
                // the flags are only set to nonzero values, so a single offending line is enough
                // to flag the whole invoice.
                hataIskonto = 0;
                hataIskontotur = 0;
                hataVergi = 0;
                hataBirimFiyat = 0;
                decimal satirIskontoTutarToplam;
                satirIskontoTutarToplam = 0m;
                fFaturaAltiIskonto = decimal.Zero;
                // A null InvoiceLine list throws into the outer catch. An empty list leaves
                // fSatirlar without rows and the line sum at zero, so fFaturaAltiIskonto becomes
                // the whole allowance total whenever that total is above zero.
                for (int i = 0; i < fatura.ResponseModel.Data.InvoiceLine.Count; i++)
                {
                    // Both counts stay at zero when AllowanceCharge or TaxTotal is null. A line
                    // with an empty subtotal list and a line with no TaxTotal at all therefore
                    // both set hataVergi to 2.
                    int iskontoSayisi = 0;
                    int vergiSayisi = 0;
                    try
                    {
                        iskontoSayisi = fatura.ResponseModel.Data.InvoiceLine[i].AllowanceCharge.Count;
                    }
                    catch
                    {
                    }
                    try
                    {
                        vergiSayisi = fatura.ResponseModel.Data.InvoiceLine[i].TaxTotal.TaxSubtotal.Count;
                    }
                    catch
                    {
                    }
                    // More than one allowance or tax subtotal is flagged because the row keeps
                    // only index 0 of each. hataVergi ends with the problem of the latest
                    // offending line: a first line with no subtotal sets 2, a later one with three
                    // subtotals sets 1, and the invoice ends with 1.
                    if (iskontoSayisi > 1)
                        hataIskonto = 1;
                    if (vergiSayisi > 1)
                        hataVergi = 1;
                    if (vergiSayisi == 0)
                        hataVergi = 2;
                    // Every column is set to empty text before the reads, so a failed read leaves
                    // "" in the row instead of DBNull.
                    DataRow drSatir = fSatirlar.NewRow();
                    drSatir["olcu"] = "";
                    drSatir["miktar"] = "";
                    drSatir["birimfiyat"] = "";
                    drSatir["pt"] = "";
                    drSatir["iskontotur"] = "";
                    drSatir["iskonto"] = "";
                    drSatir["iskontotutar"] = "";
                    drSatir["kdv"] = "";
                    drSatir["alicikod"] = "";
                    drSatir["saticikod"] = "";
                    drSatir["adi"] = "";
                    drSatir["aciklama"] = "";
                    drSatir["tevkifat"] = "";
                    try
                    {
                        drSatir["olcu"] = fatura.ResponseModel.Data.InvoiceLine[i].InvoicedQuantity.UnitCode;
                    }
                    catch
                    {
                    }
                    try
                    {
                        drSatir["miktar"] = fatura.ResponseModel.Data.InvoiceLine[i].InvoicedQuantity.Value.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        // birimfiyat is the text of Price. A value that reads as negative sets
                        // hataBirimFiyat after the row is added.
                        drSatir["birimfiyat"] = fatura.ResponseModel.Data.InvoiceLine[i].Price.ToString();
                    }
                    catch
                    {
                    }
                    // The currency here is the invoice-level DocumentCurrencyCode, repeated on
                    // every row. faturaIsleGYazilim takes it from each line's price instead.
                    try
                    {
                        drSatir["pt"] = fatura.ResponseModel.Data.DocumentCurrencyCode;
                    }
                    catch
                    {
                    }
                    // Only the first AllowanceCharge is read. iskontotur holds ChargeIndicator as
                    // text, iskonto holds MultiplierFactorNumeric, and iskontotutar holds Amount.
                    try
                    {
                        drSatir["iskontotur"] = fatura.ResponseModel.Data.InvoiceLine[i].AllowanceCharge[0].ChargeIndicator.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        drSatir["iskonto"] = fatura.ResponseModel.Data.InvoiceLine[i].AllowanceCharge[0].MultiplierFactorNumeric.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        drSatir["iskontotutar"] = fatura.ResponseModel.Data.InvoiceLine[i].AllowanceCharge[0].Amount.ToString();
                    }
                    catch
                    {
                    }
                    // kdv takes the percent of the first tax subtotal only, which is why a second
                    // subtotal raises hataVergi above.
                    try
                    {
                        drSatir["kdv"] = fatura.ResponseModel.Data.InvoiceLine[i].TaxTotal.TaxSubtotal[0].Percent.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        drSatir["alicikod"] = fatura.ResponseModel.Data.InvoiceLine[i].Item.BuyersItemIdentification;
                    }
                    catch
                    {
                    }
                    try
                    {
                        drSatir["saticikod"] = fatura.ResponseModel.Data.InvoiceLine[i].Item.SellersItemIdentification;
                    }
                    catch
                    {
                    }
                    try
                    {
                        drSatir["adi"] = fatura.ResponseModel.Data.InvoiceLine[i].Item.Name;
                    }
                    catch
                    {
                    }
                    try
                    {
                        drSatir["aciklama"] = fatura.ResponseModel.Data.InvoiceLine[i].Item.Description;
                    }
                    catch
                    {
                    }
                    // tevkifat takes the percent of the first subtotal of the first
                    // WithholdingTaxTotal. A line without withholding leaves it empty.
                    try
                    {
                        drSatir["tevkifat"] = fatura.ResponseModel.Data.InvoiceLine[i].WithholdingTaxTotal[0].TaxSubtotal[0].Percent.ToString();
                    }
                    catch
                    {
                    }
                    // The row is added before the checks below. The later write to
                    // drSatir["iskonto"] still changes the row already in fSatirlar, because the
                    // DataRow is the same object.
                    fSatirlar.Rows.Add(drSatir);
                    if (Zalsatia.decimalZorla(drSatir["birimfiyat"]) < 0m)
                        hataBirimFiyat = 1;
                    // A ChargeIndicator whose text is "True" marks a charge rather than an
                    // allowance in UBL, and that sets hataIskontotur.
                    if (Zalsatia.stringZorla(drSatir["iskontotur"]) == "True")
                        hataIskontotur = 1;
                    // When an amount is present but the rate reads as zero, the rate is derived as
                    // the amount divided by quantity times price, and the two 100m factors cancel
                    // out. For example, amount 15, quantity 10 and price 5 give 100 × 15 / 50 /
                    // 100 = 0.3. A quantity or price of zero makes the divisor zero, and the
                    // resulting DivideByZeroException goes to the outer catch.
                    if (Zalsatia.stringZorla(drSatir["iskontotutar"]) != "")
                    {
                        if (Zalsatia.decimalZorla(drSatir["iskonto"]) == decimal.Zero)
                        {
                            decimal iskonto = 100m * Zalsatia.decimalZorla(drSatir["iskontotutar"]) / (Zalsatia.decimalZorla(drSatir["miktar"]) * Zalsatia.decimalZorla(drSatir["birimfiyat"])) / 100m;
                            drSatir["iskonto"] = iskonto.ToString();
                        }
                    }
                    // Line discounts are summed only when the rate is positive. A positive amount
                    // is added as given. A zero amount is rebuilt as quantity × price / 100 ×
                    // rate, so quantity 10, price 5 and rate 20 add 10. A negative amount adds
                    // nothing.
                    if (Zalsatia.decimalZorla(drSatir["iskonto"]) > decimal.Zero)
                    {
                        if (Zalsatia.decimalZorla(drSatir["iskontotutar"]) > decimal.Zero)
                        {
                            satirIskontoTutarToplam += Zalsatia.decimalZorla(drSatir["iskontotutar"]);
                        }
                        else if (Zalsatia.decimalZorla(drSatir["iskontotutar"]) == decimal.Zero)
                        {
                            satirIskontoTutarToplam += Zalsatia.decimalZorla(drSatir["miktar"]) * Zalsatia.decimalZorla(drSatir["birimfiyat"]) / 100m * Zalsatia.decimalZorla(drSatir["iskonto"]);
                        }
                    }
                }
                // fFaturaAltiIskonto is the part of the invoice allowance total not already
                // covered by line discounts. For example, a total of 120 against line discounts of
                // 100 gives 20. A total at or below the line sum leaves it at zero.
                if (Zalsatia.decimalZorla(fFaturaAllowanceTotalAmount) > satirIskontoTutarToplam)
                    fFaturaAltiIskonto = Zalsatia.decimalZorla(fFaturaAllowanceTotalAmount) - satirIskontoTutarToplam;
                // A normal finish restores the UI state inside the try. The catch below does the
                // same for any exception and then returns before faturaIsleAsama2.
                button_faturaisle.Enabled = true;
                mouseBekle = false;
                timer2.Enabled = false;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception hataadi)
            {
                button_faturaisle.Enabled = true;
                mouseBekle = false;
                timer2.Enabled = false;
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hataadi.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // This point is reached only after the try ends without an exception. faturaIsleAsama2
            // is called outside the try, so an exception from it is not caught in this method.
            button_faturaisle.Enabled = true;
            faturaIsleAsama2();
        }

        /// <summary>
        /// Synchronous SOAP counterpart of faturaIsleVBT. It changes only the cursor, not the
        /// button, mouseBekle or timer2, and its service calls complete before it returns.
        /// </summary>
        private void faturaIsleGYazilim()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The endpoint address is overwritten with Ayar.ef_seradr before any call. The
                // session id returned by login is kept in Zalsatia.sessionId and passed to the
                // download.
                WeldaFen.efaturapostbox.EInvoiceIntegratorServiceClient servis = new WeldaFen.efaturapostbox.EInvoiceIntegratorServiceClient();
                servis.Endpoint.Address = new System.ServiceModel.EndpointAddress(Ayar.ef_seradr);
                Zalsatia.sessionId = servis.login(Ayar.ef_kuladi, Ayar.ef_sifre, "");
                // Only an empty string counts as a failed login here. An exception thrown by login
                // itself goes to the outer catch instead.
                if (Zalsatia.sessionId == "")
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj54"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The invoice arrives as raw bytes for ettn_deg with the document kind "INVOICE".
                // XML that XmlSerializer cannot read as InvoiceType makes Deserialize throw into
                // the outer catch.
                byte[] faturaXml = servis.downloadInvoiceOrAppResp(Zalsatia.sessionId, ettn_deg, "INVOICE");
                MemoryStream s = new MemoryStream(faturaXml);
                XmlSerializer x = new XmlSerializer(typeof(InvoiceType));
                InvoiceType fatura = x.Deserialize(s) as InvoiceType;
                // Same clearing as in faturaIsleVBT: a field this invoice lacks must not keep the
                // previous invoice's value.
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
                fFaturaTarih = Convert.ToDateTime("01.01.1900");
                // The deserialized types wrap each value in an object with a Value property. A
                // missing element leaves that wrapper null, and the try then keeps the cleared
                // value.
                try
                {
                    fCariUnvan = fatura.AccountingSupplierParty.Party.PartyName.Name.Value;
                }
                catch
                {
                }
                try
                {
                    fCariWeb = fatura.AccountingSupplierParty.Party.WebsiteURI.Value;
                }
                catch
                {
                }
                // PartyIdentification is an array read through Length outside any inner try. A
                // missing array throws into the outer catch, and faturaIsleAsama2 is then not
                // called. As in the REST path, the last VKN or TCKN match sets fCariTcvkn.
                for (int i = 0; i < fatura.AccountingSupplierParty.Party.PartyIdentification.Length; i++)
                {
                    if (fatura.AccountingSupplierParty.Party.PartyIdentification[i].ID.schemeID == "VKN")
                    {
                        try
                        {
                            fCariTcvkn = fatura.AccountingSupplierParty.Party.PartyIdentification[i].ID.Value;
                        }
                        catch
                        {
                        }
                    }
                    if (fatura.AccountingSupplierParty.Party.PartyIdentification[i].ID.schemeID == "TCKN")
                    {
                        try
                        {
                            fCariTcvkn = fatura.AccountingSupplierParty.Party.PartyIdentification[i].ID.Value;
                        }
                        catch
                        {
                        }
                        try
                        {
                            fCariAdi = fatura.AccountingSupplierParty.Party.Person.FirstName.Value;
                        }
                        catch
                        {
                        }
                        try
                        {
                            fCariSoyadi = fatura.AccountingSupplierParty.Party.Person.FamilyName.Value;
                        }
                        catch
                        {
                        }
                    }
                }
                try
                {
                    fCariVd = fatura.AccountingSupplierParty.Party.PartyTaxScheme.TaxScheme.Name.Value;
                }
                catch
                {
                }
                try
                {
                    fCariAdresStreetName = fatura.AccountingSupplierParty.Party.PostalAddress.StreetName.Value;
                }
                catch
                {
                }
                try
                {
                    fCariAdresBuildingName = fatura.AccountingSupplierParty.Party.PostalAddress.BuildingName.Value;
                }
                catch
                {
                }
                try
                {
                    fCariAdresBuildingNumber = fatura.AccountingSupplierParty.Party.PostalAddress.BuildingNumber.Value;
                }
                catch
                {
                }
                try
                {
                    fCariIlce = fatura.AccountingSupplierParty.Party.PostalAddress.CitySubdivisionName.Value;
                }
                catch
                {
                }
                try
                {
                    fCariSehir = fatura.AccountingSupplierParty.Party.PostalAddress.CityName.Value;
                }
                catch
                {
                }
                try
                {
                    fCariPostaKodu = fatura.AccountingSupplierParty.Party.PostalAddress.PostalZone.Value;
                }
                catch
                {
                }
                try
                {
                    fCariUlke = fatura.AccountingSupplierParty.Party.PostalAddress.Country.Name.Value;
                }
                catch
                {
                }
                try
                {
                    fCariTel = fatura.AccountingSupplierParty.Party.Contact.Telephone.Value;
                }
                catch
                {
                }
                try
                {
                    fCariFax = fatura.AccountingSupplierParty.Party.Contact.Telefax.Value;
                }
                catch
                {
                }
                try
                {
                    fCariEposta = fatura.AccountingSupplierParty.Party.Contact.ElectronicMail.Value;
                }
                catch
                {
                }
                // fFaturaNo comes from the invoice ID element. IssueDate below keeps the 1900
                // marker if it is missing.
                try
                {
                    fFaturaNo = fatura.ID.Value;
                }
                catch
                {
                }
                try
                {
                    fFaturaTarih = fatura.IssueDate.Value;
                }
                catch
                {
                }
                try
                {
                    fFaturaYuvarlamaOncesiTutar = fatura.LegalMonetaryTotal.TaxInclusiveAmount.Value.ToString();
                }
                catch
                {
                }
                try
                {
                    fFaturaTutar = fatura.LegalMonetaryTotal.PayableAmount.Value.ToString();
                }
                catch
                {
                }
                try
                {
                    fFaturaPt = fatura.DocumentCurrencyCode.Value;
                }
                catch
                {
                }
                try
                {
                    fFaturaAllowanceTotalAmount = fatura.LegalMonetaryTotal.AllowanceTotalAmount.Value.ToString();
                }
                catch
                {
                }
                // The table has the same columns, names and string type as in faturaIsleVBT, so
                // fSatirlar has one shape whichever service supplied the invoice.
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
                // Flags and discount sums are reset per invoice, exactly as in the REST path.
                hataIskonto = 0;
                hataIskontotur = 0;
                hataVergi = 0;
                hataBirimFiyat = 0;
                decimal satirIskontoTutarToplam;
                satirIskontoTutarToplam = 0m;
                fFaturaAltiIskonto = 0m;
                // A missing InvoiceLine array throws into the outer catch. Otherwise each line
                // produces exactly one row.
                for (int i = 0; i < fatura.InvoiceLine.Length; i++)
                {
                    int iskontoSayisi = 0;
                    int vergiSayisi = 0;
                    try
                    {
                        iskontoSayisi = fatura.InvoiceLine[i].AllowanceCharge.Length;
                    }
                    catch
                    {
                    }
                    try
                    {
                        vergiSayisi = fatura.InvoiceLine[i].TaxTotal.TaxSubtotal.Length;
                    }
                    catch
                    {
                    }
                    // Same rules as in faturaIsleVBT: more than one allowance or subtotal sets the
                    // flag to 1, no subtotal sets hataVergi to 2, and only index 0 of each is
                    // copied into the row.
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
                        dr["olcu"] = fatura.InvoiceLine[i].InvoicedQuantity.unitCode;
                    }
                    catch
                    {
                    }
                    try
                    {
                        dr["miktar"] = fatura.InvoiceLine[i].InvoicedQuantity.Value.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        dr["birimfiyat"] = fatura.InvoiceLine[i].Price.PriceAmount.Value.ToString();
                    }
                    catch
                    {
                    }
                    // Unlike faturaIsleVBT, pt comes from each line's PriceAmount currencyID. A
                    // row's pt can therefore differ from fFaturaPt when a line is priced in
                    // another currency.
                    try
                    {
                        dr["pt"] = fatura.InvoiceLine[i].Price.PriceAmount.currencyID;
                    }
                    catch
                    {
                    }
                    try
                    {
                        dr["iskontotur"] = fatura.InvoiceLine[i].AllowanceCharge[0].ChargeIndicator.Value.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        dr["iskonto"] = fatura.InvoiceLine[i].AllowanceCharge[0].MultiplierFactorNumeric.Value.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        dr["iskontotutar"] = fatura.InvoiceLine[i].AllowanceCharge[0].Amount.Value.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        dr["kdv"] = fatura.InvoiceLine[i].TaxTotal.TaxSubtotal[0].Percent.Value.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        dr["alicikod"] = fatura.InvoiceLine[i].Item.BuyersItemIdentification.ID.Value;
                    }
                    catch
                    {
                    }
                    try
                    {
                        dr["saticikod"] = fatura.InvoiceLine[i].Item.SellersItemIdentification.ID.Value;
                    }
                    catch
                    {
                    }
                    try
                    {
                        dr["adi"] = fatura.InvoiceLine[i].Item.Name.Value;
                    }
                    catch
                    {
                    }
                    try
                    {
                        dr["aciklama"] = fatura.InvoiceLine[i].Item.Description.Value;
                    }
                    catch
                    {
                    }
                    try
                    {
                        dr["tevkifat"] = fatura.InvoiceLine[i].WithholdingTaxTotal[0].TaxSubtotal[0].Percent.Value.ToString();
                    }
                    catch
                    {
                    }
                    fSatirlar.Rows.Add(dr);
                    if (Zalsatia.decimalZorla(dr["birimfiyat"]) < 0m)
                        hataBirimFiyat = 1;
                    // Same text test on ChargeIndicator as in the REST path: "True" sets
                    // hataIskontotur.
                    if (Zalsatia.stringZorla(dr["iskontotur"]) == "True")
                        hataIskontotur = 1;
                    // Same rate derivation as above: an amount of 15 over quantity 10 times price
                    // 5 stores 0.3 in iskonto, and a zero divisor throws into the outer catch.
                    if (Zalsatia.stringZorla(dr["iskontotutar"]) != "")
                    {
                        if (Zalsatia.decimalZorla(dr["iskonto"]) == decimal.Zero)
                        {
                            decimal iskontoOrani = 100m * Zalsatia.decimalZorla(dr["iskontotutar"]) / (Zalsatia.decimalZorla(dr["miktar"]) * Zalsatia.decimalZorla(dr["birimfiyat"])) / 100m;
                            dr["iskonto"] = iskontoOrani.ToString();
                        }
                    }
                    // The summation matches the REST path. Only lines with a positive rate
                    // contribute, either their amount or the rebuilt quantity × price / 100 ×
                    // rate.
                    if (Zalsatia.decimalZorla(dr["iskonto"]) > decimal.Zero)
                    {
                        if (Zalsatia.decimalZorla(dr["iskontotutar"]) > decimal.Zero)
                        {
                            satirIskontoTutarToplam += Zalsatia.decimalZorla(dr["iskontotutar"]);
                        }
                        else if (Zalsatia.decimalZorla(dr["iskontotutar"]) == decimal.Zero)
                        {
                            satirIskontoTutarToplam += Zalsatia.decimalZorla(dr["miktar"]) * Zalsatia.decimalZorla(dr["birimfiyat"]) / 100m * Zalsatia.decimalZorla(dr["iskonto"]);
                        }
                    }
                }
                // Same remainder rule: fFaturaAltiIskonto stays zero unless the invoice allowance
                // total exceeds the summed line discounts.
                if (Zalsatia.decimalZorla(fFaturaAllowanceTotalAmount) > satirIskontoTutarToplam)
                    fFaturaAltiIskonto = Zalsatia.decimalZorla(fFaturaAllowanceTotalAmount) - satirIskontoTutarToplam;
            }
            catch (Exception ve)
            {
                // On an exception the cursor is reset before the message. The method then returns
                // without calling faturaIsleAsama2, leaving any fields already written for this
                // invoice as they are.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ve.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // faturaIsleAsama2 runs while the wait cursor is still set, and the cursor returns to
            // default only after that call completes.
            faturaIsleAsama2();
            Cursor.Current = Cursors.Default;
        }
    }
}
