/*
 * Tracks where the exporter is in Revit's nesting of links, elements and instances, and turns that
 * position into node names. The three stacks hold the current link, element and instance chain,
 * with the innermost on top; callers push and pop them. The dictionaries keep running counts per
 * element, link and instance path. Each count is zero the first time its key is seen and rises by
 * one on every later call, for as long as this object lives.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Autodesk.Revit.DB;
using Chaos.VRay4Revit.Addin.Export.Instances;
using Chaos.VRay4Revit.Addin.Extensions;

namespace Chaos.VRay4Revit.Addin.Export
{
    public class ExportInfo
    {
        private readonly Dictionary<string, int> instancesCount = new Dictionary<string, int>();
        private readonly Dictionary<ElementId, int> linkIdCount = new Dictionary<ElementId, int>();
        private readonly Dictionary<ElementId, int> elementRpcCount = new Dictionary<ElementId, int>(); 

        public ExportInfo()
        {
            ElementInfos = new Stack<ElementInfo>();
            InstanceInfos = new Stack<InstanceInfo>();
            LinkInfos = new Stack<LinkInfo>();
        }

        public Stack<ElementInfo> ElementInfos { get; private set; }
        public Stack<InstanceInfo> InstanceInfos { get; private set; }
        public Stack<LinkInfo> LinkInfos { get; private set; }

        /// <summary>
        /// Needs an element on ElementInfos. Example: outside any link, the first RPC of element 7
        /// yields RPC_ElementId_7_RpcId_0 and the next yields RPC_ElementId_7_RpcId_1.
        /// </summary>
        public string GetRPCId()
        {
            ElementId elementId = ElementInfos.Peek().Id;

            if (!elementRpcCount.ContainsKey(elementId))
            {
                elementRpcCount[elementId] = 0;
            }
            else
            {
                elementRpcCount[elementId]++;
            }

            return string.Format(CultureInfo.InvariantCulture, "{0}RPC_ElementId_{1}_RpcId_{2}",
                GetDocumentPrefix(), elementId, elementRpcCount[elementId]);
        }

        /// <summary>
        /// Must run for a link before GetDocumentPrefix is used inside it, because the prefix reads
        /// this count without checking that it exists. Entering the same link again raises its
        /// count, so that link's contents get a new prefix.
        /// </summary>
        public void UpdateLinkedDocumentCount(ElementId linkId)
        {
            if (!linkIdCount.ContainsKey(linkId))
            {
                linkIdCount[linkId] = 0;
            }
            else
            {
                linkIdCount[linkId]++;
            }
        }

        /// <summary>
        /// Inside an instance, the part number comes from the top instance and an instance-path
        /// counter is added; both advance on every call. Otherwise the top element's own count is
        /// used. Example with element 5 and no instance: Element_5_Part_0, then Element_5_Part_1.
        /// </summary>
        public string GetRendererNodeName()
        {
            ElementInfo elementInfo = ElementInfos.Peek();

            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(GetDocumentPrefix());

            if (InstanceInfos.Count > 0)
            {
                InstanceInfo instanceInfo = InstanceInfos.Peek();
                stringBuilder.AppendFormat("Element_{0}_Instance_{1}_Part_{2}",
                    elementInfo.Id, GetCurrentInstanceId(), instanceInfo.Count);
                instanceInfo.UpdateCount();
            }
            else
            {
                stringBuilder.AppendFormat("Element_{0}_Part_{1}", elementInfo.Id, elementInfo.Count);
                elementInfo.UpdateCount();
            }

            return stringBuilder.ToString();
        }

        public string GetDocumentPrefix()
        {
            if (LinkInfos.Count > 0)
            {
                return string.Format("Doc_{0}_{1}_", LinkInfos.Peek().Id, linkIdCount[LinkInfos.Peek().Id]);
            }

            return string.Empty;
        }

        private string GetCurrentInstanceId()
        {
            // A Stack enumerates from the top, so Reverse puts the outermost instance first.
            // Instance 20 nested inside instance 10 gives the path 10_20, and the first call for
            // that path returns 10_20_0.
            IEnumerable<string> instanceIds = InstanceInfos.Reverse().Select(i => i.Id.ToString());
            string instanceId = string.Join("_", instanceIds);

            if (!instancesCount.ContainsKey(instanceId))
            {
                instancesCount[instanceId] = 0;
            }
            else
            {
                instancesCount[instanceId]++;
            }

            return string.Format("{0}_{1}", instanceId, instancesCount[instanceId]);
        }
    }
}
