using Autodesk.Revit.UI;

namespace Chaos.VRay4Revit.Addin.UI.Toolbar
{
	/// <summary>
	/// Adds a pull-down button to a ribbon panel; push buttons are then added to Button.
	/// </summary>
	public class VRayPulldownButton
	{
		public VRayPulldownButton(RibbonPanel panel, VRayButtonData data)
		{
			var buttonData = new PulldownButtonData(data.Name, data.Text);
			data.ApplyTo(buttonData);
			Button = panel.AddItem(buttonData) as PulldownButton;
		}

		public PulldownButton Button { get; }
	}
}
