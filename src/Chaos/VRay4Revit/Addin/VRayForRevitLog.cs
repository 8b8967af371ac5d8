// The add-in's own log file.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using Chaos.VRay4Revit.Addin.DataContainers;

namespace Chaos.VRay4Revit.Addin
{
	/// <summary>
	/// Appends time-stamped lines to VRayForRevit.log in the add-in's app data folder
	/// (RevitPaths.AppDataDir). The file is opened on the first message and closed by Shutdown; a
	/// message after Shutdown opens it again. A failed write goes to the trace only.
	/// </summary>
	public static class VRayForRevitLog
	{
		private const string logFileName = "VRayForRevit.log";
		private static readonly object sync = new object();
		private static StreamWriter writer;

		public static void Log(string message)
		{
			Write("INFO", message);
		}

		public static void Warning(string message)
		{
			Write("WARNING", message);
		}

		public static void Error(string message)
		{
			Write("ERROR", message);
		}

		public static void Shutdown()
		{
			lock (sync)
			{
				writer?.Dispose();
				writer = null;
			}
		}

		private static void Write(string level, string message)
		{
			string line = string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}", DateTime.Now, level, message);
			lock (sync)
			{
				try
				{
					if (writer == null)
						writer = new StreamWriter(Path.Combine(RevitPaths.AppDataDir, logFileName), true) { AutoFlush = true };
					writer.WriteLine(line);
				}
				catch (Exception ex)
				{
					Trace.WriteLine(line);
					Trace.WriteLine("Log write failed: " + ex.Message);
				}
			}
		}
	}
}
