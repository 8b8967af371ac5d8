/*
 * Keeps the render auto-save settings (on/off, output path, per-format image options) and writes
 * each of them to a local document property through project.GetDocProperty. The current format
 * entry is not stored directly; it is derived from the path's extension and looked up in a static
 * table. The model stays subscribed to that entry, so any edit to it is written back as a
 * serialized string. Init restores the stored values, and Apply copies them into a renderer's
 * output and format plugins.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.Contracts;
using System.Globalization;
using System.IO;
using System.Linq;

using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.VRayOptions;

using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.Models
{
	/// <summary>
	///   Model for the rendering auto-save options.
	/// </summary>
	/// <seealso cref="ModelBase" />
	public class RendererOutputModel : ModelBase
	{
		/// <summary>
		/// The table is static, so every RendererOutputModel shares these entries and their option
		/// values. Each format must appear exactly once, because GetCurrentOutputFormatOptions uses
		/// Single. The vrimg entry is built without the alpha flag, so HasOptions stays false and
		/// Apply sets only the file name for it.
		/// </summary>
		private static readonly RendererOutputFormatOptions[] outputFormatOptions =
		{
			new RendererOutputFormatOptions(VRayOutputFormat.png, true, new short[] { 8, 16 }),
			new RendererOutputFormatOptions(VRayOutputFormat.bmp, false),
			new RendererOutputFormatOptions(VRayOutputFormat.tga, true),
			new RendererOutputFormatOptions(VRayOutputFormat.hdr, false),
			new RendererOutputFormatOptions(VRayOutputFormat.sgi, true, new short[] { 8, 16 }),
			new RendererOutputFormatOptions(VRayOutputFormat.jpg, false),
			new RendererOutputFormatOptions(VRayOutputFormat.exr, true, new short[] { 16, 32 }),
			new RendererOutputFormatOptions(VRayOutputFormat.pic, true),
			new RendererOutputFormatOptions(VRayOutputFormat.tif, true, new short[] { 8, 16, 32 }),
			new RendererOutputFormatOptions(VRayOutputFormat.vrimg)
		};

		private readonly RevitMProject project;
		private bool isAutoSaveEnabled;
		private string autoSavePath;

		private readonly string defaultOutputFormatOptions;

		private const string revitExtension = ".rvt";

		/// <summary>
		///   Initializes a new instance of the <see cref="RendererOutputModel" /> class.
		/// </summary>
		/// <param name="project">The project.</param>
		public RendererOutputModel(RevitMProject project)
		{
			this.project = project;

			// Read from the shared png entry as it is now. A fresh entry serializes as
			// "png|No|9|8": alpha can be included so it defaults to No, compression is 9, and bits
			// per channel is 8, the first of { 8, 16 }.
			defaultOutputFormatOptions = outputFormatOptions.First().ToSerializableString();
			// Must run after project and the default options string are assigned, since Init reads
			// both.
			Init();
		}

		/// <summary>
		///   Gets or sets a value indicating whether this output model is enabled for auto-saving.
		/// </summary>
		/// <value><c>true</c> if this instance is auto save enabled; otherwise, <c>false</c>.</value>
		public bool IsAutoSaveEnabled
		{
			get { return isAutoSaveEnabled; }

			set
			{
				if (isAutoSaveEnabled == value)
				{
					return;
				}

				isAutoSaveEnabled = value;
				OnPropertyChanged(nameof(IsAutoSaveEnabled));
				MProp useAutoSavePathProp =
					project.GetDocProperty("useAutoSavePath", "Use Auto-Save Path", string.Empty, PropertyScope.Local);
				// Stored as "True" or "False", which Init reads back with Convert.ToBoolean.
				useAutoSavePathProp.Value = value.ToString(CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		///   Gets or sets the file path where the rendered image will be output.
		/// </summary>
		/// <value>The automatic save path.</value>
		public string AutoSavePath
		{
			get { return autoSavePath; }

			set
			{
				if (autoSavePath == value)
				{
					return;
				}
				// Captured before the path changes, so the change handler can be moved if the new
				// extension selects a different entry.
				RendererOutputFormatOptions current = GetCurrentOutputFormatOptions();
				autoSavePath = value;
				OnPropertyChanged(nameof(AutoSavePath));
				MProp autoSavePathProp = project.GetDocProperty("autoSavePath", "Auto-Save Path", string.Empty, PropertyScope.Local);
				autoSavePathProp.Value = autoSavePath;

				// Re-hook into property change events for that new property type
				RendererOutputFormatOptions newCurrent = GetCurrentOutputFormatOptions();
				// For example, going from "a.png" to "a.exr" detaches from the png entry, attaches
				// to the exr entry and stores the exr entry's serialization. Changing only the
				// folder or file name keeps the same entry and does nothing here.
				if (current != newCurrent)
				{
					current.PropertyChanged -= OnOutputFormatPropertyChanged;
					newCurrent.PropertyChanged += OnOutputFormatPropertyChanged;

					MProp optionsProperty = project.GetDocProperty(
						"OutputFormatOptions",
						"Auto-Save Image Options",
						defaultOutputFormatOptions,
						PropertyScope.Local);
					optionsProperty.Value = newCurrent.ToSerializableString();
					OnPropertyChanged(nameof(CurrentOutputFormatOptions));
				}
			}
		}

		private void OnOutputFormatPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// This handler is attached only to table entries, so the cast matches the sender it
			// receives.
			RendererOutputFormatOptions options = sender as RendererOutputFormatOptions;
			MProp optionsProperty = project.GetDocProperty(
				"OutputFormatOptions",
				"Auto-Save Image Options",
				defaultOutputFormatOptions,
				PropertyScope.Local);
			optionsProperty.Value = options.ToSerializableString();
		}

		/// <summary>
		///   Gets the output format options.
		/// </summary>
		/// <value>The output format options.</value>
		public IEnumerable<RendererOutputFormatOptions> OutputFormatOptions
		{
			get
			{
				return outputFormatOptions;
			}
		}

		/// <summary>
		///   Gets or sets the output format options of the auto-save path's extension; setting
		///   them changes that extension.
		/// </summary>
		/// <value>The selected output format options.</value>
		public RendererOutputFormatOptions CurrentOutputFormatOptions
		{
			get
			{
				return GetCurrentOutputFormatOptions();
			}

			set
			{
				// An empty path stays empty: Path.ChangeExtension returns it unchanged.
				if (value != null)
				{
					// For example, "C:\\Out\\a.png" with the jpg entry becomes "C:\\Out\\a.jpg".
					// That assignment goes through the AutoSavePath setter, which moves the
					// subscription.
					AutoSavePath = Path.ChangeExtension(AutoSavePath, value.OutputFormat.ToString());
				}
			}
		}

		/// <summary>
		///   Gets the current output format options.
		/// </summary>
		/// <returns>The selected output format options.</returns>
		public RendererOutputFormatOptions GetCurrentOutputFormatOptions()
		{
			string fileExtension = null;
			// This png default applies only to an empty path. A failed Enum.TryParse resets the
			// out value to the enum's default value.
			VRayOutputFormat outputFormat = VRayOutputFormat.png;

			if (!string.IsNullOrEmpty(AutoSavePath))
			{
				fileExtension = Path
					.GetExtension(AutoSavePath)
					.ToLowerInvariant()
					.TrimStart('.');

				if (!Enum.TryParse(fileExtension, true, out outputFormat))
				{
					// Handles aliases that are not enum names, e.g. ".JPEG" is lowercased to
					// "jpeg" and maps to jpg.
					switch (fileExtension)
					{
						case "rgb":
						case "rgba":
							outputFormat = VRayOutputFormat.sgi;
							break;
						case "jpeg":
							outputFormat = VRayOutputFormat.jpg;
							break;
						case "tiff":
							outputFormat = VRayOutputFormat.tif;
							break;
					}
				}
			}

			// Throws if the resolved format has no entry in the table.
			return outputFormatOptions.Single(of => of.OutputFormat == outputFormat);
		}

		/// <summary>
		///   Initializes the state of this instance.
		/// </summary>
		private void Init()
		{
			MProp autoSaveProp =
				project.GetDocProperty("useAutoSavePath", "Use Auto-Save Path", bool.FalseString, PropertyScope.Local);
			IsAutoSaveEnabled = Convert.ToBoolean(autoSaveProp.Value, CultureInfo.InvariantCulture);

			// For example, "Tower.rvt" becomes "Tower", then "Tower.png" inside My Pictures. This
			// is the default used when no path has been stored.
			string revitFileName = project.RevitDocumentTitle;
			if (revitFileName.EndsWith(revitExtension, StringComparison.OrdinalIgnoreCase))
			{
				revitFileName = revitFileName.Substring(0, revitFileName.Length - revitExtension.Length);
			}

			revitFileName += ".png";

			// Get saved path or create new one
			string myPictures = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
			string filePath = Path.Combine(myPictures, revitFileName);
			MProp autoSavePathProp = project.GetDocProperty("autoSavePath", "Auto-Save Path", filePath, PropertyScope.Local);
			string autoSavePath = Convert.ToString(autoSavePathProp.Value, CultureInfo.InvariantCulture);

			// A stored path that names an existing folder gets the document-based file name added
			// to it.
			if (Directory.Exists(autoSavePath))
			{
				autoSavePath = Path.Combine(autoSavePath, revitFileName);
			}

			MProp autoSaveOptionsProp = project.GetDocProperty(
				"OutputFormatOptions",
				"Auto-Save Image Options",
				defaultOutputFormatOptions,
				PropertyScope.Local);
			// Read now, before AutoSavePath is assigned below. That assignment can overwrite the
			// stored options with the serialization of a newly selected entry.
			string optionsDescription = autoSaveOptionsProp.Value;

			// The path is still unset here, so this subscribes to the png entry. The AutoSavePath
			// setter moves the subscription if the stored format differs.
			RendererOutputFormatOptions currentFormatOptions = GetCurrentOutputFormatOptions();
			currentFormatOptions.PropertyChanged += OnOutputFormatPropertyChanged;

			// set the extension of the file to match the image format
			string imageExtension = string.IsNullOrWhiteSpace(optionsDescription)
						? VRayOutputFormat.png.ToString()
						: optionsDescription.Split(new[] { '|' })[0];
			autoSavePath = Path.ChangeExtension(autoSavePath, imageExtension);

			AutoSavePath = autoSavePath;
			currentFormatOptions = GetCurrentOutputFormatOptions();
			// Fetched again because the new extension may select a different entry. Deserializing
			// fires property changes, which write the restored options back through the handler.
			currentFormatOptions.DeserializeImportedProperty(optionsDescription);
		}

		/// <summary>
		///   Applies the specified renderer.
		/// </summary>
		/// <param name="renderer">The renderer.</param>
		public void Apply(VRayRenderer renderer)
		{
			SettingsOutput settingsOutput = renderer.GetInstanceOrCreate<SettingsOutput>();
			if (IsAutoSaveEnabled && !string.IsNullOrEmpty(AutoSavePath))
			{
				// Auto-save needs the flag and a non-empty path. Otherwise the output settings are
				// left as they were.
				settingsOutput.ImgFile = Utilities.GetTimeStampedFilePath(AutoSavePath);

				RendererOutputFormatOptions options = GetCurrentOutputFormatOptions();
				// Entries without options, such as vrimg, stop here with only the file name set.
				if (options == null || !options.HasOptions)
				{
					return;
				}

				// Alpha is dropped only when the image is not multichannel and the alpha option is
				// No. A multichannel entry always reports Included.
				settingsOutput.ImgNoAlpha = !options.MultiChannel
					&& options.SelectedOutputAlphaOption == VRayOutputAlpha.No;
				settingsOutput.ImgSeparateAlpha = options.SelectedOutputAlphaOption == VRayOutputAlpha.Separate;

				switch (options.OutputFormat)
				{
					case VRayOutputFormat.png:
						{
							SettingsPNG settingsPNG = renderer.GetInstanceOrCreate<SettingsPNG>();
							settingsPNG.Compression = options.PngCompression;
							settingsPNG.BitsPerChannel = options.BitsPerChannel;
							break;
						}

					case VRayOutputFormat.tga:
						{
							SettingsTGA settingsTGA = renderer.GetInstanceOrCreate<SettingsTGA>();
							// TgaCompression true is written as 0 and false as 1.
							settingsTGA.Compression = options.TgaCompression ? 0 : 1;
							break;
						}

					case VRayOutputFormat.sgi:
						{
							SettingsSGI settingsSGI = renderer.GetInstanceOrCreate<SettingsSGI>();
							settingsSGI.BitsPerChannel = options.BitsPerChannel;
							break;
						}

					case VRayOutputFormat.jpg:
						{
							SettingsJPEG settingsJPEG = renderer.GetInstanceOrCreate<SettingsJPEG>();
							settingsJPEG.Quality = options.QualityPercentage;
							break;
						}

					case VRayOutputFormat.exr:
						{
							// The multichannel choice also sets the raw-file flag on the output
							// settings.
							settingsOutput.ImgRawFile = options.MultiChannel;
							SettingsEXR settingsEXR = renderer.GetInstanceOrCreate<SettingsEXR>();
							settingsEXR.Compression = (int)options.ExrCompression;
							settingsEXR.BitsPerChannel = options.BitsPerChannel;
							break;
						}

					case VRayOutputFormat.tif:
						{
							SettingsTIFF settingsTIFF = renderer.GetInstanceOrCreate<SettingsTIFF>();
							settingsTIFF.BitsPerChannel = options.BitsPerChannel;
							break;
						}
				}
			}
		}

		/// <inheritdoc />
		[ContractVerification(false)]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Detaches from the entry the current path selects, which is the one Init or the
				// AutoSavePath setter subscribed. The entries are static, so a handler left
				// attached would keep this model reachable.
				RendererOutputFormatOptions current = GetCurrentOutputFormatOptions();
				current.PropertyChanged -= OnOutputFormatPropertyChanged;
			}

			base.Dispose(disposing);
		}
	}
}
