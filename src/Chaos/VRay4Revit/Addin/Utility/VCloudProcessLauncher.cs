/*
 * Starts the cloud client to submit the exported scene as a render job. It finds the client's
 * executable through a JSON config in the user's roaming AppData folder and caches the path.
 * LaunchVCloud checks that path first, builds the command line from the render options, and waits
 * for the process on a background task. When the process exits, it deletes the scene and
 * color-correction files.
 */
using System;
using System.Threading.Tasks;
using System.IO;
using System.Diagnostics;
using System.Text.RegularExpressions;

using Newtonsoft.Json.Linq;

namespace Chaos.VRay4Revit.Addin.Utility
{
	internal static class VCloudProcessLauncher
	{
		private const string RevitFileExtension = ".rvt";

		/// <summary>
		/// Cached executable path, filled by IsVCloudValid once a path that exists on disk is
		/// found.
		/// </summary>
		private static string vcloudExePath;
		private static bool vcloudExePathInit = false;

		/// <summary>
		/// Builds the campaign link from the Revit version and the add-in's major, minor and
		/// revision numbers.
		/// </summary>
		internal static string VCloudURL => string.Format("https://www.render-vendor.example/cloud?utm_campaign=cloud-eap&utm_content=ui-button&utm_medium=revit-{0}&utm_source=vray-{1}-{2}-{3}",Addin.DataContainers.RevitPaths.VersionNumber,
			AppGlobals.Instance.VRayForRevitVersion.Major, AppGlobals.Instance.VRayForRevitVersion.Minor, AppGlobals.Instance.VRayForRevitVersion.Revision);

		internal static void LaunchVCloud(string documentTitle, RenderOptions options,
			string sceneFilePath, string colorCorrectionsFilePath)
		{
			// Returns without launching or deleting any files when no client is found.
			if (!IsVCloudValid()) return;

			// Progressive image sampling maps to "progressive" render mode; every other sampler
			// type maps to "bucket".
			bool progressive = options.ImageSamplerType == VRayOptions.VRayImageSamplerType.Progressive;
			string jobName = GetJobName(documentTitle, options.SelectedView.ToString());
			string args = string.Format("job submit --sceneFile \"{0}\" --colorCorrectionsFile \"{1}\" --name \"{2}\" --width {3} --height {4} --renderMode {5} --gui",
				sceneFilePath, colorCorrectionsFilePath, jobName, options.ResolutionModel.Width, options.ResolutionModel.Height, progressive?"progressive":"bucket");

			try
			{
				var startInfo = new ProcessStartInfo(vcloudExePath, args);
				startInfo.UseShellExecute = true;
				startInfo.WindowStyle = ProcessWindowStyle.Hidden;
				// Waiting for exit happens off the calling thread, so Revit is not blocked while
				// the job is submitted.
				Task.Factory.StartNew(() =>
				{
					using (Process process = Process.Start(startInfo))
					{
						process.WaitForExit();
						// The scene and color-correction files belong to the launch from here on
						// and are removed once the client exits.
						File.Delete(sceneFilePath);
						File.Delete(colorCorrectionsFilePath);
					}
				});
			}
			catch(Exception e)
			{
				Journal.Log(e, string.Format("VCloud failed to start. Process: {0} Arguments:{1}", vcloudExePath, args));
			}
		}

		/// <summary>
		/// Rechecks the cached path on disk on each call and rereads the config when the file has
		/// gone.
		/// </summary>
		internal static bool IsVCloudValid()
		{
			if (vcloudExePathInit && !string.IsNullOrEmpty(vcloudExePath) && File.Exists(vcloudExePath))
				return true;

			string pathToVcloud = GetVCloudExePath();
			if (!string.IsNullOrEmpty(pathToVcloud) && File.Exists(pathToVcloud))
			{
				vcloudExePath = pathToVcloud;
				vcloudExePathInit = true;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Any failure, such as a missing config file or invalid JSON, returns null; a missing
		/// "executable" key also gives null.
		/// </summary>
		private static string GetVCloudExePath()
		{
			try
			{
				string AppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
				string vcloudJSONLocation = Path.Combine(AppDataPath, @"Chaos Group\vcloud\client\vcloud.json");
				using (StreamReader r = new StreamReader(vcloudJSONLocation))
				{
					string json = r.ReadToEnd();
					JObject vcloudConfig = JObject.Parse(json);

					return vcloudConfig.Value<string>("executable");
				}
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Strips a trailing ".rvt" (case-sensitive) and appends the view name: "Tower.rvt" with
		/// "3D View" becomes "Tower 3D View".
		/// </summary>
		private static string GetJobName(string documentTitle, string viewName)
		{
			if (documentTitle.EndsWith(RevitFileExtension))
				documentTitle = documentTitle.Substring(0, documentTitle.Length - RevitFileExtension.Length);

			string jobName = string.Format("{0} {1}", documentTitle, viewName);
			jobName = RemoveSpecialCharacters(jobName);
			return jobName;
		}

		private static string RemoveSpecialCharacters(string input)
		{
			// Keeps letters, digits, spaces, underscores, commas, hyphens, periods, square
			// brackets and parentheses, so "Level 1: Plan" becomes "Level 1 Plan".
			return Regex.Replace(input, "[^a-zA-Z0-9 _,\\-\\.\\[\\]\\(\\)]", string.Empty, RegexOptions.Compiled);
		}
	}
}
