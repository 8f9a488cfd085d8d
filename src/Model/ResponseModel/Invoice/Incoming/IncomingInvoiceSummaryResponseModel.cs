/*
 * Flat summary row for an incoming invoice: identifiers, supplier name and VknTckn, issue and
 * incoming dates, monetary totals, status strings, and print, archive, read and ERP flags. Unlike
 * IncomingInvoiceResponseModel it has no base class, so it carries no error fields and no nested
 * parties or lines.
 */
using System;

namespace WeldaFen.Model.ResponseModel.Invoice.Incoming
{
    public class IncomingInvoiceSummaryResponseModel
    {
        public string InvoiceNumber { get; set; }

        public string ProfileId { get; set; }

        public string InvoiceTypeCode { get; set; }

        public string Id { get; set; }

        public int SqlId { get; set; }

        /// <summary>
        /// Nullable here, unlike the non-nullable IncomingDate on IncomingInvoiceResponseModel.
        /// </summary>
        public DateTime? IncomingDate { get; set; }

        public int FirmId { get; set; }

        public string DocumentCurrencyCode { get; set; }

        public string AccountingSupplierPartyName { get; set; }

        public string AccountingSupplierVknTckn { get; set; }

        public DateTime IssueDate { get; set; }

        public decimal LineExtensionAmount { get; set; }

        public decimal TaxExclusiveAmount { get; set; }

        public decimal TaxInclusiveAmount { get; set; }

        public decimal AllowanceTotalAmount { get; set; }

        public decimal PayableAmount { get; set; }

        public string EnvelopeId { get; set; }

        public string InvoiceStatusForUser { get; set; }

        public bool IsPrinted { get; set; }

        public bool IsArchived { get; set; }

        public string UUId { get; set; }

        /// <summary>
        /// TaxTotalAmount and WithholdingTaxTotalAmount are stored values; nothing here derives
        /// them from the other amounts.
        /// </summary>
        public decimal TaxTotalAmount { get; set; }

        public decimal WithholdingTaxTotalAmount { get; set; }

        public string LocationCode { get; set; }

        public string InvoiceStatus { get; set; }

        public int ErpProcessUserId { get; set; }

        public DateTime? ErpProcessDate { get; set; }

        public string ErpProcessBranch { get; set; }

        public bool IsErpProcessed { get; set; }

        public bool IsRead { get; set; }

        public DateTime? IsReadDate { get; set; }
    }
}
