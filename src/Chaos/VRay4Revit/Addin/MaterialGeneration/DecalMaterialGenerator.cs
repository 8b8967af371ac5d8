/*
 * Collects the decals stacked on a Revit material and turns them into one layered V-Ray material.
 * The constructor walks a chain of decal assets, each linked to the next through surface_material,
 * caching one DecalType per Revit type id and recording a DecalInstance with its four UV corners
 * per decal element id. ToPlugin then renders each instance as a BRDF layer over the supplied base
 * layer.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Autodesk.Revit.DB;
using Autodesk.Revit.Utility;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    public class DecalMaterialGenerator
    {
        private readonly RenderLog renderLog;

        public DecalMaterialGenerator(AssetProperties properties, Document document, RenderLog renderLog)
        {
            this.renderLog = renderLog;

            DecalTypes = new Dictionary<int, DecalType>();
            DecalInstances = new Dictionary<int, DecalInstance>();

            ProcessAssetProperties(properties, document);
        }

        /// <summary>
        /// Keyed by Revit type id, so decals of one type share the DecalType built from the first
        /// asset seen.
        /// </summary>
        public Dictionary<int, DecalType> DecalTypes { get; private set; }

        public Dictionary<int, DecalInstance> DecalInstances { get; private set; }

        public Plugin ToPlugin(Plugin baseLayer, VRayRenderer renderer, RenderOptions options)
        {
            // Joins the instance keys, e.g. 12 and 34 give 12_34_Decals; with no instances the
            // name is _Decals and only the base layer is stacked.
            string decalPluginName = string.Join("_", DecalInstances.Keys) + "_Decals";
            MtlSingleBRDF outputMaterial = renderer.GetOrCreatePlugin<MtlSingleBRDF>(decalPluginName);
            BRDFLayered layeredBrdf = renderer.GetOrCreatePlugin<BRDFLayered>(decalPluginName + "_Layers");

            List<object> decalBrdfList = new List<object>(DecalInstances.Count + 1);
            List<object> decalWeightList = new List<object>(DecalInstances.Count + 1);

            foreach (KeyValuePair<int, DecalInstance> pair in DecalInstances)
            {
                // Inserting at the front reverses enumeration order while keeping each BRDF at the
                // same index as its weight.
                decalBrdfList.Insert(0, pair.Value.ToPlugin(pair.Key.ToString(CultureInfo.InvariantCulture), baseLayer, renderer, options.SelectedQuality, out Plugin decalWeightPlugin));
                decalWeightList.Insert(0, decalWeightPlugin);
            }

            // The base layer goes last with a white weight; its weight plugin has a fixed name, so
            // every decal material reuses the same one.
            decalBrdfList.Add(baseLayer);
            TexAColor baseLayerWeight = renderer.GetOrCreatePlugin<TexAColor>("DecalsBaseLayerWeight");
            baseLayerWeight.Texture = AColor.White;
            decalWeightList.Add(baseLayerWeight);

            layeredBrdf.Brdfs = decalBrdfList;
            layeredBrdf.Weights = decalWeightList;
            outputMaterial.DoubleSided = 1;
            outputMaterial.Brdf = layeredBrdf;

            return outputMaterial;
        }

        [SuppressMessage("ReSharper", "SuggestBaseTypeForParameter")]
        private void ProcessAssetProperties(AssetProperties properties, Document document, int decalIndex = 1)
        {
            // An asset without a decal element id ends the chain.
            if (!RevitAssetPropertyParser.ToInt("decalelementId", properties, out int decalElementId, -1))
            {
                return;
            }

            Element element = document.GetElement(new ElementId(decalElementId));
            ElementId decalTypeId = element.GetTypeId();

            DecalType decalType;
            if (DecalTypes.ContainsKey(decalTypeId.IntegerValue))
            {
                decalType = DecalTypes[decalTypeId.IntegerValue];
            }
            else
            {
                AssetProperties decalProperties = properties.GetProperty("decal-1").GetConnectedAsset();
                if (decalProperties == null)
                {
                    return;
                }

                decalType = new DecalType(decalTypeId, decalProperties, renderLog);
                DecalTypes.Add(decalTypeId.IntegerValue, decalType);
            }

            // All four corners must parse; otherwise the type stays cached, no instance is added
            // and the walk stops.
            if (!RevitAssetPropertyParser.ToUV("top_left-1", properties, out UV topLeft) ||
                !RevitAssetPropertyParser.ToUV("top_right-1", properties, out UV topRight) ||
                !RevitAssetPropertyParser.ToUV("bottom_left-1", properties, out UV bottomLeft) ||
                !RevitAssetPropertyParser.ToUV("bottom_right-1", properties, out UV bottomRight))
            {
                return;
            }

            DecalInstance decalInstance = new DecalInstance(decalType, topLeft, topRight, bottomLeft, bottomRight);
            // Dictionary.Add throws if the same decal element id appears twice in the chain.
            DecalInstances.Add(decalElementId, decalInstance);

            // Recursion continues down the chain while a connected surface material exists.
            AssetProperties nextAssetProperties = properties.GetProperty("surface_material").GetConnectedAsset();
            if (nextAssetProperties != null)
            {
                ProcessAssetProperties(nextAssetProperties, document, decalIndex++);
            }
        }
    }
}
