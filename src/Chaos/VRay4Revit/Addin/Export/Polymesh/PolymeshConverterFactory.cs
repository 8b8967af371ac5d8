using System;
using API = Autodesk.Revit.DB;

namespace Chaos.VRay4Revit.Addin.Export.Polymesh
{
    internal static class PolymeshConverterFactory
    {
        /// <summary>
        /// Chooses the converter that matches how Revit distributes the normals; facesCount is
        /// passed on unchanged.
        /// </summary>
        public static IPolymeshConverter Create(API.PolymeshTopology polymesh, int facesCount)
        {
            switch (polymesh.DistributionOfNormals)
            {
                case API.DistributionOfNormals.AtEachPoint:
                    return new PerVertexNormalPolymeshConverter(polymesh, facesCount);
                case API.DistributionOfNormals.OnEachFacet:
                    return new PerFaceNormalPolymeshConverter(polymesh, facesCount);
                case API.DistributionOfNormals.OnePerFace:
                    return new SingleNormalPolymeshConverter(polymesh, facesCount);
            }

            // Reached only for a normal distribution that none of the cases handles.
            throw new ArgumentOutOfRangeException();
        }
    }
}
