using WeldaFen.Model.RequestModel.Party;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    /// <summary>
    /// Pairs the receiving party with the contact who takes the delivery; either may be null.
    /// </summary>
    public class CustomerPartyRequestModel
    {
        /// <summary>
        /// Alan teslim tarafından faturalamada alacak taraf / müşteri ICin
        /// </summary>		
        public PartyRequestModel Party { get; set; }
        /// <summary>
        /// bilgisi teslim alan yetkilinin bilgisi
        /// </summary>		
        public ContactRequestModel DeliveryContact { get; set; }
    }
}
