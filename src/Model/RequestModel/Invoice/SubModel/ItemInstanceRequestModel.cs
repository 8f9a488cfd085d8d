/*
 * Describes one specific instance of an item: trace, registration and serial identifiers, optional
 * dates, extra properties and lot details.
 */
using System;
using System.Collections.Generic;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class ItemInstanceRequestModel
    {
        public string ProductTraceId { get; set; }
        /// <summary>
        /// The date fields are nullable, so null marks a value that was not given.
        /// </summary>
        public DateTime? ManufactureDate { get; set; }
        public DateTime? ManufactureTime { get; set; }
        public DateTime? BestBeforeDate { get; set; }
        public string RegistrationId { get; set; }
        public string SerialId { get; set; }
        public List<ItemPropertyRequestModel> AdditionalItemProperty { get; set; }
        public LotIdentificationRequestModel LotIdentification { get; set; }
    }
}
