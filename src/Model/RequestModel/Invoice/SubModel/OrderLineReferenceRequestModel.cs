namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    /// <summary>
    /// A reference to an order line.
    /// </summary>
    public class OrderLineReferenceRequestModel
    {
    }
}
