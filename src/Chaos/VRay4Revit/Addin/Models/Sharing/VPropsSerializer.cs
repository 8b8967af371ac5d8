// The XML form of settings and material plugins.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Chaos.VRay4Revit.Addin.AssetEditor;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.ExtensibleStorage;

namespace Chaos.VRay4Revit.Addin.Models.Sharing
{
    /// <summary>
    /// Writes and reads settings files (.vprops, DefaultSettings.xml, exported settings):
    /// <code>
    /// &lt;VRayProperties&gt;
    ///   &lt;Property Name="..." ReadableName="..." Scope="Camera" Factory="MPropFactory"&gt;value&lt;/Property&gt;
    ///   &lt;Property Name="/Mat" ReadableName="/Mat" Scope="VRayMaterial" Factory="MPropFactory"&gt;
    ///     &lt;Plugin Class="..." Name="..." Type="..." Version="1"&gt;
    ///       &lt;Parameter Name="..." Type="..." Value="..."/&gt; &lt;UserData Name="..." Type="..." Value="..."/&gt;
    ///     &lt;/Plugin&gt; ...
    ///   &lt;/Property&gt;
    /// &lt;/VRayProperties&gt;
    /// </code>
    /// A material property holds its top-level plugin and its children; as PropertyData its value is
    /// the XML text of those Plugin elements.
    /// </summary>
    public static class VPropsSerializer
    {
        /// <summary>
        /// FromXml rejects any document whose root has a different name, so this name has to match
        /// in files that are written and files that are read.
        /// </summary>
        private const string RootElement = "VRayProperties";
        private const string PropertyElement = "Property";
        private const string PluginElement = "Plugin";

        /// <summary>
        /// Reduces each Property to the PropertyData of its Source, taking the value from
        /// ToSerializableString, then passes the result on. ToList takes the snapshot before the
        /// file is created.
        /// </summary>
        public static void SerializePropsToXML(string fileName, IEnumerable<Property> properties, IEnumerable<VRayPluginWrapper> materialPlugins, List<PropertyScope> includedScope)
        {
            var props = properties.Select(p => p.Source).Select(s => new PropertyData
            {
                Name = s.UniqueName,
                ReadableName = s.ReadableName,
                Scope = s.Scope,
                Factory = s.Factory,
                Value = s.ToSerializableString()
            });
            SerializePropsToXML(fileName, props.ToList(), materialPlugins, includedScope);
        }

        /// <summary>
        /// A null scope list writes every property. Material plugins are written as given.
        /// </summary>
        public static void SerializePropsToXML(string fileName, IEnumerable<PropertyData> props, IEnumerable<VRayPluginWrapper> materialPlugins, List<PropertyScope> includedScope)
        {
            // Each wrapper becomes one VRayMaterial-scoped entry that uses the plugin name as both
            // names. Its value is the XML of the top plugin followed by its children, in that
            // order.
            var materials = materialPlugins.Select(w => new PropertyData
            {
                Name = w.VRayPlugin.Name,
                ReadableName = w.VRayPlugin.Name,
                Scope = PropertyScope.VRayMaterial,
                Factory = PropertyFactoryType.MPropFactory,
                Value = PluginsToXml(new[] { w.VRayPlugin }.Concat(w.Children.Select(c => c.VRayPlugin)))
            });

            // The scope filter only sees props, and material entries are appended after them. For
            // example, includedScope [Camera] writes the Camera props followed by every material,
            // while a null list writes every prop followed by every material.
            var document = ToXml(props.Where(p => includedScope == null || includedScope.Contains(p.Scope)).Concat(materials));

            // GetFullPath makes a bare name such as "a.vprops" resolve to the current directory.
            // Creating the directory first keeps File.Create from failing when folders are
            // missing.
            var directory = Path.GetDirectoryName(Path.GetFullPath(fileName));
            if (!string.IsNullOrEmpty(directory))
                Directory.CreateDirectory(directory);
            // File.Create truncates an existing file, so the whole document is rewritten.
            using (var stream = File.Create(fileName))
                document.Save(stream);
        }

        /// <summary>
        /// Throws FileNotFoundException for a missing file and XmlException for a file that is not
        /// a settings file.
        /// </summary>
        public static IEnumerable<PropertyData> DeserializePropertyData(string path)
        {
            // Checking first gives a FileNotFoundException that carries the path.
            if (!File.Exists(path))
                throw new FileNotFoundException("Settings file not found", path);

            // Read through a stream: XDocument.Load(string) would take the path for a URI.
            using (var stream = File.OpenRead(path))
                return FromXml(XDocument.Load(stream));
        }

        /// <summary>
        /// Null Name and ReadableName are written as empty attributes. Scope and Factory are
        /// written as enum names, which ParseEnum reads back.
        /// </summary>
        internal static XDocument ToXml(IEnumerable<PropertyData> props)
        {
            return new XDocument(new XElement(RootElement, props.Select(p =>
            {
                var element = new XElement(PropertyElement,
                    new XAttribute("Name", p.Name ?? string.Empty),
                    new XAttribute("ReadableName", p.ReadableName ?? string.Empty),
                    new XAttribute("Scope", p.Scope),
                    new XAttribute("Factory", p.Factory));
                // A material value holds several Plugin elements with no common root. Wrapping
                // them in x lets them parse, and they are then moved under Property as real
                // elements, not escaped text. A malformed value throws XmlException here.
                if (p.Scope == PropertyScope.VRayMaterial)
                    element.Add(XElement.Parse("<x>" + p.Value + "</x>").Elements());
                else
                    element.Value = p.Value ?? string.Empty;
                return element;
            })));
        }

        internal static List<PropertyData> FromXml(XDocument document)
        {
            if (document.Root == null || document.Root.Name != RootElement)
                throw new XmlException("The root element is not " + RootElement);

            // Only direct Property children are read and other elements are ignored. A missing
            // Name, ReadableName, Scope or Factory throws XmlException.
            return document.Root.Elements(PropertyElement).Select(e =>
            {
                // Scope is parsed first because it decides how Value is read. For materials, the
                // Plugin children are joined back into text, which mirrors ToXml.
                var scope = ParseEnum<PropertyScope>(e, "Scope");
                return new PropertyData
                {
                    Name = Attribute(e, "Name"),
                    ReadableName = Attribute(e, "ReadableName"),
                    Scope = scope,
                    Factory = ParseEnum<PropertyFactoryType>(e, "Factory"),
                    Value = scope == PropertyScope.VRayMaterial ? string.Concat(e.Elements(PluginElement)) : e.Value
                };
            }).ToList();
        }

        /// <summary>
        /// The XML text of the plugins' Plugin elements.
        /// </summary>
        internal static string PluginsToXml(IEnumerable<VRayPlugin> plugins)
        {
            // Plugins are joined with no separator, so PluginsFromXml must wrap the text before
            // parsing it.
            return string.Concat(plugins.Select(plugin =>
            {
                var element = new XElement(PluginElement,
                    new XAttribute("Class", plugin.Class ?? string.Empty),
                    new XAttribute("Name", plugin.Name ?? string.Empty),
                    new XAttribute("Type", plugin.Type ?? string.Empty),
                    new XAttribute("Version", plugin.Version));
                // Parameters are written before UserData. An entry gets a Type attribute only when
                // its name has a recorded type.
                element.Add(plugin.Parameters.Select(p => Entry("Parameter", p.Key, p.Value, plugin.ParameterTypes)));
                element.Add(plugin.UserData.Select(p => Entry("UserData", p.Key, p.Value, plugin.UserDataTypes)));
                return element;
            }));
        }

        /// <summary>
        /// Reads the plugins back from the text PluginsToXml wrote; throws XmlException on bad text.
        /// </summary>
        internal static List<VRayPlugin> PluginsFromXml(string xml)
        {
            var plugins = new List<VRayPlugin>();
            // The same x wrapper as in ToXml turns a multi-plugin string into one parseable
            // element. An empty string gives an empty list.
            foreach (var element in XElement.Parse("<x>" + xml + "</x>").Elements(PluginElement))
            {
                // A missing or non-numeric Version leaves version at 0 instead of throwing.
                long.TryParse((string)element.Attribute("Version"), out var version);
                // Class and Name are required, while a missing Type becomes an empty string.
                var plugin = new VRayPlugin
                {
                    Class = Attribute(element, "Class"),
                    Name = Attribute(element, "Name"),
                    Type = (string)element.Attribute("Type") ?? string.Empty,
                    Version = version
                };
                // Entries are written into the new plugin's own dictionaries, Parameters first and
                // then UserData.
                ReadEntries(element, "Parameter", plugin.Parameters, plugin.ParameterTypes);
                ReadEntries(element, "UserData", plugin.UserData, plugin.UserDataTypes);
                plugins.Add(plugin);
            }

            return plugins;
        }

        private static XElement Entry(string elementName, string name, string value, IDictionary<string, string> types)
        {
            // A null value is written as an empty Value attribute, which ReadEntries reads back as
            // empty.
            var entry = new XElement(elementName, new XAttribute("Name", name), new XAttribute("Value", value ?? string.Empty));
            if (types.TryGetValue(name, out var type))
                entry.Add(new XAttribute("Type", type));
            return entry;
        }

        private static void ReadEntries(XElement plugin, string elementName, IDictionary<string, string> values, IDictionary<string, string> types)
        {
            foreach (var entry in plugin.Elements(elementName))
            {
                var name = Attribute(entry, "Name");
                // A duplicate Name overwrites the earlier entry, so the last one wins. A missing
                // Value becomes an empty string.
                values[name] = (string)entry.Attribute("Value") ?? string.Empty;
                var type = (string)entry.Attribute("Type");
                // An entry without a Type leaves the types dictionary unchanged for that name.
                if (type != null)
                    types[name] = type;
            }
        }

        private static string Attribute(XElement element, string name)
        {
            // This helper reads attributes that must be present, and its message names both the
            // element and the attribute.
            return (string)element.Attribute(name) ?? throw new XmlException($"{element.Name} has no {name} attribute");
        }

        private static T ParseEnum<T>(XElement element, string name) where T : struct
        {
            // Enum.TryParse also accepts numeric text, so "3" parses even when no member has that
            // value. A name it cannot match throws with the offending text.
            if (!Enum.TryParse(Attribute(element, name), out T value))
                throw new XmlException($"{element.Name} has an unknown {name}: {element.Attribute(name).Value}");
            return value;
        }
    }
}
