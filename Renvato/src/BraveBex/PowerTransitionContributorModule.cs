/*
 * Supplies the default instance, the parser and the field numbers for PowerTransitionContributor
 * messages, and defines two single-value wrapper types for millisecond counts. Every property here
 * forwards to a member of DefaultFactories, so values such as the field numbers are read from
 * there on each call rather than stored in this class. empty() builds a fresh message, whereas
 * DefaultValue returns whatever instance DefaultFactories holds. DegradationMs and DurationMs
 * share the same logic: equality, ordering and hashing depend only on the wrapped long.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using Microsoft.FSharp.Core;
using Renvato.Protocol;
namespace BraveBex {

  /// <summary>
  /// Defaults, parser and field numbers for the PowerTransitionContributor message
  /// </summary>
  public static class PowerTransitionContributorModule {

    /// <summary>
    /// Passes null as the first constructor argument, ten empty strings for the text arguments and
    /// ValueNone for the two trailing long options. The two optional numbers therefore read as
    /// absent rather than as zero. Each call returns a new instance.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public static PowerTransitionContributor empty() {
      return new PowerTransitionContributor(
          null,
          string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
          string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
          FSharpValueOption<long>.ValueNone,
          FSharpValueOption<long>.ValueNone);
    }

    /// <summary>
    /// Unlike empty(), this returns the instance held by DefaultFactories, so every caller gets
    /// that same object; code that needs its own instance should call empty().
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    internal static PowerTransitionContributor DefaultValue {
      get { return DefaultFactories.PowerTransitionContributorDefault; }
    }

    /// <summary>
    /// Reads the Value of the parser holder in DefaultFactories on each access; use this parser to
    /// decode PowerTransitionContributor messages from Protocol Buffers bytes.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<PowerTransitionContributor> Parser {
      get { return DefaultFactories.PowerTransitionContributorParser.Value; }
    }

    /// <summary>
    /// Each field number property reads its value from DefaultFactories, so a change there changes
    /// what these properties report.
    /// </summary>
    public static int IdFieldNumber {
      get { return DefaultFactories.PowerTransitionContributorIdFieldNumber; }
    }

    public static int CategoryFieldNumber {
      get { return DefaultFactories.PowerTransitionContributorCategoryFieldNumber; }
    }

    public static int CanonicalIdFieldNumber {
      get { return DefaultFactories.PowerTransitionContributorCanonicalIdFieldNumber; }
    }

    public static int DisplayNameFieldNumber {
      get { return DefaultFactories.PowerTransitionContributorDisplayNameFieldNumber; }
    }

    public static int VersionFieldNumber {
      get { return DefaultFactories.PowerTransitionContributorVersionFieldNumber; }
    }

    public static int PublisherFieldNumber {
      get { return DefaultFactories.PowerTransitionContributorPublisherFieldNumber; }
    }

    public static int LocalPathFieldNumber {
      get { return DefaultFactories.PowerTransitionContributorLocalPathFieldNumber; }
    }

    public static int DurationMsFieldNumber {
      get { return DefaultFactories.PowerTransitionContributorDurationMsFieldNumber; }
    }

    public static int DegradationMsFieldNumber {
      get { return DefaultFactories.PowerTransitionContributorDegradationMsFieldNumber; }
    }

    public static int PhaseKeyFieldNumber {
      get { return DefaultFactories.PowerTransitionContributorPhaseKeyFieldNumber; }
    }

    public static int EvidenceIdFieldNumber {
      get { return DefaultFactories.PowerTransitionContributorEvidenceIdFieldNumber; }
    }

    public static int QualityFieldNumber {
      get { return DefaultFactories.PowerTransitionContributorQualityFieldNumber; }
    }

    /// <summary>
    /// Wrapper types for millisecond values; neither checks its long, so negative values are
    /// accepted.
    /// </summary>
    public static class Types {

      /// <summary>
      /// Wraps one long; an instance is immutable because item is readonly and is set only by the
      /// constructor.
      /// </summary>
      [System.Serializable]
      [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      public sealed class DegradationMs : System.IEquatable<DegradationMs>, System.Collections.IStructuralEquatable, System.IComparable<DegradationMs>, System.IComparable, System.Collections.IStructuralComparable {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly long item;

        [System.Diagnostics.DebuggerNonUserCode]
        internal DegradationMs(long item) {
          this.item = item;
        }

        /// <summary>
        /// Public factory for callers outside the assembly, since the constructor is internal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public static DegradationMs NewDegradationMs(long item) {
          return new DegradationMs(item);
        }

        public long Item {
          [System.Diagnostics.DebuggerNonUserCode]
          get { return item; }
        }

        /// <summary>
        /// Always 0, since the type has a single case.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Tag {
          [System.Diagnostics.DebuggerNonUserCode]
          get { return 0; }
        }

        /// <summary>
        /// Builds an F# printf format from a resource string and applies it to this instance to
        /// produce the debugger view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        internal object __DebugDisplay() {
          var format = new PrintfFormat<FSharpFunc<DegradationMs, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284));
          return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DegradationMs, string>>(format).Invoke(this);
        }

        /// <summary>
        /// Uses a different resource string from the debugger view, so the two texts can differ.
        /// </summary>
        public override string ToString() {
          var format = new PrintfFormat<FSharpFunc<DegradationMs, string>, Unit, string, string, DegradationMs>(ResourceDecoder.LookupString(-1293266506));
          return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DegradationMs, string>>(format).Invoke(this);
        }

        /// <summary>
        /// A null argument sorts before this instance, so the result is 1; otherwise the longs
        /// decide, e.g. 3 compared with 7 gives a negative result.
        /// </summary>
        public int CompareTo(DegradationMs obj) {
          if (obj == null) {
            return 1;
          }
          return item.CompareTo(obj.item);
        }

        /// <summary>
        /// The cast throws InvalidCastException for an object of another type; a null object casts
        /// to null and yields 1.
        /// </summary>
        public int CompareTo(object obj) {
          return CompareTo((DegradationMs)obj);
        }

        /// <summary>
        /// The comparer argument is ignored; ordering is always by the wrapped long.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp) {
          return CompareTo((DegradationMs)obj);
        }

        /// <summary>
        /// Combines the high and low 32 bits with XOR and adds a fixed offset, ignoring the
        /// comparer. For item 5 the XOR is 5 ^ 0 = 5, giving -1640531522; equal items always
        /// produce equal hashes.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp) {
          return -1640531527 + ((int)item ^ (int)(item >> 32));
        }

        public override int GetHashCode() {
          return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Equality depends only on the wrapped long, and the comparer is ignored; a null argument
        /// is never equal.
        /// </summary>
        public bool Equals(DegradationMs obj, System.Collections.IEqualityComparer comp) {
          return obj != null && item == obj.item;
        }

        /// <summary>
        /// An object of another type, or null, gives false rather than throwing.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
          DegradationMs other = obj as DegradationMs;
          return other != null && Equals(other, comp);
        }

        public bool Equals(DegradationMs obj) {
          return obj != null && item == obj.item;
        }

        public override bool Equals(object obj) {
          DegradationMs other = obj as DegradationMs;
          return other != null && Equals(other);
        }
      }

      /// <summary>
      /// Same layout and rules as DegradationMs: one readonly long decides equality, order and
      /// hash.
      /// </summary>
      [System.Serializable]
      [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      public sealed class DurationMs : System.IEquatable<DurationMs>, System.Collections.IStructuralEquatable, System.IComparable<DurationMs>, System.IComparable, System.Collections.IStructuralComparable {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly long item;

        [System.Diagnostics.DebuggerNonUserCode]
        internal DurationMs(long item) {
          this.item = item;
        }

        /// <summary>
        /// Public factory, since the constructor is internal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public static DurationMs NewDurationMs(long item) {
          return new DurationMs(item);
        }

        public long Item {
          [System.Diagnostics.DebuggerNonUserCode]
          get { return item; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Tag {
          [System.Diagnostics.DebuggerNonUserCode]
          get { return 0; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        internal object __DebugDisplay() {
          var format = new PrintfFormat<FSharpFunc<DurationMs, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284));
          return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DurationMs, string>>(format).Invoke(this);
        }

        public override string ToString() {
          var format = new PrintfFormat<FSharpFunc<DurationMs, string>, Unit, string, string, DurationMs>(ResourceDecoder.LookupString(-1293266506));
          return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DurationMs, string>>(format).Invoke(this);
        }

        /// <summary>
        /// Same null rule as DegradationMs: a null argument compares as smaller and returns 1.
        /// </summary>
        public int CompareTo(DurationMs obj) {
          if (obj == null) {
            return 1;
          }
          return item.CompareTo(obj.item);
        }

        /// <summary>
        /// Throws InvalidCastException for a non-DurationMs object, including a DegradationMs with
        /// the same item.
        /// </summary>
        public int CompareTo(object obj) {
          return CompareTo((DurationMs)obj);
        }

        public int CompareTo(object obj, System.Collections.IComparer comp) {
          return CompareTo((DurationMs)obj);
        }

        /// <summary>
        /// Same formula as DegradationMs, so a DurationMs and a DegradationMs with equal items hash
        /// alike, though Equals keeps them apart by type.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp) {
          return -1640531527 + ((int)item ^ (int)(item >> 32));
        }

        public override int GetHashCode() {
          return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(DurationMs obj, System.Collections.IEqualityComparer comp) {
          return obj != null && item == obj.item;
        }

        public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
          DurationMs other = obj as DurationMs;
          return other != null && Equals(other, comp);
        }

        public bool Equals(DurationMs obj) {
          return obj != null && item == obj.item;
        }

        /// <summary>
        /// Returns false for a DegradationMs even when the items match, because the as-cast yields
        /// null for another type.
        /// </summary>
        public override bool Equals(object obj) {
          DurationMs other = obj as DurationMs;
          return other != null && Equals(other);
        }
      }
    }
  }
}

#endregion Designer generated code
