/*
 * Starts Service1 in a console process, hands Console.Out to LanverelUtility.AddLogger, then
 * blocks the main thread indefinitely so the process keeps running.
 */
using System;
using BackOfficeAPI;
using TradingPlatformCommons;
using System.Threading;


namespace StartAsConsole
{
    class Program
    {
        static void Main(string[] args)
        {
            Service1 service = new Service1();
            service.StartService();

            Console.WriteLine("Service Started in a Console window");

            LanverelUtility.AddLogger(Console.Out);
            // Created unsignaled and never set, so WaitOne blocks until the process is terminated.
            ManualResetEvent ev = new ManualResetEvent(false);
            ev.WaitOne();
        }
    }
}
