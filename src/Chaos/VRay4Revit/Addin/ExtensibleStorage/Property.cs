// A project property kept in step with the document.
using System;
using System.ComponentModel;
using Chaos.VRay4Revit.Addin.DataContainers;

namespace Chaos.VRay4Revit.Addin.ExtensibleStorage
{
    /// <summary>
    /// A project's property (its Source) keyed by unique name. It is written to the document's
    /// storage when created (if the stored value differs) and on every change of the source.
    /// Without storage (a project with no document) nothing is written.
    /// </summary>
    public class Property : IHaveKey<string>, IDisposable
    {
        private readonly VRayExtensibleStorage storage;

        public Property(IMProp source, VRayExtensibleStorage storage)
        {
            Source = source ?? throw new ArgumentNullException(nameof(source));
            this.storage = storage;

            if (storage != null)
            {
                Source.PropertyChanged += OnSourcePropertyChanged;
                storage.SavePropertyAsync(Source);
            }
        }

        public IMProp Source { get; }

        public string Key => Source.UniqueName;

        private void OnSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            storage.SavePropertyAsync(Source);
        }

        /// <summary>
        /// Stops following the source; what was stored stays in the document.
        /// </summary>
        public void Dispose()
        {
            if (storage != null)
                Source.PropertyChanged -= OnSourcePropertyChanged;
        }
    }
}
