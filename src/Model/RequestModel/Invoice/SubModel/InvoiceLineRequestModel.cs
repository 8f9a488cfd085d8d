/*
 * Holds one invoice line as plain settable properties. Nested parts are other request models, and
 * repeated parts are lists that stay null until assigned.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class InvoiceLineRequestModel
    {
        public string Id { get; set; }
        public string InvoiceLineExternalId { get; set; }
        public List<string> Note { get; set; }
        public QuantityRequestModel InvoicedQuantity { get; set; }
        /// <summary>
        /// Decimal amounts are not nullable, so an unset LineExtensionAmount or Price reads as 0.
        /// </summary>
        public decimal LineExtensionAmount { get; set; }
        public List<AllowanceChargeRequestModel> AllowanceCharge { get; set; }
        public TaxTotalRequestModel TaxTotal { get; set; }
        public List<TaxTotalRequestModel> WithholdingTaxTotal { get; set; }
        public ItemRequestModel Item { get; set; }
        public decimal Price { get; set; }
        public List<OrderLineReferenceRequestModel> OrderLineReference { get; set; }
        public List<LineReferenceRequestModel> DespatchLineReference { get; set; }
        public List<LineReferenceRequestModel> ReceiptLineReference { get; set; }
        public List<DeliveryRequestModel> Delivery { get; set; }
        /// <summary>
        /// Lines of the same type nest here, so one line can form a tree of sub-lines.
        /// </summary>
        public List<InvoiceLineRequestModel> SubInvoiceLine { get; set; }
    }
}
