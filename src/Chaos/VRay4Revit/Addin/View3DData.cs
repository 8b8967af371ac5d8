namespace Chaos.VRay4Revit.Addin
{
	using System;
	using Autodesk.Revit.DB;

	/// <summary>
	/// Serializable representation of <see cref="View3D"/>.
	/// </summary>
	public class View3DData : IEquatable<View3D>
	{
		/// <summary>
		/// Instances come only from Create, which fills every property.
		/// </summary>
		private View3DData()
		{
		}

		/// <summary>
		/// Gets or sets <see cref="Autodesk.Revit.DB.UV"/> that contains outline max.
		/// </summary>
		public UV OutlineMax { get; set; }

		/// <summary>
		/// Gets or sets <see cref="Autodesk.Revit.DB.UV"/> that contains outline min.
		/// </summary>
		public UV OutlineMin { get; set; }

		/// <summary>
		/// Gets or sets <see cref="Autodesk.Revit.DB.XYZ"/> that contains the servers view orientation up direction.
		/// </summary>
		public XYZ OrientationUpDirection { get; set; }

		/// <summary>
		/// Gets or sets <see cref="Autodesk.Revit.DB.XYZ"/> that contains the servers view orientation forward direction.
		/// </summary>
		public XYZ OrientationForwardDirection { get; set; }

		/// <summary>
		/// Gets or sets <see cref="Autodesk.Revit.DB.XYZ"/> that contains the servers view orientation eye position.
		/// </summary>
		public XYZ OrientationEyePosition { get; set; }

		/// <summary>
		/// Gets or sets view scale.
		/// </summary>
		public int Scale { get; set; }

		/// <summary>
		/// Gets or sets <see cref="Autodesk.Revit.DB.XYZ"/> that contains up direction of the view.
		/// </summary>
		public XYZ UpDirection { get; set; }

		/// <summary>
		/// Gets or sets <see cref="Autodesk.Revit.DB.XYZ"/> that contains the direction of the view.
		/// </summary>
		public XYZ ViewDirection { get; set; }

		/// <summary>
		/// Creates new instance of <see cref="View3DData"/>.
		/// </summary>
		/// <param name="view">Input <see cref="View3D"/> to copy.</param>
		/// <returns>Instance of the <see cref="View3DData"/>.</returns>
		public static View3DData Create(View3D view)
		{
			// Values are taken at call time; later changes to the view are what Equals compares
			// against.
			var viewData = new View3DData
			{
				ViewDirection = view.ViewDirection,
				UpDirection = view.UpDirection,
				Scale = view.Scale,
				OutlineMin = view.Outline.Min,
				OutlineMax = view.Outline.Max,
			};

			// The camera is stored as well, so Equals detects a moved eye even when directions and
			// outline match.
			var orientation = view.GetOrientation();
			viewData.OrientationEyePosition = orientation.EyePosition;
			viewData.OrientationForwardDirection = orientation.ForwardDirection;
			viewData.OrientationUpDirection = orientation.UpDirection;

			return viewData;
		}

		/// <summary>
		/// Comparer for <see cref="View3D"/> and <see cref="View3DData"/>.
		/// </summary>
		/// <param name="other"><see cref="View3D"/> to be compared with current <see cref="View3DData"/>.</param>
		/// <returns>True if <see cref="View3D"/> objects are almost equal, otherwise false.</returns>
		public bool Equals(View3D other)
		{
			// Casting to object makes this a plain reference check that ignores any == overload.
			if ((object)other == null)
			{
				return false;
			}

			var otherOrientation = other.GetOrientation();

			// Vectors and outline points match within IsAlmostEqualTo tolerance, while Scale must
			// match exactly. Every property must be non-null, as Create leaves them, or this
			// throws.
			return ViewDirection.IsAlmostEqualTo(other.ViewDirection) &&
				   UpDirection.IsAlmostEqualTo(other.UpDirection) &&
				   Scale == other.Scale &&
				   OutlineMin.IsAlmostEqualTo(other.Outline.Min) &&
				   OutlineMax.IsAlmostEqualTo(other.Outline.Max) &&
				   OrientationEyePosition.IsAlmostEqualTo(otherOrientation.EyePosition) &&
				   OrientationForwardDirection.IsAlmostEqualTo(otherOrientation.ForwardDirection) &&
				   OrientationUpDirection.IsAlmostEqualTo(otherOrientation.UpDirection);
		}
	}
}
