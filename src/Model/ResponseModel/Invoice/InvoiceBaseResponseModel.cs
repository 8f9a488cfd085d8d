namespace WeldaFen.Model.ResponseModel.Invoice
{
    /// <summary>
    /// Base of the replies to outgoing-invoice add, preview and update.
    /// </summary>
    public class InvoiceBaseResponseModel
    {
    }
}
