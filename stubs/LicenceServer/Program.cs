// Stand-in for the licence server: LicenceServer.exe [port, default 5081]; refuses every registration; stop it with kill.
using System;
using System.Threading;

namespace LicenceServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            string prefix = $"http://localhost:{(args.Length > 0 ? args[0] : "5081")}/";
            using (new Server(prefix))
            {
                Console.WriteLine("Listening on " + prefix);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
