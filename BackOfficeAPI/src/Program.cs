using System.ServiceProcess;

namespace BackOfficeAPI
{
    static class Program
    {

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            // Hands control to the service control manager and returns only once the service has
            // stopped.
            ServiceBase.Run(new ServiceBase[] { new Service1() });
        }

    }
}
