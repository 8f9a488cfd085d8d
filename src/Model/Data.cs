namespace WeldaFen.Model
{
    /// <summary>
    /// One entry of a sample-request file read by Methods.XmlRead (root element "AllData"). Value
    /// holds the entry's child nodes as XmlSerializer gives them for an untyped element, an
    /// XmlNode[].
    /// </summary>
    public class Data
    {
        public string Key { get; set; }

        public object Value { get; set; }
    }
}
