// Stand-in for the host's API (not the real product): the exceptions the host throws that the add-in catches.
namespace Autodesk.Revit.Exceptions
{
  /// <summary>Thrown when a host operation is not allowed in the current state.</summary>
  public class InvalidOperationException : System.ApplicationException
  {
    public InvalidOperationException(string message) : base(message) { }
  }

  /// <summary>Thrown when the user cancels an interactive operation such as a pick.</summary>
  public class OperationCanceledException : System.ApplicationException
  {
    public OperationCanceledException(string message) : base(message) { }
  }
}
