using System;

namespace Chaos.VRay4Revit.Addin
{
	/// <summary>
	/// Base object for generic event args.
	/// </summary>
	public class EventArgs<T> : EventArgs
	{
		/// <summary>
		/// Gets or sets event arguments.
		/// </summary>
		public T Value { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="EventArgs{T}"/> class.
		/// </summary>
		/// <param name="input"><see cref="EventArgs{T}"/>.</param>
		public EventArgs(T input) => Value = input;
	}
}
