/*
 * Tax category name, exemption reason code and text, and the tax scheme it belongs to.
 */
namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class TaxCategoryResponseModel
    {
        public string Name { get; set; }

        public string TaxExemptionReasonCode { get; set; }

        public string TaxExemptionReason { get; set; }

        public TaxSchemeResponseModel TaxScheme { get; set; }
    }
}
