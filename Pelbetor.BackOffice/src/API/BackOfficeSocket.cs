using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;

using Pelbetor.BackOffice.API.Proto;
using Pelbetor.BackOffice.Net;
using Pelbetor.BackOffice.Net.Packet;
using Pelbetor.BackOffice.Net.Packet.Impl;
using System.Threading;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.API
{
  /// <summary>
  /// Owns one login session to the back-office server: a reconnect loop, a heartbeat that polls
  /// reference data into AllCommodities and AllExchangeRates, and a cap on caller requests made
  /// through SendRequestAsync.
  /// </summary>
  internal class BackOfficeSocket
  {
    // Heartbeat must not be limited by any number
    #region Limitation
    private const int MaxQueries = 5;  // Maximum number of queries in flight
    private volatile int queryCounter;  // How many queries are in flight?
    #endregion
    
    #region Constructor
    /// <summary>
    /// Only stores the settings; nothing connects until Connect is called.
    /// </summary>
    public BackOfficeSocket(string ip, int port, string username, string password,
      string newPassword = "", EventHandler<DisconnectEventArgs> onDisconnected = null, API parent = null)
    {
      this.IP = ip;
      this.Port = port;
      this.UserName = username;
      this.Password = password;
      this.NewPassword = newPassword;
      OnDisconnected = onDisconnected;
      Parent = parent;

      Log("Created", LogLevel.DEBUG);
    }
    #endregion
    
    #region Public Event
    public event EventHandler OnConnected;
    public event EventHandler<string> OnLoginFailure;
    public event EventHandler<string> OnConnectFailure;
    #endregion

    #region Private Field
    private EventHandler<DisconnectEventArgs> OnDisconnected;
    #endregion

    #region Public Field
    public readonly ConnectionManager Connection = new ConnectionManager();
    private bool HasLoggedIn;
    /// <summary>
    /// True only while the manager reports a successful login and its proxy connection is still
    /// open.
    /// </summary>
    public bool LoggedIn => Connection != null && Connection.MyProxyConnection != null && Connection.LoggedIn && Connection.MyProxyConnection.Connected;
    public Proto.Commodities AllCommodities;
    public Proto.ExchangeRates AllExchangeRates;
    public readonly string IP;
    public readonly int Port;
    public readonly string UserName;
    private readonly string Password;
    private readonly string NewPassword;
    private readonly API Parent;
    private volatile bool Stopped = false;
    private ConcurrentQueue<SendRequestTask> queuedTasks = new ConcurrentQueue<SendRequestTask>();
    private AutoResetEvent doneOneQuery = new AutoResetEvent(false);
    private ConcurrentDictionary<Thread, bool> ThreadsRunning = new ConcurrentDictionary<Thread, bool>();
    /// <summary>
    /// Reference-data cursor. Each heartbeat sends it, the server's reply replaces it, and every
    /// fresh connection sets it back to -1.
    /// </summary>
    public int LastIndex = -1;
    
    #endregion

    #region Public Method
    /// <summary>
    /// Replaces both reference-data collections with empty ones, then runs the connect loop on a
    /// background thread so the caller is not blocked.
    /// </summary>
    public void Connect()
    {
      Stopped = false;
      AllCommodities = new Proto.Commodities();  //may be concurrent
      AllExchangeRates = new Proto.ExchangeRates();  //may be concurrent

      var thrd = new Thread(ConnectProc) { IsBackground = true };
      thrd.Start();

      Log("Initiated", LogLevel.DEBUG);
    }
    /// <summary>
    /// Stopped ends the reconnect loop at its next check, so no new connection is attempted after
    /// the proxy is closed. The heartbeat and dispatch threads are told to stop as well.
    /// </summary>
    public void Disconnect()
    {
      Stopped = true ;
      foreach (var thrd in ThreadsRunning.Keys)
      {
        ThreadsRunning[thrd] = false;
      }
      doneOneQuery.Set();

      if (Connection != null && Connection.MyProxyConnection != null)
      {
        Connection.MyProxyConnection.Close();
      }

      Log("Stopped", LogLevel.DEBUG);
    }
    /// <summary>
    /// Up to MaxQueries requests go straight out. Further ones wait in queuedTasks, uncounted, and
    /// are released as earlier requests finish and signal doneOneQuery.
    /// </summary>
    public void SendRequestAsync(IPacket packet, RequestCallbackHandler handler)
    {
      if (Interlocked.Increment(ref queryCounter) <= MaxQueries)
      {
        DoSendRequestAsync(packet, handler);
      }
      else  // Queue task to prevent been kicked out by BackOffice server due to excessing query
      {
        Interlocked.Decrement(ref queryCounter);
        queuedTasks.Enqueue(new SendRequestTask(packet, handler));
        doneOneQuery.Set();
      }
    }
    #endregion

    #region Private Method functions
    private class SendRequestTask
    {
      public readonly IPacket Packet;
      public readonly RequestCallbackHandler Handler;
      public SendRequestTask(IPacket packet, RequestCallbackHandler handler)
      {
        Packet = packet;
        Handler = handler;
      }
    }
    private void Log(string text, LogLevel level = LogLevel.INFO)
    {
      LanverelUtility.Log($"[BackOfficeSocket] id = {(Parent == null ? "" : Parent.ID)}, {text}", level);
    }
    /// <summary>
    /// Checks the link every BackOfficeReconnectMilliseconds of the session. On a drop it tells the
    /// current heartbeat and dispatch threads to stop, reconnects and starts a new pair. A login
    /// refusal ends the loop. A connect error after an earlier success raises OnConnectFailure and the
    /// loop retries.
    /// </summary>
    private void ConnectProc()
    {
      HasLoggedIn = false;
      while (!Stopped)
      {
        if (!(Connection.MyProxyConnection != null && Connection.MyProxyConnection.Connected))
        {
          // Flagging the old workers false lets them exit at their next loop check, so they do not
          // keep running beside the pair started below.
          foreach (var thrd in ThreadsRunning.Keys)
          {
            ThreadsRunning[thrd] = false;
          }
          try
          {
            Connection.ConnectProxy(IP, Port, UserName, Password, NewPassword, OnDisconnected);
          }
          catch (Exception ex)
          {
            // Still connected after an exception means the login itself was refused, so the loop
            // ends instead of retrying.
            if (Connection.MyProxyConnection != null && Connection.MyProxyConnection.Connected)
            {
              if (OnLoginFailure != null)
              {
                OnLoginFailure(this, ex.ToString());
              }
              Log("stuck in LoginSuccessEvent", LogLevel.DEBUG);
              break;
            }
            else
            {
              if (HasLoggedIn)  //if has logged in, you need to send message to client to tell client try log in again
              {
                if (OnConnectFailure != null)
                {
                  OnConnectFailure(this, ex.ToString());
                }
                Thread.Sleep(Parent.Settings.BackOfficeReconnectMilliseconds);
                continue;
              }
              else  //otherwise, your job is done
              {
                if (OnLoginFailure != null)
                {
                  OnLoginFailure(this, ex.ToString());
                }
                break;
              }
            }
          }

          //Thread run Heartbeat
          var thrdHeartbeat = new Thread(() =>
          {
            HeartbeatThreadProc();
          })
          { IsBackground = true };
          thrdHeartbeat.Start();

          //Thread run proc to distribute queued tasks
          var thrdDistributeTask = new Thread(() =>
          {
            QueuedTaskThreadProc();
          })
          { IsBackground = true };
          thrdDistributeTask.Start();
          
          // A new session starts the reference-data cursor again from -1.
          Interlocked.Exchange(ref LastIndex, -1);
          HasLoggedIn = true;

          if (OnConnected != null)
          {
            OnConnected(this, null);
          }
          Log("Connected", LogLevel.DEBUG);
        }

        Thread.Sleep(Parent.Settings.BackOfficeReconnectMilliseconds);
      }
    }
    /// <summary>
    /// Every BackOfficeSocketHeartbeatMilliseconds of the session asks for reference data newer than
    /// LastIndex and merges the reply into the shared collections under their locks. Heartbeats go to
    /// Connection directly, so they never count toward MaxQueries.
    /// </summary>
    private void HeartbeatThreadProc()
    {
      ThreadsRunning[Thread.CurrentThread] = true;

      while (ThreadsRunning[Thread.CurrentThread])
      {
        LoadReferenceDataPacket packet = new LoadReferenceDataPacket(LastIndex, null);
        Connection.SendRequestAsync(packet, new RequestCallbackHandler
        {
          OnSuccess = (response) =>
          {
            Log("Heartbeat received", LogLevel.TRACE);
            var rp = response.Packet as LoadReferenceDataPacket;
            Interlocked.Exchange(ref LastIndex, rp.LastIndex);
            var com = (Proto.Commodities)ProtoModelConverter.ToPb(new CommoditiesPacket(rp));
            var exr = (Proto.ExchangeRates)ProtoModelConverter.ToPb(new ExchangeRatesPacket_(rp));
            lock (AllCommodities)
            {
              ProtoModelConverter.Merge(AllCommodities, com);
            }
            lock (AllExchangeRates)
            {
              ProtoModelConverter.Merge(AllExchangeRates, exr);
            }
          }
        });

        Log("Heartbeat sent", LogLevel.TRACE);
        Thread.Sleep(Parent.Settings.BackOfficeSocketHeartbeatMilliseconds);
      }
      bool temp;
      ThreadsRunning.TryRemove(Thread.CurrentThread, out temp);
    }
    /// <summary>
    /// Wakes each time a request finishes or is queued and sends queued requests while fewer than
    /// MaxQueries are in flight. A worker flagged as stale passes the signal on to the current one
    /// and exits without sending.
    /// </summary>
    private void QueuedTaskThreadProc()
    {
      ThreadsRunning[Thread.CurrentThread] = true;

      while (ThreadsRunning[Thread.CurrentThread])
      {
        doneOneQuery.WaitOne();
        if (!ThreadsRunning[Thread.CurrentThread])
        {
          doneOneQuery.Set();
          break;
        }
        while (queuedTasks.Count > 0)
        {
          if (Interlocked.Increment(ref queryCounter) > MaxQueries)
          {
            Interlocked.Decrement(ref queryCounter);
            break;
          }
          if (queuedTasks.TryDequeue(out SendRequestTask task) && task != null)
          {
            DoSendRequestAsync(task.Packet, task.Handler);
          }
          else
          {
            Interlocked.Decrement(ref queryCounter);
          }
        }
      }

      bool temp;
      ThreadsRunning.TryRemove(Thread.CurrentThread, out temp);
    }
    /// <summary>
    /// Wraps the caller's handler. After the caller's OnFinally it lowers the in-flight count and
    /// wakes the dispatcher. The caller's failure callback is passed through unchanged.
    /// </summary>
    private void DoSendRequestAsync(IPacket packet, RequestCallbackHandler handler)
    {
      var newHandler = new RequestCallbackHandler
      {
        OnSuccess = (result) =>
        {
          Log($"received a message of type {packet.GetType().Name}", LogLevel.INFO);
          handler.DoSuccess(result);
        },
        OnFailure = handler.OnFailure,
        OnFinally = () =>
        {
          handler.DoFinally();
          Interlocked.Decrement(ref queryCounter);
          doneOneQuery.Set();
        }
      };

      Connection.SendRequestAsync(packet, newHandler);
      Log($"sent a message of type {packet.GetType().Name}", LogLevel.INFO);
    }
    #endregion
  }
}
