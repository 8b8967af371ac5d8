// Stand-in for the distributed-rendering (swarm) server (not the real product): serves its nodes' status as JSON on loopback.
// Protocol: "GET /status" answers 200 with a JSON array of nodes {hostname, uiUrl, tags, cpuCount, gpuCount,
// cpuUtilization, memoryUtilization}; any other request answers 404.
// Usage: SwarmServer [port] (default 24267) serves this machine as its one node on 127.0.0.1 until stopped (Ctrl+C).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace Stubs
{
    public class SwarmNode
    {
        public string hostname;
        public string uiUrl;
        public string[] tags = new string[0];
        public int cpuCount;
        public int gpuCount;
        public double cpuUtilization;
        public double memoryUtilization;
    }

    public class SwarmServer
    {
        private readonly TcpListener listener;
        private Thread thread;

        /// <summary>Port 0 picks a free port; read <see cref="Port"/> after Start.</summary>
        public SwarmServer(int port = 0) { listener = new TcpListener(IPAddress.Loopback, port); }

        /// <summary>The nodes served; tests may change it while the server runs.</summary>
        public List<SwarmNode> Nodes { get; } = new List<SwarmNode>();

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public SwarmServer Start()
        {
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
            return this;
        }

        public void Stop()
        {
            listener.Stop();
            thread?.Join(1000);
        }

        public static void Main(string[] args)
        {
            var server = new SwarmServer(args.Length > 0 ? int.Parse(args[0]) : 24267).Start();
            server.Nodes.Add(new SwarmNode { hostname = Environment.MachineName, cpuCount = Environment.ProcessorCount });
            Console.WriteLine($"Swarm server stand-in on 127.0.0.1:{server.Port} (GET /status); stop with Ctrl+C.");
            Thread.Sleep(Timeout.Infinite);
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; } // stopped
                using (client)
                {
                    try { Answer(client.GetStream()); }
                    catch (IOException) { }
                }
            }
        }

        private void Answer(NetworkStream stream)
        {
            var reader = new StreamReader(stream, Encoding.ASCII);
            string requestLine = reader.ReadLine() ?? "";
            while (!string.IsNullOrEmpty(reader.ReadLine())) { } // headers
            string[] parts = requestLine.Split(' ');
            bool ok = parts.Length >= 2 && parts[0] == "GET" && parts[1].TrimEnd('/') == "/status";
            string body = ok ? JsonConvert.SerializeObject(Nodes) : "not found";
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            string head = $"HTTP/1.1 {(ok ? "200 OK" : "404 Not Found")}\r\nContent-Type: {(ok ? "application/json" : "text/plain")}; charset=utf-8\r\n" +
                          $"Content-Length: {bytes.Length}\r\nConnection: close\r\n\r\n";
            byte[] headBytes = Encoding.ASCII.GetBytes(head);
            stream.Write(headBytes, 0, headBytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
