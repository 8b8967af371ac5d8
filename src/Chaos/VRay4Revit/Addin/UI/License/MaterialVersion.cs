namespace Chaos.VRay4Revit.Addin.UI.License
{
	/// <summary>
	/// The licence edition the add-in asks the licence server for.
	/// </summary>
	public enum MaterialVersion
	{
		Advanced
	}
}
