/*
 * Payment terms: note, penalty percent, amount, penalty amount, nullable due date and settlement
 * period; the penalty amount is stored, not derived.
 */
using System;

namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class PaymentTermsResponseModel
    {
        public string Note { get; set; }

        public decimal PenaltySurchargePercent { get; set; }

        public decimal Amount { get; set; }

        public decimal PenaltyAmount { get; set; }

        public DateTime? PaymentDueDate { get; set; }

        public PeriodResponseModel SettlementPeriod { get; set; }
    }
}
