/*
 * Zipped outgoing UBL bytes, returned together with a list of despatch advice Ettns.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.DespatchAdvice.Outgoing
{
    public class OutgoingDespatchAdviceUblXmlZipResponseModel
    {
        public byte[] OutgoingDespatchAdviceUblZip { get; set; }
        public List<string> DespatchAdviceEttns { get; set; }   
    }
}
