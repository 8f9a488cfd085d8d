namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    /// <summary>
    /// A period.
    /// </summary>
    public class PeriodRequestModel
    {
    }
}
