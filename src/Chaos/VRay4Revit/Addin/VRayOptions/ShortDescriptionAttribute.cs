/*
 * Attribute carrying a single string given to its constructor.
 */
using System;

namespace Chaos.VRay4Revit.Addin.VRayOptions {
	public class ShortDescriptionAttribute : Attribute {
		public ShortDescriptionAttribute(string value) {
			Value = value;
		}

		/// <summary>
		/// Only the constructor sets this, with no null check.
		/// </summary>
		public string Value {get; private set;}
	}
}
