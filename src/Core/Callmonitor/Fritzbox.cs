/*
 * Watches a TCP call-monitor feed on a background thread and turns its lines into events. Start
 * launches CallMonitoring once. CallMonitoring connects to the configured IP and port, then polls
 * for text lines. Each semicolon-separated line whose second field is "ring" raises OnIncomingCall
 * with the fourth field as the number. Any failure is raised through OnException and logged. The
 * finally block closes the client and clears mRunning, so Start can launch a new thread. Stop only
 * closes the client, which ends the loop either through the Connected check or through the
 * exception path.
 */
using Minotra.Core.Error;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Minotra.Core.Callmonitor
{
    public class Fritzbox
    {
        public event Service.OnIncomingCallEventHandler OnIncomingCall;
        public event Service.OnExceptionEventHandler OnException;

        /// <summary>
        /// Only a default, because the constructor always overwrites it.
        /// </summary>
        private int mPort = 1012;
        private string mIp;

        private TcpClient mClient;
        private NetworkStream mStream;
        private Thread mThread;

        /// <summary>
        /// Guards Start against a second monitoring thread. Start sets it, and only the finally
        /// block of CallMonitoring clears it.
        /// </summary>
        private bool mRunning = false;

        public Fritzbox(string ip, int port = 1012)
        {
            mIp = ip;
            mPort = port;
        }

        public void Start()
        {
            try
            {
                if (!mRunning)
                {
                    mRunning = true;
                    mThread = new Thread(CallMonitoring);
                    // As a background thread, the monitor does not keep the process alive when the
                    // application exits.
                    mThread.IsBackground = true;
                    mThread.Start();
                }
            }
            catch (Exception ex)
            {
                RaiseOnException(new Callmonitor.OnExceptionArgs(ex));
                Log.Write(ex);
            }
        }

        public void Stop()
        {
            try
            {
                // mClient is created on the worker thread, so a Stop that comes before the
                // connection exists does nothing.
                if (mClient != null)
                {
                    if (mClient.Client != null && mClient.Connected)
                    {
                        mClient.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                RaiseOnException(new Callmonitor.OnExceptionArgs(ex));
                Log.Write(ex);
            }

        }

        private void CallMonitoring()
        {
            try
            {
                mClient = new TcpClient();

                // Parse accepts only literal addresses and throws FormatException for host names;
                // the catch below reports that.
                IPAddress ip = IPAddress.Parse(mIp);
                mClient.Connect(ip, mPort);

                mStream = mClient.GetStream();

                StreamReader reader = new StreamReader(mStream);

                string data = string.Empty;
                while (mClient.Connected)
                {
                    // Readable without data means the router closed the connection.
                    if (mStream.DataAvailable || mClient.Client.Poll(0, SelectMode.SelectRead))
                    {
                        // ReadLine returns null at end of stream; throwing sends the disconnect
                        // through the catch, which reports it via OnException.
                        data = reader.ReadLine();
                        if (data == null)
                            throw new EndOfStreamException();
                        if (data != "")
                        {
                            // Example: "a;RING;b;12345;c;d;e" splits into 7 parts, Parts[1]
                            // lowercases to "ring", and "12345" is raised as the number.
                            string[] Parts = data.Split(new string[] { ";" }, StringSplitOptions.None);
                            // Lines with fewer than seven fields are ignored.
                            if (Parts != null && Parts.Length >= 7)
                            {
                                // Matching is case-insensitive, and any other value in the second
                                // field is ignored.
                                switch (Parts[1].ToLower())
                                {
                                    case "ring":
                                        RaiseOnIncomingCall(new OnIncomingCallArgs(Parts[3]));
                                        break;
                                }
                            }
                        }
                    }
                    Thread.Sleep(50);
                }
            }
            catch (Exception ex)
            {
                RaiseOnException(new Callmonitor.OnExceptionArgs(ex));
                Log.Write(ex);
            }
            finally
            {
                // Runs after both a normal loop exit and an error, so the socket is always
                // released and Start becomes usable again.
                mClient?.Close();
                mRunning = false;
            }
        }

        /// <summary>
        /// Called on the monitoring thread, so subscribers' handlers run there and not on the
        /// thread that called Start.
        /// </summary>
        protected virtual void RaiseOnIncomingCall(OnIncomingCallArgs e)
        {
            OnIncomingCall?.Invoke(this, e);
        }

        protected virtual void RaiseOnException(OnExceptionArgs e)
        {
            OnException?.Invoke(this, e);
        }
    }
}
