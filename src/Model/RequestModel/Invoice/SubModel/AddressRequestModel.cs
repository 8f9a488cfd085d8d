namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    /// <summary>
    /// A postal address.
    /// </summary>
    public class AddressRequestModel
    {
    }
}
