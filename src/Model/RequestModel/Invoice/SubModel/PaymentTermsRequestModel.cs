/*
 * Holds payment terms. The three decimal amounts read 0 when unset, while PaymentDueDate stays
 * null, so only the date can show that it was omitted.
 */
using System;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class PaymentTermsRequestModel
    {
        public string Note { get; set; }
        public decimal PenaltySurchargePercent { get; set; }
        public decimal Amount { get; set; }
        public decimal PenaltyAmount { get; set; }
        public DateTime? PaymentDueDate { get; set; }
        public PeriodRequestModel SettlementPeriod { get; set; }
    }
}
