// Part of the local stand-in servers: the SOAP session integrator ("EDM"), two endpoints
//   /edm/EFaturaEDM.svc    Login, GetInvoiceRequest   (INVOICE documents)
//   /edm/EIrsaliyeEDM.svc  Login, GetDespatchRequest  (DESPATCH documents)
// Bare messages: the body holds LoginRequest, GetInvoiceRequest, … and the reply LoginResponse,
// GetInvoiceResponse, … with no XML namespace. Faults carry no detail element.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Xml;

namespace Servers
{
    public class EdmIntegrator
    {
        private readonly DocumentStore store;
        private readonly Accounts accounts;
        private readonly HashSet<string> sessions = new HashSet<string>();

        public EdmIntegrator(DocumentStore store, Accounts accounts)
        {
            this.store = store;
            this.accounts = accounts;
        }

        public void Handle(HttpListenerContext context)
        {
            bool despatch = context.Request.Url.AbsolutePath.EndsWith("EIrsaliyeEDM.svc", StringComparison.OrdinalIgnoreCase);
            try
            {
                XmlElement request = Soap.ReadBody(context);
                switch (request.LocalName)
                {
                    case "LoginRequest":
                        Login(context, request);
                        break;
                    case "GetInvoiceRequest":
                    case "GetDespatchRequest":
                        if (despatch != (request.LocalName == "GetDespatchRequest")) throw new SoapFault("Unknown operation " + request.LocalName);
                        CheckSession(request);
                        Get(context, request, despatch);
                        break;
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
            if (!accounts.Check(Soap.Text(request, "USER_NAME"), Soap.Text(request, "PASSWORD")))
                throw new SoapFault("Kullanici adi veya sifre hatali");
            string session = Guid.NewGuid().ToString();
            sessions.Add(session);
            Soap.Reply(context, w =>
            {
                w.WriteStartElement("LoginResponse");
                w.WriteElementString("SESSION_ID", session);
                w.WriteEndElement();
            });
        }

        private void CheckSession(XmlElement request)
        {
            string session = Soap.Text(request, "REQUEST_HEADER", "SESSION_ID");
            if (session == null || !sessions.Contains(session))
                throw new SoapFault("Aktif Session bulunamadi");
        }

        /// <summary>
        /// Searches by direction (IN = received, OUT-EINVOICE / OUT-EARCHIVE = sent, none = both),
        /// issue date, creation date, ID, UUID and LIMIT, and answers the documents as UBL XML or
        /// PDF.
        /// </summary>
        private void Get(HttpListenerContext context, XmlElement request, bool despatch)
        {
            string doc = despatch ? "DESPATCH" : "INVOICE";
            XmlElement key = Ubl.Child(request, doc + "_SEARCH_KEY");
            string direction = Soap.Text(key, "DIRECTION");
            string incoming = despatch ? "incoming-despatch" : "incoming";
            string sent = despatch ? "sent-despatch" : "sent";

            IEnumerable<Document> found;
            if (direction == "IN") found = store.List(incoming);
            else if (direction == "OUT-EINVOICE") found = store.List(sent).Where(d => despatch || !d.IsEArchive);
            else if (direction == "OUT-EARCHIVE") found = store.List(sent).Where(d => !despatch && d.IsEArchive);
            else found = store.List(incoming).Concat(store.List(sent));

            DateTime? start = Soap.Date(key, "START_DATE");
            DateTime? end = Soap.Date(key, "END_DATE");
            DateTime? crStart = Soap.Date(key, "CR_START_DATE");
            DateTime? crEnd = Soap.Date(key, "CR_END_DATE");
            string id = Soap.Text(key, "ID");
            string uuid = Soap.Text(key, "UUID");
            string limit = Soap.Text(key, "LIMIT");
            if (start.HasValue) found = found.Where(d => d.IssueDate >= start.Value.Date);
            if (end.HasValue) found = found.Where(d => d.IssueDate <= end.Value);
            if (crStart.HasValue) found = found.Where(d => d.Created >= crStart.Value);
            if (crEnd.HasValue) found = found.Where(d => d.Created <= crEnd.Value);
            if (!string.IsNullOrEmpty(id)) found = found.Where(d => d.Id == id);
            if (!string.IsNullOrEmpty(uuid)) found = found.Where(d => string.Equals(d.Uuid, uuid, StringComparison.OrdinalIgnoreCase));
            if (!string.IsNullOrEmpty(limit)) found = found.Take(int.Parse(limit, CultureInfo.InvariantCulture));

            bool headerOnly = Soap.Text(request, "HEADER_ONLY") == "Y";
            bool pdf = Soap.Text(request, doc + "_CONTENT_TYPE") == "PDF";
            List<Document> result = found.ToList();
            Soap.Reply(context, w =>
            {
                w.WriteStartElement(despatch ? "GetDespatchResponse" : "GetInvoiceResponse");
                foreach (Document d in result)
                {
                    w.WriteStartElement(doc);
                    w.WriteElementString("ID", d.Id);
                    w.WriteElementString("UUID", d.Uuid);
                    w.WriteStartElement("HEADER");
                    w.WriteElementString("SENDER", d.SupplierId);
                    w.WriteElementString("RECEIVER", d.CustomerId);
                    w.WriteEndElement();
                    if (!headerOnly)
                    {
                        byte[] content = pdf ? d.Pdf() : d.Content;
                        w.WriteStartElement("CONTENT");
                        w.WriteBase64(content, 0, content.Length);
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            });
        }
    }
}
