// Stand-in for the licence server: answers every request with a refusal (a failed ResultMessage), so no key
// is ever registered.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace LicenceServer
{
    public class Server : IDisposable
    {
        public const string Refusal = "Khóa bản quyền không hợp lệ.";

        private readonly HttpListener _listener = new HttpListener();

        public Server(string prefix)
        {
            _listener.Prefixes.Add(prefix);
            _listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Dispose() => _listener.Close();

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    Console.WriteLine($"{context.Request.HttpMethod} {context.Request.Url.AbsolutePath} {reader.ReadToEnd()} -> refused");
                byte[] body = Encoding.UTF8.GetBytes($"{{\"MESSAGE_TYPECODE\":false,\"MESSAGE_CONTENT\":\"{Refusal}\",\"Dto\":null}}");
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
