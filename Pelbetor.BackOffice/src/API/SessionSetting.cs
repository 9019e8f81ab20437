namespace Pelbetor.BackOffice.API
{
  public class SessionSetting
  {
    public int NoHeartbeatTimeoutMilliseconds = 60000;
    public int SendTimeoutMilliseconds = 20000;
    public int SendHeartbeatMilliseconds = 20000;
    public int BackOfficeSocketHeartbeatMilliseconds = 10000;
    public int BackOfficeReconnectMilliseconds = 5000;
    public string Listening_IP = "127.0.0.1";
    public int Listening_Port = 23536;
    public string ID => Listening_IP + ":" + Listening_Port.ToString();
    
    /// <summary>
    /// Shallow copy; every field is a value or a string.
    /// </summary>
    public SessionSetting GetCopy()
    {
      return (SessionSetting)this.MemberwiseClone();
    }
  }
}
