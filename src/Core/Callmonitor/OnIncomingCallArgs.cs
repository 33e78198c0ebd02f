/*
 * Event data holding the fourth field of a "ring" line.
 */
using System;

namespace Minotra.Core.Callmonitor
{
    public class OnIncomingCallArgs : EventArgs
    {
        public string Number { get; }

        public OnIncomingCallArgs(string number)
        {
            Number = number;
        }
    }
}
