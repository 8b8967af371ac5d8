/*
 * Revit command availability check that always reports the command as available, whatever
 * categories are selected.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Chaos.VRay4Revit.Addin.UI.Toolbar
{
  public class AvailabilityAlwaysOn : IExternalCommandAvailability
  {
    public bool IsCommandAvailable(UIApplication application, CategorySet category)
    {
      return true;
    }
  }
}
