/*
 * A signature with its signatory party from the Party namespace and a digital signature
 * attachment.
 */
using WeldaFen.Model.ResponseModel.Party;

namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class SignatureResponseModel
    {
        public IdResponseModel Id { get; set; }

        public PartyResponseModel SignatoryParty { get; set; }

        public AttachmentResponseModel DigitalSignatureAttachment { get; set; }
    }
}
