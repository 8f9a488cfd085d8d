/*
 * Customs declaration reference: an id string plus the party that issued the declaration.
 */
using WeldaFen.Model.RequestModel.Party;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class CustomsDeclarationRequestModel
    {
        public string Id { get; set; }
        public PartyRequestModel IssuerParty { get; set; }
    }
}
