/*
 * Computes the display scaling factor by reading the horizontal logical DPI through the device
 * context of the current process's main window.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Chaos.VRay4Revit.Addin.Utility {
	public static class MonitorScalingHelper {
		private const int LogPixelsX = 88;

		[DllImport("gdi32.dll")]
		private static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

		[DllImport("user32.dll")]
		private static extern IntPtr GetDC(IntPtr hWnd);

		[DllImport("user32.dll")]
		private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

		public static double GetScalingFactorForMonitor() {
			//main window of the app
			var mainWindowHandle = Process.GetCurrentProcess().MainWindowHandle;
			//you must get the DC
			IntPtr hdc = GetDC(mainWindowHandle);
			int logicalDpiX = GetDeviceCaps(hdc, LogPixelsX);
			ReleaseDC(mainWindowHandle, hdc);

			// The result is relative to 96 DPI, which counts as 100% scaling. For example, 144 DPI
			// gives 1.5.
			return logicalDpiX / 96.0; // 96 default
		}

	}
}
