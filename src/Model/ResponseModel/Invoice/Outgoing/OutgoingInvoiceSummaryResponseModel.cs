/*
 * Flat summary row for an outgoing invoice, with properties in alphabetical order: customer name
 * and VknTckn, dates, totals, envelope and status strings, ERP, print, archive, delete and read
 * flags, and retry data. Like the incoming summary it has no base class, so it holds no error
 * fields or nested structures.
 */
using System;

namespace WeldaFen.Model.ResponseModel.Invoice.Outgoing
{
    public class OutgoingInvoiceSummaryResponseModel
    {
        public string AccountingCustomerPartyName { get; set; }

        public string AccountingCustomerVknTckn { get; set; }

        /// <summary>
        /// Nullable like OutgoingDate and ErpProcessDate, while IssueDate is not and holds
        /// DateTime.MinValue when unset.
        /// </summary>
        public DateTime? ActualRealizationDate { get; set; }

        public decimal AllowanceTotalAmount { get; set; }

        public string ChannelCode { get; set; }

        public string DocumentCurrencyCode { get; set; }

        public string EnvelopeId { get; set; }

        public string EnvelopeStatus { get; set; }

        public string ErpProcessBranch { get; set; }

        public DateTime? ErpProcessDate { get; set; }

        public int ErpProcessUserId { get; set; }

        public int FirmId { get; set; }

        public string GcbRegistrationNumber { get; set; }

        public string GtbReferenceNumber { get; set; }

        public string Id { get; set; }

        public string InvoiceExternalId { get; set; }

        public string InvoiceNumber { get; set; }

        public string InvoiceTypeCode { get; set; }

        public bool IsArchived { get; set; }

        public bool IsDeleted { get; set; }

        public bool IsErpProcessed { get; set; }

        public bool IsPrinted { get; set; }

        public bool IsRead { get; set; }

        public DateTime? IsReadDate { get; set; }

        public DateTime IssueDate { get; set; }

        public decimal LineExtensionAmount { get; set; }

        public string LocationCode { get; set; }

        public DateTime? OutgoingDate { get; set; }

        public string OutgoingInvoiceStatus { get; set; }

        public string OutgoingInvoiceStatusForUser { get; set; }

        public decimal PayableAmount { get; set; }

        public string ProfileId { get; set; }

        public string ReceiverIdentifier { get; set; }

        public int SqlId { get; set; }

        /// <summary>
        /// Totals are stored as given; no property here computes one amount from another.
        /// </summary>
        public decimal TaxExclusiveAmount { get; set; }

        public decimal TaxInclusiveAmount { get; set; }

        public decimal TaxTotalAmount { get; set; }

        /// <summary>
        /// An int defaulting to 0; TryCountDescription is a separate string not derived from it.
        /// </summary>
        public int TryCount { get; set; }

        public string TryCountDescription { get; set; }

        public string UUId { get; set; }

        public decimal WithholdingTaxTotalAmount { get; set; }
    }
}
