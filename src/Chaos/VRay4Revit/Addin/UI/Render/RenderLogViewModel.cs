/*
 * Shows a render log as a bindable list. The constructor subscribes to the log's MessageLogged
 * event and copies the log's existing messages into LogEntries, so each later message is appended
 * as a new LogDisplayEntry. Clear empties the view-side collections and then the log itself.
 * Dispose removes the event handler.
 */
using System.Windows.Documents;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Chaos.VRay4Revit.Addin.Extensions;

namespace Chaos.VRay4Revit.Addin.UI.Render
{
	public class LogDisplayEntry
	{
		public LogDisplayEntry(LogSeverity severity, string message)
		{
			Level = severity;
			Message = message;
		}

		public LogSeverity Level { get; private set; }

		public string Message { get; private set; }
	}


	public class RenderLogViewModel : ViewModelBase<RenderLog>
	{
		public ObservableCollection<TextPointer> WarningsPresent => warningsPresent;
		public ObservableCollection<TextPointer> ErrorsPresent => errorsPresent;

		public ObservableCollection<LogDisplayEntry> LogEntries => logEntries;

		readonly ObservableCollection<TextPointer> warningsPresent = new ObservableCollection<TextPointer>();
		readonly ObservableCollection<TextPointer> errorsPresent = new ObservableCollection<TextPointer>();
		readonly ObservableCollection<LogDisplayEntry> logEntries = new ObservableCollection<LogDisplayEntry>();

		public RenderLogViewModel(RenderLog renderLog)
			: base(renderLog, throwIfNull: false)
		{
			Model.MessageLogged += OnMessageLogged;

			// The log's earlier messages are copied in here, and anything logged afterwards
			// arrives through OnMessageLogged.
			foreach (LogDisplayEntry entry in renderLog.Messages)
				LogEntries.Add(entry);
		}

		private void OnMessageLogged(LogSeverity severity, string message)
		{
			LogEntries.Add(new LogDisplayEntry(severity, message));
		}

		public void Clear()
		{
			ErrorsPresent.Clear();
			WarningsPresent.Clear();
			LogEntries.Clear();

			// The log is cleared too, so a new view model built from the same log won't copy the
			// old messages back in.
			Model.ClearMessages();
		}

		protected override void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Unsubscribing stops the log from keeping this view model alive and adding to a
				// list that is no longer shown.
				Model.MessageLogged -= OnMessageLogged;
			}

			base.Dispose(disposing);
		}
	}
}
