/*
 * Describes the element being exported: its id, name and flags fixed at construction, plus a
 * HasOverriddenAppearance flag that callers can change later.
 */
using System.Diagnostics;
using Autodesk.Revit.DB;

namespace Chaos.VRay4Revit.Addin.Export
{
    [DebuggerDisplay(
        "Id: {Id.IntegerValue}; Name: {Name}; EligibleForCaching: {EligibleForCaching}; IsVRayScene: {IsVRayScene}; HasOverriddenAppearance: {HasOverriddenAppearance}, IsNonRPCProxyCategory: {IsNonRPCProxyCategory};")]
    public class ElementInfo : CountableNode
    {
        /// <summary>
        /// Count starts at zero; when no instance is on the stack, ExportInfo.GetRendererNodeName
        /// uses it as the part number and then advances it.
        /// </summary>
        public ElementInfo(ElementId elementId, string name, bool eligibleForCaching, bool isVRayScene, bool isNonRPCProxyCategory)
        {
            Id = elementId;
            Name = name;
            EligibleForCaching = eligibleForCaching;
            IsVRayScene = isVRayScene;
            IsNonRPCProxyCategory = isNonRPCProxyCategory;
        }

        public ElementId Id { get; private set; }
        public string Name { get; private set; }
        public bool EligibleForCaching { get; private set; }
        public bool IsVRayScene { get; private set; }
        /// <summary>
        /// This is the only property with a public setter; the constructor fixes all the others.
        /// </summary>
        public bool HasOverriddenAppearance { get; set; }
        public bool IsNonRPCProxyCategory { get; private set; }
    }
}
