
/*
 * A party's tax scheme, together with the registration name and company id recorded under it.
 */
namespace WeldaFen.Model.RequestModel.Party
{
    public class PartyTaxSchemeRequestModel
    {
        public Invoice.SubModel.TaxSchemeRequestModel TaxScheme { get; set; }
        public string RegistrationName { get; set; }
        public string CompanyId { get; set; }
    }
}
