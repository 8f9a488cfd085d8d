namespace WeldaFen.Model.RequestModel.Party
{
    /// <summary>
    /// A party of a document to send.
    /// </summary>
    public class PartyRequestModel
    {
    }
}
