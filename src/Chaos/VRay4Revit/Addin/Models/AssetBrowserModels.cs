using Autodesk.Revit.DB;
using Chaos.VRay4Revit.Addin.Extensions;
using Google.Protobuf;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using VRay;

namespace Chaos.VRay4Revit.Addin.Models
{
	/// <summary>
	/// This class and its related stuff are not supposed to be used outside
	/// of the MaterialMapModelInfo class. The <see cref="DocumentInfo"/> and
	/// <see cref="UniqueName"/> are sort of a holder of the full unique name
	/// of a <see cref="MaterialMapModel"/>. It contains info such as project
	/// and material link path and unique name. Use it in search queries when
	/// processing map entries in the <see cref="MaterialMapModelInfo"/> class.
	/// </summary>
	public sealed class MaterialMapModelInfo
	{
		/// <summary>
		/// Immutable. All fields are set once in the constructor, so an instance can be used safely
		/// as a search key while map entries are processed.
		/// </summary>
		private readonly DocumentInfo documentInfo;
		private readonly string uniqueName;
		private readonly string revitMaterialName;
		private readonly bool isAutoGen;

		public MaterialMapModelInfo(DocumentInfo documentInfo, string uniqueName, string revitMaterialName, bool isAutoGen)
		{
			this.documentInfo = documentInfo;
			this.uniqueName = uniqueName;
			this.revitMaterialName = revitMaterialName;
			this.isAutoGen = isAutoGen;
		}

		/// <summary>
		/// Document information - like project link path if any and project name
		/// </summary>
		public DocumentInfo DocumentInfo => documentInfo;

		/// <summary>
		/// Unique name of the material mapping - e.g. VRay_Metal, Revit_Metal
		/// </summary>
		public string UniqueName => uniqueName;

		/// <summary>
		/// Unique name of the Revit material - can be Metal.2323_5DFAFA.
		/// This is not the same name as the UniqueName property.
		/// </summary>
		public string RevitMaterialName => revitMaterialName;

		/// <summary>
		/// If auto-generated, the map added when entering asset browser's material tab
		/// </summary>
		public bool IsAutoGen => isAutoGen;
	}

	/// <summary>
	/// Represents a node auto-generated from loading non-VRay Revit content in the scene.
	/// We want to be able to store information for future update (e.g. editing transform options).
	/// </summary>
	public class NonRPCAutoGenNode
	{
		/// <summary>
		/// Records what is needed to redo a generated node later: the plugin name, the source
		/// family symbol, the node names it produced and the transform to restore.
		/// </summary>
		private readonly string pluginName;
		private readonly FamilySymbol familySymbol;
		/// <summary>
		/// The only mutable state. It is writable so a later edit can replace the baseline
		/// transform.
		/// </summary>
		private VRay.Transform originalTransform;
		private readonly HashSet<string> autoGenNodeNames;

		public string PluginName => pluginName;
		public FamilySymbol FamilySymbol => familySymbol;
		public VRay.Transform OriginalTransform { get => originalTransform; set => originalTransform = value; }
		public ICollection<string> OriginalElementNodeNames => autoGenNodeNames;

		public NonRPCAutoGenNode(string pluginName, FamilySymbol familySymbol, VRay.Transform originalTransform, IEnumerable<string> autoGenNodeNames)
		{
			this.pluginName = pluginName;
			this.familySymbol = familySymbol;
			this.originalTransform = originalTransform;
			// Copies the names into a set, so duplicates collapse and later changes to the
			// caller's sequence have no effect here. The input must not be null.
			this.autoGenNodeNames = new HashSet<string>(autoGenNodeNames);
		}

		/// <summary>
		/// Debug text. It throws if FamilySymbol or OriginalTransform is null.
		/// </summary>
		public override string ToString()
		{
			return $"PluginName: {PluginName}; FamilySymbol: {FamilySymbol.UniqueId}; OriginalTransform: {OriginalTransform.ToDebugString()}; AutoGenNodeNames: {string.Join(",", OriginalElementNodeNames)}";
		}
	}
}
