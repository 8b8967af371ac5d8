/*
 * Manages the sun and sky lighting for a V-Ray render of a Revit 3D view: each setting is kept in
 * a field, stored as an environment-scoped document property, and pushed into the renderer. Init
 * reads the stored properties through the property setters, which also write back to the document
 * and queue renderer edits. RecreatePlugins rebuilds the SunLight plugin from the current fields
 * and links it into a TexSky plugin. GetSunDirection turns Revit's sun altitude and azimuth into a
 * V-Ray rotation. Renderer edits from setters happen only after Apply has stored a non-null
 * InteractiveUpdates; before that, setters change only the field and the document property.
 */
using System;
using System.Globalization;
using System.Xml.Linq;

using VRay;
using VRay.Plugins;

using Autodesk.Revit.DB;

using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Utility;

using Transform = VRay.Transform;
using Color = VRay.Color;

namespace Chaos.VRay4Revit.Addin.Models
{
    public class SunLightModel: ModelBase
    {
        #region Constructor

        /// <summary>
        /// Requires a project, because every setter and Init read and write document properties
        /// through it; a null project throws ArgumentNullException.
        /// </summary>
        public SunLightModel(RevitMProject project)
        {
            if (project == null)
                throw new ArgumentNullException("project", "DomeLightModel cannot be instantiated without valid project.");

            this.project = project;
        }

        /// <summary>
        /// Each value goes through its public setter, so a stored value that differs from the field
        /// default is also written back and queued for the renderer. Values equal to the current
        /// field are skipped by the setters' equality checks.
        /// </summary>
        public void Init()
        {
            MProp prop = project.GetDocProperty("visibleSun", "Visible Sun", "True", PropertyScope.Environment);
            if (!String.IsNullOrEmpty(prop.Value))
            {
                // Convert.ToBoolean throws FormatException on text other than "True"/"False", so a
                // malformed stored value stops Init here.
                VisibleSun = Convert.ToBoolean(prop.Value, CultureInfo.InvariantCulture);
            }

            prop = project.GetDocProperty("sunIntensity", "Sun Intensity", "1.0", PropertyScope.Environment);
            if (!String.IsNullOrEmpty(prop.Value))
            {
                SunIntensity = Convert.ToSingle(prop.Value, CultureInfo.InvariantCulture);
            }

            prop = project.GetDocProperty("sunSize", "Sun Size", "2.0", PropertyScope.Environment);
            if (!String.IsNullOrEmpty(prop.Value))
            {
                SunSize = Convert.ToSingle(prop.Value, CultureInfo.InvariantCulture);
            }

            prop = project.GetDocProperty("SunFilterColor", "Sun Filter Color", "Color(1,1,1)", PropertyScope.Environment);
            if (!String.IsNullOrEmpty(prop.Value))
            {
                SunFilterColor = Color.FromString(prop.Value);
            }

            prop = project.GetDocProperty("GroundAlbedoColor", "Ground Albedo Color", "Color(0.2, 0.2, 0.2)", PropertyScope.Environment);
            if (!String.IsNullOrEmpty(prop.Value))
            {
                GroundAlbedoColor = Color.FromString(prop.Value);
            }

            prop = project.GetDocProperty("BlendAngle", "Ground Albedo Blend Angle", "5.73917", PropertyScope.Environment);
            // TryParse is used here, unlike the Convert calls above, so an unparsable stored angle
            // leaves the field at its default instead of throwing.
            if (float.TryParse(prop.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out float blendAngle))
            {
                BlendAngle = blendAngle;
            }

            prop = project.GetDocProperty("HorizonOffset", "Ground Albedo Horizon Offset", "0.0", PropertyScope.Environment);
            if (float.TryParse(prop.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out float horizonOffset))
            {
                HorizonOffset = horizonOffset;
            }
        }
        
        #endregion
        #region ModelBase overrides

        /// <summary>
        /// Returns the sky texture that RecreatePlugins creates or reuses under the same fixed
        /// name; the null checks in RecreatePlugins show it can be absent before the first rebuild.
        /// </summary>
        public Plugin GetPlugin(VRayRenderer renderer)
        {
            return renderer.GetPlugin<TexSky>("TexSky");
        }

        #endregion
        #region Transformation Calculation Methods

        /// <summary>
        /// Returns a default Transform when the view has no sun settings. In the other modes the
        /// sun direction starts as world +Y (north), is tilted up about the right axis by the
        /// altitude, then turned about the up axis by the azimuth.
        /// </summary>
        public Transform GetSunDirection(View3D currentView)
        {
            SunAndShadowSettings sunAndShadowSettings = currentView.SunAndShadowSettings;
            if (sunAndShadowSettings == null)
            {
                return new Transform();
            }

            double frameAltitude;
            double frameAzimuth;
            var frameUpVector = XYZ.BasisZ;
            var frameForwardDirection = XYZ.BasisY;
            var frameRightVector = XYZ.BasisX;
            
            double viewNorthToRevitNorthCorrectionAngle = 0.0;
            var projLoc = currentView.Document.ActiveProjectLocation;
            if (projLoc != null)
            {
                // The project position's Angle at the origin is added to the azimuth in the
                // north-based cases, so the sun follows the project's north rotation.
                viewNorthToRevitNorthCorrectionAngle = projLoc.GetProjectPosition(XYZ.Zero).Angle;
            }

            if (sunAndShadowSettings.SunAndShadowType != SunAndShadowType.Lighting)
            {
                frameAltitude = sunAndShadowSettings.GetFrameAltitude(sunAndShadowSettings.ActiveFrame);
                frameAzimuth = sunAndShadowSettings.GetFrameAzimuth(sunAndShadowSettings.ActiveFrame);
                
                var activeFrameDate = sunAndShadowSettings.GetFrameTime(sunAndShadowSettings.ActiveFrame);
                // When the active frame's time is before sunrise or after sunset, altitude -1
                // radian tilts the direction below the horizon rather than using the computed
                // frame altitude.
                if (activeFrameDate < sunAndShadowSettings.GetSunrise(activeFrameDate) || activeFrameDate > sunAndShadowSettings.GetSunset(activeFrameDate))
                {
                    frameAltitude = -1;
                }
                
                frameAzimuth += viewNorthToRevitNorthCorrectionAngle;
            }
            else // frame altitude and azimuth are not available 
            {
                frameAltitude = sunAndShadowSettings.Altitude;
                frameAzimuth = sunAndShadowSettings.Azimuth;
                if (!sunAndShadowSettings.RelativeToView)
                {
                    frameAzimuth += viewNorthToRevitNorthCorrectionAngle;
                }
                else // Azimuth is relative to the view
                {
                    // With a view-relative azimuth, the view's own forward and up directions
                    // replace the world axes, and no north correction is applied.
                    var ort = currentView.GetOrientation();
                    frameForwardDirection = ort.ForwardDirection;
                    frameUpVector = ort.UpDirection;
                    frameRightVector = frameForwardDirection.CrossProduct(frameUpVector).Normalize();
                }
            }
            
            var altTransform = Autodesk.Revit.DB.Transform.CreateRotation(frameRightVector, frameAltitude);
            var altRotatedVector = altTransform.OfVector(frameForwardDirection);
            
            // Subtracting the azimuth from 2π turns the rotation clockwise. With altitude 0 and
            // azimuth π/2, +Y rotated by 3π/2 about Z gives (1,0,0), so 90° points along +X.
            var azimuth = 2.0 * Math.PI - frameAzimuth;
            var rotation = Autodesk.Revit.DB.Transform.CreateRotation(frameUpVector, azimuth);
            var vn = rotation.OfVector(altRotatedVector);

            // The world Z axis is passed as up even when view axes were used above, so the
            // resulting frame is always level to the world.
            return LookAtTransform(vn, XYZ.BasisZ);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Stores the argument even when it is null, which turns off renderer pushes from later
        /// setter calls. A non-null argument also triggers an immediate rebuild.
        /// </summary>
        public void Apply(InteractiveUpdates interactiveUpdates)
        {
            this.interactiveUpdates = interactiveUpdates;
            if (interactiveUpdates != null)
            {
                RecreatePlugins(interactiveUpdates.Renderer, interactiveUpdates.Options);
            }
        }

        public void RecreatePlugins(VRayRenderer renderer, RenderOptions options)
        {
            // Any existing sun is deleted first, so switching the environment type away from Sun
            // leaves no SunLight behind. The TexSky is left in place in that case.
            SunLight sun = renderer.GetPlugin<SunLight>(SunLightPluginName);
            if (sun != null)
            {
                renderer.DeletePlugin(sun);
            }

            if (options.EnvironmentOptions.EnvironmentType != EnvironmentType.Sun)
            {
                return;
            }

            sun = renderer.NewPlugin<SunLight>(SunLightPluginName);

            // These photon, caustic and shadow values are fixed. Only the assignments from
            // intensity onward come from the model's settings.
            sun.PhotonSubdivs = 500;
            sun.PhotonRadius = 50f;
            sun.CausticSubdivs = 1000;
            sun.AffectDiffuse = true;
            sun.AffectSpecular = true;
            sun.DiffuseMult = 1;
            sun.CausticMult = 1;
            sun.Shadows = true;
            sun.ShadowBias = 0.02f;
            sun.ShadowColor = VRay.Color.Black;
            sun.SkyModel = 3; // arhosek
            sun.IntensityMultiplier = SunIntensity;
            sun.SizeMultiplier = SunSize;
            sun.Invisible = !VisibleSun;
            sun.ColorMode = 0;
            sun.FilterColor = SunFilterColor;
            sun.GroundAlbedo = GroundAlbedoColor;
            sun.BlendAngle = BlendAngle;
            sun.HorizonOffset = HorizonOffset;

            View3D currentView = options.SelectedView.RevitObject;
            // Without sun settings the transform is not set, so the plugin keeps its own default
            // orientation.
            if (currentView.SunAndShadowSettings != null)
            {
                sun.Transform = GetSunDirection(currentView);
            }

            // The sky is reused when it already exists. Its Sun reference must be reassigned every
            // time, because the previous SunLight was deleted above.
            TexSky sky = renderer.GetPlugin<TexSky>("TexSky");
            if (sky == null)
            {
                sky = renderer.NewPlugin<TexSky>("TexSky");
            }

            sky.Sun = sun;
            // The sky mirrors the sun's visibility, intensity and size, so both stay consistent
            // after a rebuild. Later setter updates change only the SunLight.
            sky.Invisible = !VisibleSun;
            sky.IntensityMultiplier = SunIntensity;
            sky.SizeMultiplier = SunSize;
            sky.SkyModel = 3; // arhosek
            sky.Turbidity = 3;
            sky.Ozone = 0.35f;
            sky.WaterVapour = 2;
            sky.HorizIllum = 25000;
        }

        /// <summary>
        /// Queued under the name "UpdateSunAndShadowSettings" by CallerMemberName. When it runs, it
        /// recomputes the transform from the view selected in the options at that time.
        /// </summary>
        public void UpdateSunAndShadowSettings()
        {
            ApplyUpdateSunLightProperty((sun, o) =>
            {
                if (sun == null || o.SelectedView.RevitObject.SunAndShadowSettings == null)
                {
                    return;
                }
            
                sun.Transform = GetSunDirection(o.SelectedView.RevitObject);
            });
        }

        #endregion

        #region Data Commands

        public bool VisibleSun
        {
            get { return visibleSun; }
            // Setter order is the same for all properties below: equality check, field update,
            // change notification, document property write, and then a queued renderer edit
            // captured with the new value.
            set
            {
                if (visibleSun == value) { return; }
                visibleSun = value;
                OnPropertyChanged(nameof(VisibleSun));

                MProp prop = project.GetDocProperty("visibleSun", "Visible Sun", "True", PropertyScope.Environment);
                prop.Value = Convert.ToString(value, CultureInfo.InvariantCulture);

                ApplyUpdateSunLightProperty((sun, o) =>
                {
                    sun.Invisible = !value;
                });
            }
        }

        public float SunIntensity
        {
            get { return sunIntensity; }
            set
            {
                // NearEqual avoids writes and renderer pushes for float values that differ only by
                // rounding. The same check is used by the other float setters.
                if (sunIntensity.NearEqual(value)) { return; }
                sunIntensity = value;
                OnPropertyChanged(nameof(SunIntensity));
                MProp prop = project.GetDocProperty("sunIntensity", "Sun Intensity", "1.0", PropertyScope.Environment);
                prop.Value = Convert.ToString(value, CultureInfo.InvariantCulture);

                ApplyUpdateSunLightProperty((sun, o) =>
                {
                    sun.IntensityMultiplier = value;
                });
            }
        }

        public float SunSize
        {
            get { return sunSize; }
            set
            {
                if (sunSize.NearEqual(value)) { return; }
                sunSize = value;
                OnPropertyChanged(nameof(SunSize));
                MProp prop = project.GetDocProperty("sunSize", "Sun Size", "2.0", PropertyScope.Environment);
                prop.Value = Convert.ToString(value, CultureInfo.InvariantCulture);

                ApplyUpdateSunLightProperty((sun, o) =>
                {
                    sun.SizeMultiplier = value;
                });
            }
        }

        public Color SunFilterColor
        {
            get { return sunFilterColor; }
            set
            {
                if (sunFilterColor == value) { return; }
                sunFilterColor = value;
                OnPropertyChanged(nameof(SunFilterColor));

                MProp prop = project.GetDocProperty("SunFilterColor", "Sun Filter Color", "Color(1,1,1)", PropertyScope.Environment);
                prop.Value = value.ToString(CultureInfo.InvariantCulture);

                ApplyUpdateSunLightProperty((sun, o) =>
                {
                    sun.FilterColor = value;
                });
            }
        }

        public Color GroundAlbedoColor
        {
            get { return groundAlbedoColor; }
            set
            {
                if (groundAlbedoColor == value) { return; }
                groundAlbedoColor = value;
                OnPropertyChanged(nameof(GroundAlbedoColor));

                MProp prop = project.GetDocProperty("GroundAlbedoColor", "Ground Albedo Color", "Color(0.2, 0.2, 0.2)", PropertyScope.Environment);
                prop.Value = value.ToString(CultureInfo.InvariantCulture);

                ApplyUpdateSunLightProperty((sun, o) =>
                {
                    sun.GroundAlbedo = value;
                });
            }
        }

        public float BlendAngle
        {
            get { return blendAngle; }
            set
            {
                if (blendAngle.NearEqual(value)) { return; }
                // The value is clamped to 0..90 before storing, so 120 becomes 90 and -5 becomes
                // 0. The near-equality check above compares the unclamped input.
                var blendAngleValue = value < 0 ? 0 : value > 90 ? 90 : value;
                blendAngle = blendAngleValue;
                OnPropertyChanged(nameof(BlendAngle));

                MProp prop = project.GetDocProperty("BlendAngle", "Ground Albedo Blend Angle", "5.73917", PropertyScope.Environment);
                prop.Value = blendAngleValue.ToString(CultureInfo.InvariantCulture);

                ApplyUpdateSunLightProperty((sun, o) =>
                {
                    sun.BlendAngle = blendAngleValue;
                });
            }
        }

        public float HorizonOffset
        {
            get { return horizonOffset; }
            set
            {
                if (horizonOffset.NearEqual(value)) { return; }
                // Uses the same 0..90 clamp as BlendAngle. The clamped value, not the input, is
                // persisted and sent to the sun.
                var horizonOffsetValue = value < 0 ? 0 : value > 90 ? 90 : value;
                horizonOffset = horizonOffsetValue;
                OnPropertyChanged(nameof(HorizonOffset));

                MProp prop = project.GetDocProperty("HorizonOffset", "Ground Albedo Horizon Offset", "0.0", PropertyScope.Environment);
                prop.Value = horizonOffsetValue.ToString(CultureInfo.InvariantCulture);

                ApplyUpdateSunLightProperty((sun, o) =>
                {
                    sun.HorizonOffset = horizonOffsetValue;
                });
            }
        }

        #endregion

        #region Private Methods
        
        /// <summary>
        /// Inside a property setter, CallerMemberName supplies the property name, for example
        /// "SunSize". The "UpdateSunLight" fallback is used only when null is passed explicitly.
        /// Nothing is queued while interactiveUpdates is null.
        /// </summary>
        private void ApplyUpdateSunLightProperty(Action<SunLight, RenderOptions> updateAction, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            interactiveUpdates?.Push(this, propertyName ?? "UpdateSunLight",
                (r, o) =>
                {
                    // The plugin is looked up when the queued action runs, not when it is queued.
                    // If the sun was removed by a rebuild in a non-Sun environment, the edit is
                    // skipped.
                    var sun = r.GetPlugin<SunLight>(SunLightPluginName);
                    if (sun != null)
                    {
                        updateAction.Invoke(sun, o);
                    }
                });
        }
        
        /// <summary>
        /// Builds an orthonormal basis whose third axis is the sun direction. For direction (1,0,0)
        /// with up (0,0,1), the first axis is (0,-1,0) and the second is (0,0,1). The offset is
        /// zero, because only orientation matters for this light.
        /// </summary>
        private static Transform LookAtTransform(XYZ direction, XYZ upVector)
        {
            var vector = direction.CrossProduct(upVector).Normalize();
            var up = vector.CrossProduct(direction).Normalize();
            Matrix matrix = new Matrix(new Vector((float)vector.X, (float)vector.Y, (float)vector.Z),
                new Vector((float)up.X, (float)up.Y, (float)up.Z), new Vector((float)direction.X, (float)direction.Y, (float)direction.Z));
            

            return new Transform(matrix, new Vector(0f, 0f, 0f));
        }

        #endregion

        #region Private Fields

        private readonly RevitMProject project;

        private InteractiveUpdates interactiveUpdates = null;

        /// <summary>
        /// The field defaults match the default strings that Init passes to GetDocProperty, so a
        /// project without stored properties keeps these values.
        /// </summary>
        private bool visibleSun = true;
        private float sunIntensity = 1.0f;
        private float sunSize = 2.0f;
        private Color sunFilterColor = Color.White;
        private Color groundAlbedoColor = new Color(0.2, 0.2, 0.2);
        private float blendAngle = 5.73917f;
        private float horizonOffset = 0.0f;

        /// <summary>
        /// Shared by RecreatePlugins and the queued updates so that both address the same plugin
        /// instance.
        /// </summary>
        private static readonly string SunLightPluginName = "SunLight";
        #endregion
    }
}
