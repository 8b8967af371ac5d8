/*
 * Tests how render settings move between the document's storage, exported XML files, repositories
 * saved in the document and the default settings file on disk. Each test opens a scene through the
 * shared test context, builds RenderOptions on it and changes the resolution or environment
 * models. It raises the host's Idling event before reading back what reached storage. The Stored
 * helper reads one property from storage by name. FileRestorer snapshots each settings file a test
 * overwrites or deletes, so later tests start from the same disk state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Chaos.VRay4Revit.Addin;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Models.Sharing;
using Chaos.VRay4Revit.Addin.UI;
using Chaos.VRay4Revit.Addin.VRayOptions;
using Xunit;

namespace Chaos.VRay4Revit.Tests
{
    /// <summary>
    /// Project settings kept in the document, the startup's default settings file, and sharing
    /// settings through exported files and the repositories kept in the document.
    /// </summary>
    public class SettingsTests
    {
        // A title of its own, so the per-project .vprops file of these documents is not another test's.
        private const string SceneFile = "settings.scene.json";
        /// <summary>
        /// Property names used three ways: as storage keys, as the UniqueName of import options and
        /// as the Name of deserialized properties.
        /// </summary>
        private const string Width = "customResolutionWidth";
        private const string Height = "customResolutionHeight";
        private const string RatioMode = "ResolutionRatioMode";

        [Fact]
        public void ChangedSettingIsStoredInTheDocumentAndReadByANewProjectContext()
        {
            var document = AddinTestContext.OpenScene(SceneFile);
            using (var options = new RenderOptions(document))
            {
                // Custom keeps the width; the view's crop region would recompute it on reopening.
                options.ResolutionModel.RatioMode = VRayResolutionRatio.Custom;
                options.ResolutionModel.Width = 1234;
                options.EnvironmentOptions.DomeLightModel.AdaptiveDomeLight = true;
                var background = options.EnvironmentOptions.BackgroundModel;
                // Unlocking first lets X move to 2 on its own; relocking afterwards fixes the 2:1
                // ratio that the reopened context is checked against.
                background.IsBackgroundScaleLocked = false;
                background.BackgroundScaleX = 2;
                background.IsBackgroundScaleLocked = true;
                // The idle pass runs while this context is still alive, and the reopened context
                // below only sees what it stored.
                AddinTestContext.Host.RaiseIdling();
            }

            // A second RenderOptions on the same document has to read every value from storage,
            // because the first one is already disposed.
            using (var reopened = new RenderOptions(document))
            {
                // Storage is checked first, then the raw stored string, then the model values, so
                // a failure shows which step lost the value.
                Assert.True(reopened.project.ExtensibleStorage.Migrated);
                Assert.Equal("1234", Stored(reopened, Width));
                Assert.Equal(VRayResolutionRatio.Custom, reopened.ResolutionModel.RatioMode);
                Assert.Equal(1234, reopened.ResolutionModel.Width);
                Assert.True(reopened.EnvironmentOptions.DomeLightModel.AdaptiveDomeLight);
                // The locked scales keep their stored ratio of 2:1.
                reopened.EnvironmentOptions.BackgroundModel.BackgroundScaleX = 4;
                // With the lock on, moving X from 2 to 4 doubles Y from 1 to 2, which only holds
                // if the lock and both scales came back from storage.
                Assert.Equal(2f, reopened.EnvironmentOptions.BackgroundModel.BackgroundScaleY);
            }
        }

        [Fact]
        public void ImportingExportedSettingsChangesExactlyTheChosenOnes()
        {
            var source = AddinTestContext.OpenScene(SceneFile);
            // Both documents come from the same scene file: the first exports and the second
            // imports.
            var target = AddinTestContext.OpenScene(SceneFile);
            var file = Path.Combine(Path.GetDirectoryName(source.PathName), "exported.xml");
            int targetHeight;
            using (var from = new RenderOptions(source))
            using (var to = new RenderOptions(target))
            {
                from.ResolutionModel.RatioMode = VRayResolutionRatio.Custom;
                from.ResolutionModel.Width = 1500;
                from.ResolutionModel.Height = 900;
                // Only Local-scope properties are written, which includes the resolution width,
                // height and ratio mode.
                from.project.ExportSettings(file, new List<PropertyScope> { PropertyScope.Local });
                AddinTestContext.Host.RaiseIdling();

                // Taken before the import, so the check afterwards shows the unchosen height was
                // left as it was even though the file holds 900.
                targetHeight = to.ResolutionModel.Height;
                // Each offered option pairs the target's CurrentValue with the file's
                // ImportedValue for one property.
                var offered = to.project.GetSharingImportOptions(file, new[] { PropertyScope.Local });
                Assert.Contains(offered, o => o.UniqueName == Width && o.ImportedValue == "1500");
                Assert.Contains(offered, o => o.UniqueName == Height && o.ImportedValue == "900");
                var chosen = offered.Where(o => o.UniqueName == Width || o.UniqueName == RatioMode).ToList();
                // Exactly two options show that width and ratio mode were each offered once.
                Assert.Equal(2, chosen.Count);
                // Maps every unchosen property to the target's value before the import, so each
                // can be checked afterwards as unchanged in storage.
                var notChosen = offered.Except(chosen).ToDictionary(o => o.UniqueName, o => o.CurrentValue);

                to.project.ImportSettings(chosen, to);
                AddinTestContext.Host.RaiseIdling();

                Assert.Equal("1500", Stored(to, Width));
                Assert.Equal("Custom", Stored(to, RatioMode));
                Assert.Equal(1500, to.ResolutionModel.Width);
                Assert.Equal(targetHeight, to.ResolutionModel.Height);
                foreach (var kept in notChosen)
                    Assert.Equal(kept.Value, Stored(to, kept.Key));
            }

            // Reopening shows the imported width and the kept height were both persisted, not only
            // held in the live models.
            using (var reopened = new RenderOptions(target))
            {
                Assert.Equal(1500, reopened.ResolutionModel.Width);
                Assert.Equal(targetHeight, reopened.ResolutionModel.Height);
            }
        }

        [Fact]
        public void SettingsRepositorySavedInTheDocumentIsLoadedAndImportedThroughTheSharingView()
        {
            var document = AddinTestContext.OpenScene(SceneFile);
            using (var first = new RenderOptions(document))
            {
                first.ResolutionModel.RatioMode = VRayResolutionRatio.Custom;
                first.ResolutionModel.Width = 1500;
                // Saving a repository needs at least the Local category selected; the repository
                // then holds width 1500 and the Custom ratio mode.
                first.SharingProjectProperties.Categories.Single(c => c.Scope == PropertyScope.Local).IsSelected = true;
                first.SharingProjectProperties.SharingActionCommand.Execute("Save");
                AddinTestContext.Host.RaiseIdling();
            }

            using (var second = new RenderOptions(document))
            {
                // Changed in the model only, without an idle pass; the option below still reports
                // 1000 as its CurrentValue.
                second.ResolutionModel.Width = 1000;
                var sharing = second.SharingProjectProperties;
                sharing.LoadSettingsRepositoriesAsync();
                AddinTestContext.Host.RaiseIdling();
                // Assert.Single both checks that exactly one repository was saved and gives its
                // Guid to select.
                sharing.SelectedSettingsRepositoryGuid = Assert.Single(sharing.SettingsRepositories).Guid;
                sharing.Categories.Single(c => c.Scope == PropertyScope.Local).IsSelected = true;

                // Only width is offered, as 1000 against 1500, because the ratio mode read back
                // from storage already equals the saved Custom.
                sharing.SharingActionCommand.Execute("Load");
                var option = Assert.Single(sharing.ImportOptions);
                Assert.Equal(Width, option.UniqueName);
                Assert.Equal("1000", option.CurrentValue);
                Assert.Equal("1500", option.ImportedValue);

                sharing.SharingActionCommand.Execute("Import");
                AddinTestContext.Host.RaiseIdling();
                Assert.Equal("1500", Stored(second, Width));
            }
        }

        [Fact]
        public void SettingsRepositoriesOfTheDocumentAreListedWithoutASyncWithCentral()
        {
            var document = AddinTestContext.OpenScene(SceneFile);
            string saved;
            using (var first = new RenderOptions(document))
            {
                first.SharingProjectProperties.Categories.Single(c => c.Scope == PropertyScope.Local).IsSelected = true;
                first.SharingProjectProperties.SharingActionCommand.Execute("Save");
                // The Guid selected right after Save is the one the next context must list.
                saved = first.SharingProjectProperties.SelectedSettingsRepositoryGuid;
                AddinTestContext.Host.RaiseIdling();
            }

            using (var second = new RenderOptions(document))
            {
                // Only an idle pass runs here, with no explicit load call, yet the saved
                // repository must already be listed.
                AddinTestContext.Host.RaiseIdling();
                Assert.Equal(saved, Assert.Single(second.SharingProjectProperties.SettingsRepositories).Guid);
            }
        }

        [Fact]
        public void DefaultSettingsFileIsWrittenReadBackAndTakenByAProjectWithoutStoredSettings()
        {
            // Sets up the application-wide state the default settings provider depends on before
            // it is used.
            AddinTestContext.EnsureAppGlobals();
            var path = DefaultSettingsProvider.DefaultSettingsFileName;
            using (new FileRestorer(path))
            {
                // Deleting first makes the check cover a freshly written file rather than one left
                // over from an earlier run.
                File.Delete(path);
                DefaultSettingsProvider.Instance.RecreateDefaultSettingsFile();

                var defaults = VPropsSerializer.DeserializePropertyData(path).ToList();
                Assert.Equal("800", defaults.Single(p => p.Name == Width).Value);
                Assert.Equal("634", defaults.Single(p => p.Name == Height).Value);
                Assert.Equal(PropertyScope.Local, defaults.Single(p => p.Name == Height).Scope);
                // Every default property must carry one of these six scopes.
                Assert.All(defaults, p => Assert.Contains(p.Scope, new[] { PropertyScope.Camera, PropertyScope.Channel,
                    PropertyScope.Environment, PropertyScope.Swarm, PropertyScope.Local, PropertyScope.Global }));

                var xml = XDocument.Load(path);
                // The height is edited in the XML directly, where each property is a Property
                // element keyed by its Name attribute.
                xml.Root.Elements("Property").Single(e => (string)e.Attribute("Name") == Height).Value = "777";
                xml.Save(path);

                var document = AddinTestContext.OpenScene(SceneFile);
                using (var options = new RenderOptions(document))
                {
                    // The model takes 777 from the edited defaults at construction; the idle pass
                    // then writes it into the document's storage.
                    Assert.Equal(777, options.ResolutionModel.Height);
                    AddinTestContext.Host.RaiseIdling();
                    Assert.True(options.project.ExtensibleStorage.Migrated);
                    Assert.Equal("777", Stored(options, Height));
                }
            }
        }

        [Fact]
        public void DefaultSettingsTabListsTheDefaultsThatDifferAndSavesTheChosenOnes()
        {
            var document = AddinTestContext.OpenScene(SceneFile);
            var path = DefaultSettingsProvider.DefaultSettingsFileName;
            using (new FileRestorer(path))
            using (var options = new RenderOptions(document))
            {
                options.ResolutionModel.RatioMode = VRayResolutionRatio.Custom;
                options.ResolutionModel.Width = 1501;
                options.ResolutionModel.Height = 901;

                // The view lists the properties whose current project value differs from the saved
                // default; CurrentValue comes from the project.
                using (var defaults = new DefaultProjectPropertiesViewModel(options))
                {
                    Assert.Equal("1501", defaults.ImportOptions.Single(o => o.UniqueName == Width).CurrentValue);
                    var height = defaults.ImportOptions.Single(o => o.UniqueName == Height);
                    Assert.Equal("901", height.CurrentValue);
                    // A deselected option must not be written, so the saved height stays the old
                    // default.
                    height.IsSelected = false;

                    defaults.SharingActionCommand.Execute("Save");

                    var saved = VPropsSerializer.DeserializePropertyData(path).ToList();
                    Assert.Equal("1501", saved.Single(p => p.Name == Width).Value);
                    Assert.Equal(height.ImportedValue, saved.Single(p => p.Name == Height).Value);
                    // After saving, width equals its default and drops out of the list, while the
                    // unsaved height still differs and stays listed.
                    Assert.DoesNotContain(defaults.ImportOptions, o => o.UniqueName == Width);
                    Assert.Contains(defaults.ImportOptions, o => o.UniqueName == Height);
                }
            }
        }

        /// <summary>
        /// A project without settings in its document reads its .vprops file, or else the default
        /// settings; a broken one is logged and the project starts from the code's own defaults.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void MalformedSettingsFileIsLoggedAndTheProjectStartsFromTheCodeDefaults(bool brokenProjectFile)
        {
            var document = AddinTestContext.OpenScene(SceneFile);
            string projectFile;
            // The probe project, built with null as its second argument, is only used to learn the
            // path of the per-project settings file.
            using (var probe = new RevitMProject(document, null))
                projectFile = probe.PropStorageFileName;
            // True breaks the project's own file; false deletes the project file so the project
            // falls back to the default file, which is then broken.
            var broken = brokenProjectFile ? projectFile : DefaultSettingsProvider.DefaultSettingsFileName;
            var log = Path.Combine(AppDataDir, "VRayForRevit.log");

            using (new FileRestorer(projectFile))
            using (new FileRestorer(DefaultSettingsProvider.DefaultSettingsFileName))
            {
                File.Delete(projectFile);
                // The broken file's folder may not exist yet.
                Directory.CreateDirectory(Path.GetDirectoryName(broken));
                // The XML ends inside an unfinished Property element, so parsing the file fails
                // even though a complete height of 777 comes before the break.
                File.WriteAllText(broken, "<VRayProperties><Property Name=\"customResolutionHeight\" ReadableName=\"Resolution Height\" " +
                    "Scope=\"Local\" Factory=\"MPropFactory\">777</Property><Property Name=");
                // Remembering the log's length lets the check read only what this test appended.
                var logLength = File.Exists(log) ? new FileInfo(log).Length : 0;

                using (var options = new RenderOptions(document))
                {
                    // 634 is the height the code itself starts with, so the 777 in the broken file
                    // was not used.
                    Assert.Equal(634, options.ResolutionModel.Height);
                    AddinTestContext.Host.RaiseIdling();
                    Assert.Equal("634", Stored(options, Height));
                }

                Assert.Contains("[WARNING] Warning, VRay property info is invalid, resetting all project and material settings to defaults",
                    ReadFrom(log, logLength));
            }
        }

        /// <summary>
        /// The paths type is looked up by name through reflection; AppDataDir is static, hence
        /// GetValue(null).
        /// </summary>
        private static string AppDataDir => (string)typeof(RenderOptions).Assembly
            .GetType("Chaos.VRay4Revit.Addin.DataContainers.RevitPaths").GetProperty("AppDataDir").GetValue(null);

        private static string Stored(RenderOptions options, string name)
        {
            // Passing false selects one of LoadProperty's two modes; the null-conditional gives
            // null when no property of that name is stored.
            return options.project.ExtensibleStorage.LoadProperty(name, false)?.Value;
        }

        private static string ReadFrom(string path, long offset)
        {
            // FileShare.ReadWrite lets the log be read while it may still be open for writing.
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream))
            {
                // Seeking before the reader's first read means only text appended after the offset
                // is returned.
                stream.Seek(offset, SeekOrigin.Begin);
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Puts a shared settings file back as it was (or removes it when there was none), so the
        /// other tests see the settings files they would have seen.
        /// </summary>
        private sealed class FileRestorer : IDisposable
        {
            private readonly string path;
            /// <summary>
            /// Null means the file did not exist when the restorer was created.
            /// </summary>
            private readonly byte[] content;

            public FileRestorer(string path)
            {
                this.path = path;
                // The snapshot is taken at construction, before the test touches the file.
                content = File.Exists(path) ? File.ReadAllBytes(path) : null;
            }

            public void Dispose()
            {
                // An existing file gets its old bytes back; a file the test created is deleted.
                if (content != null)
                    File.WriteAllBytes(path, content);
                else if (File.Exists(path))
                    File.Delete(path);
            }
        }
    }
}
