/*
 * Describes the vehicle or vessel carrying a shipment: journey and nationality details, direction
 * and type codes, stowage, an owner party and dimensions. It has one slot each for air, road, rail
 * and sea transport.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class TransportMeansRequestModel
    {
        public string JourneyId { get; set; }
        public string RegistrationNationalityId { get; set; }
        public List<string> RegistrationNationality { get; set; }
        public string DirectionCode { get; set; }
        public string TransportMeansTypeCode { get; set; }
        public string TradeServiceCode { get; set; }
        public StowageRequestModel Stowage { get; set; }
        /// <summary>
        /// The four mode-specific properties are independent references; nothing in this class
        /// requires that only one of them is set.
        /// </summary>
        public AirTransportRequestModel AirTransport { get; set; }
        public RoadTransportRequestModel RoadTransport { get; set; }
        public RailTransportRequestModel RailTransport { get; set; }
        public MaritimeTransportRequestModel MaritimeTransport { get; set; }
        public Party.PartyRequestModel OwnerParty { get; set; }
        public List<DimensionRequestModel> MeasurementDimension { get; set; }
    }
}
