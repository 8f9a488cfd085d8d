namespace WeldaFen.Model.ResponseModel
{
    /// <summary>
    /// One error of a document reply.
    /// </summary>
    public class ErrorModel
    {
    }
}
