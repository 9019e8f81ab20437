using Pelbetor.BackOffice.Net.Packet;

namespace Pelbetor.BackOffice.Net {
    /// <summary>
    /// The callback receiving the response to a request.
    /// </summary>
    public delegate void SendRequestCallback(IResponse response);
}
