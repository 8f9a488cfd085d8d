namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    /// <summary>
    /// An embedded binary object.
    /// </summary>
    public class BinaryObjectRequestModel
    {
    }
}
