/*
 * Owns one lazily created ProxyConnection and performs the blocking login on it. ConnectProxy
 * connects, sends a LoginPacket with a 10000 timeout, and throws with the server message when the
 * login is refused. Packets that the proxy raises are relayed through the Packet event.
 * SendRequestAsync adapts a RequestCallbackHandler to the proxy's callback type. LoggedIn is
 * volatile because the connect thread sets it while other threads read it.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Pelbetor.BackOffice.Net;
using Pelbetor.BackOffice.Net.Packet;
using Pelbetor.BackOffice.Net.Packet.Impl;
using TradingPlatformCommons;
using System.Configuration;

namespace Pelbetor.BackOffice.API
{
  public class LoginCredentials
  {
    public string IP;
    public int Port;
    public string Username;
    public string Password;

    /// <summary>
    /// Compares address, port and user name only, so a changed password still counts as the same
    /// login.
    /// </summary>
    public bool EqualExceptPassword(Proto.Login login)
    {
      return IP == login.IP && Port == login.Port && Username == login.Username;
    }
  }

  public class ConnectionManager
  {
    private ProxyConnection _proxyConnection;
    private LoginCredentials loginCredentials;
    public volatile bool LoggedIn = false;

    public event EventHandler<Net.PacketEventArgs> Packet;
    protected virtual void RaisePacket(Net.PacketEventArgs args)
    {
      if (Packet != null)
      {
        Packet(this, args);
      }
    }

    public event EventHandler<LoginSuccessEventArgs> LoginSuccessEvent;
    protected virtual void RaiseLoginSuccessEvent()
    {
      LoginSuccessEvent?.Invoke(this, new LoginSuccessEventArgs("Hello"));
    }
    public event EventHandler<LoginFailureEventArgs> LoginFailureEvent;
    protected virtual void RaiseLoginFailureEvent()
    {
      LoginFailureEvent?.Invoke(this, new LoginFailureEventArgs("Hello"));
    }
    public ProxyConnection MyProxyConnection
    {
      get
      {
        // Created on first access and never replaced afterwards, so every reconnect reuses it and
        // the Packet relay is attached once.
        if (_proxyConnection == null)
        {
          _proxyConnection = new ProxyConnection();
          _proxyConnection.Packet += (_sender, _e) => { RaisePacket(_e); };
        }

        return _proxyConnection;
      }
    }

    public LoginCredentials LoginCredentials
    {
      get
      {
        if (loginCredentials == null)
        {
          loginCredentials = new LoginCredentials();
        }
        return loginCredentials;
      }
      set { loginCredentials = value; }
    }
    public void ConnectProxy(
      string ip, 
      int port, 
      string username, 
      string password,
      string newPassword,
      EventHandler<DisconnectEventArgs> onDisconnected = null)
    {
      // Cleared first so a throw anywhere below leaves LoggedIn false.
      LoggedIn = false;
      // Records this attempt's address, user name and password.
      this.LoginCredentials = new LoginCredentials {IP = ip, Port = port, Username = username, Password = password };
      var connect = this.MyProxyConnection;

      connect.Connect(ip, port, onDisconnected);

      LoginPacket packet = new LoginPacket
      {
        Username = username,
        Password = password,
        NewPassword = newPassword,
        Version = ConfigurationSettings.AppSettings["Version"]
      };

      var response = connect.SendRequest(packet, 10000);

      // A reply whose message starts with User_Already_Logged_in is treated as a successful login.
      if (response.Message != null && response.Message.StartsWith("User_Already_Logged_in"))
      {
        response.Success = true;
      }

      if (!response.Success)
      {
        // ConnectProc catches this and treats it as a login refusal or a connect failure,
        // depending on whether the proxy is still connected.
        throw new Exception(response.Message);
      }

      LoggedIn = true;

      if (response.Message != null && response.Message != "")
      {
        // A non-empty success message is kept in Constants.IDB, a static shared by every
        // connection in the process.
        Constants.IDB = response.Message;
      }
    }

    /// <summary>
    /// Calls exactly one of DoSuccess or DoFailure, then always DoFinally, even when the callback
    /// throws. The exception is traced and rethrown.
    /// </summary>
    public void SendRequestAsync(IPacket packet, RequestCallbackHandler handler)
    {
      MyProxyConnection.SendRequestAsync(packet, new Net.SendRequestCallback((Net.Packet.IResponse response) =>
      {
        try
        {
          if (response.Success)
          {
            handler.DoSuccess(response);
          }
          else
          {
            handler.DoFailure(response);
          }
        }
        catch (Exception ex)
        {
          LanverelUtility.Output2Trace("[BO] " + ex.Message);
          // DoFinally in the finally block runs before the rethrown exception leaves the callback.
          throw;
        }
        finally
        {
          handler.DoFinally();
        }
      }));
    }

  }
  public class LoginSuccessEventArgs : EventArgs
  {
    public LoginSuccessEventArgs(string s)
    {
      Text = s;
    }
    public string Text { get; private set; } 
  }
  public class LoginFailureEventArgs : EventArgs
  {
    public LoginFailureEventArgs(string s)
    {
      Text = s;
    }
    public string Text { get; private set; } 
  }

}
