/*
 * Builds UnmappedMaterialModel instances from stored color strings. It also makes sure the project
 * holds one under a given unique name with the requested readable name, converting or replacing
 * whatever property already sits under that name.
 */
using Chaos.VRay4Revit.Addin.DataContainers;
using VRay;

namespace Chaos.VRay4Revit.Addin.Models
{
    public static class UnmappedMaterialModelFactory
    {
        /// <summary>
        /// Returns null for an empty value or one AColor.FromString rejects, so callers must supply
        /// their own default.
        /// </summary>
        public static UnmappedMaterialModel Create(string uniqueName, string readableName, string value)
        {
            UnmappedMaterialModel unmappedMaterial = null;
            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    var color = VRay.AColor.FromString(value);
                    unmappedMaterial = new UnmappedMaterialModel(uniqueName, readableName, color);
                }
                catch { }
            }

            return unmappedMaterial;
        }

        /// <summary>
        /// An existing typed model is reused. A generic MProp under the same name is parsed for its
        /// color and then removed. Otherwise the default color is used. Because the readable name
        /// is read-only, a name mismatch replaces the model with a new one that keeps the color.
        /// </summary>
        public static UnmappedMaterialModel GetOrCreateDefault(RevitMProject project, string uniqueName, string readableName, AColor defaultColor)
        {
            UnmappedMaterialModel unmappedMat = null;
            IMProp prop;
            if (project.TryGetProperty(uniqueName, out prop) && prop is UnmappedMaterialModel)
            {
                unmappedMat = prop as UnmappedMaterialModel;
            }
            else
            {
                if (prop != null && prop is MProp)
                {
                    unmappedMat = Create(uniqueName, readableName, (prop as MProp).Value);
                    project.RemoveProperty(prop);
                }

                if (unmappedMat == null)
                {
                    unmappedMat = new UnmappedMaterialModel(uniqueName, readableName, defaultColor);
                }

                PropertyFactory.CreateProperty(project, unmappedMat);
            }

            if (!Equals(unmappedMat.ReadableName, readableName))
            {
                project.RemoveProperty(unmappedMat);
                unmappedMat = new UnmappedMaterialModel(uniqueName, readableName, unmappedMat.UnmappedMaterialColor);
                PropertyFactory.CreateProperty(project, unmappedMat);
            }

            return unmappedMat;
        }
    }
}
