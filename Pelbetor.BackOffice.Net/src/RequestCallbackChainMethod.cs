using Pelbetor.BackOffice.Net.Packet;

namespace Pelbetor.BackOffice.Net {
    /// <summary>
    /// One link of a request's callback chain, given the response.
    /// </summary>
    public delegate void RequestCallbackChainMethod(IResponse response);
}
