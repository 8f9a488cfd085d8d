/*
 * Carries zipped incoming invoice UBL XML as bytes with a list of invoice Ettn strings.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.Invoice.Incoming
{
    public class IncomingInvoiceUblXmlZipResponseModel
    {
        public byte[] IncomingInvoiceUblXmlZip { get; set; }

        public List<string> InvoiceEttns { get; set; }
    }
}
