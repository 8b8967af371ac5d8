/*
 * Keeps a record of one Revit element as shown in an interactive V-Ray scene: its id, name,
 * runtime type, current transform, parameter text, visibility and the V-Ray node names made for
 * it, each with a chain of transforms. DeleteNodes uses the node names to remove the element's
 * plugins from a renderer, and TransformNodes uses them to push a new Revit transform to each
 * node. An optional RPCProxyModel changes both paths: its RPC and non-RPC node lists are kept in
 * step as nodes are deleted or moved. TransformNodes replaces the stored transform only after the
 * nodes are updated, because the link-instance path still needs the old value to find its place in
 * each chain.
 */
namespace Chaos.VRay4Revit.Addin
{
    using System.Collections.Generic;
    using System.Linq;

    using Autodesk.Revit.DB;

    using Chaos.VRay4Revit.Addin.Extensions;
    using Chaos.VRay4Revit.Addin.Models;

    using VRay;
    using VRay.Plugins;

    public class InteractiveElementState
    {
        private readonly int elementId;

        private readonly string elementName;

        private readonly System.Type elementType;

        /// <summary>
        /// Keys are V-Ray node plugin names, and they are the nodes that DeleteNodes and
        /// TransformNodes act on. For link instances, each list is a chain: entry 0 is the base,
        /// and the later entries are multiplied onto it in order.
        /// </summary>
        private readonly Dictionary<string, List<Autodesk.Revit.DB.Transform>> transformsByNode
            = new Dictionary<string, List<Autodesk.Revit.DB.Transform>>();

        /// <summary>
        /// May be null, and both IsEmpty and ToString allow for that.
        /// TransformRevitLinkInstanceNodes matches chain entries against this value before
        /// TransformNodes overwrites it.
        /// </summary>
        private Autodesk.Revit.DB.Transform transform;

        private RPCProxyModel rpcObjectModel;

        private string parametersInfo;

        private bool isVisible;

        public InteractiveElementState(Element element, Autodesk.Revit.DB.Transform transform, string parameterInfo, bool isVisible)
        {
            // Only the id, name and runtime type are copied, so the Element object itself is not
            // kept.
            this.elementId = element.Id.IntegerValue;
            this.elementName = element.Name;
            this.elementType = element.GetType();
            this.transform = transform;
            this.parametersInfo = parameterInfo;
            this.isVisible = isVisible;
        }

        public int ElementId => this.elementId;

        public string ElementName => this.elementName;

        public System.Type ElementType => this.elementType;

        public Autodesk.Revit.DB.Transform Transform => this.transform;

        public Dictionary<string, List<Autodesk.Revit.DB.Transform>> TransformsByNode => this.transformsByNode;

        public RPCProxyModel RPCObjectModel
        {
            get => this.rpcObjectModel;
            set => this.rpcObjectModel = value;
        }

        /// <summary>
        /// These three flags are all false when no RPCObjectModel is set.
        /// </summary>
        public bool HasRPCNodes => this.RPCObjectModel != null && this.RPCObjectModel.RPCNodes.Count > 0;

        public bool HasNonRPCNodes => this.RPCObjectModel != null && this.RPCObjectModel.NonRPCNodes.Count > 0;

        public bool IsVRayScene => this.RPCObjectModel != null && this.RPCObjectModel.IsVRScene;

        public void DeleteNodes(VRayRenderer renderer)
        {
            foreach (string nodeName in this.TransformsByNode.Keys)
            {
                // The RPC branch takes precedence. HasRPCNodes is checked again for each name, so
                // once removals empty RPCNodes, the remaining names fall through to the non-RPC
                // branch.
                if (this.HasRPCNodes)
                {
                    // Single throws unless exactly one RPC entry has this plugin name.
                    var rpcNodeInfo = this.RPCObjectModel.RPCNodes.Single(n => n.PluginName == nodeName);
                    this.RPCObjectModel.RPCNodes.Remove(rpcNodeInfo);

                    rpcNodeInfo.DeleteCreatedPlugins(renderer);
                }
                else if (this.HasNonRPCNodes)
                {
                    // ToArray iterates over a copy, so removing entries from NonRPCNodes inside
                    // the loop does not break the enumeration.
                    foreach (var nonRPCNodeInfo in this.RPCObjectModel.NonRPCNodes.ToArray())
                    {
                        if (nonRPCNodeInfo.OriginalElementNodeNames.Contains(nodeName))
                        {
                            nonRPCNodeInfo.OriginalElementNodeNames.Remove(nodeName);
                        }

                        // A proxy is deleted when it is the named node itself, or when its last
                        // referencing element node is gone. For example, a proxy listed under
                        // nodes A and B survives deleting A and is deleted when B is deleted.
                        if (nonRPCNodeInfo.PluginName == nodeName || nonRPCNodeInfo.OriginalElementNodeNames.Count == 0)
                        {
                            VRay.Plugins.Plugin sceneNode = renderer.GetPlugin(nonRPCNodeInfo.PluginName);
                            if (sceneNode != null)
                            {
                                renderer.DeletePlugin(sceneNode);
                            }

                            this.RPCObjectModel.NonRPCNodes.Remove(nonRPCNodeInfo);
                        }
                    }
                }

                // Fur plugins are found by name suffix and are deleted only if they exist.
                var furNode = renderer.GetPlugin(nodeName + "_Fur");
                if (furNode != null)
                {
                    renderer.DeletePlugin(furNode);
                }

                var furGeometryNode = renderer.GetPlugin(nodeName + "_Fur_Geometry");
                if (furGeometryNode != null)
                {
                    renderer.DeletePlugin(furGeometryNode);
                }

                // This returns from the whole method, not just this iteration, so any node names
                // left in the loop are neither visited nor deleted.
                if (this.IsVRayScene && !AppGlobals.Instance.InteractiveVRaySceneIsEnabled)
                {
                    return;
                }

                renderer.DeletePlugin(nodeName);
            }
        }

        /// <summary>
        /// The new transform is applied to the renderer's nodes first and is stored as the
        /// element's transform afterwards.
        /// </summary>
        public void TransformNodes(VRayRenderer renderer, Autodesk.Revit.DB.Transform newRevitTransform)
        {
            if (this.ElementType == typeof(RevitLinkInstance))
            {
                this.TransformRevitLinkInstanceNodes(renderer, newRevitTransform);
            }
            else
            {
                this.TransformNormalElementNodes(renderer, newRevitTransform);
            }

            this.transform = newRevitTransform;
        }

        /// <summary>
        /// A link instance gives its own transform. Any other element gives the transform of the
        /// first GeometryInstance among its top-level geometry objects, or null when it has no
        /// geometry or no instance.
        /// </summary>
        public static Autodesk.Revit.DB.Transform GetTransform(Element element, Options geometryOptions)
        {
            if (element is RevitLinkInstance rev)
            {
                return rev.GetTransform();
            }

            GeometryElement geometry = element.get_Geometry(geometryOptions);
            if (geometry == null)
            {
                return null;
            }

            foreach (GeometryObject geometryObject in geometry)
            {
                if (geometryObject is GeometryInstance geoInstance)
                {
                    return geoInstance.Transform;
                }
            }

            return null;
        }

        private void TransformRevitLinkInstanceNodes(VRayRenderer renderer, Autodesk.Revit.DB.Transform newRevitTransform)
        {
            foreach (var node in this.TransformsByNode)
            {
                // Nodes the renderer does not have are skipped, and their chains are left
                // unchanged.
                var instancer = renderer.GetPlugin<Node>(node.Key);
                if (instancer != null)
                {
                    List<Autodesk.Revit.DB.Transform> transforms = node.Value;
                    // The chain must be non-empty. Entry 0 is never compared with the old
                    // transform. The first later entry that AlmostEqual matches is replaced in
                    // place, and every entry is multiplied left to right. Example: the chain [B,
                    // Told, C], where the current transform is Told, becomes [B, Tnew, C] and
                    // gives B * Tnew * C. Writing Tnew back into the list lets the next move find
                    // it.
                    Autodesk.Revit.DB.Transform newTransform = transforms[0];
                    bool found = false;
                    for (int i = 1; i < transforms.Count; i++)
                    {
                        if (!found && transforms[i].AlmostEqual(this.transform))
                        {
                            transforms[i] = newRevitTransform;
                            found = true;
                        }

                        newTransform *= transforms[i];
                    }

                    instancer.Transform = newTransform.ToVRayTransform();
                }
            }
        }

        private void TransformNormalElementNodes(VRayRenderer renderer, Autodesk.Revit.DB.Transform newRevitTransform)
        {
            // The transform is converted once and reused for every node.
            VRay.Transform newVRayTransform = newRevitTransform.ToVRayTransform();

            foreach (string nodeName in this.TransformsByNode.Keys)
            {
                VRay.Plugins.Node node = renderer.GetPlugin<VRay.Plugins.Node>(nodeName);
                if (node != null)
                {
                    if (this.HasRPCNodes)
                    {
                        // A mapped RPC model places the node through ApplyProxyTransform instead
                        // of setting Transform directly.
                        if (this.RPCObjectModel.IsMapped)
                        {
                            this.RPCObjectModel.ApplyProxyTransform(node, newVRayTransform);
                        }
                        else
                        {
                            node.Transform = newVRayTransform;
                        }

                        // The applied transform is recorded on the RPC entry with this plugin
                        // name.
                        var rpcNodeInfo = this.RPCObjectModel.RPCNodes.SingleOrDefault(n => n.PluginName == nodeName);
                        rpcNodeInfo.OriginalTransform = newVRayTransform;
                    }
                    else if (this.HasNonRPCNodes)
                    {
                        // Names containing "NonRPC_Proxy_" are treated as proxy nodes, and all
                        // other names as element nodes.
                        bool isElementNode = !nodeName.Contains("NonRPC_Proxy_");
                        if (isElementNode)
                        {
                            node.Transform = newVRayTransform;
                            var nonRPCNodeInfo = this.RPCObjectModel.NonRPCNodes.Single(
                                info => info.OriginalElementNodeNames.Contains(nodeName));
                            // The owning proxy is re-placed only when the transform recorded for
                            // it differs from the new one.
                            if (nonRPCNodeInfo.OriginalTransform != newVRayTransform)
                            {
                                nonRPCNodeInfo.OriginalTransform = newVRayTransform;
                                if (renderer.GetPlugin(nonRPCNodeInfo.PluginName) is VRay.Plugins.Node proxy)
                                {
                                    this.RPCObjectModel.ApplyProxyTransform(proxy, newVRayTransform);
                                }
                            }
                        }
                        else
                        {
                            // A proxy node is moved through the model and its recorded transform
                            // is updated to match.
                            this.RPCObjectModel.ApplyProxyTransform(node, newVRayTransform);

                            var nonRPCNodeInfo = this.RPCObjectModel.NonRPCNodes.Single(info => info.PluginName == nodeName);
                            nonRPCNodeInfo.OriginalTransform = newVRayTransform;
                        }
                    }
                    else
                    {
                        node.Transform = newVRayTransform;
                    }
                }
            }
        }

        /// <summary>
        /// IsEmpty is true only when there is no transform and no node at all.
        /// </summary>
        public bool IsEmpty => this.transform == null && this.transformsByNode.Count == 0;

        public string ParametersInfo => this.parametersInfo;

        public bool IsVisible
        {
            get => this.isVisible;
            set => this.isVisible = value;
        }

        /// <summary>
        /// Gives a one-line debug summary, such as: 42 FamilyInstance "Chair" Transform[...]
        /// Nodes[2] IsVisible: True.
        /// </summary>
        public override string ToString()
        {
            return string.Format(
                "{0} {1} \"{2}\" Transform[{3}] Nodes[{4}] IsVisible: {5}",
                this.ElementId,
                this.ElementType.Name,
                this.ElementName,
                this.Transform != null ? this.Transform.ToDebugString() : "null",
                this.TransformsByNode.Count,
                this.IsVisible);
        }
    }
}
