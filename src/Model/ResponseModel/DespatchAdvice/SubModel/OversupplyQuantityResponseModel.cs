/*
 * Unit code and decimal amount for a line's oversupply quantity.
 */
namespace WeldaFen.Model.ResponseModel.DespatchAdvice.SubModel
{
    public class OversupplyQuantityResponseModel
    {
        public string UnitCode { get; set; }

        public decimal Value { get; set; }
    }
}
