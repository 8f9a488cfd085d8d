/*
 * Carries despatch advice PDF file content as a raw byte array.
 */
namespace WeldaFen.Model.ResponseModel.DespatchAdvice
{
    public class DespatchAdvicePdfResponseModel
    {
        public byte[] DespatchAdvicePdfFileBytes { get; set; }
    }
}
