namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    /// <summary>
    /// An item.
    /// </summary>
    public class ItemRequestModel
    {
    }
}
