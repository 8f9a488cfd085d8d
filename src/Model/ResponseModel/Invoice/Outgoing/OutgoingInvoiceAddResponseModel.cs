/*
 * Add result for an outgoing invoice: number, Ettn and inherited base fields.
 */
namespace WeldaFen.Model.ResponseModel.Invoice.Outgoing
{
    public class OutgoingInvoiceAddResponseModel : InvoiceBaseResponseModel
    {
        public string InvoiceNumber { get; set; }
        public string Ettn { get; set; }
    }
}
