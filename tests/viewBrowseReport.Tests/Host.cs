using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

// The page's jobs share its temp folders: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Highrise.Report.Tests
{
    /// <summary>
    /// A browser's session with the page on the host that `bash run.sh start` starts.
    /// </summary>
    internal class Host
    {
        public const string Site = "http://127.0.0.1:8080";
        public const string Page = Site + "/Highrise_Report/viewBrowseReport.aspx";

        public readonly HttpClient Client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });

        public Task<string> Get(string query)
        {
            return Client.GetStringAsync(Page + "?" + query);
        }

        // A file the page names, such as "\Highrise_Report\102\PdfTemp\x.pdf".
        public Task<byte[]> Download(string fileName)
        {
            return Client.GetByteArrayAsync(Site + fileName.Replace('\\', '/'));
        }

        // The JSON that the page hands to the script function, in a statement of its own: Mono writes the
        // next startup script straight after it.
        public static string ScriptArgument(string html, string function)
        {
            return Regex.Match(html, function + @"\((\{.*\})\);").Groups[1].Value;
        }

        public static string Message(string html)
        {
            return Regex.Match(html, "<span id=\"lblMessage\">([^<]*)</span>").Groups[1].Value;
        }

        public static string Root
        {
            get
            {
                string folder = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(folder, "Highrise.slnx")))
                {
                    folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
                }
                return folder;
            }
        }

        public static string PdfText(byte[] pdf)
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, pdf);
            using (Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + file + "\" -") { RedirectStandardOutput = true, UseShellExecute = false }))
            {
                string text = pdftotext.StandardOutput.ReadToEnd();
                pdftotext.WaitForExit();
                File.Delete(file);
                return text;
            }
        }
    }
}
