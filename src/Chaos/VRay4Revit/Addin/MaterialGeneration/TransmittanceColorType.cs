/*
 * Six named transmittance colors plus a Custom option, with values running 0 to 6.
 */
namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
    public enum TransmittanceColorType
    {
        Clear,
        Green,
        Gray,
        Blue,
        BlueGreen,
        Bronze,
        Custom
    }
}
