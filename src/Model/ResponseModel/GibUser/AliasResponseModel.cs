/*
 * One named alias with a creation time and a nullable deletion time.
 */
using System;

namespace WeldaFen.Model.ResponseModel.GibUser
{
    public class AliasResponseModel
    {
        public string Name { get; set; }

        public DateTime CreationTime { get; set; }

        public DateTime? DeletionTime { get; set; }
    }
}
