/*
 * Describes a means of transport: journey id, registration nationality, direction and type codes,
 * trade service code, stowage, per-mode details, owner party and dimensions. AirTransport is a
 * plain string, while the road, rail and maritime details are typed objects.
 */
using WeldaFen.Model.ResponseModel.Party;
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class TransportMeansResponseModel
    {
        public string JourneyId { get; set; }

        /// <summary>
        /// A single string, while RegistrationNationality is a list; the two are not linked.
        /// </summary>
        public string RegistrationNationalityId { get; set; }

        public List<string> RegistrationNationality { get; set; }

        public string DirectionCode { get; set; }

        public string TransportMeansTypeCode { get; set; }

        public string TradeServiceCode { get; set; }

        public StowageResponseModel Stowage { get; set; }

        public string AirTransport { get; set; }

        public RoadTransportResponseModel RoadTransport { get; set; }

        public RailTransportResponseModel RailTransport { get; set; }

        public MaritimeTransportResponseModel MaritimeTransport { get; set; }

        public PartyResponseModel OwnerParty { get; set; }

        public List<DimensionResponseModel> MeasurementDimension { get; set; }
    }
}
