/*
 * Builds a V-Ray material that shows an image file as a diffuse texture, created either directly
 * or from a pipe-separated legacy string. ToPlugin builds a chain of plugins named after
 * PluginName: a BitmapBuffer holding the resolved file, a TexBitmap mapped by a UVWGenChannel, a
 * BRDFVRayMtl using that texture as diffuse, and an MtlSingleBRDF wrapping it. ToPlugin also
 * records the wrapper's name in ActivePluginName. UpdateFilePath and UpdateTransform later find
 * these plugins by the same names and change them in place, so they do nothing useful until
 * ToPlugin has run.
 */
using System;
using System.Globalization;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.Materials
{
    public class TextureMaterial : FileBasedMaterial
    {
        protected TextureMaterial(string pluginsPrefix, RenderLog renderLog, LegacyFileBasedMaterialInfo legacyFileBasedMaterialInfo)
            : base(pluginsPrefix, renderLog, legacyFileBasedMaterialInfo)
        { }

        public TextureMaterial(string pluginsPrefix, RenderLog renderLog)
            : base(pluginsPrefix, renderLog)
        { }

        public override MappingMode Mode => MappingMode.DiffuseTexture;

        public override string[] ValidExtensions => DiffuseTextureExtensions;

        private static readonly string[] DiffuseTextureExtensions = new string[]
        {
            ".jpg",
            ".png",
            ".bmp",
            ".tif",
            ".tga",
        };

        /// <summary>
        /// Expects at least five '|' fields: mode, file path, U scale, V scale and rotation; extra
        /// fields are ignored. It fails only on empty input, too few fields, or a mode other than
        /// DiffuseTexture. A bad number falls back to its default, so "DiffuseTexture|a.png|2|x|90"
        /// gives U scale 2, the default V scale and rotation 90.
        /// </summary>
        public static bool TryParse(string value, string pluginsPrefix, RenderLog renderLog, out TextureMaterial material)
        {
            material = null;
            if (string.IsNullOrEmpty(value))
                return false;

            var parts = value.Split('|');
            if (parts.Length < 5)
                return false;

            if (!Enum.TryParse(parts[0], out MappingMode mode) || mode != MappingMode.DiffuseTexture)
                return false;

            var filePath = parts[1];

            // The invariant culture makes "1.5" parse the same way whatever the machine's locale
            // is.
            if (!float.TryParse(parts[2], NumberStyles.Number, CultureInfo.InvariantCulture, out var scaleU))
                scaleU = DefaultUScale;

            if (!float.TryParse(parts[3], NumberStyles.Number, CultureInfo.InvariantCulture, out var scaleV))
                scaleV = DefaultVScale;

            if (!int.TryParse(parts[4], out var rotation))
                rotation = DefaultRotationDegrees;

            var legacyFileBasedMaterialInfo = new LegacyFileBasedMaterialInfo(filePath, scaleU, scaleV, rotation);
            material = new TextureMaterial(pluginsPrefix, renderLog, legacyFileBasedMaterialInfo);
            return true;
        }

        protected override Plugin ToPlugin(VRayRenderer renderer, RenderOptions options)
        {
            var invalidPlugin = GetInvalidMaterialPlugin(renderer, options);
            if (invalidPlugin != null)
                return invalidPlugin;

            // If a material with this name already exists it is returned as is and its sub-plugins
            // are not rebuilt, so later changes must go through the update methods.
            var brdfBase = renderer.GetPlugin<MtlSingleBRDF>(PluginName);

            if (brdfBase != null)
                return brdfBase;

            brdfBase = renderer.NewPlugin<MtlSingleBRDF>(PluginName);

            // GetOrCreatePlugin reuses any sub-plugin already registered under the same suffixed
            // name and overwrites its settings.
            var bitmap = renderer.GetOrCreatePlugin<BitmapBuffer>(PluginName + "BitmapBuffer");
            bitmap.File = ResolvedFilePath;
            bitmap.ColorSpace = BitmapBufferColorSpaceType.MONITOR_SRGB;

            var tex = renderer.GetOrCreatePlugin<TexBitmap>(PluginName + "TexBitmap");
            tex.Bitmap = bitmap;

            var brdf = renderer.GetOrCreatePlugin<BRDFVRayMtl>(PluginName + "BRDF");
            brdf.Roughness = 0.0f;
            brdf.Refract = Color.Black;
            brdf.RefractGlossiness = 0.0f;
            brdf.Reflect = Color.Black;
            brdf.Fresnel = true;
            brdf.RefractAffectShadows = true;
            brdf.Diffuse = tex;

            brdfBase.Brdf = brdf;

            var uvwGen = renderer.GetOrCreatePlugin<UVWGenChannel>(PluginName + "UVWGenChannel");
            uvwGen.TexTransform = GetTransform();
            tex.Uvwgen = uvwGen;

            // The recorded name lets UpdateFilePath tell whether PluginName has since changed.
            ActivePluginName = brdfBase.GetName();

            return brdfBase;
        }

        protected override void ApplyUpdateFilePath()
        {
            ApplyUpdateAction(this, UpdateFilePath, nameof(UpdateFilePath));
        }

        private void UpdateFilePath(VRayRenderer renderer, RenderOptions options)
        {
            // Nothing has been built yet, so there is nothing to update.
            if (ActivePluginName == null)
                return;

            var invalidPlugin = GetInvalidMaterialPlugin(renderer, options);
            if (invalidPlugin != null)
                return;

            var bitmap = renderer.GetPlugin<BitmapBuffer>(PluginName + "BitmapBuffer");
            if (bitmap != null)
                bitmap.File = ResolvedFilePath;

            // When PluginName no longer matches the recorded name, the material under the new name
            // is fetched or built, swapped in for the old one, and then recorded as active.
            if (!Equals(ActivePluginName, PluginName))
            {
                var newPlugin = renderer.GetPlugin<MtlSingleBRDF>(PluginName)
                    ?? ToPlugin(renderer, options);

                var oldPlugin = renderer.GetPlugin(ActivePluginName);

                renderer.ReplacePlugin(oldPlugin, newPlugin);

                ActivePluginName = newPlugin.GetName();
            }
        }

        protected override void UpdateTransform(VRayRenderer renderer, RenderOptions options)
        {
            var uvwGen = renderer.GetPlugin<UVWGenChannel>(PluginName + "UVWGenChannel");
            // Returns quietly if ToPlugin has not yet created the UVW plugin.
            if (uvwGen == null)
                return;

            uvwGen.TexTransform = GetTransform();
        }
    }
}
