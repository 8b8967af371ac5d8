// Stand-in for the host's API (not the real product): a task dialog that prints its text and answers with its default button.
using System;

namespace Autodesk.Revit.UI
{
  [Flags]
  public enum TaskDialogCommonButtons { None = 0, Ok = 1, Yes = 2, No = 4, Cancel = 8, Retry = 16, Close = 32 }

  public enum TaskDialogResult { None = 0, Ok = 1, Cancel = 2, Retry = 4, Yes = 6, No = 7, Close = 8 }

  public enum TaskDialogIcon { TaskDialogIconNone, TaskDialogIconWarning, TaskDialogIconError, TaskDialogIconInformation, TaskDialogIconShield }

  public class TaskDialog
  {
    public TaskDialog(string title) { Title = title; }

    public string Title { get; }
    public string MainInstruction { get; set; }
    public string MainContent { get; set; }
    public TaskDialogIcon MainIcon { get; set; }
    public bool TitleAutoPrefix { get; set; } = true;
    public bool AllowCancellation { get; set; } = true;
    public TaskDialogCommonButtons CommonButtons { get; set; }
    public TaskDialogResult DefaultButton { get; set; }

    /// <summary>
    /// Prints the dialog and returns the default button; without one, the first common button
    /// (in the order Ok, Yes, No, Cancel, Retry, Close), and Close when there are no buttons.
    /// </summary>
    public TaskDialogResult Show()
    {
      var answer = DefaultButton != TaskDialogResult.None ? DefaultButton
        : (CommonButtons & TaskDialogCommonButtons.Ok) != 0 ? TaskDialogResult.Ok
        : (CommonButtons & TaskDialogCommonButtons.Yes) != 0 ? TaskDialogResult.Yes
        : (CommonButtons & TaskDialogCommonButtons.No) != 0 ? TaskDialogResult.No
        : (CommonButtons & TaskDialogCommonButtons.Cancel) != 0 ? TaskDialogResult.Cancel
        : (CommonButtons & TaskDialogCommonButtons.Retry) != 0 ? TaskDialogResult.Retry
        : TaskDialogResult.Close;
      Console.WriteLine($"[TaskDialog] {Title}");
      if (!string.IsNullOrEmpty(MainInstruction)) Console.WriteLine("  " + MainInstruction);
      if (!string.IsNullOrEmpty(MainContent)) Console.WriteLine("  " + MainContent);
      Console.WriteLine($"  Buttons: {CommonButtons}; answered: {answer}");
      return answer;
    }
  }
}
