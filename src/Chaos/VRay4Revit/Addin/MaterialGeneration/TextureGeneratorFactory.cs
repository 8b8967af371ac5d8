/*
 * Turns a Revit asset property into a TextureGenerator, or null when it holds no texture, and
 * reports the property's own colour or number alongside it. A property connected to a nested asset
 * is dispatched by that asset's schema to a procedural or bitmap generator. A plain string
 * property is treated as a bitmap path. The parsed colour is passed on as the generator's no-UVW
 * colour.
 */
using System;

using Autodesk.Revit.Utility;
using VRay;

using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.MaterialGeneration;
using Chaos.VRay4Revit.Addin.Utility;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
  public static class TextureGeneratorFactory
  {
    /// <summary>
    /// Discards the base colour and returns null when the property is missing.
    /// </summary>
    public static TextureGenerator Create(string propertyName, AssetProperties properties, RenderLog renderLog)
    {
      var property = properties.GetProperty(propertyName);
      return ToBitmapAndColor(property, renderLog, out AColor? _);
    }

    public static TextureGenerator Create(string propertyName, AssetProperties properties, RenderLog renderLog, out AColor baseColor, AColor defaultAColor = default)
    {
      var property = properties.GetProperty(propertyName);
      TextureGenerator textureGenerator = ToBitmapAndColor(property, renderLog, out var optionalBaseColor);
      // The caller's default applies when the property is missing or has no parsable colour.
      baseColor = optionalBaseColor ?? defaultAColor;

      return textureGenerator;
    }

    public static TextureGenerator Create(string propertyName, AssetProperties properties, RenderLog renderLog, out double amount, double defaultAmount = 0.0)
    {
      var property = properties.GetProperty(propertyName);
      // Reads a numeric value with the given default, then looks for a texture on the same
      // property.
      RevitAssetPropertyParser.ToDouble(property, out amount, defaultAmount);

      return ToBitmapAndColor(property, renderLog, out AColor? _);
    }

    private static TextureGenerator ToBitmapAndColor(AssetProperty property, RenderLog renderLog, out AColor? baseColor)
    {
      baseColor = null;
      if (property == null) return null;

      if (RevitAssetPropertyParser.ToAColor(property, out var parsedBaseColor))
      {
        baseColor = parsedBaseColor;
      }

      // Only the first connected property is checked, and only when it is an Asset.
      var connectedProperties = property.GetAllConnectedProperties();
      if (connectedProperties != null && connectedProperties.Count > 0 && RevitAssetPropertyParser.EqualsTo(connectedProperties[0].Type, RevitAssetPropertyType.APT_Asset) && connectedProperties[0] is Asset)
      {
        return ToBitmapAndColor(connectedProperties[0] as Asset, baseColor, renderLog);
      }

      // A string property that is not connected to an asset is taken as a bitmap file path.
      if (RevitAssetPropertyParser.EqualsTo(property.Type, RevitAssetPropertyType.APT_String)
        && RevitAssetPropertyParser.ToStringValue(property, out var texPath))
      {
        return new BitmapTextureGenerator(texPath, baseColor, renderLog);
      }

      return null;
    }

    private static TextureGenerator ToBitmapAndColor(Asset asset, AColor? nouvwColor, RenderLog renderLog)
    {
      const string unifiedBitmapPrefix = BitmapTextureGenerator.UnifiedBitmapPrefix;
      const string bumpMapPrefix = BitmapTextureGenerator.BumpMapPrefix;

      // Every "Schema" substring is removed, so "CheckerSchema" becomes "Checker". Unmatched
      // names, including "UnifiedBitmap", fall through to the bitmap default.
      if (RevitAssetPropertyParser.ToStringValue("BaseSchema", asset, out var schemaType, "UnifiedBitmap"))
      {
        schemaType = schemaType?.Replace("Schema", "");
      }

      switch (schemaType)
      {
        case "Checker":
          return new CheckerTextureGenerator(asset, nouvwColor, renderLog);
        case "Gradient":
          return new GradientTextureGenerator(asset, nouvwColor, renderLog);
        case "Marble":
          return new MarbleTextureGenerator(asset, nouvwColor, renderLog);
        case "Noise":
          return new NoiseTextureGenerator(asset, nouvwColor, renderLog);
        case "Speckle":
          return new SpeckleTextureGenerator(asset, nouvwColor, renderLog);
        case "Tile":
          return new TilesTextureGenerator(asset, nouvwColor, renderLog);
        case "Wave":
          return new WaveTextureGenerator(asset, nouvwColor, renderLog);
        case "Wood":
          return new WoodTextureGenerator(asset, nouvwColor, renderLog);
        // Bump map assets need a non-empty bumpmap_Bitmap path, and the generator reads its
        // properties with the bumpmap prefix.
        case "BumpMap":
          if (!RevitAssetPropertyParser.ToStringValue("bumpmap_Bitmap", asset, out var bumpMapTexPath) || string.IsNullOrEmpty(bumpMapTexPath))
            return null;

          return new BitmapTextureGenerator(asset, nouvwColor, renderLog, bumpMapPrefix);
        default:
          // Any other schema is read as a unified bitmap and yields null without a non-empty path.
          if (!RevitAssetPropertyParser.ToStringValue(unifiedBitmapPrefix + "_Bitmap", asset, out var bitmapTexPath) || string.IsNullOrEmpty(bitmapTexPath))
            return null;

          return new BitmapTextureGenerator(asset, nouvwColor, renderLog);
      }
    }
  }
}
