// Builds a project's properties and registers them.
using Chaos.VRay4Revit.Addin.ExtensibleStorage;
using Chaos.VRay4Revit.Addin.Models;
using Chaos.VRay4Revit.Addin.Utility.Logging;

namespace Chaos.VRay4Revit.Addin.DataContainers
{
	/// <summary>
	/// Makes the project property for stored data, with the model its Factory names, or wraps a
	/// model made elsewhere, and adds it to the project (which rejects a second property of the
	/// same unique name).
	/// </summary>
	public static class PropertyFactory
	{
		/// <summary>
		/// Data whose model cannot be made (an RPC proxy material map with an unreadable name)
		/// gives null and adds nothing. Factories with no model of their own give a plain MProp.
		/// </summary>
		public static Property CreateProperty(PropertyData data, RevitMProject project)
		{
			IMProp source;
			switch (data.Factory)
			{
				case PropertyFactoryType.MaterialMapModelFactory:
					source = MaterialMapModelFactory.Create(project, data.Name, data.ReadableName, data.Value);
					break;
				case PropertyFactoryType.MaterialOverrideModelFactory:
					source = MaterialOverrideModelFactory.Create(project, data.Name, data.ReadableName, data.Value);
					break;
				case PropertyFactoryType.UnmappedMaterialModelFactory:
					source = UnmappedMaterialModelFactory.Create(data.Name, data.ReadableName, data.Value);
					break;
				case PropertyFactoryType.RPCProxyModelFactory:
					source = RPCProxyModelFactory.Create(project, data.Name, data.ReadableName, data.Value);
					break;
				case PropertyFactoryType.RPCProxyMaterialMapModelFactory:
					source = RPCProxyMaterialMapModelFactory.Create(project, data.Name, data.Value);
					break;
				default:
					source = new MProp(data.Name, data.ReadableName, data.Scope, data.Value);
					break;
			}

			return source == null ? null : CreateProperty(project, source);
		}

		public static Property CreateProperty(RevitMProject project, IMProp model)
		{
			var property = new Property(model, project.ExtensibleStorage);
			project.AddProperty(property);
			return property;
		}
	}
}
