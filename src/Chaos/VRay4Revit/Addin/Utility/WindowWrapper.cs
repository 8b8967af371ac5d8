/*
 * Wraps a raw native window handle as IWin32Window so WinForms can take it as an owner window.
 */
using System;

namespace Chaos.VRay4Revit.Addin.Utility
{
	public class WindowWrapper : System.Windows.Forms.IWin32Window
	{
		public WindowWrapper(System.IntPtr in_handle ) 
		{
			this.Handle = in_handle;
		}

		public System.IntPtr Handle { get; private set; }
	}
}
