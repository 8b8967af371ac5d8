// Stand-in for the licence server (not the real product): it refuses every request, always.
// Protocol: one text line per request, e.g. "ACQUIRE <product>" or "RELEASE"; every line is answered "DENIED".
// An HTTP GET (the licence-server page the add-in opens) is answered with a plain page saying so.
// Usage: LicenseServer [port] (default 30150) listens on 127.0.0.1 until stopped (Ctrl+C).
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
        private const string Page = "<html><head><title>Licence server</title></head><body><p>This licence server refuses every licence.</p></body></html>";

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

        public static void Main(string[] args)
        {
            var server = new LicenseServer(args.Length > 0 ? int.Parse(args[0]) : 30150).Start();
            Console.WriteLine($"Licence server stand-in on 127.0.0.1:{server.Port}, refusing every licence; stop with Ctrl+C.");
            Thread.Sleep(Timeout.Infinite);
        }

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
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (!line.StartsWith("GET ")) { writer.WriteLine(Answer); continue; }
                        while (!string.IsNullOrEmpty(reader.ReadLine())) { } // headers
                        writer.Write($"HTTP/1.1 200 OK\r\nContent-Type: text/html; charset=utf-8\r\nContent-Length: {Encoding.UTF8.GetByteCount(Page)}\r\nConnection: close\r\n\r\n{Page}");
                        return;
                    }
                }
                catch (IOException) { }
            }
        }
    }
}
