/*
 * Hosts the asset browser as window content: the view model passed in becomes the data context for
 * the XAML bindings, and the window members give the hosting window its title, resize grip, a
 * square starting size and a help page. The help page follows the currently selected tab, so it is
 * worked out on each read rather than fixed.
 */
using System.Windows;
using System.Windows.Controls;

namespace Chaos.VRay4Revit.Addin.UI.Materials
{
    public partial class AssetBrowserView : UserControl, IWindowContent
    {
        /// <summary>
        /// Used for both height and width, so the window opens as a 550 by 550 square.
        /// </summary>
        private const double MinWindowSize = 550.0;

        public AssetBrowserView(AssetBrowserViewModel viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
        }
        public WindowType Type => WindowType.AssetBrowser;
        public string WindowTitle => "V-Ray Asset Browser";
        public bool HasHelpLink => true;

        public string HelpLink
        {
            get
            {
                // Indices 0 to 3 each map to one tab's page; any other index, including -1 when no
                // tab is selected, falls back to the general assets page.
                switch (MyTabControl.SelectedIndex)
                {
                    case 0: return "https://docs.vendor.example/display/VRAYREVIT/Material+Map";
                    case 1: return "https://docs.vendor.example/display/VRAYREVIT/Global+Materials";
                    case 2: return "https://docs.vendor.example/display/VRAYREVIT/V-Ray+Proxy";
                    case 3: return "https://docs.vendor.example/display/VRAYREVIT/V-Ray+Fur";
                    default: return "https://docs.vendor.example/display/VRAYREVIT/Assets";
                }
            }
        }
        public SizeToContent SizeWindowToContent => SizeToContent.Manual;
        public ResizeMode WindowResizeMode => ResizeMode.CanResizeWithGrip;
        public double? WindowHeight => MinWindowSize;
        public double? WindowWidth => MinWindowSize;
        public bool UseMousePosition => false;
    }
}
