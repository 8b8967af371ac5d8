/*
 * Base type for materials that turn themselves into V-Ray plugins. A derived class supplies the
 * mapping mode, the plugin build for a renderer and its render options, and string serialization.
 * The public ToPlugin first stores the interactive-updates object. It then builds the plugin
 * through the abstract overload and, when the material ID channel is enabled, passes the result to
 * MaterialHelper.SetMaterialIDColor. The stored object is later read by ApplyUpdateAction, which
 * queues changes, and by InvalidMaterialMap.
 */
using System;
using Chaos.VRay4Revit.Addin.Models;
using Chaos.VRay4Revit.Addin.MaterialGeneration;
using Chaos.VRay4Revit.Addin.Utility;
using VRay;
using Plugins = VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.Materials
{
  public abstract class Material : ModelBase
  {
    public const int DefaultRotationDegrees = 0;
    public const float DefaultUScale = 1f;
    public const float DefaultVScale = 1f;
    private readonly string pluginsPrefix;
    /// <summary>
    /// Picked at random once per instance and kept for its life; ToPlugin passes it to
    /// MaterialHelper.SetMaterialIDColor as the ID color.
    /// </summary>
    private Color materialIdColor = ColorUtilities.GetRandomColor();

    public abstract MappingMode Mode { get; }

    public virtual string PluginName
    {
      // The prefix followed by the Mode value's string form, so materials with one prefix but
      // different modes get different plugin names.
      get => this.pluginsPrefix + (object) this.Mode;
    }

    public string ActivePluginName { get; protected set; }

    protected InteractiveUpdates InteractiveUpdates { get; set; }

    protected Material(string pluginsPrefix)
    {
      if (string.IsNullOrEmpty(pluginsPrefix))
        throw new ArgumentException("Material cannot be created with null or empty pluginsPrefix value.", nameof (pluginsPrefix));
      this.pluginsPrefix = pluginsPrefix;
    }

    protected abstract Plugins.Plugin ToPlugin(VRayRenderer renderer, RenderOptions renderOptions);

    public abstract string ToSerializableString();

    public Color MaterialIdColor => this.materialIdColor;

    protected void ApplyUpdateAction(
      object sender,
      Action<VRayRenderer, RenderOptions> action,
      string actionName)
    {
      // Before ToPlugin(InteractiveUpdates) has run, or after it was called with null, the update
      // is dropped without error.
      if (this.InteractiveUpdates == null)
        return;
      this.InteractiveUpdates.Push(sender, actionName, action);
    }

    public Plugins.Plugin ToPlugin(InteractiveUpdates interactiveUpdates)
    {
      // Stored before the null check, so a call with null also clears any updates object held from
      // an earlier call.
      this.InteractiveUpdates = interactiveUpdates;
      if (interactiveUpdates == null)
        return (Plugins.Plugin) null;
      Plugins.Plugin material = this.ToPlugin(interactiveUpdates.Renderer, interactiveUpdates.Options);
      bool setColor;
      bool setNumber;
      return interactiveUpdates.Options.Channels.IsMaterialIDChannelEnabled(out setColor, out setNumber) ? MaterialHelper.SetMaterialIDColor(material, setColor, setNumber, this.materialIdColor) : material;
    }

    public Plugins.Plugin InvalidMaterialMap(
      VRayRenderer renderer,
      UnmappedMaterialModel unmappedMaterial)
    {
      // Cached under PluginName plus "Invalid". A second call returns the existing plugin and
      // ignores the unmappedMaterial it is given.
      string name = this.PluginName + "Invalid";
      Plugins.MtlSingleBRDF plugin = renderer.GetPlugin<Plugins.MtlSingleBRDF>(name);
      if (plugin != null)
        return plugin;
      Plugins.MtlSingleBRDF mtlSingleBrdf = renderer.NewPlugin<Plugins.MtlSingleBRDF>(name);
      mtlSingleBrdf.Brdf = (Plugins.IPluginRef) unmappedMaterial.ToColorBRDF(this.InteractiveUpdates);
      return (Plugins.Plugin) mtlSingleBrdf;
    }

    public abstract void DeserializeImportedString(string value);
  }
}
