/*
 * Bundles a V-Ray material plugin with its mapping key and the decal material generator it belongs
 * to. All three are set once in the constructor and are read-only afterwards.
 */
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.Export.Instances
{
   public class MaterialPlugin
   {
      public MaterialPlugin(Plugin material, string mappingKey, MaterialGeneration.DecalMaterialGenerator decalMaterialGenerator)
      {
         Plugin = material;
         MappingKey = mappingKey;
         DecalMaterialGenerator = decalMaterialGenerator;
      }

      public Plugin Plugin { get; private set; }
      public string MappingKey { get; private set; }
      public MaterialGeneration.DecalMaterialGenerator DecalMaterialGenerator { get; private set; }
   }
}
