namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    /// <summary>
    /// A financial account of a payment means.
    /// </summary>
    public class FinancialAccountResponseModel
    {
    }
}
