using System;
using System.Collections.Concurrent;
using System.Linq;
using Google.Protobuf;
using MessagePipe;
using Pelbetor.BackOffice.API.Proto;
using Xunit;
using static BackOffice.Tests.MessagePipeTests;
using static BackOffice.Tests.ProgramsFixture;

namespace BackOffice.Tests
{
    /// <summary>
    /// The service's jobs through StartAsConsole, the back-office stand-in and the client library.
    /// </summary>
    [Collection("Programs")]
    public class BackOfficeJobTests
    {
        readonly ProgramsFixture programs;
        static readonly DateTime March1 = new DateTime(2024, 3, 1), March6 = new DateTime(2024, 3, 6);

        public BackOfficeJobTests(ProgramsFixture programs)
        {
            this.programs = programs;
        }

        [Fact]
        public void LoginRefusalsCarryTheServersText()
        {
            var statuses = new BlockingCollection<LogonStatus>();
            var client = Connect(programs.Ports[4], statuses);
            client.Login(IP, programs.BackOfficePort, User, "wrong");
            Assert.Contains("Wrong_Password", Next(statuses).ErrorMessage);
            client.Login(IP, programs.BackOfficePort, "nobody", Password);
            Assert.Contains("No_Such_User", Next(statuses).ErrorMessage);

            int port = FreePort();
            using (var backOffice = StartBackOffice(port, data => data.Replace("\"Version\": \"1.0.0\"", "\"Version\": \"2.0.0\"")))
            {
                client.Login(IP, port, User, Password);
                var refused = Next(statuses);
                Assert.False(refused.StatusUp);
                Assert.Contains("Version_Incompatible", refused.ErrorMessage);
                // A new login gives up the connection that the refused one left open.
                client.Login(IP, port, User, Password);
                backOffice.WaitFor(line => line.EndsWith(" disconnected"));
            }
            client.Disconnect();
        }

        [Fact]
        public void LoginStatusQueryAndLogout()
        {
            var statuses = new BlockingCollection<LogonStatus>();
            var client = Connect(programs.Ports[5], statuses);
            // A second user from the data file, so this session does not collide with the
            // fixture's logged-in user.
            client.Login(IP, programs.BackOfficePort, "bob", "hunter2");
            Assert.True(Next(statuses).StatusUp);
            // Asking for the status again must yield a further LogonStatus that still reports the
            // user as logged in.
            client.QueryLogonStatus();
            var status = Next(statuses);
            Assert.True(status.StatusUp);
            Assert.Equal("bob", status.Username);
            LogOut(client, statuses);
            client.Disconnect();
        }

        [Fact]
        public void AccountBalance()
        {
            var balance = programs.LoggedIn.QueryAccountBalance(Account, 10000);
            Assert.Equal(100000, balance.Balance);
            // Margins is keyed by currency code.
            Assert.Equal(5000, balance.Margins["USD"]);
        }

        [Fact]
        public void TenQueriesAtOnceAreAllAnswered()
        {
            // Through a pipe of its own, so that all ten go out before any reply comes.
            var pipe = new TcpMessagePipe(IP, programs.Ports[8]);
            Assert.Null(pipe.Connect());
            pipe.Send(new ProtoMessageWrapper { Login = new Login { IP = IP, Port = programs.BackOfficePort, Username = User, Password = Password } }.ToByteArray());
            // The login reply must come back before any query is sent. The ten queries then go out
            // back to back, without waiting for replies.
            Assert.True(ProtoMessageWrapper.Parser.ParseFrom(Within(() => pipe.Read(), 20000)).LogonStatus.StatusUp);
            for (int i = 0; i < 10; i++)
            {
                pipe.Send(new ProtoMessageWrapper { AccountBalance = new AccountBalance { TraderAccount = Account } }.ToByteArray());
            }
            // All ten replies are identical, so the loop does not check their order; it only
            // checks that each one arrives and parses as an AccountBalance.
            for (int i = 0; i < 10; i++)
            {
                Assert.Equal(100000, ProtoMessageWrapper.Parser.ParseFrom(Within(() => pipe.Read())).AccountBalance.Balance);
            }
            pipe.Disconnect();
        }

        [Fact]
        public void Accounts()
        {
            var accounts = programs.LoggedIn.QueryAccounts(10000);
            Assert.Equal(new[] { "TA1", "TA2" }, accounts.TraderAccounts.Select(a => a.ID));
            Assert.True(accounts.TraderAccounts[1].IsWarning);
            Assert.True(accounts.LoginAccounts.Single(a => a.ID == User).IsOnline);
        }

        [Fact]
        public void ContractsAreCorrectedFromTheCommodityTable()
        {
            var contracts = programs.LoggedIn.QueryContracts(10000).ContractList;
            var es = contracts.Single(c => c.ContractName == "ES");
            // ES takes its APIIDs, tick size, currency and point value from the commodity table,
            // where two APIIDs appear joined by a newline.
            Assert.Equal(("CQG1\nPATS1", "0.25", "USD", 50.0), (es.APIID, es.TickSize, es.Currency, es.OnePoint));
            // Not in the table: as the back office sent it.
            var nk = contracts.Single(c => c.ContractName == "NK");
            Assert.Equal(("CQG1", "5", "JPY", 500.0), (nk.APIID, nk.TickSize, nk.Currency, nk.OnePoint));
        }

        [Fact]
        public void CommoditiesJoinTheApiIdsOfOneContract()
        {
            var map = programs.LoggedIn.QueryCommodities(10000).CommodityMap;
            // Commodity keys have the form exchange, backslash, contract. Two table rows for CME
            // ES appear as one entry whose APIIDs are joined by a newline.
            Assert.Equal("CQG1\nPATS1", map["CME\\ES"].APIID);
            Assert.Equal("0.25", map["CME\\ES"].TickSize);
            Assert.Equal("CQG1", map["HKFE\\HSI"].APIID);
        }

        [Fact]
        public void ExchangeRates()
        {
            var rates = programs.LoggedIn.QueryExchangeRates(10000).ExchangeRateMap;
            Assert.Equal(0.128, rates["HKD"]);
            // This asserts that the map has exactly three currencies, so an extra rate in the data
            // file would break the test.
            Assert.Equal(3, rates.Count);
        }

        [Fact]
        public void HistoryFillsInsideTheRange()
        {
            var fills = programs.LoggedIn.QueryHistoryFills(March1, March6, 10000);
            // Start comes back as formatted text with milliseconds, not as a DateTime.
            Assert.Equal("2024-03-01 00:00:00.000", fills.Start);
            Assert.Equal(new[] { "HF1", "HF2" }, fills.Fills.Select(f => f.FillID));
            Assert.Equal(OrderSides.Sell, fills.Fills[1].BuyOrSell);
        }

        [Fact]
        public void HistoryOrdersInsideTheRange()
        {
            var orders = programs.LoggedIn.QueryHistoryOrders(March1, March6, 10000).Orders;
            Assert.Equal("O1", orders.Single().OrderID);
            Assert.Equal(OrderStates.Filled, orders[0].OrderStatus);
        }

        [Fact]
        public void HistoryPositionsWithDetailsInsideTheRange()
        {
            var positions = programs.LoggedIn.QueryHistoryPositions(March1, March6, 10000);
            Assert.Equal("TA1", positions.Positions.Single().TraderAccount);
            // Details are filtered by their own RecordTime, separately from the positions.
            Assert.Equal("HF1", positions.PositionDetails.Single().FillID);
        }

        [Fact]
        public void HistoryUserAccountsInsideTheRange()
        {
            var accounts = programs.LoggedIn.QueryHistoryUserAccounts(March1, March6, 10000).UserAccounts;
            Assert.Equal(100250, accounts.Single().Equity);
        }

        [Fact]
        public void UserCommoditiesOfATraderAccount()
        {
            var commodities = programs.LoggedIn.QueryUserCommodities("TA2", 10000);
            Assert.Equal("TA2", commodities.TraderAccount);
            Assert.Equal("HSI", commodities.Items.Single().ContractName);
        }

        [Fact]
        public void OutstandingFillsAndFillsPushedLater()
        {
            var fills = new BlockingCollection<OutstandingFills>();
            // This handler stays attached to the shared client after the test ends.
            programs.LoggedIn.OutstandingFillsReceived += (s, e) => fills.Add(e);
            programs.LoggedIn.SubscribeOutstandingFills();
            Assert.True(fills.TryTake(out var outstanding, 20000));
            Assert.Equal("F1", outstanding.Fills[0].FillID);

            programs.BackOffice.Process.StandardInput.WriteLine("TA1 CME ES 202503 Buy 3 5110.5");
            Assert.True(fills.TryTake(out var pushed, 20000));
            Assert.Equal((3, "5110.5", "TA1"), (pushed.Fills.Single().Lots, pushed.Fills[0].Price, pushed.Fills[0].TraderAccount));
        }

        [Fact]
        public void LostBackOfficeLinkComesBackWithoutANewLogin()
        {
            int port = FreePort();
            var dir = CopyOutput("stubs/BackOfficeServer");
            var backOffice = StartBackOffice(port, null, dir);
            var statuses = new BlockingCollection<LogonStatus>();
            // The session of Ports[1] reconnects every 500 ms.
            var client = Connect(programs.Ports[1], statuses);
            try
            {
                client.Login(IP, port, User, Password);
                Assert.True(Next(statuses).StatusUp);
                backOffice.Dispose();
                Assert.False(Next(statuses).StatusUp);
                backOffice = StartBackOffice(port, null, dir);
                Assert.True(Next(statuses).StatusUp);
                Assert.Equal(100000, client.QueryAccountBalance(Account, 10000).Balance);
                // A pushed fill reaches the client once, however often the link came back.
                var fills = new BlockingCollection<OutstandingFills>();
                client.OutstandingFillsReceived += (s, e) => fills.Add(e);
                backOffice.Process.StandardInput.WriteLine("TA2 HKFE HSI 202403 Sell 1 16400");
                Assert.True(fills.TryTake(out _, 20000));
                // A second fill within one second would mean the same push was delivered more than
                // once.
                Assert.False(fills.TryTake(out _, 1000));
            }
            finally
            {
                client.Disconnect();
                backOffice.Dispose();
            }
        }
    }
}
