/*
 * Carries a despatch advice rendered as an HTML string.
 */
namespace WeldaFen.Model.ResponseModel.DespatchAdvice
{
    public class DespatchAdviceViewResponseModel
    {
        public string DespatchAdviceHtmlView { get; set; }
    }
}
