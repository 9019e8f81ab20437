/*
 * Sends protobuf requests over a TCP message pipe, each wrapped in a ProtoMessageWrapper, and for
 * queries blocks until a reply of the same CLR type arrives. A successful Connect starts a
 * background receiver thread that parses and unwraps each frame, stores the result in
 * LastMsgOfType and then sets that type's AutoResetEvent in MessageSignals. WaitForNext, on the
 * caller's thread, waits on that event and reads the stored message. The receiver also raises the
 * logon-status, outstanding-fills and error events. Replies are matched only by type, so the
 * latest message of a type answers whichever query of that type waits next.
 */
using Google.Protobuf;
using MessagePipe;
using Pelbetor.BackOffice.API.Proto;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Sockets;
using System.Threading;

namespace Pelbetor.BackOffice.API
{
    /// <summary>
    /// Instances are single-use. Once Disconnect runs, whether called by the user or by the
    /// receiver thread, Connect refuses to work and a new instance is needed.
    /// </summary>
    public class BackOfficeAPIClient
    {
        // { ip = "localhost", port = 23536, sendHeartbeatMilliseconds = 20000, noHeartbeatTimeoutMilliseconds = 60000, sendTimeoutMilliseconds = 20000 }
        public BackOfficeAPIClient(string ip = "localhost", int port = 23536, int sendHeartbeatMilliseconds = 20000, int noHeartbeatTimeoutMilliseconds = 60000, int sendTimeoutMilliseconds = 20000)
        {
            // Creating the pipe does not open it. Nothing goes out until Connect succeeds, because
            // Send ignores messages while the pipe reports not connected.
            Client = new TcpMessagePipe(ip, port, sendHeartbeatMilliseconds, noHeartbeatTimeoutMilliseconds, sendTimeoutMilliseconds);
            MessageSignals = new Dictionary<Type, AutoResetEvent>();
            LastMsgOfType = new ConcurrentDictionary<Type, IMessage>();
            // Every listed type gets an unsignalled event and a null slot here, so the receiver
            // and WaitForNext can index both maps directly. A type missing from AllProtoTypes
            // would make those indexers throw KeyNotFoundException.
            foreach (var type in AllProtoTypes)
            {
                MessageSignals.Add(type, new AutoResetEvent(false));
                LastMsgOfType[type] = null;
            }
        }

        /// <summary>
        /// Returns the pipe's exception instead of throwing it. A null result means the pipe
        /// connected and the receiver thread was started.
        /// </summary>
        public Exception Connect()
        {
            if (Disposed)
            {
                return new Exception("You can't re-use the BackOfficeAPIClient instance once it's disconnected. Create another instance");
            }

            Exception err = Client.Connect();
            if (err == null)
            {
                // The thread is a background thread, so it does not keep the process alive. The
                // pipe is passed as the thread's state object and is read back in
                // ReceiverThreadProc.
                new Thread(ReceiverThreadProc) { IsBackground = true }.Start(Client);
            }
            return err;
        }

        /// <summary>
        /// The receiver thread also calls this when a read returns null or a frame fails to parse.
        /// Setting Disposed makes any later Connect call fail.
        /// </summary>
        public void Disconnect()
        {
            Client?.Disconnect("");
            Disposed = true;
        }

        /// <summary>
        /// Adapts the pipe's DisconnectedEventArgs event to a string event. The adapter built for
        /// each caller's handler is kept in DisconnectedHandlers, so remove can unsubscribe that
        /// same delegate instance.
        /// </summary>
        public event EventHandler<string> Disconnected
        {
            add
            {
                if (Client != null && value != null)
                {
                    EventHandler<DisconnectedEventArgs> handler = (sender, args) => value(this, (string)args);
                    DisconnectedHandlers[value] = handler;
                    Client.Disconnected += handler;
                }
            }
            remove
            {
                EventHandler<DisconnectedEventArgs> handler;
                if (Client != null && value != null && DisconnectedHandlers.TryGetValue(value, out handler))
                {
                    DisconnectedHandlers.Remove(value);
                    Client.Disconnected -= handler;
                }
            }
        }

        /// <summary>
        /// Raised on the receiver thread for not-logged-in replies. The history queries also raise
        /// it synchronously, on the caller's thread, for an invalid range.
        /// </summary>
        public event EventHandler<string> ErrorReceived;

        /// <summary>
        /// Raised on the receiver thread, not the caller's thread, for every LogonStatus received.
        /// </summary>
        public event EventHandler<LogonStatus> LogonStatusReceived;

        /// <summary>
        /// Raised on the receiver thread for every OutstandingFills message received.
        /// </summary>
        public event EventHandler<OutstandingFills> OutstandingFillsReceived;

        /// <summary>
        /// Sends the request without waiting for any reply. DoLogout set to false is what separates
        /// a logon from Logout's request.
        /// </summary>
        public void Login(string ip, int port, string userName, string password, bool autoReconnect = true)
        {
            Send(new Login() { IP = ip, Port = port, Username = userName, Password = password, AutoReconnect = autoReconnect, DoLogout = false });
        }

        /// <summary>
        /// Sends a Login message with only DoLogout set and waits for nothing.
        /// </summary>
        public void Logout()
        {
            Send(new Login() { DoLogout = true });
        }

        /// <summary>
        /// The default timeout of -1 waits indefinitely, and a timeout returns null. Because Send
        /// does nothing when the pipe is not connected, a query made while disconnected returns
        /// only when some reply of this type arrives or the timeout runs out.
        /// </summary>
        public AccountBalance QueryAccountBalance(string traderAccount, int millisecondsTimeout = -1)
        {
            Send(new AccountBalance() { TraderAccount = traderAccount });
            return WaitForNext<AccountBalance>(millisecondsTimeout);
        }

        public Accounts QueryAccounts(int millisecondsTimeout = -1)
        {
            Send(new Accounts());
            return WaitForNext<Accounts>(millisecondsTimeout);
        }

        public Contracts QueryContracts(int millisecondsTimeout = -1)
        {
            Send(new Contracts());
            return WaitForNext<Contracts>(millisecondsTimeout);
        }

        public Commodities QueryCommodities(int millisecondsTimeout = -1)
        {
            Send(new Commodities());
            return WaitForNext<Commodities>(millisecondsTimeout);
        }

        public ExchangeRates QueryExchangeRates(int millisecondsTimeout = -1)
        {
            Send(new ExchangeRates());
            return WaitForNext<ExchangeRates>(millisecondsTimeout);
        }

        /// <summary>
        /// The early null return happens only when an ErrorReceived handler is attached; with no
        /// handler, an empty or reversed range is still sent. Both bounds are sent as
        /// DateTimeFormat strings in the invariant culture, each eight date digits, one space and
        /// six 24-hour time digits.
        /// </summary>
        public HistoryFills QueryHistoryFills(DateTime start, DateTime end, int millisecondsTimeout = -1)
        {
            if (end <= start && ErrorReceived != null)
            {
                ErrorReceived(this, "for history queries, the end time must be later than the start time");
                return null;
            }
            Send(new HistoryFills() { Start = start.ToString(DateTimeFormat, CultureInfo.InvariantCulture), End = end.ToString(DateTimeFormat, CultureInfo.InvariantCulture) });
            return WaitForNext<HistoryFills>(millisecondsTimeout);
        }

        /// <summary>
        /// Uses the same range check and date formatting as QueryHistoryFills.
        /// </summary>
        public HistoryOrders QueryHistoryOrders(DateTime start, DateTime end, int millisecondsTimeout = -1)
        {
            if (end <= start && ErrorReceived != null)
            {
                ErrorReceived(this, "for history queries, the end time must be later than the start time");
                return null;
            }
            Send(new HistoryOrders() { Start = start.ToString(DateTimeFormat, CultureInfo.InvariantCulture), End = end.ToString(DateTimeFormat, CultureInfo.InvariantCulture) });
            return WaitForNext<HistoryOrders>(millisecondsTimeout);
        }

        /// <summary>
        /// Uses the same range check and date formatting as QueryHistoryFills.
        /// </summary>
        public HistoryPositions QueryHistoryPositions(DateTime start, DateTime end, int millisecondsTimeout = -1)
        {
            if (end <= start && ErrorReceived != null)
            {
                ErrorReceived(this, "for history queries, the end time must be later than the start time");
                return null;
            }
            Send(new HistoryPositions() { Start = start.ToString(DateTimeFormat, CultureInfo.InvariantCulture), End = end.ToString(DateTimeFormat, CultureInfo.InvariantCulture) });
            return WaitForNext<HistoryPositions>(millisecondsTimeout);
        }

        /// <summary>
        /// Uses the same range check and date formatting as QueryHistoryFills.
        /// </summary>
        public HistoryUserAccounts QueryHistoryUserAccounts(DateTime start, DateTime end, int millisecondsTimeout = -1)
        {
            if (end <= start && ErrorReceived != null)
            {
                ErrorReceived(this, "for history queries, the end time must be later than the start time");
                return null;
            }
            Send(new HistoryUserAccounts() { Start = start.ToString(DateTimeFormat, CultureInfo.InvariantCulture), End = end.ToString(DateTimeFormat, CultureInfo.InvariantCulture) });
            return WaitForNext<HistoryUserAccounts>(millisecondsTimeout);
        }

        /// <summary>
        /// Waits for nothing. The reply reaches callers through LogonStatusReceived, and it is also
        /// stored and signalled like any other type.
        /// </summary>
        public void QueryLogonStatus()
        {
            Send(new LogonStatus());
        }

        public void SubscribeOutstandingFills()
        {
            // Only the request is sent here. Each OutstandingFills message received afterwards is
            // raised through OutstandingFillsReceived.
            Send(new OutstandingFills() { Act = OutstandingFills.Types.Action.LoadAssign });
        }

        public UserCommodities QueryUserCommodities(string traderAccount, int millisecondsTimeout = -1)
        {
            Send(new UserCommodities() { Act = UserCommodities.Types.Action.Load, TraderAccount = traderAccount });
            return WaitForNext<UserCommodities>(millisecondsTimeout);
        }

        /// <summary>
        /// Returns the stored message of type MsgT if its event is set within the timeout, and null
        /// otherwise. A signal left by an earlier message of that type that nobody waited for
        /// satisfies the wait at once and returns that stored message. A slot cleared by a
        /// not-logged-in error also yields null.
        /// </summary>
        private MsgT WaitForNext<MsgT>(int millisecondsTimeout = -1) where MsgT : class, IMessage
        {
            return MessageSignals[typeof(MsgT)].WaitOne(millisecondsTimeout) ? LastMsgOfType[typeof(MsgT)] as MsgT : null;
        }

        private void Send(IMessage message)
        {
            // A message is dropped without error when the pipe is absent or not connected. It is
            // also dropped when Wrap returns null for a type outside its list.
            if (Client != null && Client.Connected)
            {
                var wrapper = Wrap(message);
                if (wrapper != null)
                {
                    Client.Send(wrapper.ToByteArray());
                }
            }
        }

        private void ReceiverThreadProc(object _messagePipe)
        {
            var client = _messagePipe as MessagePipe.MessagePipe;
            try
            {
                // The loop ends once the pipe reports disconnected. A null from Read is treated as
                // the connection closing.
                while (client.Connected)
                {
                    var bytes = client.Read();
                    if (bytes == null)
                    {
                        Disconnect();
                        return;
                    }

                    IMessage msg;
                    // Any parse or unwrap exception ends the connection, and the thread exits.
                    try
                    {
                        var wrapper = ProtoMessageWrapper.Parser.ParseFrom(bytes);
                        msg = Unwrap(wrapper);
                    }
                    catch (Exception)
                    {
                        Disconnect();
                        return;
                    }
                    // A wrapper with no packet this client knows is skipped.
                    if (msg == null)
                    {
                        continue;
                    }

                    var msgType = msg.GetType();
                    // The message is stored before the event is set, so a woken WaitForNext reads
                    // this message and not the previous one.
                    LastMsgOfType[msgType] = msg;
                    MessageSignals[msgType].Set();

                    if (msgType == typeof(ErrorMessage))
                    {
                        var err = msg as ErrorMessage;
                        // For a not-logged-in error, CustomMessage is resolved with Type.GetType
                        // as the name of the queried type. That type's slot is cleared and its
                        // event set, so the blocked query returns null at once instead of waiting
                        // for its timeout.
                        if (err.ErrorType == ErrorMessage.Types.Error.Notloggedin)
                        {
                            var queryType = Type.GetType(err.CustomMessage);
                            ErrorReceived?.Invoke(this, $"Not logged in when you query for {queryType.Name}");
                            LastMsgOfType[queryType] = null;
                            MessageSignals[queryType].Set();
                        }
                    }
                    else if (msgType == typeof(LogonStatus))
                    {
                        LogonStatusReceived?.Invoke(this, msg as LogonStatus);
                    }
                    else if (msgType == typeof(OutstandingFills))
                    {
                        OutstandingFillsReceived?.Invoke(this, msg as OutstandingFills);
                    }
                }
            }
            catch (ThreadInterruptedException)
            {
            }
        }

        /// <summary>
        /// Returns null for an empty packet or any case not listed here, and the receiver skips
        /// such wrappers.
        /// </summary>
        private static IMessage Unwrap(ProtoMessageWrapper wrapper)
        {
            switch (wrapper.PacketCase)
            {
                case ProtoMessageWrapper.PacketOneofCase.AccountBalance:
                    return wrapper.AccountBalance;
                case ProtoMessageWrapper.PacketOneofCase.Accounts:
                    return wrapper.Accounts;
                case ProtoMessageWrapper.PacketOneofCase.Commodities:
                    return wrapper.Commodities;
                case ProtoMessageWrapper.PacketOneofCase.Contracts:
                    return wrapper.Contracts;
                case ProtoMessageWrapper.PacketOneofCase.ErrorMessage:
                    return wrapper.ErrorMessage;
                case ProtoMessageWrapper.PacketOneofCase.ExchangeRates:
                    return wrapper.ExchangeRates;
                case ProtoMessageWrapper.PacketOneofCase.HistoryFills:
                    return wrapper.HistoryFills;
                case ProtoMessageWrapper.PacketOneofCase.HistoryOrders:
                    return wrapper.HistoryOrders;
                case ProtoMessageWrapper.PacketOneofCase.HistoryPositions:
                    return wrapper.HistoryPositions;
                case ProtoMessageWrapper.PacketOneofCase.HistoryUserAccounts:
                    return wrapper.HistoryUserAccounts;
                case ProtoMessageWrapper.PacketOneofCase.Login:
                    return wrapper.Login;
                case ProtoMessageWrapper.PacketOneofCase.LogonStatus:
                    return wrapper.LogonStatus;
                case ProtoMessageWrapper.PacketOneofCase.OutstandingFills:
                    return wrapper.OutstandingFills;
                case ProtoMessageWrapper.PacketOneofCase.UserCommodities:
                    return wrapper.UserCommodities;
            }
            return null;
        }
        /// <summary>
        /// Returns null for any type not listed here, and Send then sends nothing.
        /// </summary>
        private static ProtoMessageWrapper Wrap(IMessage pb)
        {
            if (pb is AccountBalance)
            {
                return new ProtoMessageWrapper { AccountBalance = pb as AccountBalance };
            }
            else if (pb is Accounts)
            {
                return new ProtoMessageWrapper { Accounts = pb as Accounts };
            }
            else if (pb is Commodities)
            {
                return new ProtoMessageWrapper { Commodities = pb as Commodities };
            }
            else if (pb is Contracts)
            {
                return new ProtoMessageWrapper { Contracts = pb as Contracts };
            }
            else if (pb is ErrorMessage)
            {
                return new ProtoMessageWrapper { ErrorMessage = pb as ErrorMessage };
            }
            else if (pb is ExchangeRates)
            {
                return new ProtoMessageWrapper { ExchangeRates = pb as ExchangeRates };
            }
            else if (pb is HistoryFills)
            {
                return new ProtoMessageWrapper { HistoryFills = pb as HistoryFills };
            }
            else if (pb is HistoryOrders)
            {
                return new ProtoMessageWrapper { HistoryOrders = pb as HistoryOrders };
            }
            else if (pb is HistoryPositions)
            {
                return new ProtoMessageWrapper { HistoryPositions = pb as HistoryPositions };
            }
            else if (pb is HistoryUserAccounts)
            {
                return new ProtoMessageWrapper { HistoryUserAccounts = pb as HistoryUserAccounts };
            }
            else if (pb is Login)
            {
                return new ProtoMessageWrapper { Login = pb as Login };
            }
            else if (pb is LogonStatus)
            {
                return new ProtoMessageWrapper { LogonStatus = pb as LogonStatus };
            }
            else if (pb is OutstandingFills)
            {
                return new ProtoMessageWrapper { OutstandingFills = pb as OutstandingFills };
            }
            else if (pb is UserCommodities)
            {
                return new ProtoMessageWrapper { UserCommodities = pb as UserCommodities };
            }
            return null;
        }

        /// <summary>
        /// No culture-specific separators appear in the pattern, so with the invariant culture's
        /// calendar only digits and one space are produced.
        /// </summary>
        private const string DateTimeFormat = "yyyyMMdd HHmmss";

        /// <summary>
        /// Set once in the constructor; the same pipe object is handed to the receiver thread.
        /// </summary>
        private MessagePipe.TcpMessagePipe Client;

        /// <summary>
        /// A plain Dictionary is enough here because it is filled only in the constructor and is
        /// only read afterwards.
        /// </summary>
        private readonly Dictionary<Type, AutoResetEvent> MessageSignals;

        /// <summary>
        /// Written by the receiver thread and read by querying threads, which is why it is
        /// concurrent. It holds only the latest message per type, so a newer reply overwrites an
        /// older one the waiter has not read yet.
        /// </summary>
        private ConcurrentDictionary<Type, IMessage> LastMsgOfType;

        /// <summary>
        /// Keyed by the caller's handler so that each remove can find the adapter its add
        /// subscribed.
        /// </summary>
        private readonly Dictionary<EventHandler<string>, EventHandler<DisconnectedEventArgs>> DisconnectedHandlers = new Dictionary<EventHandler<string>, EventHandler<DisconnectedEventArgs>>();

        /// <summary>
        /// Must include every type Unwrap can return, because the receiver indexes both maps by the
        /// received message's type.
        /// </summary>
        private static List<Type> AllProtoTypes = new List<Type>()
        {
            typeof(AccountBalance),
            typeof(Accounts),
            typeof(Commodities),
            typeof(Contracts),
            typeof(ErrorMessage),
            typeof(ExchangeRates),
            typeof(HistoryFills),
            typeof(HistoryOrders),
            typeof(HistoryPositions),
            typeof(HistoryUserAccounts),
            typeof(Login),
            typeof(LogonStatus),
            typeof(OutstandingFills),
            typeof(UserCommodities),
        };

        /// <summary>
        /// Set by Disconnect and never cleared.
        /// </summary>
        private bool Disposed;
    }
}
