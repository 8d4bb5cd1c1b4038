/*
 * Defines sensor data records and an error value for monitoring calls, each with its own equality,
 * ordering and hashing. MacExtendedInfoDto holds a list of family names, an optional version
 * string and a list of MacVolumePurgeableDto entries. Its comparison, equality and hashing pass
 * element work down to each entry's own methods through F#'s generic comparers.
 * MonitoringCallError tells its cases apart by concrete subclass: timed out, cancelled with a
 * message, or failed with a message. Its order and hash are built from a case rank plus that
 * message. ProbeException's object equality passes to IsEqualTo.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;

namespace Renvato.Sensors {
  public static partial class L2Service {
    public sealed partial class ProbeException : global::System.Exception, global::System.Collections.IStructuralEquatable {
      /// <summary>
      /// Any Exception argument, including other exception types, is handed to IsEqualTo. A
      /// non-Exception object or null yields false without calling it.
      /// </summary>
      public override bool Equals(object a) {
        L2Service.ProbeException c = this;
        global::System.Exception b = a as global::System.Exception;
        if (b != null) {
          return c.IsEqualTo(b);
        }
        return false;
      }
    }

    /// <summary>
    /// Record of extended Mac info. Ordering and equality walk the three fields in declaration
    /// order and stop at the first difference, while hashing combines them in the reverse order.
    /// </summary>
    [Serializable]
    public sealed class MacExtendedInfoDto : IEquatable<L2Service.MacExtendedInfoDto>, global::System.Collections.IStructuralEquatable, IComparable<L2Service.MacExtendedInfoDto>, IComparable, global::System.Collections.IStructuralComparable {
      /// <summary>
      /// Order of names in this list matters to both equality and ordering, since lists compare
      /// element by element.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Collections.FSharpList<string> metalFamilies;
      /// <summary>
      /// None when no version is present; in comparisons None sorts before any Some value.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<string> metalVersion;
      /// <summary>
      /// Per-volume entries, compared and hashed through MacVolumePurgeableDto's own members.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Collections.FSharpList<L2Service.MacVolumePurgeableDto> volumePurgeable;
      /// <summary>
      /// Stores the references as given. Callers must pass non-null lists, because CompareTo,
      /// Equals with a comparer and GetHashCode call methods on them directly.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(L2Service.MacExtendedInfoDto))]
      public MacExtendedInfoDto(global::Microsoft.FSharp.Collections.FSharpList<string> metalFamilies, global::Microsoft.FSharp.Core.FSharpOption<string> metalVersion, global::Microsoft.FSharp.Collections.FSharpList<L2Service.MacVolumePurgeableDto> volumePurgeable) {
        this.metalFamilies = metalFamilies;
        this.metalVersion = metalVersion;
        this.volumePurgeable = volumePurgeable;
      }
      public global::Microsoft.FSharp.Collections.FSharpList<string> MetalFamilies {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get {
          return metalFamilies;
        }
      }
      public global::Microsoft.FSharp.Core.FSharpOption<string> MetalVersion {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get {
          return metalVersion;
        }
      }
      public global::Microsoft.FSharp.Collections.FSharpList<L2Service.MacVolumePurgeableDto> VolumePurgeable {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get {
          return volumePurgeable;
        }
      }
      public override string ToString() {
        // Formats the whole record with an F# printf format fetched from ResourceDecoder, so the
        // output follows that format string.
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<L2Service.MacExtendedInfoDto, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<L2Service.MacExtendedInfoDto, string>, global::Microsoft.FSharp.Core.Unit, string, string, L2Service.MacExtendedInfoDto>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      /// <summary>
      /// Lexicographic order over metalFamilies, then metalVersion, then volumePurgeable. The first
      /// non-zero result is returned unchanged, so callers should test only its sign.
      /// </summary>
      public int CompareTo(L2Service.MacExtendedInfoDto obj) {
        if (this != null) {
          if (obj != null) {
            int a; int b;    IComparer c = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
            global::Microsoft.FSharp.Collections.FSharpList<string> e = metalFamilies;
            global::Microsoft.FSharp.Collections.FSharpList<string> f = obj.metalFamilies;
            // F# list comparison goes element by element, and a list that is a prefix of the other
            // sorts first; for example, ["a"] comes before ["a"; "b"].
            a = e.CompareTo(f, c);
            if (a < 0) {
              return a;
            }
            else if (a > 0) {
              return a;
            }
            // FSharpOption represents None as null, and generic comparison places it before every
            // Some.
            b = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, metalVersion, obj.metalVersion);
            if (b < 0) {
              return b;
            }
            else if (b > 0) {
              return b;
            }
            else {
              // Volume lists are ordered pair by pair using MacVolumePurgeableDto's comparison, so
              // the first differing entry decides.
              c = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
              global::Microsoft.FSharp.Collections.FSharpList<L2Service.MacVolumePurgeableDto> g = volumePurgeable;
              global::Microsoft.FSharp.Collections.FSharpList<L2Service.MacVolumePurgeableDto> i = obj.volumePurgeable;
              return g.CompareTo(i, c);
            }
          }
          else {
            // A non-null instance always sorts after null.
            return 1;
          }
        }
        else {
          if (obj != null) {
            return -1;
          }
          else {
            return 0;
          }
        }
      }
      /// <summary>
      /// The cast throws InvalidCastException when obj is another type. A null argument passes the
      /// cast and compares as smaller, giving 1.
      /// </summary>
      public int CompareTo(object obj) {
        return CompareTo((L2Service.MacExtendedInfoDto)obj);
      }
      /// <summary>
      /// Same ordering as the typed CompareTo, but the caller's comparer is threaded into the list
      /// and option comparisons. This lets an outer structural comparison control how the nested
      /// elements compare.
      /// </summary>
      public int CompareTo(object obj, IComparer comp) {
        int a; int b;    L2Service.MacExtendedInfoDto c = (L2Service.MacExtendedInfoDto)obj;
        if (this != null) {
          if ((L2Service.MacExtendedInfoDto)obj != null) {
            global::Microsoft.FSharp.Collections.FSharpList<string> e = metalFamilies;
            global::Microsoft.FSharp.Collections.FSharpList<string> f = c.metalFamilies;
            a = e.CompareTo(f, comp);
            if (a < 0) {
              return a;
            }
            else if (a > 0) {
              return a;
            }
            b = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, metalVersion, c.metalVersion);
            if (b < 0) {
              return b;
            }
            else if (b > 0) {
              return b;
            }
            else {
              global::Microsoft.FSharp.Collections.FSharpList<L2Service.MacVolumePurgeableDto> g = volumePurgeable;
              global::Microsoft.FSharp.Collections.FSharpList<L2Service.MacVolumePurgeableDto> i = c.volumePurgeable;
              return g.CompareTo(i, comp);
            }
          }
          else {
            return 1;
          }
        }
        else {
          if ((L2Service.MacExtendedInfoDto)obj != null) {
            return -1;
          }
          else {
            return 0;
          }
        }
      }
      /// <summary>
      /// Folds three field hashes into a running value with a = C + (h + (a &lt;&lt; 6) + (a
      /// &gt;&gt; 2)), where C is the constant shown. It starts from 0 and takes volumePurgeable,
      /// then metalVersion, then metalFamilies. Because each step shifts the previous value,
      /// swapping values between fields generally changes the result.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) {
        if (this != null) {
          int a = 0;
          a = -1640531527 + (volumePurgeable.GetHashCode(comp) + ((a << 6) + (a >> 2)));
          a = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, metalVersion) + ((a << 6) + (a >> 2)));
          a = -1640531527 + (metalFamilies.GetHashCode(comp) + ((a << 6) + (a >> 2)));
          return a;
        }
        else {
          return 0;
        }
      }
      /// <summary>
      /// Uses F#'s generic equality comparer so that records equal under Equals(object) produce the
      /// same hash.
      /// </summary>
      public sealed override int GetHashCode() {
        return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// Checks the fields in the same order as comparison and returns false at the first mismatch.
      /// comp is passed into the list equalities so nested elements use it too.
      /// </summary>
      public bool Equals(L2Service.MacExtendedInfoDto obj, IEqualityComparer comp) {
        if (this != null) {
          if (obj != null) {
            global::Microsoft.FSharp.Collections.FSharpList<string> a = metalFamilies;
            global::Microsoft.FSharp.Collections.FSharpList<string> b = obj.metalFamilies;
            if (a.Equals((object)b, comp)) {
              // Two None values are equal, and None never equals Some.
              if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, metalVersion, obj.metalVersion)) {
                global::Microsoft.FSharp.Collections.FSharpList<L2Service.MacVolumePurgeableDto> c = volumePurgeable;
                global::Microsoft.FSharp.Collections.FSharpList<L2Service.MacVolumePurgeableDto> e = obj.volumePurgeable;
                return c.Equals((object)e, comp);
              }
              else {
                return false;
              }
            }
            else {
              return false;
            }
          }
          else {
            return false;
          }
        }
        else {
          return (obj == null);
        }
      }
      /// <summary>
      /// A null or foreign-type argument gives false rather than an exception, unlike
      /// CompareTo(object).
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) {
        L2Service.MacExtendedInfoDto b = this;
        L2Service.MacExtendedInfoDto a = obj as L2Service.MacExtendedInfoDto;
        if (a != null) {
          L2Service.MacExtendedInfoDto a_2 = a;
          return b.Equals(a_2, comp);
        }
        else {
          return false;
        }
      }
      /// <summary>
      /// Equality without a caller comparer. Each field goes through F# generic equality, which
      /// compares lists element by element and options by content.
      /// </summary>
      public bool Equals(L2Service.MacExtendedInfoDto obj) {
        if (this != null) {
          if (obj != null) {
            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Collections.FSharpList<string>>(metalFamilies, obj.metalFamilies)) {
              if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(metalVersion, obj.metalVersion)) {
                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Collections.FSharpList<L2Service.MacVolumePurgeableDto>>(volumePurgeable, obj.volumePurgeable);
              }
              else {
                return false;
              }
            }
            else {
              return false;
            }
          }
          else {
            return false;
          }
        }
        else {
          return (obj == null);
        }
      }
      public sealed override bool Equals(object obj) {
        L2Service.MacExtendedInfoDto a = obj as L2Service.MacExtendedInfoDto;
        if (a != null) {
          L2Service.MacExtendedInfoDto a_2 = a;
          return Equals(a_2);
        }
        else {
          return false;
        }
      }
    }

    /// <summary>
    /// Purgeable space for one volume: a BSD name and a byte count. Ordering is by name using
    /// ordinal, case-sensitive comparison, then by byte count.
    /// </summary>
    [Serializable]
    public sealed class MacVolumePurgeableDto : IEquatable<L2Service.MacVolumePurgeableDto>, global::System.Collections.IStructuralEquatable, IComparable<L2Service.MacVolumePurgeableDto>, IComparable, global::System.Collections.IStructuralComparable {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string bsdName;
      /// <summary>
      /// Signed 64-bit count; the comparison and hash code below work on its full range.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal long purgeableBytes;
      /// <summary>
      /// Stores both values as given. A null bsdName is accepted by every member below: it sorts
      /// before any string, equals only another null and hashes as 0.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(L2Service.MacVolumePurgeableDto))]
      public MacVolumePurgeableDto(string bsdName, long purgeableBytes) {
        this.bsdName = bsdName;
        this.purgeableBytes = purgeableBytes;
      }
      public string BsdName {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get {
          return bsdName;
        }
      }
      public long PurgeableBytes {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get {
          return purgeableBytes;
        }
      }
      public override string ToString() {
        // Renders through the same ResourceDecoder key as MacExtendedInfoDto.ToString, with the
        // format typed for this record.
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<L2Service.MacVolumePurgeableDto, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<L2Service.MacVolumePurgeableDto, string>, global::Microsoft.FSharp.Core.Unit, string, string, L2Service.MacVolumePurgeableDto>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      /// <summary>
      /// Ordinal comparison means "disk10" sorts before "disk2", because '1' is less than '2' at
      /// the fifth character. Equal names fall through to purgeableBytes.
      /// </summary>
      public int CompareTo(L2Service.MacVolumePurgeableDto obj) {
        if (this != null) {
          if (obj != null) {
            _ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
            int a = string.CompareOrdinal(bsdName, obj.bsdName);
            if (a < 0) {
              return a;
            }
            else if (a > 0) {
              return a;
            }
            else {
              _ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
              long b = purgeableBytes;
              long c = obj.purgeableBytes;
              // Maps the long comparison to 1, -1 or 0 instead of subtracting. For 0 against
              // long.MaxValue, a difference narrowed to int could carry the wrong sign. With 5 and
              // 9, b > c fails and b < c holds, giving -1.
              if (b > c) {
                return 1;
              }
              else {
                return -((b < c) ? 1 : 0);
              }
            }
          }
          else {
            return 1;
          }
        }
        else {
          if (obj != null) {
            return -1;
          }
          else {
            return 0;
          }
        }
      }
      /// <summary>
      /// Same cast rules as the other record: a foreign type throws, and null compares as smaller,
      /// giving 1.
      /// </summary>
      public int CompareTo(object obj) {
        return CompareTo((L2Service.MacVolumePurgeableDto)obj);
      }
      /// <summary>
      /// Gives the same order as the typed CompareTo, with the same cast behaviour as
      /// CompareTo(object).
      /// </summary>
      public int CompareTo(object obj, IComparer comp) {
        L2Service.MacVolumePurgeableDto a = (L2Service.MacVolumePurgeableDto)obj;
        if (this != null) {
          if ((L2Service.MacVolumePurgeableDto)obj != null) {
            int b = string.CompareOrdinal(bsdName, a.bsdName);
            if (b < 0) {
              return b;
            }
            else if (b > 0) {
              return b;
            }
            else {
              long c = purgeableBytes;
              long e = a.purgeableBytes;
              if (c > e) {
                return 1;
              }
              else {
                return -((c < e) ? 1 : 0);
              }
            }
          }
          else {
            return 1;
          }
        }
        else {
          if ((L2Service.MacVolumePurgeableDto)obj != null) {
            return -1;
          }
          else {
            return 0;
          }
        }
      }
      /// <summary>
      /// Worked example: purgeableBytes = 4294967297 has high word 1 and low word 1, which XOR to
      /// 0. The first step therefore gives a = C + (0 + 0 + 0) = C. The second step adds the name's
      /// hash plus C shifted left by 6 and right by 2. Byte counts whose two halves are equal all
      /// share a first-step value of C.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) {
        if (this != null) {
          int a = 0;
          int e = -1640531527;
          long b = purgeableBytes;
          a = e + ((((int)(b >> 32)) ^ ((int)b)) + (a << 6) + (a >> 2));
          int f = -1640531527;
          string c = bsdName;
          int g;
          if (c == null) {
            g = 0;
          }
          else {
            // On .NET Core and later, string hash codes differ between processes, so this hash
            // must not be stored or shared across runs.
            g = c.GetHashCode();
          }
          a = f + (g + ((a << 6) + (a >> 2)));
          return a;
        }
        else {
          return 0;
        }
      }
      public sealed override int GetHashCode() {
        return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// Names use static string.Equals, which is ordinal and case-sensitive and treats two nulls
      /// as equal; byte counts are then compared by value.
      /// </summary>
      public bool Equals(L2Service.MacVolumePurgeableDto obj, IEqualityComparer comp) {
        if (this != null) {
          if (obj != null) {
            if (string.Equals(bsdName, obj.bsdName)) {
              return purgeableBytes == obj.purgeableBytes;
            }
            else {
              return false;
            }
          }
          else {
            return false;
          }
        }
        else {
          return (obj == null);
        }
      }
      /// <summary>
      /// A null or foreign-type argument gives false.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) {
        L2Service.MacVolumePurgeableDto b = this;
        L2Service.MacVolumePurgeableDto a = obj as L2Service.MacVolumePurgeableDto;
        if (a != null) {
          L2Service.MacVolumePurgeableDto a_2 = a;
          return b.Equals(a_2, comp);
        }
        else {
          return false;
        }
      }
      /// <summary>
      /// Same rules as the comparer overload, so both equality paths agree with GetHashCode.
      /// </summary>
      public bool Equals(L2Service.MacVolumePurgeableDto obj) {
        if (this != null) {
          if (obj != null) {
            if (string.Equals(bsdName, obj.bsdName)) {
              return purgeableBytes == obj.purgeableBytes;
            }
            else {
              return false;
            }
          }
          else {
            return false;
          }
        }
        else {
          return (obj == null);
        }
      }
      public sealed override bool Equals(object obj) {
        L2Service.MacVolumePurgeableDto a = obj as L2Service.MacVolumePurgeableDto;
        if (a != null) {
          L2Service.MacVolumePurgeableDto a_2 = a;
          return Equals(a_2);
        }
        else {
          return false;
        }
      }
    }

    [Serializable]
    [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    public abstract partial class MonitoringCallError : IEquatable<L2Service.MonitoringCallError>, global::System.Collections.IStructuralEquatable, IComparable<L2Service.MonitoringCallError>, IComparable, global::System.Collections.IStructuralComparable {
      /// <summary>
      /// Outcome of a monitoring call, modelled by subclasses. The timed-out case carries no data,
      /// and the cancelled and failed cases each carry a message in item. The TimedOut property
      /// hands out this single instance, created when the type is initialized.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly L2Service.MonitoringCallError timedOut = new L2Service.MonitoringCallError._MonitoringTimedOut();
      /// <summary>
      /// The internal constructor stops new cases from being derived outside this assembly. Values
      /// come from TimedOut, Cancelled and Failed3.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(L2Service.MonitoringCallError))]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal MonitoringCallError() {

      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static L2Service.MonitoringCallError TimedOut {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get {
          return timedOut;
        }
      }
      /// <summary>
      /// A type test on the concrete subclass. IsCancelled and IsFailed below work the same way, so
      /// for any instance at most one of the three is true.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsTimedOut {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get {
          return this is L2Service.MonitoringCallError._MonitoringTimedOut;
        }
      }
      /// <summary>
      /// Each call creates a new MonitoringCancelled around the message.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static L2Service.MonitoringCallError Cancelled(string a) {
        return new L2Service.MonitoringCallError.MonitoringCancelled(a);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsCancelled {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get {
          return this is L2Service.MonitoringCallError.MonitoringCancelled;
        }
      }
      /// <summary>
      /// Builds the failed case around the message. As with Cancelled, two calls with the same text
      /// give distinct objects that compare as 0.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static L2Service.MonitoringCallError Failed3(string a) {
        return new L2Service.MonitoringCallError.MonitoringFailed(a);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsFailed {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get {
          return this is L2Service.MonitoringCallError.MonitoringFailed;
        }
      }
      /// <summary>
      /// Rank used by ordering and hashing: Failed is 2, Cancelled is 1, and any other instance,
      /// including TimedOut, is 0.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int CaseIndex {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get {
          int a;
          if (this is L2Service.MonitoringCallError.MonitoringFailed) {
            a = 2;
          }
          else if (this is L2Service.MonitoringCallError.MonitoringCancelled) {
            a = 1;
          }
          else {
            a = 0;
          }
          return a;
        }
      }
      /// <summary>
      /// The DebuggerDisplay attribute on the class calls this to show the value in debugger
      /// windows. It uses a different ResourceDecoder key than ToString.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.SpecialName]
      internal object __DebugDisplay() {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<L2Service.MonitoringCallError, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<L2Service.MonitoringCallError, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>(global::ResourceDecoder.LookupString(-1293242284))).Invoke(this);
      }
      public override string ToString() {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<L2Service.MonitoringCallError, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<L2Service.MonitoringCallError, string>, global::Microsoft.FSharp.Core.Unit, string, string, L2Service.MonitoringCallError>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      /// <summary>
      /// Orders first by case rank, so TimedOut &lt; Cancelled &lt; Failed, and within the same
      /// rank by ordinal comparison of the messages. Two TimedOut values compare equal.
      /// </summary>
      public int CompareTo(L2Service.MonitoringCallError a) {
        if (this != null) {
          if (a != null) {
            L2Service.MonitoringCallError b = this;
            int n;
            if (b is L2Service.MonitoringCallError.MonitoringFailed) {
              n = 2;
            }
            else if (b is L2Service.MonitoringCallError.MonitoringCancelled) {
              n = 1;
            }
            else {
              n = 0;
            }
            int c = n; L2Service.MonitoringCallError e = a;
            int p;
            if (e is L2Service.MonitoringCallError.MonitoringFailed) {
              p = 2;
            }
            else if (e is L2Service.MonitoringCallError.MonitoringCancelled) {
              p = 1;
            }
            else {
              p = 0;
            }
            int d = p;
            // Equal ranks mean a is the same subclass as this, which makes the casts of a below
            // valid.
            if (c == d) {
              L2Service.MonitoringCallError f = this;
              if (f is L2Service.MonitoringCallError.MonitoringCancelled) {
                L2Service.MonitoringCallError.MonitoringCancelled g = (L2Service.MonitoringCallError.MonitoringCancelled)f;
                L2Service.MonitoringCallError.MonitoringCancelled h = (L2Service.MonitoringCallError.MonitoringCancelled)a;
                _ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                return string.CompareOrdinal(g.item, h.item);
              }
              else if (f is L2Service.MonitoringCallError.MonitoringFailed) {
                L2Service.MonitoringCallError.MonitoringFailed i = (L2Service.MonitoringCallError.MonitoringFailed)f;
                L2Service.MonitoringCallError.MonitoringFailed j = (L2Service.MonitoringCallError.MonitoringFailed)a;
                _ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                return string.CompareOrdinal(i.item, j.item);
              }
              else {
                return 0;
              }
            }
            else {
              // Ranks lie in 0..2, so the difference lies in -2..2 and cannot overflow. For
              // example, Cancelled against Failed gives 1 - 2 = -1.
              return c - d;
            }
          }
          else {
            return 1;
          }
        }
        else {
          if (a != null) {
            return -1;
          }
          else {
            return 0;
          }
        }
      }
      public int CompareTo(object a) {
        return CompareTo((L2Service.MonitoringCallError)a);
      }
      /// <summary>
      /// Same order as the typed overload. The cast throws InvalidCastException for a foreign type,
      /// and a null argument yields 1.
      /// </summary>
      public int CompareTo(object a, IComparer b) {
        L2Service.MonitoringCallError c = (L2Service.MonitoringCallError)a;
        if (this != null) {
          if ((L2Service.MonitoringCallError)a != null) {
            L2Service.MonitoringCallError e = this;
            int r;
            if (e is L2Service.MonitoringCallError.MonitoringFailed) {
              r = 2;
            }
            else if (e is L2Service.MonitoringCallError.MonitoringCancelled) {
              r = 1;
            }
            else {
              r = 0;
            }
            int f = r; L2Service.MonitoringCallError g = c;
            int s;
            if (g is L2Service.MonitoringCallError.MonitoringFailed) {
              s = 2;
            }
            else if (g is L2Service.MonitoringCallError.MonitoringCancelled) {
              s = 1;
            }
            else {
              s = 0;
            }
            int h = s;
            // As in the typed overload, equal ranks guarantee that c has the same subclass as
            // this.
            if (f == h) {
              L2Service.MonitoringCallError i = this;
              if (i is L2Service.MonitoringCallError.MonitoringCancelled) {
                L2Service.MonitoringCallError.MonitoringCancelled j = (L2Service.MonitoringCallError.MonitoringCancelled)i;
                L2Service.MonitoringCallError.MonitoringCancelled k = (L2Service.MonitoringCallError.MonitoringCancelled)c;
                return string.CompareOrdinal(j.item, k.item);
              }
              else if (i is L2Service.MonitoringCallError.MonitoringFailed) {
                L2Service.MonitoringCallError.MonitoringFailed l = (L2Service.MonitoringCallError.MonitoringFailed)i;
                L2Service.MonitoringCallError.MonitoringFailed m = (L2Service.MonitoringCallError.MonitoringFailed)c;
                return string.CompareOrdinal(l.item, m.item);
              }
              else {
                return 0;
              }
            }
            else {
              return f - h;
            }
          }
          else {
            return 1;
          }
        }
        else {
          if ((L2Service.MonitoringCallError)a != null) {
            return -1;
          }
          else {
            return 0;
          }
        }
      }
      /// <summary>
      /// Cancelled and Failed seed the running value with their rank and mix in the message hash h,
      /// with h = 0 for a null message. Cancelled gives C + (h + (1 &lt;&lt; 6) + (1 &gt;&gt; 2)) =
      /// C + h + 64, and Failed gives C + h + 128. The same message therefore hashes 64 apart in
      /// the two cases.
      /// </summary>
      public int GetHashCode(IEqualityComparer a) {
        if (this != null) {
          int b = 0;
          string c; L2Service.MonitoringCallError e = this;
          if (e is L2Service.MonitoringCallError.MonitoringCancelled) {
            L2Service.MonitoringCallError.MonitoringCancelled g = (L2Service.MonitoringCallError.MonitoringCancelled)e;
            b = 1;
            int k = -1640531527;
            c = g.item;
            int l;
            if (c == null) {
              l = 0;
            }
            else {
              l = c.GetHashCode();
            }
            b = k + (l + ((b << 6) + (b >> 2)));
            return b;
          }
          else if (e is L2Service.MonitoringCallError.MonitoringFailed) {
            L2Service.MonitoringCallError.MonitoringFailed i = (L2Service.MonitoringCallError.MonitoringFailed)e;
            b = 2;
            int m = -1640531527;
            c = i.item;
            int n;
            if (c == null) {
              n = 0;
            }
            else {
              n = c.GetHashCode();
            }
            b = m + (n + ((b << 6) + (b >> 2)));
            return b;
          }
          else {
            // Reached only for instances that are neither Cancelled nor Failed, so the rank
            // computed here is always 0 and TimedOut hashes to 0.
            L2Service.MonitoringCallError f = this;
            int p;
            if (f is L2Service.MonitoringCallError.MonitoringFailed) {
              p = 2;
            }
            else if (f is L2Service.MonitoringCallError.MonitoringCancelled) {
              p = 1;
            }
            else {
              p = 0;
            }
            return p;
          }
        }
        else {
          return 0;
        }
      }
      /// <summary>
      /// Passes to the comparer overload with F#'s generic equality comparer, so it agrees with
      /// that overload for every case.
      /// </summary>
      public sealed override int GetHashCode() {
        return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }
    }
  }
}
