// The remembered bounds of a window.
namespace Chaos.VRay4Revit.Addin.UI
{
    public class WindowState
    {
        public double Top { get; set; }

        public double Left { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }
    }
}
