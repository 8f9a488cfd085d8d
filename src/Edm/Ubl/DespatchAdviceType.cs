// Hand-written stand-in for the UBL 2.1 DespatchAdvice document (OASIS schema): the program
// reads no element of it, it only serializes and deserializes whole documents.
using System.Xml.Serialization;
using WeldaFen.Ubl;

namespace WeldaFen.Despatch
{
    /// <summary>
    /// A UBL despatch advice (root element DespatchAdvice).
    /// </summary>
    [XmlRoot("DespatchAdvice", Namespace = UblNamespaces.DespatchAdvice)]
    [XmlType(Namespace = UblNamespaces.DespatchAdvice)]
    public partial class DespatchAdviceType
    {
        public string SerializeF()
        {
            return UblXml.Serialize(this, UblNamespaces.DespatchAdvice);
        }

        public static DespatchAdviceType DeserializeF(string xml)
        {
            return (DespatchAdviceType)UblXml.Deserialize(typeof(DespatchAdviceType), xml);
        }
    }
}
