/*
 * Maps each of Revit's three normal distribution modes to its own converter type and throws for
 * any other mode.
 */
using System;
using API = Autodesk.Revit.DB;

namespace Chaos.VRay4Revit.Addin.Export.Polymesh
{
    internal static class PolymeshConverterFactory
    {
        /// <summary>
        /// Chooses the converter that matches how Revit distributes the normals; previousVerticesCount is
        /// passed on unchanged.
        /// </summary>
        public static IPolymeshConverter Create(API.PolymeshTopology polymesh, int previousVerticesCount)
        {
            switch (polymesh.DistributionOfNormals)
            {
                case API.DistributionOfNormals.AtEachPoint:
                    return new PerVertexNormalPolymeshConverter(polymesh, previousVerticesCount);
                case API.DistributionOfNormals.OnEachFacet:
                    return new PerFaceNormalPolymeshConverter(polymesh, previousVerticesCount);
                case API.DistributionOfNormals.OnePerFace:
                    return new SingleNormalPolymeshConverter(polymesh, previousVerticesCount);
            }

            // Reached only for a DistributionOfNormals value not listed above.
            throw new ArgumentOutOfRangeException();
        }
    }
}
