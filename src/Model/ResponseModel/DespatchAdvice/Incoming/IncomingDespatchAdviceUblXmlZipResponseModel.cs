/*
 * Zipped incoming UBL XML bytes, returned together with a list of despatch advice Ettns.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.DespatchAdvice.Incoming
{
    public class IncomingDespatchAdviceUblXmlZipResponseModel
    {
        public byte[] IncomingDespatchAdviceUblXmlZip { get; set; }
        public List<string> DespatchAdviceEttns { get; set; }
    }
}
