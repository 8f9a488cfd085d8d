namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    /// <summary>
    /// An attachment.
    /// </summary>
    public class AttachmentResponseModel
    {
    }
}
