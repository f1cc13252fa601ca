// Stands in for the upload server's page JCALC/WebJCALC.aspx, which JCALC's upload item
// (学習履歴のアップロード / Uploading Study History) opens and which cannot be had: serves the page
// with a file-upload form at http://127.0.0.1:8080/JCALC/WebJCALC.aspx and stores every file posted
// to it (e.g. Score.mdb, Score.csv) in a folder (the first argument; "uploads" by default).
using System;
using System.IO;
using System.Net;
using System.Text;

namespace WebJCALC
{
    static class Program
    {
        const string Page = "<html><head><meta charset=\"utf-8\"><title>WebJCALC</title></head><body>" +
            "<h1>学習履歴のアップロード / Uploading Study History</h1>{0}" +
            "<form method=\"post\" enctype=\"multipart/form-data\" action=\"WebJCALC.aspx\">" +
            "<input type=\"file\" name=\"file\"> <input type=\"submit\" value=\"Upload\"></form></body></html>";

        static void Main(string[] args)
        {
            string folder = Path.GetFullPath(args.Length > 0 ? args[0] : "uploads");
            Directory.CreateDirectory(folder);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:8080/JCALC/");
            listener.Start();
            Console.WriteLine("http://127.0.0.1:8080/JCALC/WebJCALC.aspx, storing uploads in " + folder);
            var latin1 = Encoding.GetEncoding(28591); // one char per byte: files pass through unchanged
            while (true)
            {
                var c = listener.GetContext();
                string note = "";
                if (c.Request.HttpMethod == "POST")
                {
                    var body = new MemoryStream();
                    c.Request.InputStream.CopyTo(body);
                    string boundary = "--" + c.Request.ContentType.Split(new[] { "boundary=" }, StringSplitOptions.None)[1].Trim('"');
                    foreach (string part in latin1.GetString(body.ToArray()).Split(new[] { boundary }, StringSplitOptions.None))
                    {
                        int head = part.IndexOf("\r\n\r\n"), name = part.IndexOf("filename=\"") + 10;
                        if (head < 0 || name < 10 || name > head) continue;
                        string file = Path.GetFileName(part.Substring(name, part.IndexOf('"', name) - name));
                        if (file == "") continue;
                        File.WriteAllBytes(Path.Combine(folder, file), latin1.GetBytes(part.Substring(head + 4, part.Length - head - 6)));
                        note += "<p>Stored " + WebUtility.HtmlEncode(file) + "</p>";
                        Console.WriteLine("stored " + file);
                    }
                }
                byte[] page = Encoding.UTF8.GetBytes(string.Format(Page, note));
                c.Response.ContentType = "text/html; charset=utf-8";
                c.Response.OutputStream.Write(page, 0, page.Length);
                c.Response.Close();
            }
        }
    }
}
