namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    /// <summary>
    /// A shipment stage.
    /// </summary>
    public class ShipmentStageRequestModel
    {
    }
}
