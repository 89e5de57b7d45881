// Stand-in for the toast helper program: reads each "title|body" message from the ToastPipe named pipe and prints it.
using System;
using System.IO;
using System.IO.Pipes;
using System.Text;

namespace ToastHelper
{
    static class Program
    {
        static void Main()
        {
            // The next instance is opened before the connected one is closed, so the pipe stays open between
            // messages and a sender that connects meanwhile waits for it instead of being lost.
            var server = new NamedPipeServerStream("ToastPipe", PipeDirection.In, 2);
            while (true)
            {
                server.WaitForConnection();
                var next = new NamedPipeServerStream("ToastPipe", PipeDirection.In, 2);
                string text;
                using (var reader = new StreamReader(server, Encoding.UTF8))
                    text = reader.ReadToEnd();
                server = next;
                text = text.TrimStart('\uFEFF').TrimEnd('\r', '\n');
                var split = text.IndexOf('|');
                Console.WriteLine("Toast title: " + (split < 0 ? text : text.Substring(0, split)));
                Console.WriteLine("Toast body:  " + (split < 0 ? "" : text.Substring(split + 1)));
            }
        }
    }
}
