// Stand-in for the host's API (not the real product): the custom exporter that walks a 3D view and the nodes it hands to the export context.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.Utility;

namespace Autodesk.Revit.DB
{
  public enum RenderNodeAction { Proceed, Skip }

  public interface IExportContext
  {
    bool Start();
    void Finish();
    bool IsCanceled();
    RenderNodeAction OnViewBegin(ViewNode node);
    void OnViewEnd(ElementId elementId);
    RenderNodeAction OnElementBegin(ElementId elementId);
    void OnElementEnd(ElementId elementId);
    RenderNodeAction OnInstanceBegin(InstanceNode node);
    void OnInstanceEnd(InstanceNode node);
    RenderNodeAction OnLinkBegin(LinkNode node);
    void OnLinkEnd(LinkNode node);
    RenderNodeAction OnFaceBegin(FaceNode node);
    void OnFaceEnd(FaceNode node);
    void OnRPC(RPCNode node);
    void OnLight(LightNode node);
    void OnDaylightPortal(DaylightPortalNode node);
    void OnMaterial(MaterialNode node);
    void OnPolymesh(PolymeshTopology node);
  }

  /// <summary>Marks a context that exports for rendering (geometry comes as polymeshes, never as faces).</summary>
  public interface IPhotoRenderContext : IExportContext { }

  /// <summary>
  /// Walks the elements the view shows, in id order: Start, OnViewBegin, then per element OnElementBegin,
  /// its content (OnMaterial + OnPolymesh per mesh, OnLight, OnRPC) wrapped in OnInstanceBegin/End for family
  /// instances, or OnLinkBegin/End around the linked document's elements for links, and OnElementEnd
  /// (also after Skip); then OnViewEnd and Finish. IsCanceled is asked before every element.
  /// </summary>
  public class CustomExporter : IDisposable
  {
    readonly Document document;
    readonly IExportContext context;
    View3D view;
    bool canceled;

    public CustomExporter(Document document, IExportContext context) { this.document = document; this.context = context; }

    public bool IncludeGeometricObjects { get; set; } = true;

    public void Export(View3D view)
    {
      if (view == null || view.Document != document)
        throw new ArgumentException("The view does not belong to the exporter's document.", nameof(view));
      this.view = view;
      canceled = false;
      if (!context.Start())
        return;
      try
      {
        if (context.OnViewBegin(new ViewNode(view)) == RenderNodeAction.Proceed)
          WalkDocument(document, Transform.Identity);
        context.OnViewEnd(view.Id);
      }
      finally
      {
        context.Finish();
      }
    }

    void WalkDocument(Document doc, Transform toWorld)
    {
      foreach (var element in doc.Elements.ToList())
      {
        if (canceled || (canceled = context.IsCanceled()))
          return;
        if (!view.Shows(element, toWorld))
          continue;
        if (context.OnElementBegin(element.Id) == RenderNodeAction.Proceed)
          WalkElement(element, toWorld);
        context.OnElementEnd(element.Id);
      }
    }

    void WalkElement(Element element, Transform toWorld)
    {
      switch (element)
      {
        case RevitLinkInstance link:
          var linkNode = new LinkNode(link.GetTypeId(), link.GetTransform(), link.GetLinkDocument());
          if (context.OnLinkBegin(linkNode) == RenderNodeAction.Proceed && link.GetLinkDocument() != null)
            WalkDocument(link.GetLinkDocument(), toWorld.Multiply(link.GetTransform()));
          context.OnLinkEnd(linkNode);
          break;
        case FamilyInstance instance:
          var instanceNode = new InstanceNode(instance.Symbol?.Id ?? ElementId.InvalidElementId, instance.GetTransform());
          if (context.OnInstanceBegin(instanceNode) == RenderNodeAction.Proceed)
            WalkContent(element);
          context.OnInstanceEnd(instanceNode);
          break;
        default:
          WalkContent(element);
          break;
      }
    }

    void WalkContent(Element element)
    {
      foreach (var mesh in element.meshes)
      {
        context.OnMaterial(new MaterialNode(mesh.MaterialId, element.appearanceOverride));
        context.OnPolymesh(new PolymeshTopology(mesh));
      }
      if (element.lightAsset != null)
        context.OnLight(new LightNode(element.lightAsset, element.lightTransform));
      if (element.rpcAsset != null)
        context.OnRPC(new RPCNode(element.rpcAsset, element.lightTransform));
    }

    public void Dispose() { }
  }

  public abstract class RenderNode { }

  public class ViewNode : RenderNode
  {
    readonly View3D view;
    internal ViewNode(View3D view) { this.view = view; ViewId = view.Id; }
    public ElementId ViewId { get; }
    /// <summary>Tessellation detail the context asks for (0 to 15); the stored meshes are not re-tessellated.</summary>
    public int LevelOfDetail { get; set; } = 8;

    /// <summary>Extents from the view outline, near and far from the crop box depth, target distance from the view.</summary>
    public CameraInfo GetCameraInfo() => new CameraInfo
    {
      IsPerspective = view.IsPerspective,
      HorizontalExtent = view.Outline.Max.U - view.Outline.Min.U,
      VerticalExtent = view.Outline.Max.V - view.Outline.Min.V,
      NearDistance = -view.CropBox.Max.Z,
      FarDistance = -view.CropBox.Min.Z,
      TargetDistance = view.targetDistance,
      RightOffset = (view.Outline.Max.U + view.Outline.Min.U) / 2,
      UpOffset = (view.Outline.Max.V + view.Outline.Min.V) / 2,
    };
  }

  public class GroupNode : RenderNode
  {
    readonly ElementId symbolId; readonly Transform transform;
    internal GroupNode(ElementId symbolId, Transform transform) { this.symbolId = symbolId; this.transform = transform; }
    public ElementId GetSymbolId() => symbolId;
    public Transform GetTransform() => transform;
  }

  public class InstanceNode : GroupNode
  {
    internal InstanceNode(ElementId symbolId, Transform transform) : base(symbolId, transform) { }
  }

  public class LinkNode : GroupNode
  {
    readonly Document document;
    internal LinkNode(ElementId symbolId, Transform transform, Document document) : base(symbolId, transform) { this.document = document; }
    public Document GetDocument() => document;
  }

  public class MaterialNode : RenderNode
  {
    readonly Asset appearanceOverride;
    /// <summary>The material (colour, transparency, appearance asset) is the element MaterialId names.</summary>
    internal MaterialNode(ElementId materialId, Asset appearanceOverride) { MaterialId = materialId; this.appearanceOverride = appearanceOverride; }
    public ElementId MaterialId { get; }
    public bool HasOverriddenAppearance => appearanceOverride != null;
    public Asset GetAppearanceOverride() => appearanceOverride;
  }

  public enum DistributionOfNormals { AtEachPoint, OnePerFace, OnEachFacet }

  public class PolymeshFacet
  {
    public PolymeshFacet(int v1, int v2, int v3) { V1 = v1; V2 = v2; V3 = v3; }
    public int V1 { get; }
    public int V2 { get; }
    public int V3 { get; }
  }

  /// <summary>
  /// A triangle mesh. Normals as the scene gives them: one per point (AtEachPoint), one per triangle (OnEachFacet)
  /// or a single one (OnePerFace); without any, one per triangle is computed. UVs are one per point (zero when not given).
  /// </summary>
  public class PolymeshTopology
  {
    readonly List<XYZ> points; readonly List<PolymeshFacet> facets; readonly List<XYZ> normals; readonly List<UV> uvs;

    internal PolymeshTopology(MeshData mesh)
    {
      points = mesh.Points;
      facets = Enumerable.Range(0, mesh.Triangles.Count / 3)
        .Select(i => new PolymeshFacet(mesh.Triangles[3 * i], mesh.Triangles[3 * i + 1], mesh.Triangles[3 * i + 2])).ToList();
      uvs = mesh.Uvs ?? points.Select(p => UV.Zero).ToList();
      if (mesh.Normals != null && mesh.Normals.Count == 1)
        DistributionOfNormals = DistributionOfNormals.OnePerFace;
      else if (mesh.Normals != null && mesh.Normals.Count == points.Count)
        DistributionOfNormals = DistributionOfNormals.AtEachPoint;
      else
        DistributionOfNormals = DistributionOfNormals.OnEachFacet;
      normals = mesh.Normals ?? facets.Select(f => (points[f.V2] - points[f.V1]).CrossProduct(points[f.V3] - points[f.V1]).Normalize()).ToList();
    }

    public DistributionOfNormals DistributionOfNormals { get; }
    public IList<XYZ> GetPoints() => points.ToList();
    public IList<PolymeshFacet> GetFacets() => facets.ToList();
    public IList<XYZ> GetNormals() => normals.ToList();
    public IList<UV> GetUVs() => uvs.ToList();
    public XYZ GetNormal(int index) => normals[index];
  }

  public class LightNode : RenderNode
  {
    readonly Asset asset; readonly Transform transform;
    internal LightNode(Asset asset, Transform transform) { this.asset = asset; this.transform = transform; }
    public Asset GetAsset() => asset;
    /// <summary>The light source's placement inside its family instance.</summary>
    public Transform GetTransform() => transform;
  }

  public class RPCNode : RenderNode
  {
    readonly Asset asset; readonly Transform transform;
    internal RPCNode(Asset asset, Transform transform) { this.asset = asset; this.transform = transform; }
    public Asset GetAsset() => asset;
    public Transform GetTransform() => transform;
  }

  /// <summary>Faces are never reported: geometry comes as polymeshes.</summary>
  public class FaceNode : RenderNode { }

  /// <summary>Daylight portals are not part of the scene model.</summary>
  public class DaylightPortalNode : RenderNode { }
}
