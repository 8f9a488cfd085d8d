namespace WeldaFen.Model.ResponseModel
{
    /// <summary>
    /// Body of an unsuccessful API reply. The forms look for "Message" before "Detail" in its JSON,
    /// so the order of the two properties matters.
    /// </summary>
    public class ExceptionModel
    {
        public string Message { get; set; }

        public string Detail { get; set; }
    }
}
