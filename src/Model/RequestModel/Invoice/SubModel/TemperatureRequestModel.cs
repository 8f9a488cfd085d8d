/*
 * Holds one temperature reading as a measure, with an attribute id and description lines.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class TemperatureRequestModel
    {
        public string AttributeId { get; set; }
        public MeasureRequestModel Measure { get; set; }
        public List<string> Description { get; set; }
    }
}
