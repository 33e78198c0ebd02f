using Minotra.Core.Utility;
using System;
using System.IO;

namespace Minotra.Core.Error
{
    public static class Log
    {
        private static readonly object mLock = new object();

        /// <summary>
        /// Appends the exception with its time to the application's log file. Called from worker
        /// threads too, so writes are serialized.
        /// </summary>
        public static void Write(Exception ex)
        {
            if (ex == null)
                return;
            lock (mLock)
            {
                File.AppendAllText(Pathes.ApplicationLogfilePath, $"{DateTime.Now:dd.MM.yyyy HH:mm:ss} {ex}{Environment.NewLine}");
            }
        }
    }
}
