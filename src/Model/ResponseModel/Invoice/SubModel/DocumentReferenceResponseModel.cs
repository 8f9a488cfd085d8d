namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    /// <summary>
    /// A reference to another document.
    /// </summary>
    public class DocumentReferenceResponseModel
    {
    }
}
