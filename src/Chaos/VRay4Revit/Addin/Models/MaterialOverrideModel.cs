using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Globalization;
using System.Runtime.CompilerServices;

using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Materials;

using VRay;

namespace Chaos.VRay4Revit.Addin.Models
{
	/// <summary>
	///   Model for a material overriding at a specific <see cref="RevitSelection"/>.
	/// </summary>
	/// <inheritdoc cref="INotifyPropertyChanged"/>
	/// <inheritdoc cref="IMProp"/>
	/// <inheritdoc cref="RevitSelection"/>
	public class MaterialOverrideModel : MaterialSelectorModelBase, IMProp
	{
		/// <summary>
		///   The default color of the material when the property is created or the current material
		///   is missing.
		/// </summary>
		public static readonly AColor DefaultColor = new AColor(
			200.0 / 255.0,
			200.0 / 255.0,
			200.0 / 255.0,
			1.0);

		/// <summary>
		/// Written as the first field of the serialized string, so a stored value can be told apart
		/// from the older format, which starts with material data instead.
		/// </summary>
		private const string SchemaVersion = "version1";

		/// <summary>
		///   For serialization, indicates that no material is selected.
		/// </summary>
		public const string NoMaterialLabel = "No Override Material";

		private Material currentMaterial;

		private readonly VRayMaterial vRayMaterial;

		private readonly string readableName;

		/// <summary>
		///   Initializes a new instance of the <see cref="MaterialOverrideModel"/> class.
		/// </summary>
		/// <param name="project">The project.</param>
		/// <param name="uniqueName">The unique name to use for property serialization.</param>
		/// <param name="readableName">The readable name to use for the label.</param>
		/// <param name="isEnabled">Whether the material override is enabled.</param>
		/// <param name="vRayMaterial">The <see cref="VRayMaterial"/></param>
		[SuppressMessage("Microsoft.Performance",
			"CA1806: DoNotIgnoreMethodResults",
			Justification = "Event registration")]
		public MaterialOverrideModel(
			RevitMProject project,
			string uniqueName,
			string readableName,
			bool isEnabled,
			VRayMaterial vRayMaterial)
			: base(project)
		{
			// The label is fixed at construction; ReadableName refuses assignment, so this is its
			// only value.
			this.readableName = readableName;
			UniqueName = uniqueName;
			this.vRayMaterial = vRayMaterial;
			this.vRayMaterial.PropertyChanged += OnMaterialPropertyChanged;
			// Enabled means currentMaterial is the same instance as vRayMaterial; IsEnabled
			// compares references, so an equal but different object would count as disabled.
			currentMaterial = isEnabled ? vRayMaterial : null;

			// Unregistration works because Project lives much longer than this object.
			// ReSharper disable once PossibleNullReferenceException
			if (Project.MaterialPluginWrappers != null)
			{
				// Both handlers are removed again in Dispose; without that, the project would keep
				// this object alive and keep calling it.
				Project.MaterialPluginWrappers.VRayPluginRemoved += OnVRayPluginRemoved;
				Project.MaterialPluginWrappers.VRayPluginRenamed += OnVRayPluginRenamed;
			}
		}

		private void OnVRayPluginRenamed(object sender, ValueChangedEventArgs<string> e)
		{
			// Pass in the renamed material after the rename operation is complete.
			// Needed to ensure that all Overrides referencing a renamed material
			// are updated.
			if (vRayMaterial.Name == e.OldValue)
			{
				// Unsubscribe and resubscribe to our own events
				vRayMaterial.PropertyChanged -= OnMaterialPropertyChanged;
				// The handler is detached around the rename so that updating the name to match the
				// plugin does not raise CurrentMaterialChanged a second time for a change the
				// wrapper already made.
				vRayMaterial.Name = e.NewValue;
				vRayMaterial.PropertyChanged += OnMaterialPropertyChanged;
			}
		}

		private void OnVRayPluginRemoved(object sender, EventArgs<string> e)
		{
			// A disabled override shows no material, so a removed plugin needs no view refresh.
			if (IsEnabled)
			{
				if (vRayMaterial.Name == e.Value)
				{
					// The material was reloaded, so fire current material changed, to update the view.
					CurrentMaterialChanged?.Invoke(
						this,
						new ValueChangedEventArgs<Material>(CurrentMaterial, CurrentMaterial));
				}
			}
		}

		/// <inheritdoc/>
		public event EventHandler<ValueChangedEventArgs<Material>> CurrentMaterialChanged;

		/// <inheritdoc/>
		public override Material CurrentMaterial
		{
			get { return currentMaterial; }
			set
			{
				// Reference equality for Material unless it overloads ==; assigning the same
				// instance raises no events.
				if (value == CurrentMaterial)
				{
					return;
				}

				currentMaterial = value;
				OnPropertyChanged(nameof(CurrentMaterial));

				// Updatable value depends on CurrentMaterial.
				OnPropertyChanged(nameof(IsEnabled));
				CurrentMaterialChanged?.Invoke(
					this,
					new ValueChangedEventArgs<Material>(CurrentMaterial, CurrentMaterial));
			}
		}

		/// <inheritdoc/>
		public override VRayMaterial VRayMaterial => vRayMaterial;

		/// <inheritdoc/>
		public override AutoGenMaterial AutoGenMaterial => null;

		/// <inheritdoc/>
		public override bool IsEnabled => ReferenceEquals(currentMaterial, vRayMaterial);

		/// <inheritdoc/>
		public override bool CanBeDisabled => true;

		/// <summary>
		///   Called when [current material color changed].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnMaterialPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Need to notify about the color change of the material since the WPF data binding system
			// relies on the CurrentMaterial to update the preview for this model.
			OnPropertyChanged(nameof(CurrentMaterial));
			if (e.PropertyName == nameof(vRayMaterial.Name))
			{
				CurrentMaterialChanged?.Invoke(this, new ValueChangedEventArgs<Material>(CurrentMaterial, CurrentMaterial));
			}
		}

		/// <inheritdoc/>
		public string UniqueName { get; private set; }

		/// <inheritdoc/>
		public override string ReadableName
		{
			get { return readableName; }
			set { throw new NotSupportedException(); }
		}

		/// <inheritdoc/>
		public PropertyScope Scope => PropertyScope.Material;

		/// <inheritdoc/>
		public PropertyFactoryType Factory => PropertyFactoryType.MaterialOverrideModelFactory;

		/// <inheritdoc/>
		public string ToSerializableString()
		{
			// Produces "version1|?{True/False}|?{material}"; for example an enabled override gives
			// "version1|?True|?" followed by the material's own string. The "|?" separator must
			// not occur in the material's serialized text, or splitting on read shifts the pieces.
			return string.Format(
				CultureInfo.InvariantCulture,
				"{1}{0}{2}{0}{3}",
				"|?",
				SchemaVersion,
				IsEnabled,
				VRayMaterial.ToSerializableString());
		}

		/// <inheritdoc/>
		public void DeserializeImportedProperty(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return;
			}

			// Version0 strings have no version piece, so the first piece is then material data or
			// NoMaterialLabel rather than a version.
			string[] propertyPieces = value.Split(new[] { "|?" }, StringSplitOptions.None);
			string materialPropertyVersion = "version0";
			if (propertyPieces[0].StartsWith("version", StringComparison.Ordinal))
			{
				materialPropertyVersion = propertyPieces[0];
			}

			if (materialPropertyVersion == "version0")
			{
				// In the old format a disabled override was stored as NoMaterialLabel alone. It
				// still gets a default grey material here, so that enabling it later has something
				// to show.
				bool enabled = propertyPieces[0] != NoMaterialLabel;
				if (!enabled)
				{
					VRayMaterial.Name =
						Project.CreateGenericColorMaterial(new ColorMaterial(UniqueName, DefaultColor));
				}
				else
				{
					MappingMode mapMode;
					Material mat = LegacyMaterialFactory.Create(value, UniqueName, Project.RenderLog, out mapMode);
					// Any other result from the legacy factory leaves the material name unchanged.
					switch (mat)
					{
						case ColorMaterial colorMaterial:
							VRayMaterial.Name = Project.CreateGenericColorMaterial(colorMaterial);
							break;
						case LegacyVRayMaterial legacyMaterial:
							VRayMaterial.Name = Project.LoadVRMat(legacyMaterial);
							break;
					}
				}

				CurrentMaterial = enabled ? VRayMaterial : null;
			}
			else if (materialPropertyVersion == SchemaVersion)
			{
				// Assumes at least three pieces in a version1 string; fewer would throw
				// IndexOutOfRangeException.
				vRayMaterial.DeserializeImportedString(propertyPieces[2]);
				bool enabled;
				// A missing or unparsable flag counts as disabled.
				CurrentMaterial = bool.TryParse(propertyPieces[1], out enabled) && enabled ? VRayMaterial : null;
			}
		}

		/// <summary>
		///   Releases unmanaged and - optionally - managed resources.
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Project.MaterialPluginWrappers != null)
				{
					Project.MaterialPluginWrappers.VRayPluginRemoved -= OnVRayPluginRemoved;
					Project.MaterialPluginWrappers.VRayPluginRenamed -= OnVRayPluginRenamed;
				}

				vRayMaterial.PropertyChanged -= OnMaterialPropertyChanged;
				// This model owns vRayMaterial and disposes it; the handler is detached first, so
				// disposal raises nothing back into this object.
				vRayMaterial.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
