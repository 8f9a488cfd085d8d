/*
 * One user record: identifier, title, type, account type, first creation time and documents, each
 * with its own aliases.
 */
using System;
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.GibUser
{
    public class UserResponseModel
    {
        public string Identifier { get; set; }

        public string Title { get; set; }

        public string Type { get; set; }

        public DateTime FirstCreationTime { get; set; }

        public string AccountType { get; set; }

        public List<DocumentResponseModel> Documents { get; set; }
    }
}
