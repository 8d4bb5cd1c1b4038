// YoLo: the small F# helper module the generated RPC client calls (Option.toNullable), written
// from its callers: an optional deadline becomes the nullable DateTime that CallOptions takes.
namespace YoLo {
  public static class Option {
    public static T? toNullable<T>(global::Microsoft.FSharp.Core.FSharpOption<T> option) where T : struct {
      // None (null in compiled F#) gives no deadline.
      return option == null ? null : option.Value;
    }
  }
}
