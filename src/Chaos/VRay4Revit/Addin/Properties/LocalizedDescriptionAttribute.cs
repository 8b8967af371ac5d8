// A description read from a resource class.
using System;
using System.ComponentModel;
using System.Reflection;

namespace Chaos.VRay4Revit.Addin.Properties
{
	/// <summary>
	/// A Description whose text is the static string property of the resource class named by the
	/// key, read when asked for; an unknown key gives the key itself.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		private readonly Type resourceType;
		private readonly string resourceKey;

		public LocalizedDescriptionAttribute(Type resourceType, string resourceKey)
		{
			this.resourceType = resourceType;
			this.resourceKey = resourceKey;
		}

		public override string Description =>
			resourceType.GetProperty(resourceKey, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(null) as string ?? resourceKey;
	}
}
