/*
 * WPF control for resolution settings, bound to the view model passed to its constructor; through
 * IWindowContent it gives the hosting window its title, help link, fixed content-sized layout and
 * a request to use the mouse position.
 */
using Chaos.VRay4Revit.Addin.UI;
using System.Windows;
using System.Windows.Controls;

namespace Chaos.VRay4Revit.Addin.UI
{
  public partial class ResolutionView : UserControl, IWindowContent
  {
    public ResolutionView(ResolutionViewModel dataContext)
    {
      InitializeComponent();
      DataContext = dataContext;
    }

    public WindowType Type => WindowType.Resolution;

    public string WindowTitle => "V-Ray Resolution";

    public bool HasHelpLink => true;

    public string HelpLink => "https://docs.vendor.example/display/VRAYREVIT/Resolution";

    public SizeToContent SizeWindowToContent => SizeToContent.WidthAndHeight;

    public ResizeMode WindowResizeMode => ResizeMode.NoResize;

    /// <summary>
    /// No height or width is given, so the window size comes from its content.
    /// </summary>
    public double? WindowHeight => null;

    public double? WindowWidth => null;

    public bool UseMousePosition => true;
  }
}
