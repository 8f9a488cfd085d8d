/*
 * A temperature entry: attribute id, measure and a list of descriptions.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class TemperatureResponseModel
    {
        public string AttributeId { get; set; }

        public MeasureResponseModel Measure { get; set; }

        public List<string> Description { get; set; }
    }
}
