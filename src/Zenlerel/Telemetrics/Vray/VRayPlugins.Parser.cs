/*
 * Holds one shared protobuf parser for VRayPlugins messages, built from a constructor lambda.
 */
using pb = global::Google.Protobuf;

namespace Zenlerel.Telemetrics.Vray {

  #region Messages
  public sealed partial class VRayPlugins : pb::IMessage<VRayPlugins> {
    /// <summary>
    /// The lambda supplies a fresh message to fill on each parse.
    /// </summary>
    private static readonly pb::MessageParser<VRayPlugins> _parser = new pb::MessageParser<VRayPlugins>(() => new VRayPlugins());
  }
  #endregion

}
