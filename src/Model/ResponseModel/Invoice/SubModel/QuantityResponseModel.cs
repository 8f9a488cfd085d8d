/*
 * A decimal quantity paired with its unit code.
 */
namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class QuantityResponseModel
    {
        public string UnitCode { get; set; }

        public decimal Value { get; set; }
    }
}
