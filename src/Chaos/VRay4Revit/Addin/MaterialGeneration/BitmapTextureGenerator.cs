/*
 * Wraps a bitmap file as a V-Ray TexBitmap. The Asset constructor reads the path, RGB amount and
 * invert flag from prefixed asset properties. The path constructors take a file directly, and one
 * of them also carries a fixed UVW transform. GenerateTexture loads the file into a bitmap buffer,
 * then applies tiling, inversion, the no-UVW colour and a colour multiplier from the tint or the
 * RGB amount.
 */
using VRay;
using VRay.Plugins;

using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.VRayOptions;
using Chaos.VRay4Revit.Addin.Materials;
using Autodesk.Revit.Utility;
using Chaos.VRay4Revit.Addin.Utility;
using System.Globalization;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
  public class BitmapTextureGenerator : TextureGenerator
  {
    public const string UnifiedBitmapPrefix = "unifiedbitmap";
    public const string BumpMapPrefix = "bumpmap";
    private readonly string originalTexturePath;
    private readonly bool inverted;
    private readonly Transform? transform = null;
    private readonly double rgbAmount = 1.0;
    public BitmapTextureGenerator(Asset asset, AColor? nouvwColor, RenderLog renderLog, string prefix = UnifiedBitmapPrefix) : base(asset, nouvwColor, renderLog)
    {
      // Without a readable, non-empty path the constructor stops here, so rgbAmount keeps 1.0 and
      // inverted keeps false.
      if (!RevitAssetPropertyParser.ToStringValue(prefix + "_Bitmap", asset, out originalTexturePath) || string.IsNullOrEmpty(originalTexturePath))
        return;
      
      RevitAssetPropertyParser.ToDouble(prefix + "_RGBAmount", asset, out rgbAmount, 1.0);
      RevitAssetPropertyParser.ToBoolean("unifiedbitmap_Invert", asset, out inverted);
    }

    public BitmapTextureGenerator(string texPath, AColor? nouvwColor, RenderLog renderLog) : base(nouvwColor, renderLog)
    {
      originalTexturePath = texPath;
    }

    public BitmapTextureGenerator(string texPath, AColor? nouvwColor, RenderLog renderLog, Transform transform) : this(texPath, nouvwColor, renderLog)
    {
      this.transform = transform;
    }

    public override TextureType TextureGeneratorType
    {
      get { return TextureType.Bitmap; }
    }

    public override Plugin GenerateTexture(VRayRenderer renderer, VRaySceneQuality quality, string pluginName)
    {
      // A null pluginName becomes empty, so "Wall" gives "Wall_Bitmap". This one name is passed to
      // the buffer, the plugin and the UVW helper.
      var name = string.Format(CultureInfo.InvariantCulture, "{0}_{1}", pluginName ?? string.Empty, TextureGeneratorType);

      var bitmapBuffer = MaterialHelper.CreateOrResetBitmapBuffer(renderer, name, quality, originalTexturePath, ColorSpace, this.RenderLog);
      // No texture is produced when the bitmap buffer cannot be made, so callers must handle a
      // null result.
      if (bitmapBuffer == null) return null;

      var texPlugin = renderer.GetOrCreatePlugin<TexBitmap>(name);
      texPlugin.Bitmap = bitmapBuffer;
      texPlugin.Uvwgen = GenerateUVWGenChannel(renderer, name);

      // Encodes the two repeat flags as one code: both give 1, U only gives 2, V only gives 3 and
      // neither gives 0.
      texPlugin.Tile = TextureURepeat ? (TextureVRepeat ? 1 : 2) : (TextureVRepeat ? 3 : 0);
      texPlugin.TileU = TextureURepeat;
      texPlugin.TileV = TextureVRepeat;

      texPlugin.Invert = inverted;
      // The plugin may be reused by name, so InvertAlpha is cleared when inverting and otherwise
      // keeps its earlier value.
      texPlugin.InvertAlpha &= !inverted;

      texPlugin.NouvwColor = NouvwColor;

      if (UseTintColor)
      {
        texPlugin.ColorMult = TintColor;
      }
      else
      {
        // Amounts within NearEqual of 1.0 are snapped to exactly 1.0; an amount of 0.5 halves the
        // colour.
        texPlugin.ColorMult =  rgbAmount.NearEqual(1.0) ? 1.0 : rgbAmount;
      }

      return texPlugin;
    }

    protected override Transform GetTransform()
    {
      // Prefers the transform given to the four-argument path constructor and otherwise uses the
      // base placement.
      return transform ?? base.GetTransform();
    }
  }
}
