/*
 * Exposes the application's appearance assets as a dictionary keyed by asset name. The asset list
 * is read from the application only once, on first use of any member, and every member then works
 * on that cached dictionary.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Utility;

namespace Chaos.VRay4Revit.Addin.Utility {
	internal class ApplicationAppearanceAssets : IDictionary<string, Asset> {
		private readonly Application application;
		private Dictionary<string, Asset> assets;

		public ApplicationAppearanceAssets(Application application) {
			this.application = application;
		}

		/// <summary>
		/// Built on first access. ToDictionary makes a new dictionary, so Add, Remove and Clear
		/// change only this cache and never the application's asset set. Two assets with the same
		/// Name make ToDictionary throw an ArgumentException.
		/// </summary>
		private Dictionary<string, Asset> Assets =>
			assets ??
			(assets = application.get_Assets(AssetType.Appearance).OfType<Asset>().ToDictionary(asset => asset.Name));

		#region IDictionary<string, Asset> Implementation
		public Asset this[string key] {
			get => Assets[key];
			set => Assets[key] = value;
		}

		public ICollection<string> Keys => Assets.Keys;

		public ICollection<Asset> Values => Assets.Values;

		public void Add(string key, Asset value) => Assets.Add(key, value);

		public bool ContainsKey(string key) => Assets.ContainsKey(key);

		public bool Remove(string key) => Assets.Remove(key);

		public bool TryGetValue(string key, out Asset value) => Assets.TryGetValue(key, out value);

		public int Count => Assets.Count;

		/// <summary>
		/// Forwards to the dictionary's explicit ICollection implementation, which reports false
		/// for a Dictionary.
		/// </summary>
		public bool IsReadOnly => ((ICollection<KeyValuePair<string, Asset>>)Assets).IsReadOnly;

		public void Add(KeyValuePair<string, Asset> item) => ((ICollection<KeyValuePair<string, Asset>>)Assets).Add(item);

		public void Clear() => Assets.Clear();

		public bool Contains(KeyValuePair<string, Asset> item) => Assets.Contains(item);

		public void CopyTo(KeyValuePair<string, Asset>[] array, int arrayIndex) => ((ICollection<KeyValuePair<string, Asset>>)Assets).CopyTo(array, arrayIndex);

		public IEnumerator<KeyValuePair<string, Asset>> GetEnumerator() => Assets.GetEnumerator();

		public bool Remove(KeyValuePair<string, Asset> item) => ((ICollection<KeyValuePair<string, Asset>>)Assets).Remove(item);

		IEnumerator IEnumerable.GetEnumerator() => Assets.GetEnumerator();
		#endregion
	}
}
