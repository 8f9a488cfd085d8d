/*
 * Links a signature id to the signing party and to the attachment holding the digital signature.
 */
namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class SignatureRequestModel
    {
        public IdRequestModel Id { get; set; }
        public Party.PartyRequestModel SignatoryParty { get; set; }
        public AttachmentRequestModel DigitalSignatureAttachment { get; set; }
    }
}
