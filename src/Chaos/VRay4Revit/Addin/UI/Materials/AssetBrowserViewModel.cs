/*
 * Groups the asset browser's four child view models, all built from one AssetBrowserModel, handing
 * the project, active document and render log to the constructors that take them. Dispose releases
 * the children only on explicit disposal, before the base cleanup.
 */
using Autodesk.Revit.DB;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Models;

namespace Chaos.VRay4Revit.Addin.UI.Materials
{
	public class AssetBrowserViewModel : ViewModelBase
	{
		public MaterialMapsViewModel MaterialMaps { get; private set; }

		public GlobalOverridesViewModel GlobalOverrides { get; private set; }

		public RPCProxiesViewModel RPCProxies { get; set; }

		public FurMapsViewModel FurMaps { get; private set; }

		public AssetBrowserViewModel(Document activeDocument, AssetBrowserModel model, RevitMProject project, RenderLog renderLog)
		{
			this.MaterialMaps = new MaterialMapsViewModel(model, project, renderLog);
			this.GlobalOverrides = new GlobalOverridesViewModel(model, project);
			this.RPCProxies = new RPCProxiesViewModel(model, activeDocument, project, renderLog);
			this.FurMaps = new FurMapsViewModel(model);
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				this.MaterialMaps.Dispose();
				this.GlobalOverrides.Dispose();
				this.RPCProxies.Dispose();
				this.FurMaps.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
