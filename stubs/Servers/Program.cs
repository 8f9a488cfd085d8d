// Stand-in for the remote services the program talks to, all on one local port:
// the three e-document integrators (REST "VBT", SOAP "EDM", SOAP postbox), the exchange-rate
// feed, the vendor message and backup lists, and the licence/trial/update server, which always
// refuses. Documents come from a data folder (see DocumentStore).
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Servers
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 18090;
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            string user = null;
            string password = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--data": data = args[i + 1]; break;
                    case "--user": user = args[i + 1]; break;
                    case "--password": password = args[i + 1]; break;
                    default:
                        Console.Error.WriteLine("usage: Servers.exe [--port N] [--data DIR] [--user U --password P]");
                        return 2;
                }
            }

            var store = new DocumentStore(data);
            var accounts = new Accounts(user, password);
            var rest = new RestIntegrator(store, accounts);
            var edm = new EdmIntegrator(store, accounts);
            var postbox = new PostboxIntegrator(store, accounts);
            var other = new OtherServices(data);

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("listening on http://127.0.0.1:" + port + "/ data " + Path.GetFullPath(data));

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                // Each request is answered on its own thread, so that a slow client holds up no other.
                System.Threading.ThreadPool.QueueUserWorkItem(delegate { Answer(context, edm, postbox, rest, other); });
            }
        }

        private static void Answer(HttpListenerContext context, EdmIntegrator edm, PostboxIntegrator postbox, RestIntegrator rest, OtherServices other)
        {
            {
                string path = context.Request.Url.AbsolutePath;
                try
                {
                    if (path.StartsWith("/edm/", StringComparison.OrdinalIgnoreCase))
                        edm.Handle(context);
                    else if (path.StartsWith("/postbox", StringComparison.OrdinalIgnoreCase))
                        postbox.Handle(context);
                    else if (path.StartsWith("/rest", StringComparison.OrdinalIgnoreCase) || RestIntegrator.IsApiMethod(path))
                        rest.Handle(context);
                    else
                        other.Handle(context);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("  error: " + ex.Message);
                    try { Http.Send(context, 500, "text/plain", ex.Message); } catch { }
                }
                Console.WriteLine("{0} {1} -> {2}", context.Request.HttpMethod, context.Request.Url.PathAndQuery, context.Response.StatusCode);
            }
        }
    }

    /// <summary>
    /// The integrator login. With no user given on the command line any non-empty user name and
    /// password are accepted.
    /// </summary>
    public class Accounts
    {
        private readonly string user;
        private readonly string password;

        public Accounts(string user, string password)
        {
            this.user = user;
            this.password = password;
        }

        public bool Check(string name, string pass)
        {
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(pass)) return false;
            if (user == null) return true;
            return name == user && pass == password;
        }
    }

    public static class Http
    {
        public static string ReadBody(HttpListenerContext context)
        {
            using (var reader = new StreamReader(context.Request.InputStream, context.Request.ContentEncoding ?? Encoding.UTF8))
                return reader.ReadToEnd();
        }

        public static void Send(HttpListenerContext context, int status, string contentType, string text)
        {
            Send(context, status, contentType + "; charset=utf-8", new UTF8Encoding(false).GetBytes(text));
        }

        public static void Send(HttpListenerContext context, int status, string contentType, byte[] body)
        {
            context.Response.StatusCode = status;
            context.Response.KeepAlive = false;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.OutputStream.Close();
        }
    }
}
