/*
 * Revit external-event handler that renders the active document with the options it was given when
 * the event is raised.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

namespace Chaos.VRay4Revit.Addin.Utility
{
	public class RenderEventHandler : IExternalEventHandler
	{
		private readonly RenderOptions options;

		public RenderEventHandler(RenderOptions options)
		{
			this.options = options;
		}

		public void Execute(UIApplication app)
		{
			options.InvokeRender(app.ActiveUIDocument.Document);
		}

		public string GetName()
		{
			return "Execute Last Renderer";
		}
	}
}
