/*
 * How a payment is made: means and channel codes, a nullable due date, an instruction note, and
 * payer and payee financial accounts.
 */
using System;

namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class PaymentMeansResponseModel
    {
        public string PaymentMeansCode { get; set; }

        public DateTime? PaymentDueDate { get; set; }

        public string PaymentChannelCode { get; set; }

        public string InstructionNote { get; set; }

        public FinancialAccountResponseModel PayerFinancialAccount { get; set; }

        public FinancialAccountResponseModel PayeeFinancialAccount { get; set; }
    }
}
