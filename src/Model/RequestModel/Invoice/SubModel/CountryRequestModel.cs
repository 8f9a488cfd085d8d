/*
 * Country described by an identification code and a name, both optional strings.
 */
namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class CountryRequestModel
    {
        public string IdentificationCode { get; set; }
        public string Name { get; set; }
    }
}
