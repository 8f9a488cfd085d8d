// Part of the local stand-in servers: the services that are not e-document integrators.
//   /kurlar/today.xml  the exchange-rate file <data>/kurlar/today.xml (central bank XML form)
//   /message/list.txt  vendor message list: the file <data>/message/list.txt, empty when none
//   /backup/list.txt   internet-backup account list: the file <data>/backup/list.txt, empty when none
//   /backup/upload     POST of an internet backup's zip (by the ttyedekle stand-in, stubs/Uploader)
//                      with the user and password (HTTP Basic) of an account in that list: stored as
//                      <data>/backup/<the account's folder>/<date-time>.zip; any other account
//                      gets HTTP 403 and nothing is stored
//   anything else (licence, activation, trial, online update): HTTP 403, always. A refusal by
//   status makes the program's calls throw, which it treats as "server not reachable" and so
//   changes nothing locally.
using System;
using System.IO;
using System.Net;
using System.Text;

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
            else if (path == "/backup/upload" && context.Request.HttpMethod == "POST")
            {
                string login = Encoding.UTF8.GetString(Convert.FromBase64String((context.Request.Headers["Authorization"] ?? "").Replace("Basic ", "")));
                string account = BackupFolder(login);
                if (account == null)
                {
                    Http.Send(context, 403, "text/plain", "wrong backup account");
                    return;
                }
                string dir = Path.Combine(folder, "backup", account);
                Directory.CreateDirectory(dir);
                using (FileStream file = File.Create(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".zip")))
                    context.Request.InputStream.CopyTo(file);
                Http.Send(context, 200, "text/plain", "stored");
            }
            else
            {
                Http.Send(context, 403, "text/plain", "refused");
            }
        }

        /// <summary>
        /// The folder of the account in backup/list.txt (the format README.md gives) whose user and
        /// password the login "user:password" gives, or null.
        /// </summary>
        private string BackupFolder(string login)
        {
            string file = Path.Combine(folder, "backup", "list.txt");
            if (!File.Exists(file)) return null;
            string list = Encoding.UTF8.GetString(Convert.FromBase64String(File.ReadAllText(file).Trim()));
            foreach (string line in list.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = line.Split('\uFFF4');
                if (parts.Length > 1 && parts[0].Length > 11 && parts[0].Substring(0, 11) + ":" + parts[0].Substring(12) == login)
                    return parts[1];
            }
            return null;
        }
    }
}
