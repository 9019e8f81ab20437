/*
 * Carries the reason text for a disconnection; implicit conversions let a plain string be passed
 * as the event arguments and read back as a string.
 */
using System;

namespace MessagePipe
{
    public class DisconnectedEventArgs:EventArgs
    {
        public string Reason;

        public static implicit operator DisconnectedEventArgs(string reason)
        {
            return new DisconnectedEventArgs() { Reason = reason };
        }

        public static implicit operator string(DisconnectedEventArgs eventArgs)
        {
            return eventArgs.Reason;
        }
    }
}
