/*
 * Identifies a production lot by number, with an optional expiry date and extra item properties.
 */
using System;
using System.Collections.Generic;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class LotIdentificationRequestModel
    {
        public string LotNumberId { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public List<ItemPropertyRequestModel> AdditionalItemProperty { get; set; }
    }
}
