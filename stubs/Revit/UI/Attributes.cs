// Stand-in for the host's API (not the real product): the attributes an add-in puts on its command and application classes.
using System;

namespace Autodesk.Revit.Attributes
{
  public enum TransactionMode { Automatic, Manual, ReadOnly }

  public enum RegenerationOption { Automatic, Manual }

  [AttributeUsage(AttributeTargets.Class, Inherited = false)]
  public class TransactionAttribute : Attribute
  {
    public TransactionAttribute(TransactionMode mode) { Mode = mode; }
    public TransactionMode Mode { get; }
  }

  [AttributeUsage(AttributeTargets.Class, Inherited = false)]
  public class RegenerationAttribute : Attribute
  {
    public RegenerationAttribute(RegenerationOption option) { Option = option; }
    public RegenerationOption Option { get; }
  }
}
