namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    /// <summary>
    /// A range of an item property.
    /// </summary>
    public class ItemPropertyRangeResponseModel
    {
    }
}
