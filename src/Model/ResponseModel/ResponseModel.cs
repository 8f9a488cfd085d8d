namespace WeldaFen.Model.ResponseModel
{
    /// <summary>
    /// Envelope of every successful API reply: the data and the token to use next.
    /// </summary>
    public class ResponseModel<T>
    {
        public T Data { get; set; }

        public string RefreshToken { get; set; }
    }
}
