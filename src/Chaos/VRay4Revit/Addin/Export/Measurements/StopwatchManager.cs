/*
 * Profiles export work by timing named operations inside one overall session. Each TrackMethod
 * overload gets or creates the CounterStopwatch for its name, increments its call count, and runs
 * the delegate between Start and Stop. Repeated calls under one name therefore add to the same
 * elapsed time. StartTracking and StopTracking drive a separate overall stopwatch. GetResults
 * lists per-name totals, slowest first, then their sum, and reports the overall time minus that
 * sum as time spent in Revit.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace Chaos.VRay4Revit.Addin.Export.Measurements
{
   public class StopwatchManager
   {
      public void StartTracking() => stopwatch.Start();
      public void StopTracking() => stopwatch.Stop();

      public void TrackMethod(string methodName, Action action)
      {
         var stopwatch = GetStopwatch(methodName);
         stopwatch.Start();
         action();
         stopwatch.Stop();
      }

      public void TrackMethod<TArg>(string methodName, Action<TArg> action, TArg arg)
      {
         var stopwatch = GetStopwatch(methodName);
         stopwatch.Start();
         action(arg);
         stopwatch.Stop();
      }

      public TResult TrackMethod<TResult>(string methodName, Func<TResult> func)
      {
         var stopwatch = GetStopwatch(methodName);
         stopwatch.Start();
         var result = func();
         stopwatch.Stop();

         return result;
      }

      public TResult TrackMethod<TArg, TResult>(string methodName, Func<TArg, TResult> func, TArg arg)
      {
         var stopwatch = GetStopwatch(methodName);
         stopwatch.Start();
         var result = func(arg);
         stopwatch.Stop();

         return result;
      }

      public string GetResults()
      {
         var sb = new StringBuilder();
         var total = TimeSpan.Zero;
         var sortedStopwatches = stopwatches.OrderByDescending(kvp => kvp.Value.Elapsed);

         foreach (var swKvp in sortedStopwatches)
         {
            // The int cast truncates rather than rounds, so 12.9 ms prints as 12ms.
            sb.AppendLine($"Method {swKvp.Key} (Calls: {swKvp.Value.Counter}): {(int)swKvp.Value.Elapsed.TotalMilliseconds}ms");
            total += swKvp.Value.Elapsed;
         }

         // Example: an overall time of 1000 ms with 700 ms across tracked names gives 300 ms in
         // Revit.
         var totalInRevit = stopwatch.Elapsed - total;
         sb.AppendLine();
         sb.AppendLine($"Total in methods: {(int)total.TotalMilliseconds}ms");
         sb.AppendLine($"Total in Revit: {(int)totalInRevit.TotalMilliseconds}ms (Calculated)");
         sb.AppendLine($"Total: {(int)stopwatch.Elapsed.TotalMilliseconds}ms");

         return sb.ToString();
      }

      private CounterStopwatch GetStopwatch(string methodName)
      {
         if (!stopwatches.ContainsKey(methodName))
         {
            stopwatches[methodName] = new CounterStopwatch();
         }

         // GetStopwatch runs once per tracked call, so Counter ends up equal to the number of
         // calls made under that name.
         stopwatches[methodName].UpdateCounter();

         return stopwatches[methodName];
      }

      private readonly Dictionary<string, CounterStopwatch> stopwatches = new Dictionary<string, CounterStopwatch>();
      private readonly Stopwatch stopwatch = new Stopwatch();
   }
}
