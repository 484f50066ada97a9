using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

/// <summary>
///     A listener on 127.0.0.1 that answers each request with what the test gives, and keeps the
///     bodies of the posts it received.
/// </summary>
internal sealed class LocalServer : IDisposable
{
    private readonly HttpListener listener = new HttpListener();
    internal readonly List<string> Posts = new List<string>();
    internal readonly string Address;

    internal LocalServer(Func<HttpListenerRequest, Tuple<int, string, byte[]>> answer)
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Address = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
        probe.Stop();
        listener.Prefixes.Add(Address);
        listener.Start();
        new Thread(() =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                if (context.Request.HttpMethod == "POST")
                {
                    lock (Posts)
                    {
                        Posts.Add(new StreamReader(context.Request.InputStream).ReadToEnd());
                    }
                }
                Tuple<int, string, byte[]> reply = answer(context.Request);
                try
                {
                    context.Response.StatusCode = reply.Item1;
                    context.Response.ContentType = reply.Item2;
                    context.Response.ContentLength64 = reply.Item3.Length;
                    context.Response.OutputStream.Write(reply.Item3, 0, reply.Item3.Length);
                    context.Response.Close();
                }
                catch (Exception)
                {
                    // The client may stop reading early, as yt-dlp does when it only looks at a video.
                }
            }
        }) { IsBackground = true }.Start();
    }

    internal static Tuple<int, string, byte[]> Text(string text)
    {
        return Tuple.Create(200, "text/xml", System.Text.Encoding.UTF8.GetBytes(text));
    }

    public void Dispose()
    {
        listener.Close();
    }
}
