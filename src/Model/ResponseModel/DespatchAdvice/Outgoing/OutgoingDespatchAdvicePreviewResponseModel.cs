/*
 * Preview result that adds the despatch advice PDF, as a byte array, to the base response.
 */
namespace WeldaFen.Model.ResponseModel.DespatchAdvice.Outgoing
{
    public class OutgoingDespatchAdvicePreviewResponseModel : DespatchAdviceBaseResponseModel
    {
        public byte[] DespatchAdvicePdfFileBytes { get; set; }
    }
}
