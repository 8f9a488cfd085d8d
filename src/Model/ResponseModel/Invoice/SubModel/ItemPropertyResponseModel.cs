/*
 * One item property: name, codes, test method, a string value or a quantity value, qualifiers,
 * importance code, list values, usability period, range dimension and range, and nested property
 * groups.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class ItemPropertyResponseModel
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string NameCode { get; set; }

        public string TestMethod { get; set; }

        /// <summary>
        /// Value and ValueQuantity are independent; nothing here requires that only one of them is
        /// set.
        /// </summary>
        public string Value { get; set; }

        public QuantityResponseModel ValueQuantity { get; set; }

        public List<string> ValueQualifier { get; set; }

        public string ImportanceCode { get; set; }

        public List<string> ListValue { get; set; }

        public PeriodResponseModel UsabilityPeriod { get; set; }

        public List<ItemPropertyGroupResponseModel> ItemPropertyGroup { get; set; }

        public DimensionResponseModel RangeDimension { get; set; }

        public ItemPropertyRangeResponseModel ItemPropertyRange { get; set; }
    }
}
