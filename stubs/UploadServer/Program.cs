// Stand-in for the upload host that Uploader posts screenshots to, for use on this machine.
// It listens on 127.0.0.1, takes Uploader's form post, stores the file decoded from "key" in
// its folder, answers the XML that Uploader reads, with "success" and "url" naming where the
// file is, and serves the stored files back on GET.
// Usage: UploadServer.exe [port] [folder]   (defaults: 8089 and ./uploads)
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

internal static class Program
{
    private static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 8089;
        string folder = Path.GetFullPath(args.Length > 1 ? args[1] : "uploads");
        Directory.CreateDirectory(folder);
        string prefix = "http://127.0.0.1:" + port + "/";
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        Console.WriteLine("Upload stand-in on " + prefix + "upload.php, storing in " + folder);
        int count = 0;
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            try
            {
                if (context.Request.HttpMethod == "POST")
                {
                    string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    byte[] file = Convert.FromBase64String(HttpUtility.ParseQueryString(body)["key"]);
                    string name = DateTime.Now.ToString("yyyyMMddHHmmss") + "-" + ++count + ".png";
                    File.WriteAllBytes(Path.Combine(folder, name), file);
                    string link = prefix + "files/" + name;
                    Reply(context, 200, "text/xml", "<upload><success>" + link + "</success><url>" + link + "</url></upload>");
                }
                else
                {
                    string path = Path.Combine(folder, Path.GetFileName(context.Request.Url.AbsolutePath));
                    if (File.Exists(path))
                    {
                        context.Response.ContentType = "image/png";
                        byte[] bytes = File.ReadAllBytes(path);
                        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        context.Response.Close();
                    }
                    else
                    {
                        Reply(context, 404, "text/plain", "not found");
                    }
                }
            }
            catch (Exception e)
            {
                Reply(context, 400, "text/plain", e.Message);
            }
        }
    }

    private static void Reply(HttpListenerContext context, int status, string contentType, string text)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(text);
        context.Response.StatusCode = status;
        context.Response.ContentType = contentType;
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
    }
}
