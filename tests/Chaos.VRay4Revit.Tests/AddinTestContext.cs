using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Threading;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Chaos.VRay4Revit.Addin;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.UI;

// The add-in keeps process-wide state (AppGlobals.Instance, the config file), so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Chaos.VRay4Revit.Tests
{
    /// <summary>
    /// Test setup behind the licence check and the WPF ribbon: AppGlobals.Instance is made without
    /// running its constructor, with only what the tested paths read.
    /// </summary>
    public static class AddinTestContext
    {
        private static readonly object Gate = new object();

        public static UIControlledApplication Host { get; private set; }

        public static string SceneDirectory => Path.Combine(Path.GetDirectoryName(typeof(AddinTestContext).Assembly.Location), "Scenes");

        /// <summary>
        /// Opens a copy of a scene file in a folder of its own, so files written beside the
        /// document stay apart, and makes it the active document.
        /// </summary>
        public static Document OpenScene(string sceneFileName)
        {
            lock (Gate)
            {
                EnsureAppGlobals();
                var folder = Path.Combine(Path.GetTempPath(), "vray4revit-tests", Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                var scenePath = Path.Combine(folder, sceneFileName);
                File.Copy(Path.Combine(SceneDirectory, sceneFileName), scenePath);
                var document = Document.Open(scenePath, Host.UIApplication.Application);
                Host.RaiseDocumentOpened(document);
                return document;
            }
        }

        public static void EnsureAppGlobals()
        {
            if (AppGlobals.Instance != null)
                return;
            Host = new UIControlledApplication();
            var globals = (AppGlobals)FormatterServices.GetUninitializedObject(typeof(AppGlobals));
            Set(globals, nameof(AppGlobals.Application), Host.UIApplication);
            Set(globals, nameof(AppGlobals.RevitApp), Host);
            Set(globals, nameof(AppGlobals.Dispatcher), Dispatcher.CurrentDispatcher);
            Set(globals, nameof(AppGlobals.VRayPluginsQualitySettings), new VRayPluginsQualitySettings());
            Set(globals, nameof(AppGlobals.SelectionManager), new SelectionManager(Host));
            AppGlobals.Instance = globals;
        }

        private static void Set(AppGlobals globals, string property, object value)
        {
            var setter = typeof(AppGlobals).GetProperty(property).GetSetMethod(true);
            if (setter != null)
                setter.Invoke(globals, new[] { value });
            else
                typeof(AppGlobals).GetField($"<{property}>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(globals, value);
        }
    }
}
