/*
 * Static helpers that get or create named V-Ray plugins on a renderer and set their parameters.
 * Each name is built from a caller's prefix plus a fixed suffix, so repeated calls reach the same
 * plugin. The GetOrCreate color helpers return an existing plugin untouched, while the
 * CreateOrReset helpers overwrite its parameters on every call. The color-material helpers and the
 * Update methods share the "<name>BRDF" naming, which lets a later update find the BRDF built
 * earlier. SetMaterialIDColor may hand back an "_ID" wrapper in place of the material, and the
 * bump and glossiness helpers get textures from a TextureGenerator and attach them to a BRDF.
 */
using System;
using System.IO;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.MaterialGeneration;
using Chaos.VRay4Revit.Addin.Transformation;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;
using VRay;
using Plugins = VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.Materials
{
  public static class MaterialHelper
  {
    public static Plugins.MtlSingleBRDF GetOrCreateColorMaterial(
      VRayRenderer renderer,
      string name,
      AColor color,
      float transparency = 0.0f,
      float reflectance = 0.0f,
      float glossiness = 1f)
    {
      // An existing material is returned as is, with no change to its BRDF. A later change of
      // color or transparency must go through the Update methods.
      Plugins.MtlSingleBRDF plugin = renderer.GetPlugin<Plugins.MtlSingleBRDF>(name);
      if (plugin != null)
        return plugin;
      if (plugin == null)
        plugin = renderer.NewPlugin<Plugins.MtlSingleBRDF>(name);
      plugin.Brdf = (Plugins.IPluginRef) MaterialHelper.GetOrCreateColorBRDF(renderer, name, color, transparency, reflectance, glossiness);
      return plugin;
    }

    public static Plugins.BRDFVRayMtl GetOrCreateColorBRDF(
      VRayRenderer renderer,
      string name,
      AColor color,
      float transparency = 0.0f,
      float reflectance = 0.0f,
      float glossiness = 1f)
    {
      // The lookup name is the material name plus "BRDF", the same suffix UpdateColorBrdf uses.
      // Both must change together or updates stop finding the plugin.
      Plugins.BRDFVRayMtl plugin = renderer.GetPlugin<Plugins.BRDFVRayMtl>(name + "BRDF");
      if (plugin != null)
        return plugin;
      Plugins.BRDFVRayMtl brdfVrayMtl = renderer.NewPlugin<Plugins.BRDFVRayMtl>(name + "BRDF");
      // Gamma corrected in the same way as in UpdateColorOfColorMaterial, so a created color and
      // an updated color match.
      brdfVrayMtl.Diffuse = (object) color.CorrectGamma();
      // Transparency 0, reflectance 0 and glossiness 1 count as defaults and leave those
      // parameters unset. For example, transparency 0.3 sets Refract to the gray (0.3, 0.3, 0.3)
      // with alpha 1.
      if (!transparency.NearEqual(0.0f))
        brdfVrayMtl.Refract = (object) new AColor(transparency, transparency, transparency, 1f);
      if (!reflectance.NearEqual(0.0f))
        brdfVrayMtl.Reflect = (object) new AColor(reflectance, reflectance, reflectance, 1f);
      if (!glossiness.NearEqual(1f))
        brdfVrayMtl.ReflectGlossiness = brdfVrayMtl.RefractGlossiness = brdfVrayMtl.HilightGlossiness = (object) glossiness;
      brdfVrayMtl.Fresnel = true;
      brdfVrayMtl.FresnelIor = (object) 1.6;
      // The lock is off, so the Fresnel IOR and the refraction IOR are set as separate values,
      // both 1.6 here.
      brdfVrayMtl.FresnelIorLock = false;
      brdfVrayMtl.RefractIor = (object) 1.6;
      brdfVrayMtl.RefractAffectAlpha = 2;
      brdfVrayMtl.RefractAffectShadows = true;
      return brdfVrayMtl;
    }

    public static bool UpdateColorOfColorMaterial(
      VRayRenderer renderer,
      string name,
      AColor color)
    {
      // Returns false when no "<name>BRDF" plugin exists yet, that is, before GetOrCreateColorBRDF
      // or GetOrCreateColorMaterial has run for this name.
      return MaterialHelper.UpdateColorBrdf(renderer, name, (Action<Plugins.BRDFVRayMtl>) (brdf => brdf.Diffuse = (object) color.CorrectGamma()));
    }

    public static bool UpdateTransparencyOfColorMaterial(
      VRayRenderer renderer,
      string name,
      float transparency)
    {
      return MaterialHelper.UpdateColorBrdf(renderer, name, (Action<Plugins.BRDFVRayMtl>) (brdf => brdf.Refract = (object) new AColor(transparency, transparency, transparency, 1f)));
    }

    public static bool UpdateReflectanceOfColorMaterial(
      VRayRenderer renderer,
      string name,
      float reflectance)
    {
      return MaterialHelper.UpdateColorBrdf(renderer, name, (Action<Plugins.BRDFVRayMtl>) (brdf => brdf.Reflect = (object) new AColor(reflectance, reflectance, reflectance, 1f)));
    }

    public static bool UpdateGlossinessOfColorMaterial(
      VRayRenderer renderer,
      string name,
      float glossiness)
    {
      return MaterialHelper.UpdateColorBrdf(renderer, name, (Action<Plugins.BRDFVRayMtl>) (brdf => brdf.ReflectGlossiness = brdf.RefractGlossiness = brdf.HilightGlossiness = (object) glossiness));
    }

    private static bool UpdateColorBrdf(
      VRayRenderer renderer,
      string name,
      Action<Plugins.BRDFVRayMtl> action)
    {
      Plugins.BRDFVRayMtl plugin = renderer.GetPlugin<Plugins.BRDFVRayMtl>(name + "BRDF");
      if (plugin == null)
        return false;
      action(plugin);
      return true;
    }

    private static VRay.Plugins.Plugin SetMtlASGVISMaterialIDColor(
      Plugins.MtlASGVIS mtlASGVIS,
      bool setColor,
      bool setNumber,
      Color color)
    {
      // Each value is compared before it is set, so unchanged values are not written again.
      if (setColor && !mtlASGVIS.MaterialIdColor.Equals(color))
        mtlASGVIS.MaterialIdColor = color;
      if (setNumber)
      {
        // A MtlASGVIS holds the ID color itself. An ID number needs the "<name>_ID" wrapper, which
        // is then returned in place of the material.
        Plugins.MtlMaterialID idWrapper = mtlASGVIS.GetRenderer().GetOrCreatePlugin<Plugins.MtlMaterialID>(mtlASGVIS.GetName() + "_ID");
        if (idWrapper.BaseMtl != mtlASGVIS)
          idWrapper.BaseMtl = (Plugins.IPluginRef) mtlASGVIS;
        // The number comes from the same color through ColorToInt32, so the ID color and the ID
        // number stay tied to one value.
        int val = color.ColorToInt32();
        if (idWrapper.MaterialIdNumber != val)
          idWrapper.MaterialIdNumber = val;
        return (Plugins.Plugin) idWrapper;
      }
      return (Plugins.Plugin) mtlASGVIS;
    }

    public static VRay.Plugins.Plugin SetMaterialIDColor(
      Plugins.Plugin material,
      bool setColor,
      bool setNumber,
      Color color)
    {
      // When neither flag is set, the material is null, or it has no renderer, the input comes
      // back unchanged and no wrapper is created.
      if (!setColor && !setNumber || material == null || material.GetRenderer() == null)
        return material;
      if (material is Plugins.MtlASGVIS mtlASGVIS)
        return MaterialHelper.SetMtlASGVISMaterialIDColor(mtlASGVIS, setColor, setNumber, color);
      // Every other material type is wrapped. The wrapper is reused by name on later calls and
      // repointed when its base differs.
      Plugins.MtlMaterialID idWrapper = material.GetRenderer().GetOrCreatePlugin<Plugins.MtlMaterialID>(material.GetName() + "_ID");
      if (idWrapper.BaseMtl != material)
        idWrapper.BaseMtl = (Plugins.IPluginRef) material;
      if (setColor && !idWrapper.MaterialIdColor.Equals((object) color))
        idWrapper.MaterialIdColor = (object) color;
      if (setNumber)
      {
        int val = color.ColorToInt32();
        if (idWrapper.MaterialIdNumber != val)
          idWrapper.MaterialIdNumber = val;
      }
      return (Plugins.Plugin) idWrapper;
    }

    public static Plugins.BitmapBuffer CreateOrResetBitmapBuffer(
      VRayRenderer renderer,
      string pluginNamePrefix,
      string filePath,
      int colorSpace)
    {
      // On reuse, the file and color space are overwritten on each call.
      Plugins.BitmapBuffer bitmapBuffer = renderer.GetOrCreatePlugin<Plugins.BitmapBuffer>(pluginNamePrefix + "_BitmapBuffer");
      bitmapBuffer.File = filePath;
      bitmapBuffer.ColorSpace = colorSpace;
      return bitmapBuffer;
    }

    public static Plugins.BitmapBuffer CreateOrResetBitmapBuffer(
      VRayRenderer renderer,
      string pluginNamePrefix,
      VRaySceneQuality quality,
      string fileName,
      int colorSpace,
      RenderLog renderLog)
    {
      string filePath;
      // Returns null when the file cannot be resolved; GetValidFilePath has already logged the
      // reason.
      return !MaterialHelper.GetValidFilePath(fileName, quality, renderLog, out filePath) ? (Plugins.BitmapBuffer) null : MaterialHelper.CreateOrResetBitmapBuffer(renderer, pluginNamePrefix, filePath, colorSpace);
    }

    public static Plugins.TexAColorOp CreateOrResetTexAColorOp(
      VRayRenderer renderer,
      string pluginNamePrefix,
      object colorA,
      object multA)
    {
      Plugins.TexAColorOp colorOp = renderer.GetOrCreatePlugin<Plugins.TexAColorOp>(pluginNamePrefix + "_TexAColorOp");
      colorOp.ColorA = colorA;
      colorOp.MultA = multA;
      return colorOp;
    }

    public static VRay.Plugins.TexAColorOp CreateOrResetTexAColorOpProduct(
      VRayRenderer renderer,
      string pluginName,
      object colorA,
      object colorB)
    {
      // The name is used exactly as given, with no suffix added, unlike the prefix-based helpers.
      Plugins.TexAColorOp product = renderer.GetOrCreatePlugin<Plugins.TexAColorOp>(pluginName);
      product.ColorA = colorA;
      product.ColorB = colorB;
      product.Mode = 2;
      return product;
    }

    public static Plugins.TexCombineColor CreateOrResetTexCombineColor(
      this VRayRenderer renderer,
      string pluginNamePrefix,
      object texture,
      VRay.Color color,
      float textureMultiplier = 1f)
    {
      Plugins.TexCombineColor combineColor = renderer.GetOrCreatePlugin<Plugins.TexCombineColor>(pluginNamePrefix + "_TexCombineColor");
      combineColor.Color = color;
      combineColor.TextureMultiplier = textureMultiplier;
      combineColor.Texture = texture;
      return combineColor;
    }

    public static Plugins.BRDFBump GenerateBumpMap(
      VRayRenderer renderer,
      VRaySceneQuality quality,
      Plugins.Plugin brdf,
      TextureGenerator bumpMapTextureGenerator,
      int bumpPluginMapType,
      TextureGenerator bumpAmountTextureGenerator,
      float bumpAmount,
      float bumpmapNormalScale)
    {
      if (bumpMapTextureGenerator == null)
        return (Plugins.BRDFBump) null;
      // The textures are named after the BRDF, so each BRDF gets its own bump texture plugins.
      Plugins.Plugin bumpMapTexture = bumpMapTextureGenerator.GenerateTexture(renderer, quality, brdf.GetName() + "_BumpMap");
      object bumpAmountTexture = (object) null;
      // The amount texture is built only for map type 0, because the type 1 branch below never
      // reads it.
      if (bumpPluginMapType == 0 && bumpAmountTextureGenerator != null)
        bumpAmountTexture = (object) bumpAmountTextureGenerator.GenerateTexture(renderer, quality, brdf.GetName() + "_BumpAmountMap");
      return MaterialHelper.GenerateBumpMap(renderer, brdf, (object) bumpMapTexture, bumpPluginMapType, bumpAmountTexture, bumpAmount, bumpmapNormalScale);
    }

    public static Plugins.BRDFBump GenerateBumpMap(
      VRayRenderer renderer,
      Plugins.Plugin brdf,
      object bumpMapTexture,
      int bumpMapType = 0,
      object bumpAmountTexture = null,
      float? bumpAmount = null,
      float bumpMapNormalScale = 1f)
    {
      if (bumpMapTexture == null)
        return (Plugins.BRDFBump) null;
      // One bump plugin per BRDF, named "<brdf>_Bump", with the given BRDF set as its base.
      Plugins.BRDFBump bump = renderer.GetOrCreatePlugin<Plugins.BRDFBump>(brdf.GetName() + "_Bump");
      if (bumpMapType == 0)
      {
        // Map type 0 uses either the amount texture or the fixed bumpAmount as the multiplier, and
        // a texture wins over the number (without either, the normal scale). Map type 1 uses
        // NormalMapMult instead.
        if (bumpAmountTexture != null)
          bump.BumpTexMultTex = bumpAmountTexture;
        else
          bump.BumpTexMultTex = (object) (bumpAmount ?? bumpMapNormalScale);
        bump.MapType = 0;
      }
      bump.BumpTexColor = bumpMapTexture;
      bump.BaseBrdf = (Plugins.IPluginRef) brdf;
      // A map type other than 0 or 1 still sets the textures and base but leaves MapType at the
      // plugin's existing value.
      if (bumpMapType == 1)
      {
        bump.MapType = 1;
        bump.NormalMapMult = bumpMapNormalScale;
      }
      return bump;
    }

    public static void GenerateGlossiness(
      VRayRenderer renderer,
      VRaySceneQuality quality,
      Plugins.BRDFVRayMtl brdf,
      TextureGenerator glossinessTextureGenerator,
      bool invertTexture = false,
      object textureColorOffset = null,
      double glossinessAmount = 1.0,
      bool setReflectGlossiness = true,
      bool setHilightGlossiness = true,
      bool setRefractGlossiness = true,
      int? texBitMapColorMult = null)
    {
      Plugins.Plugin plugin = (Plugins.Plugin) null;
      if (glossinessTextureGenerator != null)
      {
        plugin = glossinessTextureGenerator.GenerateTexture(renderer, quality, brdf.GetName() + "_GlossinessMap");
        // ColorMult is applied only when the generator returns a TexBitmap; other texture types
        // ignore texBitMapColorMult.
        if (texBitMapColorMult.HasValue && plugin is Plugins.TexBitmap texBitmap)
          texBitmap.ColorMult = (object) texBitMapColorMult.Value;
      }
      if (plugin != null)
      {
        if (plugin is Plugins.TexBitmap)
        {
          if (invertTexture)
            ((Plugins.TexBitmap) plugin).Invert = true;
          if (textureColorOffset != null)
            ((Plugins.TexBitmap) plugin).ColorOffset = textureColorOffset;
        }
        // The texture is wrapped in a TexAColorOp named "<texture>Wrapper". Each selected
        // glossiness parameter is bound by string to the wrapper's intensity output, which gives
        // the BRDF a single value taken from the color texture.
        var wrapper = renderer.GetOrCreatePlugin<Plugins.TexAColorOp>(plugin.GetName() + "Wrapper");
        wrapper.ColorA = (object) plugin;
        string wrapperName = wrapper.GetName();
        if (setReflectGlossiness)
          brdf.SetValue("reflect_glossiness", wrapperName + "::intensity");
        if (setHilightGlossiness)
          brdf.SetValue("hilight_glossiness", wrapperName + "::intensity");
        // Refraction is handled last, so returning early here skips only that parameter.
        if (!setRefractGlossiness)
          return;
        brdf.SetValue("refract_glossiness", wrapperName + "::intensity");
      }
      else
      {
        // With no texture, the fixed glossinessAmount (1.0 by default) goes to each selected
        // parameter.
        if (setReflectGlossiness)
          brdf.ReflectGlossiness = (object) glossinessAmount;
        if (setHilightGlossiness)
          brdf.HilightGlossiness = (object) glossinessAmount;
        if (!setRefractGlossiness)
          return;
        brdf.RefractGlossiness = (object) glossinessAmount;
      }
    }

    public static Plugins.UVWGenChannel GetOrCreateUVWGenChannel(
      VRayRenderer renderer,
      string namePrefix)
    {
      return renderer.GetOrCreatePlugin<Plugins.UVWGenChannel>(namePrefix + "_UVWGenChannel");
    }

    public static Plugins.TexNoise GetOrCreateTexNoise(VRayRenderer renderer, string namePrefix)
    {
      string name = namePrefix + "_TexNoise";
      Plugins.TexNoise noise = renderer.GetOrCreatePlugin<Plugins.TexNoise>(name);
      // Every parameter is reset on every call, including clearing Color1Tex and Color2Tex, so a
      // reused noise plugin loses earlier texture inputs.
      noise.AmplitudeRatio = 1f;
      noise.Octaves = 3;
      noise.Color1TexMult = 1f;
      noise.Amplitude1 = 1f;
      noise.Color2TexMult = 1f;
      // The UVW channel gets the noise name as its prefix, giving
      // "<prefix>_TexNoise_UVWGenChannel", one channel per noise plugin.
      noise.Uvwgen = (Plugins.IPluginRef) MaterialHelper.GetOrCreateUVWGenChannel(renderer, name);
      noise.Inflection = 0;
      noise.Color1 = Color.White;
      noise.Color2 = Color.Black;
      noise.Frequency1 = 1f;
      noise.Color1Tex = (object) null;
      noise.Color2Tex = (object) null;
      noise.FrequencyRatio = 2f;
      noise.Persistence = 1f;
      noise.UvNoiseSize = 1f;
      return noise;
    }

    public static Plugins.TexNoiseMax CreateOrResetTexNoiseMax(
      VRayRenderer renderer,
      string namePrefix,
      object color1,
      object color2,
      Vector tiling,
      Vector angle,
      float size = 0.0f,
      float lowThreshold = 0.0f,
      float highThreshold = 1f)
    {
      string name = namePrefix + "_TexNoiseMax";
      Plugins.TexNoiseMax noise = renderer.GetOrCreatePlugin<Plugins.TexNoiseMax>(name);
      noise.Color1 = color1;
      noise.Color2 = color2;
      noise.TexNoiseMaxType = 0;
      noise.Size = (object) size;
      noise.Low = (object) lowThreshold;
      noise.High = (object) highThreshold;
      noise.Phase = (object) 0;
      Plugins.UVWGenChannel channel = MaterialHelper.GetOrCreateUVWGenChannel(renderer, name);
      // Angle and tiling are combined into one matrix with a zero offset, and this is rewritten on
      // each call.
      channel.UvwTransform = new Transform(MatrixTransformations.GetMatrix(angle, tiling), new Vector(0.0f));
      noise.Uvwgen = (Plugins.IPluginRef) channel;
      return noise;
    }

    public static bool GetValidFilePath(
      string fileName,
      VRaySceneQuality quality,
      RenderLog renderLog,
      out string filePath)
    {
      // There are three failure cases, and each logs an error and returns false: an empty name, a
      // lookup that finds nothing, or a resolved path that is not on disk. In the last two cases
      // filePath still holds what the lookup returned.
      if (string.IsNullOrEmpty(fileName))
      {
        renderLog.Error("No texture file is provided,");
        filePath = (string) null;
        return false;
      }
      // The lookup takes the scene quality, so the same file name can resolve to different paths
      // at different qualities.
      filePath = TextureGenerator.FindAutodeskTexture(fileName, quality);
      if (string.IsNullOrEmpty(filePath))
      {
        renderLog.Error("Missing file with name {0}", (object) fileName);
        return false;
      }
      if (File.Exists(filePath))
        return true;
      renderLog.Error("Missing texture at path {0}", (object) filePath);
      return false;
    }
  }
}
