namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    /// <summary>
    /// Holds embedded document data, an external location, or both; nothing here requires either
    /// one.
    /// </summary>
    public class AttachmentRequestModel
    {
        /// <summary>
        /// EK BELGE VERİLERİ
        /// </summary>
        public BinaryObjectRequestModel EmbeddedDocumentBinaryObject { get; set; }
        /// <summary>
        /// İNTERNET ÜZERİNDEKİ BELGE YERİ
        /// </summary>		
        public string ExternalReference { get; set; }
    }
}
