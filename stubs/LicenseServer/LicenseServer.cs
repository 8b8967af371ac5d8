// Stand-in for the licence server (not the real product): it refuses every request, always.
// Protocol: one text line per request, e.g. "ACQUIRE <product>" or "RELEASE"; every line is answered "DENIED".
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs
{
    public class LicenseServer
    {
        public const string Answer = "DENIED";

        private readonly TcpListener listener;

        /// <summary>Listens on 127.0.0.1; port 0 picks a free port (read <see cref="Port"/> after Start).</summary>
        public LicenseServer(int port = 0) { listener = new TcpListener(IPAddress.Loopback, port); }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public LicenseServer Start()
        {
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
            return this;
        }

        public void Stop() => listener.Stop();

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; } // stopped
                new Thread(() => Refuse(client)) { IsBackground = true }.Start();
            }
        }

        private static void Refuse(TcpClient client)
        {
            using (client)
            {
                try
                {
                    var stream = client.GetStream();
                    var reader = new StreamReader(stream, Encoding.UTF8);
                    var writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                    while (reader.ReadLine() != null) writer.WriteLine(Answer);
                }
                catch (IOException) { }
            }
        }
    }
}
