/*
 * Turns a Revit light with IES distribution into a V-Ray LightIESMax plugin and supplies the
 * photometric file that plugin needs. The constructor captures the asset's profile file name and
 * any cached profile text. Apply sets colour, power and shadow settings and applies the area
 * shape. It then picks the profile source in a fixed order: cached text written to a per-light
 * temp file, else a per-light copy of the named file, else a shared generic profile chosen by
 * distribution. Per-light temp paths are kept in fileName so Dispose can delete them. Generic
 * profiles are never kept there, so they stay in the temp folder for reuse.
 */
using System;
using System.IO;

using Autodesk.Revit.DB.Lighting;
using VRay;
using VRay.Plugins;

using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Models;
using Chaos.VRay4Revit.Addin.Utility;

namespace Chaos.VRay4Revit.Addin.LightGeneration
{
    internal class LightIESMaxGenerator : LightGenerator
    {
        /// <summary>
        /// Each generic profile is ASCII text lines joined with Environment.NewLine plus a trailing
        /// newline. SaveGenericIES writes it unchanged when a light has neither cached data nor a
        /// profile file.
        /// </summary>
        private static readonly byte[] PointLightIES =  System.Text.Encoding.ASCII.GetBytes(string.Join(Environment.NewLine, new[] {
            "IESNA:LM-63-1995",
            "TILT=NONE",
            "1","1257","1","2","1","1","1",
            "0 0 0","1 1 100.000000",
            "0 180",
            "0",
            "100 100" }) + Environment.NewLine);

        private static readonly byte[] HemiLightIES = System.Text.Encoding.ASCII.GetBytes(string.Join(Environment.NewLine, new[] {
            "IESNA:LM-63-1995",
            "TILT=NONE",
            "1","1000","1","6","1","1","1",
            "0 0 0","1 1 100.000000",
            "0 22.5 45 67.5 89.5 90",
            "0",
            "100 100 100 100 100 0" }) + Environment.NewLine);

        private static readonly byte[] SpotLightIES = System.Text.Encoding.ASCII.GetBytes(string.Join(Environment.NewLine, new[] {
            "IESNA:LM-63-1995",
            "TILT=NONE",
            "1","1000","1","7","1","1","1",
            "0 0 0","1 1 100.000000",
            "0 11.78 19 26 31.759 43.636 90",
            "0",
            "100 98 90.2 72.191 51.196 24.631 0" }) + Environment.NewLine);

        /// <summary>
        /// Set only when the asset carries cached profile text. While it is null, Apply falls back
        /// to fileName or to a generic profile.
        /// </summary>
        private readonly byte[] iesFileData;
        /// <summary>
        /// Overwritten from the asset's profile property in the constructor. It is then replaced by
        /// the temp path once SaveIESFile or CopyIESFile succeeds. Dispose deletes the file only if
        /// the path lies in the temp IES folder.
        /// </summary>
        private string fileName = string.Empty;

        public LightIESMaxGenerator(RenderLog renderLog, LightData lightData, Transform transform, Autodesk.Revit.Utility.Asset lightNodeAsset) 
            : base(renderLog, lightData, transform, lightNodeAsset, DistributionType.IES)
        {
            // An invalid base leaves iesFileData null and fileName empty, so Apply later uses a
            // generic profile.
            if (!Valid)
                return;

            RevitAssetPropertyParser.ToStringValue("lightProfileFileName", lightNodeAsset, out fileName, null);
            if (RevitAssetPropertyParser.ToStringValue("lightProfileCacheData", lightNodeAsset, out string strIesFileData, null))
            {
                // The cached text is kept as ASCII bytes, as the generic profiles are, and later
                // written unchanged.
                iesFileData = System.Text.Encoding.ASCII.GetBytes(strIesFileData);
            }
        }

        public override void Apply(InteractiveUpdates interactiveUpdates, LightGroupManager lightGroupMgr)
        {
            base.Apply(interactiveUpdates, lightGroupMgr);
            ArtificialLightsOverrideModel artLights = interactiveUpdates.Options.AssetBrowserModel.ArtificialLightsOverrideModel;
            // The light renders only when artificial lights are on globally and this light is
            // enabled.
            bool useLight = interactiveUpdates.Options.UseArtificialLights && Enabled;
            // The plugin is fetched by UniqueId, so applying the same light again updates one
            // plugin instead of adding another.
            LightIESMax newLight = interactiveUpdates.Renderer.GetOrCreatePlugin<LightIESMax>(UniqueId);
            newLight.Enabled = useLight;

            // With the artificial-lights override on, its filter colour replaces the light's
            // colour-times-filter product and its intensity scales the lumens. For example,
            // intensity 0.5 with 1000 lumens gives power 500.
            newLight.SetValue("color", artLights.Enabled ? artLights.FilterColor : Color * FilterColor);
            newLight.FilterColor = FilterColor;
            newLight.Transform = Transform;
            newLight.Power = artLights.Enabled ? artLights.Intensity * Lumens : Lumens;

            // Hardcoding parameters for now
            newLight.SoftShadows = 1;
            newLight.ShadowSubdivs = 8;
            newLight.AreaSpeculars = true;

            // Advanced rendering parameters
            newLight.SpecularContribution = 1.0f;
            newLight.DiffuseContribution = 1.0f;
            newLight.AffectDiffuse = true;
            newLight.AffectSpecular = true;
            newLight.CutoffThreshold = 0.001F;
            newLight.ShadowBias = 0.2F;
            newLight.Shadows = true;
            newLight.IesLightHeight = 0.0F;
            newLight.Nsamples = 1;
            newLight.OverridePrescribedPower = false;
            // Shape-specific parameters
            switch (Area)
            {
                // Shape setup runs after the shared defaults, so InitPoint's SoftShadows = 2
                // replaces the 1 set above.
                case AreaType.Point:
                    InitPoint(newLight);
                    break;
                case AreaType.Rect:
                    InitRect(newLight);
                    break;
                case AreaType.Circle:
                    InitCircle(newLight);
                    break;
            }
            // Only enabled lights are registered with the environment fog.
            if (newLight.Enabled)
            {
                interactiveUpdates.Options.EnvironmentOptions.EnvironmentFog.AddArtificialLight(newLight);
            }

            // Using ies files
            if (iesFileData != null && iesFileData.Length > 0)
            {
                // Cached profile text takes priority over the profile file name. Both branches
                // point fileName at a temp file that Dispose later removes.
                SaveIESFile();
            }
            else if (!string.IsNullOrEmpty(fileName))
            {
                // If the named file does not exist, CopyIESFile leaves fileName unchanged and the
                // plugin receives the original path.
                CopyIESFile();
            }
            else
            {
                // The generic profile is shared, so it stays out of fileName and disposing this
                // light leaves it to the others.
                newLight.IesFile = SaveGenericIES();
                // Returning here stops the empty fileName from overwriting the generic path just
                // assigned.
                return;
            }

            newLight.IesFile = fileName;
        }

        /// <summary>
        /// Point shape: zero width and length with unit diameter. It also raises SoftShadows from
        /// the default 1 to 2.
        /// </summary>
        private static void InitPoint(LightIESMax newLight)
        {
            newLight.IesLightShape = 0;
            newLight.IesLightDiameter = 1.0f;
            newLight.SoftShadows = 2;
            newLight.IesLightWidth = 0.0f;
            newLight.IesLightLength = 0.0f;
        }

        private void InitRect(LightIESMax newLight)
        {
            newLight.IesLightShape = 1;
            // A linear light gets a near-zero second dimension, leaving only its length. For
            // example, RectLength 4 gives width 4 * 0.3048 = 1.2192 and length 0.00001.
            if (IsLinear)
            {
                newLight.IesLightWidth = RectLength * 0.3048f;
                newLight.IesLightLength = 0.00001f;
            }
            else
            {
                // RectLength feeds IesLightWidth and RectWidth feeds IesLightLength, each scaled
                // by 0.3048.
                newLight.IesLightWidth = RectLength * 0.3048f;
                newLight.IesLightLength = RectWidth * 0.3048f;
                newLight.IesLightDiameter = 1.0f;
            }
        }

        private void InitCircle(LightIESMax newLight)
        {
            newLight.IesLightShape = 2;
            // The diameter is twice the radius, and the width and length are four times it, all
            // scaled by 0.3048. For example, DiscRadius 0.5 gives diameter 0.3048 and width and
            // length 0.6096.
            newLight.IesLightDiameter = DiscRadius * 2 * 0.3048f;
            newLight.IesLightWidth = DiscRadius * 4 * 0.3048f;
            newLight.IesLightLength = DiscRadius * 4 * 0.3048f;
        }

        /// <summary>
        /// Writes the cached profile bytes to UniqueId plus ".IES" in the temp IES folder and
        /// points fileName at that file. An existing file of that name is reused as it is, not
        /// rewritten. Failures are logged and rethrown, which ends Apply before IesFile is set.
        /// </summary>
        private void SaveIESFile()
        {
            // IES lights are public facing. Any IES file we reference gets copied to a temp folder for specific ies lights
            string iesDir = RevitPaths.TempIESLightsDir;

            // assign a temp .ies file
            var iesFileNameToCopy = Path.Combine(iesDir, UniqueId + ".IES");

            try
            {
                // create the ies file in the directory.
                if (!File.Exists(iesFileNameToCopy))
                {
                    using (FileStream outstream = new FileStream(iesFileNameToCopy, FileMode.Create))
                    {
                        using (BinaryWriter writer = new BinaryWriter(outstream))
                        {
                            writer.Write(iesFileData);
                            writer.Flush();
                            writer.Close();
                        }
                    }
                }
                fileName = iesFileNameToCopy;
            }
            catch (Exception e)
            {
                Journal.Log(e);
                renderLog.Error("Unable to create IES file ( {0}.IES ) to temp IES path: {1}", UniqueId, e.Message);
                throw;
            }
        }

        /// <summary>
        /// Copies the asset's profile file into the temp IES folder, naming it UniqueId plus the
        /// source extension, and points fileName at the copy. An existing copy is reused. Copy
        /// failures are logged and rethrown.
        /// </summary>
        private void CopyIESFile()
        {
            // IES lights are public facing. Any IES file we reference gets copied to a temp folder
            try
            {
                if (File.Exists(fileName))
                {
                    FileInfo srcFile = new FileInfo(fileName);
                    string iesDir = RevitPaths.TempIESLightsDir;

                    // assign a temp .ies file
                    // The copy is named by UniqueId, so disposing this light deletes no other
                    // light's copy of the same source.
                    var iesFileNameToCopy = Path.Combine(iesDir, UniqueId + srcFile.Extension);

                    // copy the ies file to the directory.
                    if (!File.Exists(iesFileNameToCopy))
                    {
                        File.Copy(fileName, Path.Combine(iesDir, iesFileNameToCopy));
                    }
                    fileName = iesFileNameToCopy;
                }
            }
            catch (Exception e)
            {
                Journal.Log(e);
                renderLog.Error("Unable to copy source IES file to temp IES path: " + e.Message);
                throw;
            }
        }

        /// <summary>
        /// Returns the path of a profile shared by every light with the same Name and Distribution;
        /// for example, Name "Lamp" with Spot gives Lamp_Spot.IES. The file is written once and
        /// reused on later calls. Write failures are only logged, and the path is still returned.
        /// </summary>
        private string SaveGenericIES()
        {
            string iesDir = RevitPaths.TempIESLightsDir;
            var iesFileNameToCopy = Path.Combine(iesDir, Name + "_" + Distribution + ".IES");

            // return if the file already exists.
            if (File.Exists(iesFileNameToCopy))
            {
                return iesFileNameToCopy;
            }

            // create the file contents
            try
            {
                using (FileStream outstream = new FileStream(iesFileNameToCopy, FileMode.Create))
                {
                    using (BinaryWriter writer = new BinaryWriter(outstream))
                    {
                        switch (Distribution)
                        {
                            case DistributionType.Spherical:
                            // The IES distribution uses the same profile as Spherical.
                            case DistributionType.IES:
                                {
                                    writer.Write(PointLightIES);
                                    break;
                                }
                            case DistributionType.Hemispherical:
                                {
                                    writer.Write(HemiLightIES);
                                    break;
                                }
                            case DistributionType.Spot:
                                {
                                    writer.Write(SpotLightIES);
                                    break;
                                }
                            // Invalid logs an error and writes no bytes. The created file then
                            // exists, so later calls return it as it is.
                            case DistributionType.Invalid:
                                {
                                    renderLog.Error("IES Light has no distribution type");
                                    break;
                                }
                        }
                        writer.Flush();
                        writer.Close();
                    }
                }
            }
            catch (Exception e)
            {
                Journal.Log(e);
                renderLog.Error("Unable to create IES file ( " + Name + ".IES ) to temp IES path: " + e.Message);
            }

            return iesFileNameToCopy;
        }

        #region Destructor

        protected override void Dispose(bool disposing)
        {
            // Only per-light temp files are deleted. fileName must be non-empty and under the temp
            // IES folder, so an original profile path that was never copied is left alone. Delete
            // errors are logged, not thrown, and base disposal always follows.
            if (disposing && !string.IsNullOrEmpty(fileName))
            {
                if (fileName.StartsWith(RevitPaths.TempIESLightsDir) && File.Exists(fileName))
                {
                    try
                    {
                        File.Delete(fileName);
                    }
                    catch (Exception e)
                    {
                        Journal.Log(e);
                    }
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
