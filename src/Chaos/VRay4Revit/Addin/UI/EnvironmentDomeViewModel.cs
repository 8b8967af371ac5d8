using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Models;

using VRay;

namespace Chaos.VRay4Revit.Addin.UI
{
	/// <summary>
	/// The <see cref="ViewModelBase{T}"/> that controls UI to interact with a <see cref="DomeLightModel"/>.
	/// </summary>
	public class EnvironmentDomeViewModel : EnvironmentImageViewModel<DomeLightModel>
	{
		/// <summary>
		/// Create a <see cref="EnvironmentDomeViewModel"/>, setting the <see cref="EnvironmentImageViewModel{T}.Model"/>
		/// and passing the valid image file extensions to the base class.
		/// </summary>
		public EnvironmentDomeViewModel(DomeLightModel model) : base(model, model.ValidDomeExtensions)
		{
		}

		#region Dome Light Properties

		/// <summary>
		/// Gets or sets the Dome Light Intensity.
		/// </summary>
		public float DomeLightIntensity
		{
			get => Model.DomeLightIntensity;
			set
			{
				if (Model.DomeLightIntensity.NearEqual(value)) { return; }

				Model.DomeLightIntensity = value;
			}
		}

		/// <summary>
		/// Gets or sets the Dome Light Color.
		/// </summary>
		public Color DomeLightColor
		{
			get => Model.DomeLightColor;
			set
			{
				if (Model.DomeLightColor == value) { return; }

				Model.DomeLightColor = value;
			}
		}

		/// <summary>
		///  Gets or sets if a dome image should be used.
		/// </summary>
		public override bool UseImage
		{
			get => Model.UseDomeLightImage;
			set {
				if (Model.UseDomeLightImage == value) { return; }

				Model.UseDomeLightImage = value; 
			}
		}

		/// <summary>
		/// Gets or sets the path of the dome image.
		/// </summary>
		public override string ImagePath
		{
			get => Model.DomeLightImagePath;
			set
			{
				if (Equals(Model.DomeLightImagePath, value)) { return; }

				Model.DomeLightImagePath = value;
			}
		}

		/// <summary>
		/// Gets or sets the horizontal rotation of the dome image in degrees.
		/// </summary>
		public override float ImageRotationHorizontal
		{
			get => Model.DomeLightRotationHorizontal;
			set
			{
				if (Model.DomeLightRotationHorizontal.NearEqual(value)) { return; }

				Model.DomeLightRotationHorizontal = value;
			}
		}

		/// <summary>
		/// Gets or sets the vertical rotation of the dome image in degrees.
		/// </summary>
		public override float ImageRotationVertical
		{
			get => Model.DomeLightRotationVertical;
			set
			{
				if (Model.DomeLightRotationVertical.NearEqual(value)) { return; }

				Model.DomeLightRotationVertical = value;
			}
		}

		/// <summary>
		/// Gets or sets if the dome image is flipped horizontal
		/// </summary>
		public override bool ImageFlipHorizontal
		{
			get => Model.DomeLightFlipHorizontal;
			set
			{
				if (Model.DomeLightFlipHorizontal != value)
				{
					Model.DomeLightFlipHorizontal = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets if the dome image is flipped vertical
		/// </summary>
		public override bool ImageFlipVertical
		{
			get => Model.DomeLightFlipVertical;
			set
			{
				if (Model.DomeLightFlipVertical != value)
				{
					Model.DomeLightFlipVertical = value;
				}
			}
		}

		/// <summary>
		/// Gets the Camera Indicator.
		/// </summary>
		public double CameraIndicator
		{
			get => Model.CameraIndicator;
		}

		/// <summary>
		/// Gets the North Indicator.
		/// </summary>
		public double NorthIndicator
		{
			get => Model.NorthIndicator;
		}
		#endregion

		/// <summary>
		/// Raises PropertyChanged for the ViewModel properties used for UI when the Model properties are updated.
		/// </summary>
		protected override void OnModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case nameof(DomeLightModel.DomeLightFlipVertical):
				case nameof(DomeLightModel.DomeLightFlipHorizontal):
				{
					if (PreviewVisible)
					{
						// The bitmap was already flipped by FlipImage; this only tells the view to
						// rebuild its image source.
						OnPropertyChanged(nameof(PreviewImageSource));
					}

					break;
				}
				case nameof(DomeLightModel.DomeLightImagePath):
				{
					// Dispose the preview of the previous file before bindings re-read it.
					ClearImagePreview();
					OnPropertyChanged(e.PropertyName);
					OnPropertyChanged(nameof(FileNameFriendly));
					OnPropertyChanged(nameof(ImagePath));
					OnPropertyChanged(nameof(PreviewImageSource));

					break;
				}
				case nameof(DomeLightModel.UseDomeLightImage):
				{
					OnPropertyChanged(nameof(UseImage));
					break;
				}
				case nameof(DomeLightModel.DomeLightRotationVertical):
				{
					OnPropertyChanged(nameof(ImageRotationVertical));
					break;
				}
				case nameof(DomeLightModel.DomeLightRotationHorizontal):
				{
					OnPropertyChanged(nameof(ImageRotationHorizontal));
					break;
				}
				case nameof(DomeLightModel.DomeLightColor):
				case nameof(DomeLightModel.DomeLightIntensity):
				case nameof(DomeLightModel.CameraIndicator):
				case nameof(DomeLightModel.NorthIndicator):
				{
					// These names match view model properties one to one, so they are forwarded as
					// is.
					OnPropertyChanged(e.PropertyName);
					break;
				}
				default:
					break;
			}
		}
	}
}
