namespace WeldaFen.Enum
{
    /// <summary>
    /// Invoice API method names; ToString() of a value is the last part of the call's path.
    /// </summary>
    public enum InvoiceMethodType
    {
        GetIncomingInvoiceList,

        GetIncomingInvoicePdf
    }
}
