/*
 * Reads a decal's appearance asset once into ready values: diffuse, bump and cutout texture
 * generators, plus reflectivity, transparency, glossiness, luminance and bump amount.
 * DecalInstance reads these when it builds plugins. Any property the parser cannot read leaves its
 * member at zero or null.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Utility;
using Chaos.VRay4Revit.Addin.Utility;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
  public class DecalType
  {
    private RenderLog renderLog;

    public DecalType(ElementId elementId, AssetProperties assetProperties, RenderLog renderLog)
    {
      this.renderLog = renderLog;
      Id = elementId;
      ProcessAssetProperties(assetProperties);
    }

    public ElementId Id { get; private set; }

    public TextureGenerator DiffuseMap { get; private set; }
    public double BumpAmount { get; private set; }
    public TextureGenerator BumpMap { get; private set; }
    public TextureGenerator CutoutMap { get; private set; }
    public double Glossiness { get; private set; }
    public double ReflectivityAt0Deg { get; private set; }
    public double Luminance { get; private set; }
    public double Transparency { get; private set; }


    private void ProcessAssetProperties(AssetProperties assetProperties)
    {
      TextureGenerator diffuse = TextureGeneratorFactory.Create("decApp_diffuse", assetProperties, renderLog);
      if (diffuse != null)
      {
        // Decal diffuse images are not tiled, so they appear only once over the decal area.
        diffuse.TextureURepeat = false;
        diffuse.TextureVRepeat = false;
        DiffuseMap = diffuse;
      }

      if (RevitAssetPropertyParser.ToDouble("decApp_reflectivity_at_0deg", assetProperties, out var reflectivity)) 
      {
        ReflectivityAt0Deg = reflectivity;
      }

      if (RevitAssetPropertyParser.ToDouble("decApp_transparency", assetProperties, out var transparency))
      {
        Transparency = transparency;
      }

      if (RevitAssetPropertyParser.ToDouble("decApp_glossiness", assetProperties, out var glossiness)) 
      {
        Glossiness = glossiness;
      }

      if (RevitAssetPropertyParser.ToDouble("decApp_self_illum_luminance", assetProperties, out var luminance))
      {
        // Luminance is divided by 1.509 and multiplied by 0.0020943949930369854, so 1.509 becomes
        // 0.0020943949930369854. Zero stays zero, which DecalInstance treats as no
        // self-illumination.
        Luminance = luminance / 1.509 * 0.0020943949930369854;
      }

      if (RevitAssetPropertyParser.ToDouble("decApp_bump_amount", assetProperties, out var bumpAmount))
      {
        // Scaled tenfold, so 0.3 becomes 3.
        BumpAmount = bumpAmount * 10;
      }

      TextureGenerator bump = TextureGeneratorFactory.Create("decApp_bump_map", assetProperties, renderLog);
      if (bump != null)
      {
        BumpMap = bump;
      }

      TextureGenerator cutoutMap = TextureGeneratorFactory.Create("decApp_cutout_opacity", assetProperties, renderLog);
      if (cutoutMap != null)
      {
        // The cutout map is read in linear colour space and, like the diffuse map, is not tiled.
        cutoutMap.ColorSpace = VRay.Plugins.BitmapBufferColorSpaceType.LINEAR;
        cutoutMap.TextureURepeat = false;
        cutoutMap.TextureVRepeat = false;
        CutoutMap = cutoutMap;
      }
    }
  }
}
