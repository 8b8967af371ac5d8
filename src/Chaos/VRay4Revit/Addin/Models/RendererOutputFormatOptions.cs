using System;
using System.Linq;

using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.VRayOptions;

namespace Chaos.VRay4Revit.Addin.Models
{
	/// <summary>
	///   Model for the renderer auto-save image output format options.
	/// </summary>
	/// <seealso cref="ModelBase" />
	public class RendererOutputFormatOptions : ModelBase
	{
		/// <summary>
		///   The unique name used for property serialization.
		/// </summary>
		public const string UniqueName = "OutputFormatOptions";

		/// <summary>
		///   The readable name of the property.
		/// </summary>
		public const string ReadableName = "Auto-Save Image Options";

		/// <summary>
		///   The scope of the property.
		/// </summary>
		public const PropertyScope Scope = PropertyScope.Local;

		/// <summary>
		/// The per-instance alpha choice lists; OutputAlphaOptions picks one by canIncludeAlpha,
		/// and deserialization rejects values outside it.
		/// </summary>
		private readonly VRayOutputAlpha[] AllAlphaOptions =
		{
			VRayOutputAlpha.No,
			VRayOutputAlpha.Included,
			VRayOutputAlpha.Separate
		};

		private readonly VRayOutputAlpha[] AlphaOptionsWithoutIncluded =
		{
			VRayOutputAlpha.No,
			VRayOutputAlpha.Separate
		};

		private bool canIncludeAlpha;
		private VRayOutputAlpha outputAlphaOption;

		private short bitsPerChannel;
		/// <summary>
		/// PNG defaults to compression 9 and JPEG to quality 100, unless a stored string overrides
		/// them.
		/// </summary>
		private short pngCompression = 9;
		private bool tgaCompression;
		private short qualityPercentage = 100;
		private bool multiChannel;
		private VRayOutputEXRCompression exrCompression = VRayOutputEXRCompression.ZIPS;

		/// <summary>
		///   Initializes a new instance of the <see cref="RendererOutputFormatOptions"/> class.
		/// </summary>
		/// <param name="outputFormat">The output format.</param>
		public RendererOutputFormatOptions(VRayOutputFormat outputFormat)
		{
			OutputFormat = outputFormat;
		}

		/// <summary>
		///   Initializes a new instance of the <see cref="RendererOutputFormatOptions"/> class.
		/// </summary>
		/// <param name="outputFormat">The output format.</param>
		/// <param name="canIncludeAlpha">if set to <c>true</c> [multi channel image].</param>
		public RendererOutputFormatOptions(VRayOutputFormat outputFormat, bool canIncludeAlpha)
			: this(outputFormat)
		{
			HasOptions = true;
			this.canIncludeAlpha = canIncludeAlpha;
			// Formats that cannot embed alpha default to a separate alpha file; the others default
			// to no alpha.
			outputAlphaOption = canIncludeAlpha ? VRayOutputAlpha.No : VRayOutputAlpha.Separate;
		}

		/// <summary>
		///   Initializes a new instance of the <see cref="RendererOutputFormatOptions"/> class.
		/// </summary>
		/// <param name="outputFormat">The output format.</param>
		/// <param name="canIncludeAlpha">if set to <c>true</c> [multi channel image].</param>
		/// <param name="bitsPerChannelOptions">The bits per channel options.</param>
		public RendererOutputFormatOptions(
			VRayOutputFormat outputFormat,
			bool canIncludeAlpha,
			short[] bitsPerChannelOptions)
			: this(outputFormat, canIncludeAlpha)
		{
			BitsPerChannelOptions = bitsPerChannelOptions;
			// An empty list leaves bitsPerChannel at 0; otherwise the first entry is the default,
			// for example 8 for {8, 16}.
			if (bitsPerChannelOptions.Length > 0)
			{
				bitsPerChannel = bitsPerChannelOptions[0];
			}
		}

		/// <summary>
		///   Gets the output format.
		/// </summary>
		/// <value>The output format.</value>
		public VRayOutputFormat OutputFormat { get; private set; }

		/// <summary>
		///   Gets a value indicating whether this output format has configurable options.
		/// </summary>
		/// <value><c>true</c> if this instance has options; otherwise, <c>false</c>.</value>
		public bool HasOptions { get; private set; }

		/// <summary>
		///   Gets the output alpha options.
		/// </summary>
		/// <value>The output alpha options.</value>
		public VRayOutputAlpha[] OutputAlphaOptions
		{
			get
			{
				return canIncludeAlpha ? AllAlphaOptions : AlphaOptionsWithoutIncluded;
			}
		}

		/// <summary>
		///   Gets the bits per channel options.
		/// </summary>
		/// <value>The bits per channel options.</value>
		public short[] BitsPerChannelOptions { get; private set; }

		/// <summary>
		///   Gets or sets the selected output alpha option.
		/// </summary>
		/// <value>The selected output alpha option.</value>
		public VRayOutputAlpha SelectedOutputAlphaOption
		{
			get
			{
				// Multichannel output always reports Included, whatever alpha option is stored;
				// the stored choice comes back when MultiChannel is turned off.
				return multiChannel ? VRayOutputAlpha.Included : outputAlphaOption;
			}

			set
			{
				// Writes are ignored while multichannel is on, so the stored option cannot drift
				// to match the forced Included value.
				if (multiChannel || outputAlphaOption == value)
				{
					return;
				}

				outputAlphaOption = value;
				OnPropertyChanged(nameof(SelectedOutputAlphaOption));
			}
		}

		/// <summary>
		///   Gets or sets the output channel in bits, float or int.
		/// </summary>
		/// <value>The bits per channel.</value>
		public short BitsPerChannel
		{
			get { return bitsPerChannel; }

			set
			{
				if (bitsPerChannel == value)
				{
					return;
				}

				bitsPerChannel = value;
				OnPropertyChanged(nameof(BitsPerChannel));
			}
		}

		/// <summary>
		///   Gets or sets the output PNG compression.
		/// </summary>
		/// <value>The PNG compression.</value>
		public short PngCompression
		{
			get { return pngCompression; }

			set
			{
				if (pngCompression == value)
				{
					return;
				}

				pngCompression = value;
				OnPropertyChanged(nameof(PngCompression));
			}
		}

		/// <summary>
		///   Gets or sets a value indicating whether [TGA compression].
		/// </summary>
		/// <value><c>true</c> if [TGA compression]; otherwise, <c>false</c>.</value>
		public bool TgaCompression
		{
			get { return tgaCompression; }

			set
			{
				if (tgaCompression == value)
				{
					return;
				}

				tgaCompression = value;
				OnPropertyChanged(nameof(TgaCompression));
			}
		}

		/// <summary>
		///   Gets or sets the output quality for JPEG.
		/// </summary>
		/// <value>The quality percentage.</value>
		public short QualityPercentage
		{
			get { return qualityPercentage; }

			set
			{
				if (qualityPercentage == value)
				{
					return;
				}

				qualityPercentage = value;
				OnPropertyChanged(nameof(QualityPercentage));
			}
		}

		/// <summary>
		///   Gets or sets a value indicating whether [multi channel image].
		/// </summary>
		/// <value><c>true</c> if [multi channel image]; otherwise, <c>false</c>.</value>
		public bool MultiChannel
		{
			get { return multiChannel; }

			set
			{
				if (multiChannel == value)
				{
					return;
				}

				multiChannel = value;
				OnPropertyChanged(nameof(MultiChannel));
				// The displayed alpha option depends on MultiChannel, so bindings must refresh it
				// too.
				OnPropertyChanged(nameof(SelectedOutputAlphaOption));
			}
		}

		/// <summary>
		///   Gets or sets the compress format for EXR.
		/// </summary>
		/// <value>The compress format.</value>
		public VRayOutputEXRCompression ExrCompression
		{
			get
			{
				return exrCompression;
			}

			set
			{
				if (exrCompression == value)
				{
					return;
				}

				exrCompression = value;
				OnPropertyChanged(nameof(ExrCompression));
			}
		}

		/// <summary>
		///   Converts to a serializable string that will specify the selected options
		/// </summary>
		/// <returns>The serializable representation.</returns>
		public string ToSerializableString()
		{
			switch (OutputFormat)
			{
				case VRayOutputFormat.png:
					// The piece order must match DeserializeImportedProperty, for example
					// "png|No|9|8".
					return $"{OutputFormat}{'|'}{outputAlphaOption}{'|'}{pngCompression}{'|'}{bitsPerChannel}";
				case VRayOutputFormat.bmp:
				case VRayOutputFormat.hdr:
				case VRayOutputFormat.pic:
					return $"{OutputFormat}{'|'}{outputAlphaOption}";
				case VRayOutputFormat.tga:
					return $"{OutputFormat}{'|'}{outputAlphaOption}{'|'}{tgaCompression}";
				case VRayOutputFormat.sgi:
				case VRayOutputFormat.tif:
					return $"{OutputFormat}{'|'}{outputAlphaOption}{'|'}{bitsPerChannel}";
				case VRayOutputFormat.jpg:
					return
					$"{OutputFormat}{'|'}{outputAlphaOption}{'|'}{qualityPercentage}";
				case VRayOutputFormat.exr:
					return
					$"{OutputFormat}{'|'}{outputAlphaOption}{'|'}{multiChannel}{'|'}{exrCompression}{'|'}{bitsPerChannel}";
				default:
					return OutputFormat.ToString();
			}
		}

		/// <summary>
		///   Deserialize a serializable string that will specify the selected options.
		/// </summary>
		/// <param name="value">The string to use for deserializing the values.</param>
		public void DeserializeImportedProperty(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return;
			}

			// Split on a nonempty string never yields zero pieces, so the first check below only
			// guards the shape.
			string[] stringPieces = value.Split(new[] { '|' });

			// No extra options for this format
			if (stringPieces.Length == 0 ||
				!Enum.TryParse(stringPieces[0], true, out VRayOutputFormat format) ||
				format != OutputFormat)
			{
				// Options saved for another format are ignored, so this instance keeps its
				// defaults.
				return;
			}

			// All formats have the alpha option (at least in the UI)
			if (stringPieces.Length >= 2 &&
				Enum.TryParse(stringPieces[1], out VRayOutputAlpha alphaOption) &&
				OutputAlphaOptions.Contains(alphaOption))
			{
				// Assigned to the field directly: no change notification, and multichannel does
				// not block it.
				outputAlphaOption = alphaOption;
			}

			if (stringPieces.Length < 3)
			{
				return;
			}

			switch (OutputFormat)
			{
				case VRayOutputFormat.png:
					if (short.TryParse(stringPieces[2], out short compression))
					{
						PngCompression = compression;
					}

					// Older PNG strings without a bit depth still load; only a fourth piece sets
					// it.
					if (stringPieces.Length == 4 && short.TryParse(stringPieces[3], out short bitsPerChan))
					{
						BitsPerChannel = bitsPerChan;
					}

					break;
				case VRayOutputFormat.tga:
					if (bool.TryParse(stringPieces[2], out bool tgaCompressionEnabled))
					{
						TgaCompression = tgaCompressionEnabled;
					}

					break;
				case VRayOutputFormat.sgi:
				case VRayOutputFormat.tif:
					if (short.TryParse(stringPieces[2], out bitsPerChan))
					{
						BitsPerChannel = bitsPerChan;
					}

					break;
				case VRayOutputFormat.jpg:
					if (short.TryParse(stringPieces[2], out short quality))
					{
						QualityPercentage = quality;
					}

					break;
				case VRayOutputFormat.exr:
					if (bool.TryParse(stringPieces[2], out bool multi))
					{
						MultiChannel = multi;
					}

					if (stringPieces.Length >= 4 &&
						Enum.TryParse(stringPieces[3], out VRayOutputEXRCompression exrCompressionType))
					{
						ExrCompression = exrCompressionType;
					}

					if (stringPieces.Length == 5 && short.TryParse(stringPieces[4], out bitsPerChan))
					{
						BitsPerChannel = bitsPerChan;
					}

					break;
			}
		}
	}
}
