using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

using Chaos.VRay4Revit.Addin.Utility;

namespace Chaos.VRay4Revit.Addin.UI.License
{
	/// <summary>
	/// The add-in's licence client. It asks the licence server at the address config.json names
	/// ("licenseServerHost", "licenseServerPort"; by default this machine) with one text line per
	/// request ("ACQUIRE edition", "RELEASE") and reads one line back. Only the answer "GRANTED"
	/// gives a licence; any other answer, or a server that cannot be reached, is a refusal, which
	/// is written to the caller's log.
	/// </summary>
	public static class GUILicense
	{
		private const string DefaultHost = "127.0.0.1";
		private const int DefaultPort = 30150;
		private const int TimeoutMilliseconds = 5000;
		private const string Granted = "GRANTED";

		private static bool licenseHeld;

		/// <summary>
		/// Asks for a licence on the user's request. On refusal the user is also shown where
		/// licences are managed, through the caller's action.
		/// </summary>
		public static bool AcquireLicense(MaterialVersion version, Action<string> log, Action showLicenseServer)
		{
			if (Acquire(version, log))
				return true;

			showLicenseServer?.Invoke();
			return false;
		}

		/// <summary>
		/// Asks for a licence at startup, showing nothing; a refusal is only logged.
		/// </summary>
		public static bool AcquireLicenseSilent(Action<string> log)
		{
			return Acquire(MaterialVersion.Advanced, log);
		}

		/// <summary>
		/// Gives the held licence back. True when none is held afterwards, which is also the case
		/// when none was held; the server's answer to a release does not change that.
		/// </summary>
		public static bool CloseUI()
		{
			if (licenseHeld)
			{
				Ask("RELEASE", out _);
				licenseHeld = false;
			}
			return true;
		}

		/// <summary>
		/// Ends the licence session at shutdown, giving back a licence still held.
		/// </summary>
		public static void Done()
		{
			CloseUI();
		}

		private static bool Acquire(MaterialVersion version, Action<string> log)
		{
			if (licenseHeld)
				return true;

			string answer = Ask($"ACQUIRE {version}", out string server);
			licenseHeld = answer == Granted;
			if (!licenseHeld)
			{
				log?.Invoke($"Unable to obtain a license from the license server {server}: {answer}");
			}
			return licenseHeld;
		}

		/// <summary>
		/// Sends one request line and returns the answer line, or the reason no answer came.
		/// </summary>
		private static string Ask(string request, out string server)
		{
			server = DefaultHost + ":" + DefaultPort;
			try
			{
				string host = Config.Get<string>("licenseServerHost");
				int port = Config.Get<int>("licenseServerPort");
				host = string.IsNullOrWhiteSpace(host) ? DefaultHost : host;
				port = port > 0 ? port : DefaultPort;
				server = host + ":" + port;

				using (var client = new TcpClient())
				{
					if (!client.ConnectAsync(host, port).Wait(TimeoutMilliseconds))
						return "no answer";

					var stream = client.GetStream();
					stream.ReadTimeout = TimeoutMilliseconds;
					var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\n", AutoFlush = true };
					var reader = new StreamReader(stream, Encoding.UTF8);
					writer.WriteLine(request);
					return reader.ReadLine() ?? "no answer";
				}
			}
			catch (Exception e)
			{
				return (e.InnerException ?? e).Message;
			}
		}
	}
}
