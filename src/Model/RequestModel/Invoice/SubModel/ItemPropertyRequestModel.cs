/*
 * Describes one additional item property. Besides a plain string Value, it can carry a measured
 * quantity, qualifiers, a list of values, a usability period, groups, a dimension and a min/max
 * range, all as optional references.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class ItemPropertyRequestModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string NameCode { get; set; }
        public string TestMethod { get; set; }
        public string Value { get; set; }
        public QuantityRequestModel ValueQuantity { get; set; }
        public List<string> ValueQualifier { get; set; }
        public string ImportanceCode { get; set; }
        public List<string> ListValue { get; set; }
        public PeriodRequestModel UsabilityPeriod { get; set; }
        public List<ItemPropertyGroupRequestModel> ItemPropertyGroup { get; set; }
        public DimensionRequestModel RangeDimension { get; set; }
        public ItemPropertyRangeRequestModel ItemPropertyRange { get; set; }
    }
}
