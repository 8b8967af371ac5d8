/*
 * Turns one placed decal into V-Ray plugins: a BRDFVRayMtl for the decal surface, a weight texture
 * returned through an out parameter, and sometimes a bump wrapper. The decal's DecalType supplies
 * the maps and scalar settings. The four UV corners give one transform, which goes to the UVW
 * generator of each decal map that yields a TexBitmap, so those maps line up on the same
 * rectangle. Plugin names are built from decalKey, so repeated calls with the same key reuse and
 * overwrite the same plugins.
 */
using System;
using Autodesk.Revit.DB;
using VRay;
using VRay.Plugins;
using Chaos.VRay4Revit.Addin.Materials;
using Chaos.VRay4Revit.Addin.VRayOptions;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
  public class DecalInstance
  {
    private readonly UV topLeft;
    private readonly UV topRight;
    private readonly UV bottomLeft;
    private readonly UV bottomRight;

    public DecalInstance(DecalType type, UV topLeft, UV topRight, UV bottomLeft, UV bottomRight)
    {
      DecalType = type;
      this.topLeft = topLeft;
      this.topRight = topRight;
      this.bottomLeft = bottomLeft;
      this.bottomRight = bottomRight;
    }

    public DecalType DecalType { get; private set; }

    public Plugin ToPlugin(string decalKey, Plugin baseLayer, VRayRenderer renderer, VRaySceneQuality quality, out Plugin decalWeight)
    {
      var name = GetLayerName(decalKey);
      var material = renderer.GetOrCreatePlugin<BRDFVRayMtl>(name);
      // Reflection is an equal-channel grey taken from the 0-degree reflectivity. One glossiness
      // value drives reflection, refraction and highlights, with Fresnel switched off.
      material.Reflect = new VRay.Color(DecalType.ReflectivityAt0Deg, DecalType.ReflectivityAt0Deg, DecalType.ReflectivityAt0Deg);
      material.ReflectGlossiness = material.RefractGlossiness = material.HilightGlossiness = DecalType.Glossiness;
      material.Fresnel = false;

      // Decal Weight constant settings
      var constantWeight = renderer.GetOrCreatePlugin<TexAColorOp>(name + "_Weight_TexAColorOp");
      // Starts as opaque white; when a diffuse map exists, its alpha is wired in further down.
      constantWeight.ColorA = AColor.White;

      // Opacity map setup
      TexBitmap opacityMap = DecalType.CutoutMap?.GenerateTexture(renderer, quality, "Decal_Layer_OpacityMap" + decalKey) as TexBitmap;
      // Only a cutout map that yields a TexBitmap is kept. Its UVW generator is looked up by
      // plugin name and given the decal transform.
      if (opacityMap != null)
      {
        var opacityUvwGen = renderer.GetOrCreatePlugin<UVWGenChannel>(opacityMap.Uvwgen.Plugin.GetName());
        opacityUvwGen.UvwTransform = GetTransform();
      }

      // Opacity is the cutout map, or the constant weight when there is none, scaled by 1 -
      // Transparency; a Transparency of 0.25 gives 0.75.
      var opacity = MaterialHelper.CreateOrResetTexAColorOp(renderer, name + "_OpacityMap_TexAColorOp", opacityMap ?? (object) constantWeight, 1.0 - DecalType.Transparency);
      // Opacity is bound to the op's intensity output by a plugin-name reference, not by a fixed
      // value.
      material.SetValue("opacity", opacity.GetName() + "::intensity");

      // Self-illumination is set only for a positive luminance.
      if (DecalType.Luminance > 0)
      {
        material.SelfIllumination = DecalType.Luminance;
      }

      TexBitmap diffuse = DecalType.DiffuseMap?.GenerateTexture(renderer, quality, "Decal_Layer_DiffuseMap" + decalKey) as TexBitmap;
      // Without a diffuse map the decal's diffuse is black.
      if (diffuse == null)
      {
        material.Diffuse = AColor.Black;
      }
      else
      {
        // Where there are no valid UVWs, the bitmap returns fully transparent black.
        diffuse.NouvwColor = new AColor(0f, 0f, 0f, 0f);
        diffuse.PlacementType = (int) BitmapPlacementType.Place;
        var diffuseUvwGen = renderer.GetOrCreatePlugin<UVWGenChannel>(diffuse.Uvwgen.Plugin.GetName());
        diffuseUvwGen.UvwTransform = GetTransform();

        material.Diffuse = diffuse;

        // Both the alpha multiplier and the result alpha of the weight read the diffuse bitmap's
        // alpha, so the weight follows the decal image's alpha.
        constantWeight.SetValue("mult_a", diffuse.GetName() + "::out_alpha");
        constantWeight.SetValue("result_alpha", diffuse.GetName() + "::out_alpha");
      }

      // The weight handed back to the caller combines the constant-weight op with black.
      decalWeight = MaterialHelper.CreateOrResetTexCombineColor(renderer, name + "_Weight", constantWeight, AColor.Black.Color);

      // The result is either the decal material itself or a bump wrapper around it.
      return ApplyBump(decalKey, material, baseLayer, renderer, quality);
    }

    private Plugin ApplyBump(string decalKey, BRDFVRayMtl decalMaterial, Plugin baseLayer, VRayRenderer renderer, VRaySceneQuality quality)
    {
      // A decal bump map takes precedence over the base layer's bump, using DecalType.BumpAmount
      // as its strength.
      TexBitmap bumpTexture = DecalType.BumpMap?.GenerateTexture(renderer, quality, "Decal_Layer_BumpMap" + decalKey) as TexBitmap;
      if (bumpTexture != null)
      {
        var uvwGen = renderer.GetOrCreatePlugin<UVWGenChannel>(bumpTexture.Uvwgen.Plugin.GetName());
        uvwGen.UvwTransform = GetTransform();

        return MaterialHelper.GenerateBumpMap(renderer, decalMaterial, bumpTexture, 0, null, (float) DecalType.BumpAmount);
      }

      // Without its own bump map, the decal inherits the base layer's bump only when the base is a
      // MtlSingleBRDF whose BRDF is a BRDFBump. Any other base leaves the decal material unbumped.
      var baseBrdf = baseLayer as MtlSingleBRDF;
      if (baseBrdf == null) return decalMaterial;

      var bumpBrdf = baseBrdf.Brdf as BRDFBump;
      if (bumpBrdf == null) return decalMaterial;

      // A separate BRDFBump, named after the decal layer, copies the base bump's texture, map
      // type, colour and normal-map multiplier but wraps the decal material instead of the base
      // BRDF.
      var materialBump = renderer.GetOrCreatePlugin<BRDFBump>(GetLayerName(decalKey) + "_OriginalBump");

      // Get the parameters of the actual bump map 
      materialBump.BumpTexMultTex = bumpBrdf.BumpTexMultTex;
      materialBump.MapType = bumpBrdf.MapType;
      materialBump.BumpTexColor = bumpBrdf.BumpTexColor;
      materialBump.NormalMapMult = bumpBrdf.NormalMapMult;

      materialBump.BaseBrdf = decalMaterial;

      return materialBump;
    }

    /// <summary>
    /// Builds the UVW transform that maps the decal rectangle onto the unit square. bottomLeft goes
    /// to the origin, and the bottom and left edges become U and V, each scaled by its length.
    /// Rotation comes only from the bottom edge, so the left edge is taken as perpendicular to it.
    /// Corners (0,0), (2,0) and topLeft (0,3) give scales 0.5 and 1/3, so (2,3) maps to (1,1).
    /// </summary>
    private VRay.Transform GetTransform()
    {
      var recIx = bottomRight.U - bottomLeft.U;
      var recIy = bottomRight.V - bottomLeft.V;
      var recILen = Math.Sqrt(Math.Pow(recIx, 2) + Math.Pow(recIy, 2));

      var recJx = topLeft.U - bottomLeft.U;
      var recJy = topLeft.V - bottomLeft.V;
      var recJLen = Math.Sqrt(Math.Pow(recJx, 2) + Math.Pow(recJy, 2));

      var normalizedRecIx = recIx / recILen;
      var normalizedRecIy = recIy / recILen;

      var rotMatrix = new Matrix(
          new Vector(normalizedRecIx / recILen, -normalizedRecIy / recJLen, 0),
          new Vector(normalizedRecIy / recILen, normalizedRecIx / recJLen, 0),
          new Vector(0, 0, 1)
      );

      // The offset is the rotated and scaled negative of bottomLeft, so bottomLeft itself lands at
      // (0,0).
      return new VRay.Transform(rotMatrix, rotMatrix * new Vector(-bottomLeft.U, -bottomLeft.V, 0));
    }

    private static string GetLayerName(string decalKey)
    {
      return "Decal_Layer_" + decalKey;
    }
  }
}
