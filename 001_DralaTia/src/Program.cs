using System.ServiceProcess;

namespace DralaTia
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[]
            {
                new NotificationService()
            };
            // Blocks until the service control manager stops every service in the array; run
            // directly from a console, it does not host them.
            ServiceBase.Run(ServicesToRun);
        }
    }
}
