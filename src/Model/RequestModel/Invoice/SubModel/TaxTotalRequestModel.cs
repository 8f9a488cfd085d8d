/*
 * Pairs a total tax amount with its subtotals; nothing here checks that they add up.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class TaxTotalRequestModel
    {
        public decimal TaxAmount { get; set; }
        public List<TaxSubtotalRequestModel> TaxSubtotal { get; set; }
    }
}
