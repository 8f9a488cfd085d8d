/*
 * One tax subtotal: taxable and tax amounts, sequence number, transaction currency amount,
 * percent, base unit measure, per-unit amount and category; TaxAmount is stored, not computed from
 * Percent.
 */
namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class TaxSubtotalResponseModel
    {
        public decimal TaxableAmount { get; set; }

        public decimal TaxAmount { get; set; }

        public decimal CalculationSequenceNumeric { get; set; }

        public decimal TransactionCurrencyTaxAmount { get; set; }

        public decimal Percent { get; set; }

        public MeasureResponseModel BaseUnitMeasure { get; set; }

        public decimal PerUnitAmount { get; set; }

        public TaxCategoryResponseModel TaxCategory { get; set; }
    }
}
