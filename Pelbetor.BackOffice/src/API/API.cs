/*
 * Bridges one local TCP client to a back-office server. Client bytes are parsed as a wrapped
 * protobuf message, unwrapped, and then either answered from cached state or turned into a
 * back-office packet and forwarded. A Login message builds a new BackOfficeSocket, gives up any
 * earlier one, and starts a background thread. That thread waits on an AutoResetEvent and pushes a
 * LogonStatus to the client after each connect or login failure. BO_loginStatus is shared by the
 * receive handler, the login thread and the disconnect handler, and is read or replaced under
 * loginStatusLock. Initialize must run after construction, because the server events are attached
 * and listening starts there.
 */
using System;
using System.Net.Sockets;
using System.Threading;

using Pelbetor.BackOffice.Net.Packet;
using Pelbetor.BackOffice.Net;
using Pelbetor.BackOffice.Net.Packet.Impl;
using Pelbetor.BackOffice.API.Proto;
using System.Resources;
using TradingPlatformCommons;
using MessagePipe;
using Google.Protobuf;

namespace Pelbetor.BackOffice.API
{
  public class API
  {
    #region Static Field
    /// <summary>
    /// Static, so calling Stop on any instance sets it for every instance in the process.
    /// </summary>
    private static volatile bool StopApp = false;
    #endregion

    #region Public Field
    internal readonly SessionSetting Settings;
    public string ID => Settings == null ? "" : Settings.ID;
    /// <summary>
    /// True only while a socket exists and it reports its proxy connected and logged in; logout
    /// nulls the socket so this turns false.
    /// </summary>
    private bool LoggedIn => backOfficeSocket != null && backOfficeSocket.LoggedIn;
    #endregion

    #region Private Field
    private MessagePipeServer TcpServer;  //listener and client
    private MessagePipe.MessagePipe listener;
    /// <summary>
    /// The one accepted connection, or null when no client is attached, in which case Send drops
    /// outgoing messages.
    /// </summary>
    private MessagePipe.MessagePipe client;
    private BackOfficeSocket backOfficeSocket;
    private LogonStatus BO_loginStatus;
    public System.Resources.ResourceManager Resource = new System.Resources.ResourceManager(
        "Pelbetor.BackOffice.API.Properties.Resource", System.Reflection.Assembly.GetExecutingAssembly());
    #endregion

    #region Private Variables
    /// <summary>
    /// Set when a client is accepted and cleared by that client's Disconnected handler, by
    /// Initialize and by Stop.
    /// </summary>
    private volatile bool APIOccupied = false;  //only one client could connect to API
    /// <summary>
    /// Guards reads and replacement of BO_loginStatus, which the login thread swaps for a new
    /// object after each result.
    /// </summary>
    private object loginStatusLock = new object();
    /// <summary>
    /// Only the latest login's result thread is kept here.
    /// </summary>
    private Thread loginThread;
    #endregion

    #region Contruct
    public API(SessionSetting settings)
    {
      Settings = settings;

      // Listener and server share the address and port from settings; nothing is accepted until
      // Initialize calls StartListen.
      listener = new TcpMessagePipe(Settings.Listening_IP, Settings.Listening_Port, null);
      TcpServer = new MessagePipeServer(Settings.Listening_IP, Settings.Listening_Port, listener)
      {
        NoHeartbeatTimeoutMilliseconds = Settings.NoHeartbeatTimeoutMilliseconds,
        SendTimeoutMilliseconds = Settings.SendTimeoutMilliseconds,
        SendHeartbeatMilliseconds = Settings.SendHeartbeatMilliseconds
      };

      APIOccupied = false;
      // Port -1 and StatusUp false mean no login has happened, so a LogonStatus query before any
      // login reports "not logged in".
      BO_loginStatus = new LogonStatus  //initial login status
      {
        IP = "",
        Port = -1,
        AutoReconnect = true,
        Username = "",
        StatusUp = false,
        ErrorMessage = "not logged in"
      };

      Log("Created", LogLevel.DEBUG);
    }
    #endregion

    #region Public Method
    public void Initialize()
    {
      // Handlers are attached before StartListen so the first connection and message reach them.
      TcpServer.ClientConnected += TcpServer_ClientConnected;
      TcpServer.MessageReceived += TcpServer_MessageReceived;

      APIOccupied = false;
      TcpServer.StartListen();

      Log("Initialized", LogLevel.DEBUG);
    }
    public void Stop(string reason = "")
    {
      StopApp = true;

      // Disconnect TCP client socket & any client
      TcpServer.StopListen();
      // Stops accepting new clients, then closes every connected pipe before the back-office side
      // is shut down.
      TcpServer.DisconnectAll("");

      // Stop BackOffice socket
      APIOccupied = false;
      if (backOfficeSocket != null) 
      {
        // Disconnect sets the socket's Stopped flag, which ends its reconnect loop at the next
        // check.
        backOfficeSocket.Disconnect();
      }

      Log("Stopped", LogLevel.DEBUG);
    }
    #endregion

    #region Private Method functions
    private void Log(string text, LogLevel level = LogLevel.INFO)
    {
      // Each line is prefixed with the session ID so output from several instances can be told
      // apart.
      LanverelUtility.Log($"[API Instance id = { Settings.ID}] {text}", level);
    }
    #endregion

    #region Event Handler
    /// <summary>
    /// Passed to the back-office connection as its disconnect handler. It reports StatusUp false to
    /// the client. If the login did not ask for auto-reconnect, it also stops the reconnect loop.
    /// A connection that a later login has replaced is ignored.
    /// </summary>
    private void OnBOSocketDisconnected(object sender, EventArgs args)
    {
      // Read once into a local because the receive handler can replace backOfficeSocket on another
      // thread.
      var socket = backOfficeSocket;
      if (socket != null && ((DisconnectEventArgs)args).Connection != socket.Connection.MyProxyConnection)
      {
        return;
      }
      lock (loginStatusLock)
      {
        if (BO_loginStatus != null)
        {
          BO_loginStatus.StatusUp = false;
          Send(BO_loginStatus.Wrap());
          if (!BO_loginStatus.AutoReconnect)
          {
            // With AutoReconnect true nothing is done here; ConnectProc sees the dropped link on
            // its next pass and reconnects.
            backOfficeSocket.Disconnect();
          }
        }
      }
      Log("Disconnected", LogLevel.DEBUG);
    }
    /// <summary>
    /// Accepts either an already wrapped message or any message that Wrap can handle; a null wrap
    /// result is logged as unsupported.
    /// </summary>
    private void Send(IMessage msg)
    {
      ProtoMessageWrapper msgWrapper;
      if (msg is ProtoMessageWrapper)
      {
        msgWrapper = (ProtoMessageWrapper)msg;
      }
      else
      {
        msgWrapper = msg.Wrap();
      }

      // Messages are dropped, not queued, while no client is attached.
      if (msgWrapper != null && client != null && client.Connected)
      {
        Log($"Sending a packet of {msgWrapper.PacketCase.ToString()}", LogLevel.INFO);
        client.Send(msgWrapper.ToByteArray());
      }
      else if (msgWrapper == null)
      {
        Log($"Ignored a packet of {msg.GetType().Name}, unsupported message type", LogLevel.DEBUG);
      }
      else
      {
        Log($"Ignored a packet of {msg.GetType().Name}, client has disconnected", LogLevel.DEBUG);
      }
    }
    /// <summary>
    /// Login and LogonStatus are handled in any state. Any other type gets a Notloggedin error
    /// until the back-office session is up; after that it is served from cache or forwarded.
    /// </summary>
    private void TcpServer_MessageReceived(object sender, MessagePipe.MessageReceivedEventArgs e)
    {
      //parse packet
      IMessage message = null;
      ProtoMessageWrapper msg;
      try
      {
        msg = ProtoMessageWrapper.Parser.ParseFrom(e.Message);
        message = msg.Unwrap();
      }
      catch
      {
        return;  //do nothing if fails to parse
      }
      if (message == null)
      {
        return;  //nor if no known packet is set
      }
      Log($"{message.GetType().Name} packet received", LogLevel.INFO);

      //login
      if (message is Login)
      {
        var login = (Login)message;
        // Logout nulls the socket before reporting, so later requests get the Notloggedin error.
        if (login.DoLogout)  //logout
        {
          if (backOfficeSocket != null)
          {
            backOfficeSocket.Disconnect();
            backOfficeSocket = null;  //make LoggedIn to return false
          }
          lock (loginStatusLock)
          {
            BO_loginStatus.StatusUp = false;
            BO_loginStatus.ErrorMessage = "Logged out";
            Send(BO_loginStatus);
          }
          return;  //you are done
        }
        // A repeat login while already up just returns the current status; if the status is down,
        // a fresh connection is built below instead.
        if (LoggedIn)  //already login
        {
          lock (loginStatusLock)
          {
            if (BO_loginStatus != null && BO_loginStatus.StatusUp)  //send back logininfo
            {
              Send(BO_loginStatus.Wrap());
              return;
            }
          }
        }

        //Convert to logon status
        LogonStatus logonStatus = login.ToLogonStatus();

        //create new connection
        var earlierSocket = backOfficeSocket;
        // Its disconnect handler is OnBOSocketDisconnected, which compares connections so events
        // from earlierSocket are ignored.
        backOfficeSocket = new BackOfficeSocket(
            login.IP, login.Port, login.Username, login.Password, "",
             OnBOSocketDisconnected, this);
        // The connection of an earlier login, down or reconnecting, is given up.
        if (earlierSocket != null)
        {
          earlierSocket.Disconnect();
        }

        //Syncing thread variables
        AutoResetEvent hasLoginResult = new AutoResetEvent(false);
        // Set by the failure callback before the event is signalled; empty means the signal came
        // from a successful connect.
        string errorMsg = "";

        //Connect socket
        void OnBackOfficeSocket_OnConnected(object _o, EventArgs _e) => hasLoginResult.Set();
        // Both callbacks only record the outcome and signal; the login thread below does the
        // reporting to the client.
        void OnBackOfficeSocket_OnLoginFailure(object _o, string _e) { errorMsg = _e; hasLoginResult.Set(); }

        backOfficeSocket.OnConnected += OnBackOfficeSocket_OnConnected;
        backOfficeSocket.OnLoginFailure += OnBackOfficeSocket_OnLoginFailure;
        // Returns at once; the connect-and-retry loop runs on a background thread inside the
        // socket.
        backOfficeSocket.Connect();  //BackOffice socket works here

        //Wait connection OK asynchronously
        EventHandler<Pelbetor.BackOffice.Net.PacketEventArgs> onBackOfficeServerPortPacket = (_sender, _e) =>
        {
          // Only outstanding and completed fill packets raised by the connection are converted and
          // forwarded; other packet types are ignored here.
          if (_e.Packet is OutstandingFillsPacket)
          {
            Send(ProtoModelConverter.ToPb(_e.Packet).Wrap());
          }
          else if (_e.Packet is FillsPacket)
          {
            Send(ProtoModelConverter.ToPb(_e.Packet).Wrap());
          }
        };

        // Any exception from aborting the previous result thread is swallowed, so the new login
        // still starts its own.
        if (loginThread != null)
        {
          try
          {
            loginThread.Abort();
          }
          catch
          {

          }
        }
        // Runs for the life of this login and sends one LogonStatus to the client for each signal
        // it receives.
        loginThread = new Thread(o =>
        {
          while (true)
          {
            hasLoginResult.WaitOne();
            if (string.IsNullOrEmpty(errorMsg))
            {
              logonStatus.StatusUp = true;
              logonStatus.ErrorMessage = "";
              // Each reconnect reports success again, so the handler is taken off before it is added.
              backOfficeSocket.Connection.Packet -= onBackOfficeServerPortPacket;
              backOfficeSocket.Connection.Packet += onBackOfficeServerPortPacket;
            }
            else
            {
              logonStatus.StatusUp = false;
              logonStatus.ErrorMessage = errorMsg;
              // A failure text containing that phrase is replaced with the UnexpectedError string
              // from the resources.
              if (logonStatus.ErrorMessage.ToLower().Contains("the operation completed successfully"))
              {
                logonStatus.ErrorMessage = Resource.GetString("UnexpectedError");
              }
            }

            lock (loginStatusLock)
            {
              // The whole object is replaced, so later status queries and disconnect reports use
              // this login's address, port and AutoReconnect flag.
              BO_loginStatus = logonStatus;
            }

            Send(logonStatus.Wrap());
          }
        })
        { IsBackground = true };
        loginThread.Start();
      }
      else if (message is LogonStatus)
      {
        lock (loginStatusLock)
        {
          // The reply is built from the current status while the lock is held.
          Send(new LogonStatus(BO_loginStatus).Wrap());
        }
      }
      else if (!LoggedIn)
      {
        Log($"{message.GetType().Name} request received but user has not logged in", LogLevel.INFO);
        // CustomMessage carries the full type name of the rejected request.
        Send((new Proto.ErrorMessage
        {
          ErrorType = Proto.ErrorMessage.Types.Error.Notloggedin,
          CustomMessage = message.GetType().FullName,
        }).Wrap());
      }
      else if (message is ExchangeRates)
      {
        // Answered from the cache that the socket's heartbeat merges under this same lock, so a
        // half-merged set is never wrapped.
        lock (backOfficeSocket.AllExchangeRates)
        {
          Send(backOfficeSocket.AllExchangeRates.Wrap());
        }
      }
      else if (message is Commodities)
      {
        lock (backOfficeSocket.AllCommodities)
        {
          Send(backOfficeSocket.AllCommodities.Wrap());
        }
      }
      else if (message is OutstandingFills)
      {
        // Both callbacks are empty, so this branch sends nothing back to the client itself.
        backOfficeSocket.SendRequestAsync(new OutstandingFillsPacket(), new RequestCallbackHandler
        {
          OnSuccess = (response) => { } ,
          OnFailure = (response) => { } ,
        });
      }
      else if (message != null)  //Validily converted packet
      {
        //Construct a general request
        IPacket packet = message.ToPacket();
        // Messages that have no packet conversion are dropped without a reply.
        if (packet != null)  //valid packet
        {
          //send request asynchronously
          var handler = new RequestCallbackHandler()
          {
            OnSuccess = (result) =>
            {
              IPacket p = result.Packet;

              //update all contracts using local lookup table to address > 40 tick size problem
              if (message is Contracts && p is AllContractsPacket )
              {
                var contracts = (AllContractsPacket)p;
                foreach ( var contract in contracts.Contracts)
                {
                  // Lookup key is exchange and contract name joined by a backslash, e.g. exchange
                  // EX and contract C1 give EX\C1; contracts with no matching commodity keep the
                  // server's values.
                  var name = $"{contract.ExchangeName}\\{contract.ContractName}";
                  if (backOfficeSocket.AllCommodities.CommodityMap.TryGetValue(name, out Commodity commodity))
                  {
                    // Empty APIID or Currency in the cache do not overwrite, and an unparsable
                    // PointValue leaves OnePoint as sent, but TickSize is always copied.
                    if (!string.IsNullOrEmpty(commodity.APIID))
                    {
                      contract.APIID = commodity.APIID;
                    }
                    if (!string.IsNullOrEmpty(commodity.Currency))
                    {
                      contract.Currency = commodity.Currency;
                    }
                    if (double.TryParse(commodity.PointValue, out double pointValue))
                    {
                      contract.OnePoint = pointValue;
                    }
                    contract.TickSize = commodity.TickSize;
                  }
                }
                Send(ProtoModelConverter.ToPb(contracts).Wrap());
              }
              else
              {
                var replymsg = ProtoModelConverter.ToPb(p);
                // Replies that the converter cannot map are not sent.
                if (replymsg != null)
                {
                  Send(replymsg.Wrap());
                }
              }
            },
          };
          // Goes through the socket's limiter, so at most MaxQueries requests are in flight and
          // the rest wait in its queue.
          backOfficeSocket.SendRequestAsync(packet, handler);
        }
      }
    }
    private void BackOfficeSocket_OnLoginFailure(object sender, string e)
    {
      this.backOfficeSocket.Disconnect();
    }
    /// <summary>
    /// Accepts the first client and rejects any other while one is attached; the Disconnected
    /// handler frees the slot for the next one.
    /// </summary>
    private void TcpServer_ClientConnected(object sender, ClientConnectedEventArgs e)
    {
      if (APIOccupied)
      {
        e.Client.Disconnect("");
        return;
      }

      client = e.Client;
      APIOccupied = true;

      // Falls back to "unknown" when the remote ID cannot be converted to an address.
      string addr = MessagePipe.MessagePipe.ConvertAddress(e.Client.RemoteID) ?? "unknown";
      Log($"client connected, {addr}", LogLevel.DEBUG);
      e.Client.Disconnected += (_1, _2) =>
      {
        APIOccupied = false;
        client = null;
        Log($"client disconnected, {addr}", LogLevel.DEBUG);
      };
    }
    #endregion
  }
}
