namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    /// <summary>
    /// A delivery.
    /// </summary>
    public class DeliveryRequestModel
    {
    }
}
