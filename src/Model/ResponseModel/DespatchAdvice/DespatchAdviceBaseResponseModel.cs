/*
 * Shared error fields inherited by the despatch advice response and the outgoing despatch advice
 * add result.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.DespatchAdvice
{
    public class DespatchAdviceBaseResponseModel
    {
        public List<ErrorModel> Errors { get; set; }

        public bool HasError { get; set; } = false;
    }
}
