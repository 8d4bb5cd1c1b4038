/*
 * Holds three immutable record types: a request carrying an optional path, a request describing a
 * batch of stress tests with run and tagging options, and a status snapshot of a stress run with
 * its optional result and its progress through components. Each type keeps its values in internal
 * fields that only the constructor sets, and exposes them through read-only properties. Equality,
 * ordering and hashing follow F# structural rules. The single-field type compares its field
 * directly through F# core generic helpers. The two larger types pass most of that work to shared
 * helpers of the enclosing class, giving null as the last argument.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using I8 = System.SByte;
using I16 = System.Int16;
using I32 = System.Int32;
using I64 = System.Int64;
using U8 = System.Byte;
using U16 = System.UInt16;
using U32 = System.UInt32;
using U64 = System.UInt64;
using F32 = System.Single;
using F64 = System.Double;

namespace Renvato {
  public static partial class ServerTypes {
    /// <summary>
    /// Record with one optional path. None and Some values both take part in equality, ordering and
    /// hashing.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class StorageProbeRequest : IEquatable<StorageProbeRequest>, IStructuralEquatable, IComparable<StorageProbeRequest>, IComparable, IStructuralComparable {
      /// <summary>
      /// Hidden from the debugger so that the path property is shown in its place.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> pathValue;

      /// <summary>
      /// Stores the option as given, without validation. A null argument is F#'s None and behaves
      /// as None in every comparison below.
      /// </summary>
      public StorageProbeRequest(FSharpOption<string> path) {
        pathValue = path;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public FSharpOption<string> path => pathValue;

      /// <summary>
      /// Formats the whole record through the F# printf machinery, using a format string read from
      /// the shared string table. All three types in this file use the same table entry.
      /// </summary>
      public override string ToString() {
        var format = new PrintfFormat<FSharpFunc<StorageProbeRequest, string>, Unit, string, string, StorageProbeRequest>(StringTable.LookupString(-1293266506));
        return ExtraTopLevelOperators.PrintFormatToString(format).Invoke(this);
      }

      /// <summary>
      /// A null argument makes this instance sort after it, so the result is 1. Otherwise the
      /// result is the generic comparison of the two paths, in which None sorts before any Some.
      /// </summary>
      public int CompareTo(StorageProbeRequest obj) {
        if (obj != null) {
          return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, pathValue, obj.pathValue);
        }
        return 1;
      }

      /// <summary>
      /// Casts without a type check, so an object of another type throws InvalidCastException. A
      /// null reference passes the cast and yields 1.
      /// </summary>
      public int CompareTo(object obj) {
        return CompareTo((StorageProbeRequest)obj);
      }

      /// <summary>
      /// Works like the typed comparison, but uses the caller's comparer for the path, as
      /// structural comparison of an enclosing collection requires.
      /// </summary>
      public int CompareTo(object obj, IComparer comp) {
        var other = (StorageProbeRequest)obj;
        if (other != null) {
          return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, pathValue, other.pathValue);
        }
        return 1;
      }

      /// <summary>
      /// Because hash starts at 0, both shift terms add nothing. The result is -1640531527 plus the
      /// path's hash, so a path hash of 10 gives -1640531517.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) {
        I32 hash = 0;
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, pathValue) + ((hash << 6) + (hash >> 2)));
        return hash;
      }

      /// <summary>
      /// Uses the F# generic equality comparer so that this hash agrees with the parameterless
      /// Equals.
      /// </summary>
      public sealed override int GetHashCode() {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// A null argument is never equal. Otherwise the paths are compared with the supplied
      /// comparer.
      /// </summary>
      public bool Equals(StorageProbeRequest obj, IEqualityComparer comp) {
        if (obj != null) {
          return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, pathValue, obj.pathValue);
        }
        return false;
      }

      /// <summary>
      /// Any object of another type, including null, gives false instead of throwing, unlike
      /// CompareTo(object).
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) {
        if (obj is StorageProbeRequest other) {
          return Equals(other, comp);
        }
        return false;
      }

      /// <summary>
      /// Compares the paths with F# equivalence-relation equality, which matches the hash that
      /// GetHashCode() produces.
      /// </summary>
      public bool Equals(StorageProbeRequest obj) {
        if (obj != null) {
          return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(pathValue, obj.pathValue);
        }
        return false;
      }

      public sealed override bool Equals(object obj) {
        if (obj is StorageProbeRequest other) {
          return Equals(other);
        }
        return false;
      }
    }

    /// <summary>
    /// Request for a stress run: the tests to run, a duration, an execution mode string, a submit
    /// flag, and an optional custom name, tag map and three optional flags for tagging by serial,
    /// hostname and username.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class StressRequest : IEquatable<StressRequest>, IStructuralEquatable, IComparable<StressRequest>, IComparable, IStructuralComparable {
      /// <summary>
      /// The constructor assigns the array reference itself. The owner of that array can still
      /// change its elements, and those changes show through tests.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal StressTestEntry[] testsValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal I32 durationValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string executionModeValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool shouldSubmitValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> customNameValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<FSharpMap<string, string>> tagsValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<bool> tagSerialValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<bool> tagHostnameValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<bool> tagUsernameValue;

      /// <summary>
      /// Assigns each argument to its field in parameter order. Duration and execution mode are
      /// stored without any range or format check.
      /// </summary>
      public StressRequest(StressTestEntry[] tests, I32 duration, string executionMode, bool shouldSubmit, FSharpOption<string> customName, FSharpOption<FSharpMap<string, string>> tags, FSharpOption<bool> tagSerial, FSharpOption<bool> tagHostname, FSharpOption<bool> tagUsername) {
        testsValue = tests;
        durationValue = duration;
        executionModeValue = executionMode;
        shouldSubmitValue = shouldSubmit;
        customNameValue = customName;
        tagsValue = tags;
        tagSerialValue = tagSerial;
        tagHostnameValue = tagHostname;
        tagUsernameValue = tagUsername;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public StressTestEntry[] tests => testsValue;

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public I32 duration => durationValue;

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public string executionMode => executionModeValue;

      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public bool shouldSubmit => shouldSubmitValue;

      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public FSharpOption<string> customName => customNameValue;

      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public FSharpOption<FSharpMap<string, string>> tags => tagsValue;

      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public FSharpOption<bool> tagSerial => tagSerialValue;

      [CompilationMapping(SourceConstructFlags.Field, 7)]
      public FSharpOption<bool> tagHostname => tagHostnameValue;

      [CompilationMapping(SourceConstructFlags.Field, 8)]
      public FSharpOption<bool> tagUsername => tagUsernameValue;

      public override string ToString() {
        var format = new PrintfFormat<FSharpFunc<StressRequest, string>, Unit, string, string, StressRequest>(StringTable.LookupString(-1293266506));
        return ExtraTopLevelOperators.PrintFormatToString(format).Invoke(this);
      }

      /// <summary>
      /// Returns 1 for a null argument. Otherwise the ordering is left entirely to
      /// CompareStressRequests2, which gets a null final argument.
      /// </summary>
      public int CompareTo(StressRequest obj) {
        if (obj != null) {
          return CompareStressRequests2(this, obj, null);
        }
        return 1;
      }

      /// <summary>
      /// An object of another type throws InvalidCastException at the cast. Null is passed on and
      /// yields 1.
      /// </summary>
      public int CompareTo(object obj) {
        return CompareTo((StressRequest)obj);
      }

      /// <summary>
      /// The same null rule applies as in the typed overload, but the caller's comparer goes to a
      /// separate helper.
      /// </summary>
      public int CompareTo(object obj, IComparer comp) {
        var other = (StressRequest)obj;
        if (other != null) {
          return CompareStressRequestsWithComparer(comp, this, other, null);
        }
        return 1;
      }

      /// <summary>
      /// Hash work is delegated to GetStressRequestHash. The parameterless overload below supplies
      /// the F# generic equality comparer.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) {
        return GetStressRequestHash(comp, this, null);
      }

      public sealed override int GetHashCode() {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// A null argument is unequal before the helper is called.
      /// </summary>
      public bool Equals(StressRequest obj, IEqualityComparer comp) {
        if (obj != null) {
          return StressRequestEqualsWithComparer(this, obj, comp, null);
        }
        return false;
      }

      public bool Equals(object obj, IEqualityComparer comp) {
        if (obj is StressRequest other) {
          return Equals(other, comp);
        }
        return false;
      }

      /// <summary>
      /// This overload has no null check of its own and passes the argument straight to
      /// StressRequestEquals, so the result for null depends on that helper.
      /// </summary>
      public bool Equals(StressRequest obj) {
        return StressRequestEquals(this, obj, null);
      }

      /// <summary>
      /// A non-matching type or null gives false. Otherwise the call goes to the typed overload.
      /// </summary>
      public sealed override bool Equals(object obj) {
        if (obj is StressRequest other) {
          return Equals(other);
        }
        return false;
      }
    }

    /// <summary>
    /// Snapshot of a stress run. It covers whether the run is active, the device and GPU id, the
    /// configured duration and the elapsed seconds, and whether cancellation was asked. It also
    /// holds an optional result, result id, submission error, execution mode and component
    /// progress.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class StressStatusResponse : IEquatable<StressStatusResponse>, IStructuralEquatable, IComparable<StressStatusResponse>, IComparable, IStructuralComparable {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool isRunningValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> deviceValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal I32 durationValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> gpuIdValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal I32 elapsedSecondsValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool cancellationRequestedValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<TestTypes.StressResult> resultValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> resultIdValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> submissionErrorValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> executionModeValue;
      /// <summary>
      /// Total count and current index are both optional, so a snapshot can leave progress unset.
      /// Nothing in this type ties the index to the total.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<I32> totalComponentsValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<I32> currentComponentIndexValue;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> currentComponentDeviceValue;

      /// <summary>
      /// Takes all thirteen values in field order and stores them unchanged. Callers must keep
      /// elapsed seconds and duration consistent, because nothing here checks them.
      /// </summary>
      public StressStatusResponse(bool isRunning, FSharpOption<string> device, I32 duration, FSharpOption<string> gpuId, I32 elapsedSeconds, bool cancellationRequested, FSharpOption<TestTypes.StressResult> result, FSharpOption<string> resultId, FSharpOption<string> submissionError, FSharpOption<string> executionMode, FSharpOption<I32> totalComponents, FSharpOption<I32> currentComponentIndex, FSharpOption<string> currentComponentDevice) {
        isRunningValue = isRunning;
        deviceValue = device;
        durationValue = duration;
        gpuIdValue = gpuId;
        elapsedSecondsValue = elapsedSeconds;
        cancellationRequestedValue = cancellationRequested;
        resultValue = result;
        resultIdValue = resultId;
        submissionErrorValue = submissionError;
        executionModeValue = executionMode;
        totalComponentsValue = totalComponents;
        currentComponentIndexValue = currentComponentIndex;
        currentComponentDeviceValue = currentComponentDevice;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public bool isRunning => isRunningValue;

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public FSharpOption<string> device => deviceValue;

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public I32 duration => durationValue;

      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public FSharpOption<string> gpuId => gpuIdValue;

      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public I32 elapsedSeconds => elapsedSecondsValue;

      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public bool cancellationRequested => cancellationRequestedValue;

      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public FSharpOption<TestTypes.StressResult> result => resultValue;

      [CompilationMapping(SourceConstructFlags.Field, 7)]
      public FSharpOption<string> resultId => resultIdValue;

      [CompilationMapping(SourceConstructFlags.Field, 8)]
      public FSharpOption<string> submissionError => submissionErrorValue;

      [CompilationMapping(SourceConstructFlags.Field, 9)]
      public FSharpOption<string> executionMode => executionModeValue;

      [CompilationMapping(SourceConstructFlags.Field, 10)]
      public FSharpOption<I32> totalComponents => totalComponentsValue;

      [CompilationMapping(SourceConstructFlags.Field, 11)]
      public FSharpOption<I32> currentComponentIndex => currentComponentIndexValue;

      [CompilationMapping(SourceConstructFlags.Field, 12)]
      public FSharpOption<string> currentComponentDevice => currentComponentDeviceValue;

      /// <summary>
      /// Uses the same shared format entry as the other two records.
      /// </summary>
      public override string ToString() {
        var format = new PrintfFormat<FSharpFunc<StressStatusResponse, string>, Unit, string, string, StressStatusResponse>(StringTable.LookupString(-1293266506));
        return ExtraTopLevelOperators.PrintFormatToString(format).Invoke(this);
      }

      /// <summary>
      /// Returns 1 for a null argument. Otherwise the result comes from CompareStressStatusOuter.
      /// </summary>
      public int CompareTo(StressStatusResponse obj) {
        if (obj != null) {
          return CompareStressStatusOuter(this, obj, null);
        }
        return 1;
      }

      public int CompareTo(object obj) {
        return CompareTo((StressStatusResponse)obj);
      }

      /// <summary>
      /// Casts without a type check, then uses the comparer-aware helper for a non-null value.
      /// </summary>
      public int CompareTo(object obj, IComparer comp) {
        var other = (StressStatusResponse)obj;
        if (other != null) {
          return CompareStressStatusWithComparer(comp, this, other, null);
        }
        return 1;
      }

      /// <summary>
      /// Hashing is delegated to GetStressStatusHash with the given comparer.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) {
        return GetStressStatusHash(comp, this, null);
      }

      public sealed override int GetHashCode() {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Checks the first four fields inline in declaration order and returns false at the first
      /// mismatch. The helper runs only when isRunning, device, duration and gpuId all agree. Bool
      /// and int fields use direct ==, and option fields use the supplied comparer.
      /// </summary>
      public bool Equals(StressStatusResponse obj, IEqualityComparer comp) {
        if (obj == null) {
          return false;
        }
        if (isRunningValue != obj.isRunningValue) {
          return false;
        }
        if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, deviceValue, obj.deviceValue)) {
          return false;
        }
        if (durationValue != obj.durationValue) {
          return false;
        }
        if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, gpuIdValue, obj.gpuIdValue)) {
          return false;
        }
        // Whether the remaining fields match is decided by StressStatusEqualsWithComparer.
        return StressStatusEqualsWithComparer(this, obj, comp, null);
      }

      public bool Equals(object obj, IEqualityComparer comp) {
        if (obj is StressStatusResponse other) {
          return Equals(other, comp);
        }
        return false;
      }

      /// <summary>
      /// The inline checks stop at isRunning, device and duration, with device compared by
      /// equivalence-relation equality. Any further comparison is up to StressStatusEquals.
      /// </summary>
      public bool Equals(StressStatusResponse obj) {
        if (obj == null) {
          return false;
        }
        if (isRunningValue != obj.isRunningValue) {
          return false;
        }
        if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(deviceValue, obj.deviceValue)) {
          return false;
        }
        if (durationValue != obj.durationValue) {
          return false;
        }
        return StressStatusEquals(this, obj, null);
      }

      /// <summary>
      /// An object of another type, or null, gives false. A match goes to the typed overload above.
      /// </summary>
      public sealed override bool Equals(object obj) {
        if (obj is StressStatusResponse other) {
          return Equals(other);
        }
        return false;
      }
    }
  }
}
