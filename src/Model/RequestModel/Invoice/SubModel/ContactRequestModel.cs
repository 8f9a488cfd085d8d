namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    /// <summary>
    /// Contact data.
    /// </summary>
    public class ContactRequestModel
    {
    }
}
