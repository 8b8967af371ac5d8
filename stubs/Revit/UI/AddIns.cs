// Stand-in for the host's API (not the real product): the list of installed host products.
using System.Collections.Generic;

namespace Autodesk.RevitAddIns
{
  public enum ProductType { Unknown, Revit }

  public class RevitProduct
  {
    public string Name { get; set; }
    public ProductType Product { get; set; }
    public string Version { get; set; }
    public string InstallLocation { get; set; }
  }

  public static class RevitProductUtility
  {
    /// <summary>Products the host example registers as installed; empty unless it adds some.</summary>
    public static List<RevitProduct> InstalledProducts { get; } = new List<RevitProduct>();

    public static List<RevitProduct> GetAllInstalledRevitProducts() => new List<RevitProduct>(InstalledProducts);
  }
}
