/*
 * Wraps another IExportContext so that Revit's export callbacks pass through a StopwatchManager
 * before reaching it. Each callback hands TrackMethod its name, the inner exporter's matching
 * method and any node or id argument, then returns whatever TrackMethod returns. The node action
 * or cancel flag therefore comes back with the same type. Start opens tracking, and Finish closes
 * it, reads the results and writes them to the render log, so the pair brackets one export.
 */
using Chaos.VRay4Revit.Addin.Export.Measurements;

using Autodesk.Revit.DB;


namespace Chaos.VRay4Revit.Addin
{
    public class MeasuredExportHandler : IExportContext
    {
        /// <summary>
        /// The wrapped context that does the real export work; every callback below is forwarded to
        /// it.
        /// </summary>
        private readonly IExportContext exporter;
        private readonly StopwatchManager stopwatchManager;
        /// <summary>
        /// Receives the collected results once, at the end of Finish.
        /// </summary>
        private RenderLog renderLog;

        public MeasuredExportHandler(
            IExportContext exporter,
            RenderLog renderLog)
        {
            this.renderLog = renderLog;
            this.exporter = exporter;

            // Each handler gets its own manager, so the results cover only the callbacks routed
            // through this instance.
            stopwatchManager = new StopwatchManager();
        }

        public bool Start()
        {
            // Tracking begins before the inner Start is tracked, so the Start call itself is part
            // of the results.
            stopwatchManager.StartTracking();

            return stopwatchManager.TrackMethod("Start", exporter.Start);
        }

        public void Finish()
        {
            // The inner Finish is tracked before StopTracking, so its call is included in the
            // results that are read and logged next.
            stopwatchManager.TrackMethod("Finish", exporter.Finish);
            stopwatchManager.StopTracking();
            var results = stopwatchManager.GetResults();
            renderLog.Log(results);
        }

        public RenderNodeAction OnViewBegin(ViewNode node)
        {
            return stopwatchManager.TrackMethod("OnViewBegin", exporter.OnViewBegin, node);
        }

        public void OnViewEnd(ElementId elementId)
        {
            stopwatchManager.TrackMethod("OnViewEnd", exporter.OnViewEnd, elementId);
        }

        public bool IsCanceled()
        {
            // Cancellation checks are tracked under their own name like any other callback, and
            // the inner exporter's answer is returned to Revit.
            return stopwatchManager.TrackMethod("IsCanceled", exporter.IsCanceled);
        }

        public RenderNodeAction OnElementBegin(ElementId elementId)
        {
            return stopwatchManager.TrackMethod("OnElementBegin",
                exporter.OnElementBegin, elementId);
        }

        public void OnElementEnd(ElementId elementId)
        {
            stopwatchManager.TrackMethod("OnElementEnd", exporter.OnElementEnd,
                elementId);
        }

        public RenderNodeAction OnFaceBegin(FaceNode node)
        {
            return stopwatchManager.TrackMethod("OnFaceBegin",
                exporter.OnFaceBegin, node);
        }

        public void OnFaceEnd(FaceNode node)
        {
            stopwatchManager.TrackMethod("OnFaceEnd", exporter.OnFaceEnd, node);
        }

        public RenderNodeAction OnInstanceBegin(InstanceNode node)
        {
            return stopwatchManager.TrackMethod("OnInstanceBegin",
                exporter.OnInstanceBegin, node);
        }

        public void OnInstanceEnd(InstanceNode node)
        {
            stopwatchManager.TrackMethod("OnInstanceEnd", exporter.OnInstanceEnd,
                node);
        }

        public RenderNodeAction OnLinkBegin(LinkNode node)
        {
            return stopwatchManager.TrackMethod("OnLinkBegin",
                exporter.OnLinkBegin, node);
        }

        public void OnLinkEnd(LinkNode node)
        {
            stopwatchManager.TrackMethod("OnLinkEnd", exporter.OnLinkEnd, node);
        }

        public void OnDaylightPortal(DaylightPortalNode node)
        {
            stopwatchManager.TrackMethod("OnDaylightPortal",
                exporter.OnDaylightPortal, node);
        }

        public void OnLight(LightNode node)
        {
            stopwatchManager.TrackMethod("OnLight", exporter.OnLight, node);
        }

        public void OnMaterial(MaterialNode node)
        {
            stopwatchManager.TrackMethod("OnMaterial", exporter.OnMaterial, node);
        }

        public void OnPolymesh(PolymeshTopology node)
        {
            stopwatchManager.TrackMethod("OnPolymesh", exporter.OnPolymesh, node);
        }

        public void OnRPC(RPCNode node)
        {
            stopwatchManager.TrackMethod("OnRPC", exporter.OnRPC, node);
        }
    }
}
