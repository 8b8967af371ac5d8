/*
 * Reads a Revit light asset into the settings for one V-Ray light and sends later changes to the
 * renderer plugin that matches it. The constructor copies the fixture's on and dimmer state and
 * its transform. Init then parses the name, colour temperature, filter colour, area shape and
 * size, spot angles and intensity, turns the intensity into lumens and sets Valid. Apply stores
 * the InteractiveUpdates and rereads the on and dimmer state for the selected view. Toggle and
 * UpdateGlobalOverrides queue work only after Apply has run and only while the light is Enabled.
 * The queued actions look up the plugin by UniqueId and do nothing when no plugin with that name
 * exists.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.Utility;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Utility;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.LightGeneration
{
  internal abstract class LightGenerator : IDisposable
  {
    internal enum AreaType
    {
      Point,
      Rect,
      Circle
    }

    internal enum DistributionType
    {
      Spherical,
      Spot,
      Hemispherical,
      IES,
      Invalid
    }

    internal enum IntensityUnits
    {
      Candela,
      LuminusFlux,
      Lux,
      Wattage
    }
    public bool LightOn { get; set; } = true;
    public float DimmingValue { get; set; } = 1.0f;

    /// <summary>
    /// Lumens before dimming, set by Init from the intensity units and read only through Lumens.
    /// </summary>
    private float rawLumens;

    public ElementId ElementId { get; private set; }

    public VRay.Transform Transform { get; private set; }

    public float InitialColor { get; private set; }

    public AreaType Area { get; private set; }
    public DistributionType Distribution { get; private set; }

    /// <summary>
    /// A new GUID for each instance, used as the renderer plugin name, so each generator addresses
    /// its own plugin.
    /// </summary>
    public string UniqueId { get; } = Guid.NewGuid().ToString();
    public VRay.Color Color { get; private set; }
    public string Name { get; private set; } = "unnamed";

    public VRay.Color FilterColor { get; private set; } = VRay.Color.White;

    public float RectWidth { get; private set; }

    public float RectLength { get; private set; }
    public float DiscRadius { get; private set; }

    public bool IsLinear { get; private set; }
    public bool LightObjectVisible { get; private set; }

    public float HotSpot { get; private set; }
    public float FallOff { get; private set; }

    /// <summary>
    /// Dimming scales the converted lumens, so 1000 raw lumens at DimmingValue 0.5 gives 500.
    /// </summary>
    public float Lumens => rawLumens * DimmingValue;

    public bool Valid { get; private set; }

    /// <summary>
    /// The group switch, the fixture switch and a positive dimmer must all agree, so a dimmer of 0
    /// alone disables the light.
    /// </summary>
    public bool Enabled => LightGroupOn && LightOn && DimmingValue > 0;

    public bool LightGroupOn { get; set; } = true;

    protected RenderLog renderLog;
    protected InteractiveUpdates interactiveUpdates = null;
    /// <summary>
    /// LightOn and DimmingValue are copied before Init runs, because Init may AND the asset's "on"
    /// flag into LightOn.
    /// </summary>
    protected LightGenerator(RenderLog renderLog, LightData lightData, VRay.Transform transform, Asset lightNodeAsset, DistributionType distribution)
    {
      this.renderLog = renderLog;
      Distribution = distribution;
      ElementId = lightData.ElementId;
      LightOn = lightData.LightOn;
      DimmingValue = lightData.DimmingValue;
      Transform = transform;
      Init(lightNodeAsset);
    }

    /// <summary>
    /// Toggle and UpdateGlobalOverrides return early while interactiveUpdates is null, so this must
    /// run first for them to act.
    /// </summary>
    public virtual void Apply(InteractiveUpdates interactiveUpdates, Autodesk.Revit.DB.Lighting.LightGroupManager lightGroupMgr)
    {
      this.interactiveUpdates = interactiveUpdates;
      LightOn = lightGroupMgr.IsLightOn(interactiveUpdates.Options.SelectedView.RevitObject.Id, ElementId);
      DimmingValue = (float)lightGroupMgr.GetLightDimmer(interactiveUpdates.Options.SelectedView.RevitObject.Id, ElementId);
    }

    public void RemovePlugin(VRayRenderer renderer)
    {
      var plugin = renderer.GetPlugin(UniqueId);
      if (plugin != null)
      {
        renderer.DeletePlugin(plugin);
      }
    }

    public void Toggle(bool enabled)
    {

      // A light that is not Enabled is never switched on here. The pushed action also ANDs the
      // request with Enabled at the time it runs.
      if (!Enabled || interactiveUpdates == null)
        return;

      interactiveUpdates.Push(this, "LightGeneratorToggleArtificialLights", (r, o) => r.GetPlugin(UniqueId)?.SetValue("enabled", enabled && Enabled));
    }

    public void UpdateGlobalOverrides()
    {
      if (!Enabled || interactiveUpdates == null)
        return;
      
      interactiveUpdates.Push(this, "LightManagerUpdateLightOverrides", (r, o) =>
      {
        var plugin = r.GetPlugin(UniqueId);

        if (plugin == null)
          return;

        var overrides = o.AssetBrowserModel.ArtificialLightsOverrideModel;

        // With overrides on, the override colour replaces the temperature colour completely.
        // Otherwise the temperature colour is multiplied by the filter colour.
        var color = overrides.Enabled ? overrides.FilterColor : Color * FilterColor;

        // An override Intensity of 2 with Lumens of 500 sends 1000. An override intensity of 0
        // turns the light off whatever its own state is.
        var intensity = overrides.Enabled ? overrides.Intensity * Lumens : Lumens;
        var enabled = overrides.Enabled ? Math.Abs(overrides.Intensity) != 0 : interactiveUpdates.Options.UseArtificialLights && Enabled;

        plugin.SetValue("color", color);
        // IES plugins take the value under "power" and all other plugins under "intensity".
        plugin.SetValue(plugin is LightIESMax ? "power" : "intensity", intensity);
        plugin.SetValue("enabled", enabled);
      });
    }

    protected virtual void Dispose(bool disposing)
    {

    }

    private void Init(Asset asset)
    {
      Name = asset.Name;

      if (RevitAssetPropertyParser.ToBoolean("on", asset, out var isOn, false))
      {
        // The asset can only switch the light off, because its flag is ANDed with the value from
        // LightData.
        LightOn &= isOn;
      }

      if (RevitAssetPropertyParser.ToFloat("lightTemperature", asset, out var lightTemperature, 0f))
      {
        InitialColor = lightTemperature;
      }

      // When the asset has no lightTemperature, InitialColor stays 0 and that 0 is still passed to
      // FromTemperature.
      Color = VRay.Color.FromTemperature(InitialColor, VRay.Color.RGBColorSpace.sRGB).Rescale(); // from KELVIN to (0, 255)

      if (RevitAssetPropertyParser.ToColor("filterColor", asset, out var filterColor, default(VRay.Color)))
      {
        FilterColor = filterColor;
      }

      // Area defaults to Point. Dimensions are read only for the parsed shape, so the others stay
      // 0.
      if (RevitAssetPropertyParser.ToEnum<AreaType>("lightobjectareatype", asset, out var area, AreaType.Point))
      {
        Area = area;
      }

      switch (Area)
      {
        case AreaType.Rect:
          if (RevitAssetPropertyParser.ToFloat("rectangle_length", asset, out var rectLength, 0f))
          {
            RectLength = rectLength;
          }

          if (RevitAssetPropertyParser.ToFloat("rectangle_width", asset, out var rectWidth, 0f))
          {
            RectWidth = rectWidth;
          }

        break;
        case AreaType.Circle:
          if (RevitAssetPropertyParser.ToFloat("disc_radius", asset, out var discRadius, 0f))
          {
            DiscRadius = discRadius;
          }

        break;
      }

      // The linear flag is read only for rectangular lights.
      if (Area == AreaType.Rect && RevitAssetPropertyParser.ToBoolean("isLinearLight", asset, out var isLinear, false))
      {
        IsLinear = isLinear;
      }

      if (RevitAssetPropertyParser.ToBoolean("lightobjectvisible", asset, out var objectVisible, false))
      {
        LightObjectVisible = objectVisible;
      }

      // Hot spot and fall off are read only for spot distributions and stay 0 otherwise.
      if (Distribution == DistributionType.Spot)
      {
        if (RevitAssetPropertyParser.ToFloat("hotSpot", asset, out var hotSpot, 0f))
        {
          HotSpot = hotSpot;
        }

        if (RevitAssetPropertyParser.ToFloat("fallOff", asset, out var fallOff, 0f))
        {
          FallOff = fallOff;
        }
      }


      // The return values are ignored here. Missing units fall back to Candela and a missing value
      // falls back to 0, which gives 0 lumens.
      RevitAssetPropertyParser.ToEnum("intensityUnits", asset, out IntensityUnits intensityUnits, IntensityUnits.Candela);
      RevitAssetPropertyParser.ToFloat("intensityValue", asset, out float intensityValue, 0f);

      switch (intensityUnits)
      {
        case IntensityUnits.Candela:
          // Candela becomes lumens over the full sphere, so 100 cd × 4π ≈ 1256.6 lm.
          rawLumens = intensityValue * ((float)Math.PI * 4.0f);
          break;
        case IntensityUnits.LuminusFlux:
          rawLumens = intensityValue;
          break;
        case IntensityUnits.Lux:
          RevitAssetPropertyParser.ToFloat("illuminanceAt", asset, out float illuminanceAt, 0f);
          // Lux measured at a distance: 10 lux at illuminanceAt 2 gives 10 × 4π × 4 ≈ 502.7 lm.
          rawLumens = intensityValue * (float)(Math.PI * 4.0f * Math.Pow(illuminanceAt, 2));
          break;
        case IntensityUnits.Wattage:
          RevitAssetPropertyParser.ToFloat("electricalEfficiency", asset, out float electricalEfficiency, 0f);
          // Watts are multiplied by efficiency, so 60 W at 15 gives 900 lm. A missing efficiency
          // gives 0.
          rawLumens = intensityValue * electricalEfficiency;
          break;
        default:
          // Unknown units are logged, and the raw value is still used as lumens.
          renderLog.Error($"intensity units on light set to a unknown value: {intensityUnits}");
          rawLumens = intensityValue;
          break;
      }
      
      // LightManager stores only generators whose Valid flag is set.
      Valid = true;
    }

    public void Dispose()
    {
		
		  // Standard dispose pattern: subclasses release their resources in the Dispose(bool)
		  // override.
		  Dispose(disposing: true);
		  GC.SuppressFinalize(this);
	  }
  }
}
