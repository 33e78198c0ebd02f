/*
 * Wraps an optional Fritzbox monitor and re-raises its events with Service as the sender. The
 * monitor is created only when the parameters are non-null, have an Ip and have a positive Port.
 * Otherwise no monitor exists, and Start and Stop do nothing. The delegate types declared here are
 * also the handler types of Fritzbox's events.
 */
using Minotra.Core.Error;
using System.Net.Sockets;
using System.Runtime.CompilerServices;

namespace Minotra.Core.Callmonitor
{
    public class Service
    {
        private Fritzbox mFritzbox = null;

        public event OnIncomingCallEventHandler OnIncomingCall;
        public delegate void OnIncomingCallEventHandler(object sender, OnIncomingCallArgs e);

        public event OnExceptionEventHandler OnException;
        public delegate void OnExceptionEventHandler(object sender, OnExceptionArgs e);

        public Service(FritzboxParameters fritzbox)
        {
            if(fritzbox != null && fritzbox.Ip != null && fritzbox.Port > 0)
            {
                mFritzbox = new Fritzbox(fritzbox.Ip, fritzbox.Port);
                mFritzbox.OnException += MFritzbox_OnException;
                mFritzbox.OnIncomingCall += MFritzbox_OnIncomingCall;
            }
        }

        /// <summary>
        /// Forwards the same args object unchanged; only the sender changes from the Fritzbox
        /// instance to this Service.
        /// </summary>
        private void MFritzbox_OnIncomingCall(object sender, OnIncomingCallArgs e)
        {
            RaiseOnIncomingCall(e);
        }

        private void MFritzbox_OnException(object sender, OnExceptionArgs e)
        {
            RaiseOnException(e);
        }

        private void InitializeSpeedport()
        {}

        /// <summary>
        /// Runs on whatever thread raised the inner event, which for Fritzbox is its monitoring
        /// thread.
        /// </summary>
        protected virtual void RaiseOnIncomingCall(OnIncomingCallArgs e)
        {
            OnIncomingCall?.Invoke(this, e);
        }

        protected virtual void RaiseOnException(OnExceptionArgs e)
        {
            OnException?.Invoke(this, e);
        }

        public void Start()
        {
            if(mFritzbox != null)
            {
                mFritzbox.Start();
            }
        }

        public void Stop()
        {
            if(mFritzbox != null)
            {
                mFritzbox.Stop();
            }
        }
    }
}
