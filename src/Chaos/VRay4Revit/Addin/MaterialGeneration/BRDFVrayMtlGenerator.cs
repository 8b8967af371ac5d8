/*
 * Builds a V-Ray BRDFVRayMtl plugin for one material and optionally wraps it in bump plugins.
 * GenerateMaterialBRDF is the only pipeline: it fills diffuse, reflection, refraction, glossiness,
 * fog, translucency, self-illumination, IOR, anisotropy and opacity in a fixed order, then returns
 * either the bare BRDF or the outermost bump plugin. Subclasses change the result by overriding
 * the virtual getters and Generate* steps. They supply reflection through the abstract GetReflect.
 * The BRDF plugin name from the base class is reused as a prefix for the bump, pattern and opacity
 * textures, so one material's helper plugins share its name.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Utility;
using Chaos.VRay4Revit.Addin.Materials;
using Chaos.VRay4Revit.Addin.VRayOptions;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
	/// <summary>
	/// Base for generators whose material is a single BRDFVRayMtl. The optional BumpParameters can
	/// add bump and pattern layers around it.
	/// </summary>
	abstract class BRDFVrayMtlGenerator : MtlSingleBRDFGenerator<Plugin>
	{
		/// <summary>
		/// The parameters used to generate the bump.
		/// </summary>
		public BumpParameters BumpParameters { get; private set; }


		/// <summary>
		/// The full constructor; the other three chain here. They pass null for whichever of
		/// bumpParameters or diffusePropertyName they omit, and a null bumpParameters means no bump
		/// layer is generated.
		/// </summary>
		protected BRDFVrayMtlGenerator(string name, AColor color, BumpParameters bumpParameters,
			AssetProperties properties, RenderLog renderLog, string diffusePropertyName)
			: base(name, color, properties, renderLog, diffusePropertyName)
		{
			this.BumpParameters = bumpParameters;
		}

		protected BRDFVrayMtlGenerator(string name, AColor color, BumpParameters bumpParameters,
			AssetProperties properties, RenderLog renderLog)
			: this(name, color, bumpParameters, properties, renderLog, null)
		{
		}

		protected BRDFVrayMtlGenerator(string name, AColor color, AssetProperties properties, RenderLog renderLog)
			: this(name, color, null, properties, renderLog, null)
		{
		}

		protected BRDFVrayMtlGenerator(string name, AColor color, AssetProperties properties, RenderLog renderLog,
			string diffusePropertyName)
			: this(name, color, null, properties, renderLog, diffusePropertyName)
		{ }

		protected abstract object GetReflect(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf);

		protected override Plugin GenerateMaterialBRDF(VRayRenderer renderer, VRaySceneQuality quality)
		{
			// GetOrCreatePlugin reuses an existing plugin with this name, so regenerating the same
			// material overwrites its parameters in place instead of adding a second BRDF.
			var brdf = renderer.GetOrCreatePlugin<BRDFVRayMtl>(BRDFPluginName);
			brdf.Diffuse = GetDiffuseTinted(renderer, quality);
			brdf.BrdfType = BRDFType;

			// always keep this as true to produce since this causes more realistic materials
			brdf.Fresnel = true;

			// generate the reflection parameters
			brdf.Reflect = GetReflect(renderer, quality, brdf);
			// With dimming off, the 100 stored in ReflectDimDistance below has no effect unless an
			// override turns dimming on.
			brdf.ReflectDimDistanceOn = false;
			brdf.ReflectDimDistance = 100;

			// generate the refraction parameters
			brdf.Refract = GetRefract(renderer, quality, brdf);
			brdf.RefractAffectShadows = true;

			// Glossiness must be set before the next call, because the reflect depth cap reads the
			// ReflectGlossiness value written here.
			GenerateGlossiness(renderer, quality, brdf);
			UpdateReflectDepthBasedOnReflectGlossiness(brdf);

			GenerateFog(renderer, quality, brdf);

			GenerateTranslucency(renderer, quality, brdf);

			brdf.SelfIllumination = GetSelfIllumination(renderer, quality, brdf);

			GenerateIor(brdf);

			GenerateAnisotropy(renderer, quality, brdf);

			// This runs after GenerateFog on purpose: when a cutout opacity map exists it resets
			// FogColor to white, overriding any subclass fog color.
			GenerateOpacityMap(renderer, quality, brdf, CutoutOpacityTextureGenerator);

			// GenerateBRDFBump returns null when there is nothing to bump. The BRDF itself then
			// becomes the material result; otherwise the returned bump plugin wraps it.
			return GenerateBRDFBump(renderer, quality, brdf) ?? (Plugin) brdf;
		}

		/// <summary>
		/// Lowers the reflection depth for rougher surfaces, where extra bounces add little. The
		/// cap applies only when ReflectGlossiness holds a plain float, not a texture or other
		/// value. Example: glossiness 0.55 gives 2, so the depth is Min(5, 2) = 2. Glossiness 0.8
		/// matches no branch and keeps ReflectDepth. Because of the Min, a subclass ReflectDepth of
		/// 3 with glossiness 0.72 stays 3, not 4.
		/// </summary>
		private void UpdateReflectDepthBasedOnReflectGlossiness(BRDFVRayMtl brdf)
		{
			if (brdf.ReflectGlossiness is float glossiness)
			{
				var currentReflectDepth = ReflectDepth;

				if (glossiness < .5f)
				{
					currentReflectDepth = 1;
				}

				else if (glossiness < .6f)
				{
					currentReflectDepth = 2;
				}

				else if (glossiness < .7f)
				{
					currentReflectDepth = 3;
				}

				else if (glossiness < .75f)
				{
					currentReflectDepth = 4;
				}

				brdf.ReflectDepth = System.Math.Min(ReflectDepth, currentReflectDepth);
			}
		}

		protected virtual TextureGenerator CutoutOpacityTextureGenerator => null;

		/// <summary>
		/// Default BRDF model type passed to V-Ray; subclasses may override it.
		/// </summary>
		protected virtual int BRDFType => 4;

		protected virtual int ReflectDepth => 5;

		protected virtual object GetDiffuseTinted(VRayRenderer renderer, VRaySceneQuality quality)
		{
			// Wraps the generated diffuse in a tint texture, registered under the "DiffuseTinted"
			// label.
			return TintTexture(renderer, GenerateDiffuse(renderer, quality), "DiffuseTinted");
		}

		protected virtual object GetRefract(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf)
		{
			return AColor.Black;
		}

		protected virtual VRay.Color FogColor => VRay.Color.White;

		protected virtual float FogMultiplier => 1f;

		protected virtual void GenerateFog(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf)
		{
			brdf.FogColor = FogColor;
			brdf.FogMult = FogMultiplier;
		}

		/// <summary>
		/// Defaults switch translucency off (0) while still giving valid color, scatter and
		/// thickness values.
		/// </summary>
		protected virtual void GenerateTranslucency(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf)
		{
			brdf.Translucency = 0;
			brdf.TranslucencyColor = AColor.White;
			brdf.TranslucencyScatterDir = 1;
			brdf.TranslucencyScatterCoeff = 0;
			brdf.TranslucencyThickness = 1000f;
		}

		protected virtual void GenerateGlossiness(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf)
		{
			brdf.ReflectGlossiness = 1;
			brdf.RefractGlossiness = 1;
			// With the lock on, V-Ray ties highlight glossiness to reflection glossiness, so the
			// explicit HilightGlossiness mainly matters for subclasses that clear the lock.
			brdf.HilightGlossinessLock = true;
			brdf.HilightGlossiness = 1;
		}
		
		protected virtual void GenerateIor(BRDFVRayMtl brdf)
		{
			brdf.FresnelIor = 1.6;
			brdf.RefractIor = 1.6;
		}

		protected virtual object GetSelfIllumination(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf)
		{
			return AColor.Black;
		}

		protected virtual void GenerateAnisotropy(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf)
		{
			brdf.Anisotropy = null;
			brdf.AnisotropyRotation = null;
		}


		/// <summary>
		/// Returns null when there are no parameters or no bump map generator. The texture is named
		/// with the BRDF name plus "_BumpMap".
		/// </summary>
		protected virtual Plugin GetBumpMap(VRayRenderer renderer, VRaySceneQuality quality)
		{
			if (BumpParameters == null || BumpParameters.BumpMap == null) return null;
			return BumpParameters.BumpMap.GenerateTexture(renderer, quality, BRDFPluginName + "_BumpMap");
		}

		/// <summary>
		/// Generates the bump map based on the given parameters.
		/// </summary>
		protected virtual Plugin GenerateBRDFBump(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl baseBrdf)
		{
			// Layers are chained: the main bump wraps the base BRDF, and the pattern bump wraps
			// that result, or the base BRDF when there is no main bump. With both present the
			// returned plugin is pattern(bump(brdf)); with neither it is null.
			if (BumpParameters == null) return null;

			// compute the main bump map (if there is one)
			var bumpMap = GetBumpMap(renderer, quality);
			Plugin bumpResultPlugin = null;
			if (bumpMap != null)
			{
				bumpResultPlugin = MaterialHelper.GenerateBumpMap(renderer, baseBrdf, bumpMap,
					BumpParameters.BumpMapType, BumpParameters.BumpAmountMap, (float) BumpParameters.BumpAmount,
					(float) BumpParameters.BumpMapNormalScale);
			}

			// compute the pattern bump map (if there is one)
			Plugin patternBump = null;
			if (BumpParameters.PatternMap != null)
			{
				patternBump = BumpParameters.PatternMap.GenerateTexture(renderer, quality, BRDFPluginName + "_PatternMap");
			}

			if (patternBump != null)
			{
				// The pattern layer passes no amount map, so its strength comes only from
				// PatternAmount. It reuses the main bump's type and normal scale.
				bumpResultPlugin = MaterialHelper.GenerateBumpMap(renderer, bumpResultPlugin ?? baseBrdf, patternBump,
					BumpParameters.BumpMapType, null, (float) BumpParameters.PatternAmount,
					(float) BumpParameters.BumpMapNormalScale);
			}

			return bumpResultPlugin;
		}

		/// <summary>
		/// Static so other generators can reuse it for their own BRDFs. It turns a cutout texture
		/// into the opacity channel, or sets full opacity when the generator is null or yields no
		/// texture.
		/// </summary>
		public static void GenerateOpacityMap(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf,
			TextureGenerator cutoutOpacityTextureGenerator)
		{
			var opacityMap = cutoutOpacityTextureGenerator?.GenerateTexture(renderer, quality, brdf.GetName() + "_OpacityMap");
			if (opacityMap != null)
			{
				var texaColorOp = MaterialHelper.CreateOrResetTexAColorOp(renderer, opacityMap.GetName(), opacityMap, 1f);
				// Opacity is bound to the "intensity" output of the TexAColorOp plugin by a
				// "name::intensity" reference string, so it receives a scalar taken from the color
				// texture.
				brdf.SetValue("opacity", $"{texaColorOp.GetName()}::intensity");
				brdf.FogColor = VRay.Color.White;
			}
			else
			{
				brdf.Opacity = 1;
			}
		}
	}
}
