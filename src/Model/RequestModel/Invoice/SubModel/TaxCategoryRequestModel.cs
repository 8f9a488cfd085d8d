/*
 * Names a tax category, with an optional exemption reason code and text and the tax scheme it
 * belongs to.
 */
namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class TaxCategoryRequestModel
    {
        public string Name { get; set; }
        public string TaxExemptionReasonCode { get; set; }
        public string TaxExemptionReason { get; set; }
        public TaxSchemeRequestModel TaxScheme { get; set; }
    }
}
