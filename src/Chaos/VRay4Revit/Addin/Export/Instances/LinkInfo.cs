/*
 * Records a link element id and whether it produced any content. A link starts empty, and
 * MarkAsNonEmpty clears that flag with no way to set it back.
 */
using Autodesk.Revit.DB;
using System.Diagnostics;

namespace Chaos.VRay4Revit.Addin.Export.Instances
{
   [DebuggerDisplay("Id: {Id.IntegerValue}, EmptyLink: {EmptyLink}")]
   public class LinkInfo
   {
      private bool emptyLink = true;

      public LinkInfo(ElementId elementId)
      {
         Id = elementId;
      }

      public ElementId Id { get; private set; }

      public bool EmptyLink => emptyLink;

      public void MarkAsNonEmpty()
      {
         emptyLink = false;
      }
   }
}
