/*
 * Preview result holding outgoing invoice PDF bytes plus inherited base fields.
 */
namespace WeldaFen.Model.ResponseModel.Invoice.Outgoing
{
    public class OutgoingInvoicePreviewResponseModel : InvoiceBaseResponseModel
    {
        public byte[] InvoicePdfFileBytes { get; set; }
    }
}
