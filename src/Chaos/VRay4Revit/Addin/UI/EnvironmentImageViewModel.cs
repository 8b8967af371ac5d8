using FreeImageAPI;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media;

using Chaos.VRay4Revit.Addin.Models;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.Extensions;
using System.Drawing;

namespace Chaos.VRay4Revit.Addin.UI
{
	/// <summary>
	/// Abstract <see cref="ViewModelBase{T}"/> that can be used to share the same UI across multiple 
	/// types of Image and Color <see cref="ModelBase"/> types.
	/// </summary>
	public abstract class EnvironmentImageViewModel<T> : ViewModelBase<T> where T : ModelBase
	{
		#region Static Fields And Constants

		/// <summary>
		/// Only these formats are previewed; any other format clears the image data in
		/// ShowImagePreview.
		/// </summary>
		private static readonly FREE_IMAGE_FORMAT[] supportedImageFormats =
		{
			FREE_IMAGE_FORMAT.FIF_BMP,
			FREE_IMAGE_FORMAT.FIF_JPEG,
			FREE_IMAGE_FORMAT.FIF_PNG,
			FREE_IMAGE_FORMAT.FIF_TARGA
		};

		#endregion

		#region Fields

		private readonly IEnumerable<string> validImageExtensions;

		#region PreviewImage
		
		private Bitmap currentImage;
		private bool previewVisible;
		private bool imageLoading;
		private readonly object imageLock = new object();
		private readonly object loadLock = new object();

		#endregion

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets whether the preview image has been made visible.
		/// This won't load the image to the UI until there is a valid
		/// ImagePath
		/// </summary>
		public bool PreviewVisible
		{
			get => previewVisible;
			set
			{
				if (previewVisible == value) { return; }

				previewVisible = value;
				OnPropertyChanged(nameof(PreviewVisible));

				// Loading runs off the UI thread; nothing loads while no image path is set.
				if (previewVisible && HasImage)
				{
					Task.Run(() => { lock (loadLock) { ShowImagePreview(); } });
				}
			}
		}
		public bool ImageLoading
		{
			get => imageLoading;
			set
			{
				if (imageLoading == value) { return; }

				imageLoading = value;
				OnPropertyChanged(nameof(ImageLoading));
			}
		}

		public abstract bool UseImage { get; set; }

		#endregion

		/// <summary>
		/// Create a ViewModel for a <see cref="ModelBase"/> that will add a UI component that
		/// will allow the user to select an image file and preview it
		/// </summary>
		/// <param name="model">The model for this <see cref="EnvironmentImageViewModel{T}"/>.</param>
		/// <param name="validImageExtensions">The list of valid image extensions unique to this model.</param>
		public EnvironmentImageViewModel(T model, IEnumerable<string> validImageExtensions) : base(model, true)
		{
			this.validImageExtensions = validImageExtensions;

			BrowseForFileCommand = new RelayCommand(BrowseForFile);
			FlipImageCommand = new RelayCommand(FlipImage);
		}

		/// <summary>
		/// Getter for a user friendly version of the current image file name.
		/// </summary>
		public string FileNameFriendly
		{
			get
			{
				// Falls back to the raw path text when it cannot be resolved, so the label never
				// goes blank for a set path.
				var fullPath = Utilities.TryResolvePath(ImagePath);
				if (string.IsNullOrEmpty(fullPath))
				{
					return ImagePath;
				}

				return Path.GetFileNameWithoutExtension(fullPath);
			}
		}

		/// <summary>
		/// The path of the image.
		/// </summary>
		public abstract string ImagePath { get; set; }

		/// <summary>
		/// The horizontal rotation (in degrees) of the image.
		/// </summary>
		public abstract float ImageRotationHorizontal { get; set; }

		/// <summary>
		/// The vertical rotation (in degrees) of the image.
		/// </summary>
		public abstract float ImageRotationVertical { get; set; }

		/// <summary>
		/// If the image should be flipped horizontal.
		/// </summary>
		public abstract bool ImageFlipHorizontal { get; set; }

		/// <summary>
		/// If the image should be flipped vertical.
		/// </summary>
		public abstract bool ImageFlipVertical { get; set; }

		/// <summary>
		/// Launches a file browser dialog filtered to image files.
		/// </summary>
		public ICommand BrowseForFileCommand { get; }

		/// <summary>
		/// Getter for the ImageSource used for drawing the image in the UI.
		/// </summary>
		public ImageSource PreviewImageSource
		{
			get
			{
				lock (imageLock)
				{
					return currentImage?.ToBitmapSource();
				}
			}
		}

		/// <summary>
		/// Getter for whether the current <see cref="Model"/> has a valid <see cref="ImagePath"/>.
		/// </summary>
		public bool HasImage
		{
			get => !string.IsNullOrWhiteSpace(ImagePath);
		}

		/// <summary>
		/// Getter for the flip image command
		/// </summary>
		public ICommand FlipImageCommand { get; }

		/// <summary>
		/// Determine if this ViewModel has a valid image
		/// extension for the provided file path.
		/// </summary>
		public bool IsDragDropFileAllowed(string filePath)
		{
			return Utilities.IsValidPath(filePath, validImageExtensions);
		}

		/// <summary>
		/// Drag and drop a file
		/// </summary>
		public void DropFile(string filePath)
		{
			if (!Utilities.IsValidPath(filePath, validImageExtensions))
			{
				return;
			}

			// Dropping an image also switches the model to image mode before the path changes.
			UseImage = true;
			ChangeImage(filePath);
		}

		/// <summary>
		/// Prompts the user to browse for an image file to use for this image.
		/// </summary>
		private void BrowseForFile(object parameter)
		{
			var initialDirectory = string.Empty;
			var currentPath = ImagePath;
			if (!string.IsNullOrEmpty(currentPath) && 
				Directory.Exists(currentPath))
			{
				initialDirectory = new DirectoryInfo(currentPath).FullName;
			}

			using (var dialog = new OpenFileDialog())
			{
				dialog.InitialDirectory = initialDirectory;
				dialog.Title = "Select Image";
				dialog.Filter = $"Image Files|{string.Join(";", validImageExtensions.Select(e => $"*{e}"))}";
				dialog.CheckFileExists = true;

				if (!string.IsNullOrEmpty(currentPath))
				{
					dialog.FileName = Path.GetFileName(currentPath);
				}

				var result = dialog.ShowDialog(new WindowWrapper(AppGlobals.MainWindowHandle));
				// Picking the same file again is ignored so flip settings are not reset by
				// ChangeImage.
				if (result != DialogResult.OK || dialog.FileName == currentPath)
				{
					return;
				}

				ChangeImage(dialog.FileName);
			}
		}

		#region Preview Image

		/// <summary>
		/// Show the current image at ImagePath on the UI
		/// </summary>
		public void ShowImagePreview()
		{
			if (!PreviewVisible) { return; }

			// No valid texture found
			if (!File.Exists(ImagePath) || !FreeImage.IsAvailable())
			{
				ClearImageData();
				return;
			}

			ImageLoading = true;

			// The format comes from the file name only, not its contents.
			var format = FreeImage.GetFIFFromFilename(ImagePath);
			if (!supportedImageFormats.Contains(format))
			{
				ImageLoading = false;
				ClearImageData();
				return;
			}

			var bitmap = new FIBITMAP();
			var tonemappedBitmap = new FIBITMAP();
			try
			{
				bitmap = FreeImage.Load(format, ImagePath, FREE_IMAGE_LOAD_FLAGS.DEFAULT);

				if (!bitmap.IsNull)
				{
					// Tone mapping lets high dynamic range images display; if it fails, the
					// untouched bitmap is shown instead.
					tonemappedBitmap = FreeImage.TmoReinhard05(bitmap, 0, 0);
					lock (imageLock)
					{
						currentImage = FreeImage.GetBitmap(tonemappedBitmap.IsNull ? bitmap : tonemappedBitmap);
						if (ImageFlipHorizontal)
						{
							currentImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
						}
						if (ImageFlipVertical)
						{
							// Rotating 180 degrees and then flipping on X gives a vertical flip.
							currentImage.RotateFlip(RotateFlipType.Rotate180FlipX);
						}
					}

					OnPropertyChanged(nameof(PreviewImageSource));
				}
				else
				{
					ClearImageData();
				}
			}
			catch (Exception e)
			{
				Journal.Log(e);
				ClearImageData();
			}
			finally
			{
				// Both native bitmaps are released whatever happens; the managed copy in
				// currentImage stays.
				if (!tonemappedBitmap.IsNull)
				{
					FreeImage.Unload(tonemappedBitmap);
				}

				if (!bitmap.IsNull)
				{
					FreeImage.Unload(bitmap);
				}
			}

			ImageLoading = false;
		}

		/// <summary>
		/// Clears any image preview related memory
		/// </summary>
		public void ClearImagePreview()
		{
			lock (imageLock)
			{
				currentImage?.Dispose();
				currentImage = null;
			}
		}

		private void ClearImageData()
		{
			ClearImagePreview();

			// A missing, unsupported or unreadable file clears the path itself, which also resets
			// both flips.
			if (HasImage)
			{
				ChangeImage(null);
			}

			OnPropertyChanged(nameof(HasImage));
		}

		#endregion

		private void FlipImage(object parameter)
		{
			if (!HasImage) { return; }

			var flipDirection = (VRayOptions.FlipImageDirection)parameter;
			switch (flipDirection)
			{
				case VRayOptions.FlipImageDirection.Horizontal:
					// The bitmap is flipped in place rather than reloaded, and the flag is toggled
					// to match it.
					lock (imageLock)
					{
						currentImage?.RotateFlip(RotateFlipType.RotateNoneFlipX);
						ImageFlipHorizontal = !ImageFlipHorizontal;
					}

					break;
				case VRayOptions.FlipImageDirection.Vertical:
					lock (imageLock)
					{
						currentImage?.RotateFlip(RotateFlipType.Rotate180FlipX);
						ImageFlipVertical = !ImageFlipVertical;
					}
					break;
			}
		}

		private void ChangeImage(string path)
		{
			// Flips are reset before the path changes, so a new image never inherits them.
			ImageFlipHorizontal = false;
			ImageFlipVertical = false;
			ImagePath = path;

			if (PreviewVisible && HasImage)
			{
				// The new file is loaded in the background only while the preview is open.
				Task.Run(() => { lock (loadLock) { ShowImagePreview(); } });
			}
		}
	}
}
