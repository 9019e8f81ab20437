using Pelbetor.BackOffice.Net.Packet;

namespace Pelbetor.BackOffice.Net {
    /// <summary>
    /// Handles the outcome of a request: DoSuccess or DoFailure, then DoFinally.
    /// </summary>
    public interface IRequestCallbackHandler {
        void DoSuccess(IResponse response);

        void DoFailure(IResponse response);

        void DoFinally();
    }
}
