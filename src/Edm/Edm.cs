/*
 * Builds a single BasicHttpBinding with one-minute timeouts and maximal message, buffer and reader
 * sizes. It then hands that same binding object, the credentials and a false production flag to
 * both the invoice service and the despatch service. The transport security mode for both is
 * chosen from the invoice URL alone.
 */
using System;
using System.Text;
using System.ServiceModel;

namespace WeldaFen.Edm
{
    class Edm
    {
        public EdmInvoiceService invoiceService;
        public EdmDespatchService despatchService;

        public bool Production = false;
        public string Username = "";
        public string Password = "";
        public Edm(string invoiceUrl, string despatchUrl, string username, string password)
        {
            Username = username;
            Password = password;

            BasicHttpBinding bind = new BasicHttpBinding();
            bind.Name = "IntegrationServiceSoap";
            bind.CloseTimeout = TimeSpan.Parse("00:01:00");
            bind.OpenTimeout = TimeSpan.Parse("00:01:00");
            bind.ReceiveTimeout = TimeSpan.Parse("00:01:00");
            bind.SendTimeout = TimeSpan.Parse("00:01:00");
            bind.AllowCookies = false;
            bind.BypassProxyOnLocal = false;
            bind.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            // 2147483647 is int.MaxValue, so message and buffer sizes are raised to the largest
            // value the type allows.
            bind.MaxBufferSize = 2147483647;
            bind.MaxBufferPoolSize = 2147483647;
            bind.MaxReceivedMessageSize = 2147483647;
            bind.MessageEncoding = WSMessageEncoding.Text;
            bind.TextEncoding = System.Text.Encoding.UTF8;
            bind.TransferMode = TransferMode.Buffered;
            bind.UseDefaultWebProxy = true;
            bind.ReaderQuotas.MaxArrayLength = 2147483647;
            bind.ReaderQuotas.MaxBytesPerRead = 4096;
            bind.ReaderQuotas.MaxNameTableCharCount = 2147483647;
            bind.Security.Mode = invoiceUrl.StartsWith("http:", StringComparison.OrdinalIgnoreCase) ? BasicHttpSecurityMode.None : BasicHttpSecurityMode.Transport;
            bind.Security.Transport.ClientCredentialType = bind.Security.Mode == BasicHttpSecurityMode.None ? HttpClientCredentialType.None : HttpClientCredentialType.Windows;
            bind.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            bind.Security.Transport.Realm = "";
            bind.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.Certificate;
            bind.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;
            // Both services receive the literal false, not the Production field.
            invoiceService = new EdmInvoiceService(invoiceUrl, bind, false, Username, Password);
            despatchService = new EdmDespatchService(despatchUrl, bind, false, Username, Password);
        }
    }
}
