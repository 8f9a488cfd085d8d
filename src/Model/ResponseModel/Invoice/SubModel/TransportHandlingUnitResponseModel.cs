/*
 * Describes one transport handling unit: type and handling codes, hazardous flag, goods and
 * package totals, damage remarks, trace id, packages, equipment, means, hazardous goods transit,
 * dimensions, temperature limits, floor and pallet space, shipment documents and customs
 * declarations. ActualPackage holds PackageResponseModel items, which can themselves nest further
 * packages.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class TransportHandlingUnitResponseModel
    {
        public string Id { get; set; }

        public string TransportHandlingUnitTypeCode { get; set; }

        public string HandlingCode { get; set; }

        public string HandlingInstructions { get; set; }

        public bool HazardousRiskIndicator { get; set; }

        public QuantityResponseModel TotalGoodsItemQuantity { get; set; }

        public QuantityResponseModel TotalPackageQuantity { get; set; }

        public List<string> DamageRemarks { get; set; }

        public string TraceId { get; set; }

        public List<PackageResponseModel> ActualPackage { get; set; }

        public List<TransportEquipmentResponseModel> TransportEquipment { get; set; }

        public List<TransportMeansResponseModel> TransportMeans { get; set; }

        public List<HazardousGoodsTransitResponseModel> HazardousGoodsTransit { get; set; }

        public List<DimensionResponseModel> MeasurementDimension { get; set; }

        /// <summary>
        /// Minimum and maximum temperatures are separate objects; nothing here checks that the
        /// minimum is below the maximum.
        /// </summary>
        public TemperatureResponseModel MinimumTemperature { get; set; }

        public TemperatureResponseModel MaximumTemperature { get; set; }

        public DimensionResponseModel FloorSpaceMeasurementDimension { get; set; }

        public DimensionResponseModel PalletSpaceMeasurementDimension { get; set; }

        public List<DocumentReferenceResponseModel> ShipmentDocumentReference { get; set; }

        public List<CustomsDeclarationResponseModel> CustomsDeclaration { get; set; }
    }
}
