using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Chaos.VRay4Revit.Addin
{
   public sealed class NonRPCInfo
   {
      private readonly string pluginName;
      private readonly FamilyInstance familyInstance;
      private readonly Transform currentTransform;
      private readonly IEnumerable<string> autoGenNodeNames;

      /// <summary>
      /// The node name sequence is stored by reference and not copied, so later changes to the
      /// passed collection are visible through AutoGenNodeNames.
      /// </summary>
      public NonRPCInfo(string pluginName, FamilyInstance familyInstance, Transform currentTransform, IEnumerable<string> autoGenNodeNames)
      {
         this.pluginName = pluginName;
         this.familyInstance = familyInstance;
         this.currentTransform = currentTransform;
         this.autoGenNodeNames = autoGenNodeNames;
      }
      public string PluginName
      {
         get
         {
            return pluginName;
         }
      }

      public FamilyInstance FamilyInstance
      {
         get
         {
            return familyInstance;
         }
      }

      public Transform CurrentTransform
      {
         get
         {
            return currentTransform;
         }
      }

      public IEnumerable<string> AutoGenNodeNames
      {
         get
         {
            return autoGenNodeNames;
         }
      }
   }
}
