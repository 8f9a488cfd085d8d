/*
 * Holds printer state shared by every FormPeraSatis instance through static fields: a printer
 * reference that starts null, a fiscal ID, a text encoding and a match flag.
 */
using Hugin.POS.CompactPrinter.FP300;
using Newtonsoft.Json.Linq;
using System.Data.Common;
using System.IO.Compression;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;

namespace WeldaFen
{
	public partial class FormPeraSatis : Form, IBridge
	{
		private delegate void LogDelegate(string log);

		private delegate void LogDelegate2();

		private static ICompactPrinter printer = null;

		private static string fiscalId = "FP12345678";

		/// <summary>
		/// Code page 1254 is the Windows Turkish encoding.
		/// </summary>
		public static Encoding DefaultEncoding = Encoding.GetEncoding(1254);

		private static bool isMatchedBefore = false;
	}
}
