/*
 * Demo client for the back-office API. It connects to the API port, logs in to the back office and
 * waits until the first logon status arrives. It then runs every query once, with the history
 * queries covering a window that ends now, and prints each reply. Finally it listens for
 * outstanding fills for two seconds, logs out and disconnects.
 */
using System;
using System.Threading;
using Google.Protobuf;
using Pelbetor.BackOffice.API;
using Pelbetor.BackOffice.API.Proto;

namespace ClientExample
{
    /// <summary>
    /// Connects to an API port, logs in to a back office, runs each query and prints the replies.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            // Seven arguments are required; the eighth, the number of days back, is optional.
            if (args.Length < 7)
            {
                Console.WriteLine("usage: ClientExample <api ip> <api port> <back-office ip> <back-office port> <user> <password> <trader account> [days back, default 7]");
                return 1;
            }
            var client = new BackOfficeAPIClient(args[0], int.Parse(args[1]));
            // Each LogonStatus sets this event, so it serves both the wait after Login and the
            // wait after Logout.
            var status = new AutoResetEvent(false);
            client.LogonStatusReceived += (s, e) => { Console.WriteLine("LogonStatus: " + e.ToReadableString()); status.Set(); };
            client.OutstandingFillsReceived += (s, e) => Console.WriteLine("OutstandingFills: " + e.ToReadableString());
            client.ErrorReceived += (s, e) => Console.WriteLine("Error: " + e);
            client.Disconnected += (s, e) => Console.WriteLine("Disconnected: " + e);
            // Connect gives back an error object on failure and null on success.
            var error = client.Connect();
            if (error != null)
            {
                Console.WriteLine("Cannot connect: " + error.Message);
                return 1;
            }

            client.Login(args[2], int.Parse(args[3]), args[4], args[5]);
            if (!status.WaitOne(30000))
            {
                Console.WriteLine("No LogonStatus");
                return 1;
            }

            var end = DateTime.Now;
            // For example, an eighth argument of 3 makes the window run from three days before now
            // until now; without it, the window is seven days.
            var start = end.AddDays(-(args.Length > 7 ? int.Parse(args[7]) : 7));
            Print("AccountBalance", client.QueryAccountBalance(args[6], 10000));
            Print("Accounts", client.QueryAccounts(10000));
            Print("Contracts", client.QueryContracts(10000));
            Print("Commodities", client.QueryCommodities(10000));
            Print("ExchangeRates", client.QueryExchangeRates(10000));
            Print("HistoryFills", client.QueryHistoryFills(start, end, 10000));
            Print("HistoryOrders", client.QueryHistoryOrders(start, end, 10000));
            Print("HistoryPositions", client.QueryHistoryPositions(start, end, 10000));
            Print("HistoryUserAccounts", client.QueryHistoryUserAccounts(start, end, 10000));
            Print("UserCommodities", client.QueryUserCommodities(args[6], 10000));
            client.SubscribeOutstandingFills();
            // Pushed fills arrive through the OutstandingFillsReceived handler, so the program
            // sleeps to give them time to print.
            Thread.Sleep(2000);

            client.Logout();
            // The result of this wait is ignored, so the program disconnects even if no status
            // follows the logout.
            status.WaitOne(10000);
            client.Disconnect();
            return 0;
        }

        static void Print(string name, IMessage reply)
        {
            // A query that returns null is printed as "(no reply)" instead of failing.
            Console.WriteLine(name + ": " + (reply == null ? "(no reply)" : reply.ToReadableString()));
        }
    }
}
