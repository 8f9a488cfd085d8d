/*
 * Optional start and end dates, a duration measure and a description, none checked against the
 * others.
 */
using System;

namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class PeriodResponseModel
    {
        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }
        
        public MeasureResponseModel DurationMeasure { get; set; }
        
        public string Description { get; set; }
    }
}
