// The window the add-in's popups open in.
using System;
using System.Windows;
using System.Windows.Interop;

namespace Chaos.VRay4Revit.Addin.UI
{
    /// <summary>
    /// A plain window that knows which kind of content it shows and can be owned by a native
    /// window such as the host's main window.
    /// </summary>
    public class BaseWindow : Window
    {
        public WindowType WindowType { get; set; }

        public void SetOwner(IntPtr ownerHandle)
        {
            new WindowInteropHelper(this).Owner = ownerHandle;
        }
    }
}
