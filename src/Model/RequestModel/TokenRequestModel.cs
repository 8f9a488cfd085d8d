/*
 * Email and password pair, held as plain strings, for a token request.
 */
namespace WeldaFen.Model.RequestModel
{
    public class TokenRequestModel
    {        
        public string Email { get; set; }

        public string Password { get; set; }
    }
}
