/*
 * Turns a Revit RPC node into a textured mesh by loading the RPC content through the RPC plugin
 * wrapper. The public conversion uses the asset name as the RPC id, copies the asset's properties
 * onto an RPCInstance, and then asks that instance for a mesh and textures at cameraVector. The
 * private overload flattens mesh, normals, UVs and material ids into arrays and converts each
 * texture to packed pixels. An id that fails to load is added to the shared invalidRPCs set.
 * Failed ids and missing meshes or textures all yield an empty mesh, and each is reported through
 * warnAction.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Utility;
using ArchVision.RPCPluginWrapper;
using Chaos.VRay4Revit.Addin.Extensions;
using System.Collections.Generic;
using API = Autodesk.Revit.DB;
using System.Globalization;
using Chaos.VRay4Revit.Addin.Utility;
using System;
using System.Linq;
using System.Windows.Media.Media3D;

namespace Chaos.VRay4Revit.Addin.Export.Polymesh
{
    public class RpcNodeConverter
    {
        private readonly API.RPCNode rpcNode;
        private readonly string rpcElementName;
        /// <summary>
        /// Passed as x, y, z to both GetMesh and GetTextures.
        /// </summary>
        private readonly XYZ cameraVector;
        private readonly Action<string> warnAction;
        /// <summary>
        /// Supplied by the caller and added to here, so every converter sharing the set remembers a
        /// failing RPC id.
        /// </summary>
        private readonly HashSet<string> invalidRPCs;

        public RpcNodeConverter(API.RPCNode rpcNode, string rpcElementName, XYZ cameraVector, Action<string> warnAction, HashSet<string> invalidRPCs)
        {
            this.rpcNode = rpcNode;
            this.rpcElementName = rpcElementName;
            this.cameraVector = cameraVector;
            this.warnAction = warnAction;
            this.invalidRPCs = invalidRPCs;
        }

        public VRayTexturedPolymesh ToVRayTexturedPolymesh()
        {
            Asset asset = rpcNode.GetAsset();
            string rpcId = asset.Name;

            // Known-bad ids return before any RPC instance is created, so among converters sharing
            // the set, each id is warned about only once.
            if (invalidRPCs.Contains(rpcId))
            {
                return VRayTexturedPolymesh.EmptyTexturedPolymesh;
            }

            // The instance is disposed when this block ends, after the mesh has been built from
            // it.
            using (RPCInstance rpcInstance = new RPCInstance())
            {
                // Tries the id with its first four characters removed, then the full id; the id is
                // marked invalid only when both attempts fail.
                if (!rpcInstance.setRPCId(rpcId.Substring(4)) && !rpcInstance.setRPCId(rpcId))
                {
                    invalidRPCs.Add(rpcId);
                    string warnMsg = string.Format("Unable to process RPC Element {0}; Name: {1}; Skipping all future instances...", rpcElementName, rpcId);
                    warnAction(warnMsg);
                    return VRayTexturedPolymesh.EmptyTexturedPolymesh;
                }

                string name = rpcInstance.GetName();

                // Properties are applied in asset order before the mesh is requested at the end;
                // null entries are skipped.
                for (int i = 0; i < asset.Size; ++i)
                {
                    AssetProperty property = asset.GetProperty(i);
                    if (property == null)
                    {
                        continue;
                    }

                    if (RevitAssetPropertyParser.EqualsTo(property.Type, RevitAssetPropertyType.APT_Distance))
                    {
                        // A distance named Height, in any letter case, sets the instance height
                        // from the converted value and does not become a parameter. If the cast to
                        // AssetPropertyDistance fails, nothing is set.
                        if ("Height".Equals(property.Name, StringComparison.InvariantCultureIgnoreCase))
                        {
                            AssetPropertyDistance distanceProperty = property as AssetPropertyDistance;
                            if (distanceProperty != null)
                            {
                                rpcInstance.SetHeight(RevitAssetPropertyParser.GetConvertedValue(distanceProperty));
                            }
                        }
                        else
                        {
                            SetRPCProperty(rpcInstance, property);
                        }
                    }
                    else
                    {
                        SetRPCProperty(rpcInstance, property);
                    }
                }

                return ToVRayTexturedPolymesh(rpcInstance);
            }
        }

        /// <summary>
        /// Builds the mesh in the RPC's own vertex indexing, with three floats per vertex and three
        /// ints per face. Texture faces index the UV array separately from the geometry faces.
        /// </summary>
        private VRayTexturedPolymesh ToVRayTexturedPolymesh(RPCInstance rpcInstance)
        {
            using (RPCMesh mesh = rpcInstance.GetMesh(cameraVector.X, cameraVector.Y, cameraVector.Z))
            {
                string name = rpcInstance.GetName();

                // A missing mesh, texture array, texture mesh or vertex list each produces a
                // warning naming the RPC and an empty mesh, never an exception.
                if (mesh == null)
                {
                    warnAction("RPC has no mesh: " + name);
                    return VRayTexturedPolymesh.EmptyTexturedPolymesh;
                }

                int textureQuality = 0;
                RPCTexture[] textures = null;
                RPCTextureMesh textureMesh = null;
                // The call fills in texture quality, the texture array and the texture mesh
                // through ref arguments.
                rpcInstance.GetTextures(cameraVector.X, cameraVector.Y, cameraVector.Z, ref textureQuality, ref textures, ref textureMesh);
                if (textures == null)
                {
                    warnAction("RPC has no texture: " + name);
                    return VRayTexturedPolymesh.EmptyTexturedPolymesh;
                }
                if (textureMesh == null)
                {
                    warnAction("RPC has no texture mesh: " + name);
                    return VRayTexturedPolymesh.EmptyTexturedPolymesh;
                }

                RPCTextureMesh.Face[] textureFaces = textureMesh.GetFaces();
                RPCTextureMesh.Vertex[] textureVertices = textureMesh.GetVertices();

                RPCMesh.Vertex[] vertices = mesh.GetVertices();
                RPCMesh.Face[] faces = mesh.GetFaces();
                int numFaces = mesh.GetNumFaces();
                int numVertices = mesh.GetNumVerts();
                if (vertices.Length == 0)
                {
                    warnAction("RPC has no verts in the mesh: " + name);
                    return VRayTexturedPolymesh.EmptyTexturedPolymesh;
                }

                int numTextureVertices = textureMesh.GetNumVertices();

                float[] vertsArray = new float[numVertices * 3];
                float[] normalsArray = new float[numVertices * 3];
                int[] facesArray = new int[numFaces * 3];
                int[] tFacesArray = new int[numFaces * 3];
                // UVs use three floats per texture vertex, like positions, and the third value is
                // always zero.
                float[] tVertsArray = new float[numTextureVertices * 3];
                int[] mtlIDsArray = null;
                // Per-face material ids exist only when there is more than one texture; with a
                // single texture, FaceMtlIDs stays null.
                if (textures.Length > 1)
                {
                    mtlIDsArray = new int[numFaces];
                }

                for (int i = 0; i < numFaces; ++i)
                {
                    if (textures.Length > 1)
                    {
                        // The face's texture index becomes its material id.
                        mtlIDsArray[i] = textureFaces[i].textureIndex;
                    }

                    int fi = 3 * i;
                    int v0 = faces[i].v0;
                    int v1 = faces[i].v1;
                    int v2 = faces[i].v2;

                    facesArray[fi] = v0;
                    facesArray[fi + 1] = v1;
                    facesArray[fi + 2] = v2;

                    // A vertex shared by several faces is written once per face with the same
                    // coordinates, so each index ends up with a single slot.
                    RPCMesh.Vertex p0 = vertices[v0];
                    RPCMesh.Vertex p1 = vertices[v1];
                    RPCMesh.Vertex p2 = vertices[v2];
                    v0 = v0 * 3;
                    v1 = v1 * 3;
                    v2 = v2 * 3;
                    vertsArray[v0] = (float)p0.x;
                    vertsArray[v0 + 1] = (float)p0.y;
                    vertsArray[v0 + 2] = (float)p0.z;
                    vertsArray[v1] = (float)p1.x;
                    vertsArray[v1 + 1] = (float)p1.y;
                    vertsArray[v1 + 2] = (float)p1.z;
                    vertsArray[v2] = (float)p2.x;
                    vertsArray[v2 + 1] = (float)p2.y;
                    vertsArray[v2 + 2] = (float)p2.z;

                    // The face normal is added unnormalised to all three corners. Its length is
                    // twice the triangle's area, so larger faces weigh more in the smoothed vertex
                    // normal. Example: p0 (0,0,0), p1 (1,0,0), p2 (0,1,0) gives (0,0,1).
                    RPCMesh.Vertex faceNormal = Cross(Sub(p1, p0), Sub(p2, p0));
                    normalsArray[v0] += (float)faceNormal.x;
                    normalsArray[v0 + 1] += (float)faceNormal.y;
                    normalsArray[v0 + 2] += (float)faceNormal.z;
                    normalsArray[v1] += (float)faceNormal.x;
                    normalsArray[v1 + 1] += (float)faceNormal.y;
                    normalsArray[v1 + 2] += (float)faceNormal.z;
                    normalsArray[v2] += (float)faceNormal.x;
                    normalsArray[v2 + 1] += (float)faceNormal.y;
                    normalsArray[v2 + 2] += (float)faceNormal.z;

                    int tv0 = textureFaces[i].v0;
                    int tv1 = textureFaces[i].v1;
                    int tv2 = textureFaces[i].v2;

                    tFacesArray[fi] = tv0;
                    tFacesArray[fi + 1] = tv1;
                    tFacesArray[fi + 2] = tv2;

                    // UVs are stored with V negated and W zero; for example, texture vertex (0.25,
                    // 0.75) becomes (0.25, -0.75, 0).
                    RPCTextureMesh.Vertex tp0 = textureVertices[tv0];
                    RPCTextureMesh.Vertex tp1 = textureVertices[tv1];
                    RPCTextureMesh.Vertex tp2 = textureVertices[tv2];
                    tVertsArray[tv0 * 3] = (float)tp0.x;
                    tVertsArray[tv0 * 3 + 1] = (float)-tp0.y;
                    tVertsArray[tv0 * 3 + 2] = 0;

                    tVertsArray[tv1 * 3] = (float)tp1.x;
                    tVertsArray[tv1 * 3 + 1] = (float)-tp1.y;
                    tVertsArray[tv1 * 3 + 2] = 0;

                    tVertsArray[tv2 * 3] = (float)tp2.x;
                    tVertsArray[tv2 * 3 + 1] = (float)-tp2.y;
                    tVertsArray[tv2 * 3 + 2] = 0;
                }

                // This second pass scales each summed normal to unit length; for example, a sum of
                // (0,0,3) becomes (0,0,1).
                for (int i = 0; i < 3 * numVertices; i += 3)
                {
                    float x = normalsArray[i];
                    float y = normalsArray[i + 1];
                    float z = normalsArray[i + 2];

                    double length = Math.Sqrt(x * x + y * y + z * z);

                    normalsArray[i] = (float)(x / length);
                    normalsArray[i + 1] = (float)(y / length);
                    normalsArray[i + 2] = (float)(z / length);
                }

                // The texture mesh and each texture are disposed once their data is copied; the
                // enclosing using disposes the mesh itself.
                textureMesh.Dispose();

                // Bitmaps keep the order of the textures array, so a face's material id is the
                // position of its bitmap.
                TextureBitmap[] bitmaps = new TextureBitmap[textures.Length];
                for (int i = 0; i < textures.Length; ++i)
                {
                    bitmaps[i] = RPCTextureToBitmap(textures[i]);
                    textures[i].Dispose();
                }

                VRayTexturedPolymeshInfo info = new VRayTexturedPolymeshInfo
                {
                    Vertices = vertsArray,
                    Faces = facesArray,
                    Normals = normalsArray,
                    UVs = tVertsArray,
                    Textures = bitmaps,
                    TextureFaces = tFacesArray,
                    FaceMtlIDs = mtlIDsArray
                };
                return new VRayTexturedPolymesh(info);
            }
        }

        /// <summary>
        /// Standard cross product v0 × v1.
        /// </summary>
        private RPCMesh.Vertex Cross(RPCMesh.Vertex v0, RPCMesh.Vertex v1)
        {
            return new RPCMesh.Vertex(
                v0.y * v1.z - v1.y * v0.z,
                v0.z * v1.x - v1.z * v0.x,
                v0.x * v1.y - v1.x * v0.y);
        }

        /// <summary>
        /// Component-wise difference v0 - v1, used to form a face's two edge vectors.
        /// </summary>
        private RPCMesh.Vertex Sub(RPCMesh.Vertex v0, RPCMesh.Vertex v1)
        {
            return new RPCMesh.Vertex(v0.x - v1.x, v0.y - v1.y, v0.z - v1.z);
        }

        /// <summary>
        /// Compares the full property name, including any RPC_ prefix, ignoring case. The two cast
        /// options are always sent as 0 whatever the asset holds; every other boolean is sent as 1
        /// or 0.
        /// </summary>
        private void SetBooleanParameter(RPCInstance rpcInstance, string parameterKey, AssetPropertyBoolean property)
        {
            if (property.Name.Equals("RPC_Cast Reflections", StringComparison.InvariantCultureIgnoreCase))
            {
                rpcInstance.SetParameter(parameterKey, "0");
            }
            else if (property.Name.Equals("RPC_Cast Shadows", StringComparison.InvariantCultureIgnoreCase))
            {
                rpcInstance.SetParameter(parameterKey, "0");
            }
            else
            {
                rpcInstance.SetParameter(parameterKey, property.Value ? "1" : "0");
            }
        }

        /// <summary>
        /// Sends one asset property to the instance as a string parameter. The key loses a leading
        /// RPC_ only when it matches in exact case, so RPC_Cast Shadows becomes Cast Shadows.
        /// Scalar numbers are formatted with the invariant culture, and property types with no case
        /// below are ignored.
        /// </summary>
        private void SetRPCProperty(RPCInstance rpcInstance, AssetProperty property)
        {
            string parameterKey = property.Name;
            if (parameterKey.StartsWith("RPC_", StringComparison.Ordinal))
            {
                parameterKey = parameterKey.Substring(4, parameterKey.Length - 4);
            }

            switch(RevitAssetPropertyParser.AsRevitAssetPropertyType(property.Type))
            {
                case RevitAssetPropertyType.APT_Boolean:
                    SetBooleanParameter(rpcInstance, parameterKey, (AssetPropertyBoolean)property);
                    break;
                case RevitAssetPropertyType.APT_Enum:
                    rpcInstance.SetParameter(parameterKey, ((AssetPropertyEnum)property).Value.ToString(CultureInfo.InvariantCulture));
                    break;
                case RevitAssetPropertyType.APT_Integer:
                    rpcInstance.SetParameter(parameterKey, ((AssetPropertyInteger)property).Value.ToString(CultureInfo.InvariantCulture));
                    break;
                case RevitAssetPropertyType.APT_Int64:
                    rpcInstance.SetParameter(parameterKey, ((AssetPropertyInt64)property).Value.ToString(CultureInfo.InvariantCulture));
                    break;
                case RevitAssetPropertyType.APT_UInt64:
                    rpcInstance.SetParameter(parameterKey, ((AssetPropertyUInt64)property).Value.ToString(CultureInfo.InvariantCulture));
                    break;
                case RevitAssetPropertyType.APT_Float:
                    rpcInstance.SetParameter(parameterKey, ((AssetPropertyFloat)property).Value.ToString(CultureInfo.InvariantCulture));
                    break;
                case RevitAssetPropertyType.APT_Double:
                    rpcInstance.SetParameter(parameterKey, ((AssetPropertyDouble)property).Value.ToString(CultureInfo.InvariantCulture));
                    break;
                case RevitAssetPropertyType.APT_String:
                    rpcInstance.SetParameter(parameterKey, ((AssetPropertyString)property).Value);
                    break;
                case RevitAssetPropertyType.APT_Time:
                    rpcInstance.SetParameter(parameterKey, ((AssetPropertyTime)property).Value.ToString(CultureInfo.InvariantCulture));
                    break;
                // Distances go through the parser's unit conversion before formatting, unlike the
                // raw values above.
                case RevitAssetPropertyType.APT_Distance:
                    rpcInstance.SetParameter(
                        parameterKey,
                        RevitAssetPropertyParser.GetConvertedValue((AssetPropertyDistance)property).ToString(CultureInfo.InvariantCulture));
                    break;
                // Vector and matrix values become list strings through the parser; the 2D and
                // matrix cases pass the value, while the 3D and 4D cases pass the property itself.
                case RevitAssetPropertyType.APT_DoubleArray2d:
                    rpcInstance.SetParameter(parameterKey, RevitAssetPropertyParser.ToListString(((AssetPropertyDoubleArray2d)property).Value));
                    break;
                case RevitAssetPropertyType.APT_DoubleArray3d:
                    rpcInstance.SetParameter(parameterKey, RevitAssetPropertyParser.ToListString((AssetPropertyDoubleArray3d)property));
                    break;
                case RevitAssetPropertyType.APT_DoubleArray4d:
                    rpcInstance.SetParameter(parameterKey, RevitAssetPropertyParser.ToListString((AssetPropertyDoubleArray4d)property));
                    break;
                case RevitAssetPropertyType.APT_Double44:
                    rpcInstance.SetParameter(parameterKey, RevitAssetPropertyParser.ToListString(((AssetPropertyDoubleMatrix44)property).Value));
                    break;
                case RevitAssetPropertyType.APT_FloatArray:
                    // Float array items are joined with a comma and a space.
                    rpcInstance.SetParameter(parameterKey, string.Join(", ",((AssetPropertyFloatArray)property).GetValue()));
                    break;
            }
        }

        /// <summary>
        /// Converts the diffuse channel into packed 32-bit pixels, plus an opaque grey map that
        /// repeats the alpha value in all three colour positions. A null texture, a texture with no
        /// diffuse channel, or zero width or height gives the shared empty texture.
        /// </summary>
        private TextureBitmap RPCTextureToBitmap(RPCTexture texture)
        {
            int width = 0;
            int height = 0;

            const RPCTexture.SCALE_CODE scaleCode = RPCTexture.SCALE_CODE.CHAOS_MULTIPLIED_2;
            if (texture == null || !texture.HasChannel(RPCTexture.CHANNEL_CODE.DIFFUSE_CHANNEL))
            {
                return TextureBitmap.EmptyTexture;
            }

            byte[] dataArray = null;
            // The library fills in the byte array, width and height through ref arguments.
            texture.data(ref dataArray, RPCTexture.CHANNEL_CODE.DIFFUSE_CHANNEL, scaleCode, ref width, ref height);

            if (width == 0 || height == 0)
            {
                return TextureBitmap.EmptyTexture;
            }

            bool transparency = texture.HasChannel(RPCTexture.CHANNEL_CODE.TRANSPARENCY);
            byte[] alphaMap = null;
            int aWidth = 0;
            int aHeight = 0;
            if (transparency)
            {
                // The alpha channel reports its own width, which serves as its row stride at one
                // byte per pixel.
                texture.data(ref alphaMap, RPCTexture.CHANNEL_CODE.TRANSPARENCY, scaleCode, ref aWidth, ref aHeight);
            }

            int size = width * height;
            int[] argbPixels = new int[size];
            int[] alphaPixels = new int[size];
            for (int i = 0; i < height; ++i)
            {
                for (int j = 0; j < width; ++j)
                {
                    // Diffuse data is read as three bytes per pixel, with rows packed back to back
                    // at a stride of width * 3.
                    int pixelOffset = i * (width * 3) + j * 3;
                    int a = 255;
                    if (transparency)
                    {
                        a = alphaMap[i * aWidth + j];
                    }
                    // Packs alpha and then the three bytes, in stored order, into one int; for
                    // example, a = 255 with bytes 10, 20, 30 gives 0xFF0A141E.
                    argbPixels[(i * width) + j] = (a << 24) + (dataArray[pixelOffset] << 16) + (dataArray[pixelOffset + 1] << 8) + dataArray[pixelOffset + 2];
                    // -16777216 is 0xFF000000, so the alpha map is fully opaque and uses the alpha
                    // byte as its grey level; a = 128 gives 0xFF808080.
                    alphaPixels[(i * width) + j] = -16777216 + (a << 16) + (a << 8) + a;
                }
            }

            // The constructor takes height before width.
            return new TextureBitmap(argbPixels, alphaPixels, height, width);
        }
    }
}
