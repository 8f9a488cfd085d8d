/*
 * Tax scheme identifier, name and tax type code, all strings.
 */
namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class TaxSchemeResponseModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string TaxTypeCode { get; set; }
    }
}
