/*
 * Pairs a document type string with its list of aliases.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.GibUser
{
    public class DocumentResponseModel
    {
        public List<AliasResponseModel> Aliases { get; set; }

        public string Type { get; set; }
    }
}
