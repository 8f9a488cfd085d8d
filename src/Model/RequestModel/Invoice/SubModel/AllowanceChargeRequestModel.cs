namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    /// <summary>
    /// A discount or charge.
    /// </summary>
    public class AllowanceChargeRequestModel
    {
    }
}
