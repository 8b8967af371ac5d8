using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.RevitAddIns;
using Chaos.VRay4Revit.Addin.Properties;
using Chaos.VRay4Revit.Addin.Utility;
using Microsoft.Win32;
using static Chaos.VRay4Revit.Swarm.SwarmProxy;
using static System.FormattableString;

namespace Chaos.VRay4Revit.Addin.DataContainers {
	/// <summary>
	/// Paths are resolved lazily and cached in static fields. VersionNumber, VersionName and
	/// Product must be set before the first path that uses them is read, or the cached path carries
	/// an empty version.
	/// </summary>
	internal static class RevitPaths {
		public static string VersionBuild;
		public static string VersionName;
		public static string VersionNumber;
		public static string Product;

		private static string vRayForRevitInstallDir;
		private static string appDataDir;
		private static string appSDKDir;
		private static string appSDKBinDir;
		private static string appSDKPluginsDir;
		private static string projectSettingsDir;
		private static string defaultMaterialsDir;
		private static DirectoryList assetPaths;
		private static string defaultSkyboxDir;
		private static string tempDir;
		private static Dictionary<string, string> tempSubDirs = new Dictionary<string, string>();
		private static string revitPluginsDir;
		private static string revitRPCDataDir;
		private static string revitDataDir;
		private static string revitIESDir;

		/// <summary>
		/// Logs the failure before rethrowing, so a missing directory is recorded even if the
		/// caller swallows the exception.
		/// </summary>
		private static void EnsureDirectoryExists(string path) {
			try {
				if (!Directory.Exists(path)) {
					throw new DirectoryNotFoundException(Invariant($"{path} not found"));
				}
			} catch (Exception ex) {
				VRayForRevitLog.Error(ex.Message);
				Journal.Log(ex);
				// Rethrowing with "throw ex" resets the stack trace to this method.
				throw ex;
			}
		}
		/// <summary>
		/// Returns candidatePath when it exists or can be created and is writable; otherwise it
		/// returns fallbackPath, which may be null. A non-empty fallback must itself exist and be
		/// writable, or the method throws before trying the candidate.
		/// </summary>
		private static string GetOrCreateWritableDir(string candidatePath, string fallbackPath) {
			if (!string.IsNullOrEmpty(fallbackPath)) {
				if (!Directory.Exists(fallbackPath) || !Utilities.IsDirectoryWritable(fallbackPath))
					throw new InvalidOperationException(Invariant($"{fallbackPath} does not exist or is not writable"));
			}

			try {
				if (!Directory.Exists(candidatePath)) Directory.CreateDirectory(candidatePath);
			} catch (Exception ex) {
				string error = Invariant($"Error creating {candidatePath}. Exception: {ex.Message}");
				// AppDataDir may still be unresolved when this runs, and the log file is
				// presumably under it, so only the journal is written then.
				if (appDataDir != null) VRayForRevitLog.Error(error);
				Journal.Log(error);

				return fallbackPath; // If we can't create the candidatePath then return the fallback path directly
			}

			if (!Utilities.IsDirectoryWritable(candidatePath)) {
				string error = Invariant($"{candidatePath} is not writable.");
				if (appDataDir != null) VRayForRevitLog.Error(error);
				Journal.Log(error);

				return fallbackPath; // If we can't write to candidate path, return the fallbac kpath directly
			}

			return candidatePath;
		}

		/// <summary>
		/// Generates the path to the V-Ray for Revit install directory. Does NOT guarantee existence.
		/// </summary>
		public static string VRayForRevitInstallDir {
			get {
				if (vRayForRevitInstallDir == null) {
					vRayForRevitInstallDir =
						Path.GetDirectoryName(
							System.Reflection.Assembly
								.GetExecutingAssembly()
								.Location
						);
				}

				return vRayForRevitInstallDir;
			}
		}
		/// <summary>
		/// Generates the path to the appdata folder for V-Ray for Revit, creating it if needed.
		/// </summary>
		public static string AppDataDir {
			get {
				if (appDataDir == null) {
					// Tries roaming AppData first, then local AppData. Both are tried with no
					// fallback, so a null result means neither is usable.
					string candidateDir = Invariant($@"{Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)}\Chaos Group\V-Ray for Revit {VersionNumber}");
					appDataDir = GetOrCreateWritableDir(candidateDir, null);

					if (appDataDir == null) {
						candidateDir = Invariant($@"{Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)}\Chaos Group\V-Ray for Revit {VersionNumber}");
						appDataDir = GetOrCreateWritableDir(candidateDir, null);
					}

					if (appDataDir == null) {
						string error = "Unable to create/write to AppDataDir. V-Ray for Revit will not be available.";
						Journal.Log(error);
						throw new IOException(error);
					}
				}

				return appDataDir;
			}
		}
		/// <summary>
		/// Generates the path to the AppSDK
		/// </summary>
		public static string AppSDKDir {
			get {
				if (appSDKDir == null) {
					// AppSDKDir, AppSDKBinDir and AppSDKPluginsDir each throw when the folder is
					// missing. The failed path stays cached, so later reads return it without
					// checking again.
					appSDKDir = Path.Combine(VRayForRevitInstallDir, @"libraries\vrayappsdk");
					EnsureDirectoryExists(appSDKDir);
				}
				return appSDKDir;
			}
		}

		public static string AppSDKBinDir {
			get {
				if (appSDKBinDir == null) {
					appSDKBinDir = Path.Combine(AppSDKDir, "bin");
					EnsureDirectoryExists(appSDKBinDir);
				}
				return appSDKBinDir;
			}
		}

		public static string AppSDKPluginsDir {
			get {
				if (appSDKPluginsDir == null) {
					appSDKPluginsDir = Path.Combine(AppSDKBinDir, "plugins");
					EnsureDirectoryExists(appSDKPluginsDir);
				}
				return appSDKPluginsDir;
			}
		}

		/// <summary>
		/// Generates the path to project settings directory
		/// </summary>
		public static string ProjectSettingsDir => projectSettingsDir ??
			(projectSettingsDir = Config.Get<string>(Config.ProjectSettingsDirectory) is string dir && !string.IsNullOrWhiteSpace(dir) is true ? dir :
				Path.Combine(AppDataDir, "Project Settings"));

		/// <summary>
		/// Generates the path to the material editor's default material library directory. Does NOT guarantee existence.
		/// </summary>
		public static string DefaultMaterialsDir {
			get {
				if (defaultMaterialsDir == null) {
					string materialDir = Path.Combine(VRayForRevitInstallDir, @"vrmateditor\materials");
					// A missing folder returns the install dir without caching it, so the check is
					// repeated on each read.
					if (!Directory.Exists(materialDir))
						return VRayForRevitInstallDir;
					defaultMaterialsDir = materialDir;
				}
				return defaultMaterialsDir;
			}
		}
		/// <summary>
		/// Generates the paths to the global asset search directories.
		/// </summary>
		public static DirectoryList AssetPaths {
			get {
				if (assetPaths == null) {
					assetPaths = new DirectoryList(Config.AssetPaths);
					// Adds the bundled materials folder after the configured asset paths. The list
					// is built once per process.
					if (DefaultMaterialsDir != null && Directory.Exists(DefaultMaterialsDir))
						assetPaths.Add(new DirectoryInfo(DefaultMaterialsDir));
				}
				return assetPaths;
			}
		}
		/// <summary>
		/// Generates the path to the material editor's default skybox directory. Does NOT guarantee existence.
		/// </summary>
		public static string DefaultSkyboxDir {
			get {
				if (defaultSkyboxDir == null) {
					string skyboxDir = Path.Combine(VRayForRevitInstallDir, @"content\Skybox");
					if (!Directory.Exists(skyboxDir))
						return VRayForRevitInstallDir;
					defaultSkyboxDir = skyboxDir;
				}
				return defaultSkyboxDir;
			}
		}
		/// <summary>
		/// Generates the path to the temp work folder for the current Revit version.
		/// </summary>
		public static string TempDir {
			get {
				if (tempDir == null) {
					string candidateDir = null;
					try {
						candidateDir = Path.Combine(Path.GetTempPath(), @"Chaos Group", "V-Ray for Revit " + VersionNumber);
					} catch (System.Security.SecurityException ex) {
						VRayForRevitLog.Error(ex.Message);
						Journal.Log(ex);
						candidateDir = Path.Combine(AppDataDir, "Temp");
					};
					// Falls back to AppDataDir itself when the temp folder cannot be created or
					// written.
					tempDir = GetOrCreateWritableDir(candidateDir, AppDataDir);
				}
				return tempDir;
			}
		}
		private static string GetTempSubDir(string name) {
			if (!tempSubDirs.ContainsKey(name)) {
				string candidateDir = Path.Combine(TempDir, name);
				// Each subfolder falls back to TempDir, so different names may resolve to the same
				// folder.
				tempSubDirs[name] = GetOrCreateWritableDir(candidateDir, TempDir);
			}
			return tempSubDirs[name];
		}
		/// <summary>
		/// Generates the path to a render history temp folder.
		/// </summary>
		public static string TempRenderHistoryDir => GetTempSubDir("RenderHistory");
		/// <summary>
		/// Generates the path to a cloud export temp folder.
		/// </summary>
		public static string TempCloudExportDir => GetTempSubDir("CloudExport");
		/// <summary>
		/// Generates the path to a vrscene export temp folder.
		/// </summary>
		public static string TempVRSceneExportDir => GetTempSubDir("VRSceneExport");
		/// <summary>
		/// Generates the path to a IES lights temp folder.
		/// </summary>
		public static string TempIESLightsDir => GetTempSubDir("IESLights");

		/// <summary>
		/// Generates the path to Revit's plugins directory
		/// </summary>
		public static string RevitPluginsDir {
			get {
				if (revitPluginsDir == null) {
					string installLocation = null;
					foreach (RevitProduct product in RevitProductUtility.GetAllInstalledRevitProducts()) {
						// Matches a normal release by product type and version in its name, or a
						// preview release by version. The first match wins.
						if (product.Product.ToString() == Product && product.Name.Contains(VersionNumber) ||//get all products that are Revit and match our Revit version number
                            (product.Name == "Revit Preview Release" &&//get the Preview as well
                            product.Version.ToString().Contains(VersionNumber))) {//but only the one that matches our Revit version number
                            installLocation = product.InstallLocation;
							break;
						}
					}
					if (string.IsNullOrEmpty(installLocation)) {
						// Registry lookup by the exact display name in VersionName, used only when
						// the product scan finds nothing.
						string installLocationRegistry = GetInstallLocationFromRegistry(VersionName);
						if (!string.IsNullOrEmpty(installLocationRegistry) && Directory.Exists(installLocationRegistry)) {
							installLocation = installLocationRegistry;
						}
					}
					if (!string.IsNullOrEmpty(installLocation)) {
						// The trailing separator is stripped.
						revitPluginsDir = Path.Combine(installLocation, "PlugIns").TrimEnd('\\'); // Revit gets Plugins path this way, so we do the same
					}
				}
				return revitPluginsDir;
			}
		}

		public static string RevitRPCDataDir {
			get {
				if (revitRPCDataDir == null) {
					// Dirty approach. RevitProduct.ProductAssemblyLocation points to the folder Autodesk_Revit_20xx_
					// with no versions, while we need that + RPCs folder
					try {
						string revitRegistryPath = @"SOFTWARE\Wow6432Node\Autodesk\ADSKAssetLibrary\" + VersionNumber;
						using (RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(revitRegistryPath)) {
							if (registryKey != null) {
								// We take the RPC folder from the LibraryPaths key, not sure this is the best approach
								string libraryPaths = registryKey.GetValue("LibraryPaths").ToString();
								if (!string.IsNullOrEmpty(libraryPaths)) {
									// Keeps the text before the first '.' and appends ".fbm\RPCs".
									// For example, "C:\Lib\Assets.adsklib" becomes
									// "C:\Lib\Assets.fbm\RPCs".
									string[] path = libraryPaths.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
									revitRPCDataDir = path[0] + @".fbm\RPCs";
								}
							}
						}
					} catch (Exception ex) {
						// Failures are not cached, so every read retries the registry.
						VRayForRevitLog.Warning($"Could not find RPCDataDir. RPCs will not work. Exception: {ex}");
						return null;
					}

					if (string.IsNullOrEmpty(revitRPCDataDir)) {
						VRayForRevitLog.Warning($"Could not find RPCDataDir. RPCs will not work.");
						return null;
					}

					revitRPCDataDir = revitRPCDataDir.TrimEnd('\\'); // Revit gets Plugins path this way, so we do the same
				}
				return revitRPCDataDir;
			}
		}

		public static string RevitDataDir {
			get {
				if (revitDataDir == null) {
					revitDataDir = Invariant($@"{Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)}\Autodesk\Revit\{VersionName}");
				}
				return revitDataDir;
			}
		}

		public static string RevitIESDir {
			get {
				if (revitIESDir == null) {
					string pathToRevitIni = Path.Combine(RevitDataDir, @"Revit.ini");
					if (!File.Exists(pathToRevitIni)) {
						VRayForRevitLog.Error("DefaultIESDir: Could not find Revit.ini file at " + pathToRevitIni);
						return null;
					}
					// Takes the first line containing "IESFileLocation=" and uses everything after
					// that marker as the path.
					string iesDefaultDirLine = File.ReadLines(pathToRevitIni).FirstOrDefault(x => x.Contains(@"IESFileLocation="));
					if (iesDefaultDirLine == null) {
						VRayForRevitLog.Error("Could not find the IESFileLocation setting in file  " + pathToRevitIni);
						return null;
					}
					int markerIndex = iesDefaultDirLine.IndexOf(@"IESFileLocation=");
					string defaultDir = iesDefaultDirLine.Substring(markerIndex + @"IESFileLocation=".Length);
					if (!Directory.Exists(defaultDir)) {
						VRayForRevitLog.Error("The IESFileLocation setting does not correspond to a valid path " + pathToRevitIni);
						return null;
					}
					revitIESDir = defaultDir.TrimEnd('\\');
				}
				return revitIESDir;
			}
		}


		private static string GetInstallLocationFromRegistry(string applicationDisplayName) {
			// We get the InstallLocation from the registry
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall")) {
				foreach (string subkeyName in key.GetSubKeyNames()) {
					using (RegistryKey subkey = key.OpenSubKey(subkeyName)) {
						try {
							object displayName = subkey.GetValue("DisplayName");
							if (displayName != null && displayName.ToString() == applicationDisplayName) {
								object installLocation = subkey.GetValue("InstallLocation");
								if (installLocation != null) {
									return installLocation.ToString(); // Assuming DisplayName is unique, return once found
								}
							}
						} catch (Exception ex) {
							VRayForRevitLog.Error(ex.Message);
							Journal.Log(ex);
							// Continue in case of any exceptions (e.g., reading non-readable registry keys)
							continue;
						}
					}
				}
			}
			return null;
		}


		/// <summary>
		/// Returns the newest matching payload by descending file name, or null when none matches.
		/// </summary>
		public static string GetVRayAppSdkSwarmPayloadForPlatform(Platform platform) {
			string payloadExtension = "";

			switch (platform) {
				case Platform.windows:
					payloadExtension = ".7z";
					break;
				case Platform.linux:
				case Platform.mac:
					payloadExtension = ".tar.xz";
					break;
			}

			string platformString = "";
			switch (platform) {
				case Platform.windows:
					platformString = "win";
					break;
				case Platform.linux:
					platformString = "linux";
					break;
				case Platform.mac:
					platformString = "mac";
					break;
			}

			// The pattern combines the platform, the first four characters of the AppSDK version
			// and the V-Ray version, with wildcards between them. An AppSDK version shorter than
			// four characters throws here.
			string payloadName = Invariant($"appsdk-{platformString}*{AppGlobals.Instance.AppSDKVersion.Substring(0,4)}*{AppGlobals.Instance.VRayVersion}*{payloadExtension}");
			FileInfo appsdkFile =
				(new DirectoryInfo(RevitPaths.AppSDKDir)).GetFiles(payloadName, SearchOption.TopDirectoryOnly)
				.OrderByDescending((fi)=>fi.Name)
				.FirstOrDefault();

			if (appsdkFile != null) {
				VRayForRevitLog.Log("File found: " + appsdkFile.FullName);
				return appsdkFile.FullName;
			}
			VRayForRevitLog.Error("File not found: " + Path.Combine(RevitPaths.AppSDKDir, payloadName));
			return null;
		}
	}
}
