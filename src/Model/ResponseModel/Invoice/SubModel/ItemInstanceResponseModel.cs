namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    /// <summary>
    /// One instance of an item.
    /// </summary>
    public class ItemInstanceResponseModel
    {
    }
}
