using System;
using System.Diagnostics;
using System.ComponentModel;

using Autodesk.Revit.Exceptions;

namespace Chaos.VRay4Revit.Addin.Utility
{
	internal static class BrowserUtilities
	{
		/// <summary>
		/// Null or empty URLs are ignored. Only the two listed exception types get the fallback;
		/// any other failure is swallowed without a warning.
		/// </summary>
		public static void OpenWebPage(string url)
		{
			if (string.IsNullOrEmpty(url))
				return;
			try
			{
				Process.Start(url);
			}
			catch (Exception ex)
			{
				if (ex is Win32Exception || ex is Autodesk.Revit.Exceptions.InvalidOperationException)
				{
					// Handling specific cases: on some Windows systems using IE as a default browser,
					// Process.Start(url) will fail with an exception, so we'll try running iexplore.exe as
					// a last resort and will warn the user otherwise
					try
					{
						Process.Start("IExplore.exe", url);
					}
					catch (Exception)
					{
						VRayForRevitLog.Warning("Unable to open a browser window for url " + url + ". Please open the link manually");
					}
				}
			}
		}
	}
}
