/*
 * Creates the directory at path, along with any missing parent directories, when it does not
 * already exist.
 */
using System.IO;
using System.Windows.Controls;
using Chaos.VRay4Revit.Addin.DataContainers;

namespace Chaos.VRay4Revit.Addin.Utility {
	public static class FileSystemHelper {
		public static void EnsureDirectoryExists(string path) {
			if (!Directory.Exists(path)) {
				Directory.CreateDirectory(path);
			}
		}
	}
}
