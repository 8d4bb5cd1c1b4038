/*
 * Gives battery test results full structural sorting, hashing and equality, and defines a
 * sixteen-case Group union. BatteryTestResult compares, hashes and tests equality over the same
 * twelve fields. The typed CompareTo and Equals use fixed F# comparers, while the
 * IStructuralComparable and IStructuralEquatable overloads pass a caller-supplied comparer into
 * the nested fields. The object overloads narrow their argument and then follow the same
 * field-by-field path. Group stores its case in a readonly integer tag, keeps one cached instance
 * per case in static fields, and its Is properties test that tag.
 */
namespace Renvato {
  public static partial class TestTypes {
    public sealed partial class BatteryTestResult : System.IEquatable<Renvato.TestTypes.BatteryTestResult>, System.Collections.IStructuralEquatable, System.IComparable<Renvato.TestTypes.BatteryTestResult>, System.IComparable, System.Collections.IStructuralComparable {
      /// <summary>
      /// Returns negative, zero or positive from the first field that differs. For example, two
      /// results with equal Date but SampleCount 10 against 12 return a negative value from the
      /// second block, and this result sorts first. Retries, StopCause and the other later fields
      /// are never read in that case.
      /// </summary>
      public int CompareTo(global::Renvato.TestTypes.BatteryTestResult obj) {
        // Fields are compared in declaration order: Date, SampleCount, CycleCount2, EndBatteryLevel, Metrics,
        // Scenarios, Sensors, DesignCapacity, FullChargeCapacity, Retries, StopCause, then MaxSamples; the first nonzero
        // result decides, so reordering these blocks changes how results sort.
        if (this != null) {
          if (obj != null) {
            // One generic comparer is taken once and passed to every nested comparison, so Metrics,
            // Scenarios, Sensors, StopCause and MaxSamples all compare under the same rules.
            System.Collections.IComparer gcomp = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
            { int num;
              // DateTime.Compare looks only at tick counts. Two timestamps with the same ticks but
              // a different Kind, such as local against UTC, count as equal here, and no time-zone
              // conversion is made before sorting.
              num = global::System.DateTime.Compare(this.Date, obj.Date);
              if (num != 0) {
                return num;
                 }
               }{ int num;
              // Int fields are compared by value, so the larger count sorts later. These comparers
              // do not use gcomp, so Date and the five int fields order the same way under any
              // comparer.
              num = global::System.Collections.Generic.Comparer<int>.Default.Compare(this.SampleCount, obj.SampleCount);
              if (num != 0) {
                return num;
                 }
               }{ int num;
              num = global::System.Collections.Generic.Comparer<int>.Default.Compare(this.CycleCount2, obj.CycleCount2);
              if (num != 0) {
                return num;
                 }
               }{ int num;
              num = global::System.Collections.Generic.Comparer<int>.Default.Compare(this.EndBatteryLevel, obj.EndBatteryLevel);
              if (num != 0) {
                return num;
                 }
               }{ int num;
              // Metrics, Scenarios and Sensors each supply their own structural CompareTo, so the
              // sign here comes from those types' rules, applied with the shared gcomp.
              num = this.Metrics.CompareTo(obj.Metrics, gcomp);
              if (num != 0) {
                return num;
                 }
               }{ int num;
              num = this.Scenarios.CompareTo(obj.Scenarios, gcomp);
              if (num != 0) {
                return num;
                 }
               }{ int num;
              num = this.Sensors.CompareTo(obj.Sensors, gcomp);
              if (num != 0) {
                return num;
                 }
               }{ int num;
              num = global::System.Collections.Generic.Comparer<int>.Default.Compare(this.DesignCapacity, obj.DesignCapacity);
              if (num != 0) {
                return num;
                 }
               }{ int num;
              num = global::System.Collections.Generic.Comparer<int>.Default.Compare(this.FullChargeCapacity, obj.FullChargeCapacity);
              if (num != 0) {
                return num;
                 }
               }{ int num;
              num = global::System.Collections.Generic.Comparer<int>.Default.Compare(this.Retries, obj.Retries);
              if (num != 0) {
                return num;
                 }
               }{ int num;
              // After StopCause, only MaxSamples is left, and its result is returned as is. It is
              // an int option compared with F# generic comparison, where None sorts before any
              // Some value. If every field matches, the result is 0.
              num = this.StopCause.CompareTo(obj.StopCause, gcomp);
              if (num != 0) {
                return num;
                 }
               }return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(gcomp, this.MaxSamples, obj.MaxSamples);
          }return 1;
        }
        // This is reached only when this is null. It returns -1 for a non-null argument and 0 when
        // both sides are null, which mirrors the 1 returned above.
        if (obj != null) {
          return -1;
        }
        return 0;
      }
      /// <summary>
      /// The argument is cast directly rather than tested with as. An object of another type throws
      /// InvalidCastException. Null casts to null and reaches the typed overload, which returns 1.
      /// </summary>
      public int CompareTo(object obj) {
        return this.CompareTo((global::Renvato.TestTypes.BatteryTestResult)obj);
      }
      /// <summary>
      /// Uses the same field order and null rules as the typed overload. The difference is that the
      /// caller's comp, not GenericComparer, is passed to Metrics, Scenarios, Sensors, StopCause
      /// and MaxSamples.
      /// </summary>
      public int CompareTo(object obj, System.Collections.IComparer comp) {
        global::Renvato.TestTypes.BatteryTestResult objTyped;
        // The cast runs before any null test, so a wrong type throws before a single field is
        // read. A null argument casts without error and leads to the return of 1 below.
        objTyped = ((global::Renvato.TestTypes.BatteryTestResult)obj);
        if (this != null) {
          if (((global::Renvato.TestTypes.BatteryTestResult)obj) != null) {
            { int num;
              // Date and the int fields below ignore comp and use the same default comparers as
              // the typed overload.
              num = global::System.DateTime.Compare(this.Date, objTyped.Date);
              if (num != 0) {
                return num;
                 }
               }{ int num;
              num = global::System.Collections.Generic.Comparer<int>.Default.Compare(this.SampleCount, objTyped.SampleCount);
              if (num != 0) {
                return num;
                 }
               }{ int num;
              num = global::System.Collections.Generic.Comparer<int>.Default.Compare(this.CycleCount2, objTyped.CycleCount2);
              if (num != 0) {
                return num;
                 }
               }{ int num;
              num = global::System.Collections.Generic.Comparer<int>.Default.Compare(this.EndBatteryLevel, objTyped.EndBatteryLevel);
              if (num != 0) {
                return num;
                 }
               }{ int num;
              num = this.Metrics.CompareTo(objTyped.Metrics, comp);
              if (num != 0) {
                return num;
                 }
               }{ int num;
              num = this.Scenarios.CompareTo(objTyped.Scenarios, comp);
              if (num != 0) {
                return num;
                 }
               }{ int num;
              num = this.Sensors.CompareTo(objTyped.Sensors, comp);
              if (num != 0) {
                return num;
                 }
               }{ int num;
              num = global::System.Collections.Generic.Comparer<int>.Default.Compare(this.DesignCapacity, objTyped.DesignCapacity);
              if (num != 0) {
                return num;
                 }
               }{ int num;
              num = global::System.Collections.Generic.Comparer<int>.Default.Compare(this.FullChargeCapacity, objTyped.FullChargeCapacity);
              if (num != 0) {
                return num;
                 }
               }{ int num;
              num = global::System.Collections.Generic.Comparer<int>.Default.Compare(this.Retries, objTyped.Retries);
              if (num != 0) {
                return num;
                 }
               }{ int num;
              // StopCause is the last nested field that takes comp. MaxSamples follows it through
              // the intrinsic comparison, which is handed the same comp.
              num = this.StopCause.CompareTo(objTyped.StopCause, comp);
              if (num != 0) {
                return num;
                 }
               }return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(comp, this.MaxSamples, objTyped.MaxSamples);
          }return 1;
        }
        // This is reached only when this is null. It gives -1 for a non-null argument and 0 when
        // the argument is null too.
        if (((global::Renvato.TestTypes.BatteryTestResult)obj) != null) {
          return -1;
        }
        return 0;
      }
      /// <summary>
      /// Folds the twelve fields into one int. Each step adds the constant, the field's hash and
      /// (num &lt;&lt; 6) + (num &gt;&gt; 2). For example, if num were 4 before a step, the mixing
      /// term is 256 + 1 = 257. Sums wrap in an unchecked context, and &gt;&gt; on an int keeps the
      /// sign bit. Returns 0 only on the path where this is null.
      /// </summary>
      public int GetHashCode(System.Collections.IEqualityComparer comp) {
        if (this != null) {
          int num;
          // num starts at 0, so the mixing term of the first step is 0 and only the constant plus
          // the MaxSamples hash remain.
          num = 0;
          // Hashing walks the fields in the reverse of the comparison order, MaxSamples first and
          // Date last, so the timestamp gets the least shifting; keep this order, because changing
          // it changes every stored or cached hash value.
          num = (-1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(comp, this.MaxSamples) + ((num << 6) + (num >> 2)));
          num = (-1640531527 + this.StopCause.GetHashCode(comp) + ((num << 6) + (num >> 2)));
          // Int fields go in as their raw values and not through comp. A Retries of 3 adds exactly
          // 3 before mixing.
          num = (-1640531527 + this.Retries + ((num << 6) + (num >> 2)));
          num = (-1640531527 + this.FullChargeCapacity + ((num << 6) + (num >> 2)));
          num = (-1640531527 + this.DesignCapacity + ((num << 6) + (num >> 2)));
          // Sensors, Scenarios and Metrics hash through their own GetHashCode(comp), so the
          // comparer reaches their contents as well.
          num = (-1640531527 + this.Sensors.GetHashCode(comp) + ((num << 6) + (num >> 2)));
          num = (-1640531527 + this.Scenarios.GetHashCode(comp) + ((num << 6) + (num >> 2)));
          num = (-1640531527 + this.Metrics.GetHashCode(comp) + ((num << 6) + (num >> 2)));
          num = (-1640531527 + this.EndBatteryLevel + ((num << 6) + (num >> 2)));
          num = (-1640531527 + this.CycleCount2 + ((num << 6) + (num >> 2)));
          num = (-1640531527 + this.SampleCount + ((num << 6) + (num >> 2)));
          // Date is hashed through the F# generic hash with comp. Two results whose Date values
          // are equal by ticks therefore feed the same value into this last step.
          num = (-1640531527 + global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::System.DateTime>(comp, this.Date) + ((num << 6) + (num >> 2)));
          return num;
        }
        return 0;
      }
      /// <summary>
      /// Passes the F# GenericEqualityComparer, so nested fields such as the Sensors list are
      /// hashed by their contents through F# structural hashing.
      /// </summary>
      public override sealed int GetHashCode() {
        return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// Checks the same twelve fields as CompareTo, in the same order, joined by &amp;&amp;, so
      /// the first mismatch ends the test. The nested fields and MaxSamples use the caller's comp,
      /// while Date and the ints are compared directly.
      /// </summary>
      public bool Equals(global::Renvato.TestTypes.BatteryTestResult obj, System.Collections.IEqualityComparer comp) {
        if (this != null) {
          if (obj != null) {
            return global::System.DateTime.Equals(this.Date, obj.Date) && this.SampleCount == obj.SampleCount && this.CycleCount2 == obj.CycleCount2 && this.EndBatteryLevel == obj.EndBatteryLevel && this.Metrics.Equals(obj.Metrics, comp) && this.Scenarios.Equals(obj.Scenarios, comp) && this.Sensors.Equals(obj.Sensors, comp) && this.DesignCapacity == obj.DesignCapacity && this.FullChargeCapacity == obj.FullChargeCapacity && this.Retries == obj.Retries && this.StopCause.Equals(obj.StopCause, comp) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(comp, this.MaxSamples, obj.MaxSamples);
          }return false;
        }
        // This is reached only when this is null, and it is true exactly when obj is null as well.
        return !(obj != null);
      }
      /// <summary>
      /// as yields null for both a null argument and an object of another type, so both return
      /// false without throwing. CompareTo(object), by contrast, casts and can throw.
      /// </summary>
      public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
        global::Renvato.TestTypes.BatteryTestResult objTyped;
        objTyped = obj as global::Renvato.TestTypes.BatteryTestResult;
        if (objTyped != null) {
          return this.Equals(objTyped, comp);
        }
        return false;
      }
      /// <summary>
      /// No comparer is passed here. Metrics, Scenarios and StopCause use their own Equals.
      /// Sensors, an F# list of SensorData, and MaxSamples use the equivalence-relation form of F#
      /// generic equality.
      /// </summary>
      public bool Equals(global::Renvato.TestTypes.BatteryTestResult obj) {
        if (this != null) {
          if (obj != null) {
            return global::System.DateTime.Equals(this.Date, obj.Date) && this.SampleCount == obj.SampleCount && this.CycleCount2 == obj.CycleCount2 && this.EndBatteryLevel == obj.EndBatteryLevel && this.Metrics.Equals(obj.Metrics) && this.Scenarios.Equals(obj.Scenarios) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.TestTypes.SensorData>>(this.Sensors, obj.Sensors) && this.DesignCapacity == obj.DesignCapacity && this.FullChargeCapacity == obj.FullChargeCapacity && this.Retries == obj.Retries && this.StopCause.Equals(obj.StopCause) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(this.MaxSamples, obj.MaxSamples);
          }return false;
        }
        return !(obj != null);
      }
      /// <summary>
      /// Hash-based collections pair this with GetHashCode(). Because it narrows with as, a null
      /// argument or one of another type gives false instead of an exception.
      /// </summary>
      public override sealed bool Equals(object obj) {
        global::Renvato.TestTypes.BatteryTestResult objTyped;
        objTyped = obj as global::Renvato.TestTypes.BatteryTestResult;
        if (objTyped != null) {
          return this.Equals(objTyped);
        }
        return false;
      }
    }
    [System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    public sealed partial class Group : System.IEquatable<global::Renvato.TestTypes.Group>, System.Collections.IStructuralEquatable, System.IComparable<global::Renvato.TestTypes.Group>, System.IComparable, System.Collections.IStructuralComparable {
      /// <summary>
      /// Holds the case number, 0 to 15, set once by the constructor. Every Is property reads it,
      /// and because it is readonly a value never changes case.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly int _tag;

      /// <summary>
      /// Each case has one shared instance created when the type is first initialised. The getters
      /// return that instance, so reading Group.Cpu never allocates and always yields the same
      /// object.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly global::Renvato.TestTypes.Group _unique_Cpu = new global::Renvato.TestTypes.Group(0);

      [System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly global::Renvato.TestTypes.Group _unique_Gpu = new global::Renvato.TestTypes.Group(1);

      [System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly global::Renvato.TestTypes.Group _unique_Npu = new global::Renvato.TestTypes.Group(2);

      [System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly global::Renvato.TestTypes.Group _unique_Storage = new global::Renvato.TestTypes.Group(3);

      [System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly global::Renvato.TestTypes.Group _unique_Memory = new global::Renvato.TestTypes.Group(4);

      [System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly global::Renvato.TestTypes.Group _unique_Os = new global::Renvato.TestTypes.Group(5);

      [System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly global::Renvato.TestTypes.Group _unique_All_No_Gpu = new global::Renvato.TestTypes.Group(6);

      [System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly global::Renvato.TestTypes.Group _unique_All_Reduced_Gpu = new global::Renvato.TestTypes.Group(7);

      [System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly global::Renvato.TestTypes.Group _unique_All_No_3d = new global::Renvato.TestTypes.Group(8);

      [System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly global::Renvato.TestTypes.Group _unique_All = new global::Renvato.TestTypes.Group(9);

      /// <summary>
      /// Bottleneck through AppTest carry on the numbering with tags 10 to 15. Each number passed
      /// to the constructor must equal the UnionCase index on the matching getter and the value its
      /// Is property tests.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly global::Renvato.TestTypes.Group _unique_Bottleneck = new global::Renvato.TestTypes.Group(10);

      [System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly global::Renvato.TestTypes.Group _unique_Diagnostic = new global::Renvato.TestTypes.Group(11);

      [System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly global::Renvato.TestTypes.Group _unique_NetTracert = new global::Renvato.TestTypes.Group(12);

      [System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly global::Renvato.TestTypes.Group _unique_NetSpeed = new global::Renvato.TestTypes.Group(13);

      [System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly global::Renvato.TestTypes.Group _unique_NetDns = new global::Renvato.TestTypes.Group(14);

      [System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly global::Renvato.TestTypes.Group _unique_AppTest = new global::Renvato.TestTypes.Group(15);

      /// <summary>
      /// Returns the cached tag-0 instance. The UnionCase mapping of 0 on the getter must stay
      /// equal to the tag given to _unique_Cpu.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode]
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static global::Renvato.TestTypes.Group Cpu {
        [System.Diagnostics.DebuggerNonUserCode]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
        get {
          return Renvato.TestTypes.Group._unique_Cpu;
        }
      }
      /// <summary>
      /// True only for a value built with tag 0. Since Cpu always returns the same instance, this
      /// holds for every value obtained from that getter.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Diagnostics.DebuggerNonUserCode]
      public bool IsCpu {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return this._tag == 0;
        }
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static global::Renvato.TestTypes.Group Gpu {
        [System.Diagnostics.DebuggerNonUserCode]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
        get {
          return Renvato.TestTypes.Group._unique_Gpu;
        }
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsGpu {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return this._tag == 1;
        }
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static global::Renvato.TestTypes.Group Npu {
        [System.Diagnostics.DebuggerNonUserCode]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
        get {
          return Renvato.TestTypes.Group._unique_Npu;
        }
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsNpu {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return this._tag == 2;
        }
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static global::Renvato.TestTypes.Group Storage {
        [System.Diagnostics.DebuggerNonUserCode]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)]
        get {
          return Renvato.TestTypes.Group._unique_Storage;
        }
      }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Diagnostics.DebuggerNonUserCode]
      public bool IsStorage {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return this._tag == 3;
        }
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static global::Renvato.TestTypes.Group Memory {
        [System.Diagnostics.DebuggerNonUserCode]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 4)]
        get {
          return Renvato.TestTypes.Group._unique_Memory;
        }
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsMemory {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return this._tag == 4;
        }
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static global::Renvato.TestTypes.Group Os {
        [System.Diagnostics.DebuggerNonUserCode]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 5)]
        get {
          return Renvato.TestTypes.Group._unique_Os;
        }
      }
      [System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Diagnostics.DebuggerNonUserCode]
      public bool IsOs {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return this._tag == 5;
        }
      }
      /// <summary>
      /// All_No_Gpu is tag 6. Like Gpu and the other cases, it is a distinct value with no fields,
      /// so telling the cases apart rests on the tag alone.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode]
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static global::Renvato.TestTypes.Group All_No_Gpu {
        [System.Diagnostics.DebuggerNonUserCode]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 6)]
        get {
          return Renvato.TestTypes.Group._unique_All_No_Gpu;
        }
      }
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Diagnostics.DebuggerNonUserCode]
      public bool IsAll_No_Gpu {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return this._tag == 6;
        }
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static global::Renvato.TestTypes.Group All_Reduced_Gpu {
        [System.Diagnostics.DebuggerNonUserCode]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 7)]
        get {
          return Renvato.TestTypes.Group._unique_All_Reduced_Gpu;
        }
      }
      [System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Diagnostics.DebuggerNonUserCode]
      public bool IsAll_Reduced_Gpu {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return this._tag == 7;
        }
      }
      [System.Diagnostics.DebuggerNonUserCode]
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static global::Renvato.TestTypes.Group All_No_3d {
        [System.Diagnostics.DebuggerNonUserCode]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 8)]
        get {
          return Renvato.TestTypes.Group._unique_All_No_3d;
        }
      }
      [System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Diagnostics.DebuggerNonUserCode]
      public bool IsAll_No_3d {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return this._tag == 8;
        }
      }
      /// <summary>
      /// Tag 9 is shared by the All getter's UnionCase mapping and by the test in IsAll below.
      /// Changing one without the other makes IsAll false for Group.All.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode]
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static global::Renvato.TestTypes.Group All {
        [System.Diagnostics.DebuggerNonUserCode]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 9)]
        get {
          return Renvato.TestTypes.Group._unique_All;
        }
      }
      /// <summary>
      /// Compares the tag with 9, and this is the last Is property declared before the constructor.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [System.Diagnostics.DebuggerNonUserCode]
      public bool IsAll {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return this._tag == 9;
        }
      }[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.TestTypes.Group))]
      [System.Diagnostics.DebuggerNonUserCode]
      internal Group(int _tag) {
        // Only stores the tag. Being internal, it leaves the static getters as the way code
        // outside the assembly obtains values. The DynamicDependency attribute keeps Group's
        // fields, properties and nested types from being trimmed whenever this constructor is
        // kept.
        this._tag = _tag;
      }

    }

  }

}
