/*
 * Records render messages three ways: each call writes to VRayForRevitLog, appends a
 * LogDisplayEntry to Messages for display and raises MessageLogged with the severity and text,
 * which may have no subscribers.
 */
namespace Chaos.VRay4Revit.Addin
{
	using System.Collections.ObjectModel;
	using System.Globalization;

	using Chaos.VRay4Revit.Addin.Models;
	using Chaos.VRay4Revit.Addin.UI.Render;

	public class RenderLog : ModelBase
	{
		public delegate void MessageLoggedEventHandler(LogSeverity severity, string message);

		public ObservableCollection<LogDisplayEntry> Messages { get; } = new ObservableCollection<LogDisplayEntry>();

		public event MessageLoggedEventHandler MessageLogged;

		/// <summary>
		/// Clears only the displayed list. Anything already written to VRayForRevitLog is not
		/// affected.
		/// </summary>
		public void ClearMessages()
		{
			this.Messages.Clear();
		}

		public void Log(string message)
		{
			VRayForRevitLog.Log(message);

			this.Messages.Add(new LogDisplayEntry(LogSeverity.Debug, message));
			this.MessageLogged?.Invoke(LogSeverity.Debug, message);
		}

		public void Error(string output, params object[] args)
		{
			// Only Error formats its text, using the invariant culture. The output must be a valid
			// format string for args, whereas Log and Warn take their text unchanged.
			string message = string.Format(CultureInfo.InvariantCulture, output, args);

			VRayForRevitLog.Error(message);

			this.Messages.Add(new LogDisplayEntry(LogSeverity.Error, message));
			this.MessageLogged?.Invoke(LogSeverity.Error, message);
		}

		public void Warn(string message)
		{
			VRayForRevitLog.Warning(message);

			this.Messages.Add(new LogDisplayEntry(LogSeverity.Warning, message));
			this.MessageLogged?.Invoke(LogSeverity.Warning, message);
		}
	}
}
