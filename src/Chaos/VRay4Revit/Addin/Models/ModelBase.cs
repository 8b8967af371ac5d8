using System;

namespace Chaos.VRay4Revit.Addin.Models
{
	/// <summary>
	/// Dispose runs the override only once; later calls return at once.
	/// </summary>
	public class ModelBase : BaseNotifyPropertyChanged, IDisposable
	{
		// To detect redundant calls
		private bool disposed = false;

		// Protected implementation of Dispose pattern.
		protected virtual void Dispose(bool disposing)
		{
		}

		public void Dispose()
		{
			if (disposed)
			{
				return;
			}

			Dispose(true);
			disposed = true;
			// No finalizer is declared here, so this matters only for subclasses that add one.
			GC.SuppressFinalize(this);
		}
	}
}
