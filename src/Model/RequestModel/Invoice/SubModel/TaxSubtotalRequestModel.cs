/*
 * Breaks tax down by category: the taxable base, tax amount, rate and per-unit figures sit beside
 * the category they apply to.
 */
namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    /// <summary>
    /// One tax subtotal.
    /// </summary>
    public class TaxSubtotalRequestModel
    {
        public decimal TaxableAmount { get; set; }
        public decimal TaxAmount { get; set; }
        /// <summary>
        /// Even the calculation sequence is a decimal, and every decimal here reads 0 when unset.
        /// </summary>
        public decimal CalculationSequenceNumeric { get; set; }
        public decimal TransactionCurrencyTaxAmount { get; set; }
        public decimal Percent { get; set; }
        public MeasureRequestModel BaseUnitMeasure { get; set; }
        public decimal PerUnitAmount { get; set; }
        public TaxCategoryRequestModel TaxCategory { get; set; }
    }
}
