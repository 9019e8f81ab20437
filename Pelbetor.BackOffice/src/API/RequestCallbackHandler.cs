/*
 * Holds optional success, failure and finally callbacks, and each Do method runs its callback only
 * when it is set, so any of them may be left null. ConnectionManager calls one of DoSuccess or
 * DoFailure and then DoFinally.
 */
using System.Windows.Forms;

using Pelbetor.BackOffice.Net;
using Pelbetor.BackOffice.Net.Packet;

namespace Pelbetor.BackOffice.API
{
  public class RequestCallbackHandler : IRequestCallbackHandler
  {
    public RequestCallbackChainMethod OnSuccess { get; set; }
    public RequestCallbackChainMethod OnFailure { get; set; }
    public MethodInvoker OnFinally { get; set; }

    public void DoSuccess(IResponse response)
    {
      if (OnSuccess != null)
      {
        OnSuccess(response);
      }
    }

    public void DoFailure(IResponse response)
    {
      if (OnFailure != null)
      {
        OnFailure(response);
      }
    }

    public void DoFinally()
    {
      if (OnFinally != null)
      {
        OnFinally();
      }
    }
  } 
}
