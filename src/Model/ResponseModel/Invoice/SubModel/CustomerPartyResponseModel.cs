namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    /// <summary>
    /// A customer party.
    /// </summary>
    public class CustomerPartyResponseModel
    {
    }
}
