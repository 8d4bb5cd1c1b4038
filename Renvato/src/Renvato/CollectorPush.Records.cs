using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Renvato
{
  public static partial class CollectorPush
  {
    /// <summary>
    /// Immutable record of one push attempt. Equality and hashing cover all eight fields, so two
    /// results with the same counts, flags, message and payload are interchangeable as dictionary
    /// keys.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    [Serializable]
    public sealed class CollectorPushResult : IEquatable<CollectorPushResult>, IStructuralEquatable
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal CollectorPushStatus status;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string message;

      /// <summary>
      /// None when no retry delay applies.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<int> retryAfter;

      /// <summary>
      /// None when the attempt carried no payload.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<ApiTypes.IngestPayload> payload;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int acceptedCount;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int rejectedCount;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool isRetryable;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool isFinal;

      /// <summary>
      /// Stores the arguments as given; no range check is made, so negative counts or a retry delay
      /// with a non-retryable flag are accepted as they are.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CollectorPush.CollectorPushResult))]
      public CollectorPushResult(CollectorPush.CollectorPushStatus status, string message, FSharpOption<int> retryAfter, FSharpOption<ApiTypes.IngestPayload> payload, int acceptedCount, int rejectedCount, bool isRetryable, bool isFinal)
      {
        this.status = status;
        this.message = message;
        this.retryAfter = retryAfter;
        this.payload = payload;
        this.acceptedCount = acceptedCount;
        this.rejectedCount = rejectedCount;
        this.isRetryable = isRetryable;
        this.isFinal = isFinal;
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public CollectorPush.CollectorPushStatus Status { [DebuggerNonUserCode] get => this.status; }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public string Message { [DebuggerNonUserCode] get => this.message; }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public FSharpOption<int> RetryAfter { [DebuggerNonUserCode] get => this.retryAfter; }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public FSharpOption<ApiTypes.IngestPayload> Payload { [DebuggerNonUserCode] get => this.payload; }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public int AcceptedCount { [DebuggerNonUserCode] get => this.acceptedCount; }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public int RejectedCount { [DebuggerNonUserCode] get => this.rejectedCount; }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public bool IsRetryable { [DebuggerNonUserCode] get => this.isRetryable; }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
      public bool IsFinal { [DebuggerNonUserCode] get => this.isFinal; }

      /// <summary>
      /// Output follows the looked-up F# format string applied to the whole record.
      /// </summary>
      public override string ToString()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CollectorPush.CollectorPushResult, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<CollectorPushResult, string>, Unit, string, string, CollectorPushResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          // Folds one field into the running hash: adds the golden-ratio constant -1640531527
          // (0x9E3779B9 as a signed int) plus shifted copies of the previous hash, so field order
          // changes the result. Arithmetic wraps on overflow, which is intended.
          static int Mix(int hash, int value) => -1640531527 + (value + ((hash << 6) + (hash >> 2)));

          int hash = 0;
          // Fields are mixed from last to first, ending with status; any reordering here changes
          // every stored or compared hash, so keep it in step with the equality methods.
          hash = Mix(hash, this.isFinal ? 1 : 0);
          hash = Mix(hash, this.isRetryable ? 1 : 0);
          hash = Mix(hash, this.rejectedCount);
          hash = Mix(hash, this.acceptedCount);
          // Payload and retry delay hash through the supplied comparer, so a None option and a
          // Some option hash differently, and two results with structurally equal payloads hash
          // alike.
          hash = Mix(hash, global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<ApiTypes.IngestPayload>>(comp, this.payload));
          hash = Mix(hash, global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, this.retryAfter));
          string text = this.message;
          // A null message contributes 0 rather than throwing.
          hash = Mix(hash, (text == null) ? 0 : text.GetHashCode());
          hash = Mix(hash, this.status.GetHashCode(comp));
          return hash;
        }

        // Reached only when called on a null reference through a static path; a null result hashes
        // to 0.
        return 0;
      }

      public sealed override int GetHashCode()
      {
        // Plain hashing uses the F# generic equality comparer, so it agrees with
        // Equals(CollectorPushResult) below.
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      public bool StructurallyEquals(CollectorPush.CollectorPushResult obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            CollectorPush.CollectorPushStatus obj0 = this.status;
            CollectorPush.CollectorPushStatus obj1 = obj.status;
            // Status is compared first because it is the cheapest check and rules out most unequal
            // pairs before the payload comparison runs.
            if (obj0.EqualsWithComparer(obj1, comp))
            {
              // Message uses ordinal string equality, not the supplied comparer; the options go
              // through the comparer so nested payload fields follow its rules.
              return string.Equals(this.message, obj.message)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, this.retryAfter, obj.retryAfter)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<ApiTypes.IngestPayload>>(comp, this.payload, obj.payload)
                && this.acceptedCount == obj.acceptedCount
                && this.rejectedCount == obj.rejectedCount
                && this.isRetryable == obj.isRetryable
                && this.isFinal == obj.isFinal;
            }
            else
            {
              return false;
            }
          }
          else
          {
            return false;
          }
        }

        // Two nulls compare equal; a null and a non-null never do.
        return obj == null;
      }

      public bool Equals(object obj, IEqualityComparer comp)
      {
        CollectorPush.CollectorPushResult obj2 = this;
        // Any object of another type, including null, is unequal rather than throwing.
        CollectorPush.CollectorPushResult obj3 = obj as CollectorPush.CollectorPushResult;
        if (obj3 != null)
        {
          return obj2.StructurallyEquals(obj3, comp);
        }
        else
        {
          return false;
        }
      }

      /// <summary>
      /// True for Idle, Queued, Sending and Throttled (tags 0, 1, 2 and 6); every other status,
      /// including Accepted and Completed, returns false. Adding a status case means deciding here
      /// whether its tag belongs in this list.
      /// </summary>
      public bool IsSuccessful()
      {
        switch (this.status.Tag)
        {
          // These tag numbers must match the order of the cases built in the static constructor.
          case 0:
          case 1:
          case 2:
          case 6:
            return true;
          default:
            return false;
        }
      }

      public bool Equals(CollectorPush.CollectorPushResult obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (this.status.Equals(obj.status))
            {
              // Same field order and rules as StructurallyEquals, but using F# ER equality, under
              // which NaN equals NaN inside nested payload values.
              return string.Equals(this.message, obj.message)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(this.retryAfter, obj.retryAfter)
                && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<ApiTypes.IngestPayload>>(this.payload, obj.payload)
                && this.acceptedCount == obj.acceptedCount
                && this.rejectedCount == obj.rejectedCount
                && this.isRetryable == obj.isRetryable
                && this.isFinal == obj.isFinal;
            }
            else
            {
              return false;
            }
          }
          else
          {
            return false;
          }
        }

        return obj == null;
      }

      public sealed override bool Equals(object obj)
      {
        // A failed cast yields null, so objects of other types compare unequal.
        CollectorPush.CollectorPushResult obj2 = obj as CollectorPush.CollectorPushResult;
        if (obj2 != null)
        {
          return this.Equals(obj2);
        }
        else
        {
          return false;
        }
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    public sealed partial class CollectorPushStatus : IEquatable<CollectorPushStatus>, IStructuralEquatable, IComparable<CollectorPushStatus>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Tag 0 to 8 identifies the case; all instances share the cached objects below, so the tag
      /// alone decides case identity.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int _tag;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly CollectorPush.CollectorPushStatus idleCase;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly CollectorPush.CollectorPushStatus queuedCase;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly CollectorPush.CollectorPushStatus sendingCase;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly CollectorPush.CollectorPushStatus retryingCase;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly CollectorPush.CollectorPushStatus acceptedCase;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly CollectorPush.CollectorPushStatus rejectedCase;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly CollectorPush.CollectorPushStatus throttledCase;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly CollectorPush.CollectorPushStatus failedCase;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly CollectorPush.CollectorPushStatus completedCase;

      /// <summary>
      /// Only the static constructor creates instances, one per tag; comparing Tag values is
      /// therefore equivalent to comparing cases.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.CollectorPush.CollectorPushStatus))]
      [DebuggerNonUserCode]
      internal CollectorPushStatus(int tag)
      {
        this._tag = tag;
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static CollectorPush.CollectorPushStatus Idle
      {
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
        [DebuggerNonUserCode]
        get
        {
          return CollectorPushStatus.idleCase;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsIdle
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 0;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static CollectorPush.CollectorPushStatus Queued
      {
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
        [DebuggerNonUserCode]
        get
        {
          return CollectorPushStatus.queuedCase;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsQueued
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 1;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static CollectorPush.CollectorPushStatus Sending
      {
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
        [DebuggerNonUserCode]
        get
        {
          return CollectorPushStatus.sendingCase;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsSending
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 2;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static CollectorPush.CollectorPushStatus Retrying
      {
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)]
        [DebuggerNonUserCode]
        get
        {
          return CollectorPushStatus.retryingCase;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsRetrying
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 3;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static CollectorPush.CollectorPushStatus Accepted
      {
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 4)]
        [DebuggerNonUserCode]
        get
        {
          return CollectorPushStatus.acceptedCase;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsAccepted
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 4;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static CollectorPush.CollectorPushStatus Rejected
      {
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 5)]
        [DebuggerNonUserCode]
        get
        {
          return CollectorPushStatus.rejectedCase;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsRejected
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 5;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static CollectorPush.CollectorPushStatus Throttled
      {
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 6)]
        [DebuggerNonUserCode]
        get
        {
          return CollectorPushStatus.throttledCase;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsThrottled
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 6;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static CollectorPush.CollectorPushStatus Failed
      {
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 7)]
        [DebuggerNonUserCode]
        get
        {
          return CollectorPushStatus.failedCase;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsFailed
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 7;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static CollectorPush.CollectorPushStatus Completed
      {
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 8)]
        [DebuggerNonUserCode]
        get
        {
          return CollectorPushStatus.completedCase;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsCompleted
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag == 8;
        }
      }

      /// <summary>
      /// Raw case number, used by switch statements such as IsSuccessful; it is stable only while
      /// the case order is kept.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int Tag
      {
        [DebuggerNonUserCode]
        get
        {
          return this._tag;
        }
      }

      /// <summary>
      /// Builds exactly one shared instance per case, with tags 0 through 8 in declaration order:
      /// Idle, Queued, Sending, Retrying, Accepted, Rejected, Throttled, Failed, Completed.
      /// Inserting a case in the middle shifts every later tag and would silently change
      /// IsSuccessful.
      /// </summary>
      static CollectorPushStatus()
      {
        CollectorPush.CollectorPushStatus.idleCase = new CollectorPush.CollectorPushStatus(0);
        CollectorPush.CollectorPushStatus.queuedCase = new CollectorPush.CollectorPushStatus(1);
        CollectorPush.CollectorPushStatus.sendingCase = new CollectorPush.CollectorPushStatus(2);
        CollectorPush.CollectorPushStatus.retryingCase = new CollectorPush.CollectorPushStatus(3);
        CollectorPush.CollectorPushStatus.acceptedCase = new CollectorPush.CollectorPushStatus(4);
        CollectorPush.CollectorPushStatus.rejectedCase = new CollectorPush.CollectorPushStatus(5);
        CollectorPush.CollectorPushStatus.throttledCase = new CollectorPush.CollectorPushStatus(6);
        CollectorPush.CollectorPushStatus.failedCase = new CollectorPush.CollectorPushStatus(7);
        CollectorPush.CollectorPushStatus.completedCase = new CollectorPush.CollectorPushStatus(8);
      }
    }

    public sealed partial class CollectorPushDependencies
    {
      /// <summary>
      /// Each property exposes an injected function; the mapping indices 48 to 61 give the field
      /// positions that F# tooling and printing rely on, so they must stay unique and in order.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 48)]
      public FSharpFunc<InfoTypes.SystemInfo, ApiTypes.EndpointSecurityEntry[]> EndpointSecurityProvider { [DebuggerNonUserCode] get => this.BuildEndpointSecurityEntries; }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 49)]
      public FSharpFunc<Unit, ApiTypes.DeviceSensorReading[]> DeviceSensorReader { [DebuggerNonUserCode] get => this.ReadDeviceSensors; }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 50)]
      public FSharpFunc<string, FSharpOption<DatasetUploadStateData.UploadState>> FindUploadState { [DebuggerNonUserCode] get => this.TryGetUploadState; }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 51)]
      public FSharpFunc<DatasetUploadStateData.UploadState, FSharpResult<DatasetUploadStateData.UploadState, string>> ValidateUploadState { [DebuggerNonUserCode] get => this.AdvanceUploadState; }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 52)]
      public FSharpFunc<Unit, FSharpResult<Account, string>> LoadAccount { [DebuggerNonUserCode] get => this.LoadAccount2; }

      /// <summary>
      /// The property names differ from the backing members they return; callers see only the
      /// property name.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 53)]
      public FSharpFunc<Tuple<FSharpResult<Account, string>, ApiTypes.IngestPayload>, int> SendIngestPayload { [DebuggerNonUserCode] get => this.GetPayloadPriority; }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 54)]
      public FSharpFunc<Tuple<FSharpResult<Account, string>, ApiTypes.IngestPayload>, int> RetryIngestPayload { [DebuggerNonUserCode] get => this.GetPayloadRank; }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 55)]
      public FSharpFunc<Tuple<FSharpResult<Account, string>, byte[]>, int> UploadRawBytes { [DebuggerNonUserCode] get => this.GetBlobSize; }

      /// <summary>
      /// Takes a timestamp with the new chunk and reports failure as an Error string rather than
      /// throwing.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 56)]
      public FSharpFunc<Tuple<DateTime, PushSpoolData.NewChunk>, FSharpResult<Unit, string>> AppendChunk { [DebuggerNonUserCode] get => this.AppendChunk2; }

      /// <summary>
      /// Arguments are a key and a count; the result is an Error string when reading fails.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 57)]
      public FSharpFunc<Tuple<string, int>, FSharpResult<FSharpList<PushSpoolData.Chunk>, string>> ReadChunks { [DebuggerNonUserCode] get => this.ReadChunks2; }

      /// <summary>
      /// Returns unit, so a caller gets no indication of how many chunks were affected.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 58)]
      public FSharpFunc<Tuple<long, DateTime>, Unit> PruneChunks { [DebuggerNonUserCode] get => this.MarkChunkTime; }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 59)]
      public FSharpFunc<Tuple<string, DateTime>, int> CountChunks { [DebuggerNonUserCode] get => this.CountChunksSince; }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 60)]
      public FSharpFunc<string, Tuple<int, long>> MeasureChunk { [DebuggerNonUserCode] get => this.ParseChunkCounts; }

      /// <summary>
      /// Ok None and Error are distinct outcomes: the first means no token was found, the second
      /// that resolution failed.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 61)]
      public FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<FSharpOption<string>, string>> ResolveAccountToken { [DebuggerNonUserCode] get => this.ResolveAccountToken2; }

      /// <summary>
      /// Formats through the same looked-up format string as the result record; both types must
      /// remain valid for that format.
      /// </summary>
      public override string ToString()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CollectorPush.CollectorPushDependencies, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<CollectorPushDependencies, string>, Unit, string, string, CollectorPushDependencies>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
    }
  }
}
