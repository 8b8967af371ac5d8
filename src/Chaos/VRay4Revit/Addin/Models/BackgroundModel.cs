/*
 * Holds the render background settings, stores each one as an environment-scoped document property
 * of the project, and mirrors them onto three named V-Ray plugins: a bitmap texture, its
 * environment UVW generator and a bitmap buffer holding the image file. Init reads the stored
 * values back through the same property setters that write them. Apply attaches an
 * InteractiveUpdates instance and builds the plugins at once. After that, each setter queues a
 * small update on that instance that touches only the affected plugin fields, and raises
 * PluginUpdated when the update runs. RecreatePlugins tears down and rebuilds the whole chain,
 * either from the Revit view's own background style or from a custom image file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Media.Imaging;
using Autodesk.Revit.DB;
using Chaos.VRay4Revit.Addin.DataContainers;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.MaterialGeneration.TextureGenerators;
using Chaos.VRay4Revit.Addin.Utility;
using FreeImageAPI;
using VRay;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.Models
{
    /// <summary>
    /// Background Model
    /// </summary>
    public class BackgroundModel : ModelBase
    {
        /// <summary>
        /// Name of the uvw gen environment plugin by default
        /// </summary>
        private const string BackgroundTexUVWGenPluginName = "TexBackgroundUVWGen";

        /// <summary>
        /// Name of the generic texture used to setup background texture.
        /// </summary>
        public static readonly string BackgroundTexPluginName = "TexBackground";

        /// <summary>
        /// Name of the bitmap buffer environment plugin by default
        /// </summary>
        private const string BackgroundBitmapBufferPluginName = "BackgroundBitmapBuffer";

        /// <summary>
        /// A list of constants telling which file extensions can be used for the background
        /// </summary>
        private static readonly string[] BackgroundFileExtensions = new[]
        {
            ".jpg",
            ".png",
            ".bmp",
            ".tif",
            ".tga",
            ".hdr",
            ".exr"
        };

        /// <summary>
        /// Supplies the document properties every setter writes to; the constructor rejects null,
        /// so later calls never check it.
        /// </summary>
        private readonly RevitMProject project;

        /// <summary>
        /// X divided by Y, captured when the scale lock turns on; while locked, setting X sets Y to
        /// X divided by this value. Starts at 1, so X and Y move together until a lock is taken.
        /// </summary>
        private float lockedScaleRatio = 1f;

        /// <summary>
        /// Update queue and renderer, set by Apply; while it is null, setters still store their
        /// values but queue no plugin work.
        /// </summary>
        private InteractiveUpdates interactiveUpdates;

        private bool useBackgroundImage;

        private BackgroundType backgroundType;

        private string backgroundImagePath = string.Empty;

        /// <summary>
        /// Matches the "40.0" default of the stored property, so a fresh model and a fresh document
        /// agree.
        /// </summary>
        private float backgroundIntensity = 40.0f;

        private float revitBackgroundBrightness = 10.0f;

        private float backgroundScaleX = 1f;

        private float backgroundScaleY = 1f;

        private bool isBackgroundScaleLocked = true;

        private float backgroundOffsetX;

        private float backgroundOffsetY;

        private float backgroundRotationHorizontal;

        private float backgroundRotationVertical;

        private ScreenPlacementType backgroundPlacement = ScreenPlacementType.Spherical;

        private bool backgroundFlipHorizontal;

        private bool backgroundFlipVertical;

        /// <summary>
        /// Camera azimuth in radians, kept only for the indicators below and never stored in the
        /// document.
        /// </summary>
        private double azimuth;

        private VRay.Color backgroundColor = VRay.Color.Black;

        /// <summary>
        /// Initializes a new instance of the <see cref="BackgroundModel"/> class.
        /// </summary>
        /// <param name="project">Instance of <see cref="RevitMProject"/> class.</param>
        /// <exception cref="ArgumentNullException"> If <paramref name="project"/> is equal to null.</exception>
        public BackgroundModel(RevitMProject project)
        {
            // Every setter dereferences the project, so a null one is rejected here rather than on
            // the first property change.
            if (project == null)
            {
                throw new ArgumentNullException(
                    nameof(project),
                    $"{nameof(BackgroundModel)} cannot be instantiated without valid project.");
            }

            this.project = project;
        }

        /// <summary>Occurs when any of the plugins are updated.</summary>
        public event EventHandler<PropertyChangedEventArgs> PluginUpdated;

        /// <summary>
        /// List of avaliable Backgorund extensions.
        /// </summary>
        public IEnumerable<string> ValidBackgroundExtensions => BackgroundFileExtensions;

        /// <summary>
        /// Gets or sets the background color.
        /// </summary>
        public VRay.Color BackgroundColor
        {
            get => this.backgroundColor;
            set
            {
                // Equal values return early, so neither the document nor PluginUpdated sees a
                // repeated write.
                if (this.backgroundColor == value)
                {
                    return;
                }

                this.backgroundColor = value;
                this.OnPropertyChanged();
                // GetDocProperty receives a key, a display label, a default text and a scope; the
                // same four values appear again in Init, so the read and the write address one
                // stored property.
                var mProp = this.project.GetDocProperty(
                        "backgroundColor",
                        "Background Color",
                        "Color(0.5, 0.5, 0.5)",
                        PropertyScope.Environment);
                mProp.Value = value.ToString(CultureInfo.InvariantCulture);
                // No plugin is touched here: the colour is only stored, and PluginUpdated is
                // raised at once rather than from a queued update.
                this.RaisePluginUpdated();
            }
        }

        /// <summary>
        /// Gets or sets the path where the background image is located at.
        /// </summary>
        public string BackgroundImagePath
        {
            get
            {
                // When nothing is set yet, the bundled default image is adopted lazily, but only
                // if that file exists on disk; otherwise an empty string is returned.
                if (string.IsNullOrEmpty(this.backgroundImagePath))
                {
                    var defaultPath = DefaultBackgroundImagePath;
                    if (File.Exists(defaultPath))
                    {
                        this.backgroundImagePath = defaultPath;
                    }
                }

                return this.backgroundImagePath;
            }

            set
            {
                // Compared and stored in resolved form, so two spellings that resolve the same way
                // do not count as a change.
                var normalizedPath = value.TryResolvePath();

                if (this.backgroundImagePath == normalizedPath)
                {
                    return;
                }

                this.backgroundImagePath = normalizedPath;
                this.OnPropertyChanged();
                var mProp = this.project.GetDocProperty(
                        "backgroundImagePath",
                        "Background Image Path",
                        DefaultBackgroundImagePath,
                        PropertyScope.Environment);
                mProp.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
                this.ApplyUpdateBackgroundProperty((r, o) =>
                {
                    var bitmapBufferEnv = r.GetPlugin<BitmapBuffer>(BackgroundBitmapBufferPluginName);
                    // The buffer exists only after RecreatePlugins has built the chain, so with no
                    // background image active the update does nothing.
                    if (bitmapBufferEnv == null)
                    {
                        return;
                    }

                    // EnsureImagePath swaps in the default image and logs when the chosen file is
                    // empty or absent, so the buffer is never given a missing path.
                    bitmapBufferEnv.File = this.EnsureImagePath(
                        this.BackgroundImagePath,
                        DefaultBackgroundImagePath,
                        "Background");
                    // HDR and EXR data is linear, while the other formats are read as sRGB; the
                    // UVW transform is redone because screen placement depends on the image's
                    // aspect ratio.
                    bitmapBufferEnv.ColorSpace = this.IsHDRBackground
                        ? BitmapBufferColorSpaceType.LINEAR
                        : BitmapBufferColorSpaceType.MONITOR_SRGB;
                    this.SetUVWTransform(r, o);
                });
            }
        }

        /// <summary>
        /// Gets a value indicating whether the background texture is HDR.
        /// </summary>
        public bool IsHDRBackground
        {
            get
            {
                // Only the extension decides this, so an HDR file renamed to ".png" would be
                // treated as sRGB and decoded through the WPF path.
                var extension = Path.GetExtension(this.BackgroundImagePath).ToLowerInvariant();
                return extension == ".hdr" || extension == ".exr";
            }
        }

        /// <summary>
        /// Gets image which is used by default.
        /// </summary>
        public static string DefaultBackgroundImagePath =>
                Path.Combine(RevitPaths.DefaultSkyboxDir, "Sea Rocks 1.hdr");

        /// <summary>
        /// Gets or sets the background intensity value.
        /// </summary>
        public float BackgroundIntensity
        {
            // Intensity multiplies the custom image texture; Revit-style backgrounds use
            // RevitBackgroundBrightness instead.
            get => this.backgroundIntensity;
            set
            {
                if (this.backgroundIntensity.NearEqual(value))
                {
                    return;
                }

                this.backgroundIntensity = value;
                this.OnPropertyChanged();
                var mProp = this.project.GetDocProperty(
                        "backgroundIntensity",
                        "Background Intensity",
                        "40.0",
                        PropertyScope.Environment);
                mProp.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
                this.ApplyUpdateBackgroundProperty((r, o) =>
                {
                    // With a Revit background or with the image switched off, the texture either
                    // does not exist or takes its multiplier from the brightness, so it is left
                    // alone.
                    if (this.BackgroundType == BackgroundType.Revit)
                    {
                        return;
                    }

                    if (!this.UseBackgroundImage)
                    {
                        return;
                    }

                    var plugin = r.GetPlugin<TexBitmap>(BackgroundTexPluginName);
                    if (plugin != null)
                    {
                        plugin.ColorMult = value;
                    }
                });
            }
        }

        /// <summary>
        /// Gets or sets the placement of the background image.
        /// </summary>
        public ScreenPlacementType BackgroundPlacement
        {
            // Spherical placement wraps the image around the scene; the other placements crop it
            // to the screen.
            get => this.backgroundPlacement;
            set
            {
                if (this.backgroundPlacement == value)
                {
                    return;
                }

                this.backgroundPlacement = value;
                this.OnPropertyChanged();
                var mProp = this.project.GetDocProperty(
                        "backgroundPlacement",
                        "Background Placement",
                        "spherical",
                        PropertyScope.Environment);
                mProp.Value = value.ToString();
                this.ApplyUpdateBackgroundProperty((r, o) =>
                {
                    // The same wrap, crop and matrix choices are made in SetupCustomPlugins; both
                    // places must change together or a live switch will differ from a full
                    // rebuild.
                    var uvwGen = r.GetPlugin<UVWGenEnvironment>(BackgroundTexUVWGenPluginName);
                    if (uvwGen != null)
                    {
                        this.SetUVWTransform(r, o);

                        // Only spherical mapping uses the vertical rotation matrix; wrap 1 and
                        // crop 0 let the panorama repeat around the sphere, while the other
                        // placements show the image once and cut it off at its edges.
                        if (this.BackgroundPlacement == ScreenPlacementType.Spherical)
                        {
                            this.SetUVWMatrix(r, o);
                            uvwGen.WrapU = 1;
                            uvwGen.WrapV = 1;
                            uvwGen.CropV = 0;
                            uvwGen.CropU = 0;
                        }
                        else
                        {
                            uvwGen.WrapU = 0;
                            uvwGen.WrapV = 0;
                            uvwGen.CropV = 1;
                            uvwGen.CropU = 1;
                        }

                        // MappingType takes the lowercase enum name, for example Spherical becomes
                        // "spherical".
                        uvwGen.MappingType = this.BackgroundPlacement.ToString().ToLower();
                    }
                });
            }
        }

        /// <summary>
        /// Gets or sets horizontal rotation of the background image.
        /// </summary>
        public float BackgroundRotationHorizontal
        {
            // Radians, per the stored label; it also drives the two indicator values below, so
            // their change notifications are raised too.
            get => this.backgroundRotationHorizontal;
            set
            {
                if (this.backgroundRotationHorizontal.NearEqual(value))
                {
                    return;
                }

                this.backgroundRotationHorizontal = value;
                this.OnPropertyChanged();
                this.OnPropertyChanged("CameraIndicator");
                this.OnPropertyChanged("NorthIndicator");
                var mProp = this.project.GetDocProperty(
                        "backgroundRotation",
                        "Background Rotation H (rad)",
                        "0.0",
                        PropertyScope.Environment);
                mProp.Value = Convert.ToString(value, CultureInfo.InvariantCulture);

                // Queued under the shared key "Transform", the same key used by the flip, offset
                // and scale setters.
                this.ApplyUpdateBackgroundProperty(this.SetUVWTransform, "Transform");
            }
        }

        /// <summary>
        /// Gets or sets vertical rotation of the background image.
        /// </summary>
        public float BackgroundRotationVertical
        {
            // Radians; spherical placement turns the image about the camera's right direction by
            // this angle.
            get => this.backgroundRotationVertical;
            set
            {
                if (this.backgroundRotationVertical.NearEqual(value))
                {
                    return;
                }

                this.backgroundRotationVertical = value;
                this.OnPropertyChanged();
                var mProp = this.project.GetDocProperty(
                        "backgroundRotationV",
                        "Background Rotation V (rad)",
                        "0.0",
                        PropertyScope.Environment);
                mProp.Value = Convert.ToString(value, CultureInfo.InvariantCulture);

                // Only the UVW matrix depends on this value, so the transform is left as it is.
                this.ApplyUpdateBackgroundProperty(this.SetUVWMatrix, nameof(this.BackgroundRotationVertical));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the background image is flipped horizontally.
        /// </summary>
        public bool BackgroundFlipHorizontal
        {
            // Flipping mirrors the u coordinate; in spherical mode it also reverses the direction
            // of the horizontal rotation.
            get => this.backgroundFlipHorizontal;
            set
            {
                if (this.backgroundFlipHorizontal == value)
                {
                    return;
                }

                this.backgroundFlipHorizontal = value;
                this.OnPropertyChanged();
                var mProp = this.project.GetDocProperty(
                        "backgroundFlipImageHorizontal",
                        "Background Image Flip Horizontal",
                        bool.FalseString,
                        PropertyScope.Environment);
                mProp.Value = value.ToString(CultureInfo.InvariantCulture);
                this.ApplyUpdateBackgroundProperty(this.SetUVWTransform, "Transform");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the background image is flipped vertically.
        /// </summary>
        public bool BackgroundFlipVertical
        {
            get => this.backgroundFlipVertical;
            set
            {
                if (this.backgroundFlipVertical == value)
                {
                    return;
                }

                this.backgroundFlipVertical = value;
                this.OnPropertyChanged();
                var mProp = this.project.GetDocProperty(
                        "backgroundFlipImageVertical",
                        "Background Image Flip Vertical",
                        bool.FalseString,
                        PropertyScope.Environment);
                mProp.Value = value.ToString(CultureInfo.InvariantCulture);
                this.ApplyUpdateBackgroundProperty(this.SetUVWTransform, "Transform");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether we should be using the background image.
        /// </summary>
        public bool UseBackgroundImage
        {
            // Switching the image on or off changes whether any plugin should exist, so the chain
            // is rebuilt rather than patched.
            get => this.useBackgroundImage;
            set
            {
                if (this.useBackgroundImage == value)
                {
                    return;
                }

                this.useBackgroundImage = value;
                this.OnPropertyChanged();
                var mProp = this.project.GetDocProperty(
                        "useBackgroundImage",
                        "Use Background Image",
                        bool.FalseString,
                        PropertyScope.Environment);
                mProp.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
                // Queued under the key "RecreatePlugins", shared with the BackgroundType setter
                // and UpdateBackgroundSettings.
                this.ApplyUpdateBackgroundProperty(this.RecreatePlugins, nameof(this.RecreatePlugins));
            }
        }

        /// <summary>
        /// Gets or sets the background type.
        /// </summary>
        public BackgroundType BackgroundType
        {
            // The type decides which plugin setup is used (Revit or custom) or whether there is
            // any at all (None), so a change rebuilds the chain.
            get => this.backgroundType;
            set
            {
                if (this.backgroundType == value)
                {
                    return;
                }

                this.backgroundType = value;
                this.OnPropertyChanged();
                var mProp = this.project.GetDocProperty(
                        "backgroundType",
                        "Background Type",
                        "None",
                        PropertyScope.Environment);
                mProp.Value = value.ToString();
                this.ApplyUpdateBackgroundProperty(this.RecreatePlugins, nameof(this.RecreatePlugins));
            }
        }

        /// <summary>
        /// Gets or sets the background texture's brightness.
        /// </summary>
        public float RevitBackgroundBrightness
        {
            // Brightness of Revit-style backgrounds, used both as the texture multiplier and, for
            // non-image styles, as the flat colour where there are no UVWs.
            get => this.revitBackgroundBrightness;
            set
            {
                if (this.revitBackgroundBrightness.NearEqual(value))
                {
                    return;
                }

                this.revitBackgroundBrightness = value;
                this.OnPropertyChanged();
                var mProp = this.project.GetDocProperty(
                        "revitBackgroundBrightness",
                        "Revit Background Brightness",
                        "10.0",
                        PropertyScope.Environment);
                mProp.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
                this.ApplyUpdateBackgroundProperty((r, o) =>
                {
                    // For solid colour and transparent styles RecreatePlugins builds no texture,
                    // so there is nothing to update.
                    if (this.BackgroundType != BackgroundType.Revit)
                    {
                        return;
                    }

                    var backgroundStyle = o.SelectedView.RevitObject.GetRenderingSettings().BackgroundStyle;
                    if (backgroundStyle == BackgroundStyle.SolidColor ||
                        backgroundStyle == BackgroundStyle.Transparent)
                    {
                        return;
                    }

                    var backgroundTexBitmap = r.GetPlugin<TexBitmap>(BackgroundTexPluginName);
                    if (backgroundTexBitmap != null)
                    {
                        // Only the built-in sky styles set NouvwColor in SetupRevitPlugins; the
                        // image style keeps its own.
                        if (backgroundStyle != BackgroundStyle.Image)
                        {
                            backgroundTexBitmap.NouvwColor = VRay.AColor.White * this.RevitBackgroundBrightness;
                        }

                        backgroundTexBitmap.ColorMult = this.RevitBackgroundBrightness;
                    }
                });
            }
        }

        /// <summary>
        /// Gets or sets the offset of the background image.
        /// </summary>
        public float BackgroundOffsetX
        {
            // Offsets matter only for non-spherical placement; SetUVWTransform ignores them in
            // spherical mode.
            get => this.backgroundOffsetX;
            set
            {
                if (this.backgroundOffsetX.NearEqual(value))
                {
                    return;
                }

                this.backgroundOffsetX = value;
                this.OnPropertyChanged();
                var mProp = this.project.GetDocProperty(
                        "backgroundOffsetX",
                        "Background Offset X",
                        "0",
                        PropertyScope.Environment);
                mProp.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
                this.ApplyUpdateBackgroundProperty(this.SetUVWTransform, "Transform");
            }
        }

        /// <summary>
        /// Gets or sets the offset of the background image.
        /// </summary>
        public float BackgroundOffsetY
        {
            get => this.backgroundOffsetY;
            set
            {
                if (this.backgroundOffsetY.NearEqual(value))
                {
                    return;
                }

                this.backgroundOffsetY = value;
                this.OnPropertyChanged();
                var mProp = this.project.GetDocProperty(
                        "backgroundOffsetY",
                        "Background Offset Y",
                        "0",
                        PropertyScope.Environment);
                mProp.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
                this.ApplyUpdateBackgroundProperty(this.SetUVWTransform, "Transform");
            }
        }

        /// <summary>
        /// Gets or sets the background image scale ratio over X axis.
        /// </summary>
        public float BackgroundScaleX
        {
            get => this.backgroundScaleX;
            set
            {
                if (this.backgroundScaleX.NearEqual(value))
                {
                    return;
                }

                this.backgroundScaleX = value;
                this.OnPropertyChanged();
                var mProp = this.project.GetDocProperty(
                        "backgroundScaleX",
                        "Background Scale X",
                        "1",
                        PropertyScope.Environment);
                mProp.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
                // With the lock on, Y follows X through lockedScaleRatio; for example, a ratio of
                // 2 and a new X of 4 set Y to 2, and Y's setter stores and queues it.
                if (this.IsBackgroundScaleLocked)
                {
                    // Y is updated before X's transform is queued, so both queued updates read the
                    // final pair of scales.
                    this.BackgroundScaleY = value / this.lockedScaleRatio;
                }

                this.ApplyUpdateBackgroundProperty(this.SetUVWTransform, "Transform");
            }
        }

        /// <summary>
        /// Gets or sets the background image scale ratio over Y axis.
        /// </summary>
        public float BackgroundScaleY
        {
            // Setting Y directly does not touch X or the ratio, so while locked the ratio only
            // takes effect through changes to X.
            get => this.backgroundScaleY;
            set
            {
                if (this.backgroundScaleY.NearEqual(value))
                {
                    return;
                }

                this.backgroundScaleY = value;
                this.OnPropertyChanged();
                var mProp = this.project.GetDocProperty(
                        "backgroundScaleY",
                        "Background Scale Y",
                        "1",
                        PropertyScope.Environment);
                mProp.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
                this.ApplyUpdateBackgroundProperty(this.SetUVWTransform, "Transform");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether X and Y scales of the background image are locked.
        /// </summary>
        public bool IsBackgroundScaleLocked
        {
            get => this.isBackgroundScaleLocked;
            set
            {
                if (this.isBackgroundScaleLocked == value)
                {
                    return;
                }

                // The field is set before the ratio is taken so that the BackgroundScaleY call
                // below sees the lock as on.
                this.isBackgroundScaleLocked = value;

                if (value)
                {
                    // Taken from the current scales, so locking keeps the present proportions; for
                    // example, X = 3 and Y = 1.5 give a ratio of 2.
                    this.lockedScaleRatio = this.BackgroundScaleX / this.BackgroundScaleY;
                }

                this.OnPropertyChanged();
                var mProp = this.project.GetDocProperty(
                        "isBackgroundScaleLocked",
                        "Is Background Scale Locked",
                        bool.TrueString,
                        PropertyScope.Environment);
                mProp.Value = Convert.ToString(value, CultureInfo.InvariantCulture);

                if (value)
                {
                    // Recomputing Y from the ratio just taken gives back the same Y, so NearEqual
                    // in the Y setter normally returns without any further write.
                    this.BackgroundScaleY = this.BackgroundScaleX / this.lockedScaleRatio;
                }
            }
        }

        /// <summary>
        /// Width over height of the chosen image file, read from disk on every access;
        /// SetUVWTransform uses it to fit the image to the render frame.
        /// </summary>
        private float BackgroundImageRatio
        {
            get
            {
                float ratio;
                if (this.IsHDRBackground)
                {
                    // Only FreeImage is used for HDR and EXR files, and the loaded bitmap is
                    // released in the finally block even when reading fails.
                    FIBITMAP dib = default;

                    try
                    {
                        var fif = FreeImage.GetFIFFromFilename(this.BackgroundImagePath);
                        dib = FreeImage.Load(fif, this.BackgroundImagePath, FREE_IMAGE_LOAD_FLAGS.DEFAULT);

                        ratio = (float)FreeImage.GetWidth(dib) / FreeImage.GetHeight(dib);
                    }
                    finally
                    {
                        if (!dib.IsNull)
                        {
                            FreeImage.Unload(dib);
                        }
                    }
                }
                else
                {
                    // Other formats go through the WPF decoder; only the size of the first frame
                    // is read, so for multi-frame files any later frames are ignored.
                    using (var fileStream = File.OpenRead(this.BackgroundImagePath))
                    {
                        var decoder = BitmapDecoder.Create(
                            fileStream,
                            BitmapCreateOptions.IgnoreColorProfile,
                            BitmapCacheOption.Default);

                        ratio = (float)decoder.Frames[0].PixelWidth / decoder.Frames[0].PixelHeight;
                    }
                }

                return ratio;
            }
        }

        /// <summary>
        /// Updated from outside the model; only CameraIndicator depends on it.
        /// </summary>
        public double CameraAzimuth
        {
            get => this.azimuth;
            set
            {
                if (this.azimuth.NearEqual(value))
                {
                    return;
                }

                this.azimuth = value;
                this.OnPropertyChanged();
                this.OnPropertyChanged("CameraIndicator");
            }
        }

        /// <summary>
        /// The camera's position on a 0 to 1 dial measured from the north indicator; for example,
        /// north at 0.75 with an azimuth of pi gives (1 + 0.75 - 0.5) % 1 = 0.25. Adding 1 keeps
        /// the remainder positive.
        /// </summary>
        public double CameraIndicator => (1d + this.NorthIndicator - (this.CameraAzimuth / (2 * Math.PI))) % 1;

        /// <summary>
        /// Horizontal rotation as a fraction of a full turn, shifted by 0.75; a rotation of 0 gives
        /// 0.75 and pi/2 gives 0.0.
        /// </summary>
        public double NorthIndicator => (this.BackgroundRotationHorizontal / (2 * Math.PI) + 0.75) % 1;

        /// <summary>
        /// Initializes the background model.
        /// </summary>
        public void Init()
        {
            // Each value is read and passed through its public setter, which writes it back to the
            // document and, if Apply has already run, queues a plugin update.
            var proj = this.project;
            var mProp = proj.GetDocProperty(
                    "backgroundPlacement",
                    "Background Placement",
                    "spherical",
                    PropertyScope.Environment);
            // Enum.TryParse without ignoreCase is case-sensitive, so the lowercase default text
            // does not parse; the fallback gives Spherical anyway.
            if (!Enum.TryParse(mProp.Value, out ScreenPlacementType placement))
            {
                placement = ScreenPlacementType.Spherical;
            }

            this.BackgroundPlacement = placement;
            mProp = this.project.GetDocProperty(
                "backgroundRotation",
                "Background Rotation H (rad)",
                "0.0",
                PropertyScope.Environment);
            if (!string.IsNullOrEmpty(mProp.Value))
            {
                // Convert.ToSingle throws FormatException on text that is not a number, so a
                // corrupted stored value stops Init here.
                this.BackgroundRotationHorizontal = Convert.ToSingle(mProp.Value, CultureInfo.InvariantCulture);
            }

            mProp = this.project.GetDocProperty(
                "backgroundRotationV",
                "Background Rotation V (rad)",
                "0.0",
                PropertyScope.Environment);
            if (!string.IsNullOrEmpty(mProp.Value))
            {
                this.BackgroundRotationVertical = Convert.ToSingle(mProp.Value, CultureInfo.InvariantCulture);
            }

            mProp = this.project.GetDocProperty(
                "backgroundFlipImageVertical",
                "Background Image Flip Vertical",
                bool.FalseString,
                PropertyScope.Environment);
            // Flags use TryParse, so unreadable text leaves the current value instead of throwing.
            if (bool.TryParse(mProp.Value, out bool boolValue))
            {
                this.BackgroundFlipVertical = boolValue;
            }

            mProp = this.project.GetDocProperty(
                "backgroundFlipImageHorizontal",
                "Background Image Flip Horizontal",
                bool.FalseString,
                PropertyScope.Environment);
            if (bool.TryParse(mProp.Value, out boolValue))
            {
                this.BackgroundFlipHorizontal = boolValue;
            }

            mProp = this.project.GetDocProperty(
                    "useBackgroundImage",
                    "Use Background Image",
                    bool.FalseString,
                    PropertyScope.Environment);
            if (!string.IsNullOrEmpty(mProp.Value))
            {
                // Read before the type and the image path, so a later rebuild sees both switches
                // already restored.
                this.UseBackgroundImage = Convert.ToBoolean(mProp.Value, CultureInfo.InvariantCulture);
            }

            mProp = this.project.GetDocProperty(
                    "backgroundType",
                    "Background Type",
                    "None",
                    PropertyScope.Environment);
            if (!Enum.TryParse(mProp.Value, out BackgroundType type))
            {
                type = BackgroundType.None;
            }

            this.BackgroundType = type;
            mProp = this.project.GetDocProperty(
                "backgroundImagePath",
                "Background Image Path",
                DefaultBackgroundImagePath,
                PropertyScope.Environment);
            // An empty stored path falls back to the bundled default image.
            if (!string.IsNullOrEmpty(mProp.Value))
            {
                this.BackgroundImagePath = Convert.ToString(mProp.Value, CultureInfo.InvariantCulture);
            }
            else
            {
                this.BackgroundImagePath = DefaultBackgroundImagePath;
            }

            mProp = this.project.GetDocProperty(
                    "backgroundIntensity",
                    "Background Intensity",
                    "40.0",
                    PropertyScope.Environment);
            if (!string.IsNullOrEmpty(mProp.Value))
            {
                this.BackgroundIntensity = Convert.ToSingle(mProp.Value, CultureInfo.InvariantCulture);
            }

            mProp = this.project.GetDocProperty(
               "backgroundColor",
               "Background Color",
               "Color(0.5, 0.5, 0.5)",
               PropertyScope.Environment);
            if (!string.IsNullOrEmpty(mProp.Value))
            {
                // The stored text is the colour's invariant-culture string written by the
                // BackgroundColor setter.
                this.BackgroundColor = VRay.Color.FromString(mProp.Value);
            }

            mProp = this.project.GetDocProperty(
                    "revitBackgroundBrightness",
                    "Revit Background Brightness",
                    "10.0",
                    PropertyScope.Environment);
            if (!string.IsNullOrEmpty(mProp.Value))
            {
                this.RevitBackgroundBrightness = Convert.ToSingle(mProp.Value, CultureInfo.InvariantCulture);
            }

            mProp = this.project.GetDocProperty(
                    "backgroundOffsetX",
                    "Background Offset X",
                    "0",
                    PropertyScope.Environment);
            if (!string.IsNullOrEmpty(mProp.Value))
            {
                this.BackgroundOffsetX = Convert.ToSingle(mProp.Value, CultureInfo.InvariantCulture);
            }

            mProp = this.project.GetDocProperty(
                    "backgroundOffsetY",
                    "Background Offset Y",
                    "0",
                    PropertyScope.Environment);
            if (!string.IsNullOrEmpty(mProp.Value))
            {
                this.BackgroundOffsetY = Convert.ToSingle(mProp.Value, CultureInfo.InvariantCulture);
            }

            mProp = this.project.GetDocProperty(
                    "backgroundScaleX",
                    "Background Scale X",
                    "1",
                    PropertyScope.Environment);
            // The lock is released while the scales load, so that X does not rewrite the stored Y.
            this.isBackgroundScaleLocked = false;
            // Because the lock is off, loading X leaves Y alone; Y is then loaded from its own
            // stored value.
            if (!string.IsNullOrEmpty(mProp.Value))
            {
                this.BackgroundScaleX = Convert.ToSingle(mProp.Value, CultureInfo.InvariantCulture);
            }

            mProp = this.project.GetDocProperty(
                    "backgroundScaleY",
                    "Background Scale Y",
                    "1",
                    PropertyScope.Environment);
            if (!string.IsNullOrEmpty(mProp.Value))
            {
                this.BackgroundScaleY = Convert.ToSingle(mProp.Value, CultureInfo.InvariantCulture);
            }

            mProp = this.project.GetDocProperty(
                    "isBackgroundScaleLocked",
                    "Is Background Scale Locked",
                    bool.TrueString,
                    PropertyScope.Environment);
            if (!string.IsNullOrEmpty(mProp.Value))
            {
                // If the stored lock is true, the setter turns it back on and captures the ratio
                // from the loaded scales, so the lock keeps their exact proportions; with an empty
                // value the lock stays off after Init.
                this.IsBackgroundScaleLocked = Convert.ToBoolean(mProp.Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Updates background settings.
        /// </summary>
        public void UpdateBackgroundSettings()
        {
            // Only the Revit type draws on the view's rendering settings, which can change outside
            // this model, so other types have nothing to refresh.
            if (this.BackgroundType != BackgroundType.Revit)
            {
                return;
            }

            this.ApplyUpdateBackgroundProperty(this.RecreatePlugins, nameof(this.RecreatePlugins));
        }

        /// <summary>
        /// Applies pending updates.
        /// </summary>
        /// <param name="interactiveUpdates">Instance of <see cref="InteractiveUpdates"/> class.</param>
        public void Apply(InteractiveUpdates interactiveUpdates)
        {
            // The handler is detached from the previous camera options before the new instance is
            // attached, so repeated Apply calls never leave it subscribed twice.
            if (this.interactiveUpdates != null)
            {
                this.interactiveUpdates.Options.CameraOptions.PropertyChanged -= this.CameraOptions_PropertyChanged;
            }

            this.interactiveUpdates = interactiveUpdates;
            if (interactiveUpdates != null)
            {
                this.interactiveUpdates.Options.CameraOptions.PropertyChanged += this.CameraOptions_PropertyChanged;
                // The initial build runs directly rather than through the queue, so the plugins
                // match the model as soon as Apply returns.
                this.RecreatePlugins(interactiveUpdates.Renderer, interactiveUpdates.Options);
            }
        }

        /// <summary>
        /// Recreates background plugins.
        /// </summary>
        /// <param name="renderer">A reference to the instance of <see cref="VRayRenderer"/>.</param>
        /// <param name="options">A <see cref="RenderOptions"/> where all setting for the current renders are set.</param>
        public void RecreatePlugins(VRayRenderer renderer, RenderOptions options)
        {
            // Delete the prev background plugins if exist as they will be recreated in the next step.
            var backgroundTexBitmap = renderer.GetPlugin<TexBitmap>(BackgroundTexPluginName);
            // The three plugins are deleted together, keyed on the texture, so a rebuild never
            // keeps a stale buffer or generator; if the texture is absent, the other two are not
            // deleted.
            if (backgroundTexBitmap != null)
            {
                renderer.DeletePlugin(BackgroundTexUVWGenPluginName);
                renderer.DeletePlugin(BackgroundBitmapBufferPluginName);
                renderer.DeletePlugin(backgroundTexBitmap);
            }

            // No plugins are built for the None type, or for a custom type with the image switched
            // off.
            if (this.BackgroundType == BackgroundType.None || (!this.UseBackgroundImage && this.BackgroundType != BackgroundType.Revit))
            {
                return;
            }

            var backgroundStyle = options.SelectedView.RevitObject.GetRenderingSettings().BackgroundStyle;
            // Solid colour and transparent Revit styles need no texture, so the chain stays
            // deleted.
            if (this.BackgroundType == BackgroundType.Revit &&
                (backgroundStyle == BackgroundStyle.Transparent ||
                    backgroundStyle == BackgroundStyle.SolidColor))
            {
                return;
            }

            backgroundTexBitmap = renderer.GetOrCreatePlugin<TexBitmap>(BackgroundTexPluginName);
            var backgroundUVW = renderer.GetOrCreatePlugin<UVWGenEnvironment>(BackgroundTexUVWGenPluginName);
            // The texture reads its coordinates from the environment UVW generator, which
            // SetUVWTransform and SetUVWMatrix later look up by name.
            backgroundTexBitmap.Uvwgen = backgroundUVW;

            var bitmapBufferEnv = renderer.GetOrCreatePlugin<BitmapBuffer>(BackgroundBitmapBufferPluginName);

            if (this.BackgroundType == BackgroundType.Revit)
            {
                this.SetupRevitPlugins(options, backgroundStyle, backgroundTexBitmap, backgroundUVW, bitmapBufferEnv);
            }
            else
            {
                this.SetupCustomPlugins(renderer, options, backgroundTexBitmap, backgroundUVW, bitmapBufferEnv);
            }

            // The buffer is attached last, once its file and colour space have been set by the
            // chosen setup.
            backgroundTexBitmap.Bitmap = bitmapBufferEnv;
        }

        /// <summary>
        /// Does the same work as the BackgroundPlacement, BackgroundImagePath and
        /// BackgroundIntensity updates, in one pass on freshly created plugins.
        /// </summary>
        private void SetupCustomPlugins(VRayRenderer renderer, RenderOptions options, TexBitmap backgroundTexBitmap, UVWGenEnvironment backgroundUVW, BitmapBuffer bitmapBufferEnv)
        {
            // The transform is applied first; for screen placement it reads the image's aspect
            // ratio from disk.
            this.SetUVWTransform(renderer, options);

            if (this.BackgroundPlacement == ScreenPlacementType.Spherical)
            {
                this.SetUVWMatrix(renderer, options);
                backgroundUVW.WrapU = 1;
                backgroundUVW.WrapV = 1;
                backgroundUVW.CropV = 0;
                backgroundUVW.CropU = 0;
            }
            else
            {
                backgroundUVW.WrapU = 0;
                backgroundUVW.WrapV = 0;
                backgroundUVW.CropV = 1;
                backgroundUVW.CropU = 1;
            }

            backgroundUVW.MappingType = this.BackgroundPlacement.ToString().ToLowerInvariant();
            bitmapBufferEnv.File = this.EnsureImagePath(this.BackgroundImagePath, DefaultBackgroundImagePath, "Background");
            bitmapBufferEnv.ColorSpace = this.IsHDRBackground ? BitmapBufferColorSpaceType.LINEAR : BitmapBufferColorSpaceType.MONITOR_SRGB;
            backgroundTexBitmap.ColorMult = this.BackgroundIntensity;
        }

        /// <summary>
        /// Sets the UVW transform: for spherical placement, a mirror plus a horizontal shift; for
        /// the other placements, a scale and offset that fit the image to the render frame. Returns
        /// quietly when the generator does not exist.
        /// </summary>
        private void SetUVWTransform(VRayRenderer renderer, RenderOptions options)
        {
            var backgroundUVW = renderer.GetPlugin<UVWGenEnvironment>(BackgroundTexUVWGenPluginName);
            if (backgroundUVW == null)
            {
                return;
            }

            // A diagonal of -1 mirrors an axis; it is applied to both the matrix and the
            // translation so that flipped coordinates land back in range.
            var scaleMatrix = Matrix.MakeDiagonal(
                new Vector(
                    this.BackgroundFlipHorizontal ? -1f : 1f,
                    this.BackgroundFlipVertical ? -1f : 1f,
                    1f));
            if (this.BackgroundPlacement == ScreenPlacementType.Spherical)
            {
                // The rotation becomes a fraction of a full turn in u; for example, pi/2 gives
                // 0.25. It is negated when flipped so that turning keeps the same visible
                // direction.
                double converted = this.BackgroundRotationHorizontal / (2 * Math.PI);
                if (this.BackgroundFlipHorizontal)
                {
                    converted *= -1;
                }

                backgroundUVW.UvwTransform = new VRay.Transform(scaleMatrix, new Vector(converted, 0, 0));
                return;
            }

            var rendererRatio = (float)options.ResolutionModel.Width / options.ResolutionModel.Height;
            var bgImgRatio = this.BackgroundImageRatio;
            var imageRatioX = 1f;
            var imageRatioY = 1f;
            // The image is fitted inside the frame on the axis where it is narrower; for example,
            // a 16:9 frame and a 4:3 image give imageRatioX = 1.333 / 1.778 = 0.75 and imageRatioY
            // = 1.
            if (rendererRatio > bgImgRatio)
            {
                imageRatioX = bgImgRatio / rendererRatio;
            }
            else
            {
                imageRatioY = rendererRatio / bgImgRatio;
            }

            // The UV scale is the inverse of the user scale times the fit ratio, and is set to 0
            // instead of dividing by zero; for example, scale 1 and fit 0.75 give 1.333.
            var scaleX = this.BackgroundScaleX == 0 || imageRatioX == 0 ? 0 : 1 / (this.BackgroundScaleX * imageRatioX);
            var scaleY = this.BackgroundScaleY == 0 || imageRatioY == 0 ? 0 : 1 / (this.BackgroundScaleY * imageRatioY);
            var scaleMatrixUV = Matrix.MakeDiagonal(
                new Vector(scaleX, scaleY, 1f));
            // Adding -1 before the mirror and negating afterwards maps a flipped u back into 0 to
            // 1; with scale 1 and no offset, u becomes 1 - u.
            var flipVector = new Vector(
                this.BackgroundFlipHorizontal ? -1f : 0f,
                this.BackgroundFlipVertical ? -1f : 0f,
                0f);
            // The user offset is scaled so that, at UV scale 1, an offset of 0.5 shifts u by -0.5.
            var offset = new Vector(
                        -this.BackgroundOffsetX * ((1 + (1 / scaleX)) / 2),
                        -this.BackgroundOffsetY * ((1 + (1 / scaleY)) / 2),
                        0f) *
                    scaleMatrixUV + flipVector;
            // Centres the scaled image; for example, a UV scale of 1.333 gives a centre term of
            // -0.167, so the image occupies the middle 75% of the width.
            var center = new Vector(
                (1f - scaleX) / 2f,
                (1f - scaleY) / 2f,
                0f);

            var mat = scaleMatrix * scaleMatrixUV;
            backgroundUVW.UvwTransform = new VRay.Transform(
                    mat,
                    (offset + center) * scaleMatrix);
        }

        /// <summary>
        /// Turns the spherical image about the camera's right direction by the vertical rotation,
        /// so it must be redone whenever that direction changes; does nothing without a generator.
        /// </summary>
        private void SetUVWMatrix(VRayRenderer renderer, RenderOptions options)
        {
            var backgroundUVW = renderer.GetPlugin<UVWGenEnvironment>(BackgroundTexUVWGenPluginName);
            if (backgroundUVW == null)
            {
                return;
            }

            backgroundUVW.UvwMatrix = options.CameraOptions.ViewRightDirection.MakeRotationMatrixForAxis(this.BackgroundRotationVertical);
        }

        private void SetupRevitPlugins(RenderOptions options, BackgroundStyle backgroundStyle, TexBitmap backgroundTexBitmap, UVWGenEnvironment backgroundUVW, BitmapBuffer bitmapBufferEnv)
        {
            // An image-style Revit background is shown flat on the screen from the file the view's
            // settings name, and is read as sRGB.
            if (backgroundStyle == BackgroundStyle.Image)
            {
                backgroundUVW.MappingType = "screen";
                // The cast gives null for other settings types; that cannot happen here, because
                // the Image style was just checked.
                var imageSkybox =
                    options.SelectedView.RevitObject.GetRenderingSettings().GetBackgroundSettings() as
                        ImageBackgroundSettings;
                bitmapBufferEnv.File = imageSkybox.FilePath;
                bitmapBufferEnv.ColorSpace = BitmapBufferColorSpaceType.MONITOR_SRGB;
            }
            else
            {
                var filename = "";
                // Each sky style picks a bundled texture file; any style not listed keeps an empty
                // name.
                switch (backgroundStyle)
                {
                    case BackgroundStyle.Sky:
                        filename = "hemispherical_008_half_tiled.exr";
                        break;
                    case BackgroundStyle.Custom1:
                        filename = "hemispherical_003_half_tiled.exr";
                        break;
                    case BackgroundStyle.Custom2:
                        filename = "hemispherical_002_half_tiled.exr";
                        break;
                    case BackgroundStyle.Custom3:
                        filename = "hemispherical_011_half_tiled.exr";
                        break;
                }

                bitmapBufferEnv.File = BackgroundTextureGenerator.FindAutodeskTexture(filename, options.SelectedQuality);
                bitmapBufferEnv.ColorSpace = BitmapBufferColorSpaceType.LINEAR;
                backgroundUVW.MappingType = "spherical";
                // 270 degrees as a fraction of a full turn is 0.75, which is added to u to turn
                // the sky; the -1 in the first row mirrors u.
                var revitBgRotation = UnitsConverterUtility.DegreeToRadian(270d) / (2d * Math.PI);
                var mat = Matrix.Identity;
                mat = mat.ReplaceRow(0, new Vector(-1f, 0, 0));
                backgroundUVW.UvwTransform = new VRay.Transform(mat, new Vector(revitBgRotation, 0d, 0d));
                backgroundTexBitmap.H = 0.5f;
                backgroundTexBitmap.PlacementType = TexBitmapPlacementType.Front;
                // NouvwColor is white scaled by the brightness; the texture multiplier is set from
                // the same value below, for every style.
                backgroundTexBitmap.NouvwColor = VRay.AColor.White * this.RevitBackgroundBrightness;
                backgroundUVW.WrapU = 1;
                backgroundUVW.WrapV = 1;
                backgroundUVW.CropV = 0;
                backgroundUVW.CropU = 0;
            }

            backgroundTexBitmap.ColorMult = this.RevitBackgroundBrightness;
        }

        /// <summary>
        /// Does nothing until Apply provides an update queue. When one exists, the update is pushed
        /// keyed by this model and the calling member's name, and the callback raises PluginUpdated
        /// with that same name once the plugin work has run.
        /// </summary>
        private void ApplyUpdateBackgroundProperty(
            Action<VRayRenderer, RenderOptions> updateAction,
            [CallerMemberName] string propertyName = null)
        {
            var updates = this.interactiveUpdates;
            updates?.Push(
                this,
                propertyName ?? "UpdateBackground",
                (r, o) =>
                {
                    updateAction(r, o);
                    this.RaisePluginUpdated(propertyName);
                });
        }

        /// <summary>
        /// The name defaults to the calling member, so BackgroundColor raises its own name
        /// directly.
        /// </summary>
        private void RaisePluginUpdated([CallerMemberName] string propertyName = null)
        {
            this.PluginUpdated?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns the resolved path when that file exists; otherwise it logs an error naming the
        /// purpose, logs a warning, and returns the default path, which is not checked here.
        /// </summary>
        private string EnsureImagePath(string filePath, string defaultPath, string pathPurpose)
        {
            var normalizedPath = filePath.TryResolvePath();
            if (string.IsNullOrEmpty(normalizedPath))
            {
                VRayForRevitLog.Error($"The {pathPurpose} uses HDR file but the file is missing.");
            }
            else if (!File.Exists(normalizedPath))
            {
                VRayForRevitLog.Error($"Missing {pathPurpose} file at path \"{normalizedPath}\"");
            }
            else
            {
                return normalizedPath;
            }

            VRayForRevitLog.Warning($"{pathPurpose} Image path will use the default image at {defaultPath}");
            return defaultPath;
        }

        private void CameraOptions_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the view's right direction matters, because SetUVWMatrix rotates about it;
            // other camera changes are ignored.
            if (e.PropertyName == "ViewRightDirection")
            {
                // With no name given, the queue key becomes this handler's own name.
                this.ApplyUpdateBackgroundProperty(this.SetUVWMatrix);
            }
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Drops the camera-options subscription so the options object no longer holds this
                // model through the event.
                if (this.interactiveUpdates != null)
                {
                    this.interactiveUpdates.Options.CameraOptions.PropertyChanged -= this.CameraOptions_PropertyChanged;
                }
            }

            base.Dispose(disposing);
        }
    }
}
