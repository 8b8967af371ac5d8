/*
 * Walks one view's geometry as a Revit export context to find which elements carry a decal from a
 * given set, and collects their integer ids in ElementsToExport. Only the view with the matching
 * id is visited; linked documents and individual faces are skipped, and the polymesh, light and
 * RPC callbacks do nothing. The element begin and end callbacks set and clear the current element
 * id, and OnMaterial reads that element's overridden appearance assets. Traversal reports itself
 * cancelled whenever the decal set is empty, so an empty set ends the export at once.
 */
using Autodesk.Revit.DB;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Utility;
using System.Collections.Generic;

namespace Chaos.VRay4Revit.Addin.Export
{
    public class DecalExportHandler : IExportContext
    {
        protected readonly ElementId viewId;
        /// <summary>
        /// Integer ids of the decals being searched for; nothing here changes this set, so
        /// cancellation depends only on what the caller passed in.
        /// </summary>
        private readonly HashSet<int> decalsToExport;

        public HashSet<int> ElementsToExport { get; private set; }

        /// <summary>
        /// Holds an element id only between OnElementBegin and OnElementEnd; outside that window
        /// OnMaterial ignores every material.
        /// </summary>
        private ElementId currentElementId = ElementId.InvalidElementId;

        public DecalExportHandler(ElementId viewId, HashSet<int> decalsToExport)
        {
            this.viewId = viewId;
            this.decalsToExport = decalsToExport;

            ElementsToExport = new HashSet<int>();
        }

        public bool Start()
        {
            return true;
        }

        public void Finish()
        {
        }

        public RenderNodeAction OnViewBegin(ViewNode node)
        {
            return viewId == node.ViewId ? RenderNodeAction.Proceed : RenderNodeAction.Skip;
        }

        public void OnViewEnd(ElementId elementId)
        {
        }

        public bool IsCanceled() => decalsToExport.Count == 0;

        public RenderNodeAction OnElementBegin(ElementId elementId)
        {
            currentElementId = elementId;
            return RenderNodeAction.Proceed;
        }

        public void OnElementEnd(ElementId elementId) => currentElementId = ElementId.InvalidElementId;

        public void OnMaterial(MaterialNode node)
        {
            if (!node.HasOverriddenAppearance || currentElementId == ElementId.InvalidElementId)
            {
                return;
            }

            ProcessOverriddenAppearance(node.GetAppearanceOverride());
        }

        public void OnPolymesh(PolymeshTopology node)
        {
        }

        public RenderNodeAction OnInstanceBegin(InstanceNode node)
        {
            return RenderNodeAction.Proceed;
        }

        public void OnInstanceEnd(InstanceNode node)
        {
        }

        public RenderNodeAction OnLinkBegin(LinkNode node)
        {
            return RenderNodeAction.Skip;
        }

        public void OnLinkEnd(LinkNode node)
        {
        }

        public RenderNodeAction OnFaceBegin(FaceNode node)
        {
            return RenderNodeAction.Skip;
        }

        public void OnFaceEnd(FaceNode node)
        {
        }

        public void OnRPC(RPCNode node)
        {
        }

        public void OnDaylightPortal(DaylightPortalNode node)
        {
        }

        public void OnLight(LightNode node)
        {
        }

        /// <summary>
        /// When the asset has no readable decalelementId, the method returns without following any
        /// further assets. A decal id found in decalsToExport adds the current element, which is
        /// kept once because the target is a set. The asset connected to surface_material is then
        /// processed the same way, so decals nested behind another material are still searched.
        /// </summary>
        private void ProcessOverriddenAppearance(Autodesk.Revit.Utility.AssetProperties properties)
        {
            if (!RevitAssetPropertyParser.ToInt("decalelementId", properties, out int elementId, -1))
            {
                return;
            }

            if (decalsToExport.Contains(elementId))
            {
                ElementsToExport.Add(currentElementId.IntegerValue);
            }

            Autodesk.Revit.Utility.AssetProperties connectedAsset = properties.GetProperty("surface_material").GetConnectedAsset();
            if (connectedAsset != null)
            {
                ProcessOverriddenAppearance(connectedAsset);
            }
        }
    }
}
