/*
 * Total tax amount with its subtotals; the total is not summed from them here.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class TaxTotalResponseModel
    {
        public decimal TaxAmount { get; set; }

        public List<TaxSubtotalResponseModel> TaxSubtotal { get; set; }
    }
}
