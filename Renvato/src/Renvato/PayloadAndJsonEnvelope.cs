// The two one-field anonymous records the server's JSON error replies (and the uninstall event)
// are written with; their types were missing.
using System;

namespace Renvato
{
  [Serializable]
  public sealed class Payload<T>
  {
    public T reason { get; }

    public Payload(T reason) => this.reason = reason;
  }

  [Serializable]
  public sealed class JsonEnvelope<T>
  {
    public T error { get; }

    public JsonEnvelope(T error) => this.error = error;
  }
}
