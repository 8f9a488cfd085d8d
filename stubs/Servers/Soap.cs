// Part of the local stand-in servers: SOAP 1.1 envelopes as basicHttpBinding sends and expects
// them. Requests are read by local names, so the namespaces the client uses do not matter.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

namespace Servers
{
    public class SoapFault : Exception
    {
        public SoapFault(string message) : base(message) { }
    }

    public static class Soap
    {
        public const string EnvelopeNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// The first element inside soap:Body.
        /// </summary>
        public static XmlElement ReadBody(HttpListenerContext context)
        {
            var xml = new XmlDocument();
            xml.Load(context.Request.InputStream);
            XmlElement body = xml.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Body");
            if (body == null) throw new SoapFault("No SOAP body");
            XmlElement first = body.ChildNodes.OfType<XmlElement>().FirstOrDefault();
            if (first == null) throw new SoapFault("Empty SOAP body");
            return first;
        }

        /// <summary>
        /// Sends an envelope around the body that write produces.
        /// </summary>
        public static void Reply(HttpListenerContext context, Action<XmlWriter> write)
        {
            Send(context, 200, write);
        }

        /// <summary>
        /// A fault with a fault string only (no detail element).
        /// </summary>
        public static void Fault(HttpListenerContext context, string message)
        {
            Send(context, 500, w =>
            {
                w.WriteStartElement("s", "Fault", EnvelopeNamespace);
                w.WriteElementString("faultcode", "s:Server");
                w.WriteElementString("faultstring", message);
                w.WriteEndElement();
            });
        }

        private static void Send(HttpListenerContext context, int status, Action<XmlWriter> write)
        {
            var stream = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("s", "Envelope", EnvelopeNamespace);
                w.WriteStartElement("s", "Body", EnvelopeNamespace);
                write(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            Http.Send(context, status, "text/xml; charset=utf-8", stream.ToArray());
        }

        public static string Text(XmlElement parent, params string[] path)
        {
            return Ubl.Text(parent, path);
        }

        public static DateTime? Date(XmlElement parent, params string[] path)
        {
            string text = Text(parent, path);
            if (string.IsNullOrEmpty(text)) return null;
            return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.Unspecified);
        }
    }
}
