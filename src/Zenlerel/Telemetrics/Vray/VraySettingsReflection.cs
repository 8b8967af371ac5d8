#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenlerel.Telemetrics.Vray {

  /// <summary>Holder for reflection information generated from vray/vray-settings.proto</summary>
  public static partial class VraySettingsReflection {
    #region Descriptor
    /// <summary>File descriptor for vray/vray-settings.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before the first access to any static member, so
      // this getter returns the descriptor built there rather than null. If that constructor
      // throws, every access here raises TypeInitializationException instead, and the descriptor
      // cannot be used for the rest of the process.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, by the static constructor, and never changed afterwards. Callers reach it
    /// only through the Descriptor property, which keeps the initialization order intact.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
   

    /// <summary>
    /// The runtime runs this type initializer at most once per application domain, even when
    /// several threads touch the class at the same time. While it runs, it reads
    /// UserDataReflection.Descriptor, and that read starts the other class's initializer first. As
    /// a result, the dependency descriptor is always fully built before this file's descriptor is
    /// linked against it.
    /// </summary>
    static VraySettingsReflection() {
      // The string pieces are joined with string.Concat and then decoded from base64 into the
      // bytes of a serialized FileDescriptorProto. Those bytes define the messages, field numbers
      // and wire types that parsing and serialization rely on. Changing any piece by hand changes
      // the decoded bytes. It can then break parsing at startup, or stop the descriptor from
      // matching the type and property lists passed below. Changes belong in the .proto source,
      // and the file should then be regenerated.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chh2cmF5L3ZyYXktc2V0dGluZ3MucHJvdG8SG2NoYW9zZ3JvdXAudGVsZW1l",
            "dHJpY3MudnJheRoUdnJheS91c2VyLWRhdGEucHJvdG8ijEsKDFZSYXlTZXR0",
            "aW5ncxJUCg9jYW1lcmFfcGh5c2ljYWwYq7CSHyABKAsyOC5jaGFvc2dyb3Vw",
            "LnRlbGVtZXRyaWNzLnZyYXkuVlJheVNldHRpbmdzLkNhbWVyYVBoeXNpY2Fs",
            "ElQKD3NldHRpbmdzX2NhbWVyYRj9l+8UIAEoCzI4LmNoYW9zZ3JvdXAudGVs",
            "ZW1ldHJpY3MudnJheS5WUmF5U2V0dGluZ3MuU2V0dGluZ3NDYW1lcmESWwoT",
            "c2V0dGluZ3NfY2FtZXJhX2RvZhid6vYXIAEoCzI7LmNoYW9zZ3JvdXAudGVs",
            "ZW1ldHJpY3MudnJheS5WUmF5U2V0dGluZ3MuU2V0dGluZ3NDYW1lcmFEb2YS",
            "SAoJcnRfZW5naW5lGI7H2xAgASgLMjIuY2hhb3Nncm91cC50ZWxlbWV0cmlj",
            "cy52cmF5LlZSYXlTZXR0aW5ncy5SVEVuZ2luZRJZChJzZXR0aW5nc19ydF9l",
            "bmdpbmUYxbacISABKAsyOi5jaGFvc2dyb3VwLnRlbGVtZXRyaWNzLnZyYXku",
            "VlJheVNldHRpbmdzLlNldHRpbmdzUlRFbmdpbmUSYQoWc2V0dGluZ3NfY29s",
            "b3JfbWFwcGluZxjqzbUFIAEoCzI+LmNoYW9zZ3JvdXAudGVsZW1ldHJpY3Mu",
            "dnJheS5WUmF5U2V0dGluZ3MuU2V0dGluZ3NDb2xvck1hcHBpbmcSUwoPc2V0",
            "dGluZ3NfZG1jX2dpGO/awCIgASgLMjcuY2hhb3Nncm91cC50ZWxlbWV0cmlj",
            "cy52cmF5LlZSYXlTZXR0aW5ncy5TZXR0aW5nc0RNQ0dJEl0KFHNldHRpbmdz",
            "X2RtY19zYW1wbGVyGMjOqCYgASgLMjwuY2hhb3Nncm91cC50ZWxlbWV0cmlj",
            "cy52cmF5LlZSYXlTZXR0aW5ncy5TZXR0aW5nc0RNQ1NhbXBsZXISYQoWc2V0",
            "dGluZ3NfaW1hZ2Vfc2FtcGxlchjg3aMSIAEoCzI+LmNoYW9zZ3JvdXAudGVs",
            "ZW1ldHJpY3MudnJheS5WUmF5U2V0dGluZ3MuU2V0dGluZ3NJbWFnZVNhbXBs",
            "ZXISVgoQc2V0dGluZ3Nfb3B0aW9ucxjj3OcjIAEoCzI5LmNoYW9zZ3JvdXAu",
            "dGVsZW1ldHJpY3MudnJheS5WUmF5U2V0dGluZ3MuU2V0dGluZ3NPcHRpb25z",
            "ElQKD3NldHRpbmdzX291dHB1dBivj6ojIAEoCzI4LmNoYW9zZ3JvdXAudGVs",
            "ZW1ldHJpY3MudnJheS5WUmF5U2V0dGluZ3MuU2V0dGluZ3NPdXRwdXQSXgoU",
            "c2V0dGluZ3NfZW52aXJvbm1lbnQYxYOwByABKAsyPS5jaGFvc2dyb3VwLnRl",
            "bGVtZXRyaWNzLnZyYXkuVlJheVNldHRpbmdzLlNldHRpbmdzRW52aXJvbm1l",
            "bnQSTAoLc2V0dGluZ3NfZ2kY1prdGSABKAsyNC5jaGFvc2dyb3VwLnRlbGVt",
            "ZXRyaWNzLnZyYXkuVlJheVNldHRpbmdzLlNldHRpbmdzR0kSXwoVc2V0dGlu",
            "Z3NfdmZiX2NoYW5uZWxzGM237hkgASgLMj0uY2hhb3Nncm91cC50ZWxlbWV0",
            "cmljcy52cmF5LlZSYXlTZXR0aW5ncy5TZXR0aW5nc1ZGQkNoYW5uZWxzGqAJ",
            "Cg5DYW1lcmFQaHlzaWNhbBIPCgR0eXBlGKHw+hUgASgFEhUKCmZpbG1fd2lk",
            "dGgY7ffGHCABKAISFwoMZm9jYWxfbGVuZ3RoGLK1uhwgASgCEhYKC3pvb21f",
            "ZmFjdG9yGMjp9yUgASgCEhUKCmRpc3RvcnRpb24YovvrJSABKAISGgoPZGlz",
            "dG9ydGlvbl90eXBlGPvnnxYgASgFEhMKCGZfbnVtYmVyGJ6EyAggASgCEhUK",
            "CmxlbnNfc2hpZnQYsMrWHyABKAISGAoNc2h1dHRlcl9zcGVlZBi46YsUIAEo",
            "AhIYCg1zaHV0dGVyX2FuZ2xlGKWWzhkgASgCEhkKDnNodXR0ZXJfb2Zmc2V0",
            "GOucxh0gASgCEhIKB2xhdGVuY3kY+rOHJyABKAISDgoDSVNPGNTF6CYgASgC",
            "EhgKDXNwZWNpZnlfZm9jdXMYh8+8EyABKAgSGQoOZm9jdXNfZGlzdGFuY2UY",
            "vI3pKiABKAISEwoIdGFyZ2V0ZWQYzqmCJiABKAgSGgoPdGFyZ2V0X2Rpc3Rh",
            "bmNlGKya5BAgASgCEiAKFWRvZl9kaXNwbGF5X3RocmVzaG9sZBjI2NwhIAEo",
            "AhITCghleHBvc3VyZRjOis0SIAEoCBIYCg13aGl0ZV9iYWxhbmNlGJuEqhAg",
            "ASgJEhUKCnZpZ25ldHRpbmcYgveqByABKAISGAoNYmxhZGVzX2VuYWJsZRjm",
            "nf4kIAEoCBIVCgpibGFkZXNfbnVtGI+EogggASgFEhoKD2JsYWRlc19yb3Rh",
            "dGlvbhiN3+IfIAEoAhIWCgtjZW50ZXJfYmlhcxie04YKIAEoAhIVCgphbmlz",
            "b3Ryb3B5GIDvnAsgASgCEhIKB3VzZV9kb2YYz/nXIiABKAgSFQoKdXNlX21v",
            "Ymx1chiK5+oKIAEoCBISCgdzdWJkaXZzGKHQpyggASgFEh8KFGRvbnRfYWZm",
            "ZWN0X3NldHRpbmdzGIzFrQcgASgIEhQKCWxlbnNfZmlsZRiM6dkhIAEoCRIW",
            "CgtzcGVjaWZ5X2ZvdhjsuNMSIAEoCBIOCgNmb3YYgOnxIiABKAISGwoQaG9y",
            "aXpvbnRhbF9zaGlmdBiw5cMVIAEoAhIcChFob3Jpem9udGFsX29mZnNldBjY",
            "tfcdIAEoAhIaCg92ZXJ0aWNhbF9vZmZzZXQY//fSHSABKAISGQoOZGlzdG9y",
            "dGlvbl90ZXgY08+jISABKAkSHQoSYm1wYXBlcnR1cmVfZW5hYmxlGOCW1yAg",
            "ASgIEiEKFmJtcGFwZXJ0dXJlX3Jlc29sdXRpb24Yz7CUECABKAUSGgoPYm1w",
            "YXBlcnR1cmVfdGV4GJW5mA4gASgJEh0KEm9wdGljYWxfdmlnbmV0dGluZxj3",
            "mIUYIAEoAhInChxibXBhcGVydHVyZV9hZmZlY3RzX2V4cG9zdXJlGKbw6Bog",
            "ASgIEiQKGWVuYWJsZV90aGluX2xlbnNfZXF1YXRpb24Y2onFCyABKAgSPQoJ",
            "dXNlcl9kYXRhGAogAygLMiouY2hhb3Nncm91cC50ZWxlbWV0cmljcy52cmF5",
            "LlVzZXJEYXRhRW50cnka9QEKDlNldHRpbmdzQ2FtZXJhEg8KBHR5cGUYofD6",
            "FSABKAUSEQoGaGVpZ2h0GJGZjxMgASgCEg8KBGRpc3QYqoyDFiABKAISDgoD",
            "Zm92GIDp8SIgASgCEhMKCGF1dG9fZml0GN6GuiIgASgIEhAKBWN1cnZlGL2H",
            "khggASgCEh8KFGRvbnRfYWZmZWN0X3NldHRpbmdzGIzFrQcgASgIEhcKDGlt",
            "YWdlX3BsYW5lcxjAm70QIAEoCRI9Cgl1c2VyX2RhdGEYCiADKAsyKi5jaGFv",
            "c2dyb3VwLnRlbGVtZXRyaWNzLnZyYXkuVXNlckRhdGFFbnRyeRqQAgoRU2V0",
            "dGluZ3NDYW1lcmFEb2YSDQoCb24YhpqBIyABKAgSEwoIYXBlcnR1cmUY99bN",
            "JiABKAISFgoLY2VudGVyX2JpYXMYntOGCiABKAISFQoKZm9jYWxfZGlzdBj1",
            "lpcTIAEoAhITCghzaWRlc19vbhiWq/ARIAEoCBIUCglzaWRlc19udW0Yjr2a",
            "KSABKAUSEwoIcm90YXRpb24Y0eHtFyABKAISFQoKYW5pc290cm9weRiA75wL",
            "IAEoAhISCgdzdWJkaXZzGKHQpyggASgFEj0KCXVzZXJfZGF0YRgKIAMoCzIq",
            "LmNoYW9zZ3JvdXAudGVsZW1ldHJpY3MudnJheS5Vc2VyRGF0YUVudHJ5GrAB",
            "CghSVEVuZ2luZRISCgdlbmFibGVkGIeqvxAgASgIEhUKCnVzZV9vcGVuY2wY",
            "ptXvEiABKAgSGgoPc2VwYXJhdGVfd2luZG93GNP3sBogASgIEh4KE2Z1bGxf",
            "cmVjYWxjX2FhX21hc2sYzMONCSABKAgSPQoJdXNlcl9kYXRhGAogAygLMiou",
            "Y2hhb3Nncm91cC50ZWxlbWV0cmljcy52cmF5LlVzZXJEYXRhRW50cnkasgYK",
            "EFNldHRpbmdzUlRFbmdpbmUSFgoLdHJhY2VfZGVwdGgYjqqFDiABKAUSEwoI",
            "Z2lfZGVwdGgYr8WvHCABKAUSGgoPY3B1X2J1bmRsZV9zaXplGJXt8RsgASgF",
            "EiAKFWNwdV9zYW1wbGVzX3Blcl9waXhlbBjGyq4IIAEoBRIaCg9ncHVfYnVu",
            "ZGxlX3NpemUY3dqGHiABKAUSIAoVZ3B1X3NhbXBsZXNfcGVyX3BpeGVsGOTC",
            "pxEgASgFEiIKF2xvd19ncHVfdGhyZWFkX3ByaW9yaXR5GN+9rQ4gASgIEhsK",
            "EGNvaGVyZW50X3RyYWNpbmcYtcGpFyABKAgSFgoLc3RlcmVvX21vZGUY94WR",
            "ByABKAgSHgoTc3RlcmVvX2V5ZV9kaXN0YW5jZRiS4/0nIAEoAhIXCgxzdGVy",
            "ZW9fZm9jdXMY09XkECABKAUSGQoOb3BlbmNsX3RleHNpemUYyenIFyABKAUS",
            "IAoVb3BlbmNsX3Jlc2l6ZVRleHR1cmVzGMbpthsgASgFEh8KFG9wZW5jbF90",
            "ZXh0dXJlRm9ybWF0GKilqyIgASgFEigKHXByb2dyZXNzaXZlX3NhbXBsZXNf",
            "cGVyX3BpeGVsGJS+/QogASgIEhgKDXVuZGVyc2FtcGxpbmcYwfynGCABKAUS",
            "IgoXZGlzYWJsZV9yZW5kZXJfZWxlbWVudHMYptSUFiABKAgSGgoPbWF4X3Jl",
            "bmRlcl90aW1lGNLc5w8gASgCEhsKEG1heF9zYW1wbGVfbGV2ZWwYt4/4BCAB",
            "KAUSGgoPbm9pc2VfdGhyZXNob2xkGJX87R8gASgCEhYKC2VuYWJsZV9tYXNr",
            "GPOhkQUgASgIEhwKEW1heF9kcmF3X2ludGVydmFsGO/R0B8gASgFEhwKEW1p",
            "bl9kcmF3X2ludGVydmFsGKGI5RAgASgFEhYKC2ludGVyYWN0aXZlGNmD/Bcg",
            "ASgFEh0KEmVuYWJsZV9jcHVfaW50ZXJvcBjojZwdIAEoBRI9Cgl1c2VyX2Rh",
            "dGEYCiADKAsyKi5jaGFvc2dyb3VwLnRlbGVtZXRyaWNzLnZyYXkuVXNlckRh",
            "dGFFbnRyeRreAgoUU2V0dGluZ3NDb2xvck1hcHBpbmcSDwoEdHlwZRih8PoV",
            "IAEoBRIcChFhZmZlY3RfYmFja2dyb3VuZBjpg6MqIAEoCBIUCglkYXJrX211",
            "bHQYmbn6HyABKAISFgoLYnJpZ2h0X211bHQYitXIGyABKAISEAoFZ2FtbWEY",
            "/s6PByABKAISGwoQc3VicGl4ZWxfbWFwcGluZxi5ydwRIAEoCBIXCgxjbGFt",
            "cF9vdXRwdXQY18DKByABKAgSFgoLY2xhbXBfbGV2ZWwY4OXcHyABKAISGgoP",
            "YWRhcHRhdGlvbl9vbmx5GJvQxiAgASgFEhkKDmxpbmVhcldvcmtmbG93GJvx",
            "xSYgASgIEhMKCGV4cG9zdXJlGM6KzRIgASgJEj0KCXVzZXJfZGF0YRgKIAMo",
            "CzIqLmNoYW9zZ3JvdXAudGVsZW1ldHJpY3MudnJheS5Vc2VyRGF0YUVudHJ5",
            "GnQKDVNldHRpbmdzRE1DR0kSEgoHc3ViZGl2cxih0KcoIAEoBRIQCgVkZXB0",
            "aBjBj44fIAEoBRI9Cgl1c2VyX2RhdGEYCiADKAsyKi5jaGFvc2dyb3VwLnRl",
            "bGVtZXRyaWNzLnZyYXkuVXNlckRhdGFFbnRyeRrVAgoSU2V0dGluZ3NETUNT",
            "YW1wbGVyEhkKDnRpbWVfZGVwZW5kZW50GL69tBMgASgIEhoKD2FkYXB0aXZl",
            "X2Ftb3VudBjK6eAbIAEoAhIdChJhZGFwdGl2ZV90aHJlc2hvbGQYpM6/HCAB",
            "KAISHwoUYWRhcHRpdmVfbWluX3NhbXBsZXMYoqLgGSABKAUSFwoMc3ViZGl2",
            "c19tdWx0GImT+xAgASgCEhwKEXBhdGhfc2FtcGxlcl90eXBlGIil7wcgASgF",
            "EhwKEWRpdl9zaGFkZV9zdWJkaXZzGNXvlRUgASgIEhYKC3JhbmRvbV9zZWVk",
            "GLaSwAUgASgFEhwKEXVzZV9sb2NhbF9zdWJkaXZzGP7wnyggASgIEj0KCXVz",
            "ZXJfZGF0YRgKIAMoCzIqLmNoYW9zZ3JvdXAudGVsZW1ldHJpY3MudnJheS5V",
            "c2VyRGF0YUVudHJ5GvkHChRTZXR0aW5nc0ltYWdlU2FtcGxlchIPCgR0eXBl",
            "GKHw+hUgASgFEhkKDm1pbl9zaGFkZV9yYXRlGJPD0wggASgFEhgKDWZpeGVk",
            "X3N1YmRpdnMYrf7aEiABKAUSJAoZZml4ZWRfcGVyX3BpeGVsX2ZpbHRlcmlu",
            "Zxijp8QYIAEoCBIZCg5kbWNfbWluU3ViZGl2cxiV7ZMLIAEoBRIZCg5kbWNf",
            "bWF4U3ViZGl2cxjrvNAlIAEoBRIYCg1kbWNfdGhyZXNob2xkGLK2vxEgASgC",
            "Eh4KE2RtY19hZGFwdGl2ZV9tZXRob2QY6PuxESABKAUSIgoXZG1jX3Blcl9w",
            "aXhlbF9maWx0ZXJpbmcY0oyEIyABKAgSHgoTc3ViZGl2aXNpb25fbWluUmF0",
            "ZRjM0PweIAEoBRIeChNzdWJkaXZpc2lvbl9tYXhSYXRlGK2boR8gASgFEh0K",
            "EnN1YmRpdmlzaW9uX2ppdHRlchiondASIAEoCBIgChVzdWJkaXZpc2lvbl90",
            "aHJlc2hvbGQY0qyoKiABKAISHAoRc3ViZGl2aXNpb25fZWRnZXMYxKT6DyAB",
            "KAgSHgoTc3ViZGl2aXNpb25fbm9ybWFscxjx19YMIAEoCBIoCh1zdWJkaXZp",
            "c2lvbl9ub3JtYWxzX3RocmVzaG9sZBjE1PMTIAEoAhIhChZwcm9ncmVzc2l2",
            "ZV9taW5TdWJkaXZzGJXv7hggASgFEiEKFnByb2dyZXNzaXZlX21heFN1YmRp",
            "dnMY+c3LDyABKAUSIAoVcHJvZ3Jlc3NpdmVfdGhyZXNob2xkGN3wiCAgASgC",
            "Eh4KE3Byb2dyZXNzaXZlX21heFRpbWUY7bCCGiABKAISIQoWcHJvZ3Jlc3Np",
            "dmVfYnVuZGxlU2l6ZRjGxdkXIAEoBRIfChRwcm9ncmVzc2l2ZV9zaG93TWFz",
            "axjLvO0IIAEoCBIpCh5wcm9ncmVzc2l2ZV9wcm9nTm9pc2VUaHJlc2hvbGQY",
            "+eXrJSABKAUSJAoZcHJvZ3Jlc3NpdmVfZWZmZWN0c1VwZGF0ZRjSlqoeIAEo",
            "BRIbChByZW5kZXJfbWFza19tb2RlGLiTrwwgASgFEh4KE3JlbmRlcl9tYXNr",
            "X3RleHR1cmUYpPSHBiABKAkSHgoTcmVuZGVyX21hc2tfb2JqZWN0cxjKkbQh",
            "IAEoCRIhChZyZW5kZXJfbWFza19vYmplY3RfaWRzGJnM6hAgASgJEhwKEXJl",
            "bmRlcl9tYXNrX2NsZWFyGIWKmBIgASgFEj0KCXVzZXJfZGF0YRgKIAMoCzIq",
            "LmNoYW9zZ3JvdXAudGVsZW1ldHJpY3MudnJheS5Vc2VyRGF0YUVudHJ5GpgK",
            "Cg9TZXR0aW5nc09wdGlvbnMSHAoRZ2VvbV9kaXNwbGFjZW1lbnQYrLasISAB",
            "KAgSGAoNZ2VvbV9kb0hpZGRlbhjLj/kWIAEoCBIZCg5saWdodF9kb0xpZ2h0",
            "cxjXqK0eIAEoCBIgChVsaWdodF9kb0RlZmF1bHRMaWdodHMY9a32CCABKAgS",
            "HwoUbGlnaHRfZG9IaWRkZW5MaWdodHMY/N2JJSABKAgSGgoPbGlnaHRfZG9T",
            "aGFkb3dzGNbOnQkgASgIEhcKDGxpZ2h0X29ubHlHSRjp58ogIAEoCBIoCh1s",
            "aWdodF9kaXNhYmxlU2VsZklsbHVtaW5hdGlvbhivicANIAEoCBIdChJnaV9k",
            "b250UmVuZGVySW1hZ2UYwLqXHCABKAgSIwoYbXRsX3JlZmxlY3Rpb25SZWZy",
            "YWN0aW9uGKyL1SQgASgIEhkKDm10bF9saW1pdERlcHRoGI/80SEgASgIEhcK",
            "DG10bF9tYXhEZXB0aBjv5NAhIAEoBRIVCgptdGxfZG9NYXBzGJaMsRkgASgI",
            "EhkKDm10bF9maWx0ZXJNYXBzGIiY6wogASgIEhkKDm10bF9TU1NFbmFibGVk",
            "GP2I7yAgASgIEikKHm10bF9maWx0ZXJNYXBzRm9yU2Vjb25kYXJ5UmF5cxic",
            "o6sUIAEoCBIeChNtdGxfdHJhbnNwTWF4TGV2ZWxzGIqTyRIgASgFEhsKEG10",
            "bF90cmFuc3BDdXRvZmYY+8m3CSABKAISGgoPbXRsX292ZXJyaWRlX29uGL2c",
            "zRYgASgIEhUKCm10bF9nbG9zc3kYwKr5CyABKAgSIwoYbXRsX3VuaW52ZXJ0",
            "ZWROb3JtYWxCdW1wGOa0gRAgASgIEhwKEWdlb21fYmFja2ZhY2VDdWxsGN6R",
            "3QYgASgIEhMKCHJheV9iaWFzGNXLwyIgASgCEiQKGWdpX3RleEZpbHRlcmlu",
            "Z011bHRpcGxpZXIYssbwFyABKAISIwoYbWlzY19hYm9ydE9uTWlzc2luZ0Fz",
            "c2V0GJ6BjBYgASgIEh4KE21pc2NfdHJhbnNmZXJBc3NldHMYuYOAIyABKAgS",
            "HwoUbWlzY191c2VDYWNoZWRBc3NldHMY8a3ADiABKAgSIgoXZHJfYXNzZXRz",
            "Q2FjaGVMaW1pdFR5cGUY34yyJyABKAUSIwoYZHJfYXNzZXRzQ2FjaGVMaW1p",
            "dFZhbHVlGMHY/AUgASgCEikKHmRyX292ZXJ3cml0ZUxvY2FsQ2FjaGVTZXR0",
            "aW5ncxj91skOIAEoCBIfChRyYXlfbWF4X2ludGVuc2l0eV9vbhj8oqYXIAEo",
            "CBIcChFyYXlfbWF4X2ludGVuc2l0eRjq1OoEIAEoAhIiChdwcm9iYWJpbGlz",
            "dGljX2xpZ2h0c19vbhjOgbQgIAEoBRIjChhudW1fcHJvYmFiaWxpc3RpY19s",
            "aWdodHMY/cT5ISABKAUSHwoUcHJvYmFiaWxpc3RpY192b2xfb24Yma20EyAB",
            "KAgSJAoZcHJvYmFiaWxpc3RpY192b2xfc2FtcGxlcxig2IcVIAEoBRInChxw",
            "cm9iYWJpbGlzdGljX3ZvbF9naV9zYW1wbGVzGMX+zQsgASgFEiEKFm1pc2Nf",
            "bG93VGhyZWFkUHJpb3JpdHkY+Y2kJyABKAgSPQoJdXNlcl9kYXRhGAogAygL",
            "MiouY2hhb3Nncm91cC50ZWxlbWV0cmljcy52cmF5LlVzZXJEYXRhRW50cnka",
            "6wgKDlNldHRpbmdzT3V0cHV0EhQKCWltZ193aWR0aBi7rogOIAEoBRIVCgpp",
            "bWdfaGVpZ2h0GJv8/R8gASgFEhoKD2ltZ19waXhlbEFzcGVjdBjbx/kKIAEo",
            "AhITCghpbWdfZmlsZRiv26IgIAEoCRISCgdpbWdfZGlyGOK11yAgASgJEiMK",
            "GGltZ19maWxlX25lZWRGcmFtZU51bWJlchjkhNAfIAEoCBIcChFpbWdfc2Vw",
            "YXJhdGVBbHBoYRjztsYMIAEoCBIWCgtpbWdfbm9BbHBoYRins+8oIAEoCBIh",
            "ChZpbWdfZG9udFNhdmVSZ2JDaGFubmVsGInAvxYgASgIEiMKGGltZ19zYXZl",
            "VmVsb2NpdHlaZXJvQmFzZRj9hYghIAEoCBIXCgxpbWdfZGVlcEZpbGUYsJbR",
            "GyABKAgSFgoLaW1nX3Jhd0ZpbGUY96nsBCABKAgSGQoOaW1nX3Jhd0ZpbGVW",
            "RkIYyor0CCABKAUSFQoKYW5pbV9zdGFydBjw+oIbIAEoCRITCghhbmltX2Vu",
            "ZBjg9uIfIAEoCRIdChJhbmltX2ZyYW1lX3BhZGRpbmcYkcieDiABKAUSGwoQ",
            "YW5pbV9yZW51bWJlcl9vbhiqq5USIAEoCBIeChNhbmltX3JlbnVtYmVyX3N0",
            "YXJ0GPuEmAogASgCEh0KEmFuaW1fcmVudW1iZXJfc3RlcBi+7tALIAEoAhIf",
            "ChRhbmltX3Jlbl9mcmFtZV9zdGFydBiJobAUIAEoAhIWCgtmcmFtZV9zdGFy",
            "dBjgw6kaIAEoBRIcChFmcmFtZXNfcGVyX3NlY29uZBidz+gHIAEoAhIRCgZm",
            "cmFtZXMY5N6GDyABKAkSEwoIcmduX2xlZnQYp8HWECABKAISFAoJcmduX3dp",
            "ZHRoGMaKmCAgASgCEhIKB3Jnbl90b3AYrrWwJyABKAISFQoKcmduX2hlaWdo",
            "dBjk9MkoIAEoAhIUCglibXBfd2lkdGgYxY6qDCABKAUSFQoKYm1wX2hlaWdo",
            "dBjvsq4LIAEoBRIRCgZyX2xlZnQY+PqxDSABKAUSEgoHcl93aWR0aBip5f0i",
            "IAEoBRIQCgVyX3RvcBiHw6MaIAEoBRITCghyX2hlaWdodBirhqAjIAEoBRIe",
            "ChNmcmFtZV9zdGFtcF9lbmFibGVkGMS8+xogASgIEhsKEGZyYW1lX3N0YW1w",
            "X3RleHQY5ZPCJiABKAkSJAoZcmVsZW1lbnRzX3NlcGFyYXRlRm9sZGVycxj7",
            "5aAIIAEoCBIiChdyZWxlbWVudHNfc2VwYXJhdGVfcmdiYRjl2dMWIAEoCBIc",
            "ChFyZWxlbWVudHNfZGl2aWRlchj+544lIAEoCRIYCg1maWxtX29mZnNldF94",
            "GPCl9wQgASgCEhgKDWZpbG1fb2Zmc2V0X3kY/vb9GiABKAISPQoJdXNlcl9k",
            "YXRhGAogAygLMiouY2hhb3Nncm91cC50ZWxlbWV0cmljcy52cmF5LlVzZXJE",
            "YXRhRW50cnkasQUKE1NldHRpbmdzRW52aXJvbm1lbnQSEwoIYmdfY29sb3IY",
            "7ZiXICABKAkSEQoGYmdfdGV4GOun4hcgASgJEhYKC2JnX3RleF9tdWx0GNSE",
            "wyYgASgCEhMKCGdpX2NvbG9yGPnwrw8gASgJEhEKBmdpX3RleBiWmpsmIAEo",
            "CRIWCgtnaV90ZXhfbXVsdBjsqIoRIAEoAhIYCg1yZWZsZWN0X2NvbG9yGKbN",
            "niMgASgJEhYKC3JlZmxlY3RfdGV4GJLRnyEgASgJEhsKEHJlZmxlY3RfdGV4",
            "X211bHQY8ZS5GCABKAISGAoNcmVmcmFjdF9jb2xvchituI0bIAEoCRIWCgty",
            "ZWZyYWN0X3RleBjOssQmIAEoCRIbChByZWZyYWN0X3RleF9tdWx0GPnZqicg",
            "ASgCEiAKFXNlY29uZGFyeV9tYXR0ZV9jb2xvchiPkcMmIAEoCRIeChNzZWNv",
            "bmRhcnlfbWF0dGVfdGV4GPuy8BEgASgJEiMKGHNlY29uZGFyeV9tYXR0ZV90",
            "ZXhfbXVsdBiSkqgGIAEoAhIdChJlbnZpcm9ubWVudF92b2x1bWUY7+H2JyAB",
            "KAkSIgoXbnVtX2Vudmlyb25tZW50X29iamVjdHMYu/r/FSABKAUSHQoSZ2xv",
            "YmFsX2xpZ2h0X2xldmVsGPqqkiggASgJEhEKBnVzZV9iZxjh2N8SIAEoCBIR",
            "CgZ1c2VfZ2kYkMG5CCABKAgSFgoLdXNlX3JlZmxlY3QY7bD5FyABKAgSFgoL",
            "dXNlX3JlZnJhY3QYhMLyKCABKAgSHgoTdXNlX3NlY29uZGFyeV9tYXR0ZRjM",
            "wtcJIAEoCBI9Cgl1c2VyX2RhdGEYCiADKAsyKi5jaGFvc2dyb3VwLnRlbGVt",
            "ZXRyaWNzLnZyYXkuVXNlckRhdGFFbnRyeRrcAwoKU2V0dGluZ3NHSRINCgJv",
            "bhiGmoEjIAEoCBIbChByZWZyYWN0X2NhdXN0aWNzGOHPmx4gASgIEhsKEHJl",
            "ZmxlY3RfY2F1c3RpY3MY9/nWESABKAgSFQoKc2F0dXJhdGlvbhimorUKIAEo",
            "AhITCghjb250cmFzdBijm4wRIAEoAhIYCg1jb250cmFzdF9iYXNlGODyghMg",
            "ASgCEhkKDnByaW1hcnlfZW5naW5lGNDShxAgASgFEh0KEnByaW1hcnlfbXVs",
            "dGlwbGllchjmypAZIAEoAhIbChBzZWNvbmRhcnlfZW5naW5lGKT57RYgASgF",
            "Eh8KFHNlY29uZGFyeV9tdWx0aXBsaWVyGJak4A0gASgCEhoKD3JheV9kaXN0",
            "YW5jZV9vbhig45QTIAEoCBIXCgxyYXlfZGlzdGFuY2UY5cvdCCABKAISEAoF",
            "YW9fb24YgNnMGyABKAgSFAoJYW9fYW1vdW50GKj16g4gASgCEhQKCWFvX3Jh",
            "ZGl1cxjWjd4SIAEoAhIVCgphb19zdWJkaXZzGJ+O3RIgASgFEj0KCXVzZXJf",
            "ZGF0YRgKIAMoCzIqLmNoYW9zZ3JvdXAudGVsZW1ldHJpY3MudnJheS5Vc2Vy",
            "RGF0YUVudHJ5GrkBChNTZXR0aW5nc1ZGQkNoYW5uZWxzEhgKDWNoYW5uZWxf",
            "bmFtZXMYy5XYISABKAkSFwoMemRlcHRoX2JsYWNrGKO0zg8gASgCEhcKDHpk",
            "ZXB0aF93aGl0ZRiVlf4TIAEoAhIXCgx6ZGVwdGhfY2xhbXAYgNjxHCABKAgS",
            "PQoJdXNlcl9kYXRhGAogAygLMiouY2hhb3Nncm91cC50ZWxlbWV0cmljcy52",
            "cmF5LlVzZXJEYXRhRW50cnliBnByb3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Zenlerel.Telemetrics.Vray.UserDataReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenlerel.Telemetrics.Vray.VRaySettings), global::Zenlerel.Telemetrics.Vray.VRaySettings.Parser, new[]{ "CameraPhysical", "SettingsCamera", "SettingsCameraDof", "RtEngine", "SettingsRtEngine", "SettingsColorMapping", "SettingsDmcGi", "SettingsDmcSampler", "SettingsImageSampler", "SettingsOptions", "SettingsOutput", "SettingsEnvironment", "SettingsGi", "SettingsVfbChannels" }, null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.CameraPhysical), global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.CameraPhysical.Parser, new[]{ "Type", "FilmWidth", "FocalLength", "ZoomFactor", "Distortion", "DistortionType", "FNumber", "LensShift", "ShutterSpeed", "ShutterAngle", "ShutterOffset", "Latency", "ISO", "SpecifyFocus", "FocusDistance", "Targeted", "TargetDistance", "DofDisplayThreshold", "Exposure", "WhiteBalance", "Vignetting", "BladesEnable", "BladesNum", "BladesRotation", "CenterBias", "Anisotropy", "UseDof", "UseMoblur", "Subdivs", "DontAffectSettings", "LensFile", "SpecifyFov", "Fov", "HorizontalShift", "HorizontalOffset", "VerticalOffset", "DistortionTex", "BmpapertureEnable", "BmpapertureResolution", "BmpapertureTex", "OpticalVignetting", "BmpapertureAffectsExposure", "EnableThinLensEquation", "UserData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsCamera), global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsCamera.Parser, new[]{ "Type", "Height", "Dist", "Fov", "AutoFit", "Curve", "DontAffectSettings", "ImagePlanes", "UserData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsCameraDof), global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsCameraDof.Parser, new[]{ "On", "Aperture", "CenterBias", "FocalDist", "SidesOn", "SidesNum", "Rotation", "Anisotropy", "Subdivs", "UserData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.RTEngine), global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.RTEngine.Parser, new[]{ "Enabled", "UseOpencl", "SeparateWindow", "FullRecalcAaMask", "UserData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsRTEngine), global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsRTEngine.Parser, new[]{ "TraceDepth", "GiDepth", "CpuBundleSize", "CpuSamplesPerPixel", "GpuBundleSize", "GpuSamplesPerPixel", "LowGpuThreadPriority", "CoherentTracing", "StereoMode", "StereoEyeDistance", "StereoFocus", "OpenclTexsize", "OpenclResizeTextures", "OpenclTextureFormat", "ProgressiveSamplesPerPixel", "Undersampling", "DisableRenderElements", "MaxRenderTime", "MaxSampleLevel", "NoiseThreshold", "EnableMask", "MaxDrawInterval", "MinDrawInterval", "Interactive", "EnableCpuInterop", "UserData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsColorMapping), global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsColorMapping.Parser, new[]{ "Type", "AffectBackground", "DarkMult", "BrightMult", "Gamma", "SubpixelMapping", "ClampOutput", "ClampLevel", "AdaptationOnly", "LinearWorkflow", "Exposure", "UserData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsDMCGI), global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsDMCGI.Parser, new[]{ "Subdivs", "Depth", "UserData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsDMCSampler), global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsDMCSampler.Parser, new[]{ "TimeDependent", "AdaptiveAmount", "AdaptiveThreshold", "AdaptiveMinSamples", "SubdivsMult", "PathSamplerType", "DivShadeSubdivs", "RandomSeed", "UseLocalSubdivs", "UserData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsImageSampler), global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsImageSampler.Parser, new[]{ "Type", "MinShadeRate", "FixedSubdivs", "FixedPerPixelFiltering", "DmcMinSubdivs", "DmcMaxSubdivs", "DmcThreshold", "DmcAdaptiveMethod", "DmcPerPixelFiltering", "SubdivisionMinRate", "SubdivisionMaxRate", "SubdivisionJitter", "SubdivisionThreshold", "SubdivisionEdges", "SubdivisionNormals", "SubdivisionNormalsThreshold", "ProgressiveMinSubdivs", "ProgressiveMaxSubdivs", "ProgressiveThreshold", "ProgressiveMaxTime", "ProgressiveBundleSize", "ProgressiveShowMask", "ProgressiveProgNoiseThreshold", "ProgressiveEffectsUpdate", "RenderMaskMode", "RenderMaskTexture", "RenderMaskObjects", "RenderMaskObjectIds", "RenderMaskClear", "UserData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsOptions), global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsOptions.Parser, new[]{ "GeomDisplacement", "GeomDoHidden", "LightDoLights", "LightDoDefaultLights", "LightDoHiddenLights", "LightDoShadows", "LightOnlyGI", "LightDisableSelfIllumination", "GiDontRenderImage", "MtlReflectionRefraction", "MtlLimitDepth", "MtlMaxDepth", "MtlDoMaps", "MtlFilterMaps", "MtlSSSEnabled", "MtlFilterMapsForSecondaryRays", "MtlTranspMaxLevels", "MtlTranspCutoff", "MtlOverrideOn", "MtlGlossy", "MtlUninvertedNormalBump", "GeomBackfaceCull", "RayBias", "GiTexFilteringMultiplier", "MiscAbortOnMissingAsset", "MiscTransferAssets", "MiscUseCachedAssets", "DrAssetsCacheLimitType", "DrAssetsCacheLimitValue", "DrOverwriteLocalCacheSettings", "RayMaxIntensityOn", "RayMaxIntensity", "ProbabilisticLightsOn", "NumProbabilisticLights", "ProbabilisticVolOn", "ProbabilisticVolSamples", "ProbabilisticVolGiSamples", "MiscLowThreadPriority", "UserData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsOutput), global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsOutput.Parser, new[]{ "ImgWidth", "ImgHeight", "ImgPixelAspect", "ImgFile", "ImgDir", "ImgFileNeedFrameNumber", "ImgSeparateAlpha", "ImgNoAlpha", "ImgDontSaveRgbChannel", "ImgSaveVelocityZeroBase", "ImgDeepFile", "ImgRawFile", "ImgRawFileVFB", "AnimStart", "AnimEnd", "AnimFramePadding", "AnimRenumberOn", "AnimRenumberStart", "AnimRenumberStep", "AnimRenFrameStart", "FrameStart", "FramesPerSecond", "Frames", "RgnLeft", "RgnWidth", "RgnTop", "RgnHeight", "BmpWidth", "BmpHeight", "RLeft", "RWidth", "RTop", "RHeight", "FrameStampEnabled", "FrameStampText", "RelementsSeparateFolders", "RelementsSeparateRgba", "RelementsDivider", "FilmOffsetX", "FilmOffsetY", "UserData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsEnvironment), global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsEnvironment.Parser, new[]{ "BgColor", "BgTex", "BgTexMult", "GiColor", "GiTex", "GiTexMult", "ReflectColor", "ReflectTex", "ReflectTexMult", "RefractColor", "RefractTex", "RefractTexMult", "SecondaryMatteColor", "SecondaryMatteTex", "SecondaryMatteTexMult", "EnvironmentVolume", "NumEnvironmentObjects", "GlobalLightLevel", "UseBg", "UseGi", "UseReflect", "UseRefract", "UseSecondaryMatte", "UserData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsGI), global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsGI.Parser, new[]{ "On", "RefractCaustics", "ReflectCaustics", "Saturation", "Contrast", "ContrastBase", "PrimaryEngine", "PrimaryMultiplier", "SecondaryEngine", "SecondaryMultiplier", "RayDistanceOn", "RayDistance", "AoOn", "AoAmount", "AoRadius", "AoSubdivs", "UserData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsVFBChannels), global::Zenlerel.Telemetrics.Vray.VRaySettings.Types.SettingsVFBChannels.Parser, new[]{ "ChannelNames", "ZdepthBlack", "ZdepthWhite", "ZdepthClamp", "UserData" }, null, null, null)})
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
