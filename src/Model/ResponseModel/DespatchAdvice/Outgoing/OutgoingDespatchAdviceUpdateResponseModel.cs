/*
 * Update result that adds the despatch advice number and its Ettn to the base response.
 */
namespace WeldaFen.Model.ResponseModel.DespatchAdvice.Outgoing
{
    public class OutgoingDespatchAdviceUpdateResponseModel : DespatchAdviceBaseResponseModel
    {
        public string DespatchAdviceNumber { get; set; }
        public string Ettn { get; set; }
    }
}
