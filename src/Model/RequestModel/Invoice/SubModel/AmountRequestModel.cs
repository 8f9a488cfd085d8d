/*
 * Money value paired with a currency id string; Value reads as 0 when never set.
 */
namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class AmountRequestModel
    {
        public string CurrencyId { get; set; }
        public decimal Value { get; set; }
    }
}
