/*
 * Holds vessel details for sea transport: name, radio call sign, requirements, gross and net
 * tonnage as unit-and-value measures, and a registry certificate reference.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class MaritimeTransportRequestModel
    {
        public string VesselName { get; set; }
        public string RadioCallSignId { get; set; }
        public List<string> ShipsRequirements { get; set; }
        public MeasureRequestModel GrossTonnageMeasure { get; set; }
        public MeasureRequestModel NetTonnageMeasure { get; set; }
        public DocumentReferenceRequestModel RegistryCertificateDocumentReference { get; set; }
        public MeasureRequestModel RegistryPortLocation { get; set; }
    }
}
