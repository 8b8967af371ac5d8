// The add-in's journal of a host session.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using Autodesk.Revit.ApplicationServices;
using Chaos.VRay4Revit.Addin.DataContainers;

namespace Chaos.VRay4Revit.Addin
{
	/// <summary>
	/// Appends time-stamped lines to a journal file in the Journals folder of the host's data
	/// directory (RevitPaths.RevitDataDir). Before Initialize nothing is written to a file, only to
	/// the trace; a failed write is dropped, so logging never throws.
	/// </summary>
	public static class Journal
	{
		private static readonly object sync = new object();
		private static string appName;
		private static string journalPath;

		/// <summary>
		/// Starts a journal file named after the application and the start time. It runs before
		/// RevitPaths has the host version, so that is taken from the host application here.
		/// </summary>
		public static void Initialize(string applicationName, ControlledApplication application)
		{
			appName = applicationName;
			if (RevitPaths.VersionName == null)
				RevitPaths.VersionName = application.VersionName;

			string fileName = string.Format(CultureInfo.InvariantCulture, "{0} {1:yyyyMMdd-HHmmss}.txt", applicationName, DateTime.Now);
			journalPath = Path.Combine(RevitPaths.RevitDataDir, "Journals", fileName);
		}

		public static void Log(string message)
		{
			Write("INFO", message);
		}

		public static void Log(Exception exception)
		{
			Write("ERROR", exception.ToString());
		}

		public static void Log(Exception exception, string message)
		{
			Write("ERROR", string.IsNullOrEmpty(message) ? exception.ToString() : message + Environment.NewLine + exception);
		}

		public static void LogError(string message)
		{
			Write("ERROR", message);
		}

		/// <summary>
		/// Records an exception that no handler caught, with where it was caught (for example
		/// "Dispatcher").
		/// </summary>
		public static void ProcessUnhandledException(Exception exception, string source)
		{
			Write("FATAL", string.Format(CultureInfo.InvariantCulture, "Unhandled exception in {0} of {1}:{2}{3}", source, appName, Environment.NewLine, exception));
		}

		private static void Write(string level, string message)
		{
			string line = string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}", DateTime.Now, level, message);
			Trace.WriteLine(line);
			if (journalPath == null)
				return;

			lock (sync)
			{
				try
				{
					Directory.CreateDirectory(Path.GetDirectoryName(journalPath));
					File.AppendAllText(journalPath, line + Environment.NewLine);
				}
				catch (Exception ex)
				{
					Trace.WriteLine("Journal write failed: " + ex.Message);
				}
			}
		}
	}
}
