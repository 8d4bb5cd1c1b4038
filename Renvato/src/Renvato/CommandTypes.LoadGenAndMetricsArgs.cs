/*
 * Defines two command-line argument sets, one for load generation and one for metrics, each as a
 * closed family of subclasses told apart by an integer case number. LoadGenArgs stores that number
 * in the instance and switches on it in Equals, while MetricsArgs works it out from the runtime
 * type with `is` checks in Tag, CompareTo, GetHashCode and Equals. The two case-number schemes
 * must stay in step with each case's constructor and its CompilationMapping index. Each
 * payload-carrying case keeps one readonly field, exposes it through a property, and has a
 * debugger proxy class that shows just that field. Argu reads the AltCommandLine attributes and
 * the Usage property to parse arguments and print help.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Argu;
using Microsoft.FSharp.Core;
using static Argu.ArguAttributes;

namespace Renvato {
  public static partial class CommandTypes {
    public abstract partial class LoadGenArgs : IEquatable<LoadGenArgs>, IStructuralEquatable, IComparable<LoadGenArgs>, IComparable, IStructuralComparable, IArgParserTemplate {
      /// <summary>
      /// Equality first requires matching case numbers, then compares the single payload of that
      /// case. A null receiver equals only a null argument.
      /// </summary>
      public bool Equals(LoadGenArgs obj) {
        if (this != null) {
          if (obj != null) {
            int _tag = this._tag;
            int tag = obj._tag;
            if (_tag == tag) {
              // Case numbers come from the base(n) calls in the case constructors: CoreLoad 0,
              // Load 1, Duration 2, Output 3.
              switch (Tag) {
                case 0: {
                  LoadGenArgs.CoreLoad coreLoad = (LoadGenArgs.CoreLoad)this;
                  LoadGenArgs.CoreLoad coreLoad_ = (LoadGenArgs.CoreLoad)obj;
                  // string.Equals is an ordinal comparison, so two null payloads are equal and a
                  // null is never equal to a non-null string.
                  return string.Equals(coreLoad._coreLoad, coreLoad_._coreLoad);
                }
                case 1: {
                  LoadGenArgs.Load load = (LoadGenArgs.Load)this;
                  LoadGenArgs.Load load_ = (LoadGenArgs.Load)obj;
                  double num = load._load;
                  double num_ = load_._load;
                  // Doubles compare so that two NaN loads count as equal, which `==` alone would
                  // deny. For example, NaN against NaN fails `==`, takes the `num != num` branch,
                  // and returns !(NaN == NaN), which is true. NaN against 1.0 returns !(1.0 ==
                  // 1.0), which is false, and 1.0 against NaN reaches the final false.
                  if (num == num_) {
                    return true;
                  }
                  else if (num != num) {
                    return !(num_ == num_);
                  }
                  else {
                    return false;
                  }
                }
                case 2: {
                  LoadGenArgs.Duration duration = (LoadGenArgs.Duration)this;
                  LoadGenArgs.Duration duration_ = (LoadGenArgs.Duration)obj;
                  return duration._duration == duration_._duration;
                }
                case 3: {
                  LoadGenArgs.Output output = (LoadGenArgs.Output)this;
                  LoadGenArgs.Output output_ = (LoadGenArgs.Output)obj;
                  // OutputType's own Equals decides here, so two Output cases are equal exactly
                  // when their formats are.
                  return output._format.Equals(output_._format);
                }
                default: {
                  // Any case number outside 0 to 3 is handled as CoreLoad, and the cast throws
                  // InvalidCastException if the instance is not actually a CoreLoad.
                  LoadGenArgs.CoreLoad coreLoad = (LoadGenArgs.CoreLoad)this;
                  LoadGenArgs.CoreLoad coreLoad_ = (LoadGenArgs.CoreLoad)obj;
                  return string.Equals(coreLoad._coreLoad, coreLoad_._coreLoad);
                }
              }
            }
            else {
              // Different cases are never equal, even when their payloads would print alike.
              return false;
            }
          }
          else {
            return false;
          }
        }
        else {
          return !(obj != null);
        }
      }

      /// <summary>
      /// Sealed so that no case can override it. Any argument that is not a LoadGenArgs, null
      /// included, gives false; anything else goes to the typed Equals.
      /// </summary>
      public sealed override bool Equals(object obj) {
        LoadGenArgs _param1 = obj as LoadGenArgs;
        if (_param1 != null) {
          return Equals(_param1);
        }
        else {
          return false;
        }
      }

      /// <summary>
      /// Case 0: carries one string, held as given with no check on its content.
      /// </summary>
      [Serializable]
      [DebuggerTypeProxy(typeof(CoreLoadDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class CoreLoad : LoadGenArgs {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string _coreLoad;

        /// <summary>
        /// DynamicDependency keeps LoadGenArgs' fields and properties from being removed by
        /// trimming, because the debugger display and reflection-based parsing reach them only
        /// indirectly.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LoadGenArgs))]
        [DebuggerNonUserCode]
        internal CoreLoad(string _coreLoad) : base(0) {
          this._coreLoad = _coreLoad;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public string coreLoad {
          [DebuggerNonUserCode]
          get {
            return _coreLoad;
          }
        }
      }

      /// <summary>
      /// Debugger proxy named by CoreLoad's DebuggerTypeProxy, so a watch window shows only the
      /// coreLoad value and not the hidden backing field.
      /// </summary>
      internal class CoreLoadDebugView {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal CoreLoad _obj;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LoadGenArgs))]
        [DebuggerNonUserCode]
        public CoreLoadDebugView(CoreLoad obj) {
          this._obj = obj;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public string coreLoad {
          [DebuggerNonUserCode]
          get {
            return this._obj._coreLoad;
          }
        }
      }

      /// <summary>
      /// Case 2: carries a whole-number duration. This code does not limit its range or sign.
      /// </summary>
      [Serializable]
      [DebuggerTypeProxy(typeof(DurationDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class Duration : LoadGenArgs {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _duration;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LoadGenArgs))]
        [DebuggerNonUserCode]
        internal Duration(int _duration) : base(2) {
          this._duration = _duration;
        }

        [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
        [DebuggerNonUserCode]
        public int duration {
          [DebuggerNonUserCode]
          get {
            return _duration;
          }
        }
      }

      /// <summary>
      /// Debugger proxy that exposes only the duration payload.
      /// </summary>
      internal class DurationDebugView {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Duration _obj;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LoadGenArgs))]
        [DebuggerNonUserCode]
        public DurationDebugView(Duration obj) {
          this._obj = obj;
        }

        [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
        [DebuggerNonUserCode]
        public int duration {
          [DebuggerNonUserCode]
          get {
            return this._obj._duration;
          }
        }
      }

      /// <summary>
      /// Case 1: carries a double load, which may be NaN; Equals treats NaN specially.
      /// </summary>
      [Serializable]
      [DebuggerTypeProxy(typeof(LoadDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class Load : LoadGenArgs {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly double _load;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LoadGenArgs))]
        [DebuggerNonUserCode]
        internal Load(double _load) : base(1) {
          this._load = _load;
        }

        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        [DebuggerNonUserCode]
        public double load {
          [DebuggerNonUserCode]
          get {
            return _load;
          }
        }
      }

      /// <summary>
      /// Debugger proxy that exposes only the load payload.
      /// </summary>
      internal class LoadDebugView {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Load _obj;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LoadGenArgs))]
        [DebuggerNonUserCode]
        public LoadDebugView(Load obj) {
          this._obj = obj;
        }

        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        [DebuggerNonUserCode]
        public double load {
          [DebuggerNonUserCode]
          get {
            return this._obj._load;
          }
        }
      }

      /// <summary>
      /// Case 3: carries an OutputType, which is compared through its own Equals and CompareTo.
      /// </summary>
      [Serializable]
      [DebuggerTypeProxy(typeof(OutputDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class Output : LoadGenArgs {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly OutputType _format;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LoadGenArgs))]
        [DebuggerNonUserCode]
        internal Output(OutputType _format) : base(3) {
          this._format = _format;
        }

        [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
        [DebuggerNonUserCode]
        public OutputType format {
          [DebuggerNonUserCode]
          get {
            return _format;
          }
        }
      }

      /// <summary>
      /// Debugger proxy that exposes only the format payload.
      /// </summary>
      internal class OutputDebugView {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Output _obj;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LoadGenArgs))]
        [DebuggerNonUserCode]
        public OutputDebugView(Output obj) {
          this._obj = obj;
        }

        [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
        [DebuggerNonUserCode]
        public OutputType format {
          [DebuggerNonUserCode]
          get {
            return this._obj._format;
          }
        }
      }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract partial class MetricsArgs : IEquatable<MetricsArgs>, IStructuralEquatable, IComparable<MetricsArgs>, IComparable, IStructuralComparable, IArgParserTemplate {
      /// <summary>
      /// One shared instance stands for the payload-free case, so every Metrics_No_Headers read
      /// returns the same object.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly static MetricsArgs _unique_Metrics_No_Headers = new _Metrics_No_Headers();

      /// <summary>
      /// Internal constructor that, together with the static factories, limits MetricsArgs
      /// instances to the cases declared in this assembly.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MetricsArgs))]
      [DebuggerNonUserCode]
      internal MetricsArgs() { }

      /// <summary>
      /// Argu accepts "-s" as a short alias for this case. The case number is 0, matching the
      /// fallback in Tag.
      /// </summary>
      [AltCommandLine("-s")]
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      [DebuggerNonUserCode]
      public static MetricsArgs NewSince(string _format) {
        // Stores the string unchanged; null is not rejected here.
        return new Since(_format);
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsSince {
        [DebuggerNonUserCode]
        get {
          return this is Since;
        }
      }

      /// <summary>
      /// Argu accepts "-o" as a short alias; case number 1.
      /// </summary>
      [AltCommandLine("-o")]
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      [DebuggerNonUserCode]
      public static MetricsArgs NewMetricsOutput(OutputType _format) {
        return new MetricsOutput(_format);
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsMetricsOutput {
        [DebuggerNonUserCode]
        get {
          return this is MetricsOutput;
        }
      }

      /// <summary>
      /// Argu accepts "-H" for this case; case number 2. The attributes sit on the getter because
      /// this case is a property, not a factory method.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static MetricsArgs Metrics_No_Headers {
        [AltCommandLine("-H")]
        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        [DebuggerNonUserCode]
        get {
          return _unique_Metrics_No_Headers;
        }
      }

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsMetrics_No_Headers {
        [DebuggerNonUserCode]
        get {
          return this is _Metrics_No_Headers;
        }
      }

      /// <summary>
      /// The case number is not stored but worked out from the runtime type. Any instance that is
      /// neither _Metrics_No_Headers nor MetricsOutput reports 0, the Since case.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int Tag {
        [DebuggerNonUserCode]
        get {
          if (this is _Metrics_No_Headers) {
            return 2;
          }
          else if (this is MetricsOutput) {
            return 1;
          }
          else {
            return 0;
          }
        }
      }

      [SpecialName]
      [DebuggerNonUserCode]
      internal object __DebugDisplay() {
        // Formats through a printf-style format taken from the string table. The debugger uses
        // this result as the DebuggerDisplay text.
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MetricsArgs, string>>(new PrintfFormat<FSharpFunc<MetricsArgs, string>, Unit, string, string, string>(StringTable.LookupString(-1293242284))).Invoke(this);
      }

      public override string ToString() {
        // Uses the same formatting route as __DebugDisplay, with a different format string from
        // the string table.
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MetricsArgs, string>>(new PrintfFormat<FSharpFunc<MetricsArgs, string>, Unit, string, string, MetricsArgs>(StringTable.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders by case number first and then by payload; any non-null value sorts after null.
      /// </summary>
      public int CompareTo(MetricsArgs obj) {
        if (this != null) {
          if (obj != null) {
            // Both case numbers use the same type tests as Tag, so ordering and Tag always agree.
            int num = (this is _Metrics_No_Headers) ? 2 : ((this is MetricsOutput) ? 1 : 0);
            int num_ = (obj is _Metrics_No_Headers) ? 2 : ((obj is MetricsOutput) ? 1 : 0);
            if (num == num_) {
              if (this is Since) {
                Since since = (Since)this;
                Since since_ = (Since)obj;
                // Ordinal comparison, so case and culture are not folded. For example, "B" sorts
                // before "a" because uppercase letters have lower code points.
                return string.CompareOrdinal(since._format, since_._format);
              }
              else if (this is MetricsOutput) {
                MetricsOutput metricsOutput = (MetricsOutput)this;
                MetricsOutput metricsOutput_ = (MetricsOutput)obj;
                // F#'s generic comparer, so OutputType values are ordered structurally rather than
                // by reference.
                IComparer _gcomparer = LanguagePrimitives.GenericComparer;
                OutputType _format = metricsOutput._format;
                OutputType _format_ = metricsOutput_._format;
                return _format.CompareTo(_format_, _gcomparer);
              }
              else {
                // Two _Metrics_No_Headers values carry no payload and are always equal in order.
                return 0;
              }
            }
            else {
              // The sign of the case-number difference gives the order. For example,
              // Metrics_No_Headers (2) against Since (0) returns 2, so no-headers sorts after
              // since.
              return num - num_;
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

      public int CompareTo(object obj) {
        // A plain cast, so an argument that is not a MetricsArgs throws InvalidCastException,
        // while null passes through and makes a non-null receiver compare as 1.
        return CompareTo((MetricsArgs)obj);
      }

      /// <summary>
      /// Same ordering as the typed CompareTo, but it passes the caller's comparer on to the
      /// OutputType comparison. The Since case still compares ordinally and ignores comp.
      /// </summary>
      public int CompareTo(object obj, IComparer comp) {
        MetricsArgs metricsArgs_ = (MetricsArgs)obj;
        if (this != null) {
          if ((MetricsArgs)obj != null) {
            int num = (this is _Metrics_No_Headers) ? 2 : ((this is MetricsOutput) ? 1 : 0);
            int num_ = (metricsArgs_ is _Metrics_No_Headers) ? 2 : ((metricsArgs_ is MetricsOutput) ? 1 : 0);
            if (num == num_) {
              if (this is Since) {
                Since since = (Since)this;
                Since since_ = (Since)metricsArgs_;
                return string.CompareOrdinal(since._format, since_._format);
              }
              else if (this is MetricsOutput) {
                MetricsOutput metricsOutput = (MetricsOutput)this;
                MetricsOutput metricsOutput_ = (MetricsOutput)metricsArgs_;
                OutputType _format = metricsOutput._format;
                OutputType _format_ = metricsOutput_._format;
                return _format.CompareTo(_format_, comp);
              }
              else {
                return 0;
              }
            }
            else {
              return num - num_;
            }
          }
          else {
            return 1;
          }
        }
        else {
          if ((MetricsArgs)obj != null) {
            return -1;
          }
          else {
            return 0;
          }
        }
      }

      /// <summary>
      /// Mixes the case number with the payload hash so that equal values, as judged by
      /// Equals(MetricsArgs, IEqualityComparer), give equal hashes.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) {
        if (this != null) {
          int _tag = 0;
          if (this is Since) {
            Since since = (Since)this;
            _tag = 0;
            int num = -1640531527;
            string _format = since._format;
            // A null Since string hashes as 0, so Since(null) hashes to exactly -1640531527.
            // string.GetHashCode is used whatever comp is given.
            int _format_ = (_format == null) ? 0 : _format.GetHashCode();
            // With the case number 0, (0 << 6) + (0 >> 2) is 0, so the result is the constant plus
            // the string hash. Overflow wraps in the default unchecked context.
            _tag = num + (_format_ + ((_tag << 6) + (_tag >> 2)));
            return _tag;
          }
          else if (this is MetricsOutput) {
            MetricsOutput metricsOutput = (MetricsOutput)this;
            _tag = 1;
            // With the case number 1, (1 << 6) + (1 >> 2) = 64 + 0 = 64, so the result is
            // -1640531527 + the format hash + 64, where the format hash is computed through comp.
            _tag = -1640531527 + (metricsOutput._format.GetHashCode(comp) + ((_tag << 6) + (_tag >> 2)));
            return _tag;
          }
          else {
            // Only _Metrics_No_Headers reaches here, so this evaluates to 2, its case number.
            return (this is _Metrics_No_Headers) ? 2 : ((this is MetricsOutput) ? 1 : 0);
          }
        }
        else {
          return 0;
        }
      }

      public sealed override int GetHashCode() {
        // Routes the ordinary hash through F#'s generic equality comparer, so it matches what
        // structural equality uses.
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Case numbers must match first. Since compares strings ordinally and ignores comp,
      /// MetricsOutput defers to OutputType with comp, and the payload-free case is always equal to
      /// itself.
      /// </summary>
      public bool Equals(MetricsArgs obj, IEqualityComparer comp) {
        if (this != null) {
          if (obj != null) {
            int tag = (this is _Metrics_No_Headers) ? 2 : ((this is MetricsOutput) ? 1 : 0);
            int tag_ = (obj is _Metrics_No_Headers) ? 2 : ((obj is MetricsOutput) ? 1 : 0);
            if (tag == tag_) {
              if (this is Since) {
                Since since = (Since)this;
                Since since_ = (Since)obj;
                return string.Equals(since._format, since_._format);
              }
              else if (this is MetricsOutput) {
                MetricsOutput metricsOutput = (MetricsOutput)this;
                MetricsOutput metricsOutput_ = (MetricsOutput)obj;
                OutputType _format = metricsOutput._format;
                OutputType _format_ = metricsOutput_._format;
                return _format.Equals((object)_format_, comp);
              }
              else {
                return true;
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
          return !(obj != null);
        }
      }

      /// <summary>
      /// Any argument that is not a MetricsArgs, null included, is unequal; no exception is raised
      /// for a foreign type.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) {
        MetricsArgs _this = this;
        MetricsArgs _param1_ = obj as MetricsArgs;
        if (_param1_ != null) {
          return _this.Equals(_param1_, comp);
        }
        else {
          return false;
        }
      }

      /// <summary>
      /// Argu reads this help text per case. It is selected by type, and any instance that is
      /// neither MetricsOutput nor _Metrics_No_Headers gets the text in the final branch, the one
      /// for Since.
      /// </summary>
      string IArgParserTemplate.Usage {
        get {
          if (this is MetricsOutput) {
            return StringTable.LookupString(-1293157564);
          }
          else if (this is _Metrics_No_Headers) {
            return StringTable.LookupString(-1293163567);
          }
          else {
            return StringTable.LookupString(-1293163892);
          }
        }
      }
    }
  }
}
