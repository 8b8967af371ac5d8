using System;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Chaos.VRay4Revit.Addin.UI
{
	/// <summary>
	/// Base of every ribbon command. The host calls Execute; subclasses write only
	/// ExecuteImplementation. An exception that escapes a command is written to the journal and
	/// the log and reported to the host as a failure with its message, so it never reaches the host.
	/// </summary>
	public abstract class VRayCommand : IExternalCommand
	{
		public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			try
			{
				return ExecuteImplementation(commandData, ref message, elements);
			}
			catch (Exception e)
			{
				Journal.Log(e);
				VRayForRevitLog.Error($"{GetType().Name}: {e.Message}");
				message = e.Message;
				return Result.Failed;
			}
		}

		protected abstract Result ExecuteImplementation(ExternalCommandData commandData, ref string message, ElementSet elements);
	}
}
