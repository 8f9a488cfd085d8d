// Stand-in for the Hugin FP300 fiscal printer SDK (Hugin.POS.CompactPrinter.FP300). There is no
// device: the printer below keeps the receipt state itself, answers each command the way the
// program reads it (see WeldaFen.CPResponse) and writes every receipt and report to a journal file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using WeldaFen;

namespace Hugin.POS.CompactPrinter.FP300
{
    /// <summary>Identity of the point-of-sale application, sent when matching.</summary>
    public class DeviceInfo
    {
        public System.Net.IPAddress IP { get; set; }

        public Hugin.Common.IPProtocol IPProtocol { get; set; }

        public string Brand { get; set; }

        public string Model { get; set; }

        public int Port { get; set; }

        public string TerminalNo { get; set; }

        public string Version { get; set; }

        public string SerialNum { get; set; }
    }

    /// <summary>The fiscal printer commands the program uses. Each answer is a CPResponse string.</summary>
    public interface ICompactPrinter
    {
        string FiscalRegisterNo { get; set; }

        string LogDirectory { get; set; }

        int LogerLevel { get; set; }

        int PrinterBufferSize { get; }

        bool Connect(object commObj, DeviceInfo deviceInfo);

        void SetCommObject(object commObj);

        string GetLastLog();

        string PrintDocumentHeader();

        string PrintDepartment(int deptId, decimal quantity, decimal price, string name, int weighable);

        string PrintPayment(int paymentType, int index, decimal paidTotal);

        string GetEFTAuthorisation(decimal amount, int installment, string cardNumber);

        string CloseReceipt(bool slipCopy);

        string VoidReceipt();

        string CheckPrinterStatus();

        string InterruptReport();

        string PrintZReport(int copy);

        string PrintZReport(int copy, decimal amount, bool afterZ);

        string PrintEndDayReport();

        string PrintEJPeriodic(int firstZNo, int firstDocNo, int lastZNo, int lastDocNo, int copy);
    }

    /// <summary>
    /// A fiscal printer without a device. Receipts go through the states idle (1), sale open (2)
    /// and payment started (3); a command in the wrong state is refused with an error code.
    /// Receipts, voids and reports are appended to the journal file FP300-(register no).txt in
    /// LogDirectory, or in the working directory when no LogDirectory is set.
    /// </summary>
    public class CompactPrinter : ICompactPrinter
    {
        public const int StatusIdle = 1;
        public const int StatusSale = 2;
        public const int StatusPayment = 3;

        private const int ErrorNone = 0;
        private const int ErrorNotConnected = 1;
        private const int ErrorWrongState = 2;
        private const int ErrorBadParameter = 3;
        private const int ErrorPaymentMissing = 4;

        private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        private readonly List<string> receiptLines = new List<string>();
        private object commObject;
        private DeviceInfo device;
        private int status = StatusIdle;
        private int zNo = 1;
        private int docNo;
        private int commandNo;
        private int stan;
        private decimal subtotal;
        private decimal paid;
        private decimal daySales;
        private int dayReceipts;
        private int dayVoids;
        private string lastLog = "";

        public string FiscalRegisterNo { get; set; }

        public string LogDirectory { get; set; }

        public int LogerLevel { get; set; }

        public int PrinterBufferSize
        {
            get { return 4096; }
        }

        /// <summary>Error text for an error code; empty for success.</summary>
        public static string ErrorText(int errorCode)
        {
            switch (errorCode)
            {
                case ErrorNone: return "";
                case ErrorNotConnected: return "YAZICI BAĞLI DEĞİL";
                case ErrorWrongState: return "İŞLEM BU DURUMDA YAPILAMAZ";
                case ErrorBadParameter: return "GEÇERSİZ PARAMETRE";
                case ErrorPaymentMissing: return "ÖDEME TAMAMLANMADI";
                default: return "BİLİNMEYEN CEVAP";
            }
        }

        /// <summary>Text for a status code.</summary>
        public static string StatusText(int statusCode)
        {
            switch (statusCode)
            {
                case StatusIdle: return "BELGE AÇIK DEĞİL";
                case StatusSale: return "SATIŞ BELGESİ AÇIK";
                case StatusPayment: return "ÖDEME BAŞLADI";
                default: return "";
            }
        }

        /// <summary>Matches with the program over an open connection.</summary>
        public bool Connect(object commObj, DeviceInfo deviceInfo)
        {
            SetCommObject(commObj);
            device = deviceInfo;
            bool ok = IsConnected();
            if (ok) ReadJournalCounters();
            Log("Connect", ok ? ErrorNone : ErrorNotConnected, ok ? "EŞLEME TAMAM" : ErrorText(ErrorNotConnected));
            return ok;
        }

        public void SetCommObject(object commObj)
        {
            commObject = commObj;
        }

        /// <summary>The last command: date and time|command no|printer state|error code|answer.</summary>
        public string GetLastLog()
        {
            return lastLog;
        }

        public string PrintDocumentHeader()
        {
            int error = Check(StatusIdle);
            if (error != ErrorNone) return Answer("PrintDocumentHeader", error);
            docNo++;
            subtotal = 0;
            paid = 0;
            status = StatusSale;
            receiptLines.Clear();
            receiptLines.Add(string.Format(Invariant, "#FIS Z={0} NO={1} {2:dd.MM.yyyy HH:mm:ss}", zNo, docNo, DateTime.Now));
            receiptLines.Add("MALİ NO " + FiscalRegisterNo + (device != null ? "  TERMİNAL " + device.TerminalNo : ""));
            return Answer("PrintDocumentHeader", ErrorNone, docNo.ToString(Invariant));
        }

        public string PrintDepartment(int deptId, decimal quantity, decimal price, string name, int weighable)
        {
            int error = Check(StatusSale);
            if (error == ErrorNone && (deptId < 1 || deptId > 8 || quantity <= 0 || price < 0)) error = ErrorBadParameter;
            if (error != ErrorNone) return Answer("PrintDepartment", error);
            decimal amount = Math.Round(quantity * price, 2, MidpointRounding.AwayFromZero);
            subtotal += amount;
            receiptLines.Add(string.Format(Invariant, "{0}  {1} x {2:0.00}  = {3:0.00}  KDV GRUBU {4}", name, quantity, price, amount, deptId));
            return Answer("PrintDepartment", ErrorNone, Money(subtotal));
        }

        public string PrintPayment(int paymentType, int index, decimal paidTotal)
        {
            int error = Check(StatusSale, StatusPayment);
            if (error == ErrorNone && (paidTotal <= 0 || subtotal == 0)) error = ErrorBadParameter;
            if (error != ErrorNone) return Answer("PrintPayment", error);
            paid += paidTotal;
            status = StatusPayment;
            receiptLines.Add(string.Format(Invariant, "ÖDEME {0}  {1:0.00}", paymentType == 0 ? "NAKİT" : "TİP " + paymentType, paidTotal));
            return Answer("PrintPayment", ErrorNone, Money(subtotal), Money(paid));
        }

        /// <summary>
        /// No card terminal is contacted in this stub. While a receipt is open with a nonzero
        /// subtotal, a positive amount and a non-negative installment, every request is approved.
        /// The approval code is the running counter stan, padded to six digits (the third request
        /// gives 000003). The real SDK instead hands the authorisation to the device, which can
        /// decline it.
        /// </summary>
        public string GetEFTAuthorisation(decimal amount, int installment, string cardNumber)
        {
            int error = Check(StatusSale, StatusPayment);
            string digits = new string(Array.FindAll((cardNumber ?? "").ToCharArray(), char.IsDigit));
            if (error == ErrorNone && (amount <= 0 || subtotal == 0 || installment < 0)) error = ErrorBadParameter;
            if (error != ErrorNone) return Answer("GetEFTAuthorisation", error);
            stan++;
            paid += amount;
            status = StatusPayment;
            string authCode = stan.ToString("000000", Invariant);
            string bin = digits.Length >= 6 ? digits.Substring(0, 6) : digits;
            receiptLines.Add(string.Format(Invariant, "KREDİ KARTI  {0:0.00}  TAKSİT {1}  ONAY {2}", amount, installment, authCode));
            return Answer("GetEFTAuthorisation", ErrorNone, Money(subtotal), authCode, Money(amount),
                installment.ToString(Invariant), "", bin, "", "", zNo.ToString(Invariant), stan.ToString(Invariant), Money(paid));
        }

        public string CloseReceipt(bool slipCopy)
        {
            int error = Check(StatusSale, StatusPayment);
            if (error == ErrorNone && paid < subtotal) error = ErrorPaymentMissing;
            if (error != ErrorNone) return Answer("CloseReceipt", error);
            receiptLines.Add(string.Format(Invariant, "TOPLAM {0:0.00}  ÖDENEN {1:0.00}  PARA ÜSTÜ {2:0.00}", subtotal, paid, paid - subtotal));
            receiptLines.Add("#SON");
            WriteJournal(receiptLines);
            receiptLines.Clear();
            daySales += subtotal;
            dayReceipts++;
            status = StatusIdle;
            return Answer("CloseReceipt", ErrorNone, docNo.ToString(Invariant));
        }

        public string VoidReceipt()
        {
            int error = Check(StatusSale, StatusPayment);
            if (error != ErrorNone) return Answer("VoidReceipt", error);
            receiptLines.Add(string.Format(Invariant, "BELGE İPTAL  {0:0.00}", subtotal));
            receiptLines.Add("#SON");
            WriteJournal(receiptLines);
            receiptLines.Clear();
            dayVoids++;
            status = StatusIdle;
            return Answer("VoidReceipt", ErrorNone, docNo.ToString(Invariant));
        }

        public string CheckPrinterStatus()
        {
            return Answer("CheckPrinterStatus", IsConnected() ? ErrorNone : ErrorNotConnected);
        }

        /// <summary>Stops a report being printed; no report runs on its own here.</summary>
        public string InterruptReport()
        {
            return Answer("InterruptReport", IsConnected() ? ErrorNone : ErrorNotConnected);
        }

        public string PrintZReport(int copy)
        {
            return ZReport("PrintZReport", null);
        }

        public string PrintZReport(int copy, decimal amount, bool afterZ)
        {
            return ZReport("PrintZReport", string.Format(Invariant, "ADET {0}  TUTAR {1:0.00}", copy, amount));
        }

        public string PrintEndDayReport()
        {
            return ZReport("PrintEndDayReport", "GÜN SONU");
        }

        /// <summary>Copies the journal's receipts from (first Z, first doc) to (last Z, last doc).</summary>
        public string PrintEJPeriodic(int firstZNo, int firstDocNo, int lastZNo, int lastDocNo, int copy)
        {
            int error = Check(StatusIdle);
            if (error != ErrorNone) return Answer("PrintEJPeriodic", error);
            List<string> report = new List<string>();
            report.Add(string.Format(Invariant, "#EKU Z={0} NO={1} - Z={2} NO={3} {4:dd.MM.yyyy HH:mm:ss}", firstZNo, firstDocNo, lastZNo, lastDocNo, DateTime.Now));
            bool copying = false;
            int found = 0;
            foreach (string line in ReadJournal())
            {
                int z, no;
                if (ParseReceiptStart(line, out z, out no))
                {
                    long key = z * 100000000L + no;
                    copying = key >= firstZNo * 100000000L + firstDocNo && key <= lastZNo * 100000000L + lastDocNo;
                    if (copying) found++;
                }
                if (copying) report.Add("  " + line);
                if (line == "#SON") copying = false;
            }
            report.Add(string.Format(Invariant, "#EKU SON {0} BELGE", found));
            WriteJournal(report);
            return Answer("PrintEJPeriodic", ErrorNone, found.ToString(Invariant));
        }

        private string ZReport(string command, string note)
        {
            int error = Check(StatusIdle);
            if (error != ErrorNone) return Answer(command, error);
            List<string> report = new List<string>();
            report.Add(string.Format(Invariant, "#Z Z={0} {1:dd.MM.yyyy HH:mm:ss}", zNo, DateTime.Now));
            if (note != null) report.Add(note);
            report.Add(string.Format(Invariant, "FİŞ ADEDİ {0}  İPTAL {1}  TOPLAM SATIŞ {2:0.00}", dayReceipts, dayVoids, daySales));
            report.Add("#SON");
            WriteJournal(report);
            string answer = Answer(command, ErrorNone, zNo.ToString(Invariant));
            zNo++;
            docNo = 0;
            daySales = 0;
            dayReceipts = 0;
            dayVoids = 0;
            return answer;
        }

        private bool IsConnected()
        {
            IConnection connection = commObject as IConnection;
            return connection != null && connection.IsOpen;
        }

        private int Check(params int[] allowed)
        {
            if (!IsConnected()) return ErrorNotConnected;
            return Array.IndexOf(allowed, status) >= 0 ? ErrorNone : ErrorWrongState;
        }

        private static string Money(decimal value)
        {
            return value.ToString("0.00", Invariant);
        }

        private string Answer(string command, int error, params string[] parameters)
        {
            Log(command, error, error == ErrorNone ? string.Join(" ", parameters) : ErrorText(error));
            StringBuilder answer = new StringBuilder();
            answer.Append(error.ToString(Invariant)).Append(CPResponse.Separator).Append(status.ToString(Invariant));
            foreach (string parameter in parameters) answer.Append(CPResponse.Separator).Append(parameter);
            return answer.ToString();
        }

        private void Log(string command, int error, string text)
        {
            commandNo = commandNo % 999 + 1;
            lastLog = string.Format(Invariant, "{0:dd.MM.yyyy HH:mm:ss}|{1}|{2}|{3}|{4}",
                DateTime.Now, commandNo, StatusText(status), error, command + " " + text);
        }

        private string JournalPath()
        {
            string directory = LogDirectory;
            if (string.IsNullOrEmpty(directory)) directory = Directory.GetCurrentDirectory();
            else if (Path.DirectorySeparatorChar != '\\') directory = directory.Replace('\\', Path.DirectorySeparatorChar);
            Directory.CreateDirectory(directory);
            return Path.Combine(directory, "FP300-" + (FiscalRegisterNo ?? "") + ".txt");
        }

        private void WriteJournal(IEnumerable<string> lines)
        {
            File.AppendAllLines(JournalPath(), lines, new UTF8Encoding(false));
        }

        private IEnumerable<string> ReadJournal()
        {
            string path = JournalPath();
            return File.Exists(path) ? File.ReadAllLines(path, Encoding.UTF8) : new string[0];
        }

        /// <summary>Carries on the Z and receipt numbers of an earlier run from the journal.</summary>
        private void ReadJournalCounters()
        {
            foreach (string line in ReadJournal())
            {
                int z, no;
                if (ParseReceiptStart(line, out z, out no))
                {
                    zNo = z;
                    docNo = no;
                }
                else if (line.StartsWith("#Z Z=", StringComparison.Ordinal))
                {
                    string[] words = line.Substring(5).Split(' ');
                    if (int.TryParse(words[0], NumberStyles.Integer, Invariant, out z))
                    {
                        zNo = z + 1;
                        docNo = 0;
                    }
                }
            }
        }

        private static bool ParseReceiptStart(string line, out int z, out int no)
        {
            z = 0;
            no = 0;
            if (!line.StartsWith("#FIS Z=", StringComparison.Ordinal)) return false;
            string[] words = line.Split(' ');
            return words.Length > 2
                && int.TryParse(words[1].Substring(2), NumberStyles.Integer, Invariant, out z)
                && words[2].StartsWith("NO=", StringComparison.Ordinal)
                && int.TryParse(words[2].Substring(3), NumberStyles.Integer, Invariant, out no);
        }
    }
}
