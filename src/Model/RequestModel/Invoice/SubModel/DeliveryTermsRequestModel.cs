/*
 * Delivery terms with a scheme-qualified id, free-text special terms and an amount.
 */
namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class DeliveryTermsRequestModel
    {
        public IdRequestModel Id { get; set; }
        public string SpecialTerms { get; set; }
        public decimal Amount { get; set; }
    }
}
