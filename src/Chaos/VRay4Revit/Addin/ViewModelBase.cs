using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Chaos.VRay4Revit.Addin
{
    /// <summary>
    /// A base class for the ViewModels with typed Model parameter.
    /// </summary>
    public abstract class ViewModelBase<T> : ViewModelBase where T : Models.ModelBase
    {
        /// <summary>
        /// Remembers whether the handler was attached so Dispose detaches it only in that case.
        /// </summary>
        private readonly bool subscribed;

        protected T Model { get; private set; }

        /// <summary>
        /// throwIfNull: false accepts a null model (nothing is subscribed then). expandEffects: true
        /// opens the model's effects section (its EffectsExpanded flag) when the view model is made.
        /// </summary>
        public ViewModelBase(T model, bool subscribed = true, bool throwIfNull = true, bool expandEffects = false)
        {
            Model = model ?? (throwIfNull ? throw new ArgumentNullException("model", "Failed to initialize ViewModelBase.") : default(T));
            this.subscribed = subscribed && model != null;

            if (expandEffects)
            {
                model?.GetType().GetProperty("EffectsExpanded")?.SetValue(model, true);
            }

            if (this.subscribed)
            {
                Model.PropertyChanged += OnModelPropertyChanged;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (subscribed)
                {
                    Model.PropertyChanged -= OnModelPropertyChanged;
                }

                // Drops the model reference after unsubscribing; IsViewModelOf then only matches a
                // null model.
                Model = default(T);
            }
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// Compares by reference, unless ModelBase overloads ==.
        /// </summary>
        public bool IsViewModelOf(T model)
        {
            return Model == model;
        }

        /// <summary>
        /// Listen for model changes.
        /// Expected consumers should subscribe to PropertyChanged on this ViewModel.
        /// </summary>
        protected abstract void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e);
    }

    /// <summary>
    /// Base of all view models: change notification for bindings and the dispose pattern.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged, IDisposable
    {
        private bool disposed;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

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
        }
    }
}
