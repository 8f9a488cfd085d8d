namespace WeldaFen.Edm
{
    /// <summary>
    /// Which documents a search asks for: received (IN), sent (OUT) or both (ALL).
    /// </summary>
    public enum UblDirection
    {
        ALL,
        IN,
        OUT
    }

    /// <summary>
    /// The kind of document a search is about; it picks the DIRECTION text of the request.
    /// </summary>
    public enum UblDirectionType
    {
        EINVOICE,
        EARCHIVE,
        IRSALIYE
    }
}
