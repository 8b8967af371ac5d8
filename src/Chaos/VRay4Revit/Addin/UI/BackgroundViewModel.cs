using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Models;

using VRay;

namespace Chaos.VRay4Revit.Addin.UI
{
	/// <summary>
	/// The <see cref="ViewModelBase{T}"/> that controls UI to interact with a <see cref="BackgroundModel"/>.
	/// </summary>
	public class BackgroundViewModel : EnvironmentImageViewModel<BackgroundModel>
	{
		/// <summary>
		/// Create a BackgroundViewModel, setting the <see cref="EnvironmentImageViewModel{T}.Model"/>
		/// and passing the valid image file extensions to the base class.
		/// </summary>
		public BackgroundViewModel(BackgroundModel model) : base(model, model.ValidBackgroundExtensions)
		{
		}

		#region Background Properties

		/// <summary>
		/// Gets or sets the background intensity
		/// </summary>
		public float BackgroundIntensity
		{
			get => Model.BackgroundIntensity;
			set
			{
				// NearEqual absorbs float round-trip noise from the UI, so a re-entered value that
				// barely differs does not write to the model or raise a change.
				if (Model.BackgroundIntensity.NearEqual(value)) { return; }

				Model.BackgroundIntensity = value;
			}
		}

		/// <summary>
		/// Gets or sets the placement type of the background image.
		/// </summary>
		public ScreenPlacementType BackgroundPlacement
		{
			get => Model.BackgroundPlacement;
			set
			{
				if (Model.BackgroundPlacement.Equals(value)) { return; }

				Model.BackgroundPlacement = value;
			}
		}

		/// <summary>
		/// Gets or sets if a background image should be used.
		/// </summary>
		public override bool UseImage
		{
			get => Model.UseBackgroundImage;
			set 
			{
				if (Model.UseBackgroundImage == value) { return; }

				Model.UseBackgroundImage = value; 
			}
		}

		/// <summary>
		/// Gets or sets the path of the background image.
		/// </summary>
		public override string ImagePath
		{
			get => Model.BackgroundImagePath;
			set
			{
				if (Equals(Model.BackgroundImagePath, value)) { return; }

				Model.BackgroundImagePath = value;
			}
		}

		/// <summary>
		/// Gets or sets the background type (either image or color).
		/// </summary>
		public BackgroundType BackgroundType
		{
			get => Model.BackgroundType;
			set
			{
				if (Model.BackgroundType == value) { return; }

				Model.BackgroundType = value;
			}
		}

		/// <summary>
		/// Gets or sets the background color.
		/// </summary>
		public Color BackgroundColor
		{
			get => Model.BackgroundColor;
			set
			{
				if (Model.BackgroundColor == value) { return; }

				Model.BackgroundColor = value;
			}
		}

		/// <summary>
		/// Gets or sets the background horizontal rotation in degrees.
		/// </summary>
		public override float ImageRotationHorizontal
		{
			get => Model.BackgroundRotationHorizontal;
			set
			{
				// Rotation in degrees; a value within NearEqual tolerance of the current one is
				// dropped so the model raises no change.
				if (Model.BackgroundRotationHorizontal.NearEqual(value)) { return; }

				Model.BackgroundRotationHorizontal = value;
			}
		}

		/// <summary>
		/// Gets or sets the background vertical rotation in degrees.
		/// </summary>
		public override float ImageRotationVertical
		{
			get => Model.BackgroundRotationVertical;
			set
			{
				if (Model.BackgroundRotationVertical.NearEqual(value)) { return; }

				Model.BackgroundRotationVertical = value;
			}
		}

		/// <summary>
		/// Gets or sets if the background is flipped horizontal
		/// </summary>
		public override bool ImageFlipHorizontal
		{
			get => Model.BackgroundFlipHorizontal;
			set
			{
				// Only a real change reaches the model, whose change event makes the preview
				// refresh in OnModelPropertyChanged.
				if (Model.BackgroundFlipHorizontal != value) 
				{
					Model.BackgroundFlipHorizontal = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets if the background is flipped vertical
		/// </summary>
		public override bool ImageFlipVertical
		{
			get => Model.BackgroundFlipVertical;
			set
			{
				if (Model.BackgroundFlipVertical != value) 
				{
					Model.BackgroundFlipVertical = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the background brightness in revit.
		/// </summary>
		public float RevitBackgroundBrightness
		{
			get => Model.RevitBackgroundBrightness;
			set
			{
				if (Model.RevitBackgroundBrightness.NearEqual(value)) { return; }

				Model.RevitBackgroundBrightness = value;
			}
		}

		/// <summary>
		/// Gets or sets the X offset of the background type image.
		/// </summary>
		public float BackgroundOffsetX
		{
			get => Model.BackgroundOffsetX;
			set
			{
				if (Model.BackgroundOffsetX.NearEqual(value)) { return; }

				Model.BackgroundOffsetX = value;
			}
		}

		/// <summary>
		/// Gets or sets the Y offset of the background type image.
		/// </summary>
		public float BackgroundOffsetY
		{
			get => Model.BackgroundOffsetY;
			set
			{
				if (Model.BackgroundOffsetY.NearEqual(value)) { return; }
				
				Model.BackgroundOffsetY = value;
			}
		}

		/// <summary>
		/// Gets or sets the X multiplier to scale the texture in the x-axis.
		/// </summary>
		public float BackgroundScaleX
		{
			get => Model.BackgroundScaleX;
			set
			{
				if (Model.BackgroundScaleX.NearEqual(value)) { return; }

				Model.BackgroundScaleX = value;
			}
		}

		/// <summary>
		/// Gets or sets the Y multiplier to scale the texture in the y-axis.
		/// </summary>
		public float BackgroundScaleY
		{
			get => Model.BackgroundScaleY;
			set
			{
				if (Model.BackgroundScaleY.NearEqual(value)) { return; }

				Model.BackgroundScaleY = value;
			}
		}

		/// <summary>
		/// Gets or sets if the Background scale is locked.
		/// </summary>
		public bool IsBackgroundScaleLocked
		{
			get => Model.IsBackgroundScaleLocked;
			set
			{
				if (Model.IsBackgroundScaleLocked != value) 
				{
					Model.IsBackgroundScaleLocked = value;
				}
			}
		}

		/// <summary>
		/// Opposite of <see cref="IsBackgroundScaleLocked"/>
		/// </summary>
		public bool IsBackgroundScaleUnlocked
		{
			// Read-only inverse for bindings that enable controls when unlocked; it is raised
			// together with IsBackgroundScaleLocked when the lock changes.
			get => !Model.IsBackgroundScaleLocked;
		}

		/// <summary>
		/// Setter and Getter for the X multiplier of the background image.
		/// <see cref="BackgroundScaleX"/>
		/// </summary>
		public float BackgroundScaleXSlider
		{
			get => BackgroundScaleX;
			set
			{
				// The slider only renotifies the two value views, not its own range, so dragging
				// never moves the maximum under the thumb.
				BackgroundScaleX = value;

				OnPropertyChanged(nameof(BackgroundScaleXSlider));
				OnPropertyChanged(nameof(BackgroundScaleXNumericUpDown));
			}
		}

		/// <summary>
		/// Setter and Getter for the X multiplier of the background image.
		/// <see cref="BackgroundScaleX"/>
		/// </summary>
		public float BackgroundScaleXNumericUpDown
		{
			get => BackgroundScaleX;
			set
			{
				// Typing a value renotifies the slider range too, so the slider can grow to fit a
				// value typed past its current maximum.
				BackgroundScaleX = value;

				OnPropertyChanged(nameof(BackgroundScaleXNumericUpDown));
				OnPropertyChanged(nameof(BackgroundScaleXSliderMaximum));
				OnPropertyChanged(nameof(BackgroundScaleXSliderSmallChange));
				OnPropertyChanged(nameof(BackgroundScaleXSliderLargeChange));
				OnPropertyChanged(nameof(BackgroundScaleXSlider));
			}
		}

		/// <summary>
		/// Getter for the maximum of the X multiplier slider UI.
		/// </summary>
		public float BackgroundScaleXSliderMaximum
		{
			// The range is twice the larger of 1 and the scale: 0.5 gives 2, 3 gives 6, so the
			// current value always sits within the slider.
			get => System.Math.Max(1.0f, BackgroundScaleXNumericUpDown) * 2.0f;
		}

		/// <summary>
		/// Getter for the small change of the X multiplier slider UI.
		/// </summary>
		public float BackgroundScaleXSliderSmallChange
		{
			// One twentieth of the range, so 3 gives a maximum of 6 and a step of 0.3.
			get => BackgroundScaleXSliderMaximum / 20.0f;
		}

		/// <summary>
		/// Getter for the large change of the X multiplier slider UI.
		/// </summary>
		public float BackgroundScaleXSliderLargeChange
		{
			// One tenth of the range, so 3 gives a maximum of 6 and a step of 0.6.
			get => BackgroundScaleXSliderMaximum / 10.0f;
		}

		/// <summary>
		/// Setter and Getter for the Y multiplier of the background image.
		/// </summary>
		public float BackgroundScaleYSlider
		{
			get => BackgroundScaleY;
			set
			{
				// Same pattern as the X slider: only the value bindings are refreshed, never the
				// range.
				BackgroundScaleY = value;

				OnPropertyChanged(nameof(BackgroundScaleYSlider));
				OnPropertyChanged(nameof(BackgroundScaleYNumericUpDown));
			}
		}

		/// <summary>
		/// Setter and Getter for the Y multiplier of the background image.
		/// </summary>
		public float BackgroundScaleYNumericUpDown
		{
			get => BackgroundScaleY;
			set
			{
				BackgroundScaleY = value;

				OnPropertyChanged(nameof(BackgroundScaleYNumericUpDown));
				OnPropertyChanged(nameof(BackgroundScaleYSliderMaximum));
				OnPropertyChanged(nameof(BackgroundScaleYSliderSmallChange));
				OnPropertyChanged(nameof(BackgroundScaleYSliderLargeChange));
				OnPropertyChanged(nameof(BackgroundScaleYSlider));
			}
		}

		/// <summary>
		/// Getter for the maximum of the Y multiplier slider UI.
		/// </summary>
		public float BackgroundScaleYSliderMaximum
		{
			// Same rule as X: with a scale of 0.5 the maximum is 2, with 4 it is 8.
			get => System.Math.Max(1.0f, BackgroundScaleYNumericUpDown) * 2.0f;
		}

		/// <summary>
		/// Getter for the small change of the Y multiplier slider UI.
		/// </summary>
		public float BackgroundScaleYSliderSmallChange
		{
			get => BackgroundScaleYSliderMaximum / 20.0f;
		}

		/// <summary>
		/// Getter for the large change of the Y multiplier slider UI.
		/// </summary>
		public float BackgroundScaleYSliderLargeChange
		{
			get => BackgroundScaleYSliderMaximum / 10.0f;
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
				case nameof(BackgroundModel.BackgroundFlipVertical):
				case nameof(BackgroundModel.BackgroundFlipHorizontal):
				{
					// The flip itself is already applied to the bitmap by FlipImage, so only the
					// bound source needs refreshing, and only when a preview is shown.
					if (PreviewVisible)
					{
						OnPropertyChanged(nameof(PreviewImageSource));
					}

					break;
				}
				case nameof(BackgroundModel.BackgroundImagePath):
					// The old bitmap belongs to the previous path and is disposed before bindings
					// re-read the preview, which then yields null.
					ClearImagePreview();
					OnPropertyChanged(e.PropertyName);
					OnPropertyChanged(nameof(FileNameFriendly));
					OnPropertyChanged(nameof(ImagePath));
					OnPropertyChanged(nameof(PreviewImageSource));
					break;
				case nameof(Model.BackgroundScaleX):
				{
					OnPropertyChanged(nameof(BackgroundScaleXSlider));
					OnPropertyChanged(nameof(BackgroundScaleXNumericUpDown));

					// While X and Y are locked together, the Y slider range is refreshed here as
					// well as on its own change.
					if (Model.IsBackgroundScaleLocked)
					{
						OnPropertyChanged(nameof(BackgroundScaleYSliderSmallChange));
						OnPropertyChanged(nameof(BackgroundScaleYSliderLargeChange));
						OnPropertyChanged(nameof(BackgroundScaleYSliderMaximum));
					}
					break;
				}
				case nameof(Model.BackgroundScaleY):
				{
					OnPropertyChanged(nameof(BackgroundScaleYSlider));
					OnPropertyChanged(nameof(BackgroundScaleYNumericUpDown));
					break;
				}
				case nameof(Model.IsBackgroundScaleLocked):
					OnPropertyChanged(nameof(IsBackgroundScaleLocked));
					OnPropertyChanged(nameof(IsBackgroundScaleUnlocked));
					break;

				case nameof(Model.UseBackgroundImage):
					OnPropertyChanged(nameof(UseImage));
					break;
				case nameof(Model.BackgroundRotationVertical):
					OnPropertyChanged(nameof(ImageRotationVertical));
					break;
				case nameof(Model.BackgroundRotationHorizontal):
					OnPropertyChanged(nameof(ImageRotationHorizontal));
					break;

				case nameof(Model.BackgroundType):
				case nameof(Model.BackgroundColor):
				case nameof(Model.BackgroundIntensity):
				case nameof(Model.BackgroundPlacement):
				case nameof(Model.RevitBackgroundBrightness):
				case nameof(Model.CameraIndicator):
				case nameof(Model.NorthIndicator):
					// These view model properties share the model property names, so the name is
					// forwarded unchanged.
					OnPropertyChanged(e.PropertyName);
					break;
			}
		}
	}
}
