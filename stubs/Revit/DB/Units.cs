// Stand-in for the host's API (not the real product): units (internal length unit is the foot) and transactions.
using System;

namespace Autodesk.Revit.DB
{
  public enum DisplayUnitType
  {
    DUT_UNDEFINED = -2, DUT_METERS = 0, DUT_CENTIMETERS = 1, DUT_MILLIMETERS = 2, DUT_DECIMAL_FEET = 3, DUT_DECIMAL_INCHES = 6,
  }

  public class Units
  {
    public Units(UnitSystem system) { UnitSystem = system; }
    public UnitSystem UnitSystem { get; }
  }

  public enum UnitSystem { Imperial, Metric }

  public static class UnitUtils
  {
    static double FeetPer(DisplayUnitType unit)
    {
      switch (unit)
      {
        case DisplayUnitType.DUT_METERS: return 1 / 0.3048;
        case DisplayUnitType.DUT_CENTIMETERS: return 1 / 30.48;
        case DisplayUnitType.DUT_MILLIMETERS: return 1 / 304.8;
        case DisplayUnitType.DUT_DECIMAL_INCHES: return 1 / 12.0;
        case DisplayUnitType.DUT_DECIMAL_FEET: return 1;
        default: throw new ArgumentException("Unsupported unit " + unit);
      }
    }
    /// <summary>
    /// Only the five length units listed above convert here, and any other value throws
    /// ArgumentException; the host's UnitUtils also converts other unit types, such as areas and
    /// angles.
    /// </summary>
    public static double ConvertToInternalUnits(double value, DisplayUnitType unit) => value * FeetPer(unit);
  }

  public enum TransactionStatus { Uninitialized, Started, RolledBack, Committed, Pending, Error, Proceed }

  /// <summary>Changes are applied to the in-memory document at once; the transaction only tracks its state.</summary>
  public class Transaction : IDisposable
  {
    public Transaction(Document document, string name) { Document = document; Name = name; }
    public Document Document { get; }
    public string Name { get; }
    public TransactionStatus Status { get; private set; } = TransactionStatus.Uninitialized;
    public TransactionStatus Start()
    {
      if (Status == TransactionStatus.Started || Document.transactionOpen)
        throw new InvalidOperationException("A transaction is already started.");
      Document.transactionOpen = true;
      return Status = TransactionStatus.Started;
    }
    public TransactionStatus Commit() => End(TransactionStatus.Committed);
    public TransactionStatus RollBack() => End(TransactionStatus.RolledBack);
    TransactionStatus End(TransactionStatus s)
    {
      if (Status != TransactionStatus.Started)
        throw new InvalidOperationException("The transaction has not been started.");
      Document.transactionOpen = false;
      if (s == TransactionStatus.Committed) Document.committedTransactions.Add(Name);
      return Status = s;
    }
    public void Dispose()
    {
      if (Status == TransactionStatus.Started) RollBack();
    }
  }
}
