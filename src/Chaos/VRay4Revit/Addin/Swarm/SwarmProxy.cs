// Client of the distributed-rendering (swarm) server: reads the nodes' status as JSON over HTTP.
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Chaos.VRay4Revit.Swarm
{
    /// <summary>
    /// Talks to the swarm server at "host[:port]" (the address the settings name, e.g. swarmMasterNodeIP).
    /// GET http://host:port/status answers a JSON array of <see cref="Status"/>, one per render node.
    /// </summary>
    public class SwarmProxy
    {
        public const int DefaultPort = 24267;

        /// <summary>The operating systems a render node may run, for choosing a renderer payload.</summary>
        public enum Platform { windows, linux, mac }

        public SwarmProxy(string address)
        {
            if (string.IsNullOrWhiteSpace(address)) throw new ArgumentException("No swarm server address.", nameof(address));
            var parts = address.Trim().Split(':');
            BaseUri = new UriBuilder("http", parts[0], parts.Length > 1 ? int.Parse(parts[1]) : DefaultPort).Uri;
        }

        public Uri BaseUri { get; }

        /// <summary>The status of every node the server knows; throws when the server cannot be reached.</summary>
        public async Task<List<Status>> GetNodesAsync()
        {
            using (var client = new WebClient())
            {
                string json = await client.DownloadStringTaskAsync(new Uri(BaseUri, "status")).ConfigureAwait(false);
                return JsonConvert.DeserializeObject<List<Status>>(json) ?? new List<Status>();
            }
        }
    }

    /// <summary>One render node as the swarm server reports it; utilizations are fractions (0.25 is 25%).</summary>
    public class Status
    {
        public string hostname;
        public Uri uiUrl;
        public string[] tags;
        public int cpuCount;
        public int gpuCount;
        public double cpuUtilization;
        public double memoryUtilization;
    }
}
