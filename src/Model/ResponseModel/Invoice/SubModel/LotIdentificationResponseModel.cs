/*
 * A lot number with a non-nullable expiry date and its additional item properties.
 */
using System;
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class LotIdentificationResponseModel
    {
        public string LotNumberId { get; set; }

        public DateTime ExpiryDate { get; set; }

        public List<ItemPropertyResponseModel> AdditionalItemProperty { get; set; }
    }
}
