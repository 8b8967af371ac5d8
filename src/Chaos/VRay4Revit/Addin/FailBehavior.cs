namespace Chaos.VRay4Revit.Addin
{
    /// <summary>
    /// Describes the possible behavior of a faulty path.
    /// </summary>
    public enum FailBehavior
    {
        /// <summary>
        /// Chooses how a failed path is handled: return silently, log, or throw.
        /// </summary>
        JustReturn,
        LogWarning,
        ThrowUnexpectedState
    }
}
