namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    /// <summary>
    /// A measured dimension.
    /// </summary>
    public class DimensionResponseModel
    {
    }
}
