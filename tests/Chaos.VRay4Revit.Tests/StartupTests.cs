/*
 * Runs the host example as a separate Mono process that loads the add-in through its manifest. A
 * stub licence server refuses the licence, and a fresh config folder isolates the add-in's
 * settings and log. The test then checks the console output and the log for the startup steps
 * reached before the ribbon images stop it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Chaos.VRay4Revit.Tests
{
    public class StartupTests
    {
        /// <summary>
        /// The host example loads the add-in through its manifest and calls OnStartup. Under Mono the
        /// start stops at the first ribbon image (WPF); everything before it must have happened.
        /// </summary>
        [Fact]
        public void StartupRunsUpToTheRibbonImagesWithTheLicenceRefused()
        {
            // The stub server is stopped in the finally block even when an assertion fails.
            var server = new Stubs.LicenseServer().Start();
            // A unique temporary folder keeps this run's config and log apart from other runs.
            var configHome = Path.Combine(Path.GetTempPath(), "vray4revit-tests", Guid.NewGuid().ToString("N"));
            try
            {
                var bin = Path.GetDirectoryName(typeof(StartupTests).Assembly.Location);
                var start = new ProcessStartInfo("mono", $"RevitHost.exe VRay4Revit.addin Scenes/two-materials-and-light.scene.json")
                {
                    WorkingDirectory = bin,
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                };
                // Under Mono this variable sets the application data folder, so the add-in reads
                // its config and writes its log under configHome.
                start.EnvironmentVariables["XDG_CONFIG_HOME"] = configHome;
                // Lets Mono resolve backslash paths and paths whose letter case differs from the
                // files on disk.
                start.EnvironmentVariables["MONO_IOMAP"] = "all";
                var appData = Path.Combine(configHome, "Chaos Group", "V-Ray for Revit 2020");
                Directory.CreateDirectory(appData);
                File.WriteAllText(Path.Combine(appData, "config.json"),
                    $"{{ \"obtainLicenseOnStartup\": 1, \"licenseServerHost\": \"127.0.0.1\", \"licenseServerPort\": {server.Port} }}");

                string output;
                using (var process = Process.Start(start))
                {
                    output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                    // Waits at most 60 seconds; exit code 1 is expected because startup stops at
                    // the ribbon images.
                    Assert.True(process.WaitForExit(60000));
                    Assert.True(process.ExitCode == 1, output);
                }

                Assert.Contains("OnStartup: Failed", output);
                Assert.Contains("PresentationCore", output);
                Assert.Contains("Tab V-Ray", output);
                Assert.Contains("Panel View", output);

                // Single asserts the run produced exactly one log file somewhere under configHome.
                var log = File.ReadAllText(Directory.GetFiles(configHome, "VRayForRevit.log", SearchOption.AllDirectories).Single());
                var sdkBin = Path.Combine(bin, "libraries", "vrayappsdk", "bin");
                // Backslashes are turned into slashes so the logged path matches the path built on
                // this platform.
                Assert.Contains("Setting VRAY_PATH to: " + sdkBin, log.Replace('\\', '/'));
                Assert.Contains("Assembly loading: " + Path.Combine(bin, "RPCPluginWrapper2016.dll"), log);
                Assert.Contains($"license server 127.0.0.1:{server.Port}: DENIED", log);
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
