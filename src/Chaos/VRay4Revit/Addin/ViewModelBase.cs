using System;
using System.ComponentModel;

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

        public ViewModelBase(T model, bool subscribed = true)
        {
            Model = model ?? throw new ArgumentNullException("model", "Failed to initialize ViewModelBase.");
            this.subscribed = subscribed;

            if (subscribed)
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
}
