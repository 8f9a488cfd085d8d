// Stand-in for the response parser of the Hugin fiscal printer sample application (CPResponse).
// It reads the answers of the CompactPrinter stand-in in this library.
using System;
using System.Globalization;

namespace WeldaFen
{
    /// <summary>
    /// One answer of the printer: an error code, a status code and the parameters, read in order
    /// with GetNextParam. The answer string is the fields joined by CPResponse.Separator.
    /// </summary>
    public class CPResponse
    {
        /// <summary>Field separator of the printer's answer strings.</summary>
        public const char Separator = '\u001F';

        private readonly string[] parameters;
        private int next;

        /// <summary>The object the printer's log goes to (the sale form).</summary>
        public static object Bridge { get; set; }

        public CPResponse(string response)
        {
            string[] fields = (response ?? "").Split(Separator);
            int value;
            ErrorCode = fields.Length > 0 && int.TryParse(fields[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : -1;
            StatusCode = fields.Length > 1 && int.TryParse(fields[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
            parameters = new string[Math.Max(0, fields.Length - 2)];
            Array.Copy(fields, 2, parameters, 0, parameters.Length);
        }

        /// <summary>0 when the command succeeded.</summary>
        public int ErrorCode { get; private set; }

        /// <summary>Empty when the command succeeded, otherwise what went wrong.</summary>
        public string ErrorMessage
        {
            get { return Hugin.POS.CompactPrinter.FP300.CompactPrinter.ErrorText(ErrorCode); }
        }

        /// <summary>State of the printer after the command.</summary>
        public int StatusCode { get; private set; }

        public string StatusMessage
        {
            get { return Hugin.POS.CompactPrinter.FP300.CompactPrinter.StatusText(StatusCode); }
        }

        /// <summary>The next parameter of the answer, or null after the last one.</summary>
        public string GetNextParam()
        {
            return next < parameters.Length ? parameters[next++] : null;
        }
    }
}
