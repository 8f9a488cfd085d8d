/*
 * Loads incoming e-invoices from one of several e-invoice services into c1FlexGrid1, and saves the
 * PDF of a chosen incoming invoice to disk. Each service has its own listing or download method.
 * The listing methods all build the same eight-column DataTable, bind it, and apply the same
 * captions, widths and sort, so later code can read columns such as UUId and tcvkn by name
 * whichever service filled them. The PDF methods take the invoice id from the form's ettn_deg
 * field and the suggested file name from the InvoiceNumber cell of the grid's current row, so both
 * must be set before they run. Session ids and tokens go into shared static fields on Zalsatia,
 * and busy state is set at the start and reset by hand on each exit path.
 */
using System;
using System.Net.Http;
using System.ServiceModel;
using System.Windows.Forms;
using Newtonsoft.Json;
using WeldaFen.Model.ResponseModel;
using WeldaFen.Model.ResponseModel.Invoice;
using WeldaFen.Enum;

namespace WeldaFen
{
    public partial class FormEbelgeGel : Form
    {
        #region GELEN FATURA LİSTELE

        /// <summary>
        /// Lists received invoices through the SOAP integrator client. It logs in, asks for the
        /// message count in the date range, then fetches that many messages in one page and fills
        /// the grid. It returns early with a warning when login yields an empty session id, and any
        /// exception is shown in a message box with the grid left as it was.
        /// </summary>
        private void gelenfaturalisteleGYazilim()
        {
            // Busy state covers button_goster, mouseBekle, timer2 and the wait cursor; every
            // return below must undo all four, as the login and catch branches do.
            button_goster.Enabled = false;
            mouseBekle = true;
            timer2.Enabled = true;

            Cursor.Current = Cursors.WaitCursor;

            try
            {
                efaturapostbox.EInvoiceIntegratorServiceClient ws = new efaturapostbox.EInvoiceIntegratorServiceClient();
                // The endpoint address comes from settings and overrides whatever address the
                // client was configured with.
                ws.Endpoint.Address = new EndpointAddress(Ayar.ef_seradr);
                // The session id is stored on the shared Zalsatia field, replacing any earlier
                // one, and is passed to each following call.
                Zalsatia.sessionId = ws.login(Ayar.ef_kuladi, Ayar.ef_sifre, "");

                if (Zalsatia.sessionId == "")
                {
                    button_goster.Enabled = true;
                    mouseBekle = false;
                    timer2.Enabled = false;
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj54"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                // These column names are the keys used later for captions, widths and hidden
                // columns, and by code that reads grid cells by name, so they must match in both
                // listing methods.
                System.Data.DataTable dtgelen = new System.Data.DataTable();

                dtgelen.Columns.Add("InvoiceNumber", typeof(string));
                dtgelen.Columns.Add("AccountingSupplierPartyName", typeof(string));
                dtgelen.Columns.Add("IssueDate", typeof(DateTime));
                dtgelen.Columns.Add("PayableAmount", typeof(Decimal));
                dtgelen.Columns.Add("DocumentCurrencyCode", typeof(string));
                dtgelen.Columns.Add("UUId", typeof(string));
                // tcvkn and islem are kept in the table but hidden in the grid; islem is never
                // filled in this method.
                dtgelen.Columns.Add("tcvkn", typeof(string));
                dtgelen.Columns.Add("islem", typeof(string));

                DateTime f = dateTimePicker1.Value;
                DateTime t = dateTimePicker2.Value;
                // With the date filter unchecked, the range is widened to 1900–2200 so that every
                // received message dated in practice matches.
                if (checkBox1.Checked == false)
                {
                    f = Convert.ToDateTime("01.01.1900");
                    t = Convert.ToDateTime("01.01.2200");
                }

                // The count is fetched first so it can serve as the page size below, which gets
                // the whole range in a single list call; for example, 37 messages gives pageSize
                // 37.
                int toplam = ws.queryMessageCount(Zalsatia.sessionId, new efaturapostbox.wsReqQueryMessages()
                {
                    dateStart = f,
                    dateStartSpecified = true,
                    dateEnd = t,
                    dateEndSpecified = true,
                    onlyReceived = true
                });

                var sonuc = ws.queryMessageList(Zalsatia.sessionId, new efaturapostbox.wsReqQueryMessages()
                {
                    dateStart = f,
                    dateStartSpecified = true,
                    dateEnd = t,
                    dateEndSpecified = true,
                    onlyReceived = true,
                    pageSize = toplam
                });


                // A null list leaves the table empty; the grid is still bound and shown with
                // headers only.
                if (sonuc != null)
                {
                    for (int c = 0; c < sonuc.Length; c++)
                    {
                        System.Data.DataRow tmp = dtgelen.NewRow();

                        tmp["InvoiceNumber"] = sonuc[c].documentNo;
                        tmp["AccountingSupplierPartyName"] = sonuc[c].senderName;
                        tmp["IssueDate"] = sonuc[c].documentTime;
                        tmp["PayableAmount"] = sonuc[c].docTotal;
                        tmp["DocumentCurrencyCode"] = sonuc[c].docCurrency;
                        tmp["UUId"] = sonuc[c].msgGuid;
                        tmp["tcvkn"] = sonuc[c].senderVkn;

                        // Rows whose currency code converts to an empty string are left out of the
                        // table.
                        if (Zalsatia.stringZorla(tmp["DocumentCurrencyCode"]) != "")
                            dtgelen.Rows.Add(tmp);
                    }
                }


                // When the grid has no rows at all, one fixed row is created so that row 0 exists
                // for the captions written below.
                if (c1FlexGrid1.Rows.Count == 0)
                {
                    c1FlexGrid1.Rows.Count = 1;
                    c1FlexGrid1.Rows.Fixed = 1;
                }

                // Captions are written into row 0 after binding. The currency column gets an empty
                // caption.
                c1FlexGrid1.DataSource = dtgelen;
                c1FlexGrid1[0, "InvoiceNumber"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gr1_faturano");
                c1FlexGrid1[0, "AccountingSupplierPartyName"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gr1_firma");
                c1FlexGrid1[0, "IssueDate"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gr1_tarih");
                c1FlexGrid1[0, "PayableAmount"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gr1_tutar");
                c1FlexGrid1[0, "DocumentCurrencyCode"] = "";
                c1FlexGrid1[0, "UUId"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gr1_ettn");
                c1FlexGrid1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
                c1FlexGrid1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                // Sorts the grid, not dtgelen, newest issue date first.
                c1FlexGrid1.Sort(C1.Win.C1FlexGrid.SortFlags.Descending, c1FlexGrid1.Cols["IssueDate"].Index);
                c1FlexGrid1.Cols["PayableAmount"].Format = "N2";
                c1FlexGrid1.Cols["InvoiceNumber"].Width = 150;
                c1FlexGrid1.Cols["AccountingSupplierPartyName"].Width = 270;
                c1FlexGrid1.Cols["IssueDate"].Width = 80;
                c1FlexGrid1.Cols["PayableAmount"].Width = 100;
                c1FlexGrid1.Cols["DocumentCurrencyCode"].Width = 40;
                c1FlexGrid1.Cols["UUId"].Width = 200;
                c1FlexGrid1.Cols["tcvkn"].Visible = false;
                c1FlexGrid1.Cols["islem"].Visible = false;
                // Called after the default widths are set, so its settings are applied last.
                Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_ebelgel");
            }
            catch (Exception hata)
            {
                button_goster.Enabled = true;
                mouseBekle = false;
                timer2.Enabled = false;
                Cursor.Current = Cursors.Default;
                // An exception message containing MTOM gets an extra hint line added; any other
                // message is shown with the plain error only.
                if (hata.Message.IndexOf("MTOM") != -1)
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj53"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Reached only on success. The current row is cleared and the PDF and processing
            // buttons are disabled, because no invoice is selected after a reload.
            islenenFaturalar();
            c1FlexGrid1.Row = -1;
            button_pdfal.Enabled = false;
            button_faturaisle.Enabled = false;
            button_goster.Enabled = true;
            mouseBekle = false;
            timer2.Enabled = false;
            Cursor.Current = Cursors.Default;


        }

        /// <summary>
        /// Lists received e-invoices through the Edm invoice service. It builds the same table as
        /// the SOAP method but reads each field from the returned UBL invoice object. Invoices are
        /// de-duplicated by UUID, and a result of exactly 200 invoices stops the load with a
        /// warning instead of showing a list.
        /// </summary>
        private void gelenfaturalisteleEdm()
        {
            button_goster.Enabled = false;
            mouseBekle = true;
            timer2.Enabled = true;

            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The GetSession(2, 0) result replaces the shared session id, and an empty id ends
                // the method with a warning.
                Zalsatia.sessionId = Zalsatia.edm.invoiceService.GetSession(2, 0);

                if (Zalsatia.sessionId == "")
                {
                    button_goster.Enabled = true;
                    mouseBekle = false;
                    timer2.Enabled = false;
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj54"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                System.Data.DataTable dtgelen = new System.Data.DataTable();

                dtgelen.Columns.Add("InvoiceNumber", typeof(string));
                dtgelen.Columns.Add("AccountingSupplierPartyName", typeof(string));
                dtgelen.Columns.Add("IssueDate", typeof(DateTime));
                dtgelen.Columns.Add("PayableAmount", typeof(Decimal));
                dtgelen.Columns.Add("DocumentCurrencyCode", typeof(string));
                dtgelen.Columns.Add("UUId", typeof(string));
                dtgelen.Columns.Add("tcvkn", typeof(string));
                dtgelen.Columns.Add("islem", typeof(string));

                DateTime f = dateTimePicker1.Value;
                DateTime t = dateTimePicker2.Value;

                // Same widening of the date range as in the SOAP listing method.
                if (checkBox1.Checked == false)
                {
                    f = Convert.ToDateTime("01.01.1900");
                    t = Convert.ToDateTime("01.01.2200");
                }

                // Direction IN with type EINVOICE limits the query to incoming e-invoices dated
                // between f and t.
                var dataz = Zalsatia.edm.invoiceService.Get(Edm.UblDirection.IN, Edm.UblDirectionType.EINVOICE, null, Edm.DateBetween.Create(f, t), false);
                if (dataz != null)
                {
                    // A count of exactly 200 is treated as a cut-off result: busy state is reset,
                    // a warning is shown and the grid is not rebound, so the previous list stays.
                    // A count of 199 or 201 would go on to load normally.
                    if (dataz.Count == 200)
                    {
                        button_goster.Enabled = true;
                        mouseBekle = false;
                        timer2.Enabled = false;
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj53"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    for (int c = 0; c < dataz.Count; c++)
                    {
                        // If reading the UUID throws, uuid stays an empty string.
                        string uuid = "";

                        try
                        {
                            uuid = dataz[c].UUID.Value;
                        }
                        catch
                        {
                        }

                        bool sonuc = false;
                        // A linear search over the rows added so far. Because the cells are
                        // compared through ToString, an unset UUId cell (DBNull) reads as empty.
                        // Once one invoice without a UUID has been added, every later invoice
                        // without one matches it and is skipped.
                        for (int cs = 0; cs < dtgelen.Rows.Count; cs++)
                        {
                            if (dtgelen.Rows[cs]["UUId"].ToString() == uuid)
                            {
                                sonuc = true;
                                break;
                            }

                        }
                        if (sonuc == false)
                        {
                            System.Data.DataRow tmp = dtgelen.NewRow();

                            // Each field is read in its own try, so a missing part of one invoice
                            // leaves only that cell as DBNull instead of dropping the row or
                            // ending the whole list.
                            try
                            {
                                tmp["InvoiceNumber"] = dataz[c].ID.Value;
                            }
                            catch
                            {
                            }

                            try
                            {
                                tmp["AccountingSupplierPartyName"] = dataz[c].AccountingSupplierParty.Party.PartyName.Name.Value;
                            }
                            catch
                            {
                            }

                            try
                            {
                                tmp["IssueDate"] = dataz[c].IssueDate.Value;
                            }
                            catch
                            {
                            }

                            try
                            {
                                tmp["PayableAmount"] = dataz[c].LegalMonetaryTotal.PayableAmount.Value;
                            }
                            catch
                            {
                            }

                            try
                            {
                                tmp["DocumentCurrencyCode"] = dataz[c].DocumentCurrencyCode.Value;
                            }
                            catch
                            {
                            }

                            try
                            {
                                tmp["UUId"] = dataz[c].UUID.Value;
                            }
                            catch
                            {
                            }




                            // This loop has no inner try. If the supplier party or its
                            // identification array is null, the exception reaches the outer catch
                            // and no list is shown.
                            for (int k = 0; k < dataz[c].AccountingSupplierParty.Party.PartyIdentification.Length; k++)
                            {
                                // The first identification whose schemeID is VKN or TCKN goes into
                                // tcvkn; if none matches, the cell stays empty.
                                if (dataz[c].AccountingSupplierParty.Party.PartyIdentification[k].ID.schemeID == "VKN" || dataz[c].AccountingSupplierParty.Party.PartyIdentification[k].ID.schemeID == "TCKN")
                                {
                                    tmp["tcvkn"] = dataz[c].AccountingSupplierParty.Party.PartyIdentification[k].ID.Value;
                                    break;
                                }
                            }

                            dtgelen.Rows.Add(tmp);
                        }
                    }

                }
                // Grid setup identical to the SOAP listing method, so both services present the
                // same layout.
                if (c1FlexGrid1.Rows.Count == 0)
                {
                    c1FlexGrid1.Rows.Count = 1;
                    c1FlexGrid1.Rows.Fixed = 1;
                }

                c1FlexGrid1.DataSource = dtgelen;
                c1FlexGrid1[0, "InvoiceNumber"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gr1_faturano");
                c1FlexGrid1[0, "AccountingSupplierPartyName"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gr1_firma");
                c1FlexGrid1[0, "IssueDate"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gr1_tarih");
                c1FlexGrid1[0, "PayableAmount"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gr1_tutar");
                c1FlexGrid1[0, "DocumentCurrencyCode"] = "";
                c1FlexGrid1[0, "UUId"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gr1_ettn");
                c1FlexGrid1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
                c1FlexGrid1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                c1FlexGrid1.Sort(C1.Win.C1FlexGrid.SortFlags.Descending, c1FlexGrid1.Cols["IssueDate"].Index);
                c1FlexGrid1.Cols["PayableAmount"].Format = "N2";
                c1FlexGrid1.Cols["InvoiceNumber"].Width = 150;
                c1FlexGrid1.Cols["AccountingSupplierPartyName"].Width = 270;
                c1FlexGrid1.Cols["IssueDate"].Width = 80;
                c1FlexGrid1.Cols["PayableAmount"].Width = 100;
                c1FlexGrid1.Cols["DocumentCurrencyCode"].Width = 40;
                c1FlexGrid1.Cols["UUId"].Width = 200;
                c1FlexGrid1.Cols["tcvkn"].Visible = false;
                c1FlexGrid1.Cols["islem"].Visible = false;
                Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_ebelgel");
            }
            catch (Exception hata)
            {
                // On failure the grid keeps whatever it showed before this call.
                button_goster.Enabled = true;
                mouseBekle = false;
                timer2.Enabled = false;
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Success path: selection and row-dependent buttons are cleared just as in the SOAP
            // listing method.
            islenenFaturalar();
            c1FlexGrid1.Row = -1;
            button_pdfal.Enabled = false;
            button_faturaisle.Enabled = false;
            button_goster.Enabled = true;
            mouseBekle = false;
            timer2.Enabled = false;
            Cursor.Current = Cursors.Default;


        }
        #endregion GELEN FATURA LİSTELE

        #region GELEN PDF AL
        /// <summary>
        /// Downloads the PDF of the incoming invoice named in ettn_deg through a REST API. It gets
        /// a token, posts the invoice id, and, if the response JSON holds PDF bytes, asks where to
        /// save them. The method is async void, so its caller regains control at the first await
        /// and cannot wait for the download to finish.
        /// </summary>
        private async void pdfGelenVBT()
        {
            button_pdfal.Enabled = false;
            mouseBekle = true;
            timer2.Enabled = true;

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                TokenResponseModel tokenResponseModel = await Methods.Token(Ayar.ef_seradr, Ayar.ef_kuladi, Ayar.ef_sifre);

                // A token is accepted only with HTTP 200 and a non-null value; otherwise tokenVBT
                // is cleared, which leads to the warning below.
                if (tokenResponseModel?.HttpStatusCode == System.Net.HttpStatusCode.OK && tokenResponseModel.Token != null)
                {
                    Zalsatia.tokenVBT = tokenResponseModel.Token;
                    string tokenResponse = JsonConvert.SerializeObject(tokenResponseModel, Formatting.Indented);
                }
                else
                {
                    Zalsatia.tokenVBT = "";
                }

                if (Zalsatia.tokenVBT == "")
                {
                    button_pdfal.Enabled = true;
                    mouseBekle = false;
                    timer2.Enabled = false;
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj54"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The request body is a JSON object holding a one-element InvoiceEttns array,
                // built by string concatenation with ettn_deg inserted as it stands.
                string jsonstring_deg = "{\"InvoiceEttns\":  [\"" + ettn_deg + "\"]}";
                // The API method name is the enum member's own name, GetIncomingInvoicePdf.
                DataResponseModel<InvoicePdfResponseModel> resultPdf = await CallApiPost<InvoicePdfResponseModel>(jsonstring_deg, InvoiceMethodType.GetIncomingInvoicePdf.ToString());

                // Busy state is reset here, before any dialog, so a cancelled save dialog can
                // return without further cleanup.
                button_pdfal.Enabled = true;
                mouseBekle = false;
                timer2.Enabled = false;
                Cursor.Current = Cursors.Default;
                // Success is found by searching the raw JSON text for the property name, not by
                // checking the parsed model.
                if (resultPdf.JsonData.IndexOf("InvoicePdfFileBytes") != -1)
                {
                    SaveFileDialog dlg = new SaveFileDialog();
                    // The suggested file name is the invoice number in the grid's current row;
                    // when that cell is empty the dialog keeps its default.
                    if (c1FlexGrid1[c1FlexGrid1.Row, "InvoiceNumber"].ToString() != "")
                        dlg.FileName = c1FlexGrid1[c1FlexGrid1.Row, "InvoiceNumber"].ToString();
                    dlg.Filter = "Pdf file (*.pdf)|*.pdf";
                    dlg.OverwritePrompt = true;
                    dlg.RestoreDirectory = true;

                    DialogResult dr = dlg.ShowDialog();
                    if (dr != System.Windows.Forms.DialogResult.OK)
                        return;
                    // The bytes are written unchanged; the MemoryStream only hands the same
                    // content back as an array.
                    Byte[] donenByte = resultPdf.ResponseModel.Data.InvoicePdfFileBytes;
                    var ms = new System.IO.MemoryStream(donenByte);
                    ms.Position = 0;
                    System.IO.File.WriteAllBytes(dlg.FileName, ms.ToArray());
                    // The question defaults to No (Button2); answering Yes opens the saved file
                    // with its associated program.
                    DialogResult sorgudr = MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj55"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (sorgudr == DialogResult.Yes)
                        System.Diagnostics.Process.Start(dlg.FileName);

                }
                // This check is independent of the PDF branch above, so a response containing both
                // names goes through both.
                if (resultPdf.JsonData.IndexOf("Message") != -1)
                {
                    // The error text is cut out of the raw JSON at fixed character offsets from
                    // the Message and Detail property names. It therefore relies on Detail coming
                    // after Message and on the exact spacing the service returns.
                    string responsehata_deg = resultPdf.JsonData.Substring(resultPdf.JsonData.IndexOf("Message") + 9, resultPdf.JsonData.IndexOf("Detail") - resultPdf.JsonData.IndexOf("Message") - 15);
                    button_pdfal.Enabled = true;
                    mouseBekle = false;
                    timer2.Enabled = false;
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + responsehata_deg, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }

            }
            catch (Exception hataadi)
            {
                button_pdfal.Enabled = true;
                mouseBekle = false;
                timer2.Enabled = false;
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hataadi.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            button_pdfal.Enabled = true;



        }

        /// <summary>
        /// Downloads the PDF of the invoice in ettn_deg through the SOAP integrator client, logging
        /// in again first. Only the cursor marks the busy state; buttons, mouseBekle and timer2 are
        /// left as they are.
        /// </summary>
        private void pdfGelenGYazilim()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                efaturapostbox.EInvoiceIntegratorServiceClient ws = new efaturapostbox.EInvoiceIntegratorServiceClient();
                ws.Endpoint.Address = new EndpointAddress(Ayar.ef_seradr);
                // A fresh login on every download replaces the shared session id.
                Zalsatia.sessionId = ws.login(Ayar.ef_kuladi, Ayar.ef_sifre, "");

                if (Zalsatia.sessionId == "")
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj54"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                var donenpdf = ws.downloadInvoicePdf(Zalsatia.sessionId, new efaturapostbox.wsReqDownloadPdf());

                // This request asks for document type EINVOICE with ettn_deg as the invoice GUID.
                // docTypeSpecified must be true for the docType value to be serialized into the
                // request.
                donenpdf = ws.downloadInvoicePdf(Zalsatia.sessionId, new efaturapostbox.wsReqDownloadPdf()
                {
                    docType = efaturapostbox.wsEnumDocType.EINVOICE,
                    docTypeSpecified = true,
                    invoiceGuid = ettn_deg
                });

                // A null or empty pdfData ends the method without any message.
                if (donenpdf.pdfData != null && donenpdf.pdfData.Length > 0)
                {
                    SaveFileDialog dlg = new SaveFileDialog();
                    // The file name is suggested from the current grid row, as in the other PDF
                    // methods.
                    if (c1FlexGrid1[c1FlexGrid1.Row, "InvoiceNumber"].ToString() != "")
                        dlg.FileName = c1FlexGrid1[c1FlexGrid1.Row, "InvoiceNumber"].ToString();
                    dlg.Filter = "Pdf file (*.pdf)|*.pdf";
                    dlg.OverwritePrompt = true;
                    dlg.RestoreDirectory = true;

                    System.Windows.Forms.DialogResult sonuc = dlg.ShowDialog();
                    if (sonuc != System.Windows.Forms.DialogResult.OK)
                        return;
                    Byte[] donenByte = donenpdf.pdfData;
                    var ms = new System.IO.MemoryStream(donenByte);
                    ms.Position = 0;
                    System.IO.File.WriteAllBytes(dlg.FileName, ms.ToArray());
                    System.Windows.Forms.DialogResult sorgudr = System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj55"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (sorgudr == System.Windows.Forms.DialogResult.Yes)
                        System.Diagnostics.Process.Start(dlg.FileName);

                }

            }
            catch (Exception hataadi)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hataadi.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor.Current = Cursors.Default;



        }
        /// <summary>
        /// Downloads the PDF through the Edm service, using the same session step as the Edm
        /// listing method. GetPdf is asked for incoming e-invoices matching the id in ettn_deg, and
        /// only the first returned byte array is saved.
        /// </summary>
        private void pdfGelenEdm()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // An empty session id ends the method with the same warning the listing methods
                // use.
                Zalsatia.sessionId = Zalsatia.edm.invoiceService.GetSession(2, 0);

                if (Zalsatia.sessionId == "")
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj54"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var dataz = Zalsatia.edm.invoiceService.GetPdf(Edm.UblDirection.IN, Edm.UblDirectionType.EINVOICE, null, null, false, 1, null, null, ettn_deg);
                // A null or empty result ends the method without any message.
                if (dataz != null && dataz.Count > 0)
                {
                    SaveFileDialog dlg = new SaveFileDialog();
                    if (c1FlexGrid1[c1FlexGrid1.Row, "InvoiceNumber"].ToString() != "")
                        dlg.FileName = c1FlexGrid1[c1FlexGrid1.Row, "InvoiceNumber"].ToString();
                    dlg.Filter = "Pdf file (*.pdf)|*.pdf";
                    dlg.OverwritePrompt = true;
                    dlg.RestoreDirectory = true;

                    System.Windows.Forms.DialogResult sonuc = dlg.ShowDialog();
                    if (sonuc != System.Windows.Forms.DialogResult.OK)
                        return;
                    // Only the first element is written, even if the service returns several.
                    Byte[] donenByte = dataz[0];

                    var ms = new System.IO.MemoryStream(donenByte);
                    ms.Position = 0;
                    System.IO.File.WriteAllBytes(dlg.FileName, ms.ToArray());
                    // As in the other PDF methods, the default answer is No and Yes opens the
                    // saved file.
                    DialogResult sorgudr = MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj55"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (sorgudr == DialogResult.Yes)
                        System.Diagnostics.Process.Start(dlg.FileName);
                }

            }
            catch (Exception hataadi)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hataadi.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor.Current = Cursors.Default;



        }


        #endregion GELEN PDF AL
    }
}
