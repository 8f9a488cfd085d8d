/*
 * Points to a line by LineId and status code, together with a document reference.
 */
namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class LineReferenceResponseModel
    {
        public string LineId { get; set; }

        public string LineStatusCode { get; set; }

        public DocumentReferenceResponseModel DocumentReference { get; set; }
    }
}
