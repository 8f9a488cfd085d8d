using Newtonsoft.Json;
using System.Net.Http;

namespace WeldaFen.Model
{
    /// <summary>
    /// Reads a reply body as JSON of the given type, whatever its status code; an empty body
    /// gives null.
    /// </summary>
    public static class HttpResponseMessageExtensions
    {
        public static T ContentAsType<T>(this HttpResponseMessage response)
        {
            string content = response.Content.ReadAsStringAsync().Result;
            return JsonConvert.DeserializeObject<T>(content);
        }
    }
}
