// Finds or makes the proxy settings of a family symbol.
using Autodesk.Revit.DB;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Models;

namespace Chaos.VRay4Revit.Addin.Utility.Logging
{
    public static class RPCProxyModelFactory
    {
        /// <summary>
        /// Makes a model from a stored property; it is bound to its family symbol when the asset
        /// browser asks for it through GetOrCreateDefault.
        /// </summary>
        public static RPCProxyModel Create(RevitMProject project, string uniqueName, string readableName, string value)
        {
            var model = new RPCProxyModel(project, uniqueName, readableName);
            model.DeserializeImportedProperty(value);
            return model;
        }

        /// <summary>
        /// Looks in the project's properties, then in the document's storage, and otherwise makes
        /// and registers a default (unmapped, scale 1, no rotation).
        /// </summary>
        public static RPCProxyModel GetOrCreateDefault(RevitMProject project, FamilySymbol familySymbol)
        {
            string uniqueName = RPCProxyModel.GetUniqueName(familySymbol);
            RPCProxyModel model = null;

            if (project.TryGetProperty(uniqueName, out IMProp property))
            {
                model = property as RPCProxyModel;
                if (model == null)
                {
                    // Something else under this name is replaced.
                    project.RemoveProperty(property);
                }
            }

            if (model == null && project.ExtensibleStorage != null && project.ExtensibleStorage.ReadAccessGranted)
            {
                PropertyData data = project.ExtensibleStorage.LoadProperty(uniqueName, true);
                if (data != null)
                {
                    model = PropertyFactory.CreateProperty(data, project).Source as RPCProxyModel;
                }
            }

            if (model == null)
            {
                model = new RPCProxyModel(project, uniqueName, RPCProxyModel.GetReadableName(familySymbol));
                PropertyFactory.CreateProperty(project, model);
            }

            model.SetFamilySymbol(familySymbol);
            return model;
        }
    }
}
