/*
 * One shipment stage: transport mode, means type and transit direction codes, instructions,
 * transit period, transport means, and driver persons from the Party namespace.
 */
using WeldaFen.Model.ResponseModel.Party;
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class ShipmentStageResponseModel
    {
        public string Id { get; set; }

        public string TransportModeCode { get; set; }

        public string TransportMeansTypeCode { get; set; }

        public string TransitDirectionCode { get; set; }

        public List<string> Instructions { get; set; }

        public PeriodResponseModel TransitPeriod { get; set; }

        public TransportMeansResponseModel TransportMeans { get; set; }

        public List<PersonResponseModel> DriverPerson { get; set; }
    }
}
