/*
 * Describes one transport handling unit: its codes, goods and package counts, damage remarks and
 * trace id. It also holds the packages, equipment, transport means, hazardous goods transits,
 * dimensions, temperature limits, space dimensions, shipment documents and customs declarations
 * attached to it.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class TransportHandlingUnitRequestModel
    {
        public string Id { get; set; }
        public string TransportHandlingUnitTypeCode { get; set; }
        public string HandlingCode { get; set; }
        public string HandlingInstructions { get; set; }
        /// <summary>
        /// HazardousRiskIndicator is a plain bool, so an unset value reads false.
        /// </summary>
        public bool HazardousRiskIndicator { get; set; }
        public QuantityRequestModel TotalGoodsItemQuantity { get; set; }
        public QuantityRequestModel TotalPackageQuantity { get; set; }
        public List<string> DamageRemarks { get; set; }
        public string TraceId { get; set; }
        /// <summary>
        /// ActualPackage entries can themselves nest further packages and goods items through
        /// PackageRequestModel.
        /// </summary>
        public List<PackageRequestModel> ActualPackage { get; set; }
        public List<TransportEquipmentRequestModel> TransportEquipment { get; set; }
        public List<TransportMeansRequestModel> TransportMeans { get; set; }
        public List<HazardousGoodsTransitRequestModel> HazardousGoodsTransit { get; set; }
        public List<DimensionRequestModel> MeasurementDimension { get; set; }
        public TemperatureRequestModel MinimumTemperature { get; set; }
        public TemperatureRequestModel MaximumTemperature { get; set; }
        public DimensionRequestModel FloorSpaceMeasurementDimension { get; set; }
        public DimensionRequestModel PalletSpaceMeasurementDimension { get; set; }
        public List<DocumentReferenceRequestModel> ShipmentDocumentReference { get; set; }
        public List<CustomsDeclarationRequestModel> CustomsDeclaration { get; set; }
    }
}
