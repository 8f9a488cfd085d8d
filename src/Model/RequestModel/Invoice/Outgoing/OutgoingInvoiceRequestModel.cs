/*
 * Carries the extra settings for an outgoing invoice on top of the inherited InvoiceRequestModel
 * fields. It also holds a response pairing one zipped UBL XML payload with a list of invoice ETTN
 * strings.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.RequestModel.Invoice.Outgoing
{
    public class OutgoingInvoiceRequestModel : InvoiceRequestModel
    {
        public string LocationCode { get; set; }
        public string XsltFileName { get; set; }
        public string TryCountDescription { get; set; }
        public int TryCount { get; set; }
        public string EArchiveMailTo { get; set; }
        public string ReceiverIdentifier { get; set; }
    }

    public class OutgoingInvoiceUblXmlZipResponseModel
    {
        public byte[] OutgoingInvoiceUblXmlZip { get; set; }
        public List<string> InvoiceEttns { get; set; }
    }
}
