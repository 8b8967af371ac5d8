/*
 * Immutable holder that keeps a material's element id together with the document it comes from,
 * that document's DocumentInfo and a decal material generator, so they can travel as one value.
 */
using Autodesk.Revit.DB;
using Chaos.VRay4Revit.Addin.MaterialGeneration;

namespace Chaos.VRay4Revit.Addin
{
   // This class was made for simplicity ( storing a big quantity of info in a dictionary is pain in the ass )
   public sealed class MaterialInfo
   {
      private readonly Document document;
      private readonly DocumentInfo documentInfo;
      private readonly ElementId materialId;
      private readonly DecalMaterialGenerator decalMaterialGenerator;

      /// <summary>
      /// No argument is checked, so nulls are stored and returned exactly as given.
      /// </summary>
      public MaterialInfo(Document document, DocumentInfo documentInfo, ElementId materialId, DecalMaterialGenerator decalMaterialGenerator)
      {
         this.document = document;
         this.documentInfo = documentInfo;
         this.materialId = materialId;
         this.decalMaterialGenerator = decalMaterialGenerator;
      }

      public Document Document
      {
         get
         {
            return document;
         }
      }

      public DocumentInfo DocumentInfo
      {
         get
         {
            return documentInfo;
         }
      }

      public ElementId MaterialId
      {
         get
         {
            return materialId;
         }
      }

      public DecalMaterialGenerator DecalMaterialGenerator
      {
         get
         {
            return decalMaterialGenerator;
         }
      }
   }
}
