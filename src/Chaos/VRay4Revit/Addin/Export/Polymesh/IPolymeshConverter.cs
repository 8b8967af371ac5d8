namespace Chaos.VRay4Revit.Addin.Export.Polymesh
{
    /// <summary>
    /// Interface implemented by classes that know how to convert themselves to V-Ray polymeshes.
    /// </summary>
    public interface IPolymeshConverter
    {
        /// <summary>
        /// Converts the receiving object to a V-Ray polymesh.
        /// The polymesh allocation will happen on the dynamically linked parts.
        /// That's why we have to deallocate it on the same place.
        /// </summary>
        /// <returns>Information about a V-Ray Polymesh.</returns>
        VRayPolymesh ToVRayPolymesh();
    }
}
