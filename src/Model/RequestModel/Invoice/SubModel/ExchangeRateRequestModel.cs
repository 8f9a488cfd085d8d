/*
 * Exchange rate between two currency codes; CalculationRate reads as 0 when unset, while Date may
 * be null.
 */
using System;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class ExchangeRateRequestModel
    {
        public string SourceCurrencyCode { get; set; }
        public string TargetCurrencyCode { get; set; }
        public decimal CalculationRate { get; set; }
        public DateTime? Date { get; set; }
    }
}
