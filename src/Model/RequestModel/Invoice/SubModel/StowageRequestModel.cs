/*
 * Describes where cargo is stowed: a location id string, a list of location models and measurement
 * dimensions.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class StowageRequestModel
    {
        public string LocationId { get; set; }
        public List<LocationRequestModel> Location { get; set; }
        public List<DimensionRequestModel> MeasurementDimension { get; set; }
    }
}
