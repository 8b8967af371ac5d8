namespace Chaos.VRay4Revit.Addin.Utility
{
    /// <summary>A structure describing material property, based on the Property_ID in Autodesk.Revit.DB.AssetProperty.</summary>
    public enum RevitAssetPropertyType
    {
        /// <summary>
        /// Values follow AssetProperty type IDs. APT_Distance is pinned to 14 because ID 13 is
        /// skipped, and every member after it counts on from 14. Inserting or removing a member
        /// before APT_Distance shifts all earlier implicit values, so new members belong at the
        /// end.
        /// </summary>
        APT_Unknown, //	Invalid Property
        APT_Properties, //	Property bag
        APT_Boolean, //	Bool
        APT_Enum, //	Enumeration
        APT_Integer, //	Integer
        APT_Float, //	Float
        APT_Double, //	Double precision float
        APT_DoubleArray2d, //	double[2]
        APT_DoubleArray3d, //	double[3]
        APT_DoubleArray4d, //	double[4]
        APT_Double44, //	double[4][4]
        APT_String, //	String
        APT_Time, //	Time
        APT_Distance = 14, //	Distance
        APT_Asset, //	Asset Reference
        APT_Reference, //	Generic Reference
        APT_Int64, //	64 bit integer
        APT_UInt64, //	Unsigned 64 bit integer
        APT_List, //	A List of things
        APT_FloatArray, //	An array of floats
    }
}
