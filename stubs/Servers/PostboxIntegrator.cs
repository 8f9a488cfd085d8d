// Part of the local stand-in servers: the SOAP "postbox" integrator, endpoint /postbox.
// Wrapped document/literal messages: the body holds <ns:login>, <ns:queryMessageList>, … with
// unqualified parameters (sessionId, filter, arg1 …); the reply is <ns:loginResponse> etc. in
// the namespace the request used, with the result in unqualified <return> elements
// (<loginSessionId> for login).
// Operations: login, queryMessageCount, queryMessageList, downloadInvoicePdf,
// downloadInvoiceOrAppResp. Faults carry no detail element.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Xml;

namespace Servers
{
    public class PostboxIntegrator
    {
        private readonly DocumentStore store;
        private readonly Accounts accounts;
        private readonly HashSet<string> sessions = new HashSet<string>();

        public PostboxIntegrator(DocumentStore store, Accounts accounts)
        {
            this.store = store;
            this.accounts = accounts;
        }

        public void Handle(HttpListenerContext context)
        {
            try
            {
                XmlElement request = Soap.ReadBody(context);
                if (request.LocalName == "login")
                {
                    Login(context, request);
                    return;
                }
                string session = Soap.Text(request, "sessionId");
                if (session == null || !sessions.Contains(session)) throw new SoapFault("Invalid session");
                switch (request.LocalName)
                {
                    case "queryMessageCount":
                        {
                            int count = Messages(Ubl.Child(request, "filter")).Count;
                            Reply(context, request, (w, ns) => w.WriteElementString("return", ns, count.ToString(CultureInfo.InvariantCulture)));
                            break;
                        }
                    case "queryMessageList":
                        QueryMessageList(context, request);
                        break;
                    case "downloadInvoicePdf":
                        DownloadPdf(context, request);
                        break;
                    case "downloadInvoiceOrAppResp":
                        {
                            Document doc = store.Find("incoming", Soap.Text(request, "guid")) ?? store.Find("sent", Soap.Text(request, "guid"));
                            if (doc == null) throw new SoapFault("Document not found");
                            Reply(context, request, (w, ns) =>
                            {
                                w.WriteStartElement("return", ns);
                                w.WriteBase64(doc.Content, 0, doc.Content.Length);
                                w.WriteEndElement();
                            });
                            break;
                        }
                    default:
                        throw new SoapFault("Unknown operation " + request.LocalName);
                }
            }
            catch (SoapFault fault)
            {
                Soap.Fault(context, fault.Message);
            }
        }

        private void Login(HttpListenerContext context, XmlElement request)
        {
            if (!accounts.Check(Soap.Text(request, "loginUser"), Soap.Text(request, "loginPass")))
                throw new SoapFault("Login failed");
            string session = Guid.NewGuid().ToString();
            sessions.Add(session);
            Reply(context, request, (w, ns) => w.WriteElementString("loginSessionId", ns, session));
        }

        /// <summary>
        /// Received (onlyReceived) or sent (onlySent) documents, or both, whose issue date lies in
        /// dateStart..dateEnd (days).
        /// </summary>
        private List<Document> Messages(XmlElement filter)
        {
            bool received = Soap.Text(filter, "onlyReceived") == "true";
            bool sent = Soap.Text(filter, "onlySent") == "true";
            IEnumerable<Document> found = Enumerable.Empty<Document>();
            if (received || !sent) found = found.Concat(store.List("incoming"));
            if (sent || !received) found = found.Concat(store.List("sent"));
            DateTime? start = Soap.Date(filter, "dateStart");
            DateTime? end = Soap.Date(filter, "dateEnd");
            if (start.HasValue) found = found.Where(d => d.IssueDate >= start.Value.Date);
            if (end.HasValue) found = found.Where(d => d.IssueDate <= end.Value);
            return found.ToList();
        }

        private void QueryMessageList(HttpListenerContext context, XmlElement request)
        {
            XmlElement filter = Ubl.Child(request, "filter");
            IEnumerable<Document> found = Messages(filter);
            string pageSize = Soap.Text(filter, "pageSize");
            if (!string.IsNullOrEmpty(pageSize) && int.Parse(pageSize, CultureInfo.InvariantCulture) > 0)
                found = found.Take(int.Parse(pageSize, CultureInfo.InvariantCulture));
            List<Document> result = found.ToList();
            Reply(context, request, (w, ns) =>
            {
                foreach (Document d in result)
                {
                    w.WriteStartElement("return", ns);
                    w.WriteElementString("documentNo", d.Id);
                    w.WriteElementString("senderName", d.SupplierName);
                    w.WriteElementString("senderVkn", d.SupplierId);
                    w.WriteElementString("documentTime", XmlConvert.ToString(d.IssueDate, XmlDateTimeSerializationMode.Unspecified));
                    w.WriteElementString("docTotal", d.PayableAmount.ToString(CultureInfo.InvariantCulture));
                    w.WriteElementString("docCurrency", d.Currency);
                    w.WriteElementString("msgGuid", d.Uuid);
                    w.WriteElementString("envState", d.EnvelopeState.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();
                }
            });
        }

        /// <summary>
        /// The PDF of the invoice named by params/invoiceGuid; a request without one gets an empty
        /// result.
        /// </summary>
        private void DownloadPdf(HttpListenerContext context, XmlElement request)
        {
            string guid = Soap.Text(request, "params", "invoiceGuid");
            Document doc = null;
            if (!string.IsNullOrEmpty(guid))
            {
                doc = store.Find("incoming", guid) ?? store.Find("sent", guid);
                if (doc == null) throw new SoapFault("Document not found");
            }
            Reply(context, request, (w, ns) =>
            {
                w.WriteStartElement("return", ns);
                if (doc != null)
                {
                    byte[] pdf = doc.Pdf();
                    w.WriteStartElement("pdfData");
                    w.WriteBase64(pdf, 0, pdf.Length);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            });
        }

        private static void Reply(HttpListenerContext context, XmlElement request, Action<XmlWriter, string> write)
        {
            Soap.Reply(context, w =>
            {
                w.WriteStartElement("ns", request.LocalName + "Response", request.NamespaceURI);
                write(w, "");
                w.WriteEndElement();
            });
        }
    }
}
