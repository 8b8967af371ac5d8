// Stand-in for the host's API (not the real product): ribbon tabs, panels and buttons kept in memory so the host example can list them.
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace Autodesk.Revit.UI
{
  /// <summary>Host side: a ribbon tab and its panels.</summary>
  public class RibbonTab
  {
    public RibbonTab(string name) { Name = name; }
    public string Name { get; }
    public List<RibbonPanel> Panels { get; } = new List<RibbonPanel>();
  }

  public class RibbonPanel
  {
    private readonly List<RibbonItem> items = new List<RibbonItem>();

    public RibbonPanel(string name) { Name = name; }

    public string Name { get; }
    public bool Enabled { get; set; } = true;
    public bool Visible { get; set; } = true;

    /// <summary>Host side: index of the first item in the slide-out, or -1 when there is none.</summary>
    public int SlideOutIndex { get; private set; } = -1;

    public IList<RibbonItem> GetItems() => new List<RibbonItem>(items);

    /// <summary>Creates a PushButton, PulldownButton or SplitButton from its data; names are unique in the panel.</summary>
    public RibbonItem AddItem(RibbonItemData itemData)
    {
      if (items.Exists(i => i.Name == itemData.Name))
        throw new ArgumentException("An item with this name exists already in the panel: " + itemData.Name);
      RibbonItem item;
      switch (itemData)
      {
        case PushButtonData push: item = new PushButton(push); break;
        case SplitButtonData split: item = new SplitButton(split); break;
        case PulldownButtonData pulldown: item = new PulldownButton(pulldown); break;
        default: throw new ArgumentException("Unsupported item data: " + itemData.GetType().Name);
      }
      items.Add(item);
      return item;
    }

    /// <summary>Items added after this call go into the panel's slide-out; only one per panel.</summary>
    public void AddSlideOut()
    {
      if (SlideOutIndex >= 0)
        throw new Autodesk.Revit.Exceptions.InvalidOperationException("The panel has a slide-out already.");
      SlideOutIndex = items.Count;
    }
  }

  // Images are held in object-typed fields, so these classes load where the WPF assemblies are
  // missing (only the image accessors then fail); HasImage/HasLargeImage report them without WPF.

  public abstract class RibbonItemData
  {
    protected RibbonItemData(string name) { Name = name; }
    public string Name { get; }
    public string ToolTip { get; set; }
  }

  public abstract class ButtonData : RibbonItemData
  {
    private object image, largeImage;

    protected ButtonData(string name, string text) : base(name) { Text = text; }
    public string Text { get; set; }
    public ImageSource Image { get => (ImageSource)image; set => image = value; }
    public ImageSource LargeImage { get => (ImageSource)largeImage; set => largeImage = value; }
    internal object ImageObject => image;
    internal object LargeImageObject => largeImage;
  }

  public class PushButtonData : ButtonData
  {
    public PushButtonData(string name, string text, string assemblyName, string className) : base(name, text)
    {
      AssemblyName = assemblyName;
      ClassName = className;
    }

    public string AssemblyName { get; set; }
    public string ClassName { get; set; }
    public string AvailabilityClassName { get; set; }
  }

  public class PulldownButtonData : ButtonData
  {
    public PulldownButtonData(string name, string text) : base(name, text) { }
  }

  public class SplitButtonData : PulldownButtonData
  {
    public SplitButtonData(string name, string text) : base(name, text) { }
  }

  public abstract class RibbonItem
  {
    protected RibbonItem(RibbonItemData data) { Name = data.Name; ToolTip = data.ToolTip; }
    public string Name { get; }
    public string ItemText { get; set; }
    public string ToolTip { get; set; }
    public bool Enabled { get; set; } = true;
    public bool Visible { get; set; } = true;
  }

  public abstract class RibbonButton : RibbonItem
  {
    private object image, largeImage;

    protected RibbonButton(ButtonData data) : base(data)
    {
      ItemText = data.Text;
      image = data.ImageObject;
      largeImage = data.LargeImageObject;
    }

    public ImageSource Image { get => (ImageSource)image; set => image = value; }
    public ImageSource LargeImage { get => (ImageSource)largeImage; set => largeImage = value; }

    /// <summary>Host side: whether an image is set, readable without WPF.</summary>
    public bool HasImage => image != null;
    public bool HasLargeImage => largeImage != null;
  }

  public class PushButton : RibbonButton
  {
    internal PushButton(PushButtonData data) : base(data)
    {
      AssemblyName = data.AssemblyName;
      ClassName = data.ClassName;
      AvailabilityClassName = data.AvailabilityClassName;
    }

    public string AssemblyName { get; set; }
    public string ClassName { get; set; }
    public string AvailabilityClassName { get; set; }
  }

  public class PulldownButton : RibbonButton
  {
    private readonly List<PushButton> items = new List<PushButton>();

    internal PulldownButton(PulldownButtonData data) : base(data) { }

    public IList<PushButton> GetItems() => new List<PushButton>(items);

    public virtual PushButton AddPushButton(PushButtonData buttonData)
    {
      if (items.Exists(i => i.Name == buttonData.Name))
        throw new ArgumentException("An item with this name exists already: " + buttonData.Name);
      var button = new PushButton(buttonData);
      items.Add(button);
      return button;
    }
  }

  /// <summary>A pulldown whose face shows one of its buttons (the first one until set).</summary>
  public class SplitButton : PulldownButton
  {
    private PushButton current;

    internal SplitButton(SplitButtonData data) : base(data) { }

    public bool IsSynchronizedWithCurrentItem { get; set; } = true;

    public PushButton CurrentButton
    {
      get { if (current == null) { var all = GetItems(); current = all.Count > 0 ? all[0] : null; } return current; }
      set => current = value;
    }
  }
}
