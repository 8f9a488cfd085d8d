// Part of the local stand-in servers: the REST/JSON e-document integrator ("VBT").
//   POST <base>/token (or <base> itself)       {"Email","Password"} -> {"Token"}
//   POST <base>/api/GetIncomingInvoiceList     {"Query":{"IssueDate":{"StartDate","EndDate"}},"Skip","Take"}
//   POST <base>/api/GetIncomingInvoicePdf      {"InvoiceEttns":["<uuid>"]}
//   GET  <base>/api/GetIncomingInvoice?id=<uuid>
// Every API reply is {"Data":…,"RefreshToken":<the same token>}; errors are {"Message","Detail"}.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Web.Script.Serialization;
using System.Xml;

namespace Servers
{
    public class RestIntegrator
    {
        private static readonly string[] methods = { "GetIncomingInvoiceList", "GetIncomingInvoicePdf", "GetIncomingInvoice" };

        private readonly DocumentStore store;
        private readonly Accounts accounts;
        private readonly HashSet<string> tokens = new HashSet<string>();
        private readonly JavaScriptSerializer json = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };

        public RestIntegrator(DocumentStore store, Accounts accounts)
        {
            this.store = store;
            this.accounts = accounts;
        }

        public static bool IsApiMethod(string path)
        {
            return methods.Contains(LastSegment(path));
        }

        private static string LastSegment(string path)
        {
            return path.TrimEnd('/').Split('/').Last();
        }

        public void Handle(HttpListenerContext context)
        {
            string method = LastSegment(context.Request.Url.AbsolutePath);
            if (!methods.Contains(method))
            {
                if (context.Request.HttpMethod == "POST")
                    Token(context);
                else
                    Error(context, 404, "Not found", context.Request.Url.AbsolutePath);
                return;
            }

            string token = context.Request.Headers["VbtAuthorization"];
            if (token == null || !tokens.Contains(token))
            {
                Error(context, 401, "Unauthorized", "Missing or unknown token");
                return;
            }

            object data;
            if (method == "GetIncomingInvoice")
            {
                Document doc = store.Find("incoming", context.Request.QueryString["id"]);
                if (doc == null)
                {
                    Error(context, 400, "Invoice not found", "No incoming invoice with this ETTN");
                    return;
                }
                data = Invoice(doc);
            }
            else
            {
                var request = json.DeserializeObject(Http.ReadBody(context)) as Dictionary<string, object>;
                if (request == null)
                {
                    Error(context, 400, "Bad request", "The body is not a JSON object");
                    return;
                }
                if (method == "GetIncomingInvoiceList")
                {
                    data = List(request);
                }
                else
                {
                    var ettns = request.ContainsKey("InvoiceEttns") ? request["InvoiceEttns"] as IEnumerable : null;
                    string uuid = ettns == null ? null : ettns.Cast<object>().Select(o => o as string).FirstOrDefault();
                    Document doc = uuid == null ? null : store.Find("incoming", uuid);
                    if (doc == null)
                    {
                        Error(context, 400, "Invoice not found", "No incoming invoice with this ETTN");
                        return;
                    }
                    data = new Dictionary<string, object> { { "InvoicePdfFileBytes", Convert.ToBase64String(doc.Pdf()) } };
                }
            }
            var reply = new Dictionary<string, object> { { "Data", data }, { "RefreshToken", token } };
            Http.Send(context, 200, "application/json", json.Serialize(reply));
        }

        private void Token(HttpListenerContext context)
        {
            var request = json.DeserializeObject(Http.ReadBody(context)) as Dictionary<string, object>;
            string email = request != null && request.ContainsKey("Email") ? request["Email"] as string : null;
            string password = request != null && request.ContainsKey("Password") ? request["Password"] as string : null;
            if (!accounts.Check(email, password))
            {
                Error(context, 400, "Login failed", "Wrong e-mail or password");
                return;
            }
            string token = Guid.NewGuid().ToString("N");
            tokens.Add(token);
            Http.Send(context, 200, "application/json", json.Serialize(new Dictionary<string, object> { { "Token", token } }));
        }

        private Dictionary<string, object> List(Dictionary<string, object> request)
        {
            DateTime start = DateTime.MinValue;
            DateTime end = DateTime.MaxValue;
            var query = Get(request, "Query");
            var issueDate = query == null ? null : Get(query, "IssueDate");
            if (issueDate != null)
            {
                if (issueDate.ContainsKey("StartDate")) start = DateOf(issueDate["StartDate"]);
                if (issueDate.ContainsKey("EndDate")) end = DateOf(issueDate["EndDate"]);
            }
            int skip = request.ContainsKey("Skip") ? Convert.ToInt32(request["Skip"]) : 0;
            int take = request.ContainsKey("Take") ? Convert.ToInt32(request["Take"]) : 100;

            List<Document> found = store.List("incoming").Where(d => d.IssueDate >= start && d.IssueDate <= end).OrderByDescending(d => d.IssueDate).ToList();
            var results = found.Skip(skip).Take(take).Select(d => (object)new Dictionary<string, object>
            {
                { "InvoiceNumber", d.Id },
                { "AccountingSupplierPartyName", d.SupplierName },
                { "AccountingSupplierVknTckn", d.SupplierId },
                { "IssueDate", IsoDate(d.IssueDate) },
                { "PayableAmount", d.PayableAmount },
                { "DocumentCurrencyCode", d.Currency },
                { "UUId", d.Uuid }
            }).ToList();
            return new Dictionary<string, object> { { "Total", found.Count }, { "Results", results } };
        }

        private static Dictionary<string, object> Get(Dictionary<string, object> parent, string key)
        {
            return parent.ContainsKey(key) ? parent[key] as Dictionary<string, object> : null;
        }

        private static DateTime DateOf(object value)
        {
            string text = value as string;
            if (string.IsNullOrEmpty(text) || text.Length < 10) return DateTime.MinValue;
            return DateTime.ParseExact(text.Substring(0, 10), "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        private static string IsoDate(DateTime date)
        {
            return date.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The JSON form of a UBL invoice, with the members the program reads.
        /// </summary>
        private static Dictionary<string, object> Invoice(Document doc)
        {
            XmlElement root = doc.Root;
            XmlElement party = Ubl.Child(root, "AccountingSupplierParty", "Party");
            XmlElement person = Ubl.Child(party, "Person");
            XmlElement address = Ubl.Child(party, "PostalAddress");
            XmlElement contact = Ubl.Child(party, "Contact");
            var partyJson = new Dictionary<string, object>
            {
                { "PartyName", Ubl.Text(party, "PartyName", "Name") },
                { "WebsiteURI", Ubl.Text(party, "WebsiteURI") },
                { "PartyIdentifications", Ubl.Children(party, "PartyIdentification").Select(p => (object)new Dictionary<string, object>
                    {
                        { "SchemeId", Ubl.Child(p, "ID") == null ? null : Ubl.Child(p, "ID").GetAttribute("schemeID") },
                        { "Value", Ubl.Text(p, "ID") }
                    }).ToList() },
                { "Person", person == null ? null : new Dictionary<string, object> { { "FirstName", Ubl.Text(person, "FirstName") }, { "FamilyName", Ubl.Text(person, "FamilyName") } } },
                { "PartyTaxScheme", new Dictionary<string, object> { { "TaxScheme", new Dictionary<string, object> { { "Name", Ubl.Text(party, "PartyTaxScheme", "TaxScheme", "Name") } } } } },
                { "PostalAddress", address == null ? null : new Dictionary<string, object>
                    {
                        { "StreetName", Ubl.Text(address, "StreetName") },
                        { "BuildingName", Ubl.Text(address, "BuildingName") },
                        { "BuildingNumber", Ubl.Text(address, "BuildingNumber") },
                        { "CitySubdivisionName", Ubl.Text(address, "CitySubdivisionName") },
                        { "CityName", Ubl.Text(address, "CityName") },
                        { "PostalZone", Ubl.Text(address, "PostalZone") },
                        { "Country", new Dictionary<string, object> { { "Name", Ubl.Text(address, "Country", "Name") } } }
                    } },
                { "Contact", contact == null ? null : new Dictionary<string, object>
                    {
                        { "Telephone", Ubl.Text(contact, "Telephone") },
                        { "Telefax", Ubl.Text(contact, "Telefax") },
                        { "ElectronicMail", Ubl.Text(contact, "ElectronicMail") }
                    } }
            };
            var lines = Ubl.Children(root, "InvoiceLine").Select(line =>
            {
                XmlElement quantity = Ubl.Child(line, "InvoicedQuantity");
                return (object)new Dictionary<string, object>
                {
                    { "InvoicedQuantity", new Dictionary<string, object> { { "UnitCode", quantity == null ? null : quantity.GetAttribute("unitCode") }, { "Value", Ubl.Decimal(line, "InvoicedQuantity") } } },
                    { "Price", Ubl.Decimal(line, "Price", "PriceAmount") },
                    { "AllowanceCharge", Ubl.Children(line, "AllowanceCharge").Select(a => (object)new Dictionary<string, object>
                        {
                            { "ChargeIndicator", Ubl.Text(a, "ChargeIndicator") == "true" },
                            { "MultiplierFactorNumeric", Ubl.Decimal(a, "MultiplierFactorNumeric") },
                            { "Amount", Ubl.Decimal(a, "Amount") }
                        }).ToList() },
                    { "TaxTotal", TaxTotal(Ubl.Child(line, "TaxTotal")) },
                    { "WithholdingTaxTotal", Ubl.Children(line, "WithholdingTaxTotal").Select(t => (object)TaxTotal(t)).ToList() },
                    { "Item", new Dictionary<string, object>
                        {
                            { "Name", Ubl.Text(line, "Item", "Name") },
                            { "Description", Ubl.Text(line, "Item", "Description") },
                            { "BuyersItemIdentification", Ubl.Text(line, "Item", "BuyersItemIdentification", "ID") },
                            { "SellersItemIdentification", Ubl.Text(line, "Item", "SellersItemIdentification", "ID") }
                        } }
                };
            }).ToList();
            return new Dictionary<string, object>
            {
                { "UUId", doc.Uuid },
                { "InvoiceNumber", doc.Id },
                { "IssueDate", IsoDate(doc.IssueDate) },
                { "DocumentCurrencyCode", doc.Currency },
                { "AccountingSupplierParty", new Dictionary<string, object> { { "Party", partyJson } } },
                { "LegalMonetaryTotal", new Dictionary<string, object>
                    {
                        { "LineExtensionAmount", Ubl.Decimal(root, "LegalMonetaryTotal", "LineExtensionAmount") },
                        { "TaxExclusiveAmount", Ubl.Decimal(root, "LegalMonetaryTotal", "TaxExclusiveAmount") },
                        { "TaxInclusiveAmount", Ubl.Decimal(root, "LegalMonetaryTotal", "TaxInclusiveAmount") },
                        { "AllowanceTotalAmount", Ubl.Decimal(root, "LegalMonetaryTotal", "AllowanceTotalAmount") },
                        { "PayableAmount", doc.PayableAmount }
                    } },
                { "InvoiceLine", lines },
                { "IncomingDate", IsoDate(doc.Created) }
            };
        }

        private static Dictionary<string, object> TaxTotal(XmlElement taxTotal)
        {
            if (taxTotal == null) return null;
            return new Dictionary<string, object>
            {
                { "TaxAmount", Ubl.Decimal(taxTotal, "TaxAmount") },
                { "TaxSubtotal", Ubl.Children(taxTotal, "TaxSubtotal").Select(s => (object)new Dictionary<string, object>
                    {
                        { "TaxableAmount", Ubl.Decimal(s, "TaxableAmount") },
                        { "TaxAmount", Ubl.Decimal(s, "TaxAmount") },
                        { "Percent", Ubl.Decimal(s, "Percent") }
                    }).ToList() }
            };
        }

        private void Error(HttpListenerContext context, int status, string message, string detail)
        {
            Http.Send(context, status, "application/json", json.Serialize(new Dictionary<string, object> { { "Message", message }, { "Detail", detail } }));
        }
    }
}
