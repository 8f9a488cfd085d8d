/*
 * A supplier's party details together with its despatch contact.
 */
using WeldaFen.Model.ResponseModel.Party;

namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class SupplierPartyResponseModel
    {
        public PartyResponseModel Party { get; set; }

        public ContactResponseModel DespatchContact { get; set; }
    }
}
