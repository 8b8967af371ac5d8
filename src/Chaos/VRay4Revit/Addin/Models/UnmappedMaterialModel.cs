/*
 * Provides a plain-color material under a fixed unique name, stored in the project as an
 * invariant-culture color string. ToPlugin and ToColorBRDF get or create the renderer plugin under
 * that name and remember the InteractiveUpdates instance. Later changes to UnmappedMaterialColor
 * are then pushed as in-place color updates to that plugin.
 */
namespace Chaos.VRay4Revit.Addin.Models
{
    using System;
    using System.Globalization;
    using DataContainers;
    using Extensions;
    using Materials;
    using VRay;
    using VRay.Plugins;

    public class UnmappedMaterialModel : ModelBase, IMProp
    {
        /// <summary>
        /// Used only by the two-argument constructor; the three-argument one replaces it.
        /// </summary>
        private VRay.AColor unmappedMaterialColor = new VRay.AColor(1.0f, 0.0f, 1.0f, 1.0f);
        private readonly string uniqueName;
        private readonly string readableName;
        /// <summary>
        /// Replaced by each ToPlugin or ToColorBRDF call, including with null, which stops color
        /// pushes.
        /// </summary>
        private InteractiveUpdates interactiveUpdates;

        public UnmappedMaterialModel(string uniqueName, string readableName)
        {
            this.uniqueName = uniqueName;
            this.readableName = readableName;
        }

        public UnmappedMaterialModel(string uniqueName, string readableName, VRay.AColor color) : this(uniqueName, readableName)
        {
            unmappedMaterialColor = color;
        }

        public PropertyFactoryType Factory
        {
            get { return PropertyFactoryType.UnmappedMaterialModelFactory; }
        }

        public string ReadableName
        {
            get { return readableName; }
        }

        public PropertyScope Scope
        {
            get { return PropertyScope.Material; }
        }

        public string UniqueName
        {
            get { return uniqueName; }
        }

        /// <summary>
        /// The inverse of DeserializeImportedProperty, which reads it back with AColor.FromString.
        /// </summary>
        public string ToSerializableString()
        {
            return unmappedMaterialColor.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Empty input is ignored, and a parse failure is swallowed, keeping the current color. A
        /// successful parse goes through the setter, so it notifies listeners and may push a
        /// renderer update.
        /// </summary>
        public void DeserializeImportedProperty(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            try
            {
                var color = VRay.AColor.FromString(value);
                UnmappedMaterialColor = color;
            }
            catch (Exception)
            { }
        }

        public AColor UnmappedMaterialColor
        {
            get { return unmappedMaterialColor; }
            set
            {
                if (Equals(unmappedMaterialColor, value))
                {
                    return;
                }

                unmappedMaterialColor = value;
                OnPropertyChanged();

                // The lambda reads the field when the update runs, so it applies the latest color
                // even if the color changed again after this push.
                interactiveUpdates?.Push(this, "UnmappedMaterialColor", (r, o) =>
                {
                    MaterialHelper.UpdateColorOfColorMaterial(r, uniqueName, unmappedMaterialColor);
                });
            }
        }

        /// <summary>
        /// Returns null when not rendering. With the material ID channel enabled, the plugin gets a
        /// new random ID color on each call.
        /// </summary>
        public Plugin ToPlugin(InteractiveUpdates interactiveUpdates)
        {
            this.interactiveUpdates = interactiveUpdates;

            if (interactiveUpdates == null)
                return null;

            MtlSingleBRDF plugin = MaterialHelper.GetOrCreateColorMaterial(interactiveUpdates.Renderer, uniqueName,
                                                                            unmappedMaterialColor, 0.0f, 0.0f, 1.0f);

            bool materialIDChannelAutoRandomized, materialIDChannelGenerateMtlID;
            if (interactiveUpdates.Options.Channels.IsMaterialIDChannelEnabled(out materialIDChannelAutoRandomized, out materialIDChannelGenerateMtlID))
                return MaterialHelper.SetMaterialIDColor(plugin, materialIDChannelAutoRandomized, materialIDChannelGenerateMtlID, Utility.ColorUtilities.GetRandomColor());
            
            return plugin;
        }

        public BRDFVRayMtl ToColorBRDF(InteractiveUpdates interactiveUpdates)
        {
            this.interactiveUpdates = interactiveUpdates;
            return (interactiveUpdates != null) ? MaterialHelper.GetOrCreateColorBRDF(interactiveUpdates.Renderer, uniqueName, UnmappedMaterialColor, 0.0f, 0.0f, 1.0f) : null;
        }
    }
}
