/*
 * Z-depth render channel with four options: depth measured from the camera, clamping, and the
 * black and white depth distances. Each option lives both in a field and in a channel-scoped
 * project document property. Construction and Init load every stored value, and each property
 * setter notifies listeners and writes the new value back as invariant-culture text.
 * SetChannelOptions then copies the current values onto the renderer plugin, with filtering turned
 * on.
 */
using System;
using System.Globalization;
using Chaos.VRay4Revit.Addin.Extensions;
using VRay.Plugins;

namespace Chaos.VRay4Revit.Addin.Models.Channels
{
    public class VRayChannelZDepth : VRayChannel<RenderChannelZDepth>
    {
        bool depthFromCamera;
        float depthWhite;
        /// <summary>
        /// These field defaults match the defaults passed when reading the properties: clamp True,
        /// black 500, white 0 and from-camera False.
        /// </summary>
        bool depthClamp = true;
        float depthBlack = 500;

        public VRayChannelZDepth(DataContainers.RevitMProject project)
            : base(project, VRayChannelCategory.Other, "Z Depth")
        {
            this.InitFromProject();
        }

        public bool DepthFromCamera
        {
            get
            {
                return this.depthFromCamera;
            }

            set
            {
                if (depthFromCamera == value)
                    return;
                depthFromCamera = value;
                OnPropertyChanged(nameof(DepthFromCamera));

                // The key is a fixed string rather than one built from the channel name.
                var docProperty = this.Project.GetDocProperty("ZDepthDepthFromCamera", "ZDepthDepthFromCamera", bool.FalseString, DataContainers.PropertyScope.Channel);
                docProperty.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        public bool DepthClamp
        {
            get
            {
                return this.depthClamp;
            }

            set
            {
                if (this.depthClamp == value)
                    return;
                this.depthClamp = value;
                OnPropertyChanged(nameof(DepthClamp));

                var docProperty = this.Project.GetDocProperty("ZDepthDepthClamp", "ZDepthDepthClamp", bool.TrueString, DataContainers.PropertyScope.Channel);
                docProperty.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        public float DepthBlack
        {
            get
            {
                return this.depthBlack;
            }

            set
            {
                // Float comparison goes through NearEqual, so a value it treats as equal to the
                // current one is ignored and is neither notified nor stored.
                if (this.depthBlack.NearEqual(value))
                    return;
                this.depthBlack = value;
                base.OnPropertyChanged(nameof(DepthBlack));

                var docProperty = this.Project.GetDocProperty("ZDepthDepthBlack", "ZDepthDepthBlack", "500", DataContainers.PropertyScope.Channel);
                // Invariant culture keeps the decimal point fixed, so 250.5 is stored as "250.5"
                // whatever the machine's locale, and InitFromProject can parse it back.
                docProperty.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        public float DepthWhite
        {
            get
            {
                return this.depthWhite;
            }

            set
            {
                if (this.depthWhite.NearEqual(value))
                    return;
                this.depthWhite = value;
                base.OnPropertyChanged(nameof(DepthWhite));

                var docProperty = this.Project.GetDocProperty("ZDepthDepthWhite", "ZDepthDepthWhite", "0", DataContainers.PropertyScope.Channel);
                docProperty.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        public override void Init()
        {
            base.Init();
            this.InitFromProject();
        }

        private void InitFromProject()
        {
            DataContainers.MProp prop = this.Project.GetDocProperty("ZDepthDepthFromCamera", "ZDepthDepthFromCamera", bool.FalseString, DataContainers.PropertyScope.Channel);
            // Text that does not parse leaves the field at its current value. A parsed value goes
            // through the setter, which notifies and rewrites the property only if the value
            // differs.
            if (bool.TryParse(prop.Value, out bool depthFromCamera))
                this.DepthFromCamera = depthFromCamera;

            prop = this.Project.GetDocProperty("ZDepthDepthClamp", "ZDepthDepthClamp", bool.TrueString, DataContainers.PropertyScope.Channel);
            if (bool.TryParse(prop.Value, out bool depthClamp))
                this.DepthClamp = depthClamp;

            prop = this.Project.GetDocProperty("ZDepthDepthBlack", "ZDepthDepthBlack", "500", DataContainers.PropertyScope.Channel);
            // NumberStyles.Number also accepts a sign and thousands separators, so a stored
            // "1,000" reads as 1000. Text such as "abc" fails to parse, and DepthBlack keeps its
            // current value, which is 500 at construction.
            if (float.TryParse(prop.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out float depthBlack))
                this.DepthBlack = depthBlack;

            prop = this.Project.GetDocProperty("ZDepthDepthWhite", "ZDepthDepthWhite", "0", DataContainers.PropertyScope.Channel);
            if (float.TryParse(prop.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out float depthWhite))
                this.DepthWhite = depthWhite;
        }

        protected override void SetChannelOptions(RenderChannelZDepth channel)
        {
            channel.RenderChannelZDepthName = ChannelName;
            channel.Filtering = true;
            channel.DepthFromCamera = DepthFromCamera;
            channel.DepthBlack = DepthBlack;
            channel.DepthWhite = DepthWhite;
            channel.DepthClamp = DepthClamp;
        }
    }
}
