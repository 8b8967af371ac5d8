// Stand-in for the host's API (not the real product): views, 3D camera orientation, section box and rendering settings.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
  public class BoundingBoxUV
  {
    public BoundingBoxUV(double minU, double minV, double maxU, double maxV) { Min = new UV(minU, minV); Max = new UV(maxU, maxV); }
    public UV Min { get; set; }
    public UV Max { get; set; }
  }

  public partial class View : Element
  {
    internal readonly HashSet<ElementId> hiddenCategories = new HashSet<ElementId>();
    internal override bool IsModel => false;
    public bool IsTemplate { get; internal set; }
    public int Scale { get; set; } = 100;
    /// <summary>
    /// Every view that is not a View3D reports these same fixed directions here, with BasisZ
    /// towards the viewer and BasisY up; in the host, each plan, section or elevation gives its own
    /// directions.
    /// </summary>
    public virtual XYZ ViewDirection => XYZ.BasisZ;
    public virtual XYZ UpDirection => XYZ.BasisY;
    /// <summary>The view's extent on screen, in model units centred on the eye.</summary>
    public BoundingBoxUV Outline { get; internal set; } = new BoundingBoxUV(-10, -7.5, 10, 7.5);
    public BoundingBoxXYZ CropBox { get; set; } = new BoundingBoxXYZ(new XYZ(-10, -7.5, -100), new XYZ(10, 7.5, 0));
    public SunAndShadowSettings SunAndShadowSettings { get; internal set; }
    internal ViewRenderingSettings renderingSettings = new ViewRenderingSettings();

    /// <summary>
    /// Hands out the view's own settings object, so changes to it apply at once; the host's
    /// GetRenderingSettings returns a copy that only takes effect once it is passed back through
    /// SetRenderingSettings.
    /// </summary>
    public ViewRenderingSettings GetRenderingSettings() => renderingSettings;
    public bool GetVisibility(Category category) => !hiddenCategories.Contains(category.Id);
  }

  public class ViewOrientation3D
  {
    public ViewOrientation3D(XYZ eyePosition, XYZ upDirection, XYZ forwardDirection)
    {
      EyePosition = eyePosition; UpDirection = upDirection; ForwardDirection = forwardDirection;
    }
    public XYZ EyePosition { get; }
    public XYZ UpDirection { get; }
    public XYZ ForwardDirection { get; }
  }

  public class View3D : View
  {
    internal ViewOrientation3D orientation = new ViewOrientation3D(new XYZ(0, -20, 5), XYZ.BasisZ, XYZ.BasisY);
    internal BoundingBoxXYZ sectionBox;
    internal double targetDistance = 10;

    public bool IsPerspective { get; internal set; } = true;
    public bool IsSectionBoxActive { get; set; }

    public ViewOrientation3D GetOrientation() => orientation;
    /// <summary>Direction towards the viewer (opposite to the forward direction), as in the host.</summary>
    public override XYZ ViewDirection => -orientation.ForwardDirection;
    public override XYZ UpDirection => orientation.UpDirection;

    public BoundingBoxXYZ GetSectionBox() => sectionBox ?? new BoundingBoxXYZ(new XYZ(-1e6, -1e6, -1e6), new XYZ(1e6, 1e6, 1e6));
  }

  public enum BackgroundStyle { Color, Image, Sky, SolidColor, Transparent, Custom1, Custom2, Custom3 }

  public class BackgroundSettings { }

  public class ColorBackgroundSettings : BackgroundSettings
  {
    public Color Color { get; set; } = new Color(255, 255, 255);
  }

  public class ImageBackgroundSettings : BackgroundSettings
  {
    public string FilePath { get; set; } = "";
  }

  public class SkyBackgroundSettings : BackgroundSettings { }

  public class ViewRenderingSettings
  {
    BackgroundSettings background = new SkyBackgroundSettings();
    public BackgroundStyle BackgroundStyle { get; set; } = BackgroundStyle.Sky;
    public BackgroundSettings GetBackgroundSettings() => background;
    internal void SetBackgroundSettings(BackgroundSettings settings) => background = settings;
  }

  public class CameraInfo
  {
    public bool IsPerspective { get; internal set; }
    public double HorizontalExtent { get; internal set; }
    public double VerticalExtent { get; internal set; }
    public double NearDistance { get; internal set; }
    public double FarDistance { get; internal set; }
    public double TargetDistance { get; internal set; }
    public double RightOffset { get; internal set; }
    public double UpOffset { get; internal set; }
  }
}

namespace Autodesk.Revit.DB
{
  public partial class View
  {
    /// <summary>
    /// Whether the view shows a model element whose document maps into the view's model by toWorld:
    /// not hidden, its category not hidden (for the view's own document) and, with an active section box,
    /// its box meeting the box.
    /// </summary>
    internal bool Shows(Element e, Transform toWorld)
    {
      if (!e.IsModel || e.IsHidden(this)) return false;
      if (e.Document == Document && e.Category != null && !GetVisibility(e.Category)) return false;
      if (this is View3D v && v.IsSectionBoxActive)
      {
        var box = e.ModelBox();
        if (box == null) return true;
        var world = new BoundingBoxXYZ(box.MinimumPoint, box.MaximumPoint) { Transform = toWorld }.ToModelOutline();
        return v.GetSectionBox().ToModelOutline().Intersects(world, 0);
      }
      return true;
    }
  }
}
