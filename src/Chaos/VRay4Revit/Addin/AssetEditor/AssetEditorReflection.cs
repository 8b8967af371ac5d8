#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Chaos.VRay4Revit.Addin.AssetEditor {

  /// <summary>Holder for reflection information generated from asset_editor.proto</summary>
  public static class AssetEditorReflection {

    #region Descriptor
    /// <summary>File descriptor for asset_editor.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field filled by the static constructor. The runtime finishes that constructor
      // before any static member is read, so this getter does not return null under normal
      // conditions. If the constructor throws, for example on malformed Base64 or a descriptor
      // that does not match the type table, this and every later access to the class throws
      // TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only at the end of the static constructor, and nowhere else in the class. It holds
    /// the same FileDescriptor for the life of the application domain.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor at most once per application domain and blocks other
    /// threads until it completes, so descriptor is built a single time without explicit locking.
    /// The two steps must stay in this order: the bytes are decoded first, then the descriptor is
    /// built from them together with the CLR type table.
    /// </summary>
    static AssetEditorReflection() {
      // string.Concat joins the literals in their written order into one Base64 text, and
      // FromBase64String turns it into the serialized descriptor bytes. Splitting the text across
      // lines does not change the result, but reordering, dropping or editing any piece changes
      // the bytes. That makes FromBase64String throw a FormatException, or makes the descriptor
      // disagree with the type table below, and either failure surfaces as a type initialization
      // error.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJhc3NldF9lZGl0b3IucHJvdG8SD2dvb2dsZS5wcm90b2J1ZhobZ29vZ2xl",
            "L3Byb3RvYnVmL2VtcHR5LnByb3RvIqsECgpWUmF5UGx1Z2luEg0KBWNsYXNz",
            "GAEgASgJEg8KB3ZlcnNpb24YAiABKAMSDAoEbmFtZRgDIAEoCRIMCgR0eXBl",
            "GAQgASgJEj8KCnBhcmFtZXRlcnMYBSADKAsyKy5nb29nbGUucHJvdG9idWYu",
            "VlJheVBsdWdpbi5QYXJhbWV0ZXJzRW50cnkSSAoPcGFyYW1ldGVyX3R5cGVz",
            "GAYgAygLMi8uZ29vZ2xlLnByb3RvYnVmLlZSYXlQbHVnaW4uUGFyYW1ldGVy",
            "VHlwZXNFbnRyeRI8Cgl1c2VyX2RhdGEYByADKAsyKS5nb29nbGUucHJvdG9i",
            "dWYuVlJheVBsdWdpbi5Vc2VyRGF0YUVudHJ5EkcKD3VzZXJfZGF0YV90eXBl",
            "cxgIIAMoCzIuLmdvb2dsZS5wcm90b2J1Zi5WUmF5UGx1Z2luLlVzZXJEYXRh",
            "VHlwZXNFbnRyeRoxCg9QYXJhbWV0ZXJzRW50cnkSCwoDa2V5GAEgASgJEg0K",
            "BXZhbHVlGAIgASgJOgI4ARo1ChNQYXJhbWV0ZXJUeXBlc0VudHJ5EgsKA2tl",
            "eRgBIAEoCRINCgV2YWx1ZRgCIAEoCToCOAEaLwoNVXNlckRhdGFFbnRyeRIL",
            "CgNrZXkYASABKAkSDQoFdmFsdWUYAiABKAk6AjgBGjQKElVzZXJEYXRhVHlw",
            "ZXNFbnRyeRILCgNrZXkYASABKAkSDQoFdmFsdWUYAiABKAk6AjgBIpcBCg1W",
            "UmF5UGx1Z2luTWFwEjoKBnZhbHVlcxgBIAMoCzIqLmdvb2dsZS5wcm90b2J1",
            "Zi5WUmF5UGx1Z2luTWFwLlZhbHVlc0VudHJ5GkoKC1ZhbHVlc0VudHJ5EgsK",
            "A2tleRgBIAEoCRIqCgV2YWx1ZRgCIAEoCzIbLmdvb2dsZS5wcm90b2J1Zi5W",
            "UmF5UGx1Z2luOgI4ASJzChNWUmF5UGx1Z2luUGFyYW1ldGVyEhMKC3BsdWdp",
            "bl9uYW1lGAEgASgJEhYKDnBhcmFtZXRlcl9uYW1lGAIgASgJEhcKD3BhcmFt",
            "ZXRlcl92YWx1ZRgDIAEoCRIWCg5wYXJhbWV0ZXJfdHlwZRgEIAEoCSI6ChFH",
            "ZXRTY2VuZUlEUmVxdWVzdBIlCgVlbXB0eRgBIAEoCzIWLmdvb2dsZS5wcm90",
            "b2J1Zi5FbXB0eSI9ChJHZXRTY2VuZUlEUmVzcG9uc2USFgoOc3VjY2Vzc19z",
            "dGF0dXMYASABKAgSDwoHbWVzc2FnZRgCIAEoCSI6ChFHZXRQbHVnaW5zUmVx",
            "dWVzdBIlCgVlbXB0eRgBIAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eSJI",
            "ChJHZXRQbHVnaW5zUmVzcG9uc2USMgoKcGx1Z2luX21hcBgBIAEoCzIeLmdv",
            "b2dsZS5wcm90b2J1Zi5WUmF5UGx1Z2luTWFwIiAKEEdldFBsdWdpblJlcXVl",
            "c3QSDAoEbmFtZRgBIAEoCSJAChFHZXRQbHVnaW5SZXNwb25zZRIrCgZwbHVn",
            "aW4YASABKAsyGy5nb29nbGUucHJvdG9idWYuVlJheVBsdWdpbiJCChNDcmVh",
            "dGVQbHVnaW5SZXF1ZXN0EisKBnBsdWdpbhgBIAEoCzIbLmdvb2dsZS5wcm90",
            "b2J1Zi5WUmF5UGx1Z2luIjwKFENyZWF0ZVBsdWdpblJlc3BvbnNlEhYKDnN1",
            "Y2Nlc3Nfc3RhdHVzGAEgASgIEgwKBG5hbWUYAiABKAkiIwoTRGVsZXRlUGx1",
            "Z2luUmVxdWVzdBIMCgRuYW1lGAEgASgJIi4KFERlbGV0ZVBsdWdpblJlc3Bv",
            "bnNlEhYKDnN1Y2Nlc3Nfc3RhdHVzGAEgASgIIlcKE1JlbmFtZVBsdWdpblJl",
            "cXVlc3QSEAoIb2xkX25hbWUYASABKAkSEAoIbmV3X25hbWUYAiABKAkSHAoU",
            "Z2VuZXJhdGVfdW5pcXVlX25hbWUYAyABKAgiPAoUUmVuYW1lUGx1Z2luUmVz",
            "cG9uc2USFgoOc3VjY2Vzc19zdGF0dXMYASABKAgSDAoEbmFtZRgCIAEoCSJO",
            "ChNTZXRQYXJhbWV0ZXJSZXF1ZXN0EjcKCXBhcmFtZXRlchgBIAEoCzIkLmdv",
            "b2dsZS5wcm90b2J1Zi5WUmF5UGx1Z2luUGFyYW1ldGVyIj0KFFNldFBhcmFt",
            "ZXRlclJlc3BvbnNlEiUKBWVtcHR5GAEgASgLMhYuZ29vZ2xlLnByb3RvYnVm",
            "LkVtcHR5Ik0KElNldFVzZXJEYXRhUmVxdWVzdBI3CglwYXJhbWV0ZXIYASAB",
            "KAsyJC5nb29nbGUucHJvdG9idWYuVlJheVBsdWdpblBhcmFtZXRlciI8ChNT",
            "ZXRVc2VyRGF0YVJlc3BvbnNlEiUKBWVtcHR5GAEgASgLMhYuZ29vZ2xlLnBy",
            "b3RvYnVmLkVtcHR5IkIKE1VwZGF0ZVBsdWdpblJlcXVlc3QSKwoGcGx1Z2lu",
            "GAEgASgLMhsuZ29vZ2xlLnByb3RvYnVmLlZSYXlQbHVnaW4iPAoUVXBkYXRl",
            "UGx1Z2luUmVzcG9uc2USFgoOc3VjY2Vzc19zdGF0dXMYASABKAgSDAoEbmFt",
            "ZRgCIAEoCSItChJMb2FkVlJBc3NldFJlcXVlc3QSFwoPYXNzZXRfZmlsZV9w",
            "YXRoGAEgASgJIkIKE0xvYWRWUkFzc2V0UmVzcG9uc2USFgoOc3VjY2Vzc19z",
            "dGF0dXMYASABKAgSEwoLcGx1Z2luX25hbWUYAiABKAkiSwoSU2F2ZVZSQXNz",
            "ZXRSZXF1ZXN0EhIKCnBsdWdpbk5hbWUYASABKAkSEAoIZmlsZVBhdGgYAiAB",
            "KAkSDwoHcHJldmlldxgDIAEoCSI8ChNTYXZlVlJBc3NldFJlc3BvbnNlEiUK",
            "BWVtcHR5GAEgASgLMhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5Ii0KHUFwcGx5",
            "UGx1Z2luVG9TZWxlY3Rpb25SZXF1ZXN0EgwKBG5hbWUYASABKAkiRwoeQXBw",
            "bHlQbHVnaW5Ub1NlbGVjdGlvblJlc3BvbnNlEiUKBWVtcHR5GAEgASgLMhYu",
            "Z29vZ2xlLnByb3RvYnVmLkVtcHR5IkcKH1JlcGxhY2VQbHVnaW5BcHBsaWNh",
            "dGlvblJlcXVlc3QSEQoJb2xkX3ZhbHVlGAEgASgJEhEKCW5ld192YWx1ZRgC",
            "IAEoCSJJCiBSZXBsYWNlUGx1Z2luQXBwbGljYXRpb25SZXNwb25zZRIlCgVl",
            "bXB0eRgBIAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eSJAChdHZXRVbnVz",
            "ZWRQbHVnaW5zUmVxdWVzdBIlCgVlbXB0eRgBIAEoCzIWLmdvb2dsZS5wcm90",
            "b2J1Zi5FbXB0eSJAChhHZXRVbnVzZWRQbHVnaW5zUmVzcG9uc2USFgoOc3Vj",
            "Y2Vzc19zdGF0dXMYASABKAgSDAoEbmFtZRgCIAMoCSKfAQoYTm90aWZ5RXZl",
            "bnRTdHJlYW1SZXF1ZXN0EjgKC3JlZnJlc2hfdV9pGAEgASgLMiEuZ29vZ2xl",
            "LnByb3RvYnVmLlJlZnJlc2hVSVJlcXVlc3RIABI9Cg1zZWxlY3RfcGx1Z2lu",
            "GAIgASgLMiQuZ29vZ2xlLnByb3RvYnVmLlNlbGVjdFBsdWdpblJlcXVlc3RI",
            "AEIKCghyZXF1ZXN0cyKjAQoZTm90aWZ5RXZlbnRTdHJlYW1SZXNwb25zZRI5",
            "CgtyZWZyZXNoX3VfaRgBIAEoCzIiLmdvb2dsZS5wcm90b2J1Zi5SZWZyZXNo",
            "VUlSZXNwb25zZUgAEj4KDXNlbGVjdF9wbHVnaW4YAiABKAsyJS5nb29nbGUu",
            "cHJvdG9idWYuU2VsZWN0UGx1Z2luUmVzcG9uc2VIAEILCglyZXNwb25zZXMi",
            "OQoQUmVmcmVzaFVJUmVxdWVzdBIlCgVlbXB0eRgBIAEoCzIWLmdvb2dsZS5w",
            "cm90b2J1Zi5FbXB0eSI6ChFSZWZyZXNoVUlSZXNwb25zZRIlCgVlbXB0eRgB",
            "IAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eSI8ChNTZWxlY3RQbHVnaW5S",
            "ZXF1ZXN0EiUKBWVtcHR5GAEgASgLMhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5",
            "IiQKFFNlbGVjdFBsdWdpblJlc3BvbnNlEgwKBG5hbWUYASABKAky2wsKBEhv",
            "c3QSVwoKR2V0U2NlbmVJRBIiLmdvb2dsZS5wcm90b2J1Zi5HZXRTY2VuZUlE",
            "UmVxdWVzdBojLmdvb2dsZS5wcm90b2J1Zi5HZXRTY2VuZUlEUmVzcG9uc2Ui",
            "ABJXCgpHZXRQbHVnaW5zEiIuZ29vZ2xlLnByb3RvYnVmLkdldFBsdWdpbnNS",
            "ZXF1ZXN0GiMuZ29vZ2xlLnByb3RvYnVmLkdldFBsdWdpbnNSZXNwb25zZSIA",
            "ElQKCUdldFBsdWdpbhIhLmdvb2dsZS5wcm90b2J1Zi5HZXRQbHVnaW5SZXF1",
            "ZXN0GiIuZ29vZ2xlLnByb3RvYnVmLkdldFBsdWdpblJlc3BvbnNlIgASXQoM",
            "Q3JlYXRlUGx1Z2luEiQuZ29vZ2xlLnByb3RvYnVmLkNyZWF0ZVBsdWdpblJl",
            "cXVlc3QaJS5nb29nbGUucHJvdG9idWYuQ3JlYXRlUGx1Z2luUmVzcG9uc2Ui",
            "ABJdCgxEZWxldGVQbHVnaW4SJC5nb29nbGUucHJvdG9idWYuRGVsZXRlUGx1",
            "Z2luUmVxdWVzdBolLmdvb2dsZS5wcm90b2J1Zi5EZWxldGVQbHVnaW5SZXNw",
            "b25zZSIAEl0KDFJlbmFtZVBsdWdpbhIkLmdvb2dsZS5wcm90b2J1Zi5SZW5h",
            "bWVQbHVnaW5SZXF1ZXN0GiUuZ29vZ2xlLnByb3RvYnVmLlJlbmFtZVBsdWdp",
            "blJlc3BvbnNlIgASXQoMU2V0UGFyYW1ldGVyEiQuZ29vZ2xlLnByb3RvYnVm",
            "LlNldFBhcmFtZXRlclJlcXVlc3QaJS5nb29nbGUucHJvdG9idWYuU2V0UGFy",
            "YW1ldGVyUmVzcG9uc2UiABJaCgtTZXRVc2VyRGF0YRIjLmdvb2dsZS5wcm90",
            "b2J1Zi5TZXRVc2VyRGF0YVJlcXVlc3QaJC5nb29nbGUucHJvdG9idWYuU2V0",
            "VXNlckRhdGFSZXNwb25zZSIAEl0KDFVwZGF0ZVBsdWdpbhIkLmdvb2dsZS5w",
            "cm90b2J1Zi5VcGRhdGVQbHVnaW5SZXF1ZXN0GiUuZ29vZ2xlLnByb3RvYnVm",
            "LlVwZGF0ZVBsdWdpblJlc3BvbnNlIgASWgoLTG9hZFZSQXNzZXQSIy5nb29n",
            "bGUucHJvdG9idWYuTG9hZFZSQXNzZXRSZXF1ZXN0GiQuZ29vZ2xlLnByb3Rv",
            "YnVmLkxvYWRWUkFzc2V0UmVzcG9uc2UiABJaCgtTYXZlVlJBc3NldBIjLmdv",
            "b2dsZS5wcm90b2J1Zi5TYXZlVlJBc3NldFJlcXVlc3QaJC5nb29nbGUucHJv",
            "dG9idWYuU2F2ZVZSQXNzZXRSZXNwb25zZSIAEnsKFkFwcGx5UGx1Z2luVG9T",
            "ZWxlY3Rpb24SLi5nb29nbGUucHJvdG9idWYuQXBwbHlQbHVnaW5Ub1NlbGVj",
            "dGlvblJlcXVlc3QaLy5nb29nbGUucHJvdG9idWYuQXBwbHlQbHVnaW5Ub1Nl",
            "bGVjdGlvblJlc3BvbnNlIgASgQEKGFJlcGxhY2VQbHVnaW5BcHBsaWNhdGlv",
            "bhIwLmdvb2dsZS5wcm90b2J1Zi5SZXBsYWNlUGx1Z2luQXBwbGljYXRpb25S",
            "ZXF1ZXN0GjEuZ29vZ2xlLnByb3RvYnVmLlJlcGxhY2VQbHVnaW5BcHBsaWNh",
            "dGlvblJlc3BvbnNlIgASaQoQR2V0VW51c2VkUGx1Z2lucxIoLmdvb2dsZS5w",
            "cm90b2J1Zi5HZXRVbnVzZWRQbHVnaW5zUmVxdWVzdBopLmdvb2dsZS5wcm90",
            "b2J1Zi5HZXRVbnVzZWRQbHVnaW5zUmVzcG9uc2UiABJwChFOb3RpZnlFdmVu",
            "dFN0cmVhbRIpLmdvb2dsZS5wcm90b2J1Zi5Ob3RpZnlFdmVudFN0cmVhbVJl",
            "cXVlc3QaKi5nb29nbGUucHJvdG9idWYuTm90aWZ5RXZlbnRTdHJlYW1SZXNw",
            "b25zZSIAKAEwAUIlqgIiQ2hhb3MuVlJheTRSZXZpdC5BZGRpbi5Bc3NldEVk",
            "aXRvcmIGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.VRayPlugin), global::Chaos.VRay4Revit.Addin.AssetEditor.VRayPlugin.Parser, new[]{ "Class", "Version", "Name", "Type", "Parameters", "ParameterTypes", "UserData", "UserDataTypes" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, null, null, null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.VRayPluginMap), global::Chaos.VRay4Revit.Addin.AssetEditor.VRayPluginMap.Parser, new[]{ "Values" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.VRayPluginParameter), global::Chaos.VRay4Revit.Addin.AssetEditor.VRayPluginParameter.Parser, new[]{ "PluginName", "ParameterName", "ParameterValue", "ParameterType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.GetSceneIDRequest), global::Chaos.VRay4Revit.Addin.AssetEditor.GetSceneIDRequest.Parser, new[]{ "Empty" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.GetSceneIDResponse), global::Chaos.VRay4Revit.Addin.AssetEditor.GetSceneIDResponse.Parser, new[]{ "SuccessStatus", "Message" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginsRequest), global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginsRequest.Parser, new[]{ "Empty" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginsResponse), global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginsResponse.Parser, new[]{ "PluginMap" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginRequest), global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginRequest.Parser, new[]{ "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginResponse), global::Chaos.VRay4Revit.Addin.AssetEditor.GetPluginResponse.Parser, new[]{ "Plugin" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.CreatePluginRequest), global::Chaos.VRay4Revit.Addin.AssetEditor.CreatePluginRequest.Parser, new[]{ "Plugin" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.CreatePluginResponse), global::Chaos.VRay4Revit.Addin.AssetEditor.CreatePluginResponse.Parser, new[]{ "SuccessStatus", "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.DeletePluginRequest), global::Chaos.VRay4Revit.Addin.AssetEditor.DeletePluginRequest.Parser, new[]{ "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.DeletePluginResponse), global::Chaos.VRay4Revit.Addin.AssetEditor.DeletePluginResponse.Parser, new[]{ "SuccessStatus" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.RenamePluginRequest), global::Chaos.VRay4Revit.Addin.AssetEditor.RenamePluginRequest.Parser, new[]{ "OldName", "NewName", "GenerateUniqueName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.RenamePluginResponse), global::Chaos.VRay4Revit.Addin.AssetEditor.RenamePluginResponse.Parser, new[]{ "SuccessStatus", "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.SetParameterRequest), global::Chaos.VRay4Revit.Addin.AssetEditor.SetParameterRequest.Parser, new[]{ "Parameter" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.SetParameterResponse), global::Chaos.VRay4Revit.Addin.AssetEditor.SetParameterResponse.Parser, new[]{ "Empty" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.SetUserDataRequest), global::Chaos.VRay4Revit.Addin.AssetEditor.SetUserDataRequest.Parser, new[]{ "Parameter" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.SetUserDataResponse), global::Chaos.VRay4Revit.Addin.AssetEditor.SetUserDataResponse.Parser, new[]{ "Empty" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.UpdatePluginRequest), global::Chaos.VRay4Revit.Addin.AssetEditor.UpdatePluginRequest.Parser, new[]{ "Plugin" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.UpdatePluginResponse), global::Chaos.VRay4Revit.Addin.AssetEditor.UpdatePluginResponse.Parser, new[]{ "SuccessStatus", "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.LoadVRAssetRequest), global::Chaos.VRay4Revit.Addin.AssetEditor.LoadVRAssetRequest.Parser, new[]{ "AssetFilePath" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.LoadVRAssetResponse), global::Chaos.VRay4Revit.Addin.AssetEditor.LoadVRAssetResponse.Parser, new[]{ "SuccessStatus", "PluginName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.SaveVRAssetRequest), global::Chaos.VRay4Revit.Addin.AssetEditor.SaveVRAssetRequest.Parser, new[]{ "PluginName", "FilePath", "Preview" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.SaveVRAssetResponse), global::Chaos.VRay4Revit.Addin.AssetEditor.SaveVRAssetResponse.Parser, new[]{ "Empty" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.ApplyPluginToSelectionRequest), global::Chaos.VRay4Revit.Addin.AssetEditor.ApplyPluginToSelectionRequest.Parser, new[]{ "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.ApplyPluginToSelectionResponse), global::Chaos.VRay4Revit.Addin.AssetEditor.ApplyPluginToSelectionResponse.Parser, new[]{ "Empty" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.ReplacePluginApplicationRequest), global::Chaos.VRay4Revit.Addin.AssetEditor.ReplacePluginApplicationRequest.Parser, new[]{ "OldValue", "NewValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.ReplacePluginApplicationResponse), global::Chaos.VRay4Revit.Addin.AssetEditor.ReplacePluginApplicationResponse.Parser, new[]{ "Empty" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.GetUnusedPluginsRequest), global::Chaos.VRay4Revit.Addin.AssetEditor.GetUnusedPluginsRequest.Parser, new[]{ "Empty" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.GetUnusedPluginsResponse), global::Chaos.VRay4Revit.Addin.AssetEditor.GetUnusedPluginsResponse.Parser, new[]{ "SuccessStatus", "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.NotifyEventStreamRequest), global::Chaos.VRay4Revit.Addin.AssetEditor.NotifyEventStreamRequest.Parser, new[]{ "RefreshUI", "SelectPlugin" }, new[]{ "Requests" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.NotifyEventStreamResponse), global::Chaos.VRay4Revit.Addin.AssetEditor.NotifyEventStreamResponse.Parser, new[]{ "RefreshUI", "SelectPlugin" }, new[]{ "Responses" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.RefreshUIRequest), global::Chaos.VRay4Revit.Addin.AssetEditor.RefreshUIRequest.Parser, new[]{ "Empty" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.RefreshUIResponse), global::Chaos.VRay4Revit.Addin.AssetEditor.RefreshUIResponse.Parser, new[]{ "Empty" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.SelectPluginRequest), global::Chaos.VRay4Revit.Addin.AssetEditor.SelectPluginRequest.Parser, new[]{ "Empty" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Chaos.VRay4Revit.Addin.AssetEditor.SelectPluginResponse), global::Chaos.VRay4Revit.Addin.AssetEditor.SelectPluginResponse.Parser, new[]{ "Name" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
