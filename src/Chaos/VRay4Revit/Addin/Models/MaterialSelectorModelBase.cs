using Chaos.VRay4Revit.Addin.Materials;
using Chaos.VRay4Revit.Addin.DataContainers;

namespace Chaos.VRay4Revit.Addin.Models
{
	/// <summary>
	/// Common base for models that choose between a render material and an automatically generated
	/// one within one project.
	/// </summary>
	public abstract class MaterialSelectorModelBase : ModelBase
	{
		public RevitMProject Project { get; private set; }

		public MaterialSelectorModelBase(RevitMProject project)
		{
			Project = project;
		}

		/// <summary>
		/// Loading goes through the project, which returns the name the material gets there.
		/// </summary>
		public string LoadVRMat(string fileName)
		{
			return Project.LoadVRMat(fileName);
		}

		public abstract Material CurrentMaterial { get; set; }

		public abstract VRayMaterial VRayMaterial { get; }

		public abstract AutoGenMaterial AutoGenMaterial { get; }

		public abstract bool IsEnabled { get; }

		public abstract bool CanBeDisabled { get; }

		public abstract string ReadableName { get; set; }
	}
}
