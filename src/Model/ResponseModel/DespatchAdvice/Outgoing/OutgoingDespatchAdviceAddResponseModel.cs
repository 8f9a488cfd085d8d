/*
 * Add result for an outgoing despatch advice: number, Ettn and inherited error fields.
 */
namespace WeldaFen.Model.ResponseModel.DespatchAdvice.Outgoing
{
    public class OutgoingDespatchAdviceAddResponseModel : DespatchAdviceBaseResponseModel
    {
        public string DespatchAdviceNumber { get; set; }
        public string Ettn { get; set; }
    }
}
