/*
 * Overrides ToString on the VRayPlugins protobuf message so that it prints as diagnostic JSON
 * text.
 */
using Google.Protobuf;
using pb = global::Google.Protobuf;

namespace Zenlerel.Telemetrics.Vray {
    #region Messages
    public sealed partial class VRayPlugins : pb::IMessage<VRayPlugins> {
        /// <summary>
        /// The attribute makes debuggers step over this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            return JsonFormatter.ToDiagnosticString(this);
        }

    }

    #endregion

}
