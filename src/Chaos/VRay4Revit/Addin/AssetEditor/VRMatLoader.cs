using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Chaos.VRay4Revit.Addin.Extensions;
using VRay;
using VRay.VRMat;

namespace Chaos.VRay4Revit.Addin.AssetEditor
{
    /// <summary>
    /// Contains methods for loading a V-Ray material from a .vrmat file.
    /// </summary>
    internal static class VRMatLoader
    {
        /// <summary>
        /// String that marks the start of an Asset Editor list.
        /// </summary>
        public const string ListStart = "List(";

        /// <summary>
        /// String that marks the end of an Asset Editor list.
        /// </summary>
        public const string ListEnd = ")";

        /// <summary>
        /// Contains the names of parameters that can hold a path to a file on disk.
        /// </summary>
        private static HashSet<string> FileRelatedParameterNames = new HashSet<string>
        {
            "file",
            "filename",
            "filepath",
            "ies_file"
        };

        /// <summary>
        /// Result of a successful load. TopLevelPlugins is always a subset of AllPlugins, holding
        /// the same instances.
        /// </summary>
        public class VRMatLoaderResult
        {
            /// <summary>
            /// The plugins that are at the root of the material's tree.
            /// </summary>
            public IEnumerable<VRayPlugin> TopLevelPlugins { get; set; }

            /// <summary>
            /// All of the plugins loaded from the file.
            /// </summary>
            public IEnumerable<VRayPlugin> AllPlugins { get; set; }
        }

        /// <summary>
        /// Loads the specified V-Ray material file and returns the result.
        /// </summary>
        /// <param name="fileName">File path of the vrmat to load.</param>
        /// <param name="texTransform">The texture transformation for UVWGenChannel plugins.</param>
        /// <returns>The resulting plugins that were found in the material.</returns>
        public static VRMatLoaderResult LoadVRMat(string fileName, Transform? texTransform = null)
        {
            // A missing file is not an error here. Callers get null, the same as for a parse or
            // traversal failure, so they must check for null.
            if (!File.Exists(fileName))
                return null;

            StructuredVRMat svrmat = null;
            RootData rd;
            HashSet<string> topLevelPlugins;
            try
            {
                // Parsing happens in the constructor, so a malformed file fails here, before any
                // traversal starts.
                svrmat = new StructuredVRMat(fileName);
            }
            catch(Exception e)
            {
                VRayForRevitLog.Error(FormattableString.Invariant($"Error parsing {fileName}: {e.Message}"));
                svrmat?.Dispose();
                return null;
            }

            rd = svrmat.getRootInfo();
            // The root info and top-level names are read before traversal, while the native object
            // is still open. The hash set also drops duplicate top-level names.
            topLevelPlugins = new HashSet<string>(svrmat.getTopLevelPlugins());

            // The material's own path is kept so that relative texture paths can later be resolved
            // against its folder.
            var traverseResult = new TraverseResult { VRMatFilePath = fileName };

            try
            {
                // VRMat.traverse makes callbacks into Traverse() with a struct containing info about the current param value.
                svrmat.traverse(Traverse, traverseResult);
            }
            catch(Exception e)
            {
                // Any exception thrown from the Traverse callbacks ends up here, including
                // duplicate parameter names and unsupported value types. A single bad entry
                // therefore discards the whole material.
                VRayForRevitLog.Error(FormattableString.Invariant($"Error Loading V-Ray material {fileName}: {e}"));
                return null;
            }
            finally
            {
                // The native material is always released, whether traversal succeeded or failed.
                // Nothing after this point may call into svrmat.
                svrmat?.Dispose();
            }


            var topLevelPluginList = new List<VRayPlugin>();
            foreach (var topLevelPluginName in topLevelPlugins)
            {
                // Matching is by exact name. A listed top-level name that produced no plugin is
                // skipped rather than treated as an error.
                var topLevelPlugin = traverseResult.Plugins.FirstOrDefault(p => p.Name == topLevelPluginName);
                if (topLevelPlugin == null)
                    continue;

                topLevelPlugin.SetIsTopLevelPlugin();
                topLevelPluginList.Add(topLevelPlugin);
            }

            // If we loaded a material with a BumpMap, set bump_units to ensure correct scale
            foreach(var mtlASGVIS in traverseResult.Plugins.Where(plugin => plugin.Class == "MtlASGVIS"))
            {
                // This always overwrites any bump_units value stored in the file.
                mtlASGVIS.Parameters["bump_units"] = "1";
            }

            // If we loaded a BRDFBump, set units to ensure correct scale
            foreach (var brdfBump in traverseResult.Plugins.Where(plugin => plugin.Class == "BRDFBump"))
            {
                // This always overwrites any units value stored in the file.
                brdfBump.Parameters["units"] = "1";
            }

            // Update all UVWGenChannel plugins with the texture transform if passed
            if (texTransform.HasValue)
            {
                foreach (var uvwGenChannel in traverseResult.Plugins.Where(plugin => plugin.Class == "UVWGenChannel"))
                {
                    // This replaces any tex_transform read from the file on every UVWGenChannel,
                    // not only on top-level plugins.
                    uvwGenChannel.Parameters["tex_transform"] = texTransform.Value.ToString();
                }
            }

            return new VRMatLoaderResult
            {
                TopLevelPlugins = topLevelPluginList,
                AllPlugins = traverseResult.Plugins
            };
        }

        /// <summary>
        /// The delegate callback used during parsing. Will be called whenever a new entry is available.
        /// </summary>
        /// <param name="vd">VRMat loading data.</param>
        /// <param name="userData">User-provided data structure passed to the traversal.</param>
        private static TraverseResults Traverse(ValueData vd, object userData)
        {
            // The traversal state is shared across all callbacks of one LoadVRMat call, and the
            // callbacks depend on arriving in file order.
            TraverseResult traverseResult = (TraverseResult) userData;

            // An entry index of -1 with a null value marks the header of a new plugin. Every other
            // callback carries one entry of a parameter value.
            if (vd.entryIndex == -1 && vd.entryValueType == ValueTypes.eValueNull)
            {
                NewPlugin(vd.pluginUrl, vd.pluginClass, vd.pluginType, vd.pluginVersion, traverseResult);
            }
            else
            {
                // A new parameter is detected only by a change of name. This relies on all entries
                // of one parameter arriving consecutively.
                if (traverseResult.CurrentParameter == null || traverseResult.CurrentParameter != vd.paramName)
                {
                    NewParameter(vd.paramName, vd.paramType, traverseResult);
                }

                NewEntry(vd, traverseResult);
            }
            
            // Traversal is never stopped early. Errors are signalled by throwing instead.
            return TraverseResults.CONTINUE_RENDERING;
        }

        /// <summary>
        /// Creates the corresponding <see cref="VRayPlugin"/> and sets it as current.
        /// </summary>
        private static void NewPlugin(string pluginUrl, string pluginType, string pluginClass, long pluginVersion, TraverseResult traverseResult)
        {
            // An empty name, type or class throws. That aborts the whole load through the catch in
            // LoadVRMat.
            if (pluginUrl == null) throw new ArgumentNullException(nameof(pluginUrl));
            if (string.IsNullOrEmpty(pluginUrl)) throw new ArgumentException("Value cannot be empty.", nameof(pluginUrl));

            if (pluginType == null) throw new ArgumentNullException(nameof(pluginType));
            if (string.IsNullOrEmpty(pluginType)) throw new ArgumentException("Value cannot be empty.", nameof(pluginType));

            if (pluginClass == null) throw new ArgumentNullException(nameof(pluginClass));
            if (string.IsNullOrEmpty(pluginClass)) throw new ArgumentException("Value cannot be empty.", nameof(pluginClass));

            // create new plugin, push to list, and set it as current
            VRayPlugin plugin = new VRayPlugin
            {
                Name = pluginUrl,
                Version = pluginVersion,
                Class = pluginClass,
                Type = pluginType
            };

            traverseResult.Plugins.Add(plugin);
            // Later parameter callbacks attach to this plugin until the next header arrives.
            traverseResult.CurrentPlugin = plugin;
            traverseResult.CurrentParameter = null;
        }

        /// <summary>
        /// Creates and sets the new parameter as current.
        /// </summary>
        private static void NewParameter(string paramName, string paramType, TraverseResult traverseResult)
        {
            if (paramName == null) throw new ArgumentNullException(nameof(paramName));
            if (string.IsNullOrEmpty(paramName)) throw new ArgumentException("Value cannot be empty", nameof(paramName));

            if (paramType == null) throw new ArgumentNullException(nameof(paramType));
            if (string.IsNullOrEmpty(paramType)) throw new ArgumentException("Value cannot be empty", nameof(paramType));

            traverseResult.CurrentParameter = paramName;
            // Starts an empty entry buffer. NewEntry fills it and flushes it on the last entry.
            traverseResult.CurrentParameterEntries = new List<string>();
        }

        /// <summary>
        /// Adds a given value entry to current parameter, combining into a list if necessary.
        /// </summary>
        private static void NewEntry(ValueData vd, TraverseResult traverseResult)
        {
            // turn entry into a string
            string asString = ValueDataToAssetEditorString(vd);

            // normalize file paths
            if (IsFileRelatedParameter(traverseResult.CurrentParameter) && !File.Exists(asString))
            {
                // A value that is not an existing file is resolved against the folder of the
                // .vrmat. For example, "tex\wood.png" in C:\mats\oak.vrmat becomes
                // C:\mats\tex\wood.png. A rooted path is left as given, only normalized by
                // GetFullPath.
                asString = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(traverseResult.VRMatFilePath), asString));
            }

            // add value
            traverseResult.CurrentParameterEntries.Add(asString);

            // if last element
            if (vd.entryIndex == vd.numEntries - 1)
            {
                // convert to list if necessary
                string finalParameterValue = vd.numEntries > 1 || vd.valueIsList
                    ? ToAssetEditorList(traverseResult.CurrentParameterEntries)
                    : traverseResult.CurrentParameterEntries[0];

                if (!vd.paramIsCustom)
                {
                    // Dictionary.Add throws if the same parameter name appears twice in one
                    // plugin, which aborts the load.
                    traverseResult.CurrentPlugin.Parameters.Add(traverseResult.CurrentParameter, finalParameterValue);
                    traverseResult.CurrentPlugin.ParameterTypes.Add(traverseResult.CurrentParameter, vd.paramType);
                }
                else
                {
                    // Custom parameters are kept apart in UserData, so they never mix with the
                    // plugin's regular Parameters.
                    traverseResult.CurrentPlugin.UserData.Add(traverseResult.CurrentParameter, finalParameterValue);
                    traverseResult.CurrentPlugin.UserDataTypes.Add(traverseResult.CurrentParameter, vd.paramType);
                }
            }
        }

        /// <summary>
        /// Converts the passed in <see cref="ValueData"/> struct to a en Asset Editor param value string.
        /// </summary>
        private static string ValueDataToAssetEditorString(ValueData vd)
        {
            switch (vd.entryValueType)
            {
                case ValueTypes.eValueTransform:
                    {
                        // Expecting a Transform.
                        if (vd.paramType != "transform")
                            throw new ArgumentException(vd.paramType);

                        // data layout should be [9 x float for Matrix, 3x float for Vector]
                        float[] data = (float[])vd.value;

                        // The 12 floats are read as three rows of three for the matrix, followed
                        // by three for the offset. For example, data[3..5] is the second row and
                        // data[9..11] the translation.
                        Matrix matrix = new Matrix(
                            new Vector(data[0], data[1], data[2]),
                            new Vector(data[3], data[4], data[5]),
                            new Vector(data[6], data[7], data[8]));

                        Vector vector = new Vector(data[9], data[10], data[11]);

                        var t = new Transform(matrix, vector);

                        return t.ToString();
                    }
                case ValueTypes.eValueMatrix:
                    {
                        // Expecting a Matrix.
                        if (vd.paramType != "matrix")
                            throw new ArgumentException(vd.paramType);

                        // data layout should be [9 x float for Matrix]
                        float[] data = (float[])vd.value;

                        var mx = new Matrix(
                            new Vector(data[0], data[1], data[2]),
                            new Vector(data[3], data[4], data[5]),
                            new Vector(data[6], data[7], data[8]));

                        return mx.ToString();
                    }
                case ValueTypes.eValueAColor:
                    {
                        // Expecting an AColor.
                        if (vd.paramType != "acolor")
                            throw new ArgumentException(vd.paramType);

                        // data layout should be [4 x float for AColor]
                        float[] data = (float[])vd.value;

                        // Components are passed in the order they are stored, four floats.
                        var ac = new AColor(data[0], data[1], data[2], data[3]);
                        return ac.ToString();
                    }
                case ValueTypes.eValueVector:
                    {
                        // Can be either a color or a vector in the Asset Editor.
                        string type = vd.paramType;

                        // data layout should be [3 x float]
                        float[] data = (float[])vd.value;

                        // The same three-float layout is stored as either a color or a vector
                        // depending on the declared parameter type. Any other type throws.
                        if (type == "color")
                            return new VRay.Color(data[0], data[1], data[2]).ToString();
                        if (type == "vector")
                            return new Vector(data[0], data[1], data[2]).ToString();

                        throw new ArgumentException(vd.paramType);
                    }
                case ValueTypes.eValueFloat:
                    {
                        // Invariant culture keeps the decimal point as "." regardless of system
                        // locale, e.g. 0.5 is written as "0.5" and never "0,5".
                        return ((float)vd.value).ToString(CultureInfo.InvariantCulture);
                    }
                case ValueTypes.eValueInt:
                    {
                        return ((int)vd.value).ToString(CultureInfo.InvariantCulture);
                    }
                case ValueTypes.eValueString:
                    {
                        // A null string value is stored as an empty string, never as null.
                        return vd.value == null ? "" : (string)vd.value;
                    }
                default:
                    {
                        // Any value type not handled above aborts the load.
                        throw new ArgumentException(vd.entryValueType.ToString());
                    }
            }
        }
        
        /// <summary>
        /// Dumps every field of one callback into a multi-line block for diagnostics. It is not
        /// called during loading.
        /// </summary>
        private static string ValueDataToDebugString(ValueData vd)
        {
            var sb = new StringBuilder();

            sb.AppendLine("---------------------------------");
            sb.AppendLine(FormattableString.Invariant($"pluginVersion: {vd.pluginVersion}"));
            sb.AppendLine(FormattableString.Invariant($"pluginId: {vd.pluginId}"));
            sb.AppendLine(FormattableString.Invariant($"pluginUrl: {vd.pluginUrl}"));
            sb.AppendLine(FormattableString.Invariant($"pluginType: {vd.pluginType}"));
            sb.AppendLine(FormattableString.Invariant($"pluginClass: {vd.pluginClass}"));
            sb.AppendLine(FormattableString.Invariant($"numParams: {vd.numParams}"));
            sb.AppendLine(FormattableString.Invariant($"paramId: {vd.paramId}"));
            sb.AppendLine(FormattableString.Invariant($"paramName: {vd.paramName}"));
            sb.AppendLine(FormattableString.Invariant($"paramType: {vd.paramType}"));
            sb.AppendLine(FormattableString.Invariant($"numEntries: {vd.numEntries}"));
            sb.AppendLine(FormattableString.Invariant($"paramIsCustom: {vd.paramIsCustom}"));
            sb.AppendLine(FormattableString.Invariant($"valueIsList: {vd.valueIsList}"));
            sb.AppendLine(FormattableString.Invariant($"numValueComponents: {vd.numValueComponents}"));
            sb.AppendLine(FormattableString.Invariant($"entryIndex: {vd.entryIndex}"));
            sb.AppendLine(FormattableString.Invariant($"entryValueType: {vd.entryValueType}"));
            sb.AppendLine(FormattableString.Invariant($"value: {vd.value}"));
            sb.AppendLine("---------------------------------");
            
            return sb.ToString();
        }

        /// <summary>
        /// Whether the given string can be parsed as an Asset Editor List.
        /// </summary>
        public static bool IsAssetEditorList(string value)
        {
            // Ordinal comparison, so only the exact prefix "List(" and suffix ")" match.
            return value.StartsWith(ListStart, StringComparison.Ordinal) && value.EndsWith(ListEnd, StringComparison.Ordinal);
        }

        /// <summary>
        /// Converts a collection of strings to Asset Editor list.
        /// </summary>
        public static string ToAssetEditorList(IEnumerable<string> items)
        {
            // Items are joined by commas without escaping. FromAssetEditorList splits on every
            // comma, so an item that itself contains a comma comes back as several items.
            return FormattableString.Invariant($"{ListStart}{string.Join(",", items)}{ListEnd}");
        }

        /// <summary>
        /// Returns the items of an Asset Editor list string.
        /// </summary>
        public static IEnumerable<string> FromAssetEditorList(string value)
        {
            if (!IsAssetEditorList(value))
                throw new ArgumentException(value + " is not an Asset Editor List", nameof(value));

            // Remove the list specific stuff and parse the items on the split list and parse it.
            string valueInsideList = value.Substring(0, value.Length - ListEnd.Length)
                .Substring(ListStart.Length);

            return valueInsideList.Split(',');
        }

        /// <summary>
        /// The match is exact and case-sensitive, so "File" or "texture_file" is not treated as a
        /// path.
        /// </summary>
        public static bool IsFileRelatedParameter(string parameterName)
        {
            return FileRelatedParameterNames.Contains(parameterName);
        }

        /// <summary>
        /// Mutable state carried between Traverse callbacks for one load. CurrentPlugin and
        /// CurrentParameter always point at the most recent header and parameter.
        /// </summary>
        private class TraverseResult
        {
            public IList<VRayPlugin> Plugins = new List<VRayPlugin>();
            public VRayPlugin CurrentPlugin;
            public string CurrentParameter;
            public IList<string> CurrentParameterEntries;
            public string VRMatFilePath;
        }
    }
}
