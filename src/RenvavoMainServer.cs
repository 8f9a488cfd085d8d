/*
 * Talks to a remote licensing service over HTTP to check license state, read version numbers,
 * register a MAC address and track trial use. Each public method is static and stands alone, with
 * no shared state. Every call first downloads a plain-text host address from the URL in the
 * LicenseAddressUrl app setting, or from a built-in address when that key is absent. It then sends
 * one request to that host with a RenvavoApiKey header, and either reads one field from a JSON
 * reply or posts a JSON body. So every call makes two round trips and reads the host again each
 * time, and nothing catches network or HTTP errors.
 */
using System.IO;
using System.Net;
using System.Web.Script.Serialization;

namespace WeldaFen
{
    /// <summary>
    /// Holds the two values GetLicenseAndEdocument reads from the service reply, kept as strings
    /// just as the JSON gave them.
    /// </summary>
    public class LicenseDetails
    {
        public string active { get; set; }
        public string eDocument { get; set; }
    }


    /// <summary>
    /// Static gateway to the license service; callers need no instance, and each method builds its
    /// own request objects from scratch.
    /// </summary>
    public class RenvavoMainServer
    {

        #region LicenseDetail

        /// <summary>
        /// Sends the same GET to License/GetLicenseActive as GetLicenseActive and returns the same
        /// "active" field, so both give identical results for identical arguments.
        /// </summary>
        public static string GetApi1(string licenseNumber, string licensePassword)
        {
            string returntulip;
            // The `??` only applies when the LicenseAddressUrl key is missing from configuration;
            // any value that is present, even a wrong one, is used as the lookup address.
            WebRequest requestt = WebRequest.Create((System.Configuration.ConfigurationManager.AppSettings["LicenseAddressUrl"] ?? "http://www.license-vendor.example/sevego/ttplisansip2.txt"));
            WebResponse responsee = requestt.GetResponse();
            using (var streeam = new StreamReader(responsee.GetResponseStream()))
            {
                // The whole response body becomes the host part of the next URL with no trimming,
                // so it must be bare host text such as "h:8080".
                returntulip = streeam.ReadToEnd();
            }

            JavaScriptSerializer ser = new JavaScriptSerializer();
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(
                "http://" + returntulip + "/License/GetLicenseActive?licenseNumber=" + licenseNumber
                + "&licensePassword=" + licensePassword);
            request.ContentType = "application/json";
            request.Method = "GET";
            request.Headers.Add("RenvavoApiKey", "YOUR_API_KEY");
            // GetResponse throws WebException for connection failures and for non-success status
            // codes, so the code below only ever sees a successful reply.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                var result = reader.ReadToEnd();
                // For a JSON object, JavaScriptSerializer returns a Dictionary<string, object>, so
                // indexing a key the reply lacks throws KeyNotFoundException.
                var data = ser.Deserialize<dynamic>(result);
                // The dynamic value is converted to string on return. A reply such as
                // {"active":true} holds a bool, so the conversion throws at run time instead of
                // returning "True".
                return data["active"];
            }
        }


        /// <summary>
        /// Asks License/GetLicenseActive whether the given license and password pair is active and
        /// returns the service's "active" value as a string.
        /// </summary>
        public static string GetLicenseActive(string licenseNumber, string licensePassword)
        {
            string returntulip;
            WebRequest requestt = WebRequest.Create((System.Configuration.ConfigurationManager.AppSettings["LicenseAddressUrl"] ?? "http://www.license-vendor.example/sevego/ttplisansip2.txt"));
            WebResponse responsee = requestt.GetResponse();
            using (var streeam = new StreamReader(responsee.GetResponseStream()))
            {
                returntulip = streeam.ReadToEnd();
            }

            JavaScriptSerializer ser = new JavaScriptSerializer();
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(
                "http://" + returntulip + "/License/GetLicenseActive?licenseNumber=" + licenseNumber
                + "&licensePassword=" + licensePassword);
            request.ContentType = "application/json";
            request.Method = "GET";
            request.Headers.Add("RenvavoApiKey", "YOUR_API_KEY");
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                var result = reader.ReadToEnd();
                var data = ser.Deserialize<dynamic>(result);
                return data["active"];
            }
        }

        #endregion

        #region Online Update

        /// <summary>
        /// Asks OnlineUpdate/GetCurrentVersion for the latest version of the named program. No
        /// license data is sent, only the program name as a query value.
        /// </summary>
        public static string GetCurrentVersion(string program)
        {
            string returntulip;
            WebRequest requestt = WebRequest.Create((System.Configuration.ConfigurationManager.AppSettings["LicenseAddressUrl"] ?? "http://www.license-vendor.example/sevego/ttplisansip2.txt"));
            WebResponse responsee = requestt.GetResponse();
            using (var streeam = new StreamReader(responsee.GetResponseStream()))
            {
                returntulip = streeam.ReadToEnd();
            }

            JavaScriptSerializer ser = new JavaScriptSerializer();
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(
                "http://" + returntulip + "/OnlineUpdate/GetCurrentVersion?program=" + program);
            request.ContentType = "application/json";
            request.Method = "GET";
            request.Headers.Add("RenvavoApiKey", "YOUR_API_KEY");
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                var result = reader.ReadToEnd();
                var data = ser.Deserialize<dynamic>(result);
                // The "version" field must be a JSON string; a number such as {"version":5}
                // arrives as an int and the conversion to string fails.
                return data["version"];
            }
        }


        /// <summary>
        /// Asks OnlineUpdate/GetLicenseVersion which version the given license number is tied to,
        /// returning the "version" field as with GetCurrentVersion.
        /// </summary>
        public static string GetLicenseVersion(string licenseNumber)
        {
            string returntulip;
            WebRequest requestt = WebRequest.Create((System.Configuration.ConfigurationManager.AppSettings["LicenseAddressUrl"] ?? "http://www.license-vendor.example/sevego/ttplisansip2.txt"));
            WebResponse responsee = requestt.GetResponse();
            using (var streeam = new StreamReader(responsee.GetResponseStream()))
            {
                returntulip = streeam.ReadToEnd();
            }

            JavaScriptSerializer ser = new JavaScriptSerializer();
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(
                "http://" + returntulip + "/OnlineUpdate/GetLicenseVersion?licenseNumber=" + licenseNumber);
            request.ContentType = "application/json";
            request.Method = "GET";
            request.Headers.Add("RenvavoApiKey", "YOUR_API_KEY");
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                var result = reader.ReadToEnd();
                var data = ser.Deserialize<dynamic>(result);
                return data["version"];
            }
        }


        /// <summary>
        /// Reads both the active flag and the eDocument flag in one GET to
        /// License/GetLicenseAndEdocument, instead of calling the service twice.
        /// </summary>
        public static LicenseDetails GetLicenseAndEdocument(string licenseNumber, string licensePassword)
        {
            // An empty license number returns a LicenseDetails with both fields empty without any
            // network access. A null license number does not match here and still goes to the
            // service.
            if (licenseNumber == "")
            {
                LicenseDetails retVal = new LicenseDetails();
                retVal.active = "";
                retVal.eDocument = "";
                return retVal;
            }
            else
            {
                string returntulip;
                WebRequest requestt = WebRequest.Create((System.Configuration.ConfigurationManager.AppSettings["LicenseAddressUrl"] ?? "http://www.license-vendor.example/sevego/ttplisansip2.txt"));
                WebResponse responsee = requestt.GetResponse();
                using (var streeam = new StreamReader(responsee.GetResponseStream()))
                {
                    returntulip = streeam.ReadToEnd();
                }

                JavaScriptSerializer ser = new JavaScriptSerializer();
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(
                    "http://" + returntulip + "/License/GetLicenseAndEdocument?licenseNumber=" + licenseNumber
                    + "&licensePassword=" + licensePassword);
                request.ContentType = "application/json";
                request.Method = "GET";
                request.Headers.Add("RenvavoApiKey", "YOUR_API_KEY");
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    var result = reader.ReadToEnd();
                    var data = ser.Deserialize<dynamic>(result);
                    // Both keys must be present in the reply; if either is missing the indexer
                    // throws before any object is returned.
                    LicenseDetails retVal = new LicenseDetails();
                    retVal.active = data["active"];
                    retVal.eDocument = data["eDocument"];
                    return retVal;
                }
            }
        }


        /// <summary>
        /// Reports the installed version for a license number by posting JSON to License/Update.
        /// Nothing is returned; success means only that no exception was thrown.
        /// </summary>
        public static void UpdateLicense(int installedVersion, string licenseNumber)
        {
            string returntulip;
            WebRequest requestt = WebRequest.Create((System.Configuration.ConfigurationManager.AppSettings["LicenseAddressUrl"] ?? "http://www.license-vendor.example/sevego/ttplisansip2.txt"));
            WebResponse responsee = requestt.GetResponse();
            using (var streeam = new StreamReader(responsee.GetResponseStream()))
            {
                returntulip = streeam.ReadToEnd();
            }

            var ser = new JavaScriptSerializer();
            var request = (HttpWebRequest)WebRequest.Create(
                "http://" + returntulip + "/License/Update");
            request.ContentType = "application/json";
            request.Method = "POST";
            request.Headers.Add("RenvavoApiKey", "YOUR_API_KEY");
            // The writer must be closed before GetResponse, because closing it ends the request
            // body. For installedVersion 3 and license "A1" the body is
            // {"installedVersion":3,"licenseNumber":"A1"}.
            using (var streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                var obj = new
                {
                    installedVersion = installedVersion,
                    licenseNumber = licenseNumber,
                };
                string json = ser.Serialize(obj);
                streamWriter.Write(json);
                streamWriter.Flush();
                streamWriter.Close();
            }
            // GetResponse completes the POST and waits for the status; the reply body is never
            // read, so only a WebException tells the caller something failed.
            var response = (HttpWebResponse)request.GetResponse();
        }

        #endregion


        #region Mac Detail

        /// <summary>
        /// Registers a MAC address and company name against a license by posting all four arguments
        /// as JSON to License/SetMac.
        /// </summary>
        public static void SetMac(string licenseNumber, string licensePassword, string macAddress, string company)
        {
            string returntulip;
            WebRequest requestt = WebRequest.Create((System.Configuration.ConfigurationManager.AppSettings["LicenseAddressUrl"] ?? "http://www.license-vendor.example/sevego/ttplisansip2.txt"));
            WebResponse responsee = requestt.GetResponse();
            using (var streeam = new StreamReader(responsee.GetResponseStream()))
            {
                returntulip = streeam.ReadToEnd();
            }

            JavaScriptSerializer ser = new JavaScriptSerializer();
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(
                "http://" + returntulip + "/License/SetMac");
            request.ContentType = "application/json";
            request.Method = "POST";
            request.Headers.Add("RenvavoApiKey", "YOUR_API_KEY");
            using (var streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                // Property names here become the JSON keys the service receives, so renaming one
                // changes the wire format. Example body:
                // {"licenseNumber":"A1","licensePassword":"p","macAddress":"m","company":"c"}.
                var obj = new
                {
                    licenseNumber = licenseNumber,
                    licensePassword = licensePassword,
                    macAddress = macAddress,
                    company = company
                };
                string json = ser.Serialize(obj);
                streamWriter.Write(json);
                streamWriter.Flush();
                streamWriter.Close();
            }
            var response = (HttpWebResponse)request.GetResponse();
        }

        #endregion


        #region Trial

        /// <summary>
        /// Reads the trial counter kept by the service for a MAC address from the "value" field.
        /// The reply must hold it as a JSON string, or the conversion to string throws.
        /// </summary>
        public static string GetTrialValue(string macAddress)
        {
            string returntulip;
            WebRequest requestt = WebRequest.Create((System.Configuration.ConfigurationManager.AppSettings["LicenseAddressUrl"] ?? "http://www.license-vendor.example/sevego/ttplisansip2.txt"));
            WebResponse responsee = requestt.GetResponse();
            using (var streeam = new StreamReader(responsee.GetResponseStream()))
            {
                returntulip = streeam.ReadToEnd();
            }

            JavaScriptSerializer ser = new JavaScriptSerializer();
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(
                "http://" + returntulip + "/License/GetTrialValue?macAddress=" + macAddress);
            request.ContentType = "application/json";
            request.Method = "GET";
            request.Headers.Add("RenvavoApiKey", "YOUR_API_KEY");
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                var result = reader.ReadToEnd();
                var data = ser.Deserialize<dynamic>(result);
                return data["value"];
            }
        }


        /// <summary>
        /// Posts a MAC address and an integer to License/SetTrialUse. For macAddress "m" and value
        /// 2 the body is {"macAddress":"m","value":2}.
        /// </summary>
        public static void SetTrialUse(string macAddress, int value)
        {
            string returntulip;
            WebRequest requestt = WebRequest.Create((System.Configuration.ConfigurationManager.AppSettings["LicenseAddressUrl"] ?? "http://www.license-vendor.example/sevego/ttplisansip2.txt"));
            WebResponse responsee = requestt.GetResponse();
            using (var streeam = new StreamReader(responsee.GetResponseStream()))
            {
                returntulip = streeam.ReadToEnd();
            }

            var ser = new JavaScriptSerializer();
            var request = (HttpWebRequest)WebRequest.Create(
                "http://" + returntulip + "/License/SetTrialUse");
            request.ContentType = "application/json";
            request.Method = "POST";
            request.Headers.Add("RenvavoApiKey", "YOUR_API_KEY");
            using (var streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                var obj = new
                {
                    macAddress = macAddress,
                    value = value,
                };
                string json = ser.Serialize(obj);
                streamWriter.Write(json);
                streamWriter.Flush();
                streamWriter.Close();
            }
            // As in the other POST methods, the response is used only to finish the request and
            // raise errors.
            var response = (HttpWebResponse)request.GetResponse();
        }


        /// <summary>
        /// Sends exactly the same body shape as SetTrialUse and differs only in posting to
        /// License/UpdateTrialUse, so how the two values are treated is decided by the service.
        /// </summary>
        public static void UpdateTrialUse(string macAddress, int value)
        {
            string returntulip;
            WebRequest requestt = WebRequest.Create((System.Configuration.ConfigurationManager.AppSettings["LicenseAddressUrl"] ?? "http://www.license-vendor.example/sevego/ttplisansip2.txt"));
            WebResponse responsee = requestt.GetResponse();
            using (var streeam = new StreamReader(responsee.GetResponseStream()))
            {
                returntulip = streeam.ReadToEnd();
            }

            var ser = new JavaScriptSerializer();
            var request = (HttpWebRequest)WebRequest.Create(
                "http://" + returntulip + "/License/UpdateTrialUse");
            request.ContentType = "application/json";
            request.Method = "POST";
            request.Headers.Add("RenvavoApiKey", "YOUR_API_KEY");
            using (var streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                var obj = new
                {
                    macAddress = macAddress,
                    value = value,
                };
                string json = ser.Serialize(obj);
                streamWriter.Write(json);
                streamWriter.Flush();
                streamWriter.Close();
            }
            var response = (HttpWebResponse)request.GetResponse();
        }

        #endregion

    }
}
