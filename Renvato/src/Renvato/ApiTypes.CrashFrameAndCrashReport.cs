/*
 * Holds crash-report data as immutable records: a stack frame record, a crash report record that
 * carries an array of frames, and value-equality members for the CPU mitigation state type. Each
 * record stores its data in internal backing fields that the constructor sets once, and read-only
 * properties expose those fields. Equality checks the fields in declaration order with ordinal
 * string comparison and stops at the first difference. CrashFrame ordering compares the frame
 * index first and passes ties to a helper. Hashing and the text form are also delegated to
 * helpers, so a field change must keep Equals, the comparison helpers and the hash helper
 * consistent with each other.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class ApiTypes
{
  public sealed partial class CpuMitigationState : global::System.IEquatable<global::Renvato.ApiTypes.CpuMitigationState>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.ApiTypes.CpuMitigationState>, global::System.IComparable, global::System.Collections.IStructuralComparable {
    /// <summary>
    /// Compares mitigationId, part2, part3 and kernelVersion in that order with static
    /// String.Equals. That call is ordinal and treats two nulls as equal, so a state with a null
    /// part2 equals another state only if that one's part2 is also null.
    /// </summary>
    public bool Equals(global::Renvato.ApiTypes.CpuMitigationState obj, global::System.Collections.IEqualityComparer comp) {
      if (this is not null) {
        if (obj is not null) {
          if (global::System.String.Equals(mitigationId, obj.mitigationId)) {
            if (global::System.String.Equals(part2, obj.part2)) {
              if (global::System.String.Equals(part3, obj.part3)) {
                // This line decides the result once the first three fields match, so two states
                // that differ only in kernelVersion compare unequal here.
                return global::System.String.Equals(kernelVersion, obj.kernelVersion);
              }
              return false;
            }
            return false;
          }
          return false;
        }
        // A null argument against this instance is never equal.
        return false;
      }
      // Yields true only when both sides are null.
      return !(obj is not null);
    }

    /// <summary>
    /// Any argument that is not a CpuMitigationState, including null, gives false rather than
    /// throwing, because the as-cast produces null.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      global::Renvato.ApiTypes.CpuMitigationState obj2 = this;
      global::Renvato.ApiTypes.CpuMitigationState obj3 = obj as global::Renvato.ApiTypes.CpuMitigationState;
      if (obj3 is not null) {
        return obj2.Equals(obj3, comp);
      }
      return false;
    }

    /// <summary>
    /// Performs the same field-by-field check as the comparer overload. IEquatable callers and
    /// EqualityComparer.Default, which collections such as Dictionary use, reach this overload.
    /// </summary>
    public bool Equals(global::Renvato.ApiTypes.CpuMitigationState obj) {
      if (this is not null) {
        if (obj is not null) {
          if (global::System.String.Equals(mitigationId, obj.mitigationId)) {
            if (global::System.String.Equals(part2, obj.part2)) {
              if (global::System.String.Equals(part3, obj.part3)) {
                return global::System.String.Equals(kernelVersion, obj.kernelVersion);
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return false;
      }
      return !(obj is not null);
    }

    /// <summary>
    /// Downcasts and defers to the typed Equals, so object.Equals and IEquatable agree on which
    /// fields count.
    /// </summary>
    public sealed override bool Equals(object obj) {
      global::Renvato.ApiTypes.CpuMitigationState cpuMitigationState = obj as global::Renvato.ApiTypes.CpuMitigationState;
      if (cpuMitigationState is not null) {
        return Equals(cpuMitigationState);
      }
      return false;
    }
  }

  /// <summary>
  /// Represents one stack frame of a crash: its position in the stack, module, offset, symbol,
  /// debug id and a trust string, with all fields except the index kept as text. Instances do not
  /// change after construction, compare by value, and sort by index first.
  /// </summary>
  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class CrashFrame : global::System.IEquatable<global::Renvato.ApiTypes.CrashFrame>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.ApiTypes.CrashFrame>, global::System.IComparable, global::System.Collections.IStructuralComparable {
    /// <summary>
    /// Position of the frame in its stack. CompareTo uses it as the first key, so frames sort by
    /// this value before any text field is considered.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal int frameIndex;

    /// <summary>
    /// Module name as passed in. The moduleName property exposes it, and JSON output uses the name
    /// module.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string moduleRef;

    /// <summary>
    /// The offset is kept as text and never parsed, so equality on it is a plain ordinal string
    /// match: "0x10" and "0x010" are different offsets here.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string offsetText;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string symbolName;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string debugIdText;

    /// <summary>
    /// Free-form trust text. Equals compares it last, after the other five fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string trustLevel;

    /// <summary>
    /// Stores each argument unchanged in its backing field, with no null, empty or range checks.
    /// DynamicDependency keeps all fields and properties of the type when the app is trimmed, so
    /// reflection-based readers such as the JSON serializer can still find them.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.ApiTypes.CrashFrame))]
    public CrashFrame(int index, string moduleName, string offset, string symbol, string debugId, string trust) {
      frameIndex = index;
      moduleRef = moduleName;
      offsetText = offset;
      symbolName = symbol;
      debugIdText = debugId;
      trustLevel = trust;
    }

    /// <summary>
    /// Read-only view of frameIndex. CompilationMapping marks it as record field 0, and the numbers
    /// on the following properties follow the constructor's parameter order.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public int index {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return frameIndex;
      }
    }

    /// <summary>
    /// Newtonsoft.Json reads and writes this property under the name module instead of moduleName.
    /// </summary>
    [global::Newtonsoft.Json.JsonProperty("module")]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public string moduleName {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return moduleRef;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public string offset {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return offsetText;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    public string symbol {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return symbolName;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
    public string debugId {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return debugIdText;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
    public string trust {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return trustLevel;
      }
    }

    /// <summary>
    /// Builds a format from the string that ResourceDecoder.LookupString returns and applies it to
    /// this frame. The resulting text depends entirely on that looked-up format.
    /// </summary>
    public override string ToString() {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ApiTypes.CrashFrame, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ApiTypes.CrashFrame, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.ApiTypes.CrashFrame>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Sorts by frameIndex first. For indexes 2 and 5, Compare returns a negative number, which is
    /// returned at once without examining any text field. Only frames with equal indexes reach
    /// CompareCrashFrame for the remaining fields.
    /// </summary>
    public int CompareTo(global::Renvato.ApiTypes.CrashFrame obj) {
      if (this is not null) {
        if (obj is not null) {
          int num = global::Microsoft.FSharp.Core.Operators.Compare(frameIndex, obj.frameIndex);
          if (num < 0) {
            return num;
          }

          if (num > 0) {
            return num;
          }

          return CompareCrashFrame(this, obj, null);
        }

        // A non-null frame sorts after null.
        return 1;
      }

      if (obj is not null) {
        // Null sorts before any frame, and two nulls compare as 0.
        return -1;
      }

      return 0;
    }

    /// <summary>
    /// The direct cast throws InvalidCastException for an object that is not a CrashFrame. A null
    /// argument casts to null, so the result is 1.
    /// </summary>
    public int CompareTo(object obj) {
      return CompareTo((global::Renvato.ApiTypes.CrashFrame)obj);
    }

    /// <summary>
    /// Provides the structural comparison for IStructuralComparable callers, using the same
    /// index-first rule as CompareTo. Ties are passed to CompareCrashFrameFields.
    /// </summary>
    public int CompareTo(object obj, global::System.Collections.IComparer comp) {
      global::Renvato.ApiTypes.CrashFrame crashFrame = (global::Renvato.ApiTypes.CrashFrame)obj;
      if (this is not null) {
        // Casts obj again for the null test; the result is the same reference as crashFrame.
        if ((global::Renvato.ApiTypes.CrashFrame)obj is not null) {
          int num = global::Microsoft.FSharp.Core.Operators.Compare(frameIndex, crashFrame.frameIndex);
          if (num < 0) {
            return num;
          }

          if (num > 0) {
            return num;
          }

          return CompareCrashFrameFields(this, crashFrame, null);
        }

        return 1;
      }

      if ((global::Renvato.ApiTypes.CrashFrame)obj is not null) {
        return -1;
      }

      return 0;
    }

    /// <summary>
    /// The hash comes from HashCrashFrame. Equals looks at all six fields, and equal frames must
    /// produce equal hashes for dictionaries and sets to work, so the helper must stay consistent
    /// with Equals whenever fields change.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      if (this is null) {
        return 0;
      }

      return HashCrashFrame(this, null);
    }

    /// <summary>
    /// Routes object.GetHashCode through the structural overload with GenericEqualityComparer, so
    /// both entry points give the same hash for a frame.
    /// </summary>
    public sealed override int GetHashCode() {
      return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Tests frameIndex first with a cheap int comparison, then the five strings with ordinal,
    /// null-tolerant String.Equals. The first mismatch returns false.
    /// </summary>
    public bool Equals(global::Renvato.ApiTypes.CrashFrame obj, global::System.Collections.IEqualityComparer comp) {
      if (this is not null) {
        if (obj is not null) {
          if (frameIndex == obj.frameIndex) {
            if (global::System.String.Equals(moduleRef, obj.moduleRef)) {
              if (global::System.String.Equals(offsetText, obj.offsetText)) {
                if (global::System.String.Equals(symbolName, obj.symbolName)) {
                  if (global::System.String.Equals(debugIdText, obj.debugIdText)) {
                    return global::System.String.Equals(trustLevel, obj.trustLevel);
                  }
                  return false;
                }
                return false;
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return false;
      }
      // Two null sides count as equal, and a non-null argument against null does not.
      return !(obj is not null);
    }

    /// <summary>
    /// The as-cast turns non-frame objects and null into null, and both give false.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      global::Renvato.ApiTypes.CrashFrame obj2 = this;
      global::Renvato.ApiTypes.CrashFrame obj3 = obj as global::Renvato.ApiTypes.CrashFrame;
      if (obj3 is not null) {
        return obj2.Equals(obj3, comp);
      }
      return false;
    }

    /// <summary>
    /// Typed equality reached through IEquatable&lt;CrashFrame&gt;. It uses the same checks, in the
    /// same order, as the comparer overload above.
    /// </summary>
    public bool Equals(global::Renvato.ApiTypes.CrashFrame obj) {
      if (this is not null) {
        if (obj is not null) {
          if (frameIndex == obj.frameIndex) {
            if (global::System.String.Equals(moduleRef, obj.moduleRef)) {
              if (global::System.String.Equals(offsetText, obj.offsetText)) {
                if (global::System.String.Equals(symbolName, obj.symbolName)) {
                  if (global::System.String.Equals(debugIdText, obj.debugIdText)) {
                    return global::System.String.Equals(trustLevel, obj.trustLevel);
                  }
                  return false;
                }
                return false;
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return false;
      }
      return !(obj is not null);
    }

    /// <summary>
    /// Downcasts and defers to the typed Equals, so an object of any other type is simply unequal.
    /// </summary>
    public sealed override bool Equals(object obj) {
      global::Renvato.ApiTypes.CrashFrame crashFrame = obj as global::Renvato.ApiTypes.CrashFrame;
      if (crashFrame is not null) {
        return Equals(crashFrame);
      }
      return false;
    }
  }

  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed partial class CrashReport : global::System.IEquatable<global::Renvato.ApiTypes.CrashReport>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.ApiTypes.CrashReport>, global::System.IComparable, global::System.Collections.IStructuralComparable {
    /// <summary>
    /// Backing field for the id property, which is record field 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string SortKeyPrimary;

    /// <summary>
    /// Backing field for the kind property.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string SortKeySecondary;

    /// <summary>
    /// Event timestamp stored as a raw long, exactly as the caller passed it. No conversion or unit
    /// check happens here.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal long eventTime;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string sourceEvent;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string eventChannel;

    /// <summary>
    /// Unsigned record number, exposed as recordId.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal ulong recordNumber;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string processTitle;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string processFilePath;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string processRevision;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string exceptionCodeText;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string faultOffsetText;

    /// <summary>
    /// Bugcheck code as text. Its parameters are stored separately in bugcheckArguments.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string bugcheck;

    /// <summary>
    /// The array is stored by reference. The constructor keeps the caller's array and
    /// bugcheckParams returns that same array, so a write to an element through either path is
    /// visible in the report.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string[] bugcheckArguments;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string werId;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string blamedModule;

    /// <summary>
    /// Backing field for the blamedModulePath property.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string blamedModulePath2;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string blamedModuleRevision;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string blamedModuleDebug;

    /// <summary>
    /// Blamed module timestamp as a raw long, separate from eventTime.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal long blamedModuleStamp;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string blameType;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string blameGroup;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string rootType;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string rootDescription;

    /// <summary>
    /// Frames are held by reference, like bugcheckArguments, in the order the caller supplied. Null
    /// is accepted.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal global::Renvato.ApiTypes.CrashFrame[] frameList;

    /// <summary>
    /// The dump flag is set independently of dumpFilePath and dumpFileSize, and the constructor
    /// does not check that the three agree.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal bool hasDumpFile;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string dumpFilePath;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal long dumpFileSize;

    /// <summary>
    /// Decode status text as passed to the constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string DecodeStatusValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal bool ManagedValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string OsBuildValue;

    /// <summary>
    /// Uptime in seconds, as the parameter name gives it, stored as a long without conversion.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal long UptimeSecondsValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string DumpTypeValue;

    /// <summary>
    /// XML text kept as an unparsed string.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string XmlValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string MatchedDriverHashValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string HostedServiceValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string HostedServiceDisplayNameValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string PackageFullNameValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string PackageRelativeAppIdValue;

    /// <summary>
    /// Takes thirty-eight arguments in record-field order and assigns each to one backing field,
    /// with no checks, defaults or conversions. Many neighbouring parameters are strings, so
    /// swapping two string arguments still compiles and stores the values in the wrong fields.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.ApiTypes.CrashReport))]
    public CrashReport(string id, string kind, long eventTimestamp, string sourceEventId, string channel, ulong recordId, string processName, string processPath, string processVersion, string exceptionCode, string faultOffset, string bugcheckCode, string[] bugcheckParams, string werReportId, string blamedModuleName, string blamedModulePath, string blamedModuleVersion, string blamedModuleDebugId, long blamedModuleTimestamp, string blameKind, string blameClass, string rootCauseType, string rootCause, global::Renvato.ApiTypes.CrashFrame[] frames, bool hasDump, string dumpPath, long dumpSize, string decodeStatus, bool managed, string osBuild, long uptimeSeconds, string dumpType, string xml, string matchedDriverHash, string hostedService, string hostedServiceDisplayName, string packageFullName, string packageRelativeAppId) {
      this.SortKeyPrimary = id;
      this.SortKeySecondary = kind;
      this.eventTime = eventTimestamp;
      this.sourceEvent = sourceEventId;
      this.eventChannel = channel;
      this.recordNumber = recordId;
      this.processTitle = processName;
      this.processFilePath = processPath;
      this.processRevision = processVersion;
      this.exceptionCodeText = exceptionCode;
      this.faultOffsetText = faultOffset;
      this.bugcheck = bugcheckCode;
      this.bugcheckArguments = bugcheckParams;
      this.werId = werReportId;
      this.blamedModule = blamedModuleName;
      this.blamedModulePath2 = blamedModulePath;
      this.blamedModuleRevision = blamedModuleVersion;
      this.blamedModuleDebug = blamedModuleDebugId;
      this.blamedModuleStamp = blamedModuleTimestamp;
      this.blameType = blameKind;
      this.blameGroup = blameClass;
      this.rootType = rootCauseType;
      this.rootDescription = rootCause;
      this.frameList = frames;
      this.hasDumpFile = hasDump;
      this.dumpFilePath = dumpPath;
      this.dumpFileSize = dumpSize;
      this.DecodeStatusValue = decodeStatus;
      this.ManagedValue = managed;
      this.OsBuildValue = osBuild;
      this.UptimeSecondsValue = uptimeSeconds;
      this.DumpTypeValue = dumpType;
      this.XmlValue = xml;
      this.MatchedDriverHashValue = matchedDriverHash;
      this.HostedServiceValue = hostedService;
      this.HostedServiceDisplayNameValue = hostedServiceDisplayName;
      this.PackageFullNameValue = packageFullName;
      this.PackageRelativeAppIdValue = packageRelativeAppId;
    }

    /// <summary>
    /// Record field 0; returns SortKeyPrimary.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public string id {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return SortKeyPrimary;
      }
    }

    /// <summary>
    /// Record field 1; returns SortKeySecondary.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public string kind {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return SortKeySecondary;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public long eventTimestamp {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return eventTime;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    public string sourceEventId {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return sourceEvent;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
    public string channel {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return eventChannel;
      }
    }

    /// <summary>
    /// Returns the unsigned record number unchanged.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
    public ulong recordId {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return recordNumber;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
    public string processName {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return processTitle;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
    public string processPath {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return processFilePath;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
    public string processVersion {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return processRevision;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
    public string exceptionCode {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return exceptionCodeText;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
    public string faultOffset {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return faultOffsetText;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 11)]
    public string bugcheckCode {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return bugcheck;
      }
    }

    /// <summary>
    /// Returns the same array instance the constructor received, not a copy.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 12)]
    public string[] bugcheckParams {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return bugcheckArguments;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 13)]
    public string werReportId {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return werId;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 14)]
    public string blamedModuleName {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return blamedModule;
      }
    }

    /// <summary>
    /// Returns blamedModulePath2, the backing field for this property.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 15)]
    public string blamedModulePath {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return blamedModulePath2;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 16)]
    public string blamedModuleVersion {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return blamedModuleRevision;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 17)]
    public string blamedModuleDebugId {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return blamedModuleDebug;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 18)]
    public long blamedModuleTimestamp {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return blamedModuleStamp;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 19)]
    public string blameKind {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return blameType;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 20)]
    public string blameClass {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return blameGroup;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 21)]
    public string rootCauseType {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return rootType;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 22)]
    public string rootCause {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return rootDescription;
      }
    }

    /// <summary>
    /// Returns the frame array passed in, in its original order, without sorting by index.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 23)]
    public global::Renvato.ApiTypes.CrashFrame[] frames {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return frameList;
      }
    }

    /// <summary>
    /// Returns the flag as passed in; it is not derived from dumpPath or dumpSize.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 24)]
    public bool hasDump {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return hasDumpFile;
      }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 25)]
    public string dumpPath {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return dumpFilePath;
      }
    }

    /// <summary>
    /// Returns the size passed to the constructor. Nothing here checks it against a real file.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 26)]
    public long dumpSize {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get {
        return dumpFileSize;
      }
    }
  }
}
