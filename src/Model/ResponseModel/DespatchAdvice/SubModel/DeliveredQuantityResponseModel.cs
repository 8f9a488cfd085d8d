/*
 * Unit code and decimal amount for a line's delivered quantity.
 */
namespace WeldaFen.Model.ResponseModel.DespatchAdvice.SubModel
{
    public class DeliveredQuantityResponseModel
    {
        public string UnitCode { get; set; }

        public decimal Value { get; set; }
    }
}
