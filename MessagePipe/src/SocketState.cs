/*
 * Lifecycle states that pipes and listeners move through and check before operations.
 */
namespace MessagePipe
{
    public enum SocketState
    {
        Uninitialized,Initializing,Initialized,Establishing,Established,GettingReady,Ready,Disconnecting,Disconnected
        ,Listening,Stopped
    }
}
