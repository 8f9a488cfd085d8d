namespace WeldaFen.Model.ResponseModel
{
    /// <summary>
    /// Token reply; HttpStatusCode and JsonData are filled by Methods, not by the service.
    /// </summary>
    public class TokenResponseModel
    {
        public string Token { get; set; }

        public System.Net.HttpStatusCode HttpStatusCode { get; set; }

        public string JsonData { get; set; }
    }
}
