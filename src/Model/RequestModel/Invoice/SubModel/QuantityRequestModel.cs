/*
 * An amount with its unit code, the same shape as MeasureRequestModel.
 */
namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class QuantityRequestModel
    {
        public string UnitCode { get; set; }
        public decimal Value { get; set; }
    }
}
