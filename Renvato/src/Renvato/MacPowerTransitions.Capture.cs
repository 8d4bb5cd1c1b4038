// Pieces of MacPowerTransitions that were missing: two helpers of the bounded process runner
// (CaptureBoundedAsync, drainStream) and closures whose classes did not survive (the parser's
// captured state, the command binds, the offset/checkpoint matchers and the local-time resolver).
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class MacPowerTransitions
{
  /// <summary>
  /// Reads the stream to its end. Bytes count against the limit shared by both pipes; text is kept
  /// only up to the limit, and the first byte past it signals overflow. Reading goes on after that
  /// so the child never stalls on a full pipe.
  /// </summary>
  internal static async Task<string> CaptureBoundedAsync(BoundedProcessRunner runner, TaskCompletionSource<Unit> overflow, FSharpRef<long> visibleBytes, Stream stream)
  {
    MemoryStream kept = new MemoryStream();
    byte[] buffer = new byte[8192];
    int read;
    while ((read = await stream.ReadAsync(buffer, 0, buffer.Length).ConfigureAwait(false)) > 0)
    {
      long before;
      lock (visibleBytes)
      {
        before = visibleBytes.contents;
        visibleBytes.contents = before + read;
      }
      long room = runner.maxOutputBytes - before;
      if (room > 0)
        kept.Write(buffer, 0, (int)Math.Min(room, read));
      if (before + read > runner.maxOutputBytes)
        overflow.TrySetResult(null);
    }
    return Encoding.UTF8.GetString(kept.GetBuffer(), 0, (int)kept.Length);
  }

  /// <summary>Waits for a killed process to exit and its pipe readers to finish; failures of
  /// either are ignored, the caller already has its outcome.</summary>
  internal static void drainStream(System.Diagnostics.Process proc, Task<string[]> drainsTask, Unit unitVar)
  {
    try
    {
      proc.WaitForExit();
      drainsTask.Wait();
    }
    catch (Exception)
    {
    }
  }
}

public static partial class MacPowerTransitions
{
  /// <summary>The parser closure's captured state (its fields and constructor were missing): the
  /// current time, the local-time resolver, and the previous line's time and running year that
  /// ParseTransitionLines shares across lines.</summary>
  internal sealed partial class PowerLogLineParser
  {
    public DateTimeOffset now;
    public FSharpFunc<DateTime, FSharpOption<DateTimeOffset>> resolveLocal;
    public FSharpRef<FSharpOption<DateTime>> previous;
    public FSharpRef<int> inferredYear;

    internal PowerLogLineParser(DateTimeOffset now, FSharpFunc<DateTime, FSharpOption<DateTimeOffset>> resolveLocal, FSharpRef<FSharpOption<DateTime>> previous, FSharpRef<int> inferredYear)
    {
      this.now = now;
      this.resolveLocal = resolveLocal;
      this.previous = previous;
      this.inferredYear = inferredYear;
    }
  }
}

public static partial class MacPowerTransitions
{
  /// <summary>Runs the command, then hands its result to the next step.</summary>
  [Serializable]
  internal sealed class CommandResultBindFour : FSharpFunc<AsyncActivation<CollectionTypes.PowerTransitionCollectPage>, AsyncReturn>
  {
    public FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>> computation;
    public FSharpFunc<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>, FSharpAsync<CollectionTypes.PowerTransitionCollectPage>> binder;

    internal CommandResultBindFour(FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>> computation, FSharpFunc<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>, FSharpAsync<CollectionTypes.PowerTransitionCollectPage>> binder)
    {
      this.computation = computation;
      this.binder = binder;
    }

    public override AsyncReturn Invoke(AsyncActivation<CollectionTypes.PowerTransitionCollectPage> activation) => AsyncPrimitives.Bind(activation, computation, binder);
  }

  /// <summary>Runs the command, then hands its result to the next step.</summary>
  [Serializable]
  internal sealed class CommandResultBindThree : FSharpFunc<AsyncActivation<CollectionTypes.PowerTransitionCollectPage>, AsyncReturn>
  {
    public FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>> computation;
    public FSharpFunc<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>, FSharpAsync<CollectionTypes.PowerTransitionCollectPage>> binder;

    internal CommandResultBindThree(FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>> computation, FSharpFunc<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>, FSharpAsync<CollectionTypes.PowerTransitionCollectPage>> binder)
    {
      this.computation = computation;
      this.binder = binder;
    }

    public override AsyncReturn Invoke(AsyncActivation<CollectionTypes.PowerTransitionCollectPage> activation) => AsyncPrimitives.Bind(activation, computation, binder);
  }

  /// <summary>Runs the command, then hands its result to the next step.</summary>
  [Serializable]
  internal sealed class CommandResultBindTwo : FSharpFunc<AsyncActivation<CollectionTypes.PowerTransitionCollectPage>, AsyncReturn>
  {
    public FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>> computation;
    public FSharpFunc<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>, FSharpAsync<CollectionTypes.PowerTransitionCollectPage>> binder;

    internal CommandResultBindTwo(FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>> computation, FSharpFunc<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>, FSharpAsync<CollectionTypes.PowerTransitionCollectPage>> binder)
    {
      this.computation = computation;
      this.binder = binder;
    }

    public override AsyncReturn Invoke(AsyncActivation<CollectionTypes.PowerTransitionCollectPage> activation) => AsyncPrimitives.Bind(activation, computation, binder);
  }

  /// <summary>Picks the ambiguous-time offset equal to the zone's standard offset.</summary>
  [Serializable]
  internal sealed class OffsetMatcher : FSharpFunc<TimeSpan, bool>
  {
    public TimeSpan baseOffset;

    internal OffsetMatcher(TimeSpan baseOffset) => this.baseOffset = baseOffset;

    public override bool Invoke(TimeSpan offset) => offset == baseOffset;
  }

  /// <summary>Resolves a wall-clock time in the given zone (ToLocalDateTimeOffset).</summary>
  [Serializable]
  internal sealed class LocalTimeResolver : FSharpFunc<DateTime, FSharpOption<DateTimeOffset>>
  {
    public TimeZoneInfo zone;

    internal LocalTimeResolver(TimeZoneInfo zone) => this.zone = zone;

    public override FSharpOption<DateTimeOffset> Invoke(DateTime time) => ToLocalDateTimeOffset(zone, time);
  }

  /// <summary>Finds the record a cursor checkpoint points at: same timestamp and same label.</summary>
  [Serializable]
  internal sealed class CheckpointMatcher<T> : FSharpFunc<Tuple<T, DateTimeOffset, string>, bool>
  {
    public CursorCheckpoint checkpoint;

    internal CheckpointMatcher(CursorCheckpoint checkpoint) => this.checkpoint = checkpoint;

    public override bool Invoke(Tuple<T, DateTimeOffset, string> record) => record.Item2 == checkpoint.RawTimestamp && string.Equals(record.Item3, checkpoint.RawLabel);
  }
}
