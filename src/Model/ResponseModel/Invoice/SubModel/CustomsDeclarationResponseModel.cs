namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    /// <summary>
    /// A customs declaration.
    /// </summary>
    public class CustomsDeclarationResponseModel
    {
    }
}
