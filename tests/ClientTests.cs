/*
 * Tests BackOfficeAPIClient against a MessagePipeServer that stands in for the API on a loopback
 * port. Connect builds that server and passes each wrapper the client sends, already parsed, to a
 * per-test handler along with the server-side pipe. It returns the connected client, so a test can
 * echo queries, ignore them, answer them or push wrappers nobody asked for. The tests cover the
 * query round trip and its date text, pushed events, the not-logged-in error path, history ranges
 * the client refuses before sending, and the client's state after the server drops it. Waits use
 * BlockingCollection timeouts, so a missing reply fails the test instead of hanging it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using Google.Protobuf;
using MessagePipe;
using Pelbetor.BackOffice.API;
using Pelbetor.BackOffice.API.Proto;
using Xunit;
using Case = Pelbetor.BackOffice.API.Proto.ProtoMessageWrapper.PacketOneofCase;

namespace BackOffice.Tests
{
    public class ClientTests
    {
        /// <summary>
        /// Uses the same loopback address as MessagePipeTests, so both suites build servers the
        /// same way.
        /// </summary>
        const string IP = MessagePipeTests.IP;

        // A wrapper whose only field, number 2047, is in no packet case.
        internal static readonly byte[] UnknownPacket = { 0xF8, 0x7F, 1 };

        // A MessagePipeServer plays the API; onRequest gets the server side of the connection
        // and each wrapper the client sends.
        static BackOfficeAPIClient Connect(Action<MessagePipe.MessagePipe, ProtoMessageWrapper> onRequest, out MessagePipe.MessagePipe serverSide)
        {
            // Each call gets a fresh port, so tests running side by side never compete for one
            // listener.
            int port = MessagePipeTests.FreePort();
            var server = new MessagePipeServer(IP, port, new TcpMessagePipe(IP, port));
            // Events whose Message is null are ignored. Every other payload is parsed as a wrapper
            // and handed to onRequest with the pipe that sent it.
            server.MessageReceived += (s, e) => { if (e.Message != null) onRequest((MessagePipe.MessagePipe)s, ProtoMessageWrapper.Parser.ParseFrom(e.Message)); };
            // StartListen reports failure by returning an exception rather than throwing it, so
            // null means the listener is up.
            Assert.Null(server.StartListen());
            var client = new BackOfficeAPIClient(IP, port);
            // MessagePipeTests.Connect subscribes to ClientConnected before client.Connect runs,
            // so the accepted server-side pipe is not missed.
            serverSide = MessagePipeTests.Connect(server, client.Connect);
            return client;
        }

        [Fact]
        public void QueriesSendTheirWrapperAndReturnTheReplyOfTheirType()
        {
            var sent = new List<Case>();
            // The server answers each query with a message of the query's type.
            var client = Connect((pipe, w) => { sent.Add(w.PacketCase); pipe.Send(w.ToByteArray()); }, out _);
            var start = new DateTime(2024, 1, 2, 3, 4, 5);
            // The dates go out in the Gregorian calendar, whatever the culture's own calendar.
            var culture = CultureInfo.CurrentCulture;
            // th-TH uses the Thai Buddhist calendar by default, so a format that followed the
            // culture's calendar would print a different year, and the assertions below would
            // catch it.
            CultureInfo.CurrentCulture = new CultureInfo("th-TH");
            Assert.Equal("T1", client.QueryAccountBalance("T1", 10000).TraderAccount);
            Assert.NotNull(client.QueryAccounts(10000));
            Assert.NotNull(client.QueryContracts(10000));
            Assert.NotNull(client.QueryCommodities(10000));
            Assert.NotNull(client.QueryExchangeRates(10000));
            // The expected text shows the format: year, month and day, a space, then hours,
            // minutes and seconds, with no separators.
            Assert.Equal("20240102 030405", client.QueryHistoryFills(start, start.AddDays(1), 10000).Start);
            Assert.Equal("20240103 030405", client.QueryHistoryOrders(start, start.AddDays(1), 10000).End);
            Assert.NotNull(client.QueryHistoryPositions(start, start.AddDays(1), 10000));
            Assert.NotNull(client.QueryHistoryUserAccounts(start, start.AddDays(1), 10000));
            Assert.Equal("T1", client.QueryUserCommodities("T1", 10000).TraderAccount);
            // The cases must come in the same order as the calls, because each query waits for its
            // echo before the next one is sent.
            Assert.Equal(new[] { Case.AccountBalance, Case.Accounts, Case.Contracts, Case.Commodities, Case.ExchangeRates, Case.HistoryFills,
                Case.HistoryOrders, Case.HistoryPositions, Case.HistoryUserAccounts, Case.UserCommodities }, sent.ToArray());
            // Restores the culture saved before the queries, so later code on this thread formats
            // dates as before.
            CultureInfo.CurrentCulture = culture;
        }

        [Fact]
        public void PushedLogonStatusAndFillsRaiseTheirEvents()
        {
            // The handler ignores requests. This test uses serverSide only to push wrappers the
            // client never asked for.
            var client = Connect((pipe, w) => { }, out var serverSide);
            var status = new BlockingCollection<LogonStatus>();
            var fills = new BlockingCollection<OutstandingFills>();
            client.LogonStatusReceived += (s, e) => status.Add(e);
            client.OutstandingFillsReceived += (s, e) => fills.Add(e);
            // A wrapper holding only a field this client does not know is skipped.
            serverSide.Send(UnknownPacket);
            // This status is sent after the unknown wrapper, so receiving it also shows the client
            // went on reading past the wrapper it skipped.
            serverSide.Send(new ProtoMessageWrapper { LogonStatus = new LogonStatus { StatusUp = true } }.ToByteArray());
            serverSide.Send(new ProtoMessageWrapper { OutstandingFills = new OutstandingFills { Fills = { new Fill { FillID = "F1" } } } }.ToByteArray());
            // TryTake with a timeout fails the assertion after ten seconds instead of blocking
            // forever if the event never fires.
            Assert.True(status.TryTake(out var up, 10000) && up.StatusUp);
            Assert.True(fills.TryTake(out var f, 10000));
            Assert.Equal("F1", f.Fills[0].FillID);
        }

        [Fact]
        public void NotLoggedInGivesNullAndRaisesErrorReceived()
        {
            // As the API answers a query before login.
            var client = Connect((pipe, w) => pipe.Send(new ProtoMessageWrapper { ErrorMessage = new ErrorMessage {
                ErrorType = ErrorMessage.Types.Error.Notloggedin, CustomMessage = typeof(Accounts).FullName } }.ToByteArray()), out _);
            var errors = new BlockingCollection<string>();
            client.ErrorReceived += (s, e) => errors.Add(e);
            // Within runs the query on a worker thread, so a hang fails the test. The
            // parameterless overload uses the client's default timeout.
            Assert.Null(MessagePipeTests.Within(() => client.QueryAccounts()));
            Assert.True(errors.TryTake(out var error, 10000));
            // The client builds this sentence from the error type and the full type name in
            // CustomMessage, and shows only the short name Accounts.
            Assert.Equal("Not logged in when you query for Accounts", error);
        }

        [Fact]
        public void HistoryQueryEndingNotAfterItsStartIsRefusedUnsent()
        {
            var sent = new BlockingCollection<Case>();
            var client = Connect((pipe, w) => sent.Add(w.PacketCase), out _);
            var errors = new List<string>();
            client.ErrorReceived += (s, e) => errors.Add(e);
            var t = DateTime.Now;
            // An end equal to its start is refused, and so is an end before it. Each refusal
            // returns null and raises ErrorReceived at once, as the count checked straight
            // afterwards shows.
            Assert.Null(client.QueryHistoryFills(t, t, 1000));
            Assert.Null(client.QueryHistoryOrders(t, t.AddSeconds(-1), 1000));
            Assert.Null(client.QueryHistoryPositions(t, t, 1000));
            Assert.Null(client.QueryHistoryUserAccounts(t, t, 1000));
            Assert.Equal(4, errors.Count);
            // LogonStatus is sent afterwards as a marker. If any history query had gone out, its
            // case would have been taken first instead.
            client.QueryLogonStatus();
            Assert.True(sent.TryTake(out var first, 10000));
            Assert.Equal(Case.LogonStatus, first);
        }

        [Fact]
        public void ServerDropRaisesDisconnectedAndConnectIsThenRefused()
        {
            var client = Connect((pipe, w) => { }, out var serverSide);
            var reasons = new BlockingCollection<string>();
            client.Disconnected += (s, e) => reasons.Add(e);
            // A drop from the server side must reach the client as a Disconnected event that
            // carries a reason.
            serverSide.Disconnect("bye");
            Assert.True(reasons.TryTake(out _, 10000));
            client.Disconnect();
            // Connect returns its error instead of throwing it. A client that has been
            // disconnected refuses to connect again, and its message mentions re-use.
            Assert.Contains("re-use", client.Connect().Message);
        }
    }
}
