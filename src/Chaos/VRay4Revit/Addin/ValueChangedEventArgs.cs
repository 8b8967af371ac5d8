// Event data of a changed value.
using System;

namespace Chaos.VRay4Revit.Addin
{
	public class ValueChangedEventArgs<T> : EventArgs
	{
		public ValueChangedEventArgs(T oldValue, T newValue)
		{
			OldValue = oldValue;
			NewValue = newValue;
		}

		public T OldValue { get; }

		public T NewValue { get; }
	}
}
