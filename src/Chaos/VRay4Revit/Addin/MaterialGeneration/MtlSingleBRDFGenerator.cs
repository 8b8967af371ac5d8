/*
 * Shared base for material generators that produce one MtlSingleBRDF wrapping a BRDF built by a
 * subclass. The constructor reads the optional diffuse property and the tint toggle and colour
 * from the Revit asset. Subclasses use GenerateDiffuse, TintTexture and CreateOrResetBRDFVRayMtl
 * inside GenerateMaterialBRDF. GenerateVRayMaterial reuses the material plugin by name and
 * rebuilds its BRDF only when it creates the plugin or while RegenerateMaterial is true, clearing
 * the flag afterwards.
 */
using VRay;
using VRay.Plugins;
using Autodesk.Revit.Utility;

using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Materials;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
  public abstract class MtlSingleBRDFGenerator<T> : IMaterialGenerator where T : Plugin
  {
    private readonly string name;
    private readonly bool useTintColor;

    protected MtlSingleBRDFGenerator(string name, AColor shadingColor, AssetProperties properties, RenderLog renderLog, string diffusePropertyName)
    {
      this.RenderLog = renderLog;
      this.name = name;
      BRDFPluginName = this.name + "_VRayBRDF";
      ShadingColor = shadingColor;
      // Starts true so the first GenerateVRayMaterial call on an existing plugin still builds the
      // BRDF.
      RegenerateMaterial = true;

      if (properties != null)
      {
        if (diffusePropertyName != null)
        {
          // The diffuse colour defaults to black when the property has no colour; DiffuseType
          // switches to Texture only when a generator exists.
          Diffuse = TextureGeneratorFactory.Create(diffusePropertyName, properties, renderLog, out var diffuseColor, AColor.Black);
          DiffuseColor = diffuseColor;
          if (Diffuse != null) DiffuseType = AssetPropertyType.Texture;
        }
        // tintPropertiesLeft counts the two tint properties still wanted; the scan stops once both are found.
        for (int i = 0, tintPropertiesLeft = 2; tintPropertiesLeft > 0 && i < properties.Size; i++)
        {
          var property = properties.GetProperty(i);
          if (property != null)
          {
            if (property.Name == "common_Tint_toggle")
            {
              // If the toggle property is absent, useTintColor stays false and tinting is off.
              RevitAssetPropertyParser.ToBoolean(property, out useTintColor);
              tintPropertiesLeft--;
            }
            else if (property.Name == "common_Tint_color")
            {
              // A tint colour that fails to parse leaves TintColor at its white initial value.
              if (RevitAssetPropertyParser.ToAColor(property, out var tintColor, AColor.White)) TintColor = tintColor;
              tintPropertiesLeft--;
            }
          }

        }
      }
    }

    protected MtlSingleBRDFGenerator(string name, AColor shadingColor, AssetProperties properties, RenderLog renderLog) : this(name, shadingColor, properties, renderLog, null) { }

    protected string BRDFPluginName { get; private set; }
    public bool RegenerateMaterial { get; set; }
    public Plugin GenerateVRayMaterial(VRayRenderer renderer, RenderOptions options, TransparencyType transparencyType)
    {
      var material = renderer.GetPlugin<MtlSingleBRDF>(name);
      if (material == null)
      {
        material = renderer.NewPlugin<MtlSingleBRDF>(name);
      }
      else if (!RegenerateMaterial)
      {
        // An existing material is returned untouched unless regeneration was requested.
        return material;
      }

      var mtlBrdf = GenerateMaterialBRDF(renderer, options.SelectedQuality);

      // The override material comes from the opaque or the transparent slot, depending on
      // transparencyType.
      Material base_mtl = transparencyType == TransparencyType.Opaque ? options.AssetBrowserModel.OpaqueMaterialOverride.CurrentMaterial : options.AssetBrowserModel.TransparentMaterialOverride.CurrentMaterial;
      // With KeepReliefPattern on, an override material replaces the base BRDF under the bump, so
      // the override keeps this material's bump. A BRDF that is not a BRDFBump is left unchanged.
      if (options.AssetBrowserModel.KeepReliefPattern && base_mtl != null)
      {
        BRDFBump bump;
        if ((bump = mtlBrdf as BRDFBump) != null)
        {
          bump.BaseBrdf = base_mtl.ToPlugin(options.InteractiveUpdates);
        }
      }

      material.Brdf = mtlBrdf;
      // Clears the flag, so later calls reuse the plugin until the flag is set again.
      RegenerateMaterial = false;

      return material;
    }

    protected AColor TintColor { get; private set; } = AColor.White;
    protected AColor ShadingColor { get; private set; }
    protected AColor DiffuseColor { get; set; }
    protected TextureGenerator Diffuse { get; private set; }
    protected AssetPropertyType DiffuseType { get; private set; } = AssetPropertyType.Color;
    protected RenderLog RenderLog { get; private set; }

    protected virtual object GenerateDiffuse(VRayRenderer renderer, VRaySceneQuality quality)
    {
      // Falls back to the gamma-corrected DiffuseColor when there is no texture or the generator
      // returns null.
      object diffusePlugin = DiffuseType == AssetPropertyType.Texture ? Diffuse?.GenerateTexture(renderer, quality, BRDFPluginName + "_Diffuse") : null;
      return diffusePlugin ?? DiffuseColor.CorrectGamma();
    }
    /// <summary>
    /// With tinting off, numbers become opaque grey AColors and anything else passes through. With
    /// it on, colours are multiplied by TintColor, keeping alpha; black stays black and white
    /// becomes the tint, and grey 0.5 with tint (1,0,0) gives (0.5,0,0). Numbers and plugins become
    /// an op plugin named BRDFPluginName plus nameSuffix, so two calls without a suffix share one
    /// plugin name.
    /// </summary>
    protected object TintTexture(VRayRenderer renderer, object texture, string nameSuffix = null)
    {
      if (!useTintColor)
      {
        switch (texture)
        {
          case float fValue:
            return new AColor(fValue, fValue, fValue, 1.0f);
          case double dValue:
            return new AColor(dValue, dValue, dValue, 1.0);
          default:
            return texture;
        }
      }

      switch (texture)
      {
        case float fValue:
          return MaterialHelper.CreateOrResetTexAColorOp(renderer, BRDFPluginName + (nameSuffix ?? "Tinted"), TintColor, texture);
        case double dValue:
          return MaterialHelper.CreateOrResetTexAColorOp(renderer, BRDFPluginName + (nameSuffix ?? "Tinted"), TintColor, texture);
        case AColor aValue:
          if (aValue == AColor.Black) return AColor.Black;
          if (aValue == AColor.White) return TintColor;
          return new AColor((aValue * TintColor).Color, aValue.Alpha);
        case VRay.Color cValue:
          if (cValue == AColor.Black.Color) return AColor.Black.Color;
          if (cValue == AColor.White.Color) return TintColor.Color;
          return cValue * TintColor.Color;
        default:
          return MaterialHelper.CreateOrResetTexAColorOpProduct(renderer, BRDFPluginName + (nameSuffix ?? "Tinted"), TintColor, texture);
      }
    }

    /// <summary>
    /// Gets or creates the BRDF and always resets a fixed baseline: full glossiness, Fresnel on
    /// with IOR 1.6, refraction IOR 1.6 and no reflection dimming.
    /// </summary>
    protected static BRDFVRayMtl CreateOrResetBRDFVRayMtl(VRayRenderer renderer, string pluginName)
    {
      var brdf = renderer.GetPlugin<BRDFVRayMtl>(pluginName);
      bool existed = true;
      if (brdf == null)
      {
        brdf = renderer.NewPlugin<BRDFVRayMtl>(pluginName);
        existed = false;
      }

      brdf.ReflectGlossiness = 1;
      brdf.HilightGlossiness = 1;
      brdf.Fresnel = true;
      brdf.FresnelIor = 1.6;
      brdf.ReflectDimDistanceOn = false;
      brdf.ReflectDimDistance = 100f;
      brdf.RefractIor = 1.6;
      brdf.RefractGlossiness = 1;
      brdf.RefractAffectShadows = true;
      brdf.TranslucencyScatterDir = 1f;
      brdf.TranslucencyThickness = 1000f;

      // A reused plugin also has its reflection, refraction, translucency, self-illumination,
      // anisotropy and fog reset, so values from an earlier build do not carry over. A new plugin
      // keeps its own defaults for these.
      if (existed)
      {
        brdf.HilightGlossinessLock = true;
        brdf.Anisotropy = null;
        brdf.Reflect = AColor.Black;
        brdf.Refract = AColor.Black;
        brdf.Translucency = BRDFVRayMtlTranslucency.None;
        brdf.SelfIllumination = AColor.Black;
        brdf.FogColor = VRay.Color.White;
      }
      return brdf;
    }

    protected abstract T GenerateMaterialBRDF(VRayRenderer renderer, VRaySceneQuality quality);
  }
}
