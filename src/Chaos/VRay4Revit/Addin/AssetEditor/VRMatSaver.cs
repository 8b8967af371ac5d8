/*
 * Writes a V-Ray material and its plugins to a .vrmat file. The single-argument overload asks the
 * user for a path and passes it to the path overload. That overload fills a StructuredVRMat
 * through the private Add extensions, saves it, and turns any thrown exception into a logged
 * false. Parameters arrive as string maps with a parallel map of type names, and
 * AssetEditorStringToObject converts each string into the typed value that addParameter receives.
 * List values are split and converted element by element through FromAssetEditorList, and a
 * parameter that fails is logged and skipped so the rest are still written.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Chaos.VRay4Revit.Addin.Utility;
using VRay;
using VRay.VRMat;

namespace Chaos.VRay4Revit.Addin.AssetEditor
{
    static class VRMatSaver
    {
        public static bool SaveToFile(VRayPluginWrapper pluginWrapper)
        {
            // The suggested name is the plugin name with leading slashes trimmed, so "/Mat1"
            // becomes "Mat1.vrmat".
            using (var saveFileDialog = new SaveFileDialog
            {
                FileName = FormattableString.Invariant($"{pluginWrapper.VRayPlugin.Name.TrimStart('/')}.vrmat"),
                DefaultExt = ".vrmat",
                Filter = "Material Files|*.vrmat"
            })
            {
                // The dialog is owned by the main window, and cancelling returns false without
                // writing anything.
                if (saveFileDialog.ShowDialog(new WindowWrapper(AppGlobals.MainWindowHandle)) != DialogResult.OK)
                {
                    return false;
                }

                return SaveToFile(pluginWrapper, saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Saves to the given file; returns false when the save throws.
        /// </summary>
        public static bool SaveToFile(VRayPluginWrapper pluginWrapper, string fileName)
        {
            try
            {
                using (var structuredVRMat = new StructuredVRMat())
                {
                    structuredVRMat.Add(pluginWrapper);
                    structuredVRMat.save(fileName, 0);
                    return true;
                }
            }
            catch (Exception ex)
            {
                VRayForRevitLog.Error(ex.Message);
                Journal.Log(ex);
                return false;
            }
        }

        private static void Add(this StructuredVRMat structuredVRMat, VRayPluginWrapper pluginWrapper)
        {
            // Each plugin gets its own id from addPlugin, and both its parameters and its user
            // data are attached under that id, the second set flagged as user data.
            foreach (var plugin in pluginWrapper.AllVRayPlugins)
            {
                var pluginId = structuredVRMat.addPlugin(plugin.Name, plugin.Class, plugin.Type);
                structuredVRMat.Add(pluginId, plugin.Parameters, plugin.ParameterTypes);
                structuredVRMat.Add(pluginId, plugin.UserData, plugin.UserDataTypes, userData: true);
            }
        }

        private static void Add(this StructuredVRMat structuredVRMat, int pluginId, Google.Protobuf.Collections.MapField<string, string> parameters, Google.Protobuf.Collections.MapField<string, string> parameterTypes, bool userData = false)
        {
            object value = null;
            foreach (var parameter in parameters)
            {
                try
                {
                    // This key is skipped, so it never reaches the saved file.
                    if (parameter.Key == "isTopLevelPlugin") continue;

                    // The type comes from the parallel map; a key missing there throws, the catch
                    // logs it, and the loop moves on to the next parameter.
                    var type = parameterTypes[parameter.Key];
                    value = AssetEditorStringToObject(parameter.Value, type);
                    structuredVRMat.addParameter(pluginId, parameter.Key, value, userData);
                }
                catch (Exception ex)
                {
                    var errorToLog = FormattableString.Invariant($"{ex.Message}; pluginId: {pluginId}; paramName: {parameter.Key}; value: {value}; userData: {userData}");
                    Journal.LogError(errorToLog);
                    VRayForRevitLog.Error(errorToLog);
                }
            }
        }

        private static object AssetEditorStringToObject(string value, string type)
        {
            // Lists are checked before the type switch, so the type name applies to each element
            // rather than to the whole string.
            if (VRMatLoader.IsAssetEditorList(value))
            {
                return FromAssetEditorList(value, type);   
            }

            // A type name not matched by the switch leaves the value as its raw string.
            object result = value;
            switch (type)
            {
                case "float":
                    result = float.Parse(value, CultureInfo.InvariantCulture);
                    break;
                case "bool":
                    // Only the exact text "1" gives true; "true" or "0" give false.
                    result = value == "1";
                    break;
                case "integer":
                    result = int.Parse(value, CultureInfo.InvariantCulture);
                    break;
                case "string":
                    result = value;
                    break;
                case "plugin":
                    result = new StructuredVRMat.PluginNameRef(value);
                    break;
                case "color":
                    result = Color.FromString(value);
                    break;
                case "acolor":
                    result = AColor.FromString(value);
                    break;
                case "vector":
                    result = Vector.FromString(value);
                    break;
                case "matrix":
                    result = VRay.Matrix.FromString(value);
                    break;
                case "transform":
                    result = VRay.Transform.FromString(value);
                    break;
            }

            return result;
        }

        private static System.Collections.Generic.ICollection<object> FromAssetEditorList(string value, string type)
        {
            // Every "List(" and ")" is removed and the rest is split on commas. For example,
            // "List(1,2,3)" with type integer yields the ints 1, 2 and 3, because each element
            // goes back through AssetEditorStringToObject.
            var stringElements = value.Replace("List(", "").Replace(")", "").Split(',');
            var result = new System.Collections.ObjectModel.Collection<object>();
            foreach (var stringElement in stringElements)
            {
                result.Add(AssetEditorStringToObject(stringElement, type));
            }

            return result;
        }
    }
}
