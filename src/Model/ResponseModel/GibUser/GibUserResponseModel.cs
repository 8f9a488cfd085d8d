/*
 * A Users list plus a separate long Total not tied to Users.Count.
 */
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.GibUser
{
    public class GibUserResponseModel
    {
        public long Total { get; set; }

        public List<UserResponseModel> Users { get; set; }
    }
}
