namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    /// <summary>
    /// A group of item properties.
    /// </summary>
    public class ItemPropertyGroupResponseModel
    {
    }
}
