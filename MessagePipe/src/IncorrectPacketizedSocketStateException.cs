/*
 * Thrown when a pipe or server operation is called in the wrong lifecycle state, recording the
 * state found and the state required.
 */
using System;

namespace MessagePipe
{
    class IncorrectPacketizedSocketStateException:Exception
    {
        public readonly SocketState CurrentState;
        public readonly SocketState CorrectState;
        public IncorrectPacketizedSocketStateException(SocketState currrent , SocketState correct)
        {
            this.CurrentState = currrent;
            this.CorrectState = correct;
        }

        public override string ToString()
        {
            // Puts both states ahead of the base exception's text.
            return string.Format("IncorrectPacketizedSocketStateException: CurrentState={0}, CorrectState={1}",CurrentState,CorrectState)+ base.ToString();
        }
    }
}
