/*
 * Converts a client Login into a LogonStatus carrying its address, port, user name and reconnect
 * flag; the password is not copied and status fields stay unset.
 */
using System.Collections.Concurrent;
using System.Windows.Forms;

using TradingPlatformCommons;
using Pelbetor.BackOffice.API.Proto;
using Pelbetor.BackOffice.Net.Packet.Impl;
using Pelbetor.BackOffice.Net.Packet;

namespace Pelbetor.BackOffice.API
{
  public static class APIHelper
  {
    public static LogonStatus ToLogonStatus(this Login login) => new LogonStatus
    {
      IP = login.IP,
      Port = login.Port,
      Username = login.Username,
      AutoReconnect = login.AutoReconnect
    };
  }

}
