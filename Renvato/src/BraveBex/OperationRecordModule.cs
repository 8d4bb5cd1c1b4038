/*
 * Provides the default record, the message parser and the protobuf field numbers for
 * OperationRecord, and defines single-case wrapper types for several of its values. empty() builds
 * a new record from literal blanks, zeros, a null first argument and ValueNone options.
 * DefaultValue, Parser and the field-number getters only read members of gen::DefaultFactories, so
 * their actual values are set there. Each class in Types wraps one readonly value and gives it
 * structural equality, ordering and hashing, so wrapped numbers and strings can be compared,
 * sorted and used as keys by value. No type here keeps mutable state of its own, so calls need no
 * particular order.
 */
#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using sc = global::System.Collections;
using sco = global::System.Collections.Generic;
using sd = global::System.Diagnostics;
using fsc = global::Microsoft.FSharp.Core;
using lp = global::Microsoft.FSharp.Core.LanguagePrimitives;
using hc = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare;
using gen = global::Renvato.Protocol;
namespace BraveBex {
  /// <summary>
  /// Has no instance state. Every member is static and either builds a record itself or forwards to
  /// gen::DefaultFactories.
  /// </summary>
  public static class OperationRecordModule {

    /// <summary>
    /// Builds a separate OperationRecord on every call instead of returning a shared one.
    /// DefaultValue, by contrast, returns whatever DefaultFactories holds.
    /// </summary>
    public static OperationRecord empty() {
      // The arguments are positional: null first, then blank strings, with 0u in the 3rd and 16th
      // slots and 0d in the 13th. The ten trailing ValueNone options (seven double, then int,
      // string and ulong) mark those values as absent, which readers can tell apart from a present
      // 0. Because the call is positional, any change to the OperationRecord constructor's
      // parameter list must be mirrored here.
      return new OperationRecord(null, string.Empty, 0u, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0d, string.Empty, string.Empty, 0u, string.Empty, string.Empty, string.Empty, string.Empty,
        fsc::FSharpValueOption<double>.ValueNone,
        fsc::FSharpValueOption<double>.ValueNone,
        fsc::FSharpValueOption<double>.ValueNone,
        fsc::FSharpValueOption<double>.ValueNone,
        fsc::FSharpValueOption<double>.ValueNone,
        fsc::FSharpValueOption<double>.ValueNone,
        fsc::FSharpValueOption<double>.ValueNone,
        fsc::FSharpValueOption<int>.ValueNone,
        fsc::FSharpValueOption<string>.ValueNone,
        fsc::FSharpValueOption<ulong>.ValueNone);
    }

    /// <summary>
    /// Internal access to the default instance kept in DefaultFactories. Nothing is constructed
    /// here, so every read sees the same value the factory exposes.
    /// </summary>
    internal static OperationRecord DefaultValue {
      get { return gen::DefaultFactories.OperationRecordDefaultValue; }
    }

    /// <summary>
    /// Reads the Value member of the parser holder in DefaultFactories. Use the returned
    /// Google.Protobuf MessageParser to turn bytes or streams into OperationRecord messages.
    /// </summary>
    public static pb::MessageParser<OperationRecord> Parser {
      get { return gen::DefaultFactories.OperationRecordParser.Value; }
    }

    /// <summary>
    /// This getter and the ones after it return the tag number stored in DefaultFactories for the
    /// matching OperationRecord field. The numbers are not literals here, so a tag can only be
    /// changed in DefaultFactories. Protobuf readers and writers match fields by these numbers, so
    /// already-serialized data depends on them staying fixed.
    /// </summary>
    public static int IdFieldNumber {
      get { return gen::DefaultFactories.OperationRecordIdFieldNumber; }
    }

    /// <summary>
    /// Forwards to DefaultFactories like the other field-number getters. No value is cached here.
    /// </summary>
    public static int RecordRevisionFieldNumber {
      get { return gen::DefaultFactories.OperationRecordRecordRevisionFieldNumber; }
    }

    /// <summary>
    /// Each read goes back to DefaultFactories, so a change there shows up here without any edit to
    /// this module.
    /// </summary>
    public static int OccurredAtFieldNumber {
      get { return gen::DefaultFactories.OperationRecordOccurredAtFieldNumber; }
    }

    public static int AnchorTypeFieldNumber {
      get { return gen::DefaultFactories.OperationRecordAnchorTypeFieldNumber; }
    }

    public static int SubjectKindFieldNumber {
      get { return gen::DefaultFactories.OperationRecordSubjectKindFieldNumber; }
    }

    public static int SubjectNameFieldNumber {
      get { return gen::DefaultFactories.OperationRecordSubjectNameFieldNumber; }
    }

    public static int SubjectPublisherFieldNumber {
      get { return gen::DefaultFactories.OperationRecordSubjectPublisherFieldNumber; }
    }

    public static int SubjectVersionFieldNumber {
      get { return gen::DefaultFactories.OperationRecordSubjectVersionFieldNumber; }
    }

    public static int SubjectPathFieldNumber {
      get { return gen::DefaultFactories.OperationRecordSubjectPathFieldNumber; }
    }

    public static int ArtifactExtFieldNumber {
      get { return gen::DefaultFactories.OperationRecordArtifactExtFieldNumber; }
    }

    public static int ArtifactPathFieldNumber {
      get { return gen::DefaultFactories.OperationRecordArtifactPathFieldNumber; }
    }

    /// <summary>
    /// Tag number for the duration field. Unlike the optional millisecond fields below it, this one
    /// has no wrapper class in Types.
    /// </summary>
    public static int DurationMsFieldNumber {
      get { return gen::DefaultFactories.OperationRecordDurationMsFieldNumber; }
    }

    /// <summary>
    /// Tag number for ModulesLoadedMs. A wrapper class with the same name exists in Types and holds
    /// a double.
    /// </summary>
    public static int ModulesLoadedMsFieldNumber {
      get { return gen::DefaultFactories.OperationRecordModulesLoadedMsFieldNumber; }
    }

    public static int FirstForegroundMsFieldNumber {
      get { return gen::DefaultFactories.OperationRecordFirstForegroundMsFieldNumber; }
    }

    public static int CpuQuiesceMsFieldNumber {
      get { return gen::DefaultFactories.OperationRecordCpuQuiesceMsFieldNumber; }
    }

    public static int FirstPresentMsFieldNumber {
      get { return gen::DefaultFactories.OperationRecordFirstPresentMsFieldNumber; }
    }

    /// <summary>
    /// Tag number for MilestonesJson, read from DefaultFactories like the rest.
    /// </summary>
    public static int MilestonesJsonFieldNumber {
      get { return gen::DefaultFactories.OperationRecordMilestonesJsonFieldNumber; }
    }

    public static int SourceProviderFieldNumber {
      get { return gen::DefaultFactories.OperationRecordSourceProviderFieldNumber; }
    }

    public static int ParserVersionFieldNumber {
      get { return gen::DefaultFactories.OperationRecordParserVersionFieldNumber; }
    }

    public static int QualityFieldNumber {
      get { return gen::DefaultFactories.OperationRecordQualityFieldNumber; }
    }

    public static int CompletenessFieldNumber {
      get { return gen::DefaultFactories.OperationRecordCompletenessFieldNumber; }
    }

    public static int RetentionReasonFieldNumber {
      get { return gen::DefaultFactories.OperationRecordRetentionReasonFieldNumber; }
    }

    public static int TerminalMilestoneFieldNumber {
      get { return gen::DefaultFactories.OperationRecordTerminalMilestoneFieldNumber; }
    }

    /// <summary>
    /// Tag number for ProcessExitMs. Types holds a double wrapper with the same name.
    /// </summary>
    public static int ProcessExitMsFieldNumber {
      get { return gen::DefaultFactories.OperationRecordProcessExitMsFieldNumber; }
    }

    public static int SubjectCpuMsFieldNumber {
      get { return gen::DefaultFactories.OperationRecordSubjectCpuMsFieldNumber; }
    }

    public static int CaptureWindowMsFieldNumber {
      get { return gen::DefaultFactories.OperationRecordCaptureWindowMsFieldNumber; }
    }

    /// <summary>
    /// Tag number for SubjectProcessId. The wrapper with this name in Types holds an int.
    /// </summary>
    public static int SubjectProcessIdFieldNumber {
      get { return gen::DefaultFactories.OperationRecordSubjectProcessIdFieldNumber; }
    }

    /// <summary>
    /// Tag number for SubjectCreationTimeFileTime. Its wrapper in Types holds a string, not a
    /// number, so it compares as text.
    /// </summary>
    public static int SubjectCreationTimeFileTimeFieldNumber {
      get { return gen::DefaultFactories.OperationRecordSubjectCreationTimeFileTimeFieldNumber; }
    }

    /// <summary>
    /// Tag number for SubjectBytes. Its wrapper in Types holds an unsigned 64-bit count.
    /// </summary>
    public static int SubjectBytesFieldNumber {
      get { return gen::DefaultFactories.OperationRecordSubjectBytesFieldNumber; }
    }

    /// <summary>
    /// Holds ten single-case wrapper classes: seven around double and one each around ulong, string
    /// and int. This is the same mix of element types as the ValueOption arguments passed in
    /// empty().
    /// </summary>
    public static class Types {

      /// <summary>
      /// Wraps one double as an immutable value with value-based equality, ordering and hashing.
      /// Two instances holding the same number are equal and sort together, even though they are
      /// different objects. The Serializable attribute lets the runtime serializers that honour it
      /// store the type.
      /// </summary>
      [global::System.Serializable]
      [sd::DebuggerDisplay("{__DebugDisplay(),nq}")]
      public sealed class CaptureWindowMs : global::System.IEquatable<CaptureWindowMs>, sc::IStructuralEquatable, global::System.IComparable<CaptureWindowMs>, global::System.IComparable, sc::IStructuralComparable {
        /// <summary>
        /// The wrapped number, set once by the constructor and hidden from the debugger's member
        /// view, which shows __DebugDisplay instead.
        /// </summary>
        [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
        internal readonly double item;

        /// <summary>
        /// The constructor is internal, so code in other assemblies gets instances through
        /// NewCaptureWindowMs.
        /// </summary>
        internal CaptureWindowMs(double item) {
          this.item = item;
        }

        /// <summary>
        /// Factory for the single case; it just passes the number to the constructor without
        /// checking it, so NaN and infinities are accepted.
        /// </summary>
        public static CaptureWindowMs NewCaptureWindowMs(double item) {
          return new CaptureWindowMs(item);
        }

        /// <summary>
        /// Read-only access to the wrapped double.
        /// </summary>
        public double Item {
          get { return item; }
        }

        /// <summary>
        /// The type has only one case, so the tag is the constant 0 for every instance.
        /// </summary>
        [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
        public int Tag {
          get { return 0; }
        }

        /// <summary>
        /// Called by the DebuggerDisplay attribute, where nq drops the surrounding quotes. It
        /// formats this instance through an F# printf format whose text is looked up in
        /// ResourceDecoder by a numeric key.
        /// </summary>
        internal object __DebugDisplay() {
          return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<CaptureWindowMs, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<CaptureWindowMs, string>, fsc::Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
        }

        /// <summary>
        /// Uses a different ResourceDecoder key and format type from the debugger view, so ToString
        /// and the debugger display need not match.
        /// </summary>
        public override string ToString() {
          return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<CaptureWindowMs, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<CaptureWindowMs, string>, fsc::Unit, string, string, CaptureWindowMs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders by the wrapped double, and any instance sorts after null. Ordinary numbers are
        /// settled by the three direct tests; only pairs involving NaN reach the generic comparer
        /// at the end.
        /// </summary>
        public int CompareTo(CaptureWindowMs obj) {
          // A null argument counts as smaller, so the result is 1.
          if (obj == null) {
            return 1;
          }
          double a = item;
          double b = obj.item;
          if (a < b) {
            return -1;
          }
          if (a > b) {
            return 1;
          }
          // With a = 2.5 and b = 2.5, neither < nor > holds, == does, and the result is 0.
          if (a == b) {
            return 0;
          }
          // Reached only when a or b is NaN, because for any other pair of doubles one of the
          // three tests above succeeds. For example, a = NaN and b = 1.0 fail all three, and the
          // F# generic comparer then decides the order.
          return hc.GenericComparisonWithComparerIntrinsic<double>(lp.GenericComparer, a, b);
        }

        /// <summary>
        /// The cast throws InvalidCastException when obj is some other type. A null obj casts to
        /// null and gives 1.
        /// </summary>
        public int CompareTo(object obj) {
          return CompareTo((CaptureWindowMs)obj);
        }

        /// <summary>
        /// Same rules as the typed CompareTo, but the NaN case goes to the caller's comparer
        /// instead of the F# default one.
        /// </summary>
        public int CompareTo(object obj, sc::IComparer comp) {
          CaptureWindowMs other = (CaptureWindowMs)obj;
          if (other == null) {
            return 1;
          }
          double a = item;
          double b = other.item;
          if (a < b) {
            return -1;
          }
          if (a > b) {
            return 1;
          }
          if (a == b) {
            return 0;
          }
          return hc.GenericComparisonWithComparerIntrinsic<double>(comp, a, b);
        }

        /// <summary>
        /// Hashes the double with the F# generic hash and adds a fixed constant.
        /// </summary>
        public int GetHashCode(sc::IEqualityComparer comp) {
          return -1640531527 + hc.GenericHashWithComparerIntrinsic<double>(comp, item);
        }

        /// <summary>
        /// Uses F#'s generic equality comparer, so GetHashCode() and GetHashCode(comp) agree when
        /// that comparer is passed in.
        /// </summary>
        public override int GetHashCode() {
          return GetHashCode(lp.GenericEqualityComparer);
        }

        /// <summary>
        /// Compares the doubles with ==, so 0.0 and -0.0 count as equal here. A null argument gives
        /// false.
        /// </summary>
        public bool Equals(CaptureWindowMs obj, sc::IEqualityComparer comp) {
          return obj != null && item == obj.item;
        }

        /// <summary>
        /// The as cast turns an argument of any other type into null, which gives false instead of
        /// an exception.
        /// </summary>
        public bool Equals(object obj, sc::IEqualityComparer comp) {
          CaptureWindowMs other = obj as CaptureWindowMs;
          return other != null && Equals(other, comp);
        }

        /// <summary>
        /// Typed equality: a null argument is never equal, and equal numbers are equal.
        /// </summary>
        public bool Equals(CaptureWindowMs obj) {
          if (obj == null) {
            return false;
          }
          double a = item;
          double b = obj.item;
          if (a == b) {
            return true;
          }
          // a != a holds only for NaN, so two NaN items count as equal here, while NaN against any
          // number stays unequal. This keeps x.Equals(x) true even when x holds NaN.
          return a != a && b != b;
        }

        /// <summary>
        /// Goes through the typed Equals, so the NaN rule above also applies when called through
        /// object.
        /// </summary>
        public override bool Equals(object obj) {
          CaptureWindowMs other = obj as CaptureWindowMs;
          return other != null && Equals(other);
        }
      }

      /// <summary>
      /// Double wrapper with the same fields, factory, formatting, ordering and equality rules as
      /// CaptureWindowMs. Instances of the two types are never equal to each other, because each
      /// Equals(object) casts to its own type.
      /// </summary>
      [global::System.Serializable]
      [sd::DebuggerDisplay("{__DebugDisplay(),nq}")]
      public sealed class CpuQuiesceMs : global::System.IEquatable<CpuQuiesceMs>, sc::IStructuralEquatable, global::System.IComparable<CpuQuiesceMs>, global::System.IComparable, sc::IStructuralComparable {
        [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
        internal readonly double item;

        internal CpuQuiesceMs(double item) {
          this.item = item;
        }

        /// <summary>
        /// Public way to build an instance, since the constructor is internal. Any double,
        /// including NaN, is stored as given.
        /// </summary>
        public static CpuQuiesceMs NewCpuQuiesceMs(double item) {
          return new CpuQuiesceMs(item);
        }

        public double Item {
          get { return item; }
        }

        [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
        public int Tag {
          get { return 0; }
        }

        internal object __DebugDisplay() {
          return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<CpuQuiesceMs, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<CpuQuiesceMs, string>, fsc::Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
        }

        public override string ToString() {
          return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<CpuQuiesceMs, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<CpuQuiesceMs, string>, fsc::Unit, string, string, CpuQuiesceMs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(CpuQuiesceMs obj) {
          if (obj == null) {
            return 1;
          }
          double a = item;
          double b = obj.item;
          if (a < b) {
            return -1;
          }
          if (a > b) {
            return 1;
          }
          if (a == b) {
            return 0;
          }
          // Only a NaN on either side gets this far; the F# generic comparer then settles the
          // order.
          return hc.GenericComparisonWithComparerIntrinsic<double>(lp.GenericComparer, a, b);
        }

        /// <summary>
        /// Throws InvalidCastException for a non-CpuQuiesceMs argument, and returns 1 for null.
        /// </summary>
        public int CompareTo(object obj) {
          return CompareTo((CpuQuiesceMs)obj);
        }

        public int CompareTo(object obj, sc::IComparer comp) {
          CpuQuiesceMs other = (CpuQuiesceMs)obj;
          if (other == null) {
            return 1;
          }
          double a = item;
          double b = other.item;
          if (a < b) {
            return -1;
          }
          if (a > b) {
            return 1;
          }
          if (a == b) {
            return 0;
          }
          return hc.GenericComparisonWithComparerIntrinsic<double>(comp, a, b);
        }

        /// <summary>
        /// Adds a fixed constant to the F# generic hash of the double.
        /// </summary>
        public int GetHashCode(sc::IEqualityComparer comp) {
          return -1640531527 + hc.GenericHashWithComparerIntrinsic<double>(comp, item);
        }

        public override int GetHashCode() {
          return GetHashCode(lp.GenericEqualityComparer);
        }

        public bool Equals(CpuQuiesceMs obj, sc::IEqualityComparer comp) {
          return obj != null && item == obj.item;
        }

        public bool Equals(object obj, sc::IEqualityComparer comp) {
          CpuQuiesceMs other = obj as CpuQuiesceMs;
          return other != null && Equals(other, comp);
        }

        public bool Equals(CpuQuiesceMs obj) {
          if (obj == null) {
            return false;
          }
          double a = item;
          double b = obj.item;
          if (a == b) {
            return true;
          }
          // True only when both items are NaN, so NaN equals NaN under this Equals.
          return a != a && b != b;
        }

        public override bool Equals(object obj) {
          CpuQuiesceMs other = obj as CpuQuiesceMs;
          return other != null && Equals(other);
        }
      }

      /// <summary>
      /// Another immutable double wrapper following the CaptureWindowMs pattern. It exposes the
      /// number through Item and ranks instances by it, with null sorting first.
      /// </summary>
      [global::System.Serializable]
      [sd::DebuggerDisplay("{__DebugDisplay(),nq}")]
      public sealed class FirstForegroundMs : global::System.IEquatable<FirstForegroundMs>, sc::IStructuralEquatable, global::System.IComparable<FirstForegroundMs>, global::System.IComparable, sc::IStructuralComparable {
        [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
        internal readonly double item;

        internal FirstForegroundMs(double item) {
          this.item = item;
        }

        /// <summary>
        /// Stores the given number unchanged; no range or sign check is made.
        /// </summary>
        public static FirstForegroundMs NewFirstForegroundMs(double item) {
          return new FirstForegroundMs(item);
        }

        public double Item {
          get { return item; }
        }

        [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
        public int Tag {
          get { return 0; }
        }

        internal object __DebugDisplay() {
          return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<FirstForegroundMs, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<FirstForegroundMs, string>, fsc::Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
        }

        public override string ToString() {
          return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<FirstForegroundMs, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<FirstForegroundMs, string>, fsc::Unit, string, string, FirstForegroundMs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(FirstForegroundMs obj) {
          if (obj == null) {
            return 1;
          }
          double a = item;
          double b = obj.item;
          if (a < b) {
            return -1;
          }
          if (a > b) {
            return 1;
          }
          if (a == b) {
            return 0;
          }
          // Reached only with NaN on at least one side. Every other pair returned at one of the
          // three tests above.
          return hc.GenericComparisonWithComparerIntrinsic<double>(lp.GenericComparer, a, b);
        }

        /// <summary>
        /// A null argument gives 1; a non-FirstForegroundMs argument makes the cast throw.
        /// </summary>
        public int CompareTo(object obj) {
          return CompareTo((FirstForegroundMs)obj);
        }

        public int CompareTo(object obj, sc::IComparer comp) {
          FirstForegroundMs other = (FirstForegroundMs)obj;
          if (other == null) {
            return 1;
          }
          double a = item;
          double b = other.item;
          if (a < b) {
            return -1;
          }
          if (a > b) {
            return 1;
          }
          if (a == b) {
            return 0;
          }
          return hc.GenericComparisonWithComparerIntrinsic<double>(comp, a, b);
        }

        public int GetHashCode(sc::IEqualityComparer comp) {
          return -1640531527 + hc.GenericHashWithComparerIntrinsic<double>(comp, item);
        }

        public override int GetHashCode() {
          return GetHashCode(lp.GenericEqualityComparer);
        }

        public bool Equals(FirstForegroundMs obj, sc::IEqualityComparer comp) {
          return obj != null && item == obj.item;
        }

        public bool Equals(object obj, sc::IEqualityComparer comp) {
          FirstForegroundMs other = obj as FirstForegroundMs;
          return other != null && Equals(other, comp);
        }

        public bool Equals(FirstForegroundMs obj) {
          if (obj == null) {
            return false;
          }
          double a = item;
          double b = obj.item;
          if (a == b) {
            return true;
          }
          // Treats two NaN values as equal; NaN against a number is unequal.
          return a != a && b != b;
        }

        public override bool Equals(object obj) {
          FirstForegroundMs other = obj as FirstForegroundMs;
          return other != null && Equals(other);
        }
      }

      /// <summary>
      /// Immutable double wrapper, following the same pattern as CaptureWindowMs: value-based
      /// equality and hashing, and ordering with null first.
      /// </summary>
      [global::System.Serializable]
      [sd::DebuggerDisplay("{__DebugDisplay(),nq}")]
      public sealed class FirstPresentMs : global::System.IEquatable<FirstPresentMs>, sc::IStructuralEquatable, global::System.IComparable<FirstPresentMs>, global::System.IComparable, sc::IStructuralComparable {
        [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
        internal readonly double item;

        internal FirstPresentMs(double item) {
          this.item = item;
        }

        /// <summary>
        /// Factory for the single case; Tag is 0 for every result.
        /// </summary>
        public static FirstPresentMs NewFirstPresentMs(double item) {
          return new FirstPresentMs(item);
        }

        public double Item {
          get { return item; }
        }

        [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
        public int Tag {
          get { return 0; }
        }

        internal object __DebugDisplay() {
          return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<FirstPresentMs, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<FirstPresentMs, string>, fsc::Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
        }

        public override string ToString() {
          return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<FirstPresentMs, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<FirstPresentMs, string>, fsc::Unit, string, string, FirstPresentMs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(FirstPresentMs obj) {
          if (obj == null) {
            return 1;
          }
          double a = item;
          double b = obj.item;
          if (a < b) {
            return -1;
          }
          if (a > b) {
            return 1;
          }
          if (a == b) {
            return 0;
          }
          // NaN on either side makes all three direct tests fail, leaving the order to the F#
          // generic comparer.
          return hc.GenericComparisonWithComparerIntrinsic<double>(lp.GenericComparer, a, b);
        }

        public int CompareTo(object obj) {
          return CompareTo((FirstPresentMs)obj);
        }

        /// <summary>
        /// Like the typed CompareTo, but the NaN case uses the supplied comparer.
        /// </summary>
        public int CompareTo(object obj, sc::IComparer comp) {
          FirstPresentMs other = (FirstPresentMs)obj;
          if (other == null) {
            return 1;
          }
          double a = item;
          double b = other.item;
          if (a < b) {
            return -1;
          }
          if (a > b) {
            return 1;
          }
          if (a == b) {
            return 0;
          }
          return hc.GenericComparisonWithComparerIntrinsic<double>(comp, a, b);
        }

        /// <summary>
        /// Fixed constant plus the F# generic hash of the wrapped double.
        /// </summary>
        public int GetHashCode(sc::IEqualityComparer comp) {
          return -1640531527 + hc.GenericHashWithComparerIntrinsic<double>(comp, item);
        }

        public override int GetHashCode() {
          return GetHashCode(lp.GenericEqualityComparer);
        }

        public bool Equals(FirstPresentMs obj, sc::IEqualityComparer comp) {
          return obj != null && item == obj.item;
        }

        public bool Equals(object obj, sc::IEqualityComparer comp) {
          FirstPresentMs other = obj as FirstPresentMs;
          return other != null && Equals(other, comp);
        }

        public bool Equals(FirstPresentMs obj) {
          if (obj == null) {
            return false;
          }
          double a = item;
          double b = obj.item;
          if (a == b) {
            return true;
          }
          // Counts NaN as equal to NaN, since a != a is true only for NaN.
          return a != a && b != b;
        }

        public override bool Equals(object obj) {
          FirstPresentMs other = obj as FirstPresentMs;
          return other != null && Equals(other);
        }
      }

      /// <summary>
      /// Double wrapper with the same members and rules as CaptureWindowMs. Sorting a list of these
      /// orders it by the wrapped number, with null first.
      /// </summary>
      [global::System.Serializable]
      [sd::DebuggerDisplay("{__DebugDisplay(),nq}")]
      public sealed class ModulesLoadedMs : global::System.IEquatable<ModulesLoadedMs>, sc::IStructuralEquatable, global::System.IComparable<ModulesLoadedMs>, global::System.IComparable, sc::IStructuralComparable {
        [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
        internal readonly double item;

        internal ModulesLoadedMs(double item) {
          this.item = item;
        }

        /// <summary>
        /// Returns a new wrapper around the given double.
        /// </summary>
        public static ModulesLoadedMs NewModulesLoadedMs(double item) {
          return new ModulesLoadedMs(item);
        }

        public double Item {
          get { return item; }
        }

        [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
        public int Tag {
          get { return 0; }
        }

        internal object __DebugDisplay() {
          return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<ModulesLoadedMs, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<ModulesLoadedMs, string>, fsc::Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
        }

        public override string ToString() {
          return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<ModulesLoadedMs, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<ModulesLoadedMs, string>, fsc::Unit, string, string, ModulesLoadedMs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(ModulesLoadedMs obj) {
          if (obj == null) {
            return 1;
          }
          double a = item;
          double b = obj.item;
          if (a < b) {
            return -1;
          }
          if (a > b) {
            return 1;
          }
          if (a == b) {
            return 0;
          }
          // Only NaN pairs reach this line; ordinary numbers were already ordered above.
          return hc.GenericComparisonWithComparerIntrinsic<double>(lp.GenericComparer, a, b);
        }

        public int CompareTo(object obj) {
          return CompareTo((ModulesLoadedMs)obj);
        }

        public int CompareTo(object obj, sc::IComparer comp) {
          ModulesLoadedMs other = (ModulesLoadedMs)obj;
          if (other == null) {
            return 1;
          }
          double a = item;
          double b = other.item;
          if (a < b) {
            return -1;
          }
          if (a > b) {
            return 1;
          }
          if (a == b) {
            return 0;
          }
          // The NaN case here defers to the comparer supplied by the caller.
          return hc.GenericComparisonWithComparerIntrinsic<double>(comp, a, b);
        }

        public int GetHashCode(sc::IEqualityComparer comp) {
          return -1640531527 + hc.GenericHashWithComparerIntrinsic<double>(comp, item);
        }

        public override int GetHashCode() {
          return GetHashCode(lp.GenericEqualityComparer);
        }

        public bool Equals(ModulesLoadedMs obj, sc::IEqualityComparer comp) {
          return obj != null && item == obj.item;
        }

        public bool Equals(object obj, sc::IEqualityComparer comp) {
          ModulesLoadedMs other = obj as ModulesLoadedMs;
          return other != null && Equals(other, comp);
        }

        public bool Equals(ModulesLoadedMs obj) {
          if (obj == null) {
            return false;
          }
          double a = item;
          double b = obj.item;
          if (a == b) {
            return true;
          }
          // Two NaN items compare equal here; a NaN against a number does not.
          return a != a && b != b;
        }

        public override bool Equals(object obj) {
          ModulesLoadedMs other = obj as ModulesLoadedMs;
          return other != null && Equals(other);
        }
      }

      /// <summary>
      /// Immutable double wrapper with the CaptureWindowMs equality, ordering and hashing rules.
      /// </summary>
      [global::System.Serializable]
      [sd::DebuggerDisplay("{__DebugDisplay(),nq}")]
      public sealed class ProcessExitMs : global::System.IEquatable<ProcessExitMs>, sc::IStructuralEquatable, global::System.IComparable<ProcessExitMs>, global::System.IComparable, sc::IStructuralComparable {
        [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
        internal readonly double item;

        internal ProcessExitMs(double item) {
          this.item = item;
        }

        /// <summary>
        /// Stores any double, including negative values and NaN, without checking.
        /// </summary>
        public static ProcessExitMs NewProcessExitMs(double item) {
          return new ProcessExitMs(item);
        }

        public double Item {
          get { return item; }
        }

        [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
        public int Tag {
          get { return 0; }
        }

        internal object __DebugDisplay() {
          return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<ProcessExitMs, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<ProcessExitMs, string>, fsc::Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
        }

        public override string ToString() {
          return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<ProcessExitMs, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<ProcessExitMs, string>, fsc::Unit, string, string, ProcessExitMs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(ProcessExitMs obj) {
          if (obj == null) {
            return 1;
          }
          double a = item;
          double b = obj.item;
          if (a < b) {
            return -1;
          }
          if (a > b) {
            return 1;
          }
          if (a == b) {
            return 0;
          }
          // Reached only when NaN is involved, because the earlier tests cover every other pair.
          return hc.GenericComparisonWithComparerIntrinsic<double>(lp.GenericComparer, a, b);
        }

        public int CompareTo(object obj) {
          return CompareTo((ProcessExitMs)obj);
        }

        /// <summary>
        /// A null obj returns 1; an obj of another type makes the cast throw.
        /// </summary>
        public int CompareTo(object obj, sc::IComparer comp) {
          ProcessExitMs other = (ProcessExitMs)obj;
          if (other == null) {
            return 1;
          }
          double a = item;
          double b = other.item;
          if (a < b) {
            return -1;
          }
          if (a > b) {
            return 1;
          }
          if (a == b) {
            return 0;
          }
          return hc.GenericComparisonWithComparerIntrinsic<double>(comp, a, b);
        }

        public int GetHashCode(sc::IEqualityComparer comp) {
          return -1640531527 + hc.GenericHashWithComparerIntrinsic<double>(comp, item);
        }

        public override int GetHashCode() {
          return GetHashCode(lp.GenericEqualityComparer);
        }

        public bool Equals(ProcessExitMs obj, sc::IEqualityComparer comp) {
          return obj != null && item == obj.item;
        }

        public bool Equals(object obj, sc::IEqualityComparer comp) {
          ProcessExitMs other = obj as ProcessExitMs;
          return other != null && Equals(other, comp);
        }

        public bool Equals(ProcessExitMs obj) {
          if (obj == null) {
            return false;
          }
          double a = item;
          double b = obj.item;
          if (a == b) {
            return true;
          }
          // NaN on both sides counts as equal; NaN against a number remains unequal.
          return a != a && b != b;
        }

        public override bool Equals(object obj) {
          ProcessExitMs other = obj as ProcessExitMs;
          return other != null && Equals(other);
        }
      }

      /// <summary>
      /// Wraps an unsigned 64-bit count. It compares and hashes with integer arithmetic instead of
      /// the F# generic helpers the double wrappers use.
      /// </summary>
      [global::System.Serializable]
      [sd::DebuggerDisplay("{__DebugDisplay(),nq}")]
      public sealed class SubjectBytes : global::System.IEquatable<SubjectBytes>, sc::IStructuralEquatable, global::System.IComparable<SubjectBytes>, global::System.IComparable, sc::IStructuralComparable {
        /// <summary>
        /// The wrapped count, readonly and hidden from the debugger member view.
        /// </summary>
        [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
        internal readonly ulong item;

        internal SubjectBytes(ulong item) {
          this.item = item;
        }

        /// <summary>
        /// Any ulong from 0 to ulong.MaxValue is accepted.
        /// </summary>
        public static SubjectBytes NewSubjectBytes(ulong item) {
          return new SubjectBytes(item);
        }

        public ulong Item {
          get { return item; }
        }

        [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
        public int Tag {
          get { return 0; }
        }

        internal object __DebugDisplay() {
          return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<SubjectBytes, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<SubjectBytes, string>, fsc::Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
        }

        public override string ToString() {
          return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<SubjectBytes, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<SubjectBytes, string>, fsc::Unit, string, string, SubjectBytes>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Null sorts first. Non-null values are ranked by their numeric size.
        /// </summary>
        public int CompareTo(SubjectBytes obj) {
          if (obj == null) {
            return 1;
          }
          ulong a = item;
          ulong b = obj.item;
          // Subtracting the two 0/1 flags yields -1, 0 or 1 without subtracting the values, which
          // for ulong could not go negative. For example, a = 3 and b = 7 give 0 - 1 = -1.
          return (a > b ? 1 : 0) - (a < b ? 1 : 0);
        }

        public int CompareTo(object obj) {
          return CompareTo((SubjectBytes)obj);
        }

        /// <summary>
        /// The supplied comparer plays no part in the result; ordering is the same as in the typed
        /// CompareTo.
        /// </summary>
        public int CompareTo(object obj, sc::IComparer comp) {
          SubjectBytes other = (SubjectBytes)obj;
          if (other == null) {
            return 1;
          }
          ulong a = item;
          ulong b = other.item;
          return (a > b ? 1 : 0) - (a < b ? 1 : 0);
        }

        public int GetHashCode(sc::IEqualityComparer comp) {
          // Folds the 64 bits into 32 by XOR-ing the low and high halves, then adds the fixed
          // constant. For example, item = 4294967298 splits into low 2 and high 1, and 2 ^ 1 = 3.
          return -1640531527 + ((int)item ^ (int)(item >> 32));
        }

        /// <summary>
        /// Delegates to the comparer overload, whose result depends only on item.
        /// </summary>
        public override int GetHashCode() {
          return GetHashCode(lp.GenericEqualityComparer);
        }

        public bool Equals(SubjectBytes obj, sc::IEqualityComparer comp) {
          return obj != null && item == obj.item;
        }

        public bool Equals(object obj, sc::IEqualityComparer comp) {
          SubjectBytes other = obj as SubjectBytes;
          return other != null && Equals(other, comp);
        }

        /// <summary>
        /// Plain integer equality; a null argument gives false.
        /// </summary>
        public bool Equals(SubjectBytes obj) {
          return obj != null && item == obj.item;
        }

        public override bool Equals(object obj) {
          SubjectBytes other = obj as SubjectBytes;
          return other != null && Equals(other);
        }
      }

      /// <summary>
      /// Double wrapper with the CaptureWindowMs rules for equality, ordering and hashing,
      /// including its NaN handling.
      /// </summary>
      [global::System.Serializable]
      [sd::DebuggerDisplay("{__DebugDisplay(),nq}")]
      public sealed class SubjectCpuMs : global::System.IEquatable<SubjectCpuMs>, sc::IStructuralEquatable, global::System.IComparable<SubjectCpuMs>, global::System.IComparable, sc::IStructuralComparable {
        [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
        internal readonly double item;

        internal SubjectCpuMs(double item) {
          this.item = item;
        }

        /// <summary>
        /// Builds a wrapper around any double without checking it.
        /// </summary>
        public static SubjectCpuMs NewSubjectCpuMs(double item) {
          return new SubjectCpuMs(item);
        }

        public double Item {
          get { return item; }
        }

        [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
        public int Tag {
          get { return 0; }
        }

        internal object __DebugDisplay() {
          return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<SubjectCpuMs, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<SubjectCpuMs, string>, fsc::Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
        }

        public override string ToString() {
          return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<SubjectCpuMs, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<SubjectCpuMs, string>, fsc::Unit, string, string, SubjectCpuMs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(SubjectCpuMs obj) {
          if (obj == null) {
            return 1;
          }
          double a = item;
          double b = obj.item;
          if (a < b) {
            return -1;
          }
          if (a > b) {
            return 1;
          }
          if (a == b) {
            return 0;
          }
          // NaN on either side ends here and is ordered by the F# generic comparer.
          return hc.GenericComparisonWithComparerIntrinsic<double>(lp.GenericComparer, a, b);
        }

        public int CompareTo(object obj) {
          return CompareTo((SubjectCpuMs)obj);
        }

        /// <summary>
        /// Casts obj, which throws for other types. It then follows the typed rules but uses the
        /// given comparer for NaN.
        /// </summary>
        public int CompareTo(object obj, sc::IComparer comp) {
          SubjectCpuMs other = (SubjectCpuMs)obj;
          if (other == null) {
            return 1;
          }
          double a = item;
          double b = other.item;
          if (a < b) {
            return -1;
          }
          if (a > b) {
            return 1;
          }
          if (a == b) {
            return 0;
          }
          return hc.GenericComparisonWithComparerIntrinsic<double>(comp, a, b);
        }

        public int GetHashCode(sc::IEqualityComparer comp) {
          return -1640531527 + hc.GenericHashWithComparerIntrinsic<double>(comp, item);
        }

        public override int GetHashCode() {
          return GetHashCode(lp.GenericEqualityComparer);
        }

        public bool Equals(SubjectCpuMs obj, sc::IEqualityComparer comp) {
          return obj != null && item == obj.item;
        }

        public bool Equals(object obj, sc::IEqualityComparer comp) {
          SubjectCpuMs other = obj as SubjectCpuMs;
          return other != null && Equals(other, comp);
        }

        public bool Equals(SubjectCpuMs obj) {
          if (obj == null) {
            return false;
          }
          double a = item;
          double b = obj.item;
          if (a == b) {
            return true;
          }
          // Only two NaN items pass this test, so NaN equals NaN for this type.
          return a != a && b != b;
        }

        public override bool Equals(object obj) {
          SubjectCpuMs other = obj as SubjectCpuMs;
          return other != null && Equals(other);
        }
      }

      /// <summary>
      /// Wraps a string, not a number, so ordering, equality and hashing are all by text.
      /// </summary>
      [global::System.Serializable]
      [sd::DebuggerDisplay("{__DebugDisplay(),nq}")]
      public sealed class SubjectCreationTimeFileTime : global::System.IEquatable<SubjectCreationTimeFileTime>, sc::IStructuralEquatable, global::System.IComparable<SubjectCreationTimeFileTime>, global::System.IComparable, sc::IStructuralComparable {
        /// <summary>
        /// May hold null, because the constructor stores whatever it receives.
        /// </summary>
        [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
        internal readonly string item;

        internal SubjectCreationTimeFileTime(string item) {
          this.item = item;
        }

        /// <summary>
        /// Passes the string through unchanged; no parsing or format check happens here.
        /// </summary>
        public static SubjectCreationTimeFileTime NewSubjectCreationTimeFileTime(string item) {
          return new SubjectCreationTimeFileTime(item);
        }

        public string Item {
          get { return item; }
        }

        [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
        public int Tag {
          get { return 0; }
        }

        internal object __DebugDisplay() {
          return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<SubjectCreationTimeFileTime, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<SubjectCreationTimeFileTime, string>, fsc::Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
        }

        public override string ToString() {
          return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<SubjectCreationTimeFileTime, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<SubjectCreationTimeFileTime, string>, fsc::Unit, string, string, SubjectCreationTimeFileTime>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// A null argument sorts first. Otherwise the two strings are compared ordinally, by UTF-16
        /// code units.
        /// </summary>
        public int CompareTo(SubjectCreationTimeFileTime obj) {
          if (obj == null) {
            return 1;
          }
          // Ordinal comparison is not numeric: "10" sorts before "9" because '1' comes before '9',
          // so digit strings of different lengths are not in numeric order. A null item sorts
          // before any non-null one.
          return string.CompareOrdinal(item, obj.item);
        }

        public int CompareTo(object obj) {
          return CompareTo((SubjectCreationTimeFileTime)obj);
        }

        /// <summary>
        /// Ordering matches the typed CompareTo, always ordinal.
        /// </summary>
        public int CompareTo(object obj, sc::IComparer comp) {
          SubjectCreationTimeFileTime other = (SubjectCreationTimeFileTime)obj;
          if (other == null) {
            return 1;
          }
          return string.CompareOrdinal(item, other.item);
        }

        public int GetHashCode(sc::IEqualityComparer comp) {
          // A null item hashes as 0, so the result is just the constant. Otherwise the string's
          // own hash code is used.
          int itemHash = item == null ? 0 : item.GetHashCode();
          return -1640531527 + itemHash;
        }

        public override int GetHashCode() {
          return GetHashCode(lp.GenericEqualityComparer);
        }

        /// <summary>
        /// string.Equals is ordinal and null-tolerant: two null items are equal, and null against
        /// text is not.
        /// </summary>
        public bool Equals(SubjectCreationTimeFileTime obj, sc::IEqualityComparer comp) {
          return obj != null && string.Equals(item, obj.item);
        }

        public bool Equals(object obj, sc::IEqualityComparer comp) {
          SubjectCreationTimeFileTime other = obj as SubjectCreationTimeFileTime;
          return other != null && Equals(other, comp);
        }

        /// <summary>
        /// Same ordinal, null-tolerant test as the comparer overload.
        /// </summary>
        public bool Equals(SubjectCreationTimeFileTime obj) {
          return obj != null && string.Equals(item, obj.item);
        }

        public override bool Equals(object obj) {
          SubjectCreationTimeFileTime other = obj as SubjectCreationTimeFileTime;
          return other != null && Equals(other);
        }
      }

      /// <summary>
      /// Wraps a signed 32-bit integer, ordered and hashed with plain integer arithmetic.
      /// </summary>
      [global::System.Serializable]
      [sd::DebuggerDisplay("{__DebugDisplay(),nq}")]
      public sealed class SubjectProcessId : global::System.IEquatable<SubjectProcessId>, sc::IStructuralEquatable, global::System.IComparable<SubjectProcessId>, global::System.IComparable, sc::IStructuralComparable {
        /// <summary>
        /// The wrapped int, readonly after construction and hidden from the debugger member view.
        /// </summary>
        [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
        internal readonly int item;

        internal SubjectProcessId(int item) {
          this.item = item;
        }

        /// <summary>
        /// Accepts any int, including zero and negative values.
        /// </summary>
        public static SubjectProcessId NewSubjectProcessId(int item) {
          return new SubjectProcessId(item);
        }

        public int Item {
          get { return item; }
        }

        [sd::DebuggerBrowsable(sd::DebuggerBrowsableState.Never)]
        public int Tag {
          get { return 0; }
        }

        internal object __DebugDisplay() {
          return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<SubjectProcessId, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<SubjectProcessId, string>, fsc::Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
        }

        public override string ToString() {
          return fsc::ExtraTopLevelOperators.PrintFormatToString<fsc::FSharpFunc<SubjectProcessId, string>>(new fsc::PrintfFormat<fsc::FSharpFunc<SubjectProcessId, string>, fsc::Unit, string, string, SubjectProcessId>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Null sorts first; otherwise the result comes from the two flags below.
        /// </summary>
        public int CompareTo(SubjectProcessId obj) {
          if (obj == null) {
            return 1;
          }
          int a = item;
          int b = obj.item;
          // The flags avoid a - b, which could overflow. For a = int.MinValue and b = 1, the flags
          // give 0 - 1 = -1.
          return (a > b ? 1 : 0) - (a < b ? 1 : 0);
        }

        public int CompareTo(object obj) {
          return CompareTo((SubjectProcessId)obj);
        }

        public int CompareTo(object obj, sc::IComparer comp) {
          SubjectProcessId other = (SubjectProcessId)obj;
          if (other == null) {
            return 1;
          }
          int a = item;
          int b = other.item;
          return (a > b ? 1 : 0) - (a < b ? 1 : 0);
        }

        public int GetHashCode(sc::IEqualityComparer comp) {
          // The hash is the fixed constant plus the item, so consecutive ids get consecutive
          // hashes.
          return -1640531527 + item;
        }

        public override int GetHashCode() {
          return GetHashCode(lp.GenericEqualityComparer);
        }

        public bool Equals(SubjectProcessId obj, sc::IEqualityComparer comp) {
          return obj != null && item == obj.item;
        }

        public bool Equals(object obj, sc::IEqualityComparer comp) {
          SubjectProcessId other = obj as SubjectProcessId;
          return other != null && Equals(other, comp);
        }

        /// <summary>
        /// Integer equality; null is never equal.
        /// </summary>
        public bool Equals(SubjectProcessId obj) {
          return obj != null && item == obj.item;
        }

        /// <summary>
        /// An argument of any other type becomes null through the as cast and gives false.
        /// </summary>
        public override bool Equals(object obj) {
          SubjectProcessId other = obj as SubjectProcessId;
          return other != null && Equals(other);
        }
      }
    }
  }
}

#endregion Designer generated code
