// Stand-in for the vendor's internet-backup uploader ttyedekle.exe, which the main window starts
// from the program's folder (MdiForm.interneteYedekAl) after writing svgconf.tut beside it: the
// account's user and password on its first two lines (then "1" and the account's folder, which the
// server finds itself). It zips the program's data folder (the base and company databases, read
// shared while the program has them open), posts the zip with the user and password (HTTP Basic) to
// the stand-in servers' backup/upload, beside the BackupAccountsUrl of the program's own config, and
// writes svgdurm.tut, which the main window polls: "tamam" when the server stored the zip, "hata"
// otherwise.
using System;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;

namespace Uploader
{
    public static class Program
    {
        public static void Main()
        {
            // The main window starts it as Application.StartupPath + "\\ttyedekle.exe"; under Mono that
            // backslash stays in the assembly's path, so Mono's base folder (cut at the last '/') is
            // the one above.
            string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', Path.DirectorySeparatorChar));
            string result = "tamam";
            try
            {
                string[] account = File.ReadAllLines(Path.Combine(folder, "svgconf.tut"));
                string list = ConfigurationManager.OpenExeConfiguration(Path.Combine(folder, "WeldaFen.exe")).AppSettings.Settings["BackupAccountsUrl"].Value;
                string data = Path.Combine(folder, "data");
                var zip = new MemoryStream();
                using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
                {
                    foreach (string file in Directory.GetFiles(data, "*", SearchOption.AllDirectories))
                        using (var source = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                        using (Stream entry = archive.CreateEntry("data/" + file.Substring(data.Length + 1).Replace('\\', '/')).Open())
                            source.CopyTo(entry);
                }
                var client = new WebClient();
                client.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(account[0] + ":" + account[1]));
                client.UploadData(new Uri(new Uri(list), "upload"), zip.ToArray());
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                result = "hata";
            }
            File.WriteAllText(Path.Combine(folder, "svgdurm.tut"), result + Environment.NewLine);
        }
    }
}
