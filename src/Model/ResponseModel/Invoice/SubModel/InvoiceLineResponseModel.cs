/*
 * Carries one invoice line: quantity, unit price, allowance or charge entries, one tax total, a
 * list of withholding tax totals and the item.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    /// <summary>
    /// One invoice line. Price is the unit price amount.
    /// </summary>
    public class InvoiceLineResponseModel
    {
        public QuantityResponseModel InvoicedQuantity { get; set; }

        public decimal Price { get; set; }

        public List<AllowanceChargeResponseModel> AllowanceCharge { get; set; }

        public TaxTotalResponseModel TaxTotal { get; set; }

        /// <summary>
        /// This is a list while TaxTotal is single; both lists stay null until set.
        /// </summary>
        public List<TaxTotalResponseModel> WithholdingTaxTotal { get; set; }

        public ItemResponseModel Item { get; set; }
    }
}
