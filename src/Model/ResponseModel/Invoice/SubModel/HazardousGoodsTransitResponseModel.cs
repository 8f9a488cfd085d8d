namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    /// <summary>
    /// Hazardous goods transit data.
    /// </summary>
    public class HazardousGoodsTransitResponseModel
    {
    }
}
