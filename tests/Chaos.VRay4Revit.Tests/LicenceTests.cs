/*
 * Runs GUILicense against a stub licence server on loopback. Each test saves the configured
 * licence host and port, points Config at the stub, and restores the saved values in a finally
 * block so later tests see the original settings.
 */
using System.Collections.Generic;
using Chaos.VRay4Revit.Addin.UI.License;
using Chaos.VRay4Revit.Addin.Utility;
using Xunit;

namespace Chaos.VRay4Revit.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void LicenceServerRefusesEveryAcquireAndReleasingAfterwardsIsHarmless()
        {
            // The stub refuses every acquire request.
            var server = new Stubs.LicenseServer().Start();
            var host = Config.Get<string>("licenseServerHost");
            var port = Config.Get<int>("licenseServerPort");
            // Config is redirected before any acquire, so the calls go to the stub.
            Config.Set("licenseServerHost", "127.0.0.1");
            Config.Set("licenseServerPort", server.Port);
            try
            {
                var log = new List<string>();
                var licenceServerShown = false;

                Assert.False(GUILicense.AcquireLicenseSilent(log.Add));
                Assert.False(GUILicense.AcquireLicense(MaterialVersion.Advanced, log.Add, () => licenceServerShown = true));

                Assert.True(licenceServerShown);
                // One log message for each of the two acquire attempts, each naming the stub's
                // address.
                Assert.Equal(2, log.Count);
                Assert.All(log, message => Assert.EndsWith($"127.0.0.1:{server.Port}: DENIED", message));
                // After the refusals the licence UI still closes and GUILicense can be finished.
                Assert.True(GUILicense.CloseUI());
                GUILicense.Done();
            }
            finally
            {
                server.Stop();
                Config.Set("licenseServerHost", host);
                Config.Set("licenseServerPort", port);
            }
        }

        [Fact]
        public void UnreachableLicenceServerIsARefusal()
        {
            // The stub is started and stopped only to get a port with nothing listening on it.
            var server = new Stubs.LicenseServer().Start();
            var unusedPort = server.Port;
            server.Stop();
            var host = Config.Get<string>("licenseServerHost");
            var port = Config.Get<int>("licenseServerPort");
            Config.Set("licenseServerHost", "127.0.0.1");
            Config.Set("licenseServerPort", unusedPort);
            try
            {
                var log = new List<string>();
                Assert.False(GUILicense.AcquireLicenseSilent(log.Add));
                // A failed connection counts as a refusal and logs exactly one message.
                Assert.Single(log);
            }
            finally
            {
                Config.Set("licenseServerHost", host);
                Config.Set("licenseServerPort", port);
            }
        }
    }
}
