/*
 * A decimal value paired with its unit code.
 */
namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class MeasureResponseModel
    {
        public string UnitCode { get; set; }

        public decimal Value { get; set; }
    }
}
