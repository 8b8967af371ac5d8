/*
 * Immutable holder for an RPC node with its current transform, a prefix for plugin names, its
 * family symbol and an element id kept as text.
 */
using Autodesk.Revit.DB;

namespace Chaos.VRay4Revit.Addin
{
   public sealed class RPCInfo
   {
      private readonly RPCNode rpcNode;
      private readonly Transform currentTransform;
      private readonly string pluginsPrefix;
      private readonly FamilySymbol familySymbol;
      private readonly string elementId;

      /// <summary>
      /// Values are stored as given without checks; elementId stays a string rather than a Revit
      /// ElementId.
      /// </summary>
      public RPCInfo(RPCNode rpcNode, Transform currentTransform, string pluginsPrefix, FamilySymbol familySymbol, string elementId)
      {
         this.rpcNode = rpcNode;
         this.currentTransform = currentTransform;
         this.pluginsPrefix = pluginsPrefix;
         this.familySymbol = familySymbol;
         this.elementId = elementId;
      }

      public RPCNode RPCNode
      {
         get
         {
            return rpcNode;
         }
      }

      public Transform CurrentTransform
      {
         get
         {
            return currentTransform;
         }
      }

      public string PluginsPrefix
      {
         get
         {
            return pluginsPrefix;
         }
      }

      public FamilySymbol FamilySymbol
      {
         get
         {
            return familySymbol;
         }
      }

      public string ElementId
      {
         get
         {
            return elementId;
         }
      }
   }
}
