/*
 * Implements Revit's IExportContext callbacks to turn the geometry, materials, lights and RPC
 * content of a 3D view into V-Ray plugins. Revit calls the callbacks in nested begin/end pairs
 * (view, element, instance, link), and the handler mirrors that nesting with parallel stacks:
 * documents, accumulated transforms, per-document instance caches, section-box and
 * modified-element sets, and per-level geometry collections. Materials arrive before polymeshes,
 * so each mesh is paired with the latest material and collected. On instance or element end, the
 * collected meshes become Node plugins. Each node is built from scratch, reused from a
 * per-document symbol cache, or replayed from a linked-document cache. Start must run before any
 * other callback, and Finish pops what Start pushed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.Utility;
using Chaos.VRay4Revit.Addin.Export;
using Chaos.VRay4Revit.Addin.Export.Helpers;
using Chaos.VRay4Revit.Addin.Export.Polymesh;
using Chaos.VRay4Revit.Addin.Export.Instances;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.MaterialGeneration;
using Chaos.VRay4Revit.Addin.Models;
using Chaos.VRay4Revit.Addin.Utility;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin
{
  /// <summary>
  /// Revit drives this handler through a custom exporter. Every Begin callback pushes onto the
  /// stacks below and its End callback pops the same entries, so the top of each stack always
  /// describes the node currently being visited.
  /// </summary>
  public class ExportHandler : IExportContext
  {
    protected readonly ExportContext context;
    /// <summary>
    /// Holds the stacks of element, instance and link infos for the current nesting and generates
    /// the renderer node and RPC names.
    /// </summary>
    readonly ExportInfo exportInfo = new ExportInfo();
    /// <summary>
    /// One repository per document level, pushed in Start and OnLinkBegin, so geometry cached under
    /// a symbol id is only reused within the document that owns that id.
    /// </summary>
    readonly Stack<InstanceCacheRepository> instanceCacheStack = new Stack<InstanceCacheRepository>();
    /// <summary>
    /// Lives for the whole export and is keyed by link type id, so a second instance of the same
    /// link can replay geometry stored while exporting the first.
    /// </summary>
    readonly LinkCacheRepository linkCache = new LinkCacheRepository();
    /// <summary>
    /// Counts links per path name in the host document. A linked document is only cached when its
    /// path occurs more than once.
    /// </summary>
    Dictionary<string, int> linkedDocumentsCount;
    /// <summary>
    /// Appearance assets loaded once in Start and passed to every material lookup.
    /// </summary>
    IDictionary<string, Asset> allAppearanceAssets;

    /// <summary>
    /// The stopwatch and the three counters only feed the summary that Finish writes to the render
    /// log.
    /// </summary>
    Stopwatch exportStopwatch;
    int nodesCreatedFromScratch;
    int nodesCreatedFromInstanceCache;
    int nodesCreatedFromLinkedDocumentCache;

    /// <summary>
    /// The top entry is the document whose element ids the current callbacks refer to. The host is
    /// pushed in the constructor and each link in OnLinkBegin.
    /// </summary>
    protected readonly Stack<Tuple<Document, DocumentInfo>> documents;
    /// <summary>
    /// World transform, the product of every enclosing link and instance transform, used to place
    /// nodes, lights and RPCs.
    /// </summary>
    readonly Stack<Transform> transforms = new Stack<Transform>();
    /// <summary>
    /// Product of link transforms only. Cached link geometry is replayed as documentTransforms
    /// times its stored transform.
    /// </summary>
    readonly Stack<Transform> documentTransforms = new Stack<Transform>();
    /// <summary>
    /// Product of instance transforms only, with link transforms left out. For an instance at T_I
    /// inside a link at T_L this is T_I, so replaying it in a second link at T_L2 gives T_L2·T_I.
    /// </summary>
    readonly Stack<Transform> instanceTransforms = new Stack<Transform>();
    /// <summary>
    /// Exists only in interactive mode and holds each level's own, unmultiplied transform. It is
    /// null otherwise, so every access is guarded by IsInteractive.
    /// </summary>
    readonly Stack<Transform> originalTransforms;
    /// <summary>
    /// Both set stacks get one entry per document, pushed together by
    /// InitElementsInsideSectionBoxForCurrentDocument.
    /// </summary>
    readonly Stack<HashSet<ElementId>> elementsInsideSectionBoxStack = new Stack<HashSet<ElementId>>();
    readonly Stack<HashSet<ElementId>> modifiedElementsStack = new Stack<HashSet<ElementId>>();
    /// <summary>
    /// One GeometryNodes per open element or instance. Polymeshes are added to the top, and
    /// instance symbol ids are added to the parent.
    /// </summary>
    readonly Stack<GeometryNodes> geometryNodesStack = new Stack<GeometryNodes>();
    /// <summary>
    /// Collects the nodes of the linked document being exported so OnLinkEnd can store them in
    /// linkCache. It is replaced after every link.
    /// </summary>
    VRayTransformedGeometryNodes linkGeometryNodes = new VRayTransformedGeometryNodes();

    /// <summary>
    /// Materials announced since the last polymesh. OnPolymesh takes the top one and discards the
    /// rest.
    /// </summary>
    readonly Stack<Tuple<ElementId, DecalMaterialGenerator>> materialIds = new Stack<Tuple<ElementId, DecalMaterialGenerator>>();

    readonly Options geometryOptions = new Options();
    protected readonly HashSet<string> exportedMaterials = new HashSet<string>();
    /// <summary>
    /// Sums vertex counts per mesh over all nodes that use it. This total decides when the mesh is
    /// switched to dynamic geometry.
    /// </summary>
    readonly Dictionary<GeomStaticMesh, int> totalVerticesPerGeomStaticMesh = new Dictionary<GeomStaticMesh, int>();
    /// <summary>
    /// Id of the outermost RevitLinkInstance element being exported in interactive mode, or -1 when
    /// none is open.
    /// </summary>
    int topLevelRevitLinkInstanceId = -1;

    /// <summary>
    /// Pushes the host document as the base level. The original-transform stack is only allocated
    /// for interactive rendering.
    /// </summary>
    public ExportHandler(ExportContext context, Document doc)
    {
      this.context = context;
      documents = new Stack<Tuple<Document, DocumentInfo>>();
      documents.Push(new Tuple<Document, DocumentInfo>(doc, new DocumentInfo(doc)));
      if (IsInteractive)
      {
        originalTransforms = new Stack<Transform>();
      }
    }

    /// <summary>
    /// Pushes the identity or base entry on every stack that Finish later pops. Exceptions are
    /// journaled and rethrown so Revit still sees the failure.
    /// </summary>
    public bool Start()
    {
      try
      {
        context.InteractiveUpdates.Options.RenderLog.Log("Exporting data from Revit to V-Ray...");

        exportStopwatch = Stopwatch.StartNew();

        allAppearanceAssets = RevitAssetPropertyParser.GetAppearanceAssetSet(documents.Peek().Item1.Application);

        transforms.Push(Transform.Identity);
        if (IsInteractive)
        {
          originalTransforms.Push(Transform.Identity);
        }

        documentTransforms.Push(Transform.Identity);
        instanceTransforms.Push(Transform.Identity);
        instanceCacheStack.Push(new InstanceCacheRepository());

        // For example, a host that links the same file twice yields an entry with count 2 for that
        // path.
        linkedDocumentsCount = documents.Peek().Item1.GetLinkedDocuments()
          .GroupBy(d => d.PathName)
          .ToDictionary(g => g.Key, g => g.Count());

        // Pushes the section-box and modified-element sets for the host document. Finish pops
        // these base entries.
        InitElementsInsideSectionBoxForCurrentDocument();

        OnStart();
        return true;
      }
      catch (Exception e)
      {
        Journal.Log(e);
        throw;
      }
    }

    /// <summary>
    /// Overridable hook run at the end of Start. It clears the asset browser's generated content
    /// and the invalid RPC list before new content is collected.
    /// </summary>
    protected virtual void OnStart()
    {
      context.InteractiveUpdates.Options.AssetBrowserModel.Clear();
      context.InteractiveUpdates.InvalidRPCs.Clear();
    }

    /// <summary>
    /// Only logs. A Pop that follows on an empty stack still throws, and Finish journals and
    /// rethrows that exception.
    /// </summary>
    private void LogStackEmptyIfNeeded(ICollection stack, string stackName)
    {
      if (stack.Count == 0)
      {
        var logMessage =
          string.Format(CultureInfo.InvariantCulture, "ExportHandler.{0} Stack is empty!", stackName);
        Journal.LogError(logMessage);
        VRayForRevitLog.Error(logMessage);
      }
    }

    /// <summary>
    /// Pops the base entries pushed by Start and the host document's section-box sets. It then
    /// records element state and materials and logs node statistics and timing.
    /// </summary>
    public virtual void Finish()
    {
      try
      {
        LogStackEmptyIfNeeded(transforms, nameof(transforms));
        transforms.Pop();
        if (IsInteractive)
        {
          LogStackEmptyIfNeeded(originalTransforms, nameof(originalTransforms));
          originalTransforms.Pop();
        }

        LogStackEmptyIfNeeded(documentTransforms, nameof(documentTransforms));
        documentTransforms.Pop();
        LogStackEmptyIfNeeded(instanceTransforms, nameof(instanceTransforms));
        instanceTransforms.Pop();
        LogStackEmptyIfNeeded(instanceCacheStack, nameof(instanceCacheStack));
        instanceCacheStack.Pop();
        LogStackEmptyIfNeeded(elementsInsideSectionBoxStack, nameof(elementsInsideSectionBoxStack));
        elementsInsideSectionBoxStack.Pop();
        LogStackEmptyIfNeeded(modifiedElementsStack, nameof(modifiedElementsStack));
        modifiedElementsStack.Pop();

        exportStopwatch.Stop();

        materialIds.Clear();

        if (IsInteractive)
        {
          // Drops element states that received no nodes during this export.
          CleanEmptyElementStates();
        }

        UpdateLastExportMaterials();

        // For example, 60 scratch, 30 instance-cache and 10 link-cache nodes give 100 in total,
        // logged as 60%, 30% and 10%.
        var nodesCount = nodesCreatedFromScratch + nodesCreatedFromInstanceCache + nodesCreatedFromLinkedDocumentCache;

        context.InteractiveUpdates.Options.RenderLog.Log(
          string.Format(CultureInfo.InvariantCulture, "Nodes created from scratch: {0} ({1}%)", nodesCreatedFromScratch,
            Math.Round(nodesCreatedFromScratch * 100.0 / nodesCount, 2)));
        context.InteractiveUpdates.Options.RenderLog.Log(
          string.Format(CultureInfo.InvariantCulture, "Nodes created from instance cache: {0} ({1}%)",
            nodesCreatedFromInstanceCache,
            Math.Round(nodesCreatedFromInstanceCache * 100.0 / nodesCount, 2)));
        context.InteractiveUpdates.Options.RenderLog.Log(
          string.Format(CultureInfo.InvariantCulture, "Nodes created from linked document cache: {0} ({1}%)",
            nodesCreatedFromLinkedDocumentCache,
            Math.Round(nodesCreatedFromLinkedDocumentCache * 100.0 / nodesCount, 2)));

        context.InteractiveUpdates.Options.RenderLog.Log(
          string.Format(CultureInfo.InvariantCulture, "Exporting data from Revit to V-Ray took: {0} seconds",
            Math.Round(exportStopwatch.Elapsed.TotalSeconds, 2)));
      }
      catch (Exception e)
      {
        Journal.Log(e);
        throw;
      }
    }

    /// <summary>
    /// Overridable. It hands the set of exported material unique ids to the asset browser model.
    /// </summary>
    protected virtual void UpdateLastExportMaterials()
    {
      context.InteractiveUpdates.Options.AssetBrowserModel.LastExportMaterials = exportedMaterials;
    }

    /// <summary>
    /// Only the view being rendered proceeds. Its camera is applied and its level of detail is set
    /// on the node so Revit tessellates at that level.
    /// </summary>
    public RenderNodeAction OnViewBegin(ViewNode node)
    {
      try
      {
        if (context.View.Id != node.ViewId)
        {
          return RenderNodeAction.Skip;
        }

        var cameraInfo = node.GetCameraInfo();
        context.InteractiveUpdates.Options.CameraOptions.Apply(context.View, new CameraInfoData(cameraInfo), context.InteractiveUpdates);

        node.LevelOfDetail = context.InteractiveUpdates.Options.GetExportLevelOfDetail();

        return RenderNodeAction.Proceed;
      }
      catch (Exception e)
      {
        Journal.Log(e);
        throw;
      }
    }

    public void OnViewEnd(ElementId elementId)
    {
    }

    /// <summary>
    /// Never cancels here. Subclasses can override it to stop the export.
    /// </summary>
    public virtual bool IsCanceled()
    {
      return false;
    }

    private bool IsInteractive =>
      context.InteractiveUpdates.Options.RenderEngineMode == VRayOptions.VRayRenderEngineMode.Interactive;

    /// <summary>
    /// Records everything later callbacks need about the element. A design option or modified
    /// family geometry puts the element in the current document's modified set, which makes it
    /// ineligible for caching. A family named "VRayScene" switches to the V-Ray scene path. The
    /// pushed ElementInfo and GeometryNodes are popped in OnElementEnd.
    /// </summary>
    public virtual RenderNodeAction OnElementBegin(ElementId elementId)
    {
      try
      {
        var element = documents.Peek().Item1.GetElement(elementId);

        if (IsInteractive)
        {
          SaveElementState(element);
        }

        if (element.DesignOption != null)
        {
          modifiedElementsStack.Peek().Add(elementId);
        }

        var isVRayScene = false;
        var isNonRPCProxyCategory = false;
        if (element is FamilyInstance familyInstance)
        {
          if (familyInstance.HasModifiedGeometry())
          {
            modifiedElementsStack.Peek().Add(elementId);
          }

          if (familyInstance.Symbol.FamilyName == "VRayScene")
          {
            isVRayScene = true;
          }

          isNonRPCProxyCategory = RevitExtensions.NonRPCProxyCategoriesIntArray
            .Contains(familyInstance.Category.Id.IntegerValue);
        }

        // VRayScene elements are never cached, and caching also needs the option enabled, an
        // unmodified element and, with an active section box, membership in the box.
        var eligibleForCaching =
          !isVRayScene && context.CacheOptions.CachingEnabled && IsElementEligibleForCaching(elementId);
        exportInfo.ElementInfos.Push(
          new ElementInfo(elementId, element.Name, eligibleForCaching, isVRayScene, isNonRPCProxyCategory));

        geometryNodesStack.Push(new GeometryNodes());

        return RenderNodeAction.Proceed;
      }
      catch (Exception e)
      {
        Journal.Log(e);
        throw;
      }
    }

    /// <summary>
    /// Checks if
    /// 1 - the element is eligible for caching (has geometry that is not modified by the user)
    /// 2 - the view has an active section box, and the contents are contained within it
    /// </summary>
    /// <param name="elementId"></param>
    /// <returns></returns>
    private bool IsElementEligibleForCaching(ElementId elementId)
    {
      return !modifiedElementsStack.Peek().Contains(elementId)
             && (!context.View.IsSectionBoxActive || elementsInsideSectionBoxStack.Peek().Contains(elementId));
    }

    /// <summary>
    /// Turns geometry that arrived directly under the element, outside any instance, into nodes. It
    /// then pops what OnElementBegin pushed. When the element that set topLevelRevitLinkInstanceId
    /// ends, the id is reset so later elements are recorded again.
    /// </summary>
    public virtual void OnElementEnd(ElementId elementId)
    {
      try
      {
        // Create Renderer Nodes from scratch
        var autoGenNodeNames = CreateRendererNodes();
        // End: Create Renderer Nodes from scratch

        var currElemInfo = exportInfo.ElementInfos.Peek();
        if (currElemInfo.IsNonRPCProxyCategory && autoGenNodeNames != null)
        {
          var familyInstance = (FamilyInstance)documents.Peek().Item1.GetElement(currElemInfo.Id);
          HandleNonRPCProxyElement(familyInstance, autoGenNodeNames);
        }

        exportInfo.ElementInfos.Pop();
        geometryNodesStack.Pop();
        if (IsInteractive && elementId.IntegerValue == topLevelRevitLinkInstanceId)
        {
          topLevelRevitLinkInstanceId = -1;
        }
      }
      catch (Exception e)
      {
        Journal.Log(e);
        throw;
      }
    }

    /// <summary>
    /// Returning Skip makes Revit deliver geometry as polymeshes, which OnPolymesh handles, instead
    /// of faces.
    /// </summary>
    public RenderNodeAction OnFaceBegin(FaceNode node)
    {
      return RenderNodeAction.Skip;
    }

    public void OnFaceEnd(FaceNode node)
    {
    }

    /// <summary>
    /// Pushes the combined world transform, the instance-only transform and, in interactive mode,
    /// the raw instance transform. The instance is marked cached when the element is eligible and
    /// its symbol is already in the current document's cache.
    /// </summary>
    public RenderNodeAction OnInstanceBegin(InstanceNode node)
    {
      try
      {
        var lastTr = transforms.Peek();
        var currTr = node.GetTransform();
        transforms.Push(lastTr.Multiply(currTr));
        if (IsInteractive)
        {
          originalTransforms.Push(currTr);
        }

        instanceTransforms.Push(instanceTransforms.Peek().Multiply(currTr));
        var instanceId = node.GetSymbolId();

        var cached = exportInfo.ElementInfos.Peek().EligibleForCaching &&
                     instanceCacheStack.Peek().Contains(instanceId);
        exportInfo.InstanceInfos.Push(new InstanceInfo(instanceId, cached));

        // The symbol id goes into the parent collection before a fresh collection is pushed for
        // the instance's own meshes.
        geometryNodesStack.Peek().Add(instanceId);
        geometryNodesStack.Push(new GeometryNodes());

        return RenderNodeAction.Proceed;
      }
      catch (Exception e)
      {
        Journal.Log(e);
        throw;
      }
    }

    /// <summary>
    /// Chooses one of three paths. A cached symbol is replayed, an uncached symbol of an eligible
    /// element is built and stored, and anything else is built without caching. Elements with an
    /// overridden appearance never use the cache, because their materials differ per element. All
    /// instance stacks pushed in OnInstanceBegin are then popped.
    /// </summary>
    public void OnInstanceEnd(InstanceNode node)
    {
      try
      {
        IList<string> autoGenNodeNames;
        var currElemInfo = exportInfo.ElementInfos.Peek();
        if (IsInCachedInstance())
        {
          autoGenNodeNames = CreateFromCachedInstance();
        }
        else if (currElemInfo.EligibleForCaching && !currElemInfo.HasOverriddenAppearance)
        {
          autoGenNodeNames = CacheCurrentInstance();
        }
        else
        {
          autoGenNodeNames =
            CreateRendererNodes();
        }

        if (currElemInfo.IsNonRPCProxyCategory && autoGenNodeNames != null)
        {
          var familyInstance = (FamilyInstance)documents.Peek().Item1.GetElement(currElemInfo.Id);
          HandleNonRPCProxyElement(familyInstance, autoGenNodeNames);
        }

        exportInfo.InstanceInfos.Pop();
        transforms.Pop();
        if (IsInteractive)
        {
          originalTransforms.Pop();
        }

        instanceTransforms.Pop();
        geometryNodesStack.Pop();
      }
      catch (Exception e)
      {
        Journal.Log(e);
        throw;
      }
    }

    /// <summary>
    /// Enters a linked document. Element ids are resolved in the link from here on, and a fresh
    /// instance cache is pushed because symbol ids differ per document. The link transform goes
    /// into the world and document transforms but not into instanceTransforms.
    /// </summary>
    public RenderNodeAction OnLinkBegin(LinkNode node)
    {
      try
      {
        var instanceId = node.GetSymbolId();
        var revitLinkType = documents.Peek().Item1.GetElement(instanceId) as RevitLinkType;
        var linkDocument = node.GetDocument();

        exportInfo.UpdateLinkedDocumentCount(instanceId);
        exportInfo.LinkInfos.Push(new LinkInfo(instanceId));

        documents.Push(new Tuple<Document, DocumentInfo>(linkDocument, new DocumentInfo(linkDocument, revitLinkType)));

        var currTr = node.GetTransform();
        transforms.Push(transforms.Peek().Multiply(currTr));
        if (IsInteractive)
        {
          originalTransforms.Push(currTr);
        }
        documentTransforms.Push(documentTransforms.Peek().Multiply(currTr));
        instanceCacheStack.Push(new InstanceCacheRepository());

        // Computed with transforms.Peek(), which already includes the link transform, so the
        // section box is tested in the link's placement.
        InitElementsInsideSectionBoxForCurrentDocument();

        return RenderNodeAction.Proceed;
      }
      catch (Exception e)
      {
        Journal.Log(e);
        throw;
      }
    }

    /// <summary>
    /// Links that produced no material or mesh are neither replayed nor cached. Otherwise the
    /// link's nodes are either recreated from linkCache at this link's transform, or the nodes
    /// collected while exporting it are stored for later links with the same id. Everything pushed
    /// by OnLinkBegin is then popped.
    /// </summary>
    public void OnLinkEnd(LinkNode node)
    {
      try
      {
        if (!exportInfo.LinkInfos.Peek().EmptyLink)
        {
          if (IsInCachedLinkedDocument())
          {
            foreach (var geometryNode in linkCache.Get(exportInfo.LinkInfos.Peek().Id))
            {
              var tr = documentTransforms.Peek().Multiply(geometryNode.Transform);

              List<Transform> originalTransforms = null;
              if (IsInteractive)
              {
                originalTransforms = new List<Transform>();
                // Reversing the stack gives the outermost-first order. The node's stored transform
                // is appended as the innermost entry.
                originalTransforms.AddRange(this.originalTransforms.Reverse());
                originalTransforms.Add(geometryNode.Transform);
              }
              CreateRendererNode(geometryNode.NodeName, geometryNode.Geometry, geometryNode.Material, tr,
                originalTransforms);

              nodesCreatedFromLinkedDocumentCache++;
            }
          }
          else
          {
            if (ShouldCacheLinkedDocument())
            {
              linkCache.Add(exportInfo.LinkInfos.Peek().Id, linkGeometryNodes);
            }
          }
        }

        // Just create a new one
        linkGeometryNodes = new VRayTransformedGeometryNodes();

        exportInfo.LinkInfos.Pop();
        documents.Pop();
        transforms.Pop();
        if (IsInteractive)
        {
          originalTransforms.Pop();
        }

        documentTransforms.Pop();
        instanceCacheStack.Pop();
        elementsInsideSectionBoxStack.Pop();
        modifiedElementsStack.Pop();
      }
      catch (Exception e)
      {
        Journal.Log(e);
        throw;
      }
    }

    public void OnDaylightPortal(DaylightPortalNode node)
    {
    }

    /// <summary>
    /// In interactive mode lights are always added, even when artificial lights are off, so they
    /// can be toggled later. They are placed with the world transform and tied to the current
    /// element id.
    /// </summary>
    public void OnLight(LightNode node)
    {
      try
      {
        // Parse artificial lightning and add it to the scene only when the user wants them
        // OR when we're in Interactive RenderEngineMode, because in that mode, we always parse all lights and
        // just set them as invisible.
        var allowInsertingLights = context.InteractiveUpdates.Options.UseArtificialLights || IsInteractive;

        if (!allowInsertingLights)
        {
          return;
        }

        var currElemInfo = exportInfo.ElementInfos.Peek();
        context.InteractiveUpdates.LightManager.AddLightToScene(transforms.Peek(), node, currElemInfo.Id);
      }
      catch (Exception e)
      {
        Journal.Log(e);
        throw;
      }
    }

    /// <summary>
    /// Registers the element under every decal id from an appearance override, so changes to a
    /// decal can be traced to the elements using it. The link is marked non-empty before the cache
    /// check, so replayed links are not treated as empty. While replaying a cache, materials are
    /// not queued.
    /// </summary>
    public void OnMaterial(MaterialNode node)
    {
      try
      {
        DecalMaterialGenerator decal = null;

        if (node.HasOverriddenAppearance)
        {
          decal = new DecalMaterialGenerator(node.GetAppearanceOverride(), documents.Peek().Item1, context.InteractiveUpdates.Options.RenderLog);

          var currElemInfo = exportInfo.ElementInfos.Peek();
          currElemInfo.HasOverriddenAppearance = true;

          var customizedDecals = decal.DecalInstances.Keys.Union(decal.DecalTypes.Keys);

          foreach (var customizedDecalId in customizedDecals)
          {
            if (!context.InteractiveUpdates.DecalElements.ContainsKey(customizedDecalId))
            {
              context.InteractiveUpdates.DecalElements[customizedDecalId] = new HashSet<int>();
            }

            context.InteractiveUpdates.DecalElements[customizedDecalId].Add(currElemInfo.Id.IntegerValue);
          }
        }

        MarkCurrentLinkedDocumentAsNonEmpty();
        if (IsInCachedLinkedDocument() || IsInCachedInstance())
        {
          return;
        }

        materialIds.Push(new Tuple<ElementId, DecalMaterialGenerator>(node.MaterialId, decal));

        var material = documents.Peek().Item1.GetElement(node.MaterialId) as Material;
        if (material != null)
        {
          exportedMaterials.Add(material.UniqueId);
        }
      }
      catch (Exception e)
      {
        Journal.Log(e);
        throw;
      }
    }

    /// <summary>
    /// Pairs the mesh with the most recently announced material. Earlier queued materials are
    /// dropped. Cached replays skip conversion entirely, because their geometry already exists.
    /// </summary>
    public void OnPolymesh(PolymeshTopology node)
    {
      try
      {
        MarkCurrentLinkedDocumentAsNonEmpty();
        if (IsInCachedLinkedDocument() || IsInCachedInstance())
        {
          return;
        }

        var currentMaterial = materialIds.Pop();
        materialIds.Clear();
        IPolymeshConverter converter = PolymeshConverterFactory.Create(node, 0);

        var convertedPolymesh = converter.ToVRayPolymesh();

        geometryNodesStack.Peek().Add(currentMaterial.Item1, currentMaterial.Item2, convertedPolymesh);
      }
      catch (Exception e)
      {
        Journal.Log(e);
        throw;
      }
    }

    /// <summary>
    /// The RPC id combines a running id from exportInfo with the family symbol's unique id. In
    /// interactive mode the warning plugin's transforms are recorded, and the RPC model is stored
    /// on the element's state only outside links.
    /// </summary>
    public void OnRPC(RPCNode node)
    {
      try
      {
        var currElemInfo = exportInfo.ElementInfos.Peek();
        var elementId = currElemInfo.Id;
        using (var element = documents.Peek().Item1.GetElement(elementId))
        {
          var symbol = ((FamilyInstance)element).Symbol;
          var rpcId = string.Format(CultureInfo.InvariantCulture, "{0}_FamilySymbolUniqueId_{1}", exportInfo.GetRPCId(),
            symbol.UniqueId);

          var rpcInfo = new RPCInfo(node, transforms.Peek(), rpcId, symbol, elementId.ToString());
          var rpcWithWarningMessage =
            context.InteractiveUpdates.Options.AssetBrowserModel.CreateRPC(context.InteractiveUpdates, rpcInfo,
              context.View.ViewDirection);

          if (IsInteractive)
          {
            var warning = rpcWithWarningMessage.Item2;
            if (warning != null)
            {
              var originalTransformList = new List<Transform>(originalTransforms.Reverse());
              AddToElementState(warning, originalTransformList);
            }

            if (topLevelRevitLinkInstanceId == -1)
            {
              context.InteractiveUpdates.ElementsState[elementId.IntegerValue].RPCObjectModel =
                rpcWithWarningMessage.Item1;
            }
          }
        }
      }
      catch (Exception e)
      {
        Journal.Log(e);
        throw;
      }
    }

    /// <summary>
    /// InstanceInfos is empty for geometry directly under an element, so that case never counts as
    /// cached.
    /// </summary>
    bool IsInCachedInstance()
    {
      var currElemInfo = exportInfo.ElementInfos.Peek();
      return exportInfo.InstanceInfos.Count > 0 &&
             exportInfo.InstanceInfos.Peek().Cached && currElemInfo.EligibleForCaching &&
             !currElemInfo.HasOverriddenAppearance;
    }

    void MarkCurrentLinkedDocumentAsNonEmpty()
    {
      if (exportInfo.LinkInfos.Count > 0)
      {
        exportInfo.LinkInfos.Peek().MarkAsNonEmpty();
      }
    }

    /// <summary>
    /// Caching needs link caching enabled, every open element eligible, the current document to be
    /// a link, and its path to occur more than once. For a host document IsLinked is false, so the
    /// result is false. When a file is linked twice, its count is 2, so the first link stores its
    /// nodes and the second replays them.
    /// </summary>
    bool ShouldCacheLinkedDocument()
    {
      var doc = documents.Peek();
      if (!context.CacheOptions.LinkCachingEnabled)
      {
        return false;
      }

      if (exportInfo.ElementInfos.All(e => e.EligibleForCaching) && doc.Item1.IsLinked)
      {
        return linkedDocumentsCount[doc.Item1.PathName] > 1;
      }

      // If we're inside an element that cannot be cached, there is no need to check cache options for linked documents
      // e.g. Stairs - there is no need to cache it, because it is not a group.
      return false;

    }

    /// <summary>
    /// True only when caching applies and a link with this id has already been stored.
    /// </summary>
    bool IsInCachedLinkedDocument()
    {
      return ShouldCacheLinkedDocument() && linkCache.Contains(exportInfo.LinkInfos.Peek().Id);
    }

    /// <summary>
    /// New node names are generated, but the geometry and material plugins are shared with the
    /// first instance. Only the placement comes from the current transforms.
    /// </summary>
    IList<string> CreateFromCachedInstance()
    {
      var geometryNodes = instanceCacheStack.Peek().Get(exportInfo.InstanceInfos.Peek().Id);

      var autoGenNodeNames = new List<string>();
      foreach (var geometryAndMaterial in geometryNodes)
      {
        var nodeName = exportInfo.GetRendererNodeName();
        CreateRendererNode(nodeName, geometryAndMaterial.Geometry, geometryAndMaterial.Material);
        nodesCreatedFromInstanceCache++;

        autoGenNodeNames.Add(nodeName);
      }

      return autoGenNodeNames;
    }

    /// <summary>
    /// Builds each collected mesh and material once and stores them under the current symbol id.
    /// The matching node is created right away and counted as built from scratch.
    /// </summary>
    IList<string> CacheCurrentInstance()
    {
      var currElemInfo = exportInfo.ElementInfos.Peek();
      var autoGenNodeNames = new List<string>();
      foreach (var geometryAndMaterial in geometryNodesStack.Peek().Nodes)
      {
        var rendererNodeName = exportInfo.GetRendererNodeName();
        // The GUID keeps geometry plugin names unique even when many elements share a name.
        string geometryName = string.Format(
          CultureInfo.InvariantCulture,
          "{0}_Geometry_{1}",
          currElemInfo.Name,
          Guid.NewGuid().ToString());

        var geometry =
          geometryAndMaterial.Polymesh.ToGeomStaticMesh(context.InteractiveUpdates.Renderer, geometryName);
        var materialPlugin = CreateMaterial(geometryAndMaterial.MaterialId,
          geometryAndMaterial.DecalMaterialGenerator);
        instanceCacheStack.Peek().Add(exportInfo.InstanceInfos.Peek().Id, geometry, materialPlugin);
        CreateRendererNode(rendererNodeName, geometry, materialPlugin);
        nodesCreatedFromScratch++;

        autoGenNodeNames.Add(rendererNodeName);
      }

      return autoGenNodeNames;
    }


    /// <summary>
    /// Returns null when nothing was collected, so callers skip proxy handling. For a VRayScene
    /// element a scene is created at the world transform instead of meshes, and an empty list is
    /// returned.
    /// </summary>
    IList<string> CreateRendererNodes()
    {
      if (geometryNodesStack.Peek().IsEmpty)
      {
        return null;
      }

      var autoGenNodeNames = new List<string>();
      var currElemInfo = exportInfo.ElementInfos.Peek();
      if (currElemInfo.IsVRayScene)
      {
        var vrayScene = (FamilyInstance)documents.Peek().Item1.GetElement(currElemInfo.Id);
        var transform = transforms.Peek().ToVRayTransform();
        VRaySceneHelper.CreateVRayScene(context.InteractiveUpdates, vrayScene, transform, context.InteractiveUpdates.Options.RenderLog);
      }
      else
      {
        foreach (var geometryAndMaterial in geometryNodesStack.Peek().Nodes)
        {
          var rendererNodeName = exportInfo.GetRendererNodeName();
          string geometryName = string.Format(
            CultureInfo.InvariantCulture,
            "{0}_Geometry_{1}",
            currElemInfo.Name,
            Guid.NewGuid().ToString());

          var geometry =
            geometryAndMaterial.Polymesh.ToGeomStaticMesh(context.InteractiveUpdates.Renderer, geometryName);

          var materialPlugin = CreateMaterial(geometryAndMaterial.MaterialId,
            geometryAndMaterial.DecalMaterialGenerator);
          CreateRendererNode(rendererNodeName, geometry, materialPlugin);
          nodesCreatedFromScratch++;
          autoGenNodeNames.Add(rendererNodeName);
        }
      }

      return autoGenNodeNames;
    }

    private void HandleNonRPCProxyElement(FamilyInstance familyInstance,
      IEnumerable<string> autoGenNodeNames)
    {
      var importVrmeshName = string.Format(CultureInfo.InvariantCulture, "{0}{1}ElementId_{2}_FamilySymbolUniqueId_{3}",
        exportInfo.GetDocumentPrefix(), "NonRPC_Proxy_", familyInstance.Id.IntegerValue.ToString(CultureInfo.InvariantCulture),
        familyInstance.Symbol.UniqueId);

      var model = new NonRPCAutoGenNode(importVrmeshName, familyInstance.Symbol, transforms.Peek().ToVRayTransform(),
        autoGenNodeNames);
      var assetBrowserModel = context.InteractiveUpdates.Options.AssetBrowserModel;
      var rpcWithWarningMessage = assetBrowserModel.CreateNonRPC(context.InteractiveUpdates, model);
      if (IsInteractive)
      {
        var warning = rpcWithWarningMessage.Item2;
        if (warning != null)
        {
          var originalTransformList = new List<Transform>(originalTransforms.Reverse());
          AddToElementState(warning, originalTransformList);
        }

        // Outside links the proxy model is stored on the element's state. Inside a link, state
        // belongs to the link instance instead.
        if (topLevelRevitLinkInstanceId == -1)
        {
          context.InteractiveUpdates.ElementsState[familyInstance.Id.IntegerValue].RPCObjectModel =
            rpcWithWarningMessage.Item1;
        }
      }
    }

    /// <summary>
    /// Creates one Node plugin. In interactive mode the node's transform chain is recorded for the
    /// owning element. When link caching applies, the node is also stored with its instance-only
    /// transform and the name generator, so replays get fresh names.
    /// </summary>
    void CreateRendererNode(string nodeName, GeomStaticMesh geometry, MaterialPlugin material, Transform transform,
      List<Transform> originalTransforms)
    {
      var plugin = context.InteractiveUpdates.Renderer.NewPlugin<Node>(nodeName);

      if (IsInteractive)
      {
        AddToElementState(nodeName, originalTransforms);
      }

      // The count grows with every node sharing the mesh. For a 100000-vertex mesh the totals are
      // 100000, 200000, 300000, 400000, and it becomes dynamic at the fourth node, because only
      // values above 300000 trigger.
      if (!geometry.DynamicGeometry)
      {
        if (!totalVerticesPerGeomStaticMesh.ContainsKey(geometry))
        {
          totalVerticesPerGeomStaticMesh[geometry] = 0;
        }
        totalVerticesPerGeomStaticMesh[geometry] += geometry.Vertices.Count;
        if (totalVerticesPerGeomStaticMesh[geometry] > 300000)
        {
          geometry.DynamicGeometry = true;
        }
      }

      plugin.Geometry = geometry;
      plugin.Material = material.Plugin;
      plugin.Transform = transform.ToVRayTransform();

      if (ShouldCacheLinkedDocument())
      {
        var geometryWithTransform = new VRayTransformedGeometryNode(geometry, material, instanceTransforms.Peek(),
          exportInfo.GetRendererNodeName);
        linkGeometryNodes.Add(geometryWithTransform);
      }

      // Materials with a mapping key register the node with the matching map, together with the
      // decal generator.
      if (!string.IsNullOrEmpty(material.MappingKey))
      {
        var map = context.InteractiveUpdates.Options.AssetBrowserModel.GetMap(material.MappingKey);
        map?.AddNodeName(nodeName, material.DecalMaterialGenerator, context.InteractiveUpdates);
      }
    }

    /// <summary>
    /// Places the node with the current world transform. In interactive mode it passes the
    /// outermost-first chain of raw transforms.
    /// </summary>
    void CreateRendererNode(string nodeName, GeomStaticMesh geometry, MaterialPlugin material)
    {
      List<Transform> originalTransformList = null;
      if (IsInteractive)
      {
        originalTransformList = new List<Transform>(originalTransforms.Reverse());
      }

      CreateRendererNode(nodeName, geometry, material, transforms.Peek(), originalTransformList);
    }

    /// <summary>
    /// Looks up or creates the V-Ray material for the material id in the current document,
    /// including decal overrides. The mapping key returned by the asset browser is kept for map
    /// registration.
    /// </summary>
    MaterialPlugin CreateMaterial(ElementId materialId, DecalMaterialGenerator decalMaterialGenerator)
    {
      var materialInfo = new MaterialInfo(
        documents.Peek().Item1,
        documents.Peek().Item2, materialId, decalMaterialGenerator);
      string mappingKey;
      var plugin = context.InteractiveUpdates.Options.AssetBrowserModel
      .GetMaterial(context.InteractiveUpdates, materialInfo, allAppearanceAssets, out mappingKey);
      return new MaterialPlugin(plugin, mappingKey, decalMaterialGenerator);
    }

    /// <summary>
    /// Pushes both per-document sets together. They are popped in OnLinkEnd for links and in Finish
    /// for the host.
    /// </summary>
    void InitElementsInsideSectionBoxForCurrentDocument()
    {
      var elementsInsideSectionBox =
        SectionBoxHelper.GetElementsInsideSectionBox(documents.Peek().Item1, context.View, transforms.Peek());
      elementsInsideSectionBoxStack.Push(new HashSet<ElementId>(elementsInsideSectionBox));
      modifiedElementsStack.Push(new HashSet<ElementId>());
    }

    /// <summary>
    /// Records only the first occurrence of an element id. The first link instance seen sets
    /// topLevelRevitLinkInstanceId and is the only state saved until it ends. Elements inside the
    /// link get no entry of their own.
    /// </summary>
    void SaveElementState(Element element)
    {
      int id = element.Id.IntegerValue;
      if (context.InteractiveUpdates.ElementsState.ContainsKey(id))
      {
        return;
      }

      Transform transform = InteractiveElementState.GetTransform(element, geometryOptions);
      string parameterInfo = element.GetParameterInfo(documents.Peek().Item1);
      bool isVisible = element.IsVisible(documents.Peek().Item1, context.View);

      // If we have link with design option, only the link is saved in ElementsState
      // The re-rendering of all links from the current design option is not respected if
      // the being modified is not the top level link.
      if (element is RevitLinkInstance && topLevelRevitLinkInstanceId == -1)
      {
        topLevelRevitLinkInstanceId = id;
        context.InteractiveUpdates.ElementsState[id] = new InteractiveElementState(element, transform, parameterInfo,
          isVisible);
        return;
      }

      if (topLevelRevitLinkInstanceId == -1)
      {
        context.InteractiveUpdates.ElementsState[id] = new InteractiveElementState(element, transform, parameterInfo,
          isVisible);

        // If the element has design option, save the design option in DesignOptions
        // This is done, so when the design option changes in Revit interactively, it will be possible to detect if
        // elements from the design option are rendered. If so, there would be a global re-render triggered in
        // RenderNowHandler.
        if (element.DesignOption != null)
        {
          int designOptionId = element.DesignOption.Id.IntegerValue;
          if (!context.InteractiveUpdates.DesignOptions.ContainsKey(designOptionId))
          {
            context.InteractiveUpdates.DesignOptions[designOptionId] = new HashSet<int>();
          }

          context.InteractiveUpdates.DesignOptions[designOptionId].Add(id);
        }
      }
    }

    /// <summary>
    /// Expects a state entry for the id, created by SaveElementState. Inside a link, every plugin
    /// is attributed to the top-level link instance.
    /// </summary>
    void AddToElementState(string pluginName, List<Transform> originalTransforms)
    {
      // When there is linked Revit model the ElementId of the plugins needs to be the Id of the linked Revit model
      int id = topLevelRevitLinkInstanceId != -1
        ? topLevelRevitLinkInstanceId
        : exportInfo.ElementInfos.Peek().Id.IntegerValue;

      context.InteractiveUpdates.ElementsState[id].TransformsByNode[pluginName] = originalTransforms;
    }

    void CleanEmptyElementStates()
    {
      // Iterates over a ToList snapshot, so removing entries does not invalidate the dictionary
      // enumeration.
      foreach (var e in context.InteractiveUpdates.ElementsState.ToList())
      {
        if (e.Value.IsEmpty)
        {
          context.InteractiveUpdates.ElementsState.Remove(e.Key);
        }
      }
    }
  }
}
