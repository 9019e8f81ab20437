// A stand-in for the real back-office server, which can't be had. It speaks the same wire as the
// API's BackOfficeSocket (SSL, 4-byte length + BinaryFormatter Request/Response/packet frames) and
// computes every answer from its data file (BackOfficeData.json beside the exe by default).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;
using Lanverel.API.ProtoBufNet;
using Newtonsoft.Json;
using Pelbetor.BackOffice.Net;
using Pelbetor.BackOffice.Net.Packet;
using Pelbetor.BackOffice.Net.Packet.Impl;
using SelvaRia.Serialization;
using SelvaRia.SSLNet;
using TradingPlatformCommons.Data;

namespace BackOfficeServer
{
    class UserEntry
    {
        public string UserID { get; set; }
        public string Password { get; set; }
        public string IDB { get; set; }
    }

    class BackOfficeData
    {
        public string Version { get; set; }
        public List<UserEntry> Users { get; set; }
        public List<AccountModel> TraderAccounts { get; set; }
        public List<AccountBalancePacket> Balances { get; set; }
        public List<UserCommodityModel> Commodities { get; set; }
        public Dictionary<string, double> ExchangeRates { get; set; }
        public List<pbContractInfo> Contracts { get; set; }
        public List<HistoryFillsModel> HistoryFills { get; set; }
        public List<OrderHistoryModel> HistoryOrders { get; set; }
        public List<HistoryPositionModel> HistoryPositions { get; set; }
        public List<HistoryPositionDetailsModel> HistoryPositionDetails { get; set; }
        public List<HistoryUserAccountModel> HistoryUserAccounts { get; set; }
        public Dictionary<string, List<UserCommodityModel>> UserCommodities { get; set; }
        public List<FillModel> OutstandingFills { get; set; }
    }

    class Connection : IConnection
    {
        public readonly SslSocket Socket;
        public readonly string Remote;
        public string User;
        private readonly BinaryFormatter formatter = new BinaryFormatter();

        public Connection(SslSocket socket)
        {
            Socket = socket;
            Remote = socket.Client.RemoteEndPoint.ToString();
        }

        public bool Connected => Socket.Connected;
        public void Close() => Socket.Close();
        public IAsyncResult BeginRead(byte[] buf, int offset, int length, AsyncCallback callback, object state) => Socket.GetStream().BeginRead(buf, offset, length, callback, state);
        public int EndRead(IAsyncResult ar) => Socket.GetStream().EndRead(ar);

        public void Send(object obj)
        {
            var ms = new MemoryStream();
            formatter.Serialize(ms, obj);
            lock (this)
            {
                try
                {
                    var stream = Socket.GetStream();
                    stream.Write(BitConverter.GetBytes((int)ms.Length), 0, 4);
                    stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
                }
                catch (Exception ex)
                {
                    Program.Print($"{Remote} send failed: {ex.Message}");
                    Close();
                }
            }
        }
    }

    static class Program
    {
        const string FillFormat = "TraderAccount Exchange Contract ContractDate Buy|Sell Lots Price";
        // The reference data is read once at start, so its index stays 1 for this run.
        const int ReferenceIndex = 1;

        static BackOfficeData data;
        static List<CompressedReferenceData> referenceBlocks;
        static SslSocket server;
        static readonly List<Connection> connections = new List<Connection>();

        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: mono BackOfficeServer.exe <ip> <port> [datafile]");
                Console.WriteLine("each line typed on stdin adds a fill and pushes it to the logged-in connections: " + FillFormat);
                return 1;
            }
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            data = JsonConvert.DeserializeObject<BackOfficeData>(File.ReadAllText(args.Length > 2 ? args[2] : Path.Combine(dir, "BackOfficeData.json")),
                new JsonSerializerSettings { MissingMemberHandling = MissingMemberHandling.Error });
            referenceBlocks = new List<CompressedReferenceData>
            {
                Block(1, w => data.Commodities.ForEach(c =>
                {
                    w.Write(c.ExchangeName); w.Write(c.ContractName); w.Write(c.Currency); w.Write(c.PointValue);
                    w.Write(c.TicksPerPoint); w.Write(c.TickSize); w.Write(c.APIID);
                })),
                Block(0, w => { foreach (var r in data.ExchangeRates) { w.Write(r.Key); w.Write(r.Value); } })
            };

            server = new SslSocket();
            if (!server.Start(IPAddress.Parse(args[0]), int.Parse(args[1]), "SelvariaServer", Path.Combine(dir, "SelvaRiaServer.pfx")))
            {
                Print($"cannot listen on {args[0]}:{args[1]}");
                return 1;
            }
            server.BeginAccept(OnAccept, null);
            Print($"listening on {args[0]}:{args[1]}; type a fill as: {FillFormat}");

            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                AddFill(line);
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        public static void Print(string text)
        {
            lock (Console.Out)
            {
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + text);
                Console.Out.Flush();
            }
        }

        static CompressedReferenceData Block(int type, Action<BinaryWriter> write)
        {
            var ms = new MemoryStream();
            using (var w = new BinaryWriter(new DeflateStream(ms, CompressionMode.Compress, true), Encoding.UTF8))
            {
                write(w);
            }
            return new CompressedReferenceData { Type = type, Data = ms.ToArray() };
        }

        static void OnAccept(IAsyncResult ar)
        {
            SslSocket socket;
            try
            {
                socket = server.EndAccept(ar);
            }
            finally
            {
                server.BeginAccept(OnAccept, null);
            }
            var conn = new Connection(socket);
            Print($"{conn.Remote} connected");
            socket.BeginAuthenticateAsServer(_ =>
            {
                if (!socket.Connected)
                {
                    Print($"{conn.Remote} failed the TLS handshake");
                    return;
                }
                lock (connections) { connections.Add(conn); }
                var receiver = new SocketReciever(new StateObject(conn));
                receiver.Request += (s, e) => Handle(conn, e.Request);
                receiver.Disconnect += (s, e) => Drop(conn);
                receiver.BeginReceive();
            });
        }

        static void Drop(Connection conn)
        {
            lock (connections)
            {
                if (!connections.Remove(conn)) return;
            }
            conn.Close();
            Print($"{conn.Remote} disconnected{(conn.User == null ? "" : " (" + conn.User + ")")}");
        }

        static void Handle(Connection conn, IRequest request)
        {
            IResponse response;
            try
            {
                response = Answer(conn, request);
            }
            catch (Exception ex)
            {
                response = Failure(request, ErrorCodes.Unknown_Error, ex.Message);
            }
            Print($"{conn.Remote} {conn.User ?? "-"} {request.Packet?.GetType().Name}: {(response.Success ? "ok " : "") + response.Message?.Replace('\n', ' ')}");
            conn.Send(response);
            if (request.Packet is OutstandingFillsPacket && response.Success)
            {
                lock (data.OutstandingFills)
                {
                    conn.Send(new OutstandingFillsPacket { Act = OutstandingFillsPacket.Action.LOAD_ASSIGN, Fills = data.OutstandingFills });
                }
            }
        }

        static Response Failure(IRequest request, ErrorCodes code, params string[] args)
        {
            return Response.CreateFailure(request, new ErrorMessage(code, args).ToString());
        }

        static List<T> Within<T>(List<T> records, Func<T, DateTime> time, DateTime start, DateTime end)
        {
            return records.Where(r => time(r) >= start && time(r) <= end).ToList();
        }

        static Response Answer(Connection conn, IRequest request)
        {
            IPacket packet = request.Packet;
            if (packet is LoginPacket)
            {
                return Login(conn, request, (LoginPacket)packet);
            }
            if (conn.User == null)
            {
                return Failure(request, ErrorCodes.Unauthorized_Access, packet?.GetType().Name);
            }
            if (packet is LoadReferenceDataPacket)
            {
                bool current = ((LoadReferenceDataPacket)packet).LastIndex == ReferenceIndex;
                return Response.CreateSuccess(request, new LoadReferenceDataPacket(ReferenceIndex, current ? new List<CompressedReferenceData>() : referenceBlocks));
            }
            if (packet is AccountBalancePacket)
            {
                string account = ((AccountBalancePacket)packet).TraderAccount;
                var balance = data.Balances.Find(b => b.TraderAccount == account);
                return balance == null ? Failure(request, ErrorCodes.TraderAccount_Not_Exist, account) : Response.CreateSuccess(request, balance);
            }
            if (packet is ClientInitPacket)
            {
                List<UserModel> users;
                lock (connections)
                {
                    users = data.Users.Select(u => new UserModel { UserID = u.UserID, IsOnline = connections.Any(c => c.User == u.UserID) }).ToList();
                }
                return Response.CreateSuccess(request, new ClientInitPacket { TraderAccounts = data.TraderAccounts, Users = users });
            }
            if (packet is AllContractsPacket)
            {
                return Response.CreateSuccess(request, new AllContractsPacket { Contracts = data.Contracts.Select(c => new ContractModel(c)).ToList() });
            }
            if (packet is HistoryFillsPacket)
            {
                var h = (HistoryFillsPacket)packet;
                return Response.CreateSuccess(request, new HistoryFillsPacket { Start = h.Start, End = h.End, PackedFills = Compressor.Pack(Within(data.HistoryFills, r => r.RecordTime, h.Start, h.End)) });
            }
            if (packet is HistoryOrdersPacket)
            {
                var h = (HistoryOrdersPacket)packet;
                return Response.CreateSuccess(request, new HistoryOrdersPacket { Start = h.Start, End = h.End, PackedOrders = Compressor.Pack(Within(data.HistoryOrders, r => r.RecordTime, h.Start, h.End)) });
            }
            if (packet is HistoryPositionsPacket)
            {
                var h = (HistoryPositionsPacket)packet;
                return Response.CreateSuccess(request, new HistoryPositionsPacket
                {
                    Start = h.Start,
                    End = h.End,
                    PackedItems = Compressor.Pack(Within(data.HistoryPositions, r => r.RecordTime, h.Start, h.End)),
                    PackedDetails = Compressor.Pack(Within(data.HistoryPositionDetails, r => r.RecordTime, h.Start, h.End))
                });
            }
            if (packet is HistoryUserAccountPacket)
            {
                var h = (HistoryUserAccountPacket)packet;
                return Response.CreateSuccess(request, new HistoryUserAccountPacket { Start = h.Start, End = h.End, PackedItems = Compressor.Pack(Within(data.HistoryUserAccounts, r => r.RecordTime, h.Start, h.End)) });
            }
            if (packet is UserCommodityPacket)
            {
                string account = ((UserCommodityPacket)packet).TraderAccount;
                List<UserCommodityModel> items;
                if (account == null || !data.UserCommodities.TryGetValue(account, out items))
                {
                    return Failure(request, ErrorCodes.TraderAccount_Not_Exist, account);
                }
                return Response.CreateSuccess(request, new UserCommodityPacket { TraderAccount = account, Items = items });
            }
            if (packet is OutstandingFillsPacket)
            {
                // The fills follow as a packet of their own, sent by Handle after this reply.
                return Response.CreateSuccess(request);
            }
            return Failure(request, ErrorCodes.Unknown_Error, packet?.GetType().Name);
        }

        static Response Login(Connection conn, IRequest request, LoginPacket login)
        {
            if (login.Version != data.Version)
            {
                return Failure(request, ErrorCodes.Version_Incompatible, login.Version, data.Version);
            }
            var user = data.Users.Find(u => u.UserID == login.Username);
            if (user == null)
            {
                return Failure(request, ErrorCodes.No_Such_User, login.Username);
            }
            if (user.Password != login.GetPassword())
            {
                return Failure(request, ErrorCodes.Wrong_Password, login.Username);
            }
            lock (connections)
            {
                bool already = connections.Any(c => c != conn && c.User == user.UserID);
                // The API takes User_Already_Logged_in as a login, so this connection is let in too.
                conn.User = user.UserID;
                if (already)
                {
                    return Failure(request, ErrorCodes.User_Already_Logged_in, user.UserID);
                }
            }
            return new Response(request) { Message = user.IDB };
        }

        static void AddFill(string line)
        {
            string[] w = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0) return;
            OrderSides side;
            int lots;
            if (w.Length != 7 || !Enum.TryParse(w[4], true, out side) || !int.TryParse(w[5], out lots))
            {
                Print("a fill line is: " + FillFormat);
                return;
            }
            var fill = new FillModel
            {
                TraderAccount = w[0], ExchangeName = w[1], ContractName = w[2], ContractDate = w[3], Side = side, Lots = lots, Price = w[6],
                APIID = data.Commodities.Find(c => c.ExchangeName == w[1] && c.ContractName == w[2])?.APIID,
                FilledTime = DateTime.Now
            };
            lock (data.OutstandingFills)
            {
                data.OutstandingFills.Add(fill);
                fill.FillID = "F" + data.OutstandingFills.Count;
            }
            List<Connection> targets;
            lock (connections)
            {
                targets = connections.Where(c => c.User != null).ToList();
            }
            targets.ForEach(c => c.Send(new FillsPacket { Fills = new List<FillModel> { fill } }));
            Print($"fill {fill.FillID} pushed to {targets.Count} logged-in connection(s)");
        }
    }
}
