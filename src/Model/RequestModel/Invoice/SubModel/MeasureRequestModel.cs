/*
 * A numeric value with its unit code; Value reads 0 when unset.
 */
namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class MeasureRequestModel
    {
        public string UnitCode { get; set; }
        public decimal Value { get; set; }
    }
}
