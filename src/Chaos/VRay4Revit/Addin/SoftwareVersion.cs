// The add-in's version numbers.
namespace Chaos.VRay4Revit.Addin
{
	/// <summary>
	/// Version parts kept as text as given, so a padded revision such as "05" stays padded.
	/// Prints as Major.Minor.Revision.Build.
	/// </summary>
	public class SoftwareVersion
	{
		public SoftwareVersion(string major, string minor, string revision, string build, string branch)
		{
			Major = major;
			Minor = minor;
			Revision = revision;
			Build = build;
			Branch = branch;
		}

		public string Major { get; }

		public string Minor { get; }

		public string Revision { get; }

		public string Build { get; }

		public string Branch { get; }

		public override string ToString()
		{
			return $"{Major}.{Minor}.{Revision}.{Build}";
		}
	}
}
