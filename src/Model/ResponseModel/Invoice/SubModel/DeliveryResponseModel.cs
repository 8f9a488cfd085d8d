namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    /// <summary>
    /// A delivery.
    /// </summary>
    public class DeliveryResponseModel
    {
    }
}
