/*
 * Identifier value paired with the scheme id that qualifies it.
 */
namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class IdRequestModel
    {
        public string SchemeId { get; set; }
        public string Value { get; set; }
    }
}
