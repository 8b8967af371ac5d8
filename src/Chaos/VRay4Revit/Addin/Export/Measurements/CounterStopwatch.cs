/*
 * A Stopwatch that also counts calls, which only UpdateCounter increments.
 */
using System.Diagnostics;

namespace Chaos.VRay4Revit.Addin.Export.Measurements
{
   internal class CounterStopwatch : Stopwatch
   {
      public int Counter { get; private set; } = 0;

      public void UpdateCounter()
      {
         Counter++;
      }
   }
}
