/*
 * Extends InvoiceResponseModel with outgoing-side data: outgoing date and status strings, envelope
 * status, reference and registration numbers, XSLT file name and signature summary, e-archive
 * report and cancel details, channel code, read state and report calculation rate. The e-archive
 * status and report id fields are plain ints that default to 0 when unset, so an unset value
 * cannot be told apart from a stored 0.
 */
using System;

namespace WeldaFen.Model.ResponseModel.Invoice.Outgoing
{
    public class OutgoingInvoiceResponseModel : InvoiceResponseModel
    {
        public DateTime? OutgoingDate { get; set; }

        public string OutgoingInvoiceStatus { get; set; }

        public string OutgoingInvoiceStatusForUser { get; set; }

        public string EnvelopeStatus { get; set; }

        public string GtbReferenceNumber { get; set; }

        public DateTime? ActualRealizationDate { get; set; }

        public string GcbRegistrationNumber { get; set; }

        public string XsltFileName { get; set; }

        public string SignSummaryValue { get; set; }

        /// <summary>
        /// Non-nullable, so it holds DateTime.MinValue if never set.
        /// </summary>
        public DateTime CreateDate { get; set; }

        public int EArchiveStatus { get; set; }

        public DateTime? EArchiveCancelDate { get; set; }

        public string ReceiverIdentifier { get; set; }

        public int EArchiveReportId { get; set; }

        public int EArchiveCancelReportId { get; set; }

        public string EArchiveMailTo { get; set; }

        public int EArchiveReportStatus { get; set; }

        public int EArchiveCancelReportStatus { get; set; }

        public string EArchiveReportDescription { get; set; }

        public string EArchiveCancelReportDescription { get; set; }

        public string ChannelCode { get; set; }

        public bool IsRead { get; set; }

        public DateTime? IsReadDate { get; set; }

        public decimal ReportCalculationRate { get; set; }
    }
}
