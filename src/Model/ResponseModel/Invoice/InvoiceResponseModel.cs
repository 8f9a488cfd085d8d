using WeldaFen.Model.ResponseModel.Invoice.SubModel;
using System;
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.Invoice
{
    /// <summary>
    /// Full invoice as the service returns it; the base of incoming and outgoing invoices.
    /// </summary>
    public class InvoiceResponseModel
    {
        public string InvoiceNumber { get; set; }

        public DateTime IssueDate { get; set; }

        public string DocumentCurrencyCode { get; set; }

        public SupplierPartyResponseModel AccountingSupplierParty { get; set; }

        public MonetaryTotalResponseModel LegalMonetaryTotal { get; set; }

        public List<InvoiceLineResponseModel> InvoiceLine { get; set; }
    }
}
