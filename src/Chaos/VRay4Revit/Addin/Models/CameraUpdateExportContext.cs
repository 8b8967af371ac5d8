/*
 * Captures the camera of one 3D view through Revit's custom export callbacks. The exporter calls
 * OnViewBegin, which checks that the node belongs to the view given to the constructor and then
 * stores that node's camera info in Camera. Every other callback either does nothing or returns
 * Proceed, and IsCanceled never stops the run. Camera stays null until OnViewBegin has run.
 */
using Autodesk.Revit.DB;
using System;

namespace Chaos.VRay4Revit.Addin.Models
{
	internal class CameraUpdateExportContext : IPhotoRenderContext, IExportContext
	{
		private readonly View3D _view;

		public CameraUpdateExportContext(View3D view)
		{
			_view = view;
		}

		public CameraInfoData Camera
		{
			get;
			private set;
		}

		public bool Start()
		{
			return true;
		}

		public void Finish() { }

		public bool IsCanceled()
		{
			return false;
		}

		/// <summary>
		/// A node from any other view throws instead of being skipped, so Camera can only ever
		/// describe the view passed to the constructor.
		/// </summary>
		public RenderNodeAction OnViewBegin(ViewNode node)
		{
			if (!node.ViewId.Equals(_view.Id))
			{
				throw new ArgumentException("The view provided in the node is not the same as the view provided for the export context", "node");
			}
			CameraInfo camInfo = node.GetCameraInfo();
			Camera = new CameraInfoData(camInfo);
			return RenderNodeAction.Proceed;
		}

		public void OnViewEnd(ElementId elementId) { }

		public RenderNodeAction OnElementBegin(ElementId elementId)
		{
			return RenderNodeAction.Proceed;
		}

		public void OnElementEnd(ElementId elementId) { }

		public RenderNodeAction OnInstanceBegin(InstanceNode node)
		{
			return RenderNodeAction.Proceed;
		}

		public void OnInstanceEnd(InstanceNode node) { }

		public RenderNodeAction OnLinkBegin(LinkNode node)
		{
			return RenderNodeAction.Proceed;
		}

		public void OnLinkEnd(LinkNode node) { }

		public RenderNodeAction OnFaceBegin(FaceNode node)
		{
			return RenderNodeAction.Proceed;
		}

		public void OnFaceEnd(FaceNode node) { }

		public void OnRPC(RPCNode node) { }
		public void OnLight(LightNode node) { }
		public void OnDaylightPortal(DaylightPortalNode node) { }
		public void OnMaterial(MaterialNode node) { }
		public void OnPolymesh(PolymeshTopology node) { }
	}
}
