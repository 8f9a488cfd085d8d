// Part of the local stand-in servers: the documents the integrators serve, read from a folder.
//   <data>/incoming/*.xml           received UBL invoices
//   <data>/sent/*.xml               sent UBL invoices (ProfileID EARSIVFATURA = e-archive)
//   <data>/incoming-despatch/*.xml  received UBL despatch advices
//   <data>/sent-despatch/*.xml      sent UBL despatch advices
// A file <name>.pdf beside a document is served as its PDF, otherwise a one-page PDF is made
// from the document. A file <name>.state holds the envelope state of a sent document (default
// 1300, accepted). The folder is read again on every request, so a test can add files at any time.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace Servers
{
    /// <summary>
    /// Each *.xml file in a kind's subfolder is parsed into a Document, in ordinal file-name order,
    /// with fields matched by element local name. A file whose XML, date, amount or .state text
    /// fails to parse is written to the console and left out of the list. Find lists the folder
    /// again and matches the UUID ignoring case, giving null if none matches. Supplier and customer
    /// come from the accounting parties, or else from the despatch or delivery ones, and their ID
    /// is the first with scheme VKN or TCKN. A missing amount reads as 0 and a missing date as
    /// DateTime.MinValue.
    /// </summary>
    public class Document
    {
        public string FilePath;
        public byte[] Content;
        public XmlElement Root;
        public bool Sent;
        public string Uuid;
        public string Id;
        public DateTime IssueDate;
        public DateTime Created;
        public string Currency;
        public string ProfileId;
        public string SupplierName;
        public string SupplierId;
        public string CustomerId;
        public decimal PayableAmount;
        public int EnvelopeState;

        public bool IsEArchive
        {
            get { return ProfileId == "EARSIVFATURA"; }
        }

        public byte[] Pdf()
        {
            string pdf = Path.ChangeExtension(FilePath, ".pdf");
            if (File.Exists(pdf)) return File.ReadAllBytes(pdf);
            return PdfMaker.Make(new[]
            {
                Root.LocalName + " " + Id,
                "UUID: " + Uuid,
                "Date: " + IssueDate.ToString("yyyy-MM-dd"),
                "Supplier: " + SupplierName + " (" + SupplierId + ")",
                "Payable: " + PayableAmount.ToString(CultureInfo.InvariantCulture) + " " + Currency
            });
        }
    }

    public class DocumentStore
    {
        private readonly string folder;

        public DocumentStore(string folder)
        {
            this.folder = folder;
        }

        /// <summary>
        /// kind: "incoming", "sent", "incoming-despatch" or "sent-despatch".
        /// </summary>
        public List<Document> List(string kind)
        {
            var result = new List<Document>();
            string dir = Path.Combine(folder, kind);
            if (!Directory.Exists(dir)) return result;
            foreach (string file in Directory.GetFiles(dir, "*.xml").OrderBy(f => f, StringComparer.Ordinal))
            {
                try
                {
                    result.Add(Read(file, kind.StartsWith("sent")));
                }
                catch (Exception ex)
                {
                    Console.WriteLine("  skipped " + file + ": " + ex.Message);
                }
            }
            return result;
        }

        public Document Find(string kind, string uuid)
        {
            return List(kind).FirstOrDefault(d => string.Equals(d.Uuid, uuid, StringComparison.OrdinalIgnoreCase));
        }

        private static Document Read(string file, bool sent)
        {
            var doc = new Document { FilePath = file, Content = File.ReadAllBytes(file), Sent = sent };
            var xml = new XmlDocument();
            using (var stream = new MemoryStream(doc.Content)) xml.Load(stream);
            doc.Root = xml.DocumentElement;
            doc.Uuid = Ubl.Text(doc.Root, "UUID");
            doc.Id = Ubl.Text(doc.Root, "ID");
            doc.ProfileId = Ubl.Text(doc.Root, "ProfileID");
            doc.Currency = Ubl.Text(doc.Root, "DocumentCurrencyCode");
            doc.IssueDate = Ubl.Date(doc.Root, "IssueDate");
            doc.Created = File.GetLastWriteTime(file);
            XmlElement supplier = Ubl.Child(doc.Root, "AccountingSupplierParty", "Party") ?? Ubl.Child(doc.Root, "DespatchSupplierParty", "Party");
            XmlElement customer = Ubl.Child(doc.Root, "AccountingCustomerParty", "Party") ?? Ubl.Child(doc.Root, "DeliveryCustomerParty", "Party");
            doc.SupplierName = Ubl.PartyName(supplier);
            doc.SupplierId = Ubl.PartyId(supplier);
            doc.CustomerId = Ubl.PartyId(customer);
            doc.PayableAmount = Ubl.Decimal(doc.Root, "LegalMonetaryTotal", "PayableAmount");
            doc.EnvelopeState = 1300;
            string state = Path.ChangeExtension(file, ".state");
            if (File.Exists(state)) doc.EnvelopeState = int.Parse(File.ReadAllText(state).Trim(), CultureInfo.InvariantCulture);
            return doc;
        }
    }

    /// <summary>
    /// Reads UBL elements by local name, whatever their namespace prefixes.
    /// </summary>
    public static class Ubl
    {
        public static XmlElement Child(XmlElement parent, params string[] path)
        {
            XmlElement current = parent;
            foreach (string name in path)
            {
                if (current == null) return null;
                current = current.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == name);
            }
            return current;
        }

        public static IEnumerable<XmlElement> Children(XmlElement parent, string name)
        {
            if (parent == null) return Enumerable.Empty<XmlElement>();
            return parent.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == name);
        }

        public static string Text(XmlElement parent, params string[] path)
        {
            XmlElement e = Child(parent, path);
            return e == null ? null : e.InnerText.Trim();
        }

        public static decimal Decimal(XmlElement parent, params string[] path)
        {
            string text = Text(parent, path);
            return string.IsNullOrEmpty(text) ? 0m : decimal.Parse(text, NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        public static DateTime Date(XmlElement parent, params string[] path)
        {
            string text = Text(parent, path);
            return string.IsNullOrEmpty(text) ? DateTime.MinValue : DateTime.ParseExact(text.Substring(0, 10), "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public static string PartyName(XmlElement party)
        {
            string name = Text(party, "PartyName", "Name");
            if (!string.IsNullOrEmpty(name)) return name;
            return ((Text(party, "Person", "FirstName") ?? "") + " " + (Text(party, "Person", "FamilyName") ?? "")).Trim();
        }

        /// <summary>
        /// The VKN or TCKN of a party.
        /// </summary>
        public static string PartyId(XmlElement party)
        {
            foreach (XmlElement identification in Children(party, "PartyIdentification"))
            {
                XmlElement id = Child(identification, "ID");
                string scheme = id == null ? null : id.GetAttribute("schemeID");
                if (scheme == "VKN" || scheme == "TCKN") return id.InnerText.Trim();
            }
            return null;
        }
    }

    /// <summary>
    /// Writes a one-page PDF with a few lines of text (Helvetica; characters outside ASCII
    /// become '?').
    /// </summary>
    public static class PdfMaker
    {
        public static byte[] Make(string[] lines)
        {
            var text = new StringBuilder("BT /F1 12 Tf 50 800 Td 16 TL\n");
            foreach (string line in lines)
            {
                var escaped = new StringBuilder();
                foreach (char c in line ?? "")
                {
                    if (c == '(' || c == ')' || c == '\\') escaped.Append('\\').Append(c);
                    else if (c < 32 || c > 126) escaped.Append('?');
                    else escaped.Append(c);
                }
                text.Append("(").Append(escaped).Append(") Tj T*\n");
            }
            text.Append("ET");
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets) pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }
}
