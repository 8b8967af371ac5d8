/*
 * Shows a RenderLogViewModel's log entries in a rich text box, lets buttons jump between logged
 * warnings and errors, and resizes the parent window as the messages expander opens and closes.
 * When the DataContext changes, the view subscribes to the new model's LogEntries and unsubscribes
 * from the old one. Each added entry is appended on the dispatcher with a severity prefix and
 * colour, and its start position is stored in the model's warning or error list. The button
 * handlers cycle through those stored positions and centre each one in view.
 */
using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.UI.Render;

namespace Chaos.VRay4Revit.Addin.UI
{
	public partial class RenderLogView : UserControl, IDisposable
	{
		public RenderLogViewModel RenderLogViewModel
		{
			get
			{
				return DataContext as RenderLogViewModel;
			}
		}

		private Window ParentWindow
		{
			get { return Window.GetWindow(this); }
		}

		/// <summary>
		/// Position of the last warning jumped to; -1 means none yet, so the first click lands on
		/// index 0.
		/// </summary>
		private int warningIndex = -1;
		private int errorIndex = -1;

		public RenderLogView()
		{
			InitializeComponent();

			DataContextChanged += OnDataContextChanged;
		}

		private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (e.NewValue != null)
			{
				// Subscribes to the new model's entries, then Reset clears the model and restarts
				// warning and error navigation.
				RenderLogViewModel.LogEntries.CollectionChanged += OnLogEntriesCollectionChanged;

				Reset();
			}

			if (e.OldValue is RenderLogViewModel oldViewModel
			    && oldViewModel.LogEntries != null)
			{
				oldViewModel.LogEntries.CollectionChanged -= OnLogEntriesCollectionChanged;
			}
		}

		private void OnLoggerRichTextBoxLoaded(object sender, RoutedEventArgs e)
		{
			LoggerRichTextBox.ScrollToEnd();
		}

		private void OnLogEntriesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					foreach (LogDisplayEntry addedLogEntry in e.NewItems)
					{
						AddToLogAsync(addedLogEntry.Level, addedLogEntry.Message);
					}
					break;
				case NotifyCollectionChangedAction.Reset:
					// Clears only the displayed text; the stored warning and error positions are
					// left untouched here.
					LoggerRichTextBox.Document.Blocks.Clear();
					break;
			}
		}

		private void AddToLogAsync(LogSeverity logLevel, string message)
		{
			// Queues the append on the control's dispatcher instead of running it inline; nothing
			// is queued when Dispatcher is null.
			Dispatcher?.BeginInvoke(new Action(() => AddToLog(logLevel, message)));
		}

		private void AddToLog(LogSeverity logLevel, string message)
		{
			if (RenderLogViewModel == null)
			{
				return;
			}

			// A "\r" separator is added only once the document has blocks, so the first entry does
			// not start on a blank line.
			string newlineSymbol = LoggerRichTextBox.Document.Blocks.Count != 0 ? "\r" : "";
			// An empty range at the end; setting Text inserts there and the range then spans the
			// new text, so colour applies only to this entry.
			TextRange range = new TextRange(LoggerRichTextBox.Document.ContentEnd, LoggerRichTextBox.Document.ContentEnd);
			// Null becomes empty and surrounding CR/LF are stripped, e.g. "done\r\n" becomes
			// "done".
			string formattedMessage = (message ?? string.Empty).Trim('\r', '\n');
			switch (logLevel)
			{
				case LogSeverity.Warning :
					range.Text = newlineSymbol + "[Warning] " + formattedMessage;
					RenderLogViewModel.WarningsPresent.Add(range.Start);
					range.ApplyPropertyValue(TextElement.ForegroundProperty, Brushes.Orange);
					break;
				case LogSeverity.Error :
					range.Text = newlineSymbol + "[Error] " + formattedMessage;
					RenderLogViewModel.ErrorsPresent.Add(range.Start);
					range.ApplyPropertyValue(TextElement.ForegroundProperty, Brushes.Red);
					break;
				default :
					range.Text = newlineSymbol + formattedMessage;
					range.ApplyPropertyValue(TextElement.ForegroundProperty, Brushes.Black);
					break;
			}

			// Auto-scrolls only when the box was already at the end, so a user reading earlier
			// lines is not moved.
			if (LoggerRichTextBox.IsVisible && LoggerRichTextBox.IsScrolledToEnd())
			{
				LoggerRichTextBox.ScrollToEnd();
			}
		}

		private void OnWarningsButtonClick(object sender, RoutedEventArgs e)
		{
			MessagesExpander.IsExpanded = true;

			warningIndex++;
			// Wraps around: with three warnings, clicks visit 0, 1, 2, 0.
			if (warningIndex > RenderLogViewModel.WarningsPresent.Count - 1)
			{
				warningIndex = 0;
			}

			ScrollViewToPosition(RenderLogViewModel.WarningsPresent[warningIndex]);
		}

		private void OnErrorsButtonClick(object sender, RoutedEventArgs e)
		{
			MessagesExpander.IsExpanded = true;

			errorIndex++;
			if (errorIndex > RenderLogViewModel.ErrorsPresent.Count - 1)
			{
				errorIndex = 0;
			}

			ScrollViewToPosition(RenderLogViewModel.ErrorsPresent[errorIndex]);
		}

		private void ScrollViewToPosition(TextPointer textPointer)
		{
			// The rect is relative to the viewport, so adding VerticalOffset gives a document
			// position, and subtracting half the height centres it. Example: Top 40, offset 500,
			// height 200 scrolls to 440.
			Rect rect = textPointer.GetCharacterRect(LogicalDirection.Backward);
			double top = rect.Top + LoggerRichTextBox.VerticalOffset;

			LoggerRichTextBox.ScrollToVerticalOffset(top - LoggerRichTextBox.ActualHeight / 2);
		}

		public void Reset()
		{
			RenderLogViewModel.Clear();

			warningIndex = -1;
			errorIndex = -1;

			if (LoggerRichTextBox.IsVisible)
			{
				LoggerRichTextBox.ScrollToEnd();
			}
		}

		private void OnMessagesExpanderExpanded(object sender, RoutedEventArgs e)
		{
			// Manual sizing lets the extra 120 units of height take effect and allows resizing
			// with the grip.
			ParentWindow.SizeToContent = SizeToContent.Manual;
			ParentWindow.ResizeMode = ResizeMode.CanResizeWithGrip;
			ParentWindow.Height += 120;
		}

		private void OnMessagesExpanderCollapsed(object sender, RoutedEventArgs e)
		{
			// Shrinks the window by the box height plus its top and bottom margins.
			double offset = LoggerRichTextBox.ActualHeight + LoggerRichTextBox.Margin.Bottom + LoggerRichTextBox.Margin.Top;
			ParentWindow.ResizeMode = ResizeMode.CanMinimize;
			ParentWindow.Height -= offset;
		}

		#region Dispose-related stuff

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Only detaches the DataContextChanged handler.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				DataContextChanged -= OnDataContextChanged;
			}
		}

		#endregion
	}
}
