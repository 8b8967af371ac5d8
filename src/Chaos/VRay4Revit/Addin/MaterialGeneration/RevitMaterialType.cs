namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    /// <summary>
    /// Enumerates all of the additional material types that are not represented by enums in Autodesk.Revit.DB.AssetClassId
    /// These types usually represent physical properties of the Autodesk.Revit.DB.AssetClassId.PhysicalAsset
    /// </summary>
    public enum RevitMaterialType
    {
        /// <summary>
        /// Material types beyond the AssetClassId enum, mostly physical-asset kinds. Order defines
        /// the numeric values.
        /// </summary>
        Ceramic,
        Concrete,
        Generic,
        Glazing,
        MasonryCMU,
        MetallicPaint,
        Metal,
        Mirror,
        PlasticVinyl,
        SolidGlass,
        Stone,
        WallPaint,
        Water,
        Hardwood
    }
}
