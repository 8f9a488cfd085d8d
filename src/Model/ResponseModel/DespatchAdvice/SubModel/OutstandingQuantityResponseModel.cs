/*
 * Unit code and decimal amount for a line's outstanding quantity.
 */
namespace WeldaFen.Model.ResponseModel.DespatchAdvice.SubModel
{
    public class OutstandingQuantityResponseModel
    {
        public string UnitCode { get; set; }

        public decimal Value { get; set; }
    }
}
