namespace WeldaFen.Model.RequestModel.Invoice
{
    /// <summary>
    /// Base of the outgoing invoice request.
    /// </summary>
    public class InvoiceRequestModel
    {
    }
}
