/*
 * Extends InvoiceResponseModel with incoming-side data: incoming date, two status strings, read
 * flag and read date, and a report calculation rate.
 */
using System;

namespace WeldaFen.Model.ResponseModel.Invoice.Incoming
{
    public class IncomingInvoiceResponseModel : InvoiceResponseModel
    {
        public DateTime IncomingDate { get; set; }

        public string IncomingInvoiceStatus { get; set; }

        public string IncomingInvoiceStatusForUser { get; set; }

        public bool IsRead { get; set; }

        public DateTime? IsReadDate { get; set; }

        public decimal ReportCalculationRate { get; set; }
    }
}
