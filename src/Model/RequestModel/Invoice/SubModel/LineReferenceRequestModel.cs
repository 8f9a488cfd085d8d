/*
 * Points at a line of another document by line id and status, together with that document's
 * reference.
 */
namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class LineReferenceRequestModel
    {
        public string LineId { get; set; }
        public string LineStatusCode { get; set; }
        public DocumentReferenceRequestModel DocumentReference { get; set; }
    }
}
