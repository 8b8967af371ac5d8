/*
 * Abstract base for materials backed by a file on disk, holding the file path and a UV transform
 * built from U/V scale and rotation. Setting MaterialFilePath drops the cached resolved path and
 * calls the subclass's ApplyUpdateFilePath. ResolvedFilePath resolves the path lazily, checks its
 * extension against ValidExtensions and logs the outcome. Subclasses use GetInvalidMaterialPlugin
 * to swap in the placeholder when the file cannot be used, and GetTransform or GetMatrix to build
 * their texture transform. Changes to scale or rotation queue UpdateTransform.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Chaos.VRay4Revit.Addin.Extensions;
using VRay;
using VRay.Plugins;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;

namespace Chaos.VRay4Revit.Addin.Materials
{
	public abstract class FileBasedMaterial : Material
	{
		protected RenderLog renderLog;
		private string filePath;
		/// <summary>
		/// Cache for ResolvedFilePath: null means not resolved yet, and an empty string means the
		/// path failed the extension check.
		/// </summary>
		private string resolvedFilePath;
		private float uScale = DefaultUScale;
		private float vScale = DefaultVScale;
		private int rotationDegrees = DefaultRotationDegrees;

		public abstract string[] ValidExtensions { get; }

		public string MaterialFilePath
		{
			get => filePath;
			set
			{
				// The comparison ignores case, so "C:\a.png" and "c:\A.PNG" count as the same
				// path; an empty current path always accepts the new value.
				if (!string.IsNullOrEmpty(filePath) && filePath.Equals(value, StringComparison.InvariantCultureIgnoreCase))
				{
					return;
				}

				filePath = value;
				OnPropertyChanged(nameof(MaterialFilePath));
				ClearResolvedFilePath();
				ApplyUpdateFilePath();
			}
		}

		public string ResolvedFilePath
		{
			get
			{
				if (resolvedFilePath == null)
				{
					// If TryResolvePath returns null, the cache stays null and resolution, with
					// its error log, is repeated on the next read.
					resolvedFilePath = Utilities.TryResolvePath(filePath);

					if (string.IsNullOrEmpty(resolvedFilePath))
					{
						renderLog.Error($"Failed to resolve {filePath}");
					}
					else if (!ValidExtensions.Contains(Path.GetExtension(resolvedFilePath).ToLowerInvariant()))
					{
						string message = $"Invalid file type: {resolvedFilePath}. Valid file types are: " +
						                 string.Join(",", ValidExtensions.Select(e => "*" + e));
						renderLog.Error(message);
						resolvedFilePath = string.Empty;
					}
					else if (resolvedFilePath != filePath)
					{
						// Only a warning, because the resolved path is still used when it differs
						// from the stored one.
						renderLog.Warn($"Resolved {filePath} from {resolvedFilePath}.");
					}
				}

				return resolvedFilePath;
			}
		}

		protected abstract void ApplyUpdateFilePath();

		public void ClearResolvedFilePath()
		{
			resolvedFilePath = null;
		}
		public float UScale
		{
			get => uScale;
			set
			{
				// Negative scales and nearly equal values are ignored. Rotation accepts any
				// integer.
				if (uScale.NearEqual(value) || value < 0.0f)
				{
					return;
				}

				uScale = value;
				OnPropertyChanged(nameof(UScale));
				ApplyUpdateAction(this, UpdateTransform, nameof(UpdateTransform));
			}
		}
		public float VScale
		{
			get => vScale;
			set
			{
				if (vScale.NearEqual(value) || value < 0.0f)
				{
					return;
				}

				vScale = value;
				OnPropertyChanged(nameof(VScale));
				ApplyUpdateAction(this, UpdateTransform, nameof(UpdateTransform));
			}
		}
		public int RotationDegrees
		{
			get => rotationDegrees;
			set
			{
				if (rotationDegrees == value)
				{
					return;
				}

				rotationDegrees = value;
				OnPropertyChanged(nameof(RotationDegrees));
				ApplyUpdateAction(this, UpdateTransform, nameof(UpdateTransform));
			}
		}

		public FileBasedMaterial(string pluginsPrefix, RenderLog renderLog) : base(pluginsPrefix)
		{
			this.renderLog = renderLog;
		}

		/// <summary>
		/// Copies the legacy values into the fields directly, so no change notification or renderer
		/// update fires.
		/// </summary>
		protected FileBasedMaterial(string pluginsPrefix, RenderLog renderLog, LegacyFileBasedMaterialInfo legacyFileBasedMaterialInfo) : this(pluginsPrefix, renderLog)
		{
			filePath = legacyFileBasedMaterialInfo.FilePath;
			uScale = legacyFileBasedMaterialInfo.UScale;
			vScale = legacyFileBasedMaterialInfo.VScale;
			rotationDegrees = legacyFileBasedMaterialInfo.RotationDegrees;
		}

		/// <summary>
		/// Format is "Mode|path|uScale|vScale|rotation", with the scales written in the invariant
		/// culture.
		/// </summary>
		public override string ToSerializableString() =>
			$"{Mode}{'|'}{MaterialFilePath}{'|'}{UScale.ToString(CultureInfo.InvariantCulture)}{'|'}"
			+ $"{VScale.ToString(CultureInfo.InvariantCulture)}{'|'}{RotationDegrees}";

		public override void DeserializeImportedString(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return;
			}

			var parts = value.Split('|');
			if (parts.Length < 5 || !parts[0].Equals(Mode.ToString()))
			{
				return;
			}

			// Set through the properties, so a changed path and transform each trigger their
			// renderer updates. Unparseable numbers keep the current values.
			MaterialFilePath = parts[1];
			if (float.TryParse(parts[2], NumberStyles.Number, CultureInfo.InvariantCulture, out float uscale))
			{
				UScale = uscale;
			}

			if (float.TryParse(parts[3], NumberStyles.Number, CultureInfo.InvariantCulture, out float vscale))
			{
				VScale = vscale;
			}

			if (int.TryParse(parts[4], out int rotation))
			{
				RotationDegrees = rotation;
			}
		}

		/// <summary>
		/// Returns null when the file resolves, which tells the caller to build the real plugin.
		/// Otherwise the placeholder replaces the previously active plugin and is returned.
		/// </summary>
		protected Plugin GetInvalidMaterialPlugin(VRayRenderer renderer, RenderOptions options)
		{
			if (string.IsNullOrEmpty(ResolvedFilePath))
			{
				var invalidPlugin = InvalidMaterialMap(renderer, options.AssetBrowserModel.UnmappedMaterialFromVRay);
				if (ActivePluginName != null && !Equals(ActivePluginName, invalidPlugin.GetName()))
				{
					var oldPlugin = renderer.GetPlugin(ActivePluginName);
					renderer.ReplacePlugin(oldPlugin, invalidPlugin);
				}
				ActivePluginName = invalidPlugin.GetName();

				return invalidPlugin;
			}

			return null;
		}

		protected abstract void UpdateTransform(VRayRenderer renderer, RenderOptions options);

		public virtual Transform GetTransform()
		{
			var translation = default(Vector);
			var rotation = GetMatrix(uScale, vScale, RotationDegrees);

			return new Transform(rotation, translation);
		}

		/// <summary>
		/// Each row is divided by its scale, so larger scales give smaller factors. With uScale 2,
		/// vScale 1 and 0°, the rows are (0.5,0,0) and (0,1,0). At 90° they become (0,0.5,0) and
		/// (-1,0,0).
		/// </summary>
		protected Matrix GetMatrix(double uScale, double vScale, double rotationDegrees)
		{
			var angleRadians = UnitsConverterUtility.DegreeToRadian(rotationDegrees);
			var cos = Math.Cos(angleRadians);
			var sin = Math.Sin(angleRadians);

			var rightRow = new Vector(cos / uScale, sin / uScale, 0.0);
			var upRow = new Vector(-sin / vScale, cos / vScale, 0.0);
			var outRow = new Vector(0.0f, 0.0f, 1.0f);

			return new Matrix(rightRow, upRow, outRow);
		}
	}
}
