// Part of the local stand-in servers: the services that are not e-document integrators.
//   /kurlar/today.xml  the exchange-rate file <data>/kurlar/today.xml (central bank XML form)
//   /message/list.txt  vendor message list: the file <data>/message/list.txt, empty when none
//   /backup/list.txt   internet-backup account list: the file <data>/backup/list.txt, empty when none
//   anything else (licence, activation, trial, online update): HTTP 403, always. A refusal by
//   status makes the program's calls throw, which it treats as "server not reachable" and so
//   changes nothing locally.
using System.IO;
using System.Net;

namespace Servers
{
    public class OtherServices
    {
        private readonly string folder;

        public OtherServices(string folder)
        {
            this.folder = folder;
        }

        public void Handle(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            if (path == "/kurlar/today.xml")
            {
                string file = Path.Combine(folder, "kurlar", "today.xml");
                if (File.Exists(file))
                    Http.Send(context, 200, "text/xml", File.ReadAllBytes(file));
                else
                    Http.Send(context, 404, "text/plain", "no rates file");
            }
            else if (path == "/message/list.txt" || path == "/backup/list.txt")
            {
                string file = Path.Combine(folder, path.Substring(1));
                if (File.Exists(file))
                    Http.Send(context, 200, "text/plain", File.ReadAllBytes(file));
                else
                    Http.Send(context, 200, "text/plain", "");
            }
            else
            {
                Http.Send(context, 403, "text/plain", "refused");
            }
        }
    }
}
