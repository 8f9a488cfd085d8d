// Hand-written subset of the UBL 2.1 Invoice document (OASIS schema): only the elements the
// program reads, plus SerializeF/DeserializeF used by the e-document clients.
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using WeldaFen.Ubl;

namespace WeldaFen
{
    /// <summary>
    /// A UBL invoice (root element Invoice). Elements that are not declared here are skipped when
    /// reading and not written when serializing.
    /// </summary>
    [XmlRoot("Invoice", Namespace = UblNamespaces.Invoice)]
    [XmlType(Namespace = UblNamespaces.Invoice)]
    public partial class InvoiceType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType ID { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType UUID { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public DateType IssueDate { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public CodeType DocumentCurrencyCode { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public SupplierPartyType AccountingSupplierParty { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public MonetaryTotalType LegalMonetaryTotal { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public InvoiceLineType[] InvoiceLine { get; set; }

        /// <summary>
        /// The invoice as UTF-8 XML text (the declaration says utf-8, so the text can be sent as
        /// UTF-8 bytes).
        /// </summary>
        public string SerializeF()
        {
            return UblXml.Serialize(this, UblNamespaces.Invoice);
        }

        public static InvoiceType DeserializeF(string xml)
        {
            return (InvoiceType)UblXml.Deserialize(typeof(InvoiceType), xml);
        }
    }
}

namespace WeldaFen.Ubl
{
    /// <summary>
    /// Writes and reads UBL documents with the usual prefixes (cac, cbc) and UTF-8.
    /// </summary>
    public static class UblXml
    {
        public static string Serialize(object document, string documentNamespace)
        {
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add("", documentNamespace);
            namespaces.Add("cac", UblNamespaces.Cac);
            namespaces.Add("cbc", UblNamespaces.Cbc);
            var settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true };
            using (var stream = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(stream, settings))
                {
                    new XmlSerializer(document.GetType()).Serialize(writer, document, namespaces);
                }
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        public static object Deserialize(System.Type type, string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return new XmlSerializer(type).Deserialize(reader);
            }
        }
    }
}
