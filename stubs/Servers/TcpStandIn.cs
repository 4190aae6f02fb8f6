// The TCP listener the socket stand-ins share: hands each connection on 127.0.0.1:<port> to the server's
// handler on a thread of its own, closes it after, until disposed.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MelroLor.StubServers
{
    internal sealed class TcpStandIn : IDisposable
    {
        private readonly TcpListener listener;
        private readonly Action<TcpClient> handler;

        public TcpStandIn(int port, Action<TcpClient> handler)
        {
            this.handler = handler;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() => { using (client) handler(client); }) { IsBackground = true }.Start();
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
