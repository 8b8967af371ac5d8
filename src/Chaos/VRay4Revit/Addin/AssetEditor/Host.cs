/*
 * Declares the contract for a gRPC service named Host and wires up both ends of it: fifteen
 * operations, fourteen of them single request and reply and one a two-way stream. Each operation
 * pairs a Method descriptor with two protobuf marshallers, and these static descriptors are shared
 * by the client and the server side. A caller builds a HostClient on a channel or call invoker,
 * and every call goes through its CallInvoker with the matching descriptor. A server subclasses
 * HostBase, overrides the operations it supports and hands the instance to BindService, which maps
 * each descriptor to that override; any operation left alone answers with an Unimplemented status.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Chaos.VRay4Revit.Addin.AssetEditor {
  /// <summary>
  /// Static holder for descriptors, so it is never instantiated; the nested HostBase and HostClient
  /// reach the private fields below because nested types can read their container's private
  /// members.
  /// </summary>
  public static class Host
  {
    /// <summary>
    /// Every descriptor below passes this string as its service name, so a call's route is "/" +
    /// service + "/" + method, for example "/google.protobuf.Host/GetSceneID". Client and server
    /// must use this exact string; a peer that registered the methods under any other service name
    /// answers these calls with an Unimplemented status.
    /// </summary>
    static readonly string __ServiceName = "google.protobuf.Host";

    /// <summary>
    /// Turns a GetSceneID request into bytes with ToByteArray and back with the message's static
    /// Parser.ParseFrom. Bytes that are not a valid encoding make ParseFrom throw, so malformed
    /// input fails the call instead of producing a half-filled message.
    /// </summary>
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.GetSceneIDRequest> __Marshaller_google_protobuf_GetSceneIDRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.GetSceneIDRequest.Parser.ParseFrom);
    /// <summary>
    /// Response-side counterpart: the server encodes its GetSceneIDResponse with it and the client
    /// decodes the reply bytes with it, so both peers need compatible definitions of that message.
    /// </summary>
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.GetSceneIDResponse> __Marshaller_google_protobuf_GetSceneIDResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.GetSceneIDResponse.Parser.ParseFrom);
    /// <summary>
    /// Read only through __Method_GetPlugins, so the blocking and async GetPlugins overloads and
    /// the server binding all encode requests the same way.
    /// </summary>
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginsRequest> __Marshaller_google_protobuf_GetPluginsRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginsRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginsResponse> __Marshaller_google_protobuf_GetPluginsResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginsResponse.Parser.ParseFrom);
    /// <summary>
    /// GetPluginRequest differs from GetPluginsRequest by one letter; since each Marshaller is
    /// typed to its own message, passing the wrong one into a Method constructor does not compile.
    /// </summary>
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginRequest> __Marshaller_google_protobuf_GetPluginRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginResponse> __Marshaller_google_protobuf_GetPluginResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginResponse.Parser.ParseFrom);
    /// <summary>
    /// The lambda captures nothing, so the single Marshaller created here serves every CreatePlugin
    /// call in the process, from any client and on the server.
    /// </summary>
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.CreatePluginRequest> __Marshaller_google_protobuf_CreatePluginRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.CreatePluginRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.CreatePluginResponse> __Marshaller_google_protobuf_CreatePluginResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.CreatePluginResponse.Parser.ParseFrom);
    /// <summary>
    /// Static readonly: set once, before any of Host's static fields is first read, and never
    /// replaced, so all clients and the server binding share the same instance.
    /// </summary>
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.DeletePluginRequest> __Marshaller_google_protobuf_DeletePluginRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.DeletePluginRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.DeletePluginResponse> __Marshaller_google_protobuf_DeletePluginResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.DeletePluginResponse.Parser.ParseFrom);
    /// <summary>
    /// Serialization here is stateless, so the same marshaller can encode several RenamePlugin
    /// requests on different threads at once.
    /// </summary>
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.RenamePluginRequest> __Marshaller_google_protobuf_RenamePluginRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.RenamePluginRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.RenamePluginResponse> __Marshaller_google_protobuf_RenamePluginResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.RenamePluginResponse.Parser.ParseFrom);
    /// <summary>
    /// Used once per SetParameter call in each direction of travel for the request: encoded by the
    /// client, decoded by the server.
    /// </summary>
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.SetParameterRequest> __Marshaller_google_protobuf_SetParameterRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.SetParameterRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.SetParameterResponse> __Marshaller_google_protobuf_SetParameterResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.SetParameterResponse.Parser.ParseFrom);
    /// <summary>
    /// Like every marshaller in this class, it works on whole messages; nothing is streamed inside
    /// a single SetUserData request.
    /// </summary>
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.SetUserDataRequest> __Marshaller_google_protobuf_SetUserDataRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.SetUserDataRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.SetUserDataResponse> __Marshaller_google_protobuf_SetUserDataResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.SetUserDataResponse.Parser.ParseFrom);
    /// <summary>
    /// The UpdatePlugin request and response use separate marshallers because Method takes one
    /// typed marshaller for each direction.
    /// </summary>
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.UpdatePluginRequest> __Marshaller_google_protobuf_UpdatePluginRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.UpdatePluginRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.UpdatePluginResponse> __Marshaller_google_protobuf_UpdatePluginResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.UpdatePluginResponse.Parser.ParseFrom);
    /// <summary>
    /// ToByteArray builds one array for the whole message, so the full encoded size of a
    /// LoadVRAsset request is held in memory while sending; on receipt ParseFrom is likewise handed
    /// the complete byte array.
    /// </summary>
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.LoadVRAssetRequest> __Marshaller_google_protobuf_LoadVRAssetRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.LoadVRAssetRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.LoadVRAssetResponse> __Marshaller_google_protobuf_LoadVRAssetResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.LoadVRAssetResponse.Parser.ParseFrom);
    /// <summary>
    /// Encodes SaveVRAsset requests; its partner on the next line decodes the reply, which likewise
    /// arrives as one complete byte array before parsing.
    /// </summary>
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.SaveVRAssetRequest> __Marshaller_google_protobuf_SaveVRAssetRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.SaveVRAssetRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.SaveVRAssetResponse> __Marshaller_google_protobuf_SaveVRAssetResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.SaveVRAssetResponse.Parser.ParseFrom);
    /// <summary>
    /// Encodes ApplyPluginToSelection requests for the descriptor built further down; the field
    /// must keep its place above that descriptor, as explained there.
    /// </summary>
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.ApplyPluginToSelectionRequest> __Marshaller_google_protobuf_ApplyPluginToSelectionRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.ApplyPluginToSelectionRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.ApplyPluginToSelectionResponse> __Marshaller_google_protobuf_ApplyPluginToSelectionResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.ApplyPluginToSelectionResponse.Parser.ParseFrom);
    /// <summary>
    /// ReplacePluginApplication uses its own request and response types, so changes to those
    /// messages affect only this operation's wire format.
    /// </summary>
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.ReplacePluginApplicationRequest> __Marshaller_google_protobuf_ReplacePluginApplicationRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.ReplacePluginApplicationRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.ReplacePluginApplicationResponse> __Marshaller_google_protobuf_ReplacePluginApplicationResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.ReplacePluginApplicationResponse.Parser.ParseFrom);
    /// <summary>
    /// GetUnusedPlugins has its own request type rather than reusing GetPluginsRequest, so the two
    /// can evolve separately on the wire.
    /// </summary>
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.GetUnusedPluginsRequest> __Marshaller_google_protobuf_GetUnusedPluginsRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.GetUnusedPluginsRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.GetUnusedPluginsResponse> __Marshaller_google_protobuf_GetUnusedPluginsResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.GetUnusedPluginsResponse.Parser.ParseFrom);
    /// <summary>
    /// For the stream this request marshaller runs once for each message the client writes, and the
    /// response marshaller on the next line once for each message the server writes back.
    /// </summary>
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.NotifyEventStreamRequest> __Marshaller_google_protobuf_NotifyEventStreamRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.NotifyEventStreamRequest.Parser.ParseFrom);
    /// <summary>
    /// Last marshaller; all thirty have to be declared above the Method fields, which read them as
    /// they are built.
    /// </summary>
    static readonly grpc::Marshaller<global::Chaos.VRay4Revit.Addin.AssetEditor.NotifyEventStreamResponse> __Marshaller_google_protobuf_NotifyEventStreamResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Chaos.VRay4Revit.Addin.AssetEditor.NotifyEventStreamResponse.Parser.ParseFrom);

    /// <summary>
    /// Static field initializers run in textual order, so the marshallers above already exist when
    /// this constructor reads them; moving a Method field above its marshallers would hand it null.
    /// Unary means exactly one request and one response per call.
    /// </summary>
    static readonly grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.GetSceneIDRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.GetSceneIDResponse> __Method_GetSceneID = new grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.GetSceneIDRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.GetSceneIDResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetSceneID",
        __Marshaller_google_protobuf_GetSceneIDRequest,
        __Marshaller_google_protobuf_GetSceneIDResponse);

    /// <summary>
    /// The string "GetPlugins" is the name on the wire and is matched exactly against the server's
    /// registration; renaming the C# method leaves it unchanged, but editing this string breaks
    /// interoperability with peers that use the old name.
    /// </summary>
    static readonly grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginsRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginsResponse> __Method_GetPlugins = new grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginsRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetPlugins",
        __Marshaller_google_protobuf_GetPluginsRequest,
        __Marshaller_google_protobuf_GetPluginsResponse);

    /// <summary>
    /// Unary descriptor for GetPlugin; the client wrappers call BlockingUnaryCall or AsyncUnaryCall
    /// with it, which fits the single-message shape declared here.
    /// </summary>
    static readonly grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginResponse> __Method_GetPlugin = new grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetPlugin",
        __Marshaller_google_protobuf_GetPluginRequest,
        __Marshaller_google_protobuf_GetPluginResponse);

    /// <summary>
    /// The marshallers are passed in request, response order, matching the Method type arguments;
    /// the generic types ensure they cannot be swapped.
    /// </summary>
    static readonly grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.CreatePluginRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.CreatePluginResponse> __Method_CreatePlugin = new grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.CreatePluginRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.CreatePluginResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CreatePlugin",
        __Marshaller_google_protobuf_CreatePluginRequest,
        __Marshaller_google_protobuf_CreatePluginResponse);

    /// <summary>
    /// Unary descriptor for DeletePlugin, shared by the four DeletePlugin client overloads and by
    /// BindService.
    /// </summary>
    static readonly grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.DeletePluginRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.DeletePluginResponse> __Method_DeletePlugin = new grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.DeletePluginRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.DeletePluginResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DeletePlugin",
        __Marshaller_google_protobuf_DeletePluginRequest,
        __Marshaller_google_protobuf_DeletePluginResponse);

    /// <summary>
    /// Unary descriptor for RenamePlugin; its route is "/google.protobuf.Host/RenamePlugin".
    /// </summary>
    static readonly grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.RenamePluginRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.RenamePluginResponse> __Method_RenamePlugin = new grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.RenamePluginRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.RenamePluginResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RenamePlugin",
        __Marshaller_google_protobuf_RenamePluginRequest,
        __Marshaller_google_protobuf_RenamePluginResponse);

    /// <summary>
    /// Unary descriptor for SetParameter, built from the SetParameter marshaller pair declared
    /// above.
    /// </summary>
    static readonly grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.SetParameterRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.SetParameterResponse> __Method_SetParameter = new grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.SetParameterRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.SetParameterResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetParameter",
        __Marshaller_google_protobuf_SetParameterRequest,
        __Marshaller_google_protobuf_SetParameterResponse);

    /// <summary>
    /// Unary descriptor for SetUserData; the same object drives both the client call and the server
    /// dispatch, so the two cannot disagree on name or encoding.
    /// </summary>
    static readonly grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.SetUserDataRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.SetUserDataResponse> __Method_SetUserData = new grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.SetUserDataRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.SetUserDataResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetUserData",
        __Marshaller_google_protobuf_SetUserDataRequest,
        __Marshaller_google_protobuf_SetUserDataResponse);

    /// <summary>
    /// Unary descriptor for UpdatePlugin, using the UpdatePlugin request and response marshallers.
    /// </summary>
    static readonly grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.UpdatePluginRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.UpdatePluginResponse> __Method_UpdatePlugin = new grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.UpdatePluginRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.UpdatePluginResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "UpdatePlugin",
        __Marshaller_google_protobuf_UpdatePluginRequest,
        __Marshaller_google_protobuf_UpdatePluginResponse);

    /// <summary>
    /// Unary descriptor for LoadVRAsset; one request goes out and one reply comes back, each sent
    /// as a single encoded message.
    /// </summary>
    static readonly grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.LoadVRAssetRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.LoadVRAssetResponse> __Method_LoadVRAsset = new grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.LoadVRAssetRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.LoadVRAssetResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "LoadVRAsset",
        __Marshaller_google_protobuf_LoadVRAssetRequest,
        __Marshaller_google_protobuf_LoadVRAssetResponse);

    /// <summary>
    /// Unary descriptor for SaveVRAsset, routed as "/google.protobuf.Host/SaveVRAsset".
    /// </summary>
    static readonly grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.SaveVRAssetRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.SaveVRAssetResponse> __Method_SaveVRAsset = new grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.SaveVRAssetRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.SaveVRAssetResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SaveVRAsset",
        __Marshaller_google_protobuf_SaveVRAssetRequest,
        __Marshaller_google_protobuf_SaveVRAssetResponse);

    /// <summary>
    /// Unary descriptor for ApplyPluginToSelection, wired to the matching marshaller pair.
    /// </summary>
    static readonly grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.ApplyPluginToSelectionRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.ApplyPluginToSelectionResponse> __Method_ApplyPluginToSelection = new grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.ApplyPluginToSelectionRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.ApplyPluginToSelectionResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ApplyPluginToSelection",
        __Marshaller_google_protobuf_ApplyPluginToSelectionRequest,
        __Marshaller_google_protobuf_ApplyPluginToSelectionResponse);

    /// <summary>
    /// Unary descriptor for ReplacePluginApplication, shared by the client overloads and the server
    /// binding.
    /// </summary>
    static readonly grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.ReplacePluginApplicationRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.ReplacePluginApplicationResponse> __Method_ReplacePluginApplication = new grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.ReplacePluginApplicationRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.ReplacePluginApplicationResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ReplacePluginApplication",
        __Marshaller_google_protobuf_ReplacePluginApplicationRequest,
        __Marshaller_google_protobuf_ReplacePluginApplicationResponse);

    /// <summary>
    /// Unary descriptor for GetUnusedPlugins; like the other unary descriptors, the server handler
    /// receives one request and must produce one response.
    /// </summary>
    static readonly grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.GetUnusedPluginsRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.GetUnusedPluginsResponse> __Method_GetUnusedPlugins = new grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.GetUnusedPluginsRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.GetUnusedPluginsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetUnusedPlugins",
        __Marshaller_google_protobuf_GetUnusedPluginsRequest,
        __Marshaller_google_protobuf_GetUnusedPluginsResponse);

    /// <summary>
    /// DuplexStreaming: both sides send any number of messages independently on one call, so the
    /// client wrappers get no request argument and the server handler gets a reader and a writer
    /// instead of a single message.
    /// </summary>
    static readonly grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.NotifyEventStreamRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.NotifyEventStreamResponse> __Method_NotifyEventStream = new grpc::Method<global::Chaos.VRay4Revit.Addin.AssetEditor.NotifyEventStreamRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.NotifyEventStreamResponse>(
        grpc::MethodType.DuplexStreaming,
        __ServiceName,
        "NotifyEventStream",
        __Marshaller_google_protobuf_NotifyEventStreamRequest,
        __Marshaller_google_protobuf_NotifyEventStreamResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Finds the service by position, index 0 of the Services list in the file descriptor held by
      // AssetEditorReflection; if another service were declared first in that proto file, index 0
      // would name that service instead. The lookup runs again on every get.
      get { return global::Chaos.VRay4Revit.Addin.AssetEditor.AssetEditorReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of Host</summary>
    public abstract class HostBase
    {
      /// <summary>
      /// Default GetSceneID handler; an override returns a Task that completes with the reply,
      /// which the server then encodes with the response marshaller. The context carries the call's
      /// deadline, cancellation token and request headers.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Chaos.VRay4Revit.Addin.AssetEditor.GetSceneIDResponse> GetSceneID(global::Chaos.VRay4Revit.Addin.AssetEditor.GetSceneIDRequest request, grpc::ServerCallContext context)
      {
        // Thrown directly rather than returned as a faulted task; the server turns the
        // RpcException into an Unimplemented status with no detail text, which the client receives
        // as an RpcException with that code.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Returns all plugin names for a given plugin type grouped by combobox branch name
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginsResponse> GetPlugins(global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginsRequest request, grpc::ServerCallContext context)
      {
        // A subclass that does not override GetPlugins still has it bound by BindService, so
        // callers reach this line and get Unimplemented instead of a routing failure.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Returns the unique plugin identifier of a plugin with specified name
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginResponse> GetPlugin(global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginRequest request, grpc::ServerCallContext context)
      {
        // An override can throw its own RpcException with another StatusCode to report a failure;
        // the server passes that code and detail to the client in the same way.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Creates an empty asset of the specified type and assigns it the specified name
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Chaos.VRay4Revit.Addin.AssetEditor.CreatePluginResponse> CreatePlugin(global::Chaos.VRay4Revit.Addin.AssetEditor.CreatePluginRequest request, grpc::ServerCallContext context)
      {
        // Overrides may be async; while the returned task runs, context.CancellationToken is
        // cancelled if the client cancels or the deadline passes.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Delete a plugin asset with the specified name
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Chaos.VRay4Revit.Addin.AssetEditor.DeletePluginResponse> DeletePlugin(global::Chaos.VRay4Revit.Addin.AssetEditor.DeletePluginRequest request, grpc::ServerCallContext context)
      {
        // Default DeletePlugin answer; replacing it in a subclass is the only way to give the
        // operation behaviour.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Renames a plugin asset with the specified name
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Chaos.VRay4Revit.Addin.AssetEditor.RenamePluginResponse> RenamePlugin(global::Chaos.VRay4Revit.Addin.AssetEditor.RenamePluginRequest request, grpc::ServerCallContext context)
      {
        // Default RenamePlugin answer: Unimplemented status, no reply message.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Sets a single parameter value for a plugin with specified identifier
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Chaos.VRay4Revit.Addin.AssetEditor.SetParameterResponse> SetParameter(global::Chaos.VRay4Revit.Addin.AssetEditor.SetParameterRequest request, grpc::ServerCallContext context)
      {
        // Default SetParameter answer; no response message is sent, only the status.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Updates all plugin user data with the specified values
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Chaos.VRay4Revit.Addin.AssetEditor.SetUserDataResponse> SetUserData(global::Chaos.VRay4Revit.Addin.AssetEditor.SetUserDataRequest request, grpc::ServerCallContext context)
      {
        // Default SetUserData answer, thrown before any work is done.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Updates all plugin parameter values with the specified values
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Chaos.VRay4Revit.Addin.AssetEditor.UpdatePluginResponse> UpdatePlugin(global::Chaos.VRay4Revit.Addin.AssetEditor.UpdatePluginRequest request, grpc::ServerCallContext context)
      {
        // Default UpdatePlugin answer; the request has already been decoded by the time this runs,
        // but it is ignored.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Loads plugin data from binary blob of specified format
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Chaos.VRay4Revit.Addin.AssetEditor.LoadVRAssetResponse> LoadVRAsset(global::Chaos.VRay4Revit.Addin.AssetEditor.LoadVRAssetRequest request, grpc::ServerCallContext context)
      {
        // Default LoadVRAsset answer; the decoded request is ignored.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Returns plugin data serialized into a binary blob of specified format
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Chaos.VRay4Revit.Addin.AssetEditor.SaveVRAssetResponse> SaveVRAsset(global::Chaos.VRay4Revit.Addin.AssetEditor.SaveVRAssetRequest request, grpc::ServerCallContext context)
      {
        // Default SaveVRAsset answer; an override must return a completed reply for the client to
        // receive anything other than an error status.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Applies a previously loaded/saved plugin to a scene selection
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Chaos.VRay4Revit.Addin.AssetEditor.ApplyPluginToSelectionResponse> ApplyPluginToSelection(global::Chaos.VRay4Revit.Addin.AssetEditor.ApplyPluginToSelectionRequest request, grpc::ServerCallContext context)
      {
        // Default ApplyPluginToSelection answer: Unimplemented.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Replaces a plugin instance applied to a scene object with the specified plugin asset by name
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Chaos.VRay4Revit.Addin.AssetEditor.ReplacePluginApplicationResponse> ReplacePluginApplication(global::Chaos.VRay4Revit.Addin.AssetEditor.ReplacePluginApplicationRequest request, grpc::ServerCallContext context)
      {
        // Default ReplacePluginApplication answer: Unimplemented.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Returns all plugin per-asset names for a given plugin type grouped by combobox branch name
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Chaos.VRay4Revit.Addin.AssetEditor.GetUnusedPluginsResponse> GetUnusedPlugins(global::Chaos.VRay4Revit.Addin.AssetEditor.GetUnusedPluginsRequest request, grpc::ServerCallContext context)
      {
        // Default GetUnusedPlugins answer: Unimplemented, like every other operation in HostBase.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Sends request-response events for host-core synchronization
      /// </summary>
      public virtual global::System.Threading.Tasks.Task NotifyEventStream(grpc::IAsyncStreamReader<global::Chaos.VRay4Revit.Addin.AssetEditor.NotifyEventStreamRequest> requestStream, grpc::IServerStreamWriter<global::Chaos.VRay4Revit.Addin.AssetEditor.NotifyEventStreamResponse> responseStream, grpc::ServerCallContext context)
      {
        // An override reads client messages with requestStream.MoveNext and Current and writes
        // replies with responseStream.WriteAsync, one write at a time; the call ends when the
        // returned task completes, with an OK status if it finished without an exception.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for Host</summary>
    public class HostClient : grpc::ClientBase<HostClient>
    {
      /// <summary>Creates a new client for Host</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public HostClient(grpc::Channel channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for Host that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public HostClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected HostClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected HostClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Blocking GetSceneID taking loose options; a null deadline means no time limit, and a given
      /// deadline is expected in UTC. A default token never cancels.
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.GetSceneIDResponse GetSceneID(global::Chaos.VRay4Revit.Addin.AssetEditor.GetSceneIDRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Packs headers, deadline and token into one CallOptions and hands it to the overload
        // below, so both blocking forms share one code path.
        return GetSceneID(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Overload for callers that already hold a CallOptions, for example one reused across calls.
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.GetSceneIDResponse GetSceneID(global::Chaos.VRay4Revit.Addin.AssetEditor.GetSceneIDRequest request, grpc::CallOptions options)
      {
        // Blocks the calling thread until the reply arrives or the call fails; a failure,
        // including a passed deadline or cancellation, is thrown as an RpcException. The null
        // argument leaves the target host to the channel.
        return CallInvoker.BlockingUnaryCall(__Method_GetSceneID, null, options, request);
      }
      /// <summary>
      /// Non-blocking GetSceneID with the same loose options as the blocking form.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.GetSceneIDResponse> GetSceneIDAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.GetSceneIDRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Same packing into CallOptions as the blocking variant, then delegation.
        return GetSceneIDAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Async overload taking a prepared CallOptions.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.GetSceneIDResponse> GetSceneIDAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.GetSceneIDRequest request, grpc::CallOptions options)
      {
        // Starts the call and returns at once; awaiting the result gives the reply, and
        // ResponseHeadersAsync, GetStatus and GetTrailers expose the rest of the call. Disposing
        // it before completion cancels the call.
        return CallInvoker.AsyncUnaryCall(__Method_GetSceneID, null, options, request);
      }
      /// <summary>
      /// Returns all plugin names for a given plugin type grouped by combobox branch name
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginsResponse GetPlugins(global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // HostClient has no fields of its own, only the inherited CallInvoker, so one client can
        // issue GetPlugins calls from several threads at once.
        return GetPlugins(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Returns all plugin names for a given plugin type grouped by combobox branch name
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginsResponse GetPlugins(global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginsRequest request, grpc::CallOptions options)
      {
        // Same blocking pattern as GetSceneID, but routed by the GetPlugins descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_GetPlugins, null, options, request);
      }
      /// <summary>
      /// Returns all plugin names for a given plugin type grouped by combobox branch name
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginsResponse> GetPluginsAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetPluginsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Returns all plugin names for a given plugin type grouped by combobox branch name
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginsResponse> GetPluginsAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginsRequest request, grpc::CallOptions options)
      {
        // Async GetPlugins; each call is independent, so issuing several before awaiting any is
        // allowed.
        return CallInvoker.AsyncUnaryCall(__Method_GetPlugins, null, options, request);
      }
      /// <summary>
      /// Returns the unique plugin identifier of a plugin with specified name
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginResponse GetPlugin(global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Headers passed here travel as metadata with the GetPlugin request and are visible to the
        // server through its context.
        return GetPlugin(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Returns the unique plugin identifier of a plugin with specified name
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginResponse GetPlugin(global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginRequest request, grpc::CallOptions options)
      {
        // Blocking GetPlugin; a cancelled token turns into an RpcException with
        // StatusCode.Cancelled.
        return CallInvoker.BlockingUnaryCall(__Method_GetPlugin, null, options, request);
      }
      /// <summary>
      /// Returns the unique plugin identifier of a plugin with specified name
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginResponse> GetPluginAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetPluginAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Returns the unique plugin identifier of a plugin with specified name
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginResponse> GetPluginAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginRequest request, grpc::CallOptions options)
      {
        // Async GetPlugin; errors surface when the returned call is awaited, not when this method
        // returns.
        return CallInvoker.AsyncUnaryCall(__Method_GetPlugin, null, options, request);
      }
      /// <summary>
      /// Creates an empty asset of the specified type and assigns it the specified name
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.CreatePluginResponse CreatePlugin(global::Chaos.VRay4Revit.Addin.AssetEditor.CreatePluginRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Blocking CreatePlugin with loose options, folded into CallOptions.
        return CreatePlugin(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Creates an empty asset of the specified type and assigns it the specified name
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.CreatePluginResponse CreatePlugin(global::Chaos.VRay4Revit.Addin.AssetEditor.CreatePluginRequest request, grpc::CallOptions options)
      {
        // The member is virtual, so a test double built with the protected parameterless
        // constructor can override it and never touch the network.
        return CallInvoker.BlockingUnaryCall(__Method_CreatePlugin, null, options, request);
      }
      /// <summary>
      /// Creates an empty asset of the specified type and assigns it the specified name
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.CreatePluginResponse> CreatePluginAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.CreatePluginRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CreatePluginAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Creates an empty asset of the specified type and assigns it the specified name
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.CreatePluginResponse> CreatePluginAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.CreatePluginRequest request, grpc::CallOptions options)
      {
        // Async CreatePlugin through the same descriptor as the blocking form.
        return CallInvoker.AsyncUnaryCall(__Method_CreatePlugin, null, options, request);
      }
      /// <summary>
      /// Delete a plugin asset with the specified name
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.DeletePluginResponse DeletePlugin(global::Chaos.VRay4Revit.Addin.AssetEditor.DeletePluginRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Blocking DeletePlugin; a deadline that passes first makes the call throw with
        // StatusCode.DeadlineExceeded.
        return DeletePlugin(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Delete a plugin asset with the specified name
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.DeletePluginResponse DeletePlugin(global::Chaos.VRay4Revit.Addin.AssetEditor.DeletePluginRequest request, grpc::CallOptions options)
      {
        // One request, one reply, executed on the caller's thread until done.
        return CallInvoker.BlockingUnaryCall(__Method_DeletePlugin, null, options, request);
      }
      /// <summary>
      /// Delete a plugin asset with the specified name
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.DeletePluginResponse> DeletePluginAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.DeletePluginRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DeletePluginAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Delete a plugin asset with the specified name
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.DeletePluginResponse> DeletePluginAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.DeletePluginRequest request, grpc::CallOptions options)
      {
        // Async DeletePlugin; nothing here orders it against other calls still in flight, so a
        // caller that needs ordering must await each call before starting the next.
        return CallInvoker.AsyncUnaryCall(__Method_DeletePlugin, null, options, request);
      }
      /// <summary>
      /// Renames a plugin asset with the specified name
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.RenamePluginResponse RenamePlugin(global::Chaos.VRay4Revit.Addin.AssetEditor.RenamePluginRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Blocking RenamePlugin, wrapping its arguments into CallOptions.
        return RenamePlugin(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Renames a plugin asset with the specified name
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.RenamePluginResponse RenamePlugin(global::Chaos.VRay4Revit.Addin.AssetEditor.RenamePluginRequest request, grpc::CallOptions options)
      {
        // Routed to "/google.protobuf.Host/RenamePlugin" through __Method_RenamePlugin.
        return CallInvoker.BlockingUnaryCall(__Method_RenamePlugin, null, options, request);
      }
      /// <summary>
      /// Renames a plugin asset with the specified name
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.RenamePluginResponse> RenamePluginAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.RenamePluginRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RenamePluginAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Renames a plugin asset with the specified name
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.RenamePluginResponse> RenamePluginAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.RenamePluginRequest request, grpc::CallOptions options)
      {
        // Async RenamePlugin; the returned object should be disposed if the caller stops waiting
        // for it.
        return CallInvoker.AsyncUnaryCall(__Method_RenamePlugin, null, options, request);
      }
      /// <summary>
      /// Sets a single parameter value for a plugin with specified identifier
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.SetParameterResponse SetParameter(global::Chaos.VRay4Revit.Addin.AssetEditor.SetParameterRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Blocking SetParameter with loose options.
        return SetParameter(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Sets a single parameter value for a plugin with specified identifier
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.SetParameterResponse SetParameter(global::Chaos.VRay4Revit.Addin.AssetEditor.SetParameterRequest request, grpc::CallOptions options)
      {
        // Each SetParameter call carries one request message; sending several means several round
        // trips.
        return CallInvoker.BlockingUnaryCall(__Method_SetParameter, null, options, request);
      }
      /// <summary>
      /// Sets a single parameter value for a plugin with specified identifier
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.SetParameterResponse> SetParameterAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.SetParameterRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetParameterAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Sets a single parameter value for a plugin with specified identifier
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.SetParameterResponse> SetParameterAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.SetParameterRequest request, grpc::CallOptions options)
      {
        // Async SetParameter through CallInvoker.AsyncUnaryCall.
        return CallInvoker.AsyncUnaryCall(__Method_SetParameter, null, options, request);
      }
      /// <summary>
      /// Updates all plugin user data with the specified values
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.SetUserDataResponse SetUserData(global::Chaos.VRay4Revit.Addin.AssetEditor.SetUserDataRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Blocking SetUserData with loose options.
        return SetUserData(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Updates all plugin user data with the specified values
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.SetUserDataResponse SetUserData(global::Chaos.VRay4Revit.Addin.AssetEditor.SetUserDataRequest request, grpc::CallOptions options)
      {
        // Blocks until the SetUserData reply or an error status arrives.
        return CallInvoker.BlockingUnaryCall(__Method_SetUserData, null, options, request);
      }
      /// <summary>
      /// Updates all plugin user data with the specified values
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.SetUserDataResponse> SetUserDataAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.SetUserDataRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetUserDataAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Updates all plugin user data with the specified values
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.SetUserDataResponse> SetUserDataAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.SetUserDataRequest request, grpc::CallOptions options)
      {
        // Async SetUserData; the response task faults with RpcException when the status is not OK.
        return CallInvoker.AsyncUnaryCall(__Method_SetUserData, null, options, request);
      }
      /// <summary>
      /// Updates all plugin parameter values with the specified values
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.UpdatePluginResponse UpdatePlugin(global::Chaos.VRay4Revit.Addin.AssetEditor.UpdatePluginRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Blocking UpdatePlugin with loose options.
        return UpdatePlugin(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Updates all plugin parameter values with the specified values
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.UpdatePluginResponse UpdatePlugin(global::Chaos.VRay4Revit.Addin.AssetEditor.UpdatePluginRequest request, grpc::CallOptions options)
      {
        // Same descriptor as the async form, so both encode the request identically.
        return CallInvoker.BlockingUnaryCall(__Method_UpdatePlugin, null, options, request);
      }
      /// <summary>
      /// Updates all plugin parameter values with the specified values
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.UpdatePluginResponse> UpdatePluginAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.UpdatePluginRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return UpdatePluginAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Updates all plugin parameter values with the specified values
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.UpdatePluginResponse> UpdatePluginAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.UpdatePluginRequest request, grpc::CallOptions options)
      {
        // Async UpdatePlugin through the invoker.
        return CallInvoker.AsyncUnaryCall(__Method_UpdatePlugin, null, options, request);
      }
      /// <summary>
      /// Loads plugin data from binary blob of specified format
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.LoadVRAssetResponse LoadVRAsset(global::Chaos.VRay4Revit.Addin.AssetEditor.LoadVRAssetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Blocking LoadVRAsset; with no deadline the thread waits for as long as the server takes.
        return LoadVRAsset(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Loads plugin data from binary blob of specified format
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.LoadVRAssetResponse LoadVRAsset(global::Chaos.VRay4Revit.Addin.AssetEditor.LoadVRAssetRequest request, grpc::CallOptions options)
      {
        // The whole encoded request is sent at once and the whole reply is received before this
        // returns.
        return CallInvoker.BlockingUnaryCall(__Method_LoadVRAsset, null, options, request);
      }
      /// <summary>
      /// Loads plugin data from binary blob of specified format
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.LoadVRAssetResponse> LoadVRAssetAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.LoadVRAssetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return LoadVRAssetAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Loads plugin data from binary blob of specified format
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.LoadVRAssetResponse> LoadVRAssetAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.LoadVRAssetRequest request, grpc::CallOptions options)
      {
        // Async LoadVRAsset; useful when the caller must not hold its thread during the round
        // trip.
        return CallInvoker.AsyncUnaryCall(__Method_LoadVRAsset, null, options, request);
      }
      /// <summary>
      /// Returns plugin data serialized into a binary blob of specified format
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.SaveVRAssetResponse SaveVRAsset(global::Chaos.VRay4Revit.Addin.AssetEditor.SaveVRAssetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Blocking SaveVRAsset with loose options.
        return SaveVRAsset(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Returns plugin data serialized into a binary blob of specified format
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.SaveVRAssetResponse SaveVRAsset(global::Chaos.VRay4Revit.Addin.AssetEditor.SaveVRAssetRequest request, grpc::CallOptions options)
      {
        // Returns the decoded SaveVRAssetResponse once the server completes the call.
        return CallInvoker.BlockingUnaryCall(__Method_SaveVRAsset, null, options, request);
      }
      /// <summary>
      /// Returns plugin data serialized into a binary blob of specified format
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.SaveVRAssetResponse> SaveVRAssetAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.SaveVRAssetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SaveVRAssetAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Returns plugin data serialized into a binary blob of specified format
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.SaveVRAssetResponse> SaveVRAssetAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.SaveVRAssetRequest request, grpc::CallOptions options)
      {
        // Async SaveVRAsset; the reply is parsed only after all of its bytes have arrived.
        return CallInvoker.AsyncUnaryCall(__Method_SaveVRAsset, null, options, request);
      }
      /// <summary>
      /// Applies a previously loaded/saved plugin to a scene selection
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.ApplyPluginToSelectionResponse ApplyPluginToSelection(global::Chaos.VRay4Revit.Addin.AssetEditor.ApplyPluginToSelectionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Blocking ApplyPluginToSelection with loose options.
        return ApplyPluginToSelection(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Applies a previously loaded/saved plugin to a scene selection
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.ApplyPluginToSelectionResponse ApplyPluginToSelection(global::Chaos.VRay4Revit.Addin.AssetEditor.ApplyPluginToSelectionRequest request, grpc::CallOptions options)
      {
        // Sent via the ApplyPluginToSelection descriptor; a server that has not overridden it
        // answers Unimplemented.
        return CallInvoker.BlockingUnaryCall(__Method_ApplyPluginToSelection, null, options, request);
      }
      /// <summary>
      /// Applies a previously loaded/saved plugin to a scene selection
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.ApplyPluginToSelectionResponse> ApplyPluginToSelectionAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.ApplyPluginToSelectionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ApplyPluginToSelectionAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Applies a previously loaded/saved plugin to a scene selection
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.ApplyPluginToSelectionResponse> ApplyPluginToSelectionAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.ApplyPluginToSelectionRequest request, grpc::CallOptions options)
      {
        // Async ApplyPluginToSelection through the invoker.
        return CallInvoker.AsyncUnaryCall(__Method_ApplyPluginToSelection, null, options, request);
      }
      /// <summary>
      /// Replaces a plugin instance applied to a scene object with the specified plugin asset by name
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.ReplacePluginApplicationResponse ReplacePluginApplication(global::Chaos.VRay4Revit.Addin.AssetEditor.ReplacePluginApplicationRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Blocking ReplacePluginApplication with loose options.
        return ReplacePluginApplication(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Replaces a plugin instance applied to a scene object with the specified plugin asset by name
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.ReplacePluginApplicationResponse ReplacePluginApplication(global::Chaos.VRay4Revit.Addin.AssetEditor.ReplacePluginApplicationRequest request, grpc::CallOptions options)
      {
        // Blocks for the single ReplacePluginApplication reply.
        return CallInvoker.BlockingUnaryCall(__Method_ReplacePluginApplication, null, options, request);
      }
      /// <summary>
      /// Replaces a plugin instance applied to a scene object with the specified plugin asset by name
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.ReplacePluginApplicationResponse> ReplacePluginApplicationAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.ReplacePluginApplicationRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ReplacePluginApplicationAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Replaces a plugin instance applied to a scene object with the specified plugin asset by name
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.ReplacePluginApplicationResponse> ReplacePluginApplicationAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.ReplacePluginApplicationRequest request, grpc::CallOptions options)
      {
        // Async ReplacePluginApplication through the invoker.
        return CallInvoker.AsyncUnaryCall(__Method_ReplacePluginApplication, null, options, request);
      }
      /// <summary>
      /// Returns all plugin per-asset names for a given plugin type grouped by combobox branch name
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.GetUnusedPluginsResponse GetUnusedPlugins(global::Chaos.VRay4Revit.Addin.AssetEditor.GetUnusedPluginsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Blocking GetUnusedPlugins with loose options.
        return GetUnusedPlugins(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Returns all plugin per-asset names for a given plugin type grouped by combobox branch name
      /// </summary>
      public virtual global::Chaos.VRay4Revit.Addin.AssetEditor.GetUnusedPluginsResponse GetUnusedPlugins(global::Chaos.VRay4Revit.Addin.AssetEditor.GetUnusedPluginsRequest request, grpc::CallOptions options)
      {
        // Same unary pattern as GetPlugins but with its own descriptor and message types.
        return CallInvoker.BlockingUnaryCall(__Method_GetUnusedPlugins, null, options, request);
      }
      /// <summary>
      /// Returns all plugin per-asset names for a given plugin type grouped by combobox branch name
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.GetUnusedPluginsResponse> GetUnusedPluginsAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.GetUnusedPluginsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetUnusedPluginsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Returns all plugin per-asset names for a given plugin type grouped by combobox branch name
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Chaos.VRay4Revit.Addin.AssetEditor.GetUnusedPluginsResponse> GetUnusedPluginsAsync(global::Chaos.VRay4Revit.Addin.AssetEditor.GetUnusedPluginsRequest request, grpc::CallOptions options)
      {
        // Async GetUnusedPlugins, last of the unary wrappers.
        return CallInvoker.AsyncUnaryCall(__Method_GetUnusedPlugins, null, options, request);
      }
      /// <summary>
      /// Sends request-response events for host-core synchronization
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Chaos.VRay4Revit.Addin.AssetEditor.NotifyEventStreamRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.NotifyEventStreamResponse> NotifyEventStream(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Opens the stream; there is no request parameter because messages are written afterwards
        // on the returned call's RequestStream.
        return NotifyEventStream(new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Sends request-response events for host-core synchronization
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Chaos.VRay4Revit.Addin.AssetEditor.NotifyEventStreamRequest, global::Chaos.VRay4Revit.Addin.AssetEditor.NotifyEventStreamResponse> NotifyEventStream(grpc::CallOptions options)
      {
        // Returns at once with a call whose RequestStream accepts writes, one pending at a time,
        // and CompleteAsync to signal no more, while ResponseStream yields server messages as they
        // arrive. Disposing the call cancels it.
        return CallInvoker.AsyncDuplexStreamingCall(__Method_NotifyEventStream, null, options);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override HostClient NewInstance(ClientBaseConfiguration configuration)
      {
        // Called by ClientBase when it derives a reconfigured client, such as through WithHost, so
        // the copy keeps the HostClient type and these wrappers.
        return new HostClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(HostBase serviceImpl)
    {
      // Registers all fifteen descriptors against the implementation's methods, converted to
      // handler delegates; the resulting definition is what a server adds to its services. Methods
      // the subclass did not override still bind here and answer Unimplemented.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_GetSceneID, serviceImpl.GetSceneID)
          .AddMethod(__Method_GetPlugins, serviceImpl.GetPlugins)
          .AddMethod(__Method_GetPlugin, serviceImpl.GetPlugin)
          .AddMethod(__Method_CreatePlugin, serviceImpl.CreatePlugin)
          .AddMethod(__Method_DeletePlugin, serviceImpl.DeletePlugin)
          .AddMethod(__Method_RenamePlugin, serviceImpl.RenamePlugin)
          .AddMethod(__Method_SetParameter, serviceImpl.SetParameter)
          .AddMethod(__Method_SetUserData, serviceImpl.SetUserData)
          .AddMethod(__Method_UpdatePlugin, serviceImpl.UpdatePlugin)
          .AddMethod(__Method_LoadVRAsset, serviceImpl.LoadVRAsset)
          .AddMethod(__Method_SaveVRAsset, serviceImpl.SaveVRAsset)
          .AddMethod(__Method_ApplyPluginToSelection, serviceImpl.ApplyPluginToSelection)
          .AddMethod(__Method_ReplacePluginApplication, serviceImpl.ReplacePluginApplication)
          .AddMethod(__Method_GetUnusedPlugins, serviceImpl.GetUnusedPlugins)
          .AddMethod(__Method_NotifyEventStream, serviceImpl.NotifyEventStream).Build();
    }

  }
}
#endregion
