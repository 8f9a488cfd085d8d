namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    /// <summary>
    /// A goods item of a shipment.
    /// </summary>
    public class GoodsItemResponseModel
    {
    }
}
