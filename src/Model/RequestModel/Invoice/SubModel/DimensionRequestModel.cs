using System.Collections.Generic;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    /// <summary>
    /// Measure gives a single value, and MinimumMeasure and MaximumMeasure give a range; all three
    /// are optional. Description is a list of text lines.
    /// </summary>
    public class DimensionRequestModel
    {        
        /// <summary>
        /// Boyut isimlendirmesinin tipinin niteliği. Depolama ve taşımacılık dokümanın başlığında asılı gelmeli;
        /// </summary>		
        public string AttributeId { get; set; }
        /// <summary>
        /// Boyutu belirten ölçü.
        /// </summary>
        public MeasureRequestModel Measure { get; set; }
        /// <summary>
        /// Boyutu belirten tanımlama.
        /// </summary>
        public List<string> Description { get; set; }
        /// <summary>
        /// Boyutu belirten minimum ölçü.
        /// </summary>
        public MeasureRequestModel MinimumMeasure { get; set; }
        /// <summary>
        /// Boyutu belirten maksimum ölçü.
        /// </summary>
        public MeasureRequestModel MaximumMeasure { get; set; }
    }
}
