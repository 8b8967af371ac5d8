#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Zenlerel.Telemetrics.Vray {

  /// <summary>Holder for reflection information generated from vray/vray-plugins.proto</summary>
  public static class VrayPluginsReflection {
    #region Descriptor
    /// <summary>
    /// Written only by the static constructor and never reassigned. Once the class has initialized,
    /// it holds a fully linked descriptor. If initialization throws, the runtime does not retry,
    /// and every later touch of the class raises TypeInitializationException instead of returning
    /// null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// Has no setter, so callers cannot swap the schema. Reading it is what triggers the static
    /// constructor the first time. The returned FileDescriptor lists the file's messages through
    /// MessageTypes in declaration order, and each message descriptor lists its fields. Walking
    /// those collections lets telemetry code enumerate VRayPlugins fields by name or number without
    /// compiled references to each property.
    /// </summary>
    public static pbr::FileDescriptor Descriptor { get { return descriptor; } }
    /// <summary>
    /// C# runs a static constructor at most once per application domain, before the first access to
    /// any static member. The decode and descriptor build below therefore happen lazily on first
    /// use and are shared by all threads afterward. Work done here must not read Descriptor,
    /// because the field is still unassigned until the last statement finishes.
    /// </summary>
    static VrayPluginsReflection() {
      // The pieces are constant string literals, so joining them with + makes one constant and
      // costs nothing at run time. Convert.FromBase64String turns each four characters into three
      // bytes, or fewer where the last group is padded with '='. The resulting bytes are a
      // protobuf-serialized file descriptor. A stray or missing character makes the decode throw
      // FormatException, or leaves bytes the library cannot parse. Either failure surfaces as a
      // type initialization failure, so the text must only be replaced as a whole and never
      // hand-edited.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "Chd2cmF5L3ZyYXktcGx1Z2lucy5wcm90bxIbY2hhb3Nncm91cC50ZWxlbWV0" +
          "cmljcy52cmF5IuRrCgtWUmF5UGx1Z2lucxIWCgthc2d2aXNfbm9kZRi89LwG" +
          "IAEoDRIXCgxicmRmX2FsX2hhaXIYk4jdISABKA0SGgoPYnJkZl9hbF9zdXJm" +
          "YWNlGMKRzyIgASgNEhUKCmJyZGZfYmxpbm4YlZOGCSABKA0SFAoJYnJkZl9i" +
          "dW1wGKfS2w4gASgNEhMKCGJyZGZfY3N2GOD1/w4gASgNEhkKDmJyZGZfY2Fy" +
          "X3BhaW50GJLIuxsgASgNEh0KEmJyZGZfY29va190b3JyYW5jZRi3nv8JIAEo" +
          "DRIXCgxicmRmX2RpZmZ1c2UYrcvwDyABKA0SHgoTYnJkZl9kaWZmdXNlX2Fz" +
          "Z3ZpcxjXuKoGIAEoDRIfChRicmRmX2RpZmZ1c2VfZm9yX3NzcxiEmPEKIAEo" +
          "DRImChticmRmX2RpZmZ1c2VfZm9yX3Nzc19hc2d2aXMYgZzxISABKA0SFgoL" +
          "YnJkZl9mbGFrZXMYhZ6BGyABKA0SEwoIYnJkZl9nZ3gY+YKKEiABKA0SFQoK" +
          "YnJkZl9nbGFzcxj8tKUNIAEoDRIcChFicmRmX2dsYXNzX2dsb3NzeRiHmYkl" +
          "IAEoDRIUCglicmRmX2hvcHMY1O2CFCABKA0SFAoJYnJkZl9oYWlyGK77gAUg" +
          "ASgNEhUKCmJyZGZfaGFpcjIYqoqHJCABKA0SFQoKYnJkZl9oYWlyMxjD5Oof" +
          "IAEoDRIXCgxicmRmX2xheWVyZWQYodfBJiABKA0SFQoKYnJkZl9saWdodBiJ" +
          "kb8GIAEoDRIWCgticmRmX21pcnJvchi6q6YmIAEoDRIaCg9icmRmX21vZG9f" +
          "dW5pdHkYzZW8CyABKA0SGwoQYnJkZl9tb2RvX3VucmVhbBjEk6cdIAEoDRIa" +
          "Cg9icmRmX211bHRpX2J1bXAY48WJBiABKA0SFQoKYnJkZl9waG9uZxjR0KET" +
          "IAEoDRIaCg9icmRmX3JlZmxlY3Rpb24YuqCXHyABKA0SGgoPYnJkZl9yZWZy" +
          "YWN0aW9uGKf4ywcgASgNEhMKCGJyZGZfc3NzGOi0xicgASgNEhQKCWJyZGZf" +
          "c3NzMhjrpZQiIAEoDRIcChFicmRmX3NzczJfY29tcGxleBid3JkmIAEoDRIX" +
          "CgxicmRmX3NhbXBsZWQYpvigGiABKA0SFwoMYnJkZl9zY2FubmVkGKHdjBMg" +
          "ASgNEhgKDWJyZGZfc2ltYmlvbnQYgabmCSABKA0SHAoRYnJkZl9za2luX2Nv" +
          "bXBsZXgY3pPTBSABKA0SIQoWYnJkZl9zdG9jaGFzdGljX2ZsYWtlcxiw1rsm" +
          "IAEoDRIYCg1icmRmX3ZyYXlfbXRsGPi9qRkgASgNEhQKCWJyZGZfd2FyZBjR" +
          "kN0jIAEoDRIeChNic2RmX3BvaW50X3BhcnRpY2xlGPzIzx8gASgNEhQKCWJh" +
          "a2VfdmlldxiX+ZokIAEoDRIYCg1iaXRtYXBfYnVmZmVyGNDKhScgASgNEhkK" +
          "DmNhbWVyYV9kZWZhdWx0GKvo7gkgASgNEhYKC2NhbWVyYV9kb21lGJT03hQg" +
          "ASgNEiAKFWNhbWVyYV9maWxtX3RyYW5zZm9ybRjn1LsqIAEoDRIaCg9jYW1l" +
          "cmFfcGh5c2ljYWwYq7CSHyABKA0SGAoNY29sb3JfY29ycmVjdBixmokUIAEo" +
          "DRIbChBjb2xvcl9jb3JyZWN0aW9uGLWq6A4gASgNEhwKEWNvbG9yX21hcHBl" +
          "cl90ZXN0GPP0mhUgASgNEiAKFWNvbG9yX3RleHR1cmVfdG9fbW9ubxiVvv0M" +
          "IAEoDRIWCgtjdXN0b21fZ2xzbBiksIMeIAEoDRIdChJlbnZfZm9nX21lc2hf" +
          "Z2l6bW8YlYGeBiABKA0SGgoPZW52aXJvbm1lbnRfZm9nGOjihAggASgNEhYK" +
          "C2ZpbHRlcl9hcmVhGMfTohYgASgNEhUKCmZpbHRlcl9ib3gYiuPDKiABKA0S" +
          "HQoSZmlsdGVyX2NhdG11bGxfcm9tGKe55hQgASgNEh8KFGZpbHRlcl9jb29r" +
          "X3ZhcmlhYmxlGPK05CUgASgNEhoKD2ZpbHRlcl9nYXVzc2lhbhjQi+wIIAEo" +
          "DRIZCg5maWx0ZXJfbGFuY3pvcxjg6IImIAEoDRIZCg5maWx0ZXJfbWl0X25l" +
          "dBjsl5QeIAEoDRIXCgxmaWx0ZXJfcG9pbnQY7Lm0IiABKA0SFgoLZmlsdGVy" +
          "X3NpbmMY8KeDISABKA0SGgoPZmlsdGVyX3RyaWFuZ2xlGKGouCMgASgNEhwK" +
          "EWZsb2F0M190b19hX2NvbG9yGNud7gUgASgNEhcKDGZsb2F0X3RvX3RleBjr" +
          "mokkIAEoDRIXCgxnZW9tX2JpZnJvc3QYz5HzByABKA0SEwoIZ2VvbV9ib3gY" +
          "jImaIiABKA0SHgoTZ2VvbV9kaXNwbGFjZWRfbWVzaBi8g/ASIAEoDRIUCgln" +
          "ZW9tX2hhaXIYnPSzBiABKA0SGwoQZ2VvbV9pbWFnZV9wbGFuZRjo08UWIAEo" +
          "DRIeChNnZW9tX2luZmluaXRlX3BsYW5lGL/avyogASgNEh8KFGdlb21fbG9j" +
          "YWxfcmF5c2VydmVyGPrV0AggASgNEhkKDmdlb21fbWF5YV9oYWlyGL29nA0g" +
          "ASgNEhkKDmdlb21fbWVzaF9maWxlGPPG6gkgASgNEhsKEGdlb21fbWVzaF9s" +
          "b2FkZXIYg6DlEyABKA0SHAoRZ2VvbV9tZXNoX2xvYWRlcjEY/tj6EyABKA0S" +
          "GQoOZ2VvbV9tZXNoX3Rlc3QYsYSUCSABKA0SHwoUZ2VvbV9tZXRhYmFsbF9z" +
          "eXN0ZW0Y3felGSABKA0SHwoUZ2VvbV9wYXJ0aWNsZV9zeXN0ZW0YqbyoFiAB" +
          "KA0SFgoLZ2VvbV9wYXJ0aW8YosyJGyABKA0SFQoKZ2VvbV9wbGFuZRjao7ol" +
          "IAEoDRIWCgtnZW9tX3NwaGVyZRjbh8sdIAEoDRIbChBnZW9tX3N0YXRpY19t" +
          "ZXNoGOTdxSYgASgNEhwKEWdlb21fc3RhdGljX251cmJzGNDNkBUgASgNEiQK" +
          "GWdlb21fc3RhdGljX3Ntb290aGVkX21lc2gYzc3oISABKA0SFAoJaW5zdGFu" +
          "Y2VyGIryiRAgASgNEhUKCmluc3RhbmNlcjIYvOj1BiABKA0SGAoNbGlnaHRf" +
          "YW1iaWVudBjwm4QpIAEoDRIcChFsaWdodF9hbWJpZW50X21heBjUheMPIAEo" +
          "DRIXCgxsaWdodF9kaXJlY3QY6pjHGyABKA0SGwoQbGlnaHRfZGlyZWN0X21h" +
          "eBiIl7UmIAEoDRIcChFsaWdodF9kaXJlY3RfbW9kbxj1ouwPIAEoDRIVCgps" +
          "aWdodF9kb21lGM2OkiUgASgNEhQKCWxpZ2h0X2llcxj/9qUQIAEoDRIYCg1s" +
          "aWdodF9pZXNfbWF4GJGtrRggASgNEhUKCmxpZ2h0X21lc2gY/o2RECABKA0S" +
          "FQoKbGlnaHRfb21uaRiEq5kIIAEoDRIZCg5saWdodF9vbW5pX21heBi5qfgM" +
          "IAEoDRIaCg9saWdodF9yZWN0YW5nbGUYyuXnEyABKA0SFwoMbGlnaHRfc3Bo" +
          "ZXJlGO2R8QggASgNEhUKCmxpZ2h0X3Nwb3QYp9X+JSABKA0SGQoObGlnaHRf" +
          "c3BvdF9tYXgYwZSNHCABKA0SFQoKbWF5YV9nYW1tYRjw99MYIAEoDRIcChFt" +
          "YXlhX2xpZ2h0X2RpcmVjdBjPx98SIAEoDRIZCg5tYXlhX210bF9tYXR0ZRiA" +
          "5N4VIAEoDRIfChRtYXlhX211bHRpcGx5X2RpdmlkZRigve8TIAEoDRIeChNt" +
          "YXlhX3Byb2plY3Rpb25fdGV4GNfM1yIgASgNEhUKCm10bDJfc2lkZWQYsuCX" +
          "FCABKA0SFQoKbXRsX2FzZ3ZpcxiMo9sIIAEoDRIaCg9tdGxfYW5nbGVfYmxl" +
          "bmQY6ZD0FyABKA0SEwoIbXRsX2J1bXAY8NawHiABKA0SFgoLbXRsX2RpZmZ1" +
          "c2UY6tKMJyABKA0SGwoQbXRsX2RvdWJsZV9zaWRlZBi8wasYIAEoDRITCght" +
          "dGxfZ2xzbBju1vEGIAEoDRIbChBtdGxfbGF5ZXJlZF9icmRmGN6vshAgASgN" +
          "EhIKB210bF9tZGwY/PuPCSABKA0SGgoPbXRsX21hdGVyaWFsX2lkGPveuSIg" +
          "ASgNEhgKDW10bF9tYXlhX3JhbXAYtMadKSABKA0SFAoJbXRsX211bHRpGLfy" +
          "5xcgASgNEhIKB210bF9vc2wYvp71HSABKA0SGAoNbXRsX29ial9iX2JveBiF" +
          "3JwlIAEoDRIXCgxtdGxfb3ZlcnJpZGUYh5W2HyABKA0SGwoQbXRsX3JlbmRl" +
          "cl9zdGF0cxjVk9UfIAEoDRIaCg9tdGxfcm91bmRfZWRnZXMYp4ykCiABKA0S" +
          "GAoNbXRsX3NlbGVjdF9yZRi1z4MhIAEoDRIaCg9tdGxfc2luZ2xlX2JyZGYY" +
          "ssnwJiABKA0SGQoObXRsX3NrcDJfc2lkZWQYq5TzCiABKA0SGgoPbXRsX3N0" +
          "cmVha19mYWRlGO72mSEgASgNEhMKCG10bF90b29uGP/HhBggASgNEhUKCm10" +
          "bF92X3JtYXQY55fVGiABKA0SFgoLbXRsX3dyYXBwZXIYjPvKDyABKA0SGwoQ" +
          "bXRsX3dyYXBwZXJfbWF5YRiWmpQGIAEoDRIWCgtudXJic19jdXJ2ZRiE4ekq" +
          "IAEoDRIPCgRub2RlGPbvpyMgASgNEh0KEm91dHB1dF9kZWVwX3dyaXRlchjS" +
          "mdoFIAEoDRIWCgtvdXRwdXRfdGVzdBjHs5QHIAEoDRIXCgxwYXJ0aWNsZV90" +
          "ZXgY/531DSABKA0SGwoQcGh4X3NoYWRlcl9jYWNoZRipu8MmIAEoDRIaCg9w" +
          "aHhfc2hhZGVyX2ZvYW0YvreUDiABKA0SHwoUcGh4X3NoYWRlcl9vY2Vhbl90" +
          "ZXgYgbGbFSABKA0SHQoScGh4X3NoYWRlcl9wX2dyb3VwGKnd1AsgASgNEiIK" +
          "F3BoeF9zaGFkZXJfcGFydGljbGVfdGV4GP3AxBogASgNEiAKFXBoeF9zaGFk" +
          "ZXJfcHJ0X2xvYWRlchi155glIAEoDRIZCg5waHhfc2hhZGVyX3NpbRiKnt8b" +
          "IAEoDRIeChNwaHhfc2hhZGVyX3NpbV9nZW9tGMa80BcgASgNEh4KE3BoeF9z" +
          "aGFkZXJfc2ltX21lc2gYr7DoDyABKA0SHQoScGh4X3NoYWRlcl9zaW1fdm9s" +
          "GP6r7BAgASgNEhkKDnBoeF9zaGFkZXJfdGV4GKGwggkgASgNEh8KFHBoeF9z" +
          "aGFkZXJfdGV4X2FscGhhGIONsgwgASgNEhQKCXJ0X2VuZ2luZRiOx9sQIAEo" +
          "DRIcChFyYXdfYml0bWFwX2J1ZmZlchjtr8waIAEoDRImChtyZW5kZXJfY2hh" +
          "bm5lbF9idW1wX25vcm1hbHMY7eeKFyABKA0SHwoUcmVuZGVyX2NoYW5uZWxf" +
          "Y29sb3IY2Iy3GCABKA0SJAoZcmVuZGVyX2NoYW5uZWxfY29sb3JfbW9kbxii" +
          "98cIIAEoDRIiChdyZW5kZXJfY2hhbm5lbF9jb3ZlcmFnZRjbjN0ZIAEoDRIj" +
          "ChhyZW5kZXJfY2hhbm5lbF9kcl9idWNrZXQYsaWmDSABKA0SIgoXcmVuZGVy" +
          "X2NoYW5uZWxfZGVub2lzZXIY0ZaoHCABKA0SIwoYcmVuZGVyX2NoYW5uZWxf" +
          "ZXh0cmFfdGV4GMeM0CQgASgNEikKHnJlbmRlcl9jaGFubmVsX2V4dHJhX3Rl" +
          "eF9mbG9hdBjVjc8aIAEoDRInChxyZW5kZXJfY2hhbm5lbF9leHRyYV90ZXhf" +
          "aW50GLHygQYgASgNEiQKGXJlbmRlcl9jaGFubmVsX2dsb3NzaW5lc3MY7d++" +
          "ICABKA0SKAodcmVuZGVyX2NoYW5uZWxfaW52ZXJ0ZWRfZmxvYXQY8LXeByAB" +
          "KA0SIAoVcmVuZGVyX2NoYW5uZWxfbXRsX2lkGJqZ3AggASgNEiUKGnJlbmRl" +
          "cl9jaGFubmVsX211bHRpX21hdHRlGJaijQwgASgNEiEKFnJlbmRlcl9jaGFu" +
          "bmVsX25vZGVfaWQYr8PxEiABKA0SIQoWcmVuZGVyX2NoYW5uZWxfbm9ybWFs" +
          "cxj/2MwcIAEoDRInChxyZW5kZXJfY2hhbm5lbF9vYmplY3Rfc2VsZWN0GOGs" +
          "iyEgASgNEiMKGHJlbmRlcl9jaGFubmVsX3JlbmRlcl9pZBim//AEIAEoDRIe" +
          "ChNyZW5kZXJfY2hhbm5lbF90b29uGNPnrhsgASgNEiIKF3JlbmRlcl9jaGFu" +
          "bmVsX3ZlbG9jaXR5GJjphxcgASgNEiEKFnJlbmRlcl9jaGFubmVsX3pfZGVw" +
          "dGgYjpiZCiABKA0SFgoLcmVuZGVyX3ZpZXcY0YzuDiABKA0SHgoTc2NlbmVf" +
          "bW9kaWZpZXJfdGVzdBjOrOkWIAEoDRIaCg9zZXR0aW5nc19jYW1lcmEY/Zfv" +
          "FCABKA0SHgoTc2V0dGluZ3NfY2FtZXJhX2RvZhid6vYXIAEoDRIcChFzZXR0" +
          "aW5nc19jYXVzdGljcxj535gOIAEoDRIhChZzZXR0aW5nc19jb2xvcl9tYXBw" +
          "aW5nGOrNtQUgASgNEiYKG3NldHRpbmdzX2NvbG9yX21hcHBpbmdfbW9kbxjB" +
          "nuwiIAEoDRIhChZzZXR0aW5nc19jdXJyZW50X2ZyYW1lGKnRyh8gASgNEhoK" +
          "D3NldHRpbmdzX2RtY19naRjv2sAiIAEoDRIfChRzZXR0aW5nc19kbWNfc2Ft" +
          "cGxlchjIzqgmIAEoDRIWCgtzZXR0aW5nc19kchjcsIwnIAEoDRIoCh1zZXR0" +
          "aW5nc19kZWZhdWx0X2Rpc3BsYWNlbWVudBj+qZslIAEoDRIXCgxzZXR0aW5n" +
          "c19leHIY8774DyABKA0SHwoUc2V0dGluZ3NfZW52aXJvbm1lbnQYxYOwByAB" +
          "KA0SFgoLc2V0dGluZ3NfZ2kY1prdGSABKA0SGAoNc2V0dGluZ3NfaGFpchjE" +
          "3pEgIAEoDRIgChVzZXR0aW5nc19pbWFnZV9maWx0ZXIYvoiqBSABKA0SIQoW" +
          "c2V0dGluZ3NfaW1hZ2Vfc2FtcGxlchjg3aMSIAEoDRIiChdzZXR0aW5nc19p" +
          "cnJhZGlhbmNlX21hcBiAleISIAEoDRIYCg1zZXR0aW5nc19qcGVnGKasricg" +
          "ASgNEh8KFHNldHRpbmdzX2xpZ2h0X2NhY2hlGIfnxR0gASgNEiAKFXNldHRp" +
          "bmdzX2xpZ2h0X2xpbmtlchjqtcwqIAEoDRIeChNzZXR0aW5nc19saWdodF90" +
          "cmVlGMvc8ikgASgNEh8KFHNldHRpbmdzX21vdGlvbl9ibHVyGO2F4BwgASgN" +
          "EhsKEHNldHRpbmdzX29wdGlvbnMY49znIyABKA0SGgoPc2V0dGluZ3Nfb3V0" +
          "cHV0GK+PqiMgASgNEhcKDHNldHRpbmdzX3BuZxiY2a0mIAEoDRIeChNzZXR0" +
          "aW5nc19waG90b25fbWFwGJ+ugwggASgNEh4KE3NldHRpbmdzX3B0ZXhfYmFr" +
          "ZXIY5oroBiABKA0SHQoSc2V0dGluZ3NfcnRfZW5naW5lGMW2nCEgASgNEh0K" +
          "EnNldHRpbmdzX3JheWNhc3Rlchiw3bIdIAEoDRIlChpzZXR0aW5nc19yZWdp" +
          "b25zX2dlbmVyYXRvchin5P4LIAEoDRIjChhzZXR0aW5nc19yZW5kZXJfY2hh" +
          "bm5lbHMY7/ixByABKA0SFwoMc2V0dGluZ3Nfc2dpGIb5sBggASgNEhcKDHNl" +
          "dHRpbmdzX3RnYRjxlMcUIAEoDRIYCg1zZXR0aW5nc190aWZmGO6doBAgASgN" +
          "EiEKFnNldHRpbmdzX3RleHR1cmVfY2FjaGUYgN60CSABKA0SHgoTc2V0dGlu" +
          "Z3NfdW5pdHNfaW5mbxj7jdUVIAEoDRIXCgxzZXR0aW5nc192ZmIYy6ecFiAB" +
          "KA0SIAoVc2V0dGluZ3NfdmZiX2NoYW5uZWxzGM237hkgASgNEhgKDXNldHRp" +
          "bmdzX3Zyc3QY89ryDSABKA0SIAoVc2V0dGluZ3NfdmVydGV4X2Jha2VyGMr1" +
          "uCkgASgNEhYKC3NwaGVyZV9mYWRlGOi7wh0gASgNEhwKEXNwaGVyZV9mYWRl" +
          "X2dpem1vGJqqkAYgASgNEicKHHNwaGVyaWNhbF9oYXJtb25pY3NfZXhwb3J0" +
          "ZXIYz43iKiABKA0SJwocc3BoZXJpY2FsX2hhcm1vbmljc19yZW5kZXJlchjj" +
          "jP4lIAEoDRIUCglzdW5fbGlnaHQYp+CyDiABKA0SFgoLdGV4X2FfY29sb3IY" +
          "yc/aGSABKA0SHgoTdGV4X2FfY29sb3JfY2hhbm5lbBji1N0UIAEoDRIZCg50" +
          "ZXhfYV9jb2xvcl9vcBicyeINIAEoDRIeChN0ZXhfYW5pbWF0aW9uX2N1cnZl" +
          "GMrs5w4gASgNEiAKFXRleF9iZXJjb25fZGlzdG9ydGlvbhjh2sYhIAEoDRIa" +
          "Cg90ZXhfYmVyY29uX2dyYWQY8MakDiABKA0SGwoQdGV4X2JlcmNvbl9ub2lz" +
          "ZRiax60mIAEoDRIaCg90ZXhfYmVyY29uX3RpbGUYi+SWBSABKA0SGgoPdGV4" +
          "X2JlcmNvbl93b29kGM730SIgASgNEhsKEHRleF9iZXppZXJfY3VydmUY8fC/" +
          "IyABKA0SIQoWdGV4X2Jlemllcl9jdXJ2ZV9jb2xvchj8upYFIAEoDRIdChJ0" +
          "ZXhfYmlmcm9zdF92dl9taXgY8LaXHSABKA0SIQoWdGV4X2JpbGxib2FyZF9w" +
          "YXJ0aWNsZRj93e8OIAEoDRIVCgp0ZXhfYml0bWFwGImQpw4gASgNEhQKCXRl" +
          "eF9ibGVuZBiS67EkIAEoDRIgChV0ZXhfYmxlbmRfYnVtcF9ub3JtYWwYkqrr" +
          "GCABKA0SFAoJdGV4X2J1bGdlGIO2zSAgASgNEhcKDHRleF9jZWxsdWxhchia" +
          "15QIIAEoDRIWCgt0ZXhfY2hlY2tlchibx5cTIAEoDRIUCgl0ZXhfY2xhbXAY" +
          "3tnpDSABKA0SFAoJdGV4X2Nsb3RoGIPJsAwgASgNEhwKEXRleF9jb2xvcjJf" +
          "c2NhbGFyGKfzxxsgASgNEhkKDnRleF9jb2xvcjhfbWl4GLXfhSUgASgNEh4K" +
          "E3RleF9jb2xvcl9hbmRfYWxwaGEYi8TTJSABKA0SHAoRdGV4X2NvbG9yX2F2" +
          "ZXJhZ2UYld2HJSABKA0SHgoTdGV4X2NvbG9yX2NvbmRpdGlvbhjI9rkdIAEo" +
          "DRIdChJ0ZXhfY29sb3JfY29uc3RhbnQY2afjJCABKA0SHAoRdGV4X2NvbG9y" +
          "X2NvcnJlY3QYosKwJSABKA0SGgoPdGV4X2NvbG9yX2N1cnZlGMLtnAogASgN" +
          "EiAKFXRleF9jb2xvcl9leHBvbmVudGlhbBic7JUbIAEoDRIaCg90ZXhfY29s" +
          "b3JfbG9naWMY75CIJSABKA0SGQoOdGV4X2NvbG9yX21hc2sYg/PcECABKA0S" +
          "HwoUdGV4X2NvbG9yX21hdGhfYmFzaWMY8pzuHSABKA0SGwoQdGV4X2NvbG9y" +
          "X3N3aXRjaBinz6IaIAEoDRIdChJ0ZXhfY29sb3JfdG9fZmxvYXQYgeHkBiAB" +
          "KA0SHAoRdGV4X2NvbWJpbmVfY29sb3IYkanBHSABKA0SJgobdGV4X2NvbWJp" +
          "bmVfY29sb3JfbGlnaHRfbXRsGIbP+RggASgNEhwKEXRleF9jb21iaW5lX2Zs" +
          "b2F0GO3pxhQgASgNEhcKDHRleF9jb21wX21heBiH8JUbIAEoDRIYCg10ZXhf" +
          "Y29tcG9zaXRlGNCxvwggASgNEhgKDXRleF9jb25kaXRpb24YkcGiKCABKA0S" +
          "GQoOdGV4X2NvbmRpdGlvbjIYrOf/FiABKA0SGAoNdGV4X2N1cnZhdHVyZRiM" +
          "05opIAEoDRIcChF0ZXhfY3VzdG9tX2JpdG1hcBiF98cRIAEoDRITCgh0ZXhf" +
          "ZGlydBishbUoIAEoDRImCht0ZXhfZGlzcGxhY2FjZW1lbnRfcmVzdHJpY3QY" +
          "9aGQGSABKA0SFwoMdGV4X2Rpc3RhbmNlGKmCrB4gASgNEh8KFHRleF9kaXN0" +
          "YW5jZV9iZXR3ZWVuGJiujR8gASgNEiEKFnRleF9kaXN0YW5jZV90b19vYmpl" +
          "Y3QYq4qHIiABKA0SFAoJdGV4X2VkZ2VzGOPnrBogASgNEhYKC3RleF9mYWxs" +
          "b2ZmGMeJrhcgASgNEh0KEnRleF9mYWxsb2ZmX2FzZ3ZpcxiY24IVIAEoDRIU" +
          "Cgl0ZXhfZmxvYXQYwbyyESABKA0SHgoTdGV4X2Zsb2F0X2NvbXBvc2l0ZRjj" +
          "4JwPIAEoDRIeChN0ZXhfZmxvYXRfY29uZGl0aW9uGLvy8SogASgNEh0KEnRl" +
          "eF9mbG9hdF9jb25zdGFudBiWz/sZIAEoDRIcChF0ZXhfZmxvYXRfY29ycmVj" +
          "dBiFvtIXIAEoDRIaCg90ZXhfZmxvYXRfbG9naWMYuLWhESABKA0SGQoOdGV4" +
          "X2Zsb2F0X21hc2sYy4HyECABKA0SFwoMdGV4X2Zsb2F0X29wGJbXyxYgASgN" +
          "EiwKIXRleF9mbG9hdF9wZXJfdmVydGV4X2hhaXJfc2FtcGxlchiLyLoaIAEo" +
          "DRIdChJ0ZXhfZmxvYXRfdG9fY29sb3IYvfO9KSABKA0SGwoQdGV4X2ZvcmVz" +
          "dF9jb2xvchia3OUdIAEoDRIWCgt0ZXhfZnJlc25lbBiql4ASIAEoDRIdChJ0" +
          "ZXhfZnJlc25lbF9hc2d2aXMYn7ipDCABKA0SGAoNdGV4X2dyYWRfcmFtcBig" +
          "x/8iIAEoDRIXCgx0ZXhfZ3JhZGllbnQYx6L5ECABKA0SFgoLdGV4X2dyYW5p" +
          "dGUYnNnNKiABKA0SEwoIdGV4X2dyaWQYkv7FJyABKA0SGQoOdGV4X2hzdl90" +
          "b19yZ2IYuZ6kCSABKA0SIAoVdGV4X2hhaXJfcm9vdF9zYW1wbGVyGNbs4hkg" +
          "ASgNEhsKEHRleF9oYWlyX3NhbXBsZXIY6cfoEiABKA0SEgoHdGV4X2ljYxji" +
          "/bcNIAEoDRIdChJ0ZXhfaWRfaW50ZWdlcl9tYXAYzYO5DSABKA0SEgoHdGV4" +
          "X2ludBic7fUpIAEoDRIbChB0ZXhfaW50X3RvX2Zsb2F0GLTYryUgASgNEhwK" +
          "EXRleF9pbnRlcnBfbGluZWFyGPLcrRggASgNEhUKCnRleF9pbnZlcnQYtuH9" +
          "CyABKA0SGwoQdGV4X2ludmVydF9mbG9hdBijmOUMIAEoDRIWCgt0ZXhfbGF5" +
          "ZXJlZBjI5L8NIAEoDRIaCg90ZXhfbGF5ZXJlZF9tYXgY5sDEGCABKA0SGwoQ" +
          "dGV4X2xheWVyZWRfbnVrZRjw7KYFIAEoDRIWCgt0ZXhfbGVhdGhlchiLmMUd" +
          "IAEoDRIYCg10ZXhfbHVtaW5hbmNlGPnq5A8gASgNEhIKB3RleF9sdXQYwoa7" +
          "FiABKA0SFQoKdGV4X21hcmJsZRj/3MwlIAEoDRIZCg50ZXhfbWFyYmxlX21h" +
          "eBi/qLcRIAEoDRIXCgx0ZXhfbWFza19tYXgY4amtGyABKA0SGAoNdGV4X21h" +
          "eF9nYW1tYRjx5aQaIAEoDRIcChF0ZXhfbWF4X2hhaXJfaW5mbxif9sUOIAEo" +
          "DRIcChF0ZXhfbWF5YV9jb250cmFzdBjZloEYIAEoDRIeChN0ZXhfbWF5YV9j" +
          "b252ZXJzaW9uGPPy4yYgASgNEhkKDnRleF9tYXlhX2ZsdWlkGPPznRMgASgN" +
          "EiIKF3RleF9tYXlhX2ZsdWlkX2NvbWJpbmVkGM6LsCYgASgNEiQKGXRleF9t" +
          "YXlhX2ZsdWlkX3Byb2NlZHVyYWwYps3CKiABKA0SJQoadGV4X21heWFfZmx1" +
          "aWRfdHJhbnNmb3JtZWQY0P3iDiABKA0SHgoTdGV4X21heWFfaGFpcl9jb2xv" +
          "chj7rK0LIAEoDRImCht0ZXhfbWF5YV9oYWlyX2luY2FuZGVzY2VuY2UY9//i" +
          "ICABKA0SJQoadGV4X21heWFfaGFpcl90cmFuc3BhcmVuY3kY67elHSABKA0S" +
          "IAoVdGV4X21lc2hfdmVydGV4X2NvbG9yGJr8qCYgASgNEigKHXRleF9tZXNo" +
          "X3ZlcnRleF9jb2xvcl9jaGFubmVsGJnT4B4gASgNEi0KInRleF9tZXNoX3Zl" +
          "cnRleF9jb2xvcl93aXRoX2RlZmF1bHQYg9arGiABKA0SEgoHdGV4X21peBjL" +
          "0qQoIAEoDRImCht0ZXhfbW9kb19ibGVuZF9sYXllcnNfY29sb3IY54DeCSAB" +
          "KA0SJwocdGV4X21vZG9fYmxlbmRfbGF5ZXJzX3NjYWxhchiS65IKIAEoDRIq" +
          "Ch90ZXhfbW9kb19jaGFuX21vZF9jb2xvcl9jb3JyZWN0GPK/4xAgASgNEiIK" +
          "F3RleF9tb2RvX2NoYW5fbW9kX2xvZ2ljGNnMxhEgASgNEiUKGnRleF9tb2Rv" +
          "X2RpZmZ1c2Vfcm91Z2huZXNzGJi29hAgASgNEiUKGnRleF9tb2RvX2Vudmly" +
          "b25tZW50X2NvbG9yGKu+gRIgASgNEiEKFnRleF9tb2RvX2V4dHJhY3RfYWxw" +
          "aGEYoI2oBSABKA0SIQoWdGV4X21vZG9fZXh0cmFjdF9jb2xvchjG2JEZIAEo" +
          "DRIjChh0ZXhfbW9kb19mcmVzbmVsX3NjaGxpY2sYhoL4DCABKA0SGgoPdGV4" +
          "X21vZG9faW52ZXJ0GMjT0AYgASgNEiMKGHRleF9tb2RvX2ludmVydF9jaGFu" +
          "bmVscxjy144UIAEoDRIgChV0ZXhfbW9kb19pbnZlcnRfZmxvYXQYhKLVHCAB" +
          "KA0SHAoRdGV4X21vZG9fbG93X2hpZ2gYt/OgFSABKA0SJwocdGV4X21vZG9f" +
          "bWF4X2NvbG9yX2NvbXBvbmVudBjHkL4LIAEoDRIqCh90ZXhfbW9kb19vcGFj" +
          "aXR5X3RvX3ZyYXlfd2VpZ2h0GJTl9w0gASgNEhsKEHRleF9tb2RvX3Byb2Nl" +
          "c3MYwbKcDiABKA0SIQoWdGV4X21vZG9fcHJvY2Vzc19mbG9hdBiwq7EIIAEo" +
          "DRIcChF0ZXhfbW9kb19yYXlfdHlwZRislIIOIAEoDRIoCh10ZXhfbW9kb19y" +
          "ZWZsZWN0aW9uX3JvdWdobmVzcxjGjLgeIAEoDRIoCh10ZXhfbW9kb19yZWZy" +
          "YWN0aW9uX3JvdWdobmVzcxiYk+ogIAEoDRIbChB0ZXhfbW9kb19zYW1wbGVy" +
          "GJTsuw4gASgNEiYKG3RleF9tb2RvX3NwZWN1bGFyX3JvdWdobmVzcxiGldoG" +
          "IAEoDRIbChB0ZXhfbW9kb19zdGVuY2lsGP7VwB0gASgNEhsKEHRleF9tb2Rv" +
          "X3N3aXp6bGUYkLm8HiABKA0SKAoddGV4X21vZG9fdXZfcmVzZXRfYW5kX2Zh" +
          "bGxvZmYYl/7MIyABKA0SHwoUdGV4X21vdGlvbl9vY2NsdXNpb24YkJm7GiAB" +
          "KA0SFAoJdGV4X211bHRpGIHW/AUgASgNEhoKD3RleF9tdWx0aV9mbG9hdBjp" +
          "prMmIAEoDRIfChR0ZXhfbXVsdGlfcHJvamVjdGlvbhjIk+oeIAEoDRIWCgt0" +
          "ZXhfbXVsdGlfeBjk5OkjIAEoDRIUCgl0ZXhfbm9pc2UYl9CtDyABKA0SGwoQ" +
          "dGV4X25vaXNlX2FzZ3Zpcxiq3PQVIAEoDRIYCg10ZXhfbm9pc2VfbWF4GMrT" +
          "giQgASgNEhkKDnRleF9ub2lzZV9tYXlhGL3H0hMgASgNEh4KE3RleF9ub3Jt" +
          "YWxfbWFwX2ZsaXAY9MSaBSABKA0SEwoIdGV4X29jaW8Y18T8FiABKA0SEgoH" +
          "dGV4X29zbBji/JwdIAEoDRIXCgx0ZXhfb3Blbl92ZGIY2+nwHSABKA0SFQoK" +
          "dGV4X291dHB1dBjdhtkGIAEoDRIfChR0ZXhfcGFydGljbGVfZGlmZnVzZRiF" +
          "/s0dIAEoDRIaCg90ZXhfcGFydGljbGVfaWQY17HqGSABKA0SHwoUdGV4X3Bh" +
          "cnRpY2xlX3NhbXBsZXIYwKLoFyABKA0SHQoSdGV4X3BhcnRpY2xlX3NoYXBl" +
          "GLbvrBwgASgNEiYKG3RleF9wZXJfdmVydGV4X2hhaXJfc2FtcGxlchiukbQV" +
          "IAEoDRIhChZ0ZXhfcGx1c19taW51c19hdmVyYWdlGITN6ycgASgNEhMKCHRl" +
          "eF9wdGV4GI6tjxQgASgNEh8KFHRleF9yZ2JfbXVsdGlwbHlfbWF4GM7g8wwg" +
          "ASgNEhsKEHRleF9yZ2JfdGludF9tYXgY467vHyABKA0SGQoOdGV4X3JnYl90" +
          "b19oc3YYy5GBHiABKA0SEwoIdGV4X3JhbXAY1pWzHiABKA0SGQoOdGV4X3Jh" +
          "eV9zd2l0Y2gYrdXXGCABKA0SFAoJdGV4X3JlbWFwGKXp5xsgASgNEhoKD3Rl" +
          "eF9yZW1hcF9mbG9hdBjC8OMIIAEoDRIbChB0ZXhfcmdiYV9jb21iaW5lGPG3" +
          "vB4gASgNEhkKDnRleF9yZ2JhX3NwbGl0GMS8zxIgASgNEhMKCHRleF9yb2Nr" +
          "GLyUjRogASgNEhYKC3RleF9zYW1wbGVyGLmEpicgASgNEhsKEHRleF9zY2Fs" +
          "YXJfY3VydmUYtcyuCyABKA0SIQoWdGV4X3NjYWxhcl9leHBvbmVudGlhbBi2" +
          "zZ0aIAEoDRInChx0ZXhfc2NhbGFyX2hhaXJfcm9vdF9zYW1wbGVyGNOS8BIg" +
          "ASgNEiAKFXRleF9zY2FsYXJfbWF0aF9iYXNpYxiit+ofIAEoDRIYCg10ZXhf" +
          "c2V0X3JhbmdlGM33uhYgASgNEhwKEXRleF9zaW1wbGV4X25vaXNlGP36sw0g" +
          "ASgNEhIKB3RleF9za3kY+Ky2HCABKA0SFAoJdGV4X3Ntb2tlGJCOhg8gASgN" +
          "EhMKCHRleF9zbm93GIX6hxAgASgNEhYKC3RleF9zb2Z0Ym94GOCJ4h8gASgN" +
          "EhYKC3RleF9zcGVja2xlGLDj/BkgASgNEhQKCXRleF9zcGxhdBiOofQlIAEo" +
          "DRIWCgt0ZXhfc3RlbmNpbBj1uJAHIAEoDRIVCgp0ZXhfc3R1Y2NvGMyLhSYg" +
          "ASgNEh0KEnRleF9zdXJmX2luY2lkZW5jZRjkt9gUIAEoDRIgChV0ZXhfc3Vy" +
          "ZmFjZV9sdW1pbmFuY2UYhuX5HSABKA0SFAoJdGV4X3N3aXJsGL/R7iMgASgN" +
          "EhUKCnRleF9zd2l0Y2gY8/vkKiABKA0SGwoQdGV4X3N3aXRjaF9mbG9hdBjj" +
          "xvMTIAEoDRIZCg50ZXhfc3dpdGNoX2ludBjv/LsSIAEoDRIcChF0ZXhfc3dp" +
          "dGNoX21hdHJpeBiluYsjIAEoDRIfChR0ZXhfc3dpdGNoX3RyYW5zZm9ybRiF" +
          "i4QTIAEoDRIaCg90ZXhfdGVtcGVyYXR1cmUYm7GzEiABKA0SIwoYdGV4X3Rl" +
          "bXBlcmF0dXJlX3RvX2NvbG9yGMnZnRYgASgNEhgKDXRleF90aGlja25lc3MY" +
          "vK/FDiABKA0SFAoJdGV4X3RpbGVzGJe3mCQgASgNEhkKDnRleF90cmlfcGxh" +
          "bmFyGOfFgiggASgNEhIKB3RleF91dncYirGsKCABKA0SIQoWdGV4X3V2d19n" +
          "ZW5fdG9fdGV4dHVyZRjyuNcIIAEoDRIZCg50ZXhfdXNlcl9jb2xvchjEo7UO" +
          "IAEoDRIbChB0ZXhfdXNlcl9pbnRlZ2VyGOfWpxIgASgNEhoKD3RleF91c2Vy" +
          "X3NjYWxhching9ojIAEoDRIfChR0ZXhfdnJheV9mdXJfc2FtcGxlchjVofIM" +
          "IAEoDRIYCg10ZXhfdmVjdG9yX29wGJikhREgASgNEh0KEnRleF92ZWN0b3Jf" +
          "cHJvZHVjdBinocIgIAEoDRIeChN0ZXhfdmVjdG9yX3RvX2NvbG9yGITL/BYg" +
          "ASgNEiIKF3RleF92ZXJ0ZXhfY29sb3JfZGlyZWN0GLP80A8gASgNEhkKDnRl" +
          "eF92b3hlbF9kYXRhGImX9BIgASgNEhQKCXRleF93YXRlchjK5qkOIAEoDRIT" +
          "Cgh0ZXhfd29vZBi8nPocIAEoDRIZCg50ZXhfeHNpX2JpdG1hcBj7i4UlIAEo" +
          "DRIXCgx0ZXhfeHNpX2NlbGwYnuavDSABKA0SIAoVdGV4X3hzaV9jb2xvcl9i" +
          "YWxhbmNlGPbc7x4gASgNEiMKGHRleF94c2lfY29sb3JfY29ycmVjdGlvbhjZ" +
          "45IPIAEoDRIcChF0ZXhfeHNpX2NvbG9yX21peBiDsbUXIAEoDRIZCg50ZXhf" +
          "eHNpX2ZhYnJpYxiXtMEIIAEoDRIaCg90ZXhfeHNpX2ZhbGxvZmYY/5OmJiAB" +
          "KA0SHAoRdGV4X3hzaV9mbGFnc3RvbmUY/5mPGiABKA0SGwoQdGV4X3hzaV9n" +
          "cmFkaWVudBiEr/sbIAEoDRIdChJ0ZXhfeHNpX2hsc19hZGp1c3QYrK3lByAB" +
          "KA0SHAoRdGV4X3hzaV9pbnRlbnNpdHkY9LSIKSABKA0SGgoPdGV4X3hzaV9s" +
          "YXllcmVkGNf6+QsgASgNEhgKDXRleF94c2lfbXVsdGkY76+zHiABKA0SHQoS" +
          "dGV4X3hzaV9ub3JtYWxfbWFwGLnV+AogASgNEh0KEnRleF94c2lfcmdiYV9r" +
          "ZXllchjn3fgoIAEoDRIZCg50ZXhfeHNpX3JpcHBsZRjlncIkIAEoDRIXCgx0" +
          "ZXhfeHNpX3JvY2sY3pv0EiABKA0SIAoVdGV4X3hzaV9zY2FsYXIyX2NvbG9y" +
          "GL+rkhMgASgNEiAKFXRleF94c2lfc2NhbGFyX2ludmVydBi2pKMqIAEoDRIX" +
          "Cgx0ZXhfeHNpX3Nub3cY++eYGyABKA0SFwoMdGV4X3hzaV92ZWluGLexjScg" +
          "ASgNEiYKG3RleF94c2lfdmVydGV4X2NvbG9yX2xvb2t1cBivgawnIAEoDRIp" +
          "Ch50ZXhfeHNpX3dlaWdodG1hcF9jb2xvcl9sb29rdXAY3cL7IiABKA0SIwoY" +
          "dGV4X3hzaV93ZWlnaHRtYXBfbG9va3VwGI60hycgASgNEhcKDHRleF94c2lf" +
          "d29vZBiIw8omIAEoDRIbChB0cmFuc2Zvcm1fdG9fdGV4GPyP2h4gASgNEhoK" +
          "D3RyaW1taW5nX3JlZ2lvbhir05EVIAEoDRIjChh0cmltbWluZ19yZWdpb25z" +
          "X2NvbXBsZXgYj5GwGyABKA0SGQoOdXZ3X2dlbl9iZXJjb24YpdyCJyABKA0S" +
          "GgoPdXZ3X2dlbl9jaGFubmVsGIPdxgUgASgNEh4KE3V2d19nZW5fZW52aXJv" +
          "bm1lbnQY5tqoGiABKA0SGwoQdXZ3X2dlbl9leHBsaWNpdBjMtuElIAEoDRIn" +
          "Chx1dndfZ2VuX21heWFfcGxhY2UyZF90ZXh0dXJlGLXR8SEgASgNEhcKDHV2" +
          "d19nZW5fbW9kbxjbkoETIAEoDRIZCg51dndfZ2VuX29iamVjdBiQhOgkIAEo" +
          "DRIfChR1dndfZ2VuX29iamVjdF9iX2JveBi02Y8GIAEoDRIfChR1dndfZ2Vu" +
          "X3BsYW5hcl93b3JsZBjHyYQLIAEoDRIdChJ1dndfZ2VuX3Byb2plY3Rpb24Y" +
          "9/iZJSABKA0SGQoOdXZ3X2dlbl9zd2l0Y2gYy9H7FCABKA0SFwoMdnJheV9j" +
          "bGlwcGVyGLbmhBsgASgNEhUKCnZyYXlfc2NlbmUYyZfxIiABKA0SJQoadnJh" +
          "eV9zdGVyZW9zY29waWNfc2V0dGluZ3MYhJPPHiABKA0SJAoZdm9sdW1lX2Fl" +
          "cmlhbF9wZXJzcGVjdGl2ZRiT+s0WIAEoDRIaCg92b2x1bWVfY2hhbm5lbHMY" +
          "tuTYJCABKA0SFQoKdm9sdW1lX2ZvZxiVkvMXIAEoDRIXCgx2b2x1bWVfbXVs" +
          "dGkYq+iSISABKA0SHQoSdm9sdW1lX3NjYXR0ZXJfZm9nGMqvqRIgASgNEhsK" +
          "EHZvbHVtZV92cmF5X3Rvb24YuOyWKiABKA0SGgoPdGV4X3JlbmRlcl9oYWly" +
          "GJOKiwsgASgNEh8KFHRleF94c2lfY29sb3IyX2FscGhhGMC9sQwgASgNEiAK" +
          "FXRleF94c2lfY29sb3IyX3ZlY3RvchjMgrcVIAEoDRIbChB2b2x1bWVfeHNp" +
          "X211bHRpGMzl1hMgASgNEh4KE3hzaV91dndfZ2VuX2NoYW5uZWwYsP/UKCAB" +
          "KA0SIgoXeHNpX3V2d19nZW5fZW52aXJvbm1lbnQY38/TIyABKA1iBnByb3Rv" +
          "Mw==");
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Zenlerel.Telemetrics.Vray.VRayPlugins), global::Zenlerel.Telemetrics.Vray.VRayPlugins.Parser, new[]{ "AsgvisNode", "BrdfAlHair", "BrdfAlSurface", "BrdfBlinn", "BrdfBump", "BrdfCsv", "BrdfCarPaint", "BrdfCookTorrance", "BrdfDiffuse", "BrdfDiffuseAsgvis", "BrdfDiffuseForSss", "BrdfDiffuseForSssAsgvis", "BrdfFlakes", "BrdfGgx", "BrdfGlass", "BrdfGlassGlossy", "BrdfHops", "BrdfHair", "BrdfHair2", "BrdfHair3", "BrdfLayered", "BrdfLight", "BrdfMirror", "BrdfModoUnity", "BrdfModoUnreal", "BrdfMultiBump", "BrdfPhong", "BrdfReflection", "BrdfRefraction", "BrdfSss", "BrdfSss2", "BrdfSss2Complex", "BrdfSampled", "BrdfScanned", "BrdfSimbiont", "BrdfSkinComplex", "BrdfStochasticFlakes", "BrdfVrayMtl", "BrdfWard", "BsdfPointParticle", "BakeView", "BitmapBuffer", "CameraDefault", "CameraDome", "CameraFilmTransform", "CameraPhysical", "ColorCorrect", "ColorCorrection", "ColorMapperTest", "ColorTextureToMono", "CustomGlsl", "EnvFogMeshGizmo", "EnvironmentFog", "FilterArea", "FilterBox", "FilterCatmullRom", "FilterCookVariable", "FilterGaussian", "FilterLanczos", "FilterMitNet", "FilterPoint", "FilterSinc", "FilterTriangle", "Float3ToAColor", "FloatToTex", "GeomBifrost", "GeomBox", "GeomDisplacedMesh", "GeomHair", "GeomImagePlane", "GeomInfinitePlane", "GeomLocalRayserver", "GeomMayaHair", "GeomMeshFile", "GeomMeshLoader", "GeomMeshLoader1", "GeomMeshTest", "GeomMetaballSystem", "GeomParticleSystem", "GeomPartio", "GeomPlane", "GeomSphere", "GeomStaticMesh", "GeomStaticNurbs", "GeomStaticSmoothedMesh", "Instancer", "Instancer2", "LightAmbient", "LightAmbientMax", "LightDirect", "LightDirectMax", "LightDirectModo", "LightDome", "LightIes", "LightIesMax", "LightMesh", "LightOmni", "LightOmniMax", "LightRectangle", "LightSphere", "LightSpot", "LightSpotMax", "MayaGamma", "MayaLightDirect", "MayaMtlMatte", "MayaMultiplyDivide", "MayaProjectionTex", "Mtl2Sided", "MtlAsgvis", "MtlAngleBlend", "MtlBump", "MtlDiffuse", "MtlDoubleSided", "MtlGlsl", "MtlLayeredBrdf", "MtlMdl", "MtlMaterialId", "MtlMayaRamp", "MtlMulti", "MtlOsl", "MtlObjBBox", "MtlOverride", "MtlRenderStats", "MtlRoundEdges", "MtlSelectRe", "MtlSingleBrdf", "MtlSkp2Sided", "MtlStreakFade", "MtlToon", "MtlVRmat", "MtlWrapper", "MtlWrapperMaya", "NurbsCurve", "Node", "OutputDeepWriter", "OutputTest", "ParticleTex", "PhxShaderCache", "PhxShaderFoam", "PhxShaderOceanTex", "PhxShaderPGroup", "PhxShaderParticleTex", "PhxShaderPrtLoader", "PhxShaderSim", "PhxShaderSimGeom", "PhxShaderSimMesh", "PhxShaderSimVol", "PhxShaderTex", "PhxShaderTexAlpha", "RtEngine", "RawBitmapBuffer", "RenderChannelBumpNormals", "RenderChannelColor", "RenderChannelColorModo", "RenderChannelCoverage", "RenderChannelDrBucket", "RenderChannelDenoiser", "RenderChannelExtraTex", "RenderChannelExtraTexFloat", "RenderChannelExtraTexInt", "RenderChannelGlossiness", "RenderChannelInvertedFloat", "RenderChannelMtlId", "RenderChannelMultiMatte", "RenderChannelNodeId", "RenderChannelNormals", "RenderChannelObjectSelect", "RenderChannelRenderId", "RenderChannelToon", "RenderChannelVelocity", "RenderChannelZDepth", "RenderView", "SceneModifierTest", "SettingsCamera", "SettingsCameraDof", "SettingsCaustics", "SettingsColorMapping", "SettingsColorMappingModo", "SettingsCurrentFrame", "SettingsDmcGi", "SettingsDmcSampler", "SettingsDr", "SettingsDefaultDisplacement", "SettingsExr", "SettingsEnvironment", "SettingsGi", "SettingsHair", "SettingsImageFilter", "SettingsImageSampler", "SettingsIrradianceMap", "SettingsJpeg", "SettingsLightCache", "SettingsLightLinker", "SettingsLightTree", "SettingsMotionBlur", "SettingsOptions", "SettingsOutput", "SettingsPng", "SettingsPhotonMap", "SettingsPtexBaker", "SettingsRtEngine", "SettingsRaycaster", "SettingsRegionsGenerator", "SettingsRenderChannels", "SettingsSgi", "SettingsTga", "SettingsTiff", "SettingsTextureCache", "SettingsUnitsInfo", "SettingsVfb", "SettingsVfbChannels", "SettingsVrst", "SettingsVertexBaker", "SphereFade", "SphereFadeGizmo", "SphericalHarmonicsExporter", "SphericalHarmonicsRenderer", "SunLight", "TexAColor", "TexAColorChannel", "TexAColorOp", "TexAnimationCurve", "TexBerconDistortion", "TexBerconGrad", "TexBerconNoise", "TexBerconTile", "TexBerconWood", "TexBezierCurve", "TexBezierCurveColor", "TexBifrostVvMix", "TexBillboardParticle", "TexBitmap", "TexBlend", "TexBlendBumpNormal", "TexBulge", "TexCellular", "TexChecker", "TexClamp", "TexCloth", "TexColor2Scalar", "TexColor8Mix", "TexColorAndAlpha", "TexColorAverage", "TexColorCondition", "TexColorConstant", "TexColorCorrect", "TexColorCurve", "TexColorExponential", "TexColorLogic", "TexColorMask", "TexColorMathBasic", "TexColorSwitch", "TexColorToFloat", "TexCombineColor", "TexCombineColorLightMtl", "TexCombineFloat", "TexCompMax", "TexComposite", "TexCondition", "TexCondition2", "TexCurvature", "TexCustomBitmap", "TexDirt", "TexDisplacacementRestrict", "TexDistance", "TexDistanceBetween", "TexDistanceToObject", "TexEdges", "TexFalloff", "TexFalloffAsgvis", "TexFloat", "TexFloatComposite", "TexFloatCondition", "TexFloatConstant", "TexFloatCorrect", "TexFloatLogic", "TexFloatMask", "TexFloatOp", "TexFloatPerVertexHairSampler", "TexFloatToColor", "TexForestColor", "TexFresnel", "TexFresnelAsgvis", "TexGradRamp", "TexGradient", "TexGranite", "TexGrid", "TexHsvToRgb", "TexHairRootSampler", "TexHairSampler", "TexIcc", "TexIdIntegerMap", "TexInt", "TexIntToFloat", "TexInterpLinear", "TexInvert", "TexInvertFloat", "TexLayered", "TexLayeredMax", "TexLayeredNuke", "TexLeather", "TexLuminance", "TexLut", "TexMarble", "TexMarbleMax", "TexMaskMax", "TexMaxGamma", "TexMaxHairInfo", "TexMayaContrast", "TexMayaConversion", "TexMayaFluid", "TexMayaFluidCombined", "TexMayaFluidProcedural", "TexMayaFluidTransformed", "TexMayaHairColor", "TexMayaHairIncandescence", "TexMayaHairTransparency", "TexMeshVertexColor", "TexMeshVertexColorChannel", "TexMeshVertexColorWithDefault", "TexMix", "TexModoBlendLayersColor", "TexModoBlendLayersScalar", "TexModoChanModColorCorrect", "TexModoChanModLogic", "TexModoDiffuseRoughness", "TexModoEnvironmentColor", "TexModoExtractAlpha", "TexModoExtractColor", "TexModoFresnelSchlick", "TexModoInvert", "TexModoInvertChannels", "TexModoInvertFloat", "TexModoLowHigh", "TexModoMaxColorComponent", "TexModoOpacityToVrayWeight", "TexModoProcess", "TexModoProcessFloat", "TexModoRayType", "TexModoReflectionRoughness", "TexModoRefractionRoughness", "TexModoSampler", "TexModoSpecularRoughness", "TexModoStencil", "TexModoSwizzle", "TexModoUvResetAndFalloff", "TexMotionOcclusion", "TexMulti", "TexMultiFloat", "TexMultiProjection", "TexMultiX", "TexNoise", "TexNoiseAsgvis", "TexNoiseMax", "TexNoiseMaya", "TexNormalMapFlip", "TexOcio", "TexOsl", "TexOpenVdb", "TexOutput", "TexParticleDiffuse", "TexParticleId", "TexParticleSampler", "TexParticleShape", "TexPerVertexHairSampler", "TexPlusMinusAverage", "TexPtex", "TexRgbMultiplyMax", "TexRgbTintMax", "TexRgbToHsv", "TexRamp", "TexRaySwitch", "TexRemap", "TexRemapFloat", "TexRgbaCombine", "TexRgbaSplit", "TexRock", "TexSampler", "TexScalarCurve", "TexScalarExponential", "TexScalarHairRootSampler", "TexScalarMathBasic", "TexSetRange", "TexSimplexNoise", "TexSky", "TexSmoke", "TexSnow", "TexSoftbox", "TexSpeckle", "TexSplat", "TexStencil", "TexStucco", "TexSurfIncidence", "TexSurfaceLuminance", "TexSwirl", "TexSwitch", "TexSwitchFloat", "TexSwitchInt", "TexSwitchMatrix", "TexSwitchTransform", "TexTemperature", "TexTemperatureToColor", "TexThickness", "TexTiles", "TexTriPlanar", "TexUvw", "TexUvwGenToTexture", "TexUserColor", "TexUserInteger", "TexUserScalar", "TexVrayFurSampler", "TexVectorOp", "TexVectorProduct", "TexVectorToColor", "TexVertexColorDirect", "TexVoxelData", "TexWater", "TexWood", "TexXsiBitmap", "TexXsiCell", "TexXsiColorBalance", "TexXsiColorCorrection", "TexXsiColorMix", "TexXsiFabric", "TexXsiFalloff", "TexXsiFlagstone", "TexXsiGradient", "TexXsiHlsAdjust", "TexXsiIntensity", "TexXsiLayered", "TexXsiMulti", "TexXsiNormalMap", "TexXsiRgbaKeyer", "TexXsiRipple", "TexXsiRock", "TexXsiScalar2Color", "TexXsiScalarInvert", "TexXsiSnow", "TexXsiVein", "TexXsiVertexColorLookup", "TexXsiWeightmapColorLookup", "TexXsiWeightmapLookup", "TexXsiWood", "TransformToTex", "TrimmingRegion", "TrimmingRegionsComplex", "UvwGenBercon", "UvwGenChannel", "UvwGenEnvironment", "UvwGenExplicit", "UvwGenMayaPlace2DTexture", "UvwGenModo", "UvwGenObject", "UvwGenObjectBBox", "UvwGenPlanarWorld", "UvwGenProjection", "UvwGenSwitch", "VrayClipper", "VrayScene", "VrayStereoscopicSettings", "VolumeAerialPerspective", "VolumeChannels", "VolumeFog", "VolumeMulti", "VolumeScatterFog", "VolumeVrayToon", "TexRenderHair", "TexXsiColor2Alpha", "TexXsiColor2Vector", "VolumeXsiMulti", "XsiUvwGenChannel", "XsiUvwGenEnvironment" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
