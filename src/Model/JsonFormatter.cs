using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WeldaFen.Model
{
    /// <summary>
    /// Indents JSON text for display. Text that is not JSON makes Parse throw.
    /// </summary>
    public static class JsonFormatter
    {
        public static string FormatJson(string json)
        {
            return JToken.Parse(json).ToString(Formatting.Indented);
        }
    }
}
