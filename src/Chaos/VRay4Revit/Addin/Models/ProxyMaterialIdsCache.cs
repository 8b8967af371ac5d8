/*
 * Reads the material IDs used by a proxy mesh file and caches them by file path.
 * GetOrReadMaterialIds checks the dictionary first. On a miss it reads through a lazily created
 * renderer: a temporary GeomMeshFile plugin is pointed at the file, only material IDs are read,
 * the plugin is deleted, and the distinct sorted IDs are returned. Only non-empty results are
 * cached, so an empty or failed read is attempted again on the next call. Dispose releases the
 * renderer if one was created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

using VRay;
using VRay.Plugins;
using static VRay.Proxy;

namespace Chaos.VRay4Revit.Addin.Models
{
	public class ProxyMaterialIdsCache : IDisposable
	{
		public ProxyMaterialIdsCache()
		{
			materialIds = new Dictionary<string, IEnumerable<int>>();
		}

		/// <summary>
		/// Read the material ids that are present in the proxy file
		/// NOTE: The result is cached, so it will be fast for repeating calls.
		/// </summary>
		/// <param name="proxyFilePath">File path for the proxy file.</param>
		/// <returns>List of material ids used in the proxy mesh.</returns>
		public IEnumerable<int> GetOrReadMaterialIds(string proxyFilePath)
		{
			VRayForRevitLog.Log(FormattableString.Invariant($"ProxyMaterialIdsCache.GetOrReadMaterialIds({proxyFilePath})"));
			try
			{
				// Keys use the dictionary's default ordinal string comparison, so two spellings of
				// the same path are read and cached separately.
				if (materialIds.ContainsKey(proxyFilePath))
					return materialIds[proxyFilePath];

				if (DummyRenderer != null)
				{
					var ids = ReadFullProxyData(proxyFilePath);
					// An empty result is returned but not stored, so a later call for that path
					// reads the file again.
					if (ids.Any())
						materialIds[proxyFilePath] = ids;
					return ids;
				}
				else
					return Enumerable.Empty<int>();
			}
			catch (Exception e)
			{
				VRayForRevitLog.Error(e.ToString());
				return Enumerable.Empty<int>();
			}
		}

		/// <summary>
		/// Read full file data just to dismiss it. The full data is not used, but the material id are read from it.
		/// </summary>
		/// <param name="proxyFilePath">File path for the proxy file.</param>
		private IEnumerable<int> ReadFullProxyData(string proxyFilePath)
		{
			VRayForRevitLog.Log(FormattableString.Invariant($"ProxyMaterialIdsCache.ReadFullProxyData({proxyFilePath})"));

			if (DummyRenderer == null)
			{
				VRayForRevitLog.Error(FormattableString.Invariant($"DummyRenderer is null"));
				return Enumerable.Empty<int>();
			}

			var pluginProxy = DummyRenderer.NewPlugin<GeomMeshFile>(proxyFilePath);
			if (pluginProxy == null)
			{
				VRayForRevitLog.Error(FormattableString.Invariant($"Unable to create temp plugin GeomMeshFile with name {proxyFilePath}"));
				return Enumerable.Empty<int>();
			}

			pluginProxy.File = proxyFilePath;
			// Reading the property back confirms the plugin accepted the path; on a mismatch, an
			// empty sequence is returned.
			if (pluginProxy.File != proxyFilePath)
			{
				VRayForRevitLog.Error(FormattableString.Invariant($"Unable to set GeomMeshFile.File to {proxyFilePath}"));
				return Enumerable.Empty<int>();
			}

			var proxyData = ReadFullData(pluginProxy, proxyReadDataFlags);
			if (proxyData == null)
			{
				VRayForRevitLog.Error(FormattableString.Invariant($"Proxy.ReadData is null"));
				return Enumerable.Empty<int>();
			}

			if (proxyData.materialIDs == null)
			{
				VRayForRevitLog.Error(FormattableString.Invariant($"Proxy.ReadData.materialIDs is null"));
				return Enumerable.Empty<int>();
			}

			if (proxyData.materialIDs.Length == 0)
			{
				VRayForRevitLog.Error(FormattableString.Invariant($"Proxy.ReadData.materialIDs are zero"));
				return Enumerable.Empty<int>();
			}

			try
			{
				DummyRenderer.DeletePlugin(pluginProxy);
			}
			catch (Exception e)
			{
				VRayForRevitLog.Error(FormattableString.Invariant($"Unable to delete temp plugin GeomMeshFile with name {proxyFilePath}"));
				VRayForRevitLog.Error(e.ToString());
				return Enumerable.Empty<int>();
			}

			// Duplicate IDs are removed and the rest sorted ascending; for example, raw IDs 3, 1,
			// 3, 2 give 1, 2, 3.
			var result = proxyData.materialIDs.Distinct().OrderBy(i => i).ToList();
			VRayForRevitLog.Log(FormattableString.Invariant($"ProxyMaterialIdsCache.materialIDs: {String.Join(", ", result)}"));
			return result;
		}

		private VRayRenderer DummyRenderer
		{
			get
			{
				// If construction throws a VRayException, the field stays null and the getter
				// returns null, so every later access tries to create the renderer again.
				if (dummyRenderer == null)
				{
					try
					{
						dummyRenderer = new VRayRenderer();
					}
					catch (VRayException e)
					{
						Journal.Log(e, null);
						VRayForRevitLog.Error(e.ToString());
					}
				}
				return dummyRenderer;
			}
		}

		#region IDisposable Support
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Only the renderer is released; the cached ID lists stay in the dictionary.
				dummyRenderer?.Dispose();
			}
		}
		#endregion

		private readonly Dictionary<string, IEnumerable<int>> materialIds;

		private VRayRenderer dummyRenderer;

		/// <summary>
		/// Only material IDs are requested; vertices, normals, UVs and velocities are skipped.
		/// </summary>
		private static readonly ReadDataFlags proxyReadDataFlags = new ReadDataFlags() { MtlIDs = true, Normals = false, UVs = false, Velocities = false, Vertices = false };
	}
}
