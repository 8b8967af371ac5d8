/*
 * Tracks the V-Ray light generators built for a Revit document's lighting fixtures and keeps them
 * in step with light groups and with global light overrides. The constructor records each
 * fixture's on and dimmer state for the given view. AddLightToScene builds generators from light
 * node assets through LightFactory and stores the valid ones under the element's integer id. Apply
 * moves the override PropertyChanged subscription to the given InteractiveUpdates, refreshes light
 * group state and calls each generator's Apply. Override changes, toggles and disposal reach every
 * stored generator, while deletion reaches only the generators of one element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Lighting;
using Autodesk.Revit.Utility;
using Chaos.VRay4Revit.Addin.Extensions;

namespace Chaos.VRay4Revit.Addin.LightGeneration
{
  public class LightManager : IDisposable
  {
    private readonly RenderLog renderLog;

    private InteractiveUpdates interactiveUpdates;

    private readonly LightGroupManager lightGroupMgr;

    /// <summary>
    /// Filled once in the constructor for the constructor's view. Fixtures missing from it get a
    /// default LightData.
    /// </summary>
    private readonly Dictionary<ElementId, LightData> lightDataById = new Dictionary<ElementId, LightData>();

    /// <summary>
    /// Keyed by ElementId.IntegerValue. Each key holds a list because one fixture can produce
    /// several light nodes.
    /// </summary>
    private readonly IDictionary<int, IList<LightGenerator>> lightGeneratorLists = new Dictionary<int, IList<LightGenerator>>();

    private IList<LightGroup> lightGroups;

    public LightManager(Document currentDocument, ElementId currentViewId, RenderLog renderLog)
    {
      this.renderLog = renderLog;
		
      // Family documents have no light group manager. The constructor returns early, leaving
      // lightDataById empty.
      if (currentDocument.IsFamilyDocument)
      {
        lightGroupMgr = null;
        lightGroups = null;
      }
      else
      {
        lightGroupMgr = LightGroupManager.GetLightGroupManager(currentDocument);
        lightGroups = lightGroupMgr.GetGroups();
      }

      if (lightGroupMgr == null)
      {
        return;
      }

      FilteredElementCollector elements = new FilteredElementCollector(currentDocument);
      FilteredElementCollector filteredElementCollector = elements.OfClass(typeof(FamilyInstance)).OfCategory(BuiltInCategory.OST_LightingFixtures);
      foreach (FamilyInstance fixture in filteredElementCollector.Cast<FamilyInstance>())
      {
        foreach (object familyParameter in fixture.Symbol.Family.Parameters)
        {
          // Only fixtures whose family has FAMILY_LEVEL_PARAM are recorded. The break stops after
          // the first match, so each fixture is added once.
          if (familyParameter is Parameter parameter && parameter.Definition is InternalDefinition definition && definition.BuiltInParameter == BuiltInParameter.FAMILY_LEVEL_PARAM)
          {
            bool lightOn = lightGroupMgr.IsLightOn(currentViewId, fixture.Id);

            float lightDimmer = (float)lightGroupMgr.GetLightDimmer(currentViewId, fixture.Id);

            LightData lightData = new LightData(fixture.Id, lightOn, lightDimmer);

            lightDataById.Add(fixture.Id, lightData);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Every generator queues its own update and skips itself if it is not Enabled or has not yet
    /// been applied.
    /// </summary>
    private void GlobalLightsOverrides_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      foreach (var lightGenerator in lightGeneratorLists.Values.SelectMany(g => g))
      {
        lightGenerator.UpdateGlobalOverrides();
      }
    }

    public void AddLightToScene(Transform transform, LightNode node, ElementId lightId)
    {
      Asset lightNodeAsset = node.GetAsset();

      if (lightNodeAsset == null)
      {
        return;
      }
      
      // Combines the instance transform with the node's local transform before converting it to
      // V-Ray.
      VRay.Transform newTransform = transform.Multiply(node.GetTransform()).ToVRayTransform();
      
      // Lights with no recorded data, including every light in a family document, use a default
      // LightData.
      var lightData = lightDataById.ContainsKey(lightId) ? lightDataById[lightId] : new LightData();
      LightGenerator lightGenerator = LightFactory.CreateLight(renderLog, lightData, newTransform, lightNodeAsset);
      // Null or invalid generators are dropped and never stored.
      if (lightGenerator != null && lightGenerator.Valid)
      {
        if (!lightGeneratorLists.ContainsKey(lightId.IntegerValue))
        {
          lightGeneratorLists[lightId.IntegerValue] = new List<LightGenerator>();
        }

        lightGeneratorLists[lightId.IntegerValue].Add(lightGenerator);
      }
    }

    public void ToggleArtificialLights(bool enabled)
    {
      foreach (var lightGenerator in lightGeneratorLists.Values.SelectMany(g => g))
      {
        lightGenerator.Toggle(enabled);
      }
    }

    public void TryDeleteLight(InteractiveUpdates interactiveUpdates, int elementId)
    {
      if (lightGeneratorLists.ContainsKey(elementId))
      {
        foreach (var light in lightGeneratorLists[elementId])
        {
          light.RemovePlugin(interactiveUpdates.Renderer);
          light.Dispose();
        }

        lightGeneratorLists.Remove(elementId);
        // Environment options are reapplied only when something was actually removed.
        interactiveUpdates.Options.EnvironmentOptions.Apply(interactiveUpdates);
      }
    }

    public void Apply(InteractiveUpdates interactiveUpdates)
    {
      var previousUpdates = this.interactiveUpdates;
      this.interactiveUpdates = interactiveUpdates;

      // Unsubscribes from the old override model only when the instance changes. Resubscribes only
      // to a new one, so repeated calls with the same instance do not add duplicate handlers.
      if (previousUpdates != null && (interactiveUpdates == null || previousUpdates != interactiveUpdates))
        previousUpdates.Options.AssetBrowserModel.ArtificialLightsOverrideModel.PropertyChanged -= GlobalLightsOverrides_PropertyChanged;
      
      if (interactiveUpdates != null && (previousUpdates == null || previousUpdates != interactiveUpdates))
        interactiveUpdates.Options.AssetBrowserModel.ArtificialLightsOverrideModel.PropertyChanged += GlobalLightsOverrides_PropertyChanged;
      
      // Generators in family documents never reach their own Apply, so their Toggle and override
      // updates stay no-ops.
      if (lightGroupMgr == null)
        return;

      lightGroups = lightGroupMgr.GetGroups();

      foreach (var lightGenerator in lightGeneratorLists.Values.SelectMany(g => g))
      {
        // The first group containing the element decides LightGroupOn. Lights that belong to no
        // group keep their previous value, which starts as true.
        foreach (LightGroup lightGroup in lightGroups)
        {
          ICollection<ElementId> lights = lightGroup.GetLights();

          if (lights.Contains(lightGenerator.ElementId))
          {
            lightGenerator.LightGroupOn = lightGroupMgr.IsLightGroupOn(interactiveUpdates.Options.SelectedView.RevitObject.Id, lightGroup.Id);
            break;
          }
        }

        // Runs after LightGroupOn is set, so Enabled already reflects the group when the generator
        // rereads its state.
        lightGenerator.Apply(interactiveUpdates, lightGroupMgr);
      }
    }

    public void Dispose()
    {
		  Dispose(disposing: true);
		  GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        // Detaches from the InteractiveUpdates passed to the most recent Apply.
        if(interactiveUpdates != null)
          interactiveUpdates.Options.AssetBrowserModel.ArtificialLightsOverrideModel.PropertyChanged -= GlobalLightsOverrides_PropertyChanged;
        
        lightDataById.Clear();

        // Disposes the generators without removing their renderer plugins. Only TryDeleteLight
        // calls RemovePlugin.
        foreach (var lightGenerator in lightGeneratorLists.Values.SelectMany(g => g))
        {
          lightGenerator.Dispose();
        }
      }
    }
  }
}
