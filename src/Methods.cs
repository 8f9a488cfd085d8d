/*
 * Gets an auth token from a configured endpoint, calls remote API methods by name with that token,
 * and turns each HTTP response into a response model carrying indented JSON text. It also reads
 * stored request bodies out of an XML file. Token loads TokenAddress and ApiAddress from app
 * settings through Initialize and sets ApplicationAddress, then GetToken rebuilds the shared
 * HttpClient and posts the credentials. CallApiMethodPost and CallApiMethodGet attach the token to
 * each request and pass the response to ConvertResponseModel. All state sits in public static
 * fields shared by every caller, so Initialize must run before the API calls have addresses to
 * use.
 */
using WeldaFen.Model;
using WeldaFen.Model.RequestModel;
using WeldaFen.Model.ResponseModel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace WeldaFen
{
    public class Methods
    {
        /// <summary>
        /// HttpClientClear replaces this instance with a new one instead of changing it, so a
        /// reference taken earlier keeps the old client.
        /// </summary>
        public static HttpClient Client = new HttpClient();

        public static string ApplicationAddress = string.Empty;

        public static string TokenAddress = string.Empty;

        public static string ApiAddress = string.Empty;

        /// <summary>
        /// Holds the token most recently passed to CallApiMethodPost or CallApiMethodGet.
        /// </summary>
        public static string RefToken = string.Empty;

        public static async Task<TokenResponseModel> Token(string appAddress, string email, string password)
        {
            Initialize();
            // Must be set before GetToken, because HttpClientClear uses it as the client's
            // BaseAddress.
            ApplicationAddress = appAddress;
            var resultToken = await GetToken(email, password);
            return resultToken;
        }

        
        public static void Initialize()
        {
            // A key missing from app settings leaves the address null.
            TokenAddress = ConfigurationManager.AppSettings["TokenAddress"];
            ApiAddress = ConfigurationManager.AppSettings["ApiAddress"];
        }

        
        public static void HttpClientClear()
        {
            Client = new HttpClient
            {
                BaseAddress = new Uri(ApplicationAddress)
            };
            // Add an Accept header for JSON format.
            Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }


        /// <summary>
        /// Headers are set per request rather than on Client defaults, so each call carries its own
        /// token. TryAddWithoutValidation sends the token text without checking its format.
        /// </summary>
        private static HttpRequestMessage CreateApiRequest(HttpMethod method, string uri, string token)
        {
            var request = new HttpRequestMessage(method, uri);
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("applications/json"));
            request.Headers.TryAddWithoutValidation("VbtAuthorization", token);
            return request;
        }

        public static void HttpClientHeaderClear(string token)
        {
            Client.DefaultRequestHeaders.Clear();
            Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("applications/json"));
            Client.DefaultRequestHeaders.TryAddWithoutValidation("Content-Type", "application/json; charset=utf-16");
            Client.DefaultRequestHeaders.TryAddWithoutValidation("VbtAuthorization", token);
        }

        
        public static async Task<TokenResponseModel> GetToken(string email, string password)
        {
            // This runs outside the try, so an empty or malformed ApplicationAddress makes new Uri
            // throw to the caller instead of returning null.
            HttpClientClear();
            try
            {
                var tokenPostObject = new TokenRequestModel
                {
                    Email = email,
                    Password = password
                };
                var response = await Client.PostAsJsonAsync(TokenAddress, tokenPostObject);
                // Waits synchronously for the conversion. A network or deserialization failure is
                // caught below and yields null, while a non-OK status still yields a model.
                return ConvertResponseTokenModel(response).Result;
            }
            catch
            {
                return null;
            }
        }

        
        public static async Task<TokenResponseModel> ConvertResponseTokenModel(HttpResponseMessage model)
        {
            var response = new TokenResponseModel
            {
                HttpStatusCode = model.StatusCode
            };
            // Only a 200 reply is read as a token. Any other status, such as 401, is reported as
            // BadRequest, and the error body goes into JsonData as indented ExceptionModel JSON.
            if (model.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // ReadAsAsync replaces the whole object, so the status code has to be assigned
                // again afterwards.
                response = await model.Content.ReadAsAsync<TokenResponseModel>();
                response.HttpStatusCode = System.Net.HttpStatusCode.OK;
            }
            else
            {
                response.Token = null;
                response.HttpStatusCode = System.Net.HttpStatusCode.BadRequest;
                response.JsonData = JsonConvert .SerializeObject( model.ContentAsType<ExceptionModel>(),Newtonsoft.Json.Formatting.Indented);
            }
            return response;
        }

        
        public static async Task<DataResponseModel<T>> CallApiMethodPost<T>(StringContent data, string methodName, string token)
        {
            try
            {
                RefToken = token;
                var request = CreateApiRequest(HttpMethod.Post, $"{ApiAddress}/{methodName}", token);
                request.Content = data;
                var response = await Client.SendAsync(request);
                // ConvertResponseModel checks the status itself, so both branches return its
                // result.
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var value = await ConvertResponseModel<T>(response);
                    return value;
                }
                else
                {
                    var value = await ConvertResponseModel<T>(response);
                    return value;

                }
            }
            catch (Exception e)
            {
                // Only the message is kept; the original exception type and stack trace are lost.
                throw new Exception( e.Message);
            }
        }

       


        public static async Task<DataResponseModel<T>> CallApiMethodGet<T>(string data, string methodName, string token)
        {
            try
            {
                RefToken = token;
                // data is appended as the id query value without encoding, so "42" gives
                // ".../Orders/Get?id=42".
                var request = CreateApiRequest(HttpMethod.Get, $"{ApiAddress}/{methodName}?id=" + data, token);
                var response = await Client.SendAsync(request);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var result = await ConvertResponseModel<T>(response);
                    return result;
                }
                else
                {
                  var  result = await ConvertResponseModel<T>(response);
                    return result;
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        
        public static async Task<DataResponseModel<T>> ConvertResponseModel<T>(HttpResponseMessage model)
        {
            var response = new DataResponseModel<T>
            {
                HttpStatusCode = model.StatusCode
            };
            if (model.StatusCode == System.Net.HttpStatusCode.OK)
            {    
                response.ResponseModel = await model.Content.ReadAsAsync<ResponseModel<T>>();
                // Token is filled only when the server sent a non-empty RefreshToken; otherwise it
                // keeps its default value.
                if (!string.IsNullOrEmpty(response.ResponseModel.RefreshToken))
                {
                    response.Token = response.ResponseModel.RefreshToken;
                }
                var json = JsonConvert.SerializeObject( response.ResponseModel.Data, Newtonsoft.Json.Formatting.Indented);
                response.JsonData = json;
            }
            else
            {
                var exception = model.ContentAsType<ExceptionModel>();
                var json = JsonConvert.SerializeObject( exception,Newtonsoft.Json.Formatting.Indented);
                response.JsonData = json;
            }
            return response;
        }

        /// <summary>
        /// Returns an empty string on any failure. This includes an operation with no matching Key,
        /// because Find then returns null and reading .Value throws.
        /// </summary>
        public static string XmlRead(string path, string operation, string requestType)
        {
            string sonuc = string.Empty;
            try
            {
                var xdoc = XDocument.Load(path);
                // The root element must be named AllData, and its children are read as a list of
                // Data entries.
                var mySerializer = new XmlSerializer(typeof(List<Data>),new XmlRootAttribute("AllData"));
                var doc = new StringReader(xdoc.ToString());
                var myPerson = (List<Data>)mySerializer.Deserialize(doc);
                var value = myPerson.Find(x => x.Key == operation).Value;
                // Value is used as an XmlNode array, and only its first node is used. For the JSON
                // request type, that node's outer XML is passed to JsonFormatter.
                if(requestType == Constants.RequestTypeJson) sonuc = JsonFormatter.FormatJson(((XmlNode[])value)[0].OuterXml);
                else sonuc = XmlDataControl(value);

                return sonuc;
            }
            catch
            {

                return sonuc;
            }
        }

        /// <summary>
        /// Re-indents the first node and wraps it as {"XmlModel":"..."} with newlines around it,
        /// inserting the XML as it is. For example, &lt;a&gt;&lt;b/&gt;&lt;/a&gt; becomes the XML
        /// model with &lt;a&gt;, an indented &lt;b /&gt;, and &lt;/a&gt; on separate lines. If the
        /// node cannot be loaded as a document, its raw outer XML is returned.
        /// </summary>
        public static string XmlDataControl(object value)
        {
            var _doc = new XmlDocument();
            // The original whitespace is dropped so that the indenting writer alone sets the
            // layout.
            _doc.PreserveWhitespace = false;
            try
            {
                _doc.LoadXml(((XmlNode[])value)[0].OuterXml);
                StringWriter sw = new StringWriter();
                XmlTextWriter tx = new XmlTextWriter(sw);
                tx.Formatting = System.Xml.Formatting.Indented;
                _doc.WriteTo(tx);

                return "{\"XmlModel\":\"" + Environment.NewLine + sw + Environment.NewLine + "\"}";


            }
            catch
            {

                return ((XmlNode[])value)[0].OuterXml;
            }
           
        }



    }
}
