/*
 * Event data holding the exception the call monitor caught and logged.
 */
using System;

namespace Minotra.Core.Callmonitor
{
    public class OnExceptionArgs : EventArgs
    {
        public Exception Exception { get; }

        public OnExceptionArgs(Exception ex)
        {
            Exception = ex;
        }
    }
}
