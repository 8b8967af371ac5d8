/*
 * Chooses which light generator class represents a Revit light from two properties of its render
 * asset: the distribution and the area shape. LightData carries the element id, on/off state and
 * dimming value into whichever generator is built. CreateLight is the only entry point. When the
 * distribution cannot be matched it logs a message and returns null, so callers must check the
 * result.
 */
using System;
using Chaos.VRay4Revit.Addin.Utility;

namespace Chaos.VRay4Revit.Addin.LightGeneration
{
    /// <summary>
    /// Per-light settings handed to every generator. The parameterless form gives element id -1,
    /// switched on, with dimming 1.0.
    /// </summary>
    internal class LightData
    {
        public Autodesk.Revit.DB.ElementId ElementId { get; private set; }
        public bool LightOn { get; set; }
        public float DimmingValue { get; set; }
        public LightData()
            :this(new Autodesk.Revit.DB.ElementId(-1), true, 1.0f)
        {
        }

        public LightData(Autodesk.Revit.DB.ElementId elementId, bool lightOn, float lightDim)
        {
            ElementId = elementId;
            LightOn = lightOn;
            DimmingValue = lightDim;
        }
    }

    // This class generates light generators based on Revit Lights
    internal static class LightFactory
    {
        public static LightGenerator CreateLight(RenderLog renderLog, LightData lightData, VRay.Transform lightTransform, Autodesk.Revit.Utility.Asset lightNodeAsset)
        {
            // A missing distribution property yields Invalid and a missing area type yields Point,
            // so a light with neither property reaches the default branch and returns null.
            RevitAssetPropertyParser.ToEnum("distribution", lightNodeAsset,
                out LightGenerator.DistributionType distributionEnum, LightGenerator.DistributionType.Invalid);
            RevitAssetPropertyParser.ToEnum("lightobjectareatype", lightNodeAsset,
                out LightGenerator.AreaType areaTypeEnum, LightGenerator.AreaType.Point);

            switch (distributionEnum)
            {
                case LightGenerator.DistributionType.Spherical:
                    {
                        // Only the Point area keeps a spherical light as a sphere. Any other area
                        // shape, such as Rect or Circle, becomes a rectangle generator that is
                        // told the distribution.
                        if (areaTypeEnum == LightGenerator.AreaType.Point)
                        {
                            return new LightSphereGenerator(renderLog, lightData, lightTransform, lightNodeAsset);
                        }
                        else
                        {
                            return new LightRectangleGenerator(renderLog, lightData, lightTransform, lightNodeAsset,
                                distributionEnum);
                        }
                    }
                case LightGenerator.DistributionType.Hemispherical:
                    {
                        return new LightRectangleGenerator(renderLog, lightData, lightTransform, lightNodeAsset,
                            distributionEnum);
                    }
                case LightGenerator.DistributionType.Spot:
                    {
                        bool isLinearLight = false;
                        // isLinearLight is read only for rectangular spots. A Point or Circle spot
                        // keeps false and always becomes a spot generator, even if its asset is
                        // flagged linear.
                        if (areaTypeEnum == LightGenerator.AreaType.Rect)
                        {
                            RevitAssetPropertyParser.ToBoolean("isLinearLight", lightNodeAsset, out isLinearLight, false);
                        }

                        if (isLinearLight)
                        {
                            return new LightRectangleGenerator(renderLog, lightData, lightTransform, lightNodeAsset,
                                distributionEnum);
                        }
                        else
                        {
                            return new LightSpotMaxGenerator(renderLog, lightData, lightTransform, lightNodeAsset);
                        }
                    }
                // IES lights ignore the area type here, because the IES generator sets up each
                // area shape itself.
                case LightGenerator.DistributionType.IES:
                    {
                        return new LightIESMaxGenerator(renderLog, lightData, lightTransform, lightNodeAsset);
                    }
                // Reached for Invalid or any other value. The null return has to be handled by the
                // caller.
                default:
                    {
                        renderLog.Log("Unable to determine Distribution Type of Light");
                        return null;
                    }
            }
        }
    }
}
