using Autodesk.Revit.Utility;
using Chaos.VRay4Revit.Addin.Utility;
using Chaos.VRay4Revit.Addin.VRayOptions;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
	/// <summary>
	/// Makes a V-Ray BRDF material for wall paint. The paint finish picks an entry from two tables
	/// of six values, one for reflection and one for glossiness; for example SemiGloss (index 4)
	/// gives reflection 0.60 and glossiness 0.85.
	/// </summary>
	class WallPaintMaterialGenerator : BRDFVrayMtlGenerator
	{
		public static WallPaintMaterialGenerator GetInstance(string name,
			VRay.AColor color,
			AssetProperties properties,
			RenderLog renderLog)
		{
			return new WallPaintMaterialGenerator(name, color, properties, renderLog);
		}

		protected override int BRDFType
		{
			get { return 2; }
		}

		protected override object GetReflect(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf)
		{
			// The reflection value from the table is gamma-corrected before it is passed to
			// TintTexture.
			return TintTexture(
				renderer,
				ColorUtilities.CorrectGammaToFloat(reflectByFinish[(int)finish]),
				null);
		}

		protected override void GenerateGlossiness(VRayRenderer renderer, VRaySceneQuality quality, BRDFVRayMtl brdf)
		{
			// The base glossiness runs first; its ReflectGlossiness is then replaced by the value
			// for this finish.
			base.GenerateGlossiness(renderer, quality, brdf);
			brdf.ReflectGlossiness = reflectGlossinessByFinish[(int)finish];
		}

		private const string diffusePropertyName = "wallpaint_color";
		private readonly WallPaintFinish finish;

		private WallPaintMaterialGenerator(string name, 
			VRay.AColor color,
			AssetProperties properties,
			RenderLog renderLog) :
			base(name, color, properties, renderLog, diffusePropertyName)
		{
			// With no properties the finish stays at its default, Flat, which reflects nothing.
			if (null != properties)
			{
				RevitAssetPropertyParser.ToEnum<WallPaintFinish>("wallpaint_finish", properties, out this.finish, WallPaintFinish.Flat);
			}
		}

		/// <summary>
		/// Indexed by WallPaintFinish, so entries have to stay in enum order, with one for each of
		/// the six finishes.
		/// </summary>
		private static readonly float[] reflectByFinish = new[]
		{
			0.0f,
			0.30f,
			0.40f,
			0.50f,
			0.60f,
			0.70f
		};

		private static readonly float[] reflectGlossinessByFinish = new[]
		{
			0.50f,
			0.60f,
			0.70f,
			0.75f,
			0.85f,
			0.95f
		};

		enum WallPaintApplication
		{
			Roller, Brush, Spray
		}

		enum WallPaintFinish
		{
			Flat, Eggshell, Platinum, Pearl, SemiGloss, Gloss
		}
	}
}
