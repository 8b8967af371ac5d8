/*
 * Presents an EnvironmentModel to the lights UI. The constructor builds a child view model for
 * each of the model's background, sun light and dome light sub-models. Model property changes are
 * re-raised under the same names, and disposing releases the three children before the base class.
 */
using System.ComponentModel;
using Chaos.VRay4Revit.Addin.Models;

namespace Chaos.VRay4Revit.Addin.UI
{
    public class LightsViewModel : ViewModelBase<EnvironmentModel>
    {
        public LightsViewModel(EnvironmentModel model) : base(model, true)
        {
            BackgroundViewModel = new BackgroundViewModel(model.BackgroundModel);
            EnvironmentSunViewModel = new EnvironmentSunViewModel(model.SunLightModel);
            EnvironmentDomeViewModel = new EnvironmentDomeViewModel(model.DomeLightModel);
        }

        public BackgroundViewModel BackgroundViewModel { get; private set; }

        public EnvironmentSunViewModel EnvironmentSunViewModel { get; private set; }

        public EnvironmentDomeViewModel EnvironmentDomeViewModel { get; private set; }
        public EnvironmentType EnvironmentType
        {
            get => Model.EnvironmentType;
            set
            {
                // Unchanged values are not written back to the model.
                if (Model.EnvironmentType == value) return;
                Model.EnvironmentType = value;
            }
        }

        protected override void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }
        
        protected override void Dispose(bool disposing)
        {
            // The children are disposed only when disposing is true, as on an explicit Dispose
            // call.
            if (disposing)
            {
                BackgroundViewModel.Dispose();
                EnvironmentSunViewModel.Dispose();
                EnvironmentDomeViewModel.Dispose();
            }
            
            base.Dispose(disposing);
        }
    }
}
