using Autodesk.Revit.UI;

namespace Chaos.VRay4Revit.Addin.UI.Toolbar
{
	/// <summary>
	/// Adds a push button to a ribbon panel or to a pull-down or split button. The host creates
	/// the command class named by its full name from this assembly when the button is clicked;
	/// an availability class name, when given, decides when the button can be clicked.
	/// </summary>
	public class VRayPushButton
	{
		public VRayPushButton(RibbonPanel panel, VRayButtonData data, string className, string availabilityClassName = null)
		{
			Button = panel.AddItem(CreateData(data, className, availabilityClassName)) as PushButton;
		}

		public VRayPushButton(PulldownButton parent, VRayButtonData data, string className, string availabilityClassName = null)
		{
			Button = parent.AddPushButton(CreateData(data, className, availabilityClassName));
		}

		public PushButton Button { get; }

		private static PushButtonData CreateData(VRayButtonData data, string className, string availabilityClassName)
		{
			var buttonData = new PushButtonData(data.Name, data.Text, typeof(VRayPushButton).Assembly.Location, className);
			data.ApplyTo(buttonData);
			if (availabilityClassName != null)
			{
				buttonData.AvailabilityClassName = availabilityClassName;
			}
			return buttonData;
		}
	}
}
