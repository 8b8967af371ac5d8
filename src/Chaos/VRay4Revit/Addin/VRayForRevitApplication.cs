/*
 * Add-in entry point for Revit. Startup opens the journal, copies Revit version data into
 * RevitPaths and logs the paths in use. It then points the V-Ray SDK at its binary folder and sets
 * its environment variables before any other V-Ray work. Next it loads the RPC wrapper assembly
 * from the install folder and aborts startup if that fails. After that it creates AppGlobals,
 * forces the Xceed assembly to load and sends telemetry when the config allows it. Shutdown is
 * handed to AppGlobals, and the version is built lazily from assembly metadata.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Utility;
using Xceed.Wpf.Toolkit;

namespace Chaos.VRay4Revit.Addin
{
   /// <summary>
   /// Implements the Revit add-in interface IExternalApplication
   /// </summary>
   [Transaction(TransactionMode.Manual)]
   [Regeneration(RegenerationOption.Manual)]
   public class VRayForRevitApplication : IExternalApplication
   {
        /// <summary>
        /// Set only after the SDK setup and wrapper load succeed, so it is still null if startup
        /// returned Failed or threw; OnShutdown dereferences it.
        /// </summary>
        private AppGlobals appGlobals;

      /// <summary>
      /// Passed to V-Ray as VRAY_CONNECT_TIMEOUT.
      /// </summary>
      private const int LICENSE_TIMEOUT = 3000; // ms

      /// <summary>
      /// Filled on first access by VRayForRevitVersion and reused afterwards.
      /// </summary>
      private static SoftwareVersion vRayForRevitVersion;

      #region IExternalApplication

      /// <summary>
      /// Implements the OnStartup event
      /// </summary>
      /// <param name="application">Gets a reference to the Revit Application object</param>
      /// <returns>Return the status of the external application.</returns>
      public Result OnStartup(UIControlledApplication application)
      {
         try
         {
            // Reading the version here fills the cached version on first startup.
            string revitAppName = string.Format("V-Ray for Revit {0}", VRayForRevitVersion);
            Journal.Initialize(revitAppName, application.ControlledApplication);
            Journal.Log("Session started");
            
            RevitPaths.VersionBuild = application.ControlledApplication.VersionBuild;
            RevitPaths.VersionName = application.ControlledApplication.VersionName;
            RevitPaths.VersionNumber = application.ControlledApplication.VersionNumber;
            RevitPaths.Product = application.ControlledApplication.Product.ToString();
            VRayForRevitLog.Log($"VersionBuild: \"{RevitPaths.VersionBuild}\"");
            VRayForRevitLog.Log($"VersionName: \"{RevitPaths.VersionName}\"");
            VRayForRevitLog.Log($"VersionNumber: \"{RevitPaths.VersionNumber}\"");
            VRayForRevitLog.Log($"Product: \"{RevitPaths.Product}\"");
            VRayForRevitLog.Log($"AppDataDir: \"{RevitPaths.AppDataDir}\"");
            VRayForRevitLog.Log($"VRayForRevitInstallDir: \"{RevitPaths.VRayForRevitInstallDir}\"");
            VRayForRevitLog.Log($"AppSDKDir: \"{RevitPaths.AppSDKDir}\"");
            VRayForRevitLog.Log($"AppSDKBinDir: \"{RevitPaths.AppSDKBinDir}\"");
            VRayForRevitLog.Log($"AppSDKPluginsDir: \"{RevitPaths.AppSDKPluginsDir}\"");
            VRayForRevitLog.Log($"DefaultMaterialsDir: \"{RevitPaths.DefaultMaterialsDir}\"");
            VRayForRevitLog.Log($"DefaultSkyboxDir: \"{RevitPaths.DefaultSkyboxDir}\"");
            VRayForRevitLog.Log($"TempDir: \"{RevitPaths.TempDir}\"");
            VRayForRevitLog.Log($"TempRenderHistoryDir: \"{RevitPaths.TempRenderHistoryDir}\"");
            VRayForRevitLog.Log($"TempCloudExportDir: \"{RevitPaths.TempCloudExportDir}\"");
            VRayForRevitLog.Log($"TempVRSceneExportDir: \"{RevitPaths.TempVRSceneExportDir}\"");
            VRayForRevitLog.Log($"TempIESLightsDir: \"{RevitPaths.TempIESLightsDir}\"");
            VRayForRevitLog.Log($"RevitPluginsDir: \"{RevitPaths.RevitPluginsDir}\"");
            VRayForRevitLog.Log($"RevitRPCDataDir: \"{RevitPaths.RevitRPCDataDir}\"");
            VRayForRevitLog.Log($"RevitDataDir: \"{RevitPaths.RevitDataDir}\"");
            VRayForRevitLog.Log($"RevitIESDir: \"{RevitPaths.RevitIESDir}\"");
            VRayForRevitLog.Log("Setting AppSDK Library Location to: " + RevitPaths.AppSDKBinDir);
            // The library path and PATH are set before any other V-Ray call below. The plugins
            // folder is put at the front of PATH so its libraries are found first.
            VRay.Globals.SetSDKLibraryPath(RevitPaths.AppSDKBinDir);
            VRay.Globals.SetEnvVar("PATH", RevitPaths.AppSDKPluginsDir + ";" + Environment.GetEnvironmentVariable("PATH"));

            VRayForRevitLog.Log("System environment PATH: " + Environment.GetEnvironmentVariable("PATH"));

            VRayForRevitLog.Log("Setting VRAY_PATH to: "  + RevitPaths.AppSDKBinDir);
            //setting the env var so that proper gpu device can be initialized for bug reporting
            VRay.Globals.SetEnvVar("VRAY_PATH", RevitPaths.AppSDKBinDir);
            VRayForRevitLog.Log("Setting VRAY_SDK to: "  + RevitPaths.AppSDKBinDir);
            VRay.Globals.SetEnvVar("VRAY_SDK", RevitPaths.AppSDKBinDir);

            VRayForRevitLog.Log("Setting VRAY_RT_GPU_LIBRARY_PATH to: " + RevitPaths.AppSDKBinDir);
            VRay.Globals.SetEnvVar("VRAY_RT_GPU_LIBRARY_PATH", RevitPaths.AppSDKBinDir);

            VRayForRevitLog.Log("Setting VRAY_CONNECT_TIMEOUT to: " + LICENSE_TIMEOUT);
            VRay.Globals.SetEnvVar("VRAY_CONNECT_TIMEOUT", LICENSE_TIMEOUT.ToString());

            VRayForRevitLog.Log("Setting VRAY_DISABLE_GUIEXECUTE_PUMP to: 1");
            VRay.Globals.SetEnvVar("VRAY_DISABLE_GUIEXECUTE_PUMP", "1");

            // Set number decimal separator to '.'
            NumberFormatInfo numberFormatInfo = new NumberFormatInfo();
            // Fixes the separator so a factor such as 1.25 is written as "1.25" and not "1,25"
            // under cultures that use a comma.
            numberFormatInfo.NumberDecimalSeparator = ".";

            double monitorScalingFactor = MonitorScalingHelper.GetScalingFactorForMonitor();
            VRay.Globals.SetEnvVar("VRAY_VFB_UI_SCALE", monitorScalingFactor.ToString(numberFormatInfo));

            // Try to load RPCPluginWrapper
            if (!TryLoadRPCPluginWrapper())
            {
               VRayForRevitLog.Error("Cannot resolve the RPC Plugin Wrapper");
               // Startup stops before AppGlobals is created, so no further setup runs.
               return Result.Failed;
            }

            appGlobals = new AppGlobals(application);

            // Used for live updates, since the bcakground thread throws an exception if the assembly is not manually loaded
            ForceLoadXCeedAssembly();

            // Telemetry events are sent only when the "telemetry" config value is true.
            if (Config.Get<bool>("telemetry"))
            {
                TelemetryClient.Log("Telemetry is enabled.");
                TelemetryClient.SendEventInit();
                TelemetryClient.SendEventAbout(application.LoadedApplications);
            }
            else
            {
                TelemetryClient.Log("Telemetry is disabled.");
            }


            return Result.Succeeded;
         }
         catch (Exception exc)
         {
            Journal.Log(exc);
            // The exception is logged and then rethrown with its original stack, so Revit still
            // sees the failure.
            throw;
         }
      }

      public static SoftwareVersion VRayForRevitVersion
      {
         get
         {
            if (vRayForRevitVersion == null)
            {
               var assembly = Assembly.GetExecutingAssembly();
                    Version AssemblyVersion = assembly.GetName().Version;
                    string branchnumber = assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion.Split().Last();

                    // The arguments go in the order major, minor, revision, build, and the
                    // revision is padded to two digits, so revision 5 becomes "05". The branch
                    // value is the last whitespace-separated token of the informational version,
                    // so "1.2.3 abc" gives "abc".
                    vRayForRevitVersion = new SoftwareVersion(AssemblyVersion.Major.ToString(), AssemblyVersion.Minor.ToString(), AssemblyVersion.Revision.ToString("D2"), AssemblyVersion.Build.ToString(), branchnumber);
            }

            return vRayForRevitVersion;
         }
      }

      #endregion IExternalApplication

      /// <summary>
      /// Handles tries to load the RPC Plugin Wrapper
      /// </summary>
      /// <returns></returns>
      private bool TryLoadRPCPluginWrapper()
      {
         // Success depends only on the file existing in the install folder and loading without
         // error.
         Assembly rpcWrapperAssembly = ResolveAssemblyFromInstallDirectory("RPCPluginWrapper2016.dll");
         
         if (rpcWrapperAssembly != null)
         {
            return true;
         }

         return false;
      }
      
      /// <summary>
      /// NoOptimization keeps the otherwise unused control creation, so the Xceed assembly really
      /// loads on this thread.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoOptimization)]
      private void ForceLoadXCeedAssembly()
      {
         // Tell the JIT compiler to not optimize this, so that it stays here
         var xceedControl = new IntegerUpDown();
      }

      public Result OnShutdown(UIControlledApplication application)
      {
         return appGlobals.OnShutdown();
      }

      /// <summary>
      /// Returns null when the file is missing or loading throws; a load failure is logged to the
      /// journal and not rethrown.
      /// </summary>
      private static Assembly ResolveAssemblyFromInstallDirectory(string assemblyName)
      {
         string fileName = Path.Combine(RevitPaths.VRayForRevitInstallDir, assemblyName);

         if (File.Exists(fileName))
         {
            try
            {
               VRayForRevitLog.Log("Assembly loading: " + fileName);
               return Assembly.LoadFrom(fileName);
            }
            catch (Exception e)
            {
               Journal.Log(e, "Assembly load failed");
            }
         }

         return null;
      }
   }
}
