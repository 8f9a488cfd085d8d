/*
 * Document-level monetary totals, all decimals defaulting to 0; none is computed from another, so
 * each must be set explicitly.
 */
namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class MonetaryTotalResponseModel
    {
        public decimal LineExtensionAmount { get; set; }

        public decimal TaxExclusiveAmount { get; set; }

        public decimal TaxInclusiveAmount { get; set; }

        public decimal AllowanceTotalAmount { get; set; }

        public decimal ChargeTotalAmount { get; set; }

        public decimal PayableRoundingAmount { get; set; }

        public decimal PayableAmount { get; set; }
    }
}
