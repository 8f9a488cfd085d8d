namespace WeldaFen.Model.ResponseModel
{
    /// <summary>
    /// Result of one API call as Methods hands it to the forms: status, the (refreshed) token,
    /// the indented JSON of the data or of the error, and the parsed envelope.
    /// </summary>
    public class DataResponseModel<T>
    {
        public System.Net.HttpStatusCode HttpStatusCode { get; set; }

        public string Token { get; set; }

        public string JsonData { get; set; }

        public ResponseModel<T> ResponseModel { get; set; }
    }
}
