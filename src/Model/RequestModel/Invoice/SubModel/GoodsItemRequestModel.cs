/*
 * Describes one goods item for transport and customs: its items and descriptions, declared values,
 * weights, volumes, quantities, dimensions, temperatures, origin and related invoice lines. The
 * class only holds settable properties and has no logic. Value-type members cannot be absent, so
 * an unset amount reads as 0 and an unset indicator reads as false. List and object members stay
 * null until they are assigned.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class GoodsItemRequestModel
    {
        public string Id { get; set; }       
        public List<string> Description { get; set; }        
        public List<ItemRequestModel> Item { get; set; }        
        /// <summary>
        /// Defaults to false, so a missing value looks the same as a stated absence of hazardous
        /// risk.
        /// </summary>
        public bool HazardousRiskIndicator { get; set; }        
        public List<AllowanceChargeRequestModel> FreightAllowanceCharge { get; set; }        
        /// <summary>
        /// The declared amounts from here through ValueAmount are plain decimals that carry no
        /// currency of their own, and any that are not set read as 0.
        /// </summary>
        public decimal DeclaredCustomsValueAmount { get; set; }        
        public decimal DeclaredForCarriageValueAmount { get; set; }        
        public decimal DeclaredStatisticsValueAmount { get; set; }        
        public decimal FreeOnBoardValueAmount { get; set; }        
        public decimal InsuranceValueAmount { get; set; }        
        public decimal ValueAmount { get; set; }
        public List<InvoiceLineRequestModel> InvoiceLine { get; set; }        
        public List<TemperatureRequestModel> Temperature { get; set; }        
        public MeasureRequestModel GrossWeightMeasure { get; set; }        
        public MeasureRequestModel NetWeightMeasure { get; set; }        
        public MeasureRequestModel ChargeableWeightMeasure { get; set; }        
        public MeasureRequestModel GrossVolumeMeasure { get; set; }        
        public MeasureRequestModel NetVolumeMeasure { get; set; }        
        /// <summary>
        /// Quantities use QuantityRequestModel, while the weights and volumes above use
        /// MeasureRequestModel.
        /// </summary>
        public QuantityRequestModel Quantity { get; set; }
        public string RequiredCustomsId { get; set; }
        public string CustomsStatusCode { get; set; }
        public QuantityRequestModel CustomsTariffQuantity { get; set; }
        public bool CustomsImportClassifiedIndicator { get; set; }
        public QuantityRequestModel ChargeableQuantity { get; set; }
        public QuantityRequestModel ReturnableQuantity { get; set; }
        public AddressRequestModel OriginAddress { get; set; }
        public string TraceId { get; set; }
        public List<DimensionRequestModel> MeasurementDimension { get; set; }
    }
}
