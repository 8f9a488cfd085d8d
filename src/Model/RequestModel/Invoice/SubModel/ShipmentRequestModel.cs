/*
 * Collects the details of one shipment. These include weights and volumes as unit-and-value
 * measures, goods and handling-unit counts, declared values and instructions. It also nests goods
 * items, stages, a delivery, handling units, a return address, and first-arrival and last-exit
 * port locations.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class ShipmentRequestModel
    {
        public IdRequestModel Id { get; set; }
        public string HandlingCode { get; set; }
        public string HandlingInstructions { get; set; }
        public MeasureRequestModel GrossWeightMeasure { get; set; }
        public MeasureRequestModel NetWeightMeasure { get; set; }
        public MeasureRequestModel GrossVolumeMeasure { get; set; }
        public MeasureRequestModel NetVolumeMeasure { get; set; }
        public QuantityRequestModel TotalGoodsItemQuantity { get; set; }
        public QuantityRequestModel TotalTransportHandlingUnitQuantity { get; set; }
        /// <summary>
        /// The five value amounts are plain decimals, so 0 cannot be told apart from an amount that
        /// was never set.
        /// </summary>
        public decimal InsuranceValueAmount { get; set; }
        public decimal DeclaredCustomsValueAmount { get; set; }
        public decimal DeclaredForCarriageValueAmount { get; set; }
        public decimal DeclaredStatisticsValueAmount { get; set; }
        public decimal FreeOnBoardValueAmount { get; set; }
        public List<string> SpecialInstructions { get; set; }
        public List<GoodsItemRequestModel> GoodsItem { get; set; }
        public List<ShipmentStageRequestModel> ShipmentStage { get; set; }
        /// <summary>
        /// Delivery is a single object here, while goods items, stages and handling units are lists
        /// that stay null until assigned.
        /// </summary>
        public DeliveryRequestModel Delivery { get; set; }
        public List<TransportHandlingUnitRequestModel> TransportHandlingUnit { get; set; }
        public AddressRequestModel ReturnAddress { get; set; }
        public LocationRequestModel FirstArrivalPortLocation { get; set; }
        public LocationRequestModel LastExitPortLocation { get; set; }
    }
}
