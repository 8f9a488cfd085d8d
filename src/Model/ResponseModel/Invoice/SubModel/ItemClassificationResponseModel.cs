namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    /// <summary>
    /// A commodity classification of an item.
    /// </summary>
    public class ItemClassificationResponseModel
    {
    }
}
