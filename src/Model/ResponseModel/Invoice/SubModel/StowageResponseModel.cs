/*
 * A stowage location identifier as a string, plus location records and measurement dimensions.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class StowageResponseModel
    {
        public string LocationId { get; set; }

        public List<LocationResponseModel> Location { get; set; }

        public List<DimensionResponseModel> MeasurementDimension { get; set; }
    }
}
