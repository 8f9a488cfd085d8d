namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    /// <summary>
    /// Hazardous goods transit data.
    /// </summary>
    public class HazardousGoodsTransitRequestModel
    {
    }
}
