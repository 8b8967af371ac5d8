using System.Windows;

namespace Chaos.VRay4Revit.Addin.UI
{
    /// <summary>
    /// Interface defining the common behavior for <see cref="BaseWindow"/> content.
    /// </summary>
    public interface IWindowContent
    {
        /// <summary>
        /// Sizing and placement hints for the hosting window. A null height or width leaves that
        /// dimension unset.
        /// </summary>
        WindowType Type { get; }

        string WindowTitle { get; }

        bool HasHelpLink { get; }

        string HelpLink { get; }

        bool UseMousePosition { get; }

        SizeToContent SizeWindowToContent { get; }

        ResizeMode WindowResizeMode { get; }

        double? WindowHeight { get; }

        double? WindowWidth { get; }
    }
}
