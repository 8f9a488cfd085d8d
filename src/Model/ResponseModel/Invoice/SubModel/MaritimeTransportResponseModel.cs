/*
 * Vessel data for sea transport: name, radio call sign, ship requirements, gross and net tonnage,
 * registry certificate reference and registry port.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class MaritimeTransportResponseModel
    {
        public string VesselName { get; set; }
        public string RadioCallSignId { get; set; }
        public List<string> ShipsRequirements { get; set; }
        public MeasureResponseModel GrossTonnageMeasure { get; set; }
        public MeasureResponseModel NetTonnageMeasure { get; set; }
        public DocumentReferenceResponseModel RegistryCertificateDocumentReference { get; set; }
        public MeasureResponseModel RegistryPortLocation { get; set; }
    }
}
