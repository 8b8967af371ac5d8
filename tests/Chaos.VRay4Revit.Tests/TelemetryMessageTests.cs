/*
 * Serializes two protobuf telemetry messages to bytes and parses them back. Equality, a nested
 * user-data entry and an unsigned counter show nothing was lost.
 */
using Google.Protobuf;
using Xunit;
using Zenlerel.Telemetrics.Vray;

namespace Chaos.VRay4Revit.Tests
{
    public class TelemetryMessageTests
    {
        [Fact]
        public void SettingsAndPluginCountsRoundTrip()
        {
            var settings = new VRaySettings
            {
                SettingsOutput = new VRaySettings.Types.SettingsOutput { ImgWidth = 1920, ImgHeight = 1080, ImgFile = "out.png" },
                SettingsDmcGi = new VRaySettings.Types.SettingsDMCGI { Subdivs = 8, Depth = 3 },
                SettingsColorMapping = new VRaySettings.Types.SettingsColorMapping { Gamma = 2.2f },
            };
            // A repeated field inside a nested message must survive the byte round trip as well.
            settings.SettingsDmcGi.UserData.Add(new UserDataEntry { Key = "source", Value = "test" });
            var plugins = new VRayPlugins { BrdfBump = 2, Node = 5, GeomStaticMesh = 4 };

            var settingsBack = VRaySettings.Parser.ParseFrom(settings.ToByteArray());
            var pluginsBack = VRayPlugins.Parser.ParseFrom(plugins.ToByteArray());

            // Protobuf message equality compares every field, nested messages included.
            Assert.Equal(settings, settingsBack);
            Assert.Equal("test", settingsBack.SettingsDmcGi.UserData[0].Value);
            Assert.Equal(plugins, pluginsBack);
            // The counter fields are unsigned, hence 5u.
            Assert.Equal(5u, pluginsBack.Node);
        }
    }
}
