/*
 * Describes how payment is made: a means code, an optional due date, a channel code, a note, and
 * the payer's and payee's financial accounts.
 */
using System;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class PaymentMeansRequestModel
    {
        public string PaymentMeansCode { get; set; }
        public DateTime? PaymentDueDate { get; set; }
        public string PaymentChannelCode { get; set; }
        public string InstructionNote { get; set; }
        public FinancialAccountRequestModel PayerFinancialAccount { get; set; }
        public FinancialAccountRequestModel PayeeFinancialAccount { get; set; }
    }
}
