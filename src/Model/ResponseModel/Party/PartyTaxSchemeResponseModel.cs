using WeldaFen.Model.ResponseModel.Invoice.SubModel;

namespace WeldaFen.Model.ResponseModel.Party
{
    /// <summary>
    /// The tax office of a party; its name is TaxScheme.Name.
    /// </summary>
    public class PartyTaxSchemeResponseModel
    {
        public TaxSchemeResponseModel TaxScheme { get; set; }
    }
}
