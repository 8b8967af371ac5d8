/*
 * Base for procedural textures with two colour inputs, A and B, each either a constant or a nested
 * texture generator read from the asset. GenerateTexture creates or reuses the plugin of type T
 * and gets its UVW generator through the overridable GetUVWGen. It then resolves both inputs and
 * hands everything to the subclass's InitializeTexture.
 */
using System.Globalization;

using Autodesk.Revit.Utility;
using VRay;
using VRay.Plugins;

using Chaos.VRay4Revit.Addin.MaterialGeneration;
using Chaos.VRay4Revit.Addin.VRayOptions;
using Chaos.VRay4Revit.Addin.Utility;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
  public abstract class ProceduralTextureGenerator<T> : TextureGenerator where T : Plugin
  {
    private readonly AssetPropertyType colorAType;
    private readonly AssetPropertyType colorBType;
    private readonly TextureGenerator colorATexture;
    private readonly TextureGenerator colorBTexture;
    private readonly AColor colorA;
    private readonly AColor colorB;

    protected ProceduralTextureGenerator(Asset asset, AColor? nouvwColor, string colorAPropertyName, string colorBPropertyName, RenderLog renderLog) : base(asset, nouvwColor, renderLog)
    {
      // Colour A defaults to black and colour B to white when the property has no colour; each
      // type field becomes Texture only if a nested generator exists.
      colorATexture = TextureGeneratorFactory.Create(colorAPropertyName, asset, RenderLog, out colorA, AColor.Black);
      if (colorATexture != null) colorAType = AssetPropertyType.Texture;

      colorBTexture = TextureGeneratorFactory.Create(colorBPropertyName, asset, RenderLog, out colorB, AColor.White);
      if (colorBTexture != null) colorBType = AssetPropertyType.Texture;
    }

    public override Plugin GenerateTexture(VRayRenderer renderer, VRaySceneQuality quality, string pluginName)
    {
      var name = string.Format(CultureInfo.InvariantCulture, "{0}_{1}", pluginName ?? string.Empty, TextureGeneratorType);

      var texturePlugin = renderer.GetOrCreatePlugin<T>(name);
      var uvwGen = GetUVWGen(renderer, name);

      // Nested inputs are named after this texture plus "_ColorA" or "_ColorB", so each texture's
      // inputs get their own plugins.
      var colorAPlugin = GetColor(renderer, quality, colorAType, colorATexture, colorA, name + "_ColorA");
      var colorBPlugin = GetColor(renderer, quality, colorBType, colorBTexture, colorB, name + "_ColorB");

      InitializeTexture(texturePlugin, colorAPlugin, colorBPlugin, uvwGen);

      return texturePlugin;
    }

    protected virtual Plugin GetUVWGen(VRayRenderer renderer, string name)
    {
      return GenerateUVWGenChannel(renderer, name);
    }

    /// <summary>
    /// The nested texture is used only when the type says Texture and a generator exists. GetColor
    /// does not rely on the type field's default, and if generation returns null, the
    /// gamma-corrected constant colour is used.
    /// </summary>
    private object GetColor(VRayRenderer renderer, VRaySceneQuality quality, AssetPropertyType colorType, TextureGenerator colorTexture, AColor color, string pluginName)
    {
      object colorPlugin = null;

      if (colorType == AssetPropertyType.Texture && colorTexture != null)
      {
        colorPlugin = colorTexture.GenerateTexture(renderer, quality, pluginName);
      }

      return colorPlugin ?? color.CorrectGamma();
    }

    protected abstract void InitializeTexture(T texture, object colorA, object colorB, Plugin channel);
  }

}
