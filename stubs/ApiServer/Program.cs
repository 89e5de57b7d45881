// Stand-in for the program's web API server: ApiServer.exe [port, default 5080] [seed file, e.g. ApiSeed.json]; stop it with kill.
using System;
using System.Threading;

namespace ApiServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            string prefix = $"http://localhost:{(args.Length > 0 ? args[0] : "5080")}/api/";
            using (new Server(prefix, args.Length > 1 ? args[1] : null))
            {
                Console.WriteLine("Listening on " + prefix);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
