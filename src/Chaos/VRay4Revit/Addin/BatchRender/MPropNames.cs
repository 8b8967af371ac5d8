// Names of stored project properties.
namespace Chaos.VRay4Revit.Addin.BatchRender
{
	/// <summary>
	/// Unique names of the environment fog properties, used through nameof.
	/// </summary>
	public enum MPropNames
	{
		EnvFogEnabled,
		EnvFogColor,
		EnvFogEmissionColor,
		EnvFogEmissionMultiplier,
		EnvFogUseArtificialLights,
		EnvFogAffectBackground,
		EnvFogAffectGI,
		EnvFogDistance,
		EnvFogHeight
	}
}
