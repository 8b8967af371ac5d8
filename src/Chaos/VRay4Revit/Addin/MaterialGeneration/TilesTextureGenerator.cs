/*
 * Builds a V-Ray TexTiles brick texture from a Revit tile asset. The constructor reads the bond
 * layout, colour variation, gaps, shifts, row and column modifiers, and edge roughness once, each
 * with a zero or false default. InitializeTexture then copies them onto the plugin, turning
 * doubles into floats. The base generator is given the brick and mortar colour property names in
 * that order, which matches InitializeTexture putting colorA on the tiles and colorB on the
 * mortar.
 */
using Autodesk.Revit.Utility;
using Chaos.VRay4Revit.Addin.Utility;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.MaterialGeneration
{
	public class TilesTextureGenerator : ProceduralTextureGenerator<TexTiles>
	{
		public TilesTextureGenerator(Asset asset, AColor? nouvwColor, RenderLog renderLog)
			: base(asset, nouvwColor, "tile_BrickColor", "tile_MortarColor", renderLog)
		{
			// When the bond type is missing, running bond is used.
			RevitAssetPropertyParser.ToEnum("tile_BrickType", asset, out this.brickType, BrickType.RunningBond);
            RevitAssetPropertyParser.ToInt("tile_RandomSeed", asset, out this.randomSeed, 0);
            RevitAssetPropertyParser.ToDouble("tile_ColorVariance", asset, out this.colorVariance, 0.0);
            RevitAssetPropertyParser.ToDouble("tile_FadeVariance", asset, out this.fadeVariance, 0.0);

            RevitAssetPropertyParser.ToDouble("tile_VerticalCount", asset, out this.verticalCount, 0.0);
            RevitAssetPropertyParser.ToDouble("tile_HorizontalCount", asset, out this.horizontalCount, 0.0);
			RevitAssetPropertyParser.ToDouble("tile_VerticalGap", asset, out this.gapWidthVertical, 0.0);
			RevitAssetPropertyParser.ToDouble("tile_HorizontalGap", asset, out this.gapWidthHorizontal, 0.0);
			RevitAssetPropertyParser.ToDouble("tile_LineShift", asset, out this.lineShift, 0.0);
			RevitAssetPropertyParser.ToDouble("tile_RandomShift", asset, out this.randomShift, 0.0);

			RevitAssetPropertyParser.ToBoolean("tile_UseRowEdit", asset, out this.rowModify, false);
			RevitAssetPropertyParser.ToBoolean("tile_UseColumnEdit", asset, out this.columnModify, false);
			RevitAssetPropertyParser.ToInt("tile_PerRow", asset, out this.perRow, 0);
			RevitAssetPropertyParser.ToInt("tile_PerColumn", asset, out this.perColumn, 0);

			RevitAssetPropertyParser.ToDouble("tile_ChangeRow", asset, out this.changeRow, 0.0);
			RevitAssetPropertyParser.ToDouble("tile_ChangeColumn", asset, out this.changeColumn, 0.0);
			RevitAssetPropertyParser.ToDouble("tile_EdgeRoughness", asset, out this.edgeRoughness, 0.0);
		}

		public override TextureType TextureGeneratorType => TextureType.Tiles;

		protected override void InitializeTexture(TexTiles texture, object colorA, object colorB, Plugin channel)
		{
			texture.ColorTiles = colorA;
			texture.ColorMortar = colorB;
			texture.Uvwgen = channel;
			// Repeat comes from the U/V repeat settings in TextureGenerator and may have been read
			// under either name.
			texture.TileU = TextureURepeat;
			texture.TileV = TextureVRepeat;
			texture.VerticalCount = (float)this.verticalCount;
			texture.HorizontalCount = (float)this.horizontalCount;
			texture.ColorVariance = (float)this.colorVariance;
			texture.FadeVariance = (float)this.fadeVariance;
			texture.RandomSeed = this.randomSeed;
			texture.HorizontalGap = (float)this.gapWidthHorizontal;
			texture.VerticalGap = (float)this.gapWidthVertical;
			texture.LineShift = (float)this.lineShift;
			texture.RandomShift = (float)this.randomShift;
			texture.RowModify = this.rowModify;
			// PerRow and PerColumn are integers and are passed unchanged; the change amounts are
			// cast to float.
			texture.PerRow = this.perRow;
			texture.RowChange = (float)this.changeRow;
			texture.ColumnModify = this.columnModify;
			texture.PerColumn = this.perColumn;
			texture.ColumnChange = (float)this.changeColumn;
			texture.EdgeRoughness = (float)this.edgeRoughness;

			// When no colour is given, NouvwColor is not set and the plugin keeps its own value.
			if (NouvwColor.HasValue)
			{
				texture.NouvwColor = NouvwColor.Value;
			}
		}

		/// <summary>
		/// The values are numbered explicitly so each bond keeps a fixed integer value.
		/// </summary>
		private enum BrickType // Bond Construction
		{
			RunningBond = 0,
			CommonFlemishBond = 1,
			EnglishBond = 2,
			HalfRunningBond = 3,
			StackBond = 4,
			FineRunningBond = 5,
			FineStackBond = 6,
		}

		private readonly BrickType brickType;
		
		//Bond Layout
		private readonly double verticalCount;
		private readonly double horizontalCount;

        // Variation
        private readonly double colorVariance;
        private readonly double fadeVariance;
        private readonly int randomSeed;
        
        //Joints
        private readonly double gapWidthHorizontal;
		private readonly double gapWidthVertical;

		//Offsets
		private readonly double lineShift;
		private readonly double randomShift;

		//Modifiers
		private readonly bool rowModify;
		private readonly int perRow;
		private readonly double changeRow;
		private readonly bool columnModify;
		private readonly int perColumn;
		private readonly double changeColumn;

		//Other
		private readonly double edgeRoughness;
	}
}
