/*
 * Holds the dome-light settings of the environment, saves most of them as Environment-scoped
 * document properties of the project, and carries changes over to a running V-Ray renderer. Each
 * setter returns early on an unchanged value, raises change notification, writes an
 * invariant-culture string to its document property, then queues a renderer action through
 * ApplyUpdateProperty, which does nothing until Apply has attached an InteractiveUpdates. Init
 * reads the stored strings back through those same setters. RecreatePlugins builds the LightDome
 * plugin and, in image mode, a bitmap buffer, a texture and an environment UVW generator chained
 * together; most other setters only adjust these plugins, which they find by name. Background and
 * camera events keep reflection visibility and vertical rotation in step.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Utility;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.Models
{
    public class DomeLightModel : ModelBase
    {
        #region Constants

        /// <summary>
        /// Fixed plugin names shared by every method here, because plugins are always looked up
        /// again by name rather than held as references.
        /// </summary>
        private const string DomeLightPluginName = "DomeLight";
        private const string DomeLightUVWGenPluginName = "DomeLightUVWGen";
        private const string DomeLightBitmapPluginName = "DomeLightBitmap";
        private const string DomeLightBitmapBufferPluginName = "DomeLightBitmapBuffer";
        /// <summary>
        /// Only exposed through ValidDomeExtensions; nothing in this class checks a path against
        /// it.
        /// </summary>
        private static readonly string[] DomeLightFileExtensions = { ".hdr", ".exr" };
        /// <summary>
        /// Set once by the constructor and never null; it is the store read and written for every
        /// persisted setting.
        /// </summary>
        private readonly RevitMProject project;

        #endregion

        #region Members

        /// <summary>
        /// Raised from inside each queued update after its action has run on the renderer, carrying
        /// the name given to ApplyUpdateProperty.
        /// </summary>
        public event EventHandler<PropertyChangedEventArgs> PluginUpdated;

        #region UI Stored Variables

        /// <summary>
        /// Null until Apply attaches one, and null again after Apply(null); while null, setters
        /// still store and persist values but queue nothing.
        /// </summary>
        private InteractiveUpdates interactiveUpdates;
        private bool useDomeLightImage;

        /// <summary>
        /// Empty means not chosen yet; the getter replaces it with the default image path once that
        /// file exists.
        /// </summary>
        private string domeLightImagePath = string.Empty;

        /// <summary>
        /// Starts at 10, the same value as the "10.0" default of its document property.
        /// </summary>
        private float domeLightIntensity = 10f;

        /// <summary>
        /// Radians, per the property labels; the horizontal angle becomes the U offset in
        /// SetUVWTransform and the vertical angle becomes a rotation in SetUVWMatrix.
        /// </summary>
        private float domeLightRotationHorizontal = 0f;
        private float domeLightRotationVertical = 0f;

        private bool domeLightFlipHorizontal;
        private bool domeLightFlipVertical;

        private Color domeLightColor = Color.White;
        /// <summary>
        /// Kept only in memory for the indicator values; it is neither persisted nor sent to the
        /// renderer.
        /// </summary>
        private double azimuth;
        private bool adaptiveDomeLight;

        #endregion

        #region Properties

        public bool UseDomeLightImage
        {
            get => useDomeLightImage;
            set
            {
                if (useDomeLightImage == value)
                {
                    return;
                }

                useDomeLightImage = value;
                OnPropertyChanged(nameof(UseDomeLightImage));

                // The key and label must match those used in Init, so that the value written here
                // is the one read back later.
                var imageFlagProperty = project.GetDocProperty(key: "useDomeLightImage", label: "Use Dome Light Image", defaultValue: bool.FalseString,
                                                               scope: PropertyScope.Environment);
                imageFlagProperty.Value = Convert.ToString(value: value, provider: CultureInfo.InvariantCulture);
                // Switching modes changes which plugins exist, so the whole set is rebuilt instead
                // of one value being patched.
                ApplyUpdateProperty(updateAction: RecreatePlugins);
            }
        }

        public string DomeLightImagePath
        {
            get
            {
                // Lazy fallback: if the default file is absent the getter returns empty and checks
                // again on the next call.
                if (string.IsNullOrEmpty(value: domeLightImagePath))
                {
                    string outputImagePath = DefaultDomeLightImagePath;

                    if (System.IO.File.Exists(path: outputImagePath))
                    {
                        domeLightImagePath = outputImagePath;
                    }
                }

                return domeLightImagePath;
            }
            set
            {
                // Resolution happens before the comparison, so two spellings that resolve to the
                // same path count as no change.
                string newFilePath = Utilities.TryResolvePath(readableFilePath: value);
                
                if (domeLightImagePath == newFilePath)
                {
                    return;
                }

                domeLightImagePath = newFilePath;
                OnPropertyChanged(propertyName: nameof(DomeLightImagePath));

                var domeLightImagePropertySaved = project.GetDocProperty(key: "domeLightImagePath", label: "Dome Light Image Path",
                                                                      defaultValue: DefaultDomeLightImagePath, scope: PropertyScope.Environment);
                // The raw value as given is what gets stored, while the field holds the resolved
                // path.
                domeLightImagePropertySaved.Value = Convert.ToString(value: value, provider: CultureInfo.InvariantCulture);
                ApplyUpdateProperty(updateAction: (r, o) =>
                                                  {
                                                      // GetOrCreatePlugin makes the buffer when it is
                                                      // missing; EnsureImagePath then swaps in the default
                                                      // image and logs when the chosen file cannot be
                                                      // found.
                                                      var bitmapBuffer = r.GetOrCreatePlugin<BitmapBuffer>(name: DomeLightBitmapBufferPluginName);
                                                      if (bitmapBuffer != null)
                                                      {
                                                          bitmapBuffer.File = EnsureImagePath(filePath: DomeLightImagePath, defaultPath: DefaultDomeLightImagePath,
                                                                                              pathPurpose: "Dome Light");
                                                      }
                                                  });
            }
        }

        public string[] ValidDomeExtensions => DomeLightFileExtensions;

        /// <summary>
        /// The built-in fallback image inside the default skybox folder; Init and EnsureImagePath
        /// both fall back to it.
        /// </summary>
        public static string DefaultDomeLightImagePath => System.IO.Path.Combine(path1: RevitPaths.DefaultSkyboxDir, path2: "Sea Rocks 1.hdr");

        public float DomeLightIntensity
        {
            get => domeLightIntensity;
            set
            {
                if (domeLightIntensity.NearEqual(value: value))
                    return;

                domeLightIntensity = value;
                OnPropertyChanged(propertyName: nameof(DomeLightIntensity));

                var intensityProperty = project.GetDocProperty(key: "domeLightIntensity", label: "Dome Light Intensity",
                                                               defaultValue: "10.0",
                                                               scope: PropertyScope.Environment);
                intensityProperty.Value = Convert.ToString(value: value, provider: CultureInfo.InvariantCulture);

                // The mode is read when the setter runs, not when the queued action runs. In image
                // mode intensity drives the texture multiplier, because RecreatePlugins sets the
                // light's own color to white and leaves its intensity alone in that mode.
                if (UseDomeLightImage)
                {
                    ApplyUpdateProperty(updateAction: (r, o) =>
                                                  {
                                                      var bitmap = r.GetPlugin<TexBitmap>(name: DomeLightBitmapPluginName);
                                                      if (bitmap != null)
                                                      {
                                                          // The queued lambda captures value, so the number
                                                          // sent to the renderer is the one set now, even if
                                                          // the field changes before the queue runs.
                                                          bitmap.ColorMult = value;
                                                      }
                                                  });
                }

                else
                {
                    ApplyUpdateProperty(updateAction: (r, o) =>
                                                  {
                                                      var domeLightPlugin = r.GetPlugin<LightDome>(name: DomeLightPluginName);
                                                      if (domeLightPlugin != null)
                                                      {
                                                          domeLightPlugin.Intensity = value;
                                                      }
                                                  });
                }
           }
        }

        public bool AdaptiveDomeLight
        {
            get => adaptiveDomeLight;
            set
            {
                if (adaptiveDomeLight == value)
                {
                    return;
                }

                adaptiveDomeLight = value;
                OnPropertyChanged(propertyName: nameof(AdaptiveDomeLight));

                var adaptiveSettingProperty = project.GetDocProperty(key: "adaptiveDomeLight",
                                                                     label: "Adaptive Dome Light",
                                                                     defaultValue: bool.FalseString,
                                                                     scope: PropertyScope.Environment);
                adaptiveSettingProperty.Value = Convert.ToString(value: value, provider: CultureInfo.InvariantCulture);

                ApplyUpdateProperty(updateAction: (r, o) =>
                                                  {
                                                      var domeLight = r.GetPlugin<LightDome>(name: DomeLightPluginName);

                                                      if (domeLight != null)
                                                      {
                                                          domeLight.DomeAdaptive = value;
                                                      }
                                                  });
            }
        }

        public float DomeLightRotationHorizontal
        {
            get => domeLightRotationHorizontal;
            set
            {
                if (domeLightRotationHorizontal.NearEqual(value: value))
                {
                    return;
                }

                domeLightRotationHorizontal = value;
                OnPropertyChanged(propertyName: nameof(DomeLightRotationHorizontal));
                // Both indicators are derived from the horizontal rotation, so their bindings must
                // be told to refresh too.
                OnPropertyChanged(propertyName: nameof(CameraIndicator));
                OnPropertyChanged(propertyName: nameof(NorthIndicator));

                var rotationProperty = project.GetDocProperty(key: "domeLightRotation", label: "Dome Light Rotation H (rad)",
                                                              defaultValue: "0.0",
                                                              scope: PropertyScope.Environment);
                rotationProperty.Value = Convert.ToString(value: value, provider: CultureInfo.InvariantCulture);

                // Queued under the name "Transform", the same name the two flip setters use; the
                // lambda adapts SetUVWTransform, which needs only the renderer.
                ApplyUpdateProperty(updateAction: (r, o) => SetUVWTransform(renderer: r), propertyName: nameof(Transform));
            }
        }  
        
        public float DomeLightRotationVertical
        {
            get => domeLightRotationVertical;
            set
            {
                if (domeLightRotationVertical.NearEqual(value: value))
                {
                    return;
                }

                domeLightRotationVertical = value;
                OnPropertyChanged(propertyName: nameof(DomeLightRotationVertical));

                var rotationProperty = project.GetDocProperty(key: "domeLightRotationV", label: "Dome Light Rotation V (rad)",
                                                              defaultValue: "0.0",
                                                              scope: PropertyScope.Environment);
                rotationProperty.Value = Convert.ToString(value: value, provider: CultureInfo.InvariantCulture);

                // SetUVWMatrix also needs the render options, because the rotation axis is the
                // camera's right direction.
                ApplyUpdateProperty(updateAction: SetUVWMatrix);
            }
        }

        public bool DomeLightFlipHorizontal
        {
            get => domeLightFlipHorizontal;
            set
            {
                if (domeLightFlipHorizontal == value)
                {
                    return;
                }

                domeLightFlipHorizontal = value;
                OnPropertyChanged(propertyName: nameof(DomeLightFlipHorizontal));

                var flipProperty = project.GetDocProperty(key: "domeLightFlipImageHorizontal", label: "Dome Light HDR Flip Horizontal",
                                                          defaultValue: bool.FalseString,
                                                          scope: PropertyScope.Environment);
                // bool.ToString yields "True" or "False", which bool.TryParse in Init reads back.
                flipProperty.Value = value.ToString(provider: CultureInfo.InvariantCulture);

                ApplyUpdateProperty(updateAction: (r, o) => SetUVWTransform(renderer: r), propertyName: nameof(Transform));
            }
        }

        public bool DomeLightFlipVertical
        {
            get => domeLightFlipVertical;
            set
            {
                if (domeLightFlipVertical == value)
                {
                    return;
                }

                domeLightFlipVertical = value;
                OnPropertyChanged(propertyName: nameof(DomeLightFlipVertical));

                var flipProperty = project.GetDocProperty(key: "domeLightFlipImageVertical", label: "Dome Light HDR Flip Vertical",
                                                          defaultValue: bool.FalseString,
                                                          scope: PropertyScope.Environment);
                flipProperty.Value = value.ToString(provider: CultureInfo.InvariantCulture);

                ApplyUpdateProperty(updateAction: (r, o) => SetUVWTransform(renderer: r), propertyName: nameof(Transform));
            }
        }

        public Color DomeLightColor
        {
            get => domeLightColor;
            set
            {
                if (domeLightColor == value)
                {
                    return;
                }

                domeLightColor = value;
                OnPropertyChanged(propertyName: nameof(DomeLightColor));

                var colorProperty = project.GetDocProperty(key: "domeLightColor", label: "Dome Light Color", defaultValue: string.Empty,
                                                           scope: PropertyScope.Environment);
                // Written with Color.ToString in the invariant culture and parsed back by
                // Color.FromString in Init.
                colorProperty.Value = domeLightColor.ToString(CultureInfo.InvariantCulture);

                ApplyUpdateProperty(updateAction: (r, o) =>
                                                  {
                                                      var domeLightPlugin = r.GetPlugin<LightDome>(name: DomeLightPluginName);
                                                      if (domeLightPlugin != null)
                                                      {
                                                          // Gamma-corrected before it is sent, matching the
                                                          // solid-color branch of RecreatePlugins.
                                                          domeLightPlugin.SetValue(name: "color", value: value.CorrectGamma());
                                                      }
                                                  });
            }
        }

        public double CameraAzimuth
        {
            get
            {
                return azimuth;
            }
            set
            {
                if (azimuth.NearEqual(value: value))
                {
                    return;
                }
                azimuth = value;
                OnPropertyChanged(propertyName: nameof(CameraAzimuth));
                // Only the camera indicator depends on azimuth; the north indicator does not.
                OnPropertyChanged(propertyName: nameof(CameraIndicator));
            }
        }

        public double CameraIndicator
        {
            // Camera heading as a fraction of a full turn measured from north. Example:
            // NorthIndicator 0.75 and azimuth π/2 (0.25 of a turn) give (1 + 0.75 − 0.25) % 1 =
            // 0.5. The leading 1.0 keeps the result non-negative only while azimuth/(2π) does not
            // exceed 1 + NorthIndicator.
            get => (1.0 + NorthIndicator - CameraAzimuth / (Math.PI * 2)) % 1;
        }

        /// <summary>
        /// Horizontal rotation as a fraction of a turn, shifted by a quarter. Rotation 0 gives
        /// 0.75; rotation π gives (0.5 + 0.75) % 1 = 0.25. C# % keeps the sign, so a rotation below
        /// −1.5π gives a negative result.
        /// </summary>
        public double NorthIndicator => (DomeLightRotationHorizontal / (Math.PI * 2) + .75) % 1;

        #endregion

        #endregion

        #region Methods

        #region Constructor

        public DomeLightModel(RevitMProject project)
        {
            this.project = project ?? throw new ArgumentNullException(paramName: nameof(project),
                                                                      message: @"DomeLightModel cannot be instantiated without valid project.");
        }

        #endregion

        #region Public

        /// <summary>
        /// Each value goes through its public setter, so it is written back to its property and, if
        /// Apply has already run, queued for the renderer. UseDomeLightImage is restored before
        /// DomeLightIntensity so that the intensity setter targets the right plugin.
        /// </summary>
        public void Init()
        {
            var useDomeImageProperty = project.GetDocProperty(key: "useDomeLightImage", label: "Use Dome Light Image", defaultValue: bool.FalseString,
                                                              scope: PropertyScope.Environment);
            if (!string.IsNullOrEmpty(value: useDomeImageProperty.Value))
            {
                // Convert.ToBoolean throws on text that is not a boolean, whereas the flags below
                // use TryParse and skip such text.
                UseDomeLightImage = Convert.ToBoolean(value: useDomeImageProperty.Value, provider: CultureInfo.InvariantCulture);
            }

            var adaptiveSettingProperty = project.GetDocProperty(key: "adaptiveDomeLight", label: "Adaptive Dome Light", defaultValue: bool.FalseString,
                                                                 scope: PropertyScope.Environment);
            if (bool.TryParse(value: adaptiveSettingProperty.Value, result: out bool adaptiveValue))
            {
                AdaptiveDomeLight = adaptiveValue;
            }

            var rotationProperty = project.GetDocProperty(key: "domeLightRotation", label: "Dome Light Rotation H (rad)", defaultValue: "0.0",
                                                          scope: PropertyScope.Environment);
            if (!string.IsNullOrEmpty(value: rotationProperty.Value))
            {
                // Convert.ToSingle throws FormatException on text that is not a number; empty text
                // is skipped by the check above.
                DomeLightRotationHorizontal = Convert.ToSingle(value: rotationProperty.Value, provider: CultureInfo.InvariantCulture); 
            }

            rotationProperty = project.GetDocProperty(key: "domeLightRotationV", label: "Dome Light Rotation V (rad)", defaultValue: "0.0",
                                                      scope: PropertyScope.Environment);
            if (!string.IsNullOrEmpty(value: rotationProperty.Value))
            {
                DomeLightRotationVertical = Convert.ToSingle(value: rotationProperty.Value, provider: CultureInfo.InvariantCulture);
            }

            var flipProperty = project.GetDocProperty(key: "domeLightFlipImageVertical", label: "Dome Light HDR Flip Vertical", defaultValue: bool.FalseString,
                                                      scope: PropertyScope.Environment);
            if (bool.TryParse(value: flipProperty.Value, result: out bool flipValue))
            {
                DomeLightFlipVertical = flipValue;
            }

            flipProperty = project.GetDocProperty(key: "domeLightFlipImageHorizontal", label: "Dome Light HDR Flip Horizontal",
                                                  defaultValue: bool.FalseString,
                                                  scope: PropertyScope.Environment);
            if (bool.TryParse(value: flipProperty.Value, result: out flipValue))
            {
                DomeLightFlipHorizontal = flipValue;
            }

            var domeLightImagePropertySaved = project.GetDocProperty(key: "domeLightImagePath", label: "Dome Light Image Path",
                                                                  defaultValue: DefaultDomeLightImagePath, scope: PropertyScope.Environment);
            // An empty stored path falls back to the default; the setter then resolves it and
            // persists it again.
            DomeLightImagePath = string.IsNullOrEmpty(value: domeLightImagePropertySaved.Value)
                                     ? DefaultDomeLightImagePath
                                     : Convert.ToString(value: domeLightImagePropertySaved.Value, provider: CultureInfo.InvariantCulture);

            var intensityProperty = project.GetDocProperty(key: "domeLightIntensity", label: "Dome Light Intensity",
                                                           defaultValue: "10.0",
                                                           scope: PropertyScope.Environment);
            if (!string.IsNullOrEmpty(value: intensityProperty.Value))
            {
                DomeLightIntensity = Convert.ToSingle(value: intensityProperty.Value, provider: CultureInfo.InvariantCulture);
            }

            var colorProperty = project.GetDocProperty(key: "domeLightColor", label: "Dome Light Color",
                                                       defaultValue: "Color(1, 1, 1)", scope: PropertyScope.Environment);
            if (!string.IsNullOrEmpty(value: colorProperty.Value))
            {
                DomeLightColor = Color.FromString(value: colorProperty.Value);
            }
        }

        /// <summary>
        /// Called after the camera changes, to re-aim the vertical rotation axis; it does nothing
        /// when no UVW generator exists.
        /// </summary>
        public void UpdateCamera(VRayRenderer renderer, RenderOptions options)
        {
            SetUVWMatrix(renderer: renderer, options: options);
        }

        #endregion

        /// <summary>
        /// Builds the image mapping from the flips and the horizontal rotation. Example: rotation
        /// π/2 with horizontal flip gives row 0 = (−1, 0, 0) and an offset of 0.25 negated to
        /// −0.25. Returns silently when the UVW generator is absent, as it is in solid-color mode.
        /// </summary>
        private void SetUVWTransform(VRayRenderer renderer)
        {
            var uvwEnv = renderer.GetPlugin<UVWGenEnvironment>(name: DomeLightUVWGenPluginName);
            if (uvwEnv == null)
            {
                return;
            }

            var transformMatrix = Matrix.Identity;

            if (DomeLightFlipHorizontal)
            {
                transformMatrix = transformMatrix.ReplaceRow(index: 0,
                                                             value: new Vector(x: -1, y: 0,
                                                                               z: 0));
            }

            if (DomeLightFlipVertical)
            {
                transformMatrix = transformMatrix.ReplaceRow(index: 1,
                                                             value: new Vector(x: 0, y: -1,
                                                                               z: 0));
            }

            // One full turn (2π) equals a U shift of 1, so the rotation is expressed as a fraction
            // of the image width.
            double offset = DomeLightRotationHorizontal / (Math.PI * 2);

            // The offset is negated when U is mirrored by row 0.
            if (DomeLightFlipHorizontal)
                offset *= -1;

            uvwEnv.UvwTransform = new Transform(matrix: transformMatrix, offset: new Vector(x: offset,
                                                                                            y: 0,
                                                                                            z: 0));
        }

        private void SetUVWMatrix(VRayRenderer renderer, RenderOptions options)
        {
            var uvwEnv = renderer.GetPlugin<UVWGenEnvironment>(name: DomeLightUVWGenPluginName);

            if (uvwEnv == null)
            {
                return;
            }

            // Rotates the mapping about the camera's current right direction by the vertical
            // angle, so the result depends on the camera as well as on the stored angle.
            uvwEnv.UvwMatrix = options.CameraOptions.ViewRightDirection.MakeRotationMatrixForAxis(radians: DomeLightRotationVertical);
        }

        /// <summary>
        /// Hands out the dome texture so that other code can reuse it; the result is null outside
        /// image mode, and the null checks elsewhere rely on that.
        /// </summary>
        public Plugin GetPlugin(VRayRenderer renderer)
        {
            return renderer.GetPlugin<TexBitmap>(name: DomeLightBitmapPluginName);
        }

        /// <summary>
        /// Detaches the handlers from the previous options before attaching to the new ones, so
        /// they are never registered twice; passing null only detaches.
        /// </summary>
        public void Apply(InteractiveUpdates interactiveUpdates)
        {
            if (this.interactiveUpdates != null)
            {
                this.interactiveUpdates.Options.EnvironmentOptions.BackgroundModel.PluginUpdated -= BackgroundModel_PluginUpdated;
                this.interactiveUpdates.Options.CameraOptions.PropertyChanged -= CameraOptions_PropertyChanged;
            }

            this.interactiveUpdates = interactiveUpdates;

            if (interactiveUpdates != null)
            {
                this.interactiveUpdates.Options.EnvironmentOptions.BackgroundModel.PluginUpdated += BackgroundModel_PluginUpdated;
                this.interactiveUpdates.Options.CameraOptions.PropertyChanged += CameraOptions_PropertyChanged;

                // The rebuild runs immediately rather than being queued, so the renderer reflects
                // all current fields at once, including changes made while nothing was attached.
                RecreatePlugins(renderer: interactiveUpdates.Renderer, options: interactiveUpdates.Options);
            }
        }

        /// <summary>
        /// Removal is keyed on the LightDome: if it is missing, leftover helper plugins are not
        /// deleted here, and the GetOrCreatePlugin calls below reuse them.
        /// </summary>
        public void RecreatePlugins(VRayRenderer renderer, RenderOptions options)
        {
            // Destroy plugins regardless
            var domeLight = renderer.GetPlugin<LightDome>(name: DomeLightPluginName);
            if (domeLight != null)
            {
                renderer.DeletePlugin(name: DomeLightBitmapPluginName);
                renderer.DeletePlugin(name: DomeLightUVWGenPluginName);
                renderer.DeletePlugin(name: DomeLightBitmapBufferPluginName);
                renderer.DeletePlugin(plugin: domeLight);
            }
            // Any environment type other than Dome ends with no dome light at all.
            if (options.EnvironmentOptions.EnvironmentType != EnvironmentType.Dome)
            {
                return;
            }

            domeLight = renderer.NewPlugin<LightDome>(name: DomeLightPluginName);
            bool isBackgroundOverriden = GetIsBackgroundOverriden(o: options);

            domeLight.DomeSpherical = true;
            domeLight.AffectAlpha = false;
            domeLight.ShadowBias = 0.01f;
            domeLight.DomeAdaptive = AdaptiveDomeLight;
            domeLight.AffectReflections = isBackgroundOverriden;

            // Image mode chains buffer → texture ← UVW generator, and the texture becomes the dome
            // source. Brightness comes from ColorMult, the light color stays white, and the light
            // itself is made invisible.
            if (UseDomeLightImage)
            {
                var domeLightTex = renderer.GetOrCreatePlugin<TexBitmap>(name: DomeLightBitmapPluginName);
                var domeLightUvw = renderer.GetOrCreatePlugin<UVWGenEnvironment>(name: DomeLightUVWGenPluginName);
                var domeLightBitmap = renderer.GetOrCreatePlugin<BitmapBuffer>(name: DomeLightBitmapBufferPluginName);


                string outputImagePath = EnsureImagePath(filePath: DomeLightImagePath, defaultPath: DefaultDomeLightImagePath,
                                                         pathPurpose: "Dome Light");

                domeLightBitmap.File = outputImagePath;
                domeLightTex.Uvwgen = domeLightUvw;

                // Both helpers look up the UVW generator by name, so they must run after it has
                // been created above.
                SetUVWMatrix(renderer: renderer, options: options);

                SetUVWTransform(renderer: renderer);
                domeLightUvw.WrapU = 1;
                domeLightUvw.WrapV = 1;
                domeLightUvw.MappingType = "spherical";

                domeLightTex.Bitmap = domeLightBitmap;
                domeLightTex.ColorMult = DomeLightIntensity;

                domeLight.DomeTex = domeLightTex;
                domeLight.UseDomeTex = true;

                domeLight.Units = 0;
                domeLight.Invisible = true;
                domeLight.SetValue(name: "color", value: Color.White);
            }

            else
            {
                // In solid-color mode the light is visible only when the background is overridden,
                // the same rule that BackgroundModel_PluginUpdated reapplies later.
                domeLight.Invisible = !isBackgroundOverriden;
                domeLight.SetValue(name: "color", value: DomeLightColor.CorrectGamma());
                domeLight.UseDomeTex = false;
                domeLight.Intensity = DomeLightIntensity;
            }
        }

        private void BackgroundModel_PluginUpdated(object sender, PropertyChangedEventArgs e)
        {
            // Uses the render options passed to the queued action rather than the current ones, so
            // the background check sees the state that is being rendered.
            ApplyUpdateProperty(updateAction: (r, o) =>
                                              {
                                                  var domeLightPlugin = r.GetPlugin<LightDome>(name: DomeLightPluginName);

                                                  if (domeLightPlugin == null)
                                                  {
                                                      return;
                                                  }

                                                  bool affectReflections = GetIsBackgroundOverriden(o: o);

                                                  domeLightPlugin.AffectReflections = affectReflections;
                                                  // Image mode always keeps the light invisible;
                                                  // otherwise it is shown only while it also affects
                                                  // reflections.
                                                  domeLightPlugin.Invisible = UseDomeLightImage || !affectReflections;
                                              });
        }

        private void CameraOptions_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of the right direction affects the UVW rotation axis; other camera
            // properties are ignored.
            if (e.PropertyName == nameof(CameraModel.ViewRightDirection))
            {
                ApplyUpdateProperty(updateAction: SetUVWMatrix);
            }
        }

        private static bool GetIsBackgroundOverriden(RenderOptions o)
        {
            // True for a Custom background, or for a Revit background whose selected view uses a
            // solid Color style.
            return (o.EnvironmentOptions.BackgroundModel.BackgroundType == BackgroundType.Custom) ||
                   (o.EnvironmentOptions.BackgroundModel.BackgroundType == BackgroundType.Revit &&
                    o.SelectedView.RevitObject.GetRenderingSettings().BackgroundStyle == Autodesk.Revit.DB.BackgroundStyle.Color);
        }

        /// <summary>
        /// CallerMemberName fills propertyName with the calling property or handler name, so
        /// "UpdateDomeLight" is used only when null is passed explicitly. With no
        /// InteractiveUpdates attached the action is dropped, and Apply's full rebuild later covers
        /// it.
        /// </summary>
        private void ApplyUpdateProperty(Action<VRayRenderer, RenderOptions> updateAction,
                                         [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            interactiveUpdates?.Push(requestee: this, name: propertyName ?? "UpdateDomeLight",
                                     updateMethod: (r, o) =>
                                                   {
                                                       updateAction(arg1: r, arg2: o);

                                                       PluginUpdated?.Invoke(sender: this, e: new PropertyChangedEventArgs(propertyName: propertyName));
                                                   });
        }

        /// <summary>
        /// Returns the resolved path only if that file exists; in every other case it logs an error
        /// and a warning and returns defaultPath without checking whether that file exists.
        /// </summary>
        private static string EnsureImagePath(string filePath, string defaultPath, string pathPurpose)
        {
            string outputImagePath = Utilities.TryResolvePath(readableFilePath: filePath);

            if (string.IsNullOrEmpty(value: outputImagePath))
            {
                VRayForRevitLog.Error(message: $"The {pathPurpose} uses HDR file but the file is missing.");
            }
            else if (!System.IO.File.Exists(path: outputImagePath))
            {
                VRayForRevitLog.Error(message: $"Missing {pathPurpose} file at path \"{outputImagePath}\"");
            }
            else
            {
                return outputImagePath;
            }

            VRayForRevitLog.Warning(message: $"{pathPurpose} Image path will use the default image at {defaultPath}");

            return defaultPath;
        }

        /// <summary>
        /// Unsubscribes from the attached options so that their events no longer reach this model
        /// after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && interactiveUpdates != null)
            {
                interactiveUpdates.Options.EnvironmentOptions.BackgroundModel.PluginUpdated -= BackgroundModel_PluginUpdated;
                interactiveUpdates.Options.CameraOptions.PropertyChanged -= CameraOptions_PropertyChanged;
            }

            base.Dispose(disposing: disposing);
        }

        #endregion
    }
}
