/*
 * Pairs the supplier's party model with the contact used for despatch.
 */
namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class SupplierPartyRequestModel
    {
        public Party.PartyRequestModel Party { get; set; }
        public ContactRequestModel DespatchContact { get; set; }
    }
}
