// A popup window that can ask for help.
using System;
using System.Windows.Input;

namespace Chaos.VRay4Revit.Addin.UI
{
    /// <summary>
    /// The window's help command (F1) raises HelpButtonClicked; the content stays the window's
    /// own, so the manager can still read it as IWindowContent.
    /// </summary>
    public class WindowWithHelpButton : BaseWindow
    {
        public event Action<WindowWithHelpButton> HelpButtonClicked;

        public WindowWithHelpButton()
        {
            CommandBindings.Add(new CommandBinding(ApplicationCommands.Help, (sender, e) => HelpButtonClicked?.Invoke(this)));
        }
    }
}
