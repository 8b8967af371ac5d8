/*
 * Ranks log severity with explicit values that rise from Debug (0) to Error (2).
 */
namespace Chaos.VRay4Revit.Addin
{
    public enum LogSeverity
    {
        Debug = 0,
        Warning = 1,
        Error = 2,
    }
}
