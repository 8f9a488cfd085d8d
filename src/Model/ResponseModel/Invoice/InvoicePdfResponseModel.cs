namespace WeldaFen.Model.ResponseModel.Invoice
{
    /// <summary>
    /// PDF of an invoice.
    /// </summary>
    public class InvoicePdfResponseModel
    {
        public byte[] InvoicePdfFileBytes { get; set; }
    }
}
