/*
 * Identifies a tax scheme by id, name and tax type code.
 */
namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class TaxSchemeRequestModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string TaxTypeCode { get; set; }
    }
}
