// Stands in for the caller-ID ActiveX control (MULTICID) that the main form hosts as axMulticid1.
// Instead of the device, it listens on the loopback UDP port named by the appSettings key CidPort
// (no key, no listening). Each datagram received raises RingEvent and then CidMsgRx on the UI
// thread, with the datagram's text as cidMsg.
using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace AxMULTICIDLib
{
    public delegate void _DMulticidEvents_RingEventEventHandler(object sender, _DMulticidEvents_RingEventEvent e);
    public delegate void _DMulticidEvents_CidMsgRxEventHandler(object sender, _DMulticidEvents_CidMsgRxEvent e);

    public class _DMulticidEvents_RingEventEvent
    {
    }

    public class _DMulticidEvents_CidMsgRxEvent
    {
        public string cidMsg;

        public _DMulticidEvents_CidMsgRxEvent(string cidMsg)
        {
            this.cidMsg = cidMsg;
        }
    }

    public class AxMulticid : Control
    {
        private UdpClient udp;

        public event _DMulticidEvents_RingEventEventHandler RingEvent;
        public event _DMulticidEvents_CidMsgRxEventHandler CidMsgRx;

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            string port = ConfigurationManager.AppSettings["CidPort"];
            if (udp != null || string.IsNullOrEmpty(port)) return;

            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, int.Parse(port)));
            Thread t = new Thread(Listen);
            t.IsBackground = true;
            t.Start(udp);
        }

        private void Listen(object state)
        {
            UdpClient client = (UdpClient)state;
            IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
            try
            {
                while (true)
                {
                    string msg = Encoding.Default.GetString(client.Receive(ref from));
                    if (IsHandleCreated && !IsDisposed)
                        BeginInvoke((MethodInvoker)delegate { Received(msg); });
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private void Received(string msg)
        {
            if (RingEvent != null) RingEvent(this, new _DMulticidEvents_RingEventEvent());
            if (CidMsgRx != null) CidMsgRx(this, new _DMulticidEvents_CidMsgRxEvent(msg));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && udp != null)
            {
                udp.Close();
                udp = null;
            }
            base.Dispose(disposing);
        }
    }
}
