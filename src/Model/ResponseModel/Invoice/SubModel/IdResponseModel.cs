namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    /// <summary>
    /// An identifier with its scheme, e.g. SchemeId "VKN" or "TCKN".
    /// </summary>
    public class IdResponseModel
    {
        public string SchemeId { get; set; }

        public string Value { get; set; }
    }
}
