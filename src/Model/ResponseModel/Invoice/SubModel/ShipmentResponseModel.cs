/*
 * Describes a shipment: handling code and instructions, gross and net weight and volume, goods
 * item and handling unit totals, declared values, special instructions, goods items, stages,
 * delivery, handling units, return address, and first arrival and last exit ports. It appears both
 * on the despatch advice header and, as a list, on each despatch line.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class ShipmentResponseModel
    {
        public IdResponseModel Id { get; set; }

        public string HandlingCode { get; set; }

        public string HandlingInstructions { get; set; }

        public MeasureResponseModel GrossWeightMeasure { get; set; }

        public MeasureResponseModel NetWeightMeasure { get; set; }

        public MeasureResponseModel GrossVolumeMeasure { get; set; }

        public MeasureResponseModel NetVolumeMeasure { get; set; }

        public QuantityResponseModel TotalGoodsItemQuantity { get; set; }

        public QuantityResponseModel TotalTransportHandlingUnitQuantity { get; set; }

        /// <summary>
        /// Monetary values are plain decimals with no currency field of their own.
        /// </summary>
        public decimal InsuranceValueAmount { get; set; }

        public decimal DeclaredCustomsValueAmount { get; set; }

        public decimal DeclaredForCarriageValueAmount { get; set; }

        public decimal DeclaredStatisticsValueAmount { get; set; }

        public decimal FreeOnBoardValueAmount { get; set; }

        public List<string> SpecialInstructions { get; set; }

        public List<GoodsItemResponseModel> GoodsItem { get; set; }

        public List<ShipmentStageResponseModel> ShipmentStage { get; set; }

        public DeliveryResponseModel Delivery { get; set; }

        public List<TransportHandlingUnitResponseModel> TransportHandlingUnit { get; set; }

        public AddressResponseModel ReturnAddress { get; set; }

        public LocationResponseModel FirstArrivalPortLocation { get; set; }

        public LocationResponseModel LastExitPortLocation { get; set; }
    }
}
