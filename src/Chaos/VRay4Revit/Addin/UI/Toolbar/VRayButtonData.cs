using System.Windows.Media;

using Autodesk.Revit.UI;

namespace Chaos.VRay4Revit.Addin.UI.Toolbar
{
	/// <summary>
	/// What a ribbon button shows: its unique name, caption, tooltip and the names of its two
	/// icons among the add-in's embedded images. A null image name leaves that icon empty. One
	/// instance may serve several buttons, each built separately from it.
	/// </summary>
	public class VRayButtonData
	{
		public VRayButtonData(string name, string text, string toolTip, string smallImage, string largeImage)
		{
			Name = name;
			Text = text;
			ToolTip = toolTip;
			SmallImage = smallImage;
			LargeImage = largeImage;
		}

		public string Name { get; }

		public string Text { get; }

		public string ToolTip { get; }

		public string SmallImage { get; }

		public string LargeImage { get; }

		/// <summary>
		/// Copies caption-independent looks onto the host's button data: tooltip and both icons.
		/// </summary>
		internal void ApplyTo(ButtonData buttonData)
		{
			buttonData.ToolTip = ToolTip;
			buttonData.Image = LoadImage(SmallImage);
			buttonData.LargeImage = LoadImage(LargeImage);
		}

		private static ImageSource LoadImage(string name)
		{
			return string.IsNullOrEmpty(name) ? null : Utilities.BitmapSourceFromAsset(name);
		}
	}
}
