/*
 * Gives a readiness result two shapes: a ready case that carries a degraded flag, and a not-ready
 * case that carries a reason and a detail string. It also gives a five-field scheduled test record
 * the equality, ordering, hashing and text output of F# values. Every comparison on the result
 * checks the case first and then that case's fields. Equality and hashing read the same fields, so
 * values that are equal also hash alike. The record's ordering is passed to
 * BootstrapCommand.CompareScheduledTests or CompareScheduledTestsWith, but its hash and equality
 * are worked out here field by field. Text for ToString and the debugger comes from F# %A
 * formatting.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class BootstrapCommand
  {
    public sealed partial class MonitorReadinessPolling
    {
      /// <summary>
      /// Renders the polling value with F# structured formatting; the + flag adds field names to
      /// the output.
      /// </summary>
      public override string ToString() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<BootstrapCommand.MonitorReadinessPolling, string>, Unit, string, string, BootstrapCommand.MonitorReadinessPolling>("%+A")).Invoke(this);
    }

    /// <summary>
    /// A two-case union: MonitorReady has tag 0 and MonitorNotReady has tag 1. Each case is a
    /// sealed nested subclass, and the tag is found by a type test rather than a stored field.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class MonitorReadinessResult : IEquatable<BootstrapCommand.MonitorReadinessResult>, IStructuralEquatable, IComparable<BootstrapCommand.MonitorReadinessResult>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// The constructor is internal, so code outside the assembly can only get instances through
      /// CreateReady, CreateNotReady or the New... forwards. The DynamicDependency attribute keeps
      /// this type's fields, properties and nested types when the app is trimmed.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BootstrapCommand.MonitorReadinessResult))]
      [DebuggerNonUserCode]
      internal MonitorReadinessResult()
      {
      }

      /// <summary>
      /// DebuggerDisplay on the type and both cases calls this for the debugger's one-line view.
      /// The 0 width in %+0A keeps the output compact.
      /// </summary>
      internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<BootstrapCommand.MonitorReadinessResult, string>, Unit, string, string, string>("%+0A")).Invoke(this);

      /// <summary>
      /// Same %+A structured text as the polling type, for example a ready case printed together
      /// with its Degraded field.
      /// </summary>
      public override string ToString() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<BootstrapCommand.MonitorReadinessResult, string>, Unit, string, string, BootstrapCommand.MonitorReadinessResult>("%+A")).Invoke(this);

      /// <summary>
      /// Orders values by case first, then by the fields. Every MonitorReady sorts before every
      /// MonitorNotReady. A null argument sorts before any instance.
      /// </summary>
      public int CompareTo(BootstrapCommand.MonitorReadinessResult obj)
      {
        if (this == null)
          return !(obj == null) ? -1 : 0;
        if (obj == null)
          return 1;
        // Compares the case tags as 0 or 1. If this is Ready and obj is NotReady, 0.CompareTo(1)
        // gives -1 and the fields are never read.
        int num = (this is BootstrapCommand.MonitorReadinessResult.MonitorNotReady ? 1 : 0).CompareTo(obj is BootstrapCommand.MonitorReadinessResult.MonitorNotReady ? 1 : 0);
        if (num != 0)
          return num;
        // The tags are equal past this point, so the casts of obj below cannot fail.
        if (this is BootstrapCommand.MonitorReadinessResult.MonitorReady monitorReady)
        {
          // bool.CompareTo puts false before true, so a result that is not degraded sorts ahead of
          // a degraded one.
          BootstrapCommand.MonitorReadinessResult.MonitorReady objTv0 = (BootstrapCommand.MonitorReadinessResult.MonitorReady) obj;
          return monitorReady._degraded.CompareTo(objTv0._degraded);
        }
        // Only the not-ready case is left here, because the union has just two cases.
        BootstrapCommand.MonitorReadinessResult.MonitorNotReady monitorNotReady = (BootstrapCommand.MonitorReadinessResult.MonitorNotReady) this;
        BootstrapCommand.MonitorReadinessResult.MonitorNotReady objTv1 = (BootstrapCommand.MonitorReadinessResult.MonitorNotReady) obj;
        // Ordinal comparison by character code, not culture-aware; a null string sorts before any
        // non-null string. The reason is compared first, and the detail only breaks ties.
        int num1 = string.CompareOrdinal(monitorNotReady._reason, objTv1._reason);
        if (num1 != 0)
          return num1;
        // Reached only when both reasons are equal, so the detail decides the order.
        return string.CompareOrdinal(monitorNotReady._detail, objTv1._detail);
      }

      /// <summary>
      /// The direct cast throws InvalidCastException when obj is some other type. A null obj passes
      /// the cast and sorts first.
      /// </summary>
      public int CompareTo(object obj) => this.CompareTo((BootstrapCommand.MonitorReadinessResult) obj);

      /// <summary>
      /// Follows the same order as CompareTo(MonitorReadinessResult): tag, then degraded, or reason
      /// then detail. The fields are bools and strings, so the comparer argument has no effect on
      /// the result.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        BootstrapCommand.MonitorReadinessResult MonitorReadinessResult = (BootstrapCommand.MonitorReadinessResult) obj;
        if (this == null)
          return !((BootstrapCommand.MonitorReadinessResult) obj == null) ? -1 : 0;
        if ((BootstrapCommand.MonitorReadinessResult) obj == null)
          return 1;
        // MonitorReadinessResult here is the local cast of obj, not the type.
        int num = (this is BootstrapCommand.MonitorReadinessResult.MonitorNotReady ? 1 : 0).CompareTo((MonitorReadinessResult is BootstrapCommand.MonitorReadinessResult.MonitorNotReady ? 1 : 0));
        if (num != 0)
          return num;
        if (this is BootstrapCommand.MonitorReadinessResult.MonitorReady monitorReady)
          return monitorReady._degraded.CompareTo(((BootstrapCommand.MonitorReadinessResult.MonitorReady) MonitorReadinessResult)._degraded);
        BootstrapCommand.MonitorReadinessResult.MonitorNotReady monitorNotReady = (BootstrapCommand.MonitorReadinessResult.MonitorNotReady) this;
        BootstrapCommand.MonitorReadinessResult.MonitorNotReady monitorNotReady1 = (BootstrapCommand.MonitorReadinessResult.MonitorNotReady) MonitorReadinessResult;
        int num1 = string.CompareOrdinal(monitorNotReady._reason, monitorNotReady1._reason);
        if (num1 != 0)
          return num1;
        return string.CompareOrdinal(monitorNotReady._detail, monitorNotReady1._detail);
      }

      /// <summary>
      /// Combines the case fields with F#'s hash step: C + (field + (acc &lt;&lt; 6) + (acc
      /// &gt;&gt; 2)), where C is the fixed constant -1640531527. Arithmetic wraps silently on
      /// overflow. Strings use string.GetHashCode, which on modern .NET can change from one process
      /// to the next, so these hashes must not be stored.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this == null)
          return 0;
        int hashCode1;
        // The ready case starts from an accumulator of 0, so the shifts add nothing.
        if (this is BootstrapCommand.MonitorReadinessResult.MonitorReady monitorReady)
        {
          int hashCode2 = 0;
          // Worked example: degraded true gives -1640531527 + 1 = -1640531526, and degraded false
          // gives -1640531527.
          return -1640531527 + ((monitorReady._degraded ? 1 : 0) + (hashCode2 << 6) + (hashCode2 >> 2));
        }
        // The not-ready case starts from its tag, 1, and folds detail first and then reason. That
        // is the reverse of the order in which the fields are declared.
        BootstrapCommand.MonitorReadinessResult.MonitorNotReady monitorNotReady = (BootstrapCommand.MonitorReadinessResult.MonitorNotReady) this;
        // This seed is the case tag. It keeps a NotReady hash apart from a Ready hash even when
        // the field hashes match.
        int num1 = 1;
        int num2 = -1640531527;
        string detail = monitorNotReady._detail;
        int num3 = detail == null ? 0 : detail.GetHashCode();
        // With a null detail: C + (0 + 64 + 0) = C + 64, which is then fed into the step for the
        // reason.
        int num4 = num2 + (num3 + (num1 << 6) + (num1 >> 2));
        int num5 = -1640531527;
        detail = monitorNotReady._reason;
        int num6 = detail == null ? 0 : detail.GetHashCode();
        // Folds the reason over the detail result, so swapping reason and detail usually changes
        // the hash.
        hashCode1 = num5 + (num6 + (num4 << 6) + (num4 >> 2));
        return hashCode1;
      }

      /// <summary>
      /// Equal values must give equal hashes for dictionaries and sets. This overload and the
      /// comparer overload use the same computation.
      /// </summary>
      public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      /// <summary>
      /// Structural equality: both values must be the same case with equal fields. The fields are
      /// bools and strings, so comp has no effect on the result.
      /// </summary>
      public bool EqualsWithComparer(
        BootstrapCommand.MonitorReadinessResult obj,
        IEqualityComparer comp)
      {
        bool flag;
        if (this == null)
        {
          return obj == null;
        }
        else
        {
          if (obj != null)
          {
            BootstrapCommand.MonitorReadinessResult MonitorReadinessResult = this;
            int num;
            int objTag;
            {
              // Case tags as 0 or 1. A Ready value never equals a NotReady value, even if their
              // printed fields look alike.
              num = MonitorReadinessResult is BootstrapCommand.MonitorReadinessResult.MonitorNotReady ? 1 : 0;
              objTag = obj is BootstrapCommand.MonitorReadinessResult.MonitorNotReady ? 1 : 0;
            }
            // Past this check the two casts below cannot fail.
            if (num == objTag)
            {
              BootstrapCommand.MonitorReadinessResult MonitorReadinessResult1 = this;
              if (MonitorReadinessResult1 is BootstrapCommand.MonitorReadinessResult.MonitorReady)
              {
                BootstrapCommand.MonitorReadinessResult.MonitorReady monitorReady = (BootstrapCommand.MonitorReadinessResult.MonitorReady) MonitorReadinessResult1;
                BootstrapCommand.MonitorReadinessResult.MonitorReady monitorReady1 = (BootstrapCommand.MonitorReadinessResult.MonitorReady) obj;
                return monitorReady._degraded == monitorReady1._degraded;
              }
              BootstrapCommand.MonitorReadinessResult.MonitorNotReady monitorNotReady = (BootstrapCommand.MonitorReadinessResult.MonitorNotReady) MonitorReadinessResult1;
              BootstrapCommand.MonitorReadinessResult.MonitorNotReady monitorNotReady1 = (BootstrapCommand.MonitorReadinessResult.MonitorNotReady) obj;
              // string.Equals compares ordinally and treats two nulls as equal. The detail is
              // checked only when the reasons match.
              return string.Equals(monitorNotReady._reason, monitorNotReady1._reason) ? string.Equals(monitorNotReady._detail, monitorNotReady1._detail) : false;
            }
            return false;
          }
          flag = false;
        }
        return flag;
      }

      /// <summary>
      /// Any object that is not a MonitorReadinessResult, null included, gives false without an
      /// exception.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) => obj is BootstrapCommand.MonitorReadinessResult monitorReadinessResult && this.EqualsWithComparer(monitorReadinessResult, comp);

      /// <summary>
      /// Gives the same answer as EqualsWithComparer, for use through IEquatable and generic
      /// collections.
      /// </summary>
      public bool Equals(BootstrapCommand.MonitorReadinessResult obj)
      {
        bool flag;
        if (this == null)
        {
          return obj == null;
        }
        else
        {
          if (obj != null)
          {
            BootstrapCommand.MonitorReadinessResult MonitorReadinessResult = this;
            int thisTag;
            int num;
            {
              thisTag = MonitorReadinessResult is BootstrapCommand.MonitorReadinessResult.MonitorNotReady ? 1 : 0;
              num = obj is BootstrapCommand.MonitorReadinessResult.MonitorNotReady ? 1 : 0;
            }
            if (thisTag == num)
            {
              BootstrapCommand.MonitorReadinessResult MonitorReadinessResult1 = this;
              if (MonitorReadinessResult1 is BootstrapCommand.MonitorReadinessResult.MonitorReady)
              {
                BootstrapCommand.MonitorReadinessResult.MonitorReady monitorReady = (BootstrapCommand.MonitorReadinessResult.MonitorReady) MonitorReadinessResult1;
                BootstrapCommand.MonitorReadinessResult.MonitorReady monitorReady1 = (BootstrapCommand.MonitorReadinessResult.MonitorReady) obj;
                return monitorReady._degraded == monitorReady1._degraded;
              }
              BootstrapCommand.MonitorReadinessResult.MonitorNotReady monitorNotReady = (BootstrapCommand.MonitorReadinessResult.MonitorNotReady) MonitorReadinessResult1;
              BootstrapCommand.MonitorReadinessResult.MonitorNotReady monitorNotReady1 = (BootstrapCommand.MonitorReadinessResult.MonitorNotReady) obj;
              return string.Equals(monitorNotReady._reason, monitorNotReady1._reason) ? string.Equals(monitorNotReady._detail, monitorNotReady1._detail) : false;
            }
            return false;
          }
          flag = false;
        }
        return flag;
      }

      /// <summary>
      /// The as-cast turns non-union objects and null into false, whereas CompareTo(object) throws
      /// for a wrong type.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        BootstrapCommand.MonitorReadinessResult MonitorReadinessResult = obj as BootstrapCommand.MonitorReadinessResult;
        return MonitorReadinessResult != null && this.Equals(MonitorReadinessResult);
      }

      /// <summary>
      /// Tag values match the Tag property: 0 for MonitorReady and 1 for MonitorNotReady.
      /// </summary>
      public static class Tags
      {
        public const int MonitorReady = 0;
        public const int MonitorNotReady = 1;
      }

      // F# reflection builds case 0 through NewMonitorReady (the case name is Tags.MonitorReady).
      public static BootstrapCommand.MonitorReadinessResult NewMonitorReady(bool a) => CreateReady(a);

      // F# reflection builds case 1 through NewMonitorNotReady (the case name is Tags.MonitorNotReady).
      public static BootstrapCommand.MonitorReadinessResult NewMonitorNotReady(string a, string b) => CreateNotReady(a, b);

      /// <summary>
      /// The CompilationMapping attribute marks this factory as building union case 0.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      public static BootstrapCommand.MonitorReadinessResult CreateReady(bool a) => new BootstrapCommand.MonitorReadinessResult.MonitorReady(a);

      /// <summary>
      /// Performs a type test, so it is true only for the MonitorReady subclass.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsReady
      {
        get => this is BootstrapCommand.MonitorReadinessResult.MonitorReady;
      }

      /// <summary>
      /// Builds case 1. Either string may be null; equality, ordering and hashing all accept null
      /// fields.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      public static BootstrapCommand.MonitorReadinessResult CreateNotReady(string a, string b) => new BootstrapCommand.MonitorReadinessResult.MonitorNotReady(a, b);

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsNotReady
      {
        get => this is BootstrapCommand.MonitorReadinessResult.MonitorNotReady;
      }

      /// <summary>
      /// Worked from the subclass, so a MonitorReady gives 0 and a MonitorNotReady gives 1,
      /// matching Tags.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int Tag
      {
        get => this is BootstrapCommand.MonitorReadinessResult.MonitorNotReady ? 1 : 0;
      }

      /// <summary>
      /// Carries the reason and the detail. The debugger proxy shows them as Reason and Detail,
      /// since the backing fields are hidden from the debugger.
      /// </summary>
      [Serializable]
      [DebuggerTypeProxy(typeof (BootstrapCommand.MonitorReadinessResult.MonitorNotReadyDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public sealed class MonitorNotReady : BootstrapCommand.MonitorReadinessResult
      {
        /// <summary>
        /// Read directly by CompareTo, Equals and GetHashCode on the base type, and also by the
        /// debug view.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string _reason;
        /// <summary>
        /// Second field of case 1. Its order in the field list is stated by
        /// CompilationMapping(Field, 1, 1) on the Detail property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string _detail;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BootstrapCommand.MonitorReadinessResult))]
        internal MonitorNotReady(string reason, string detail)
        {
          this._reason = reason;
          this._detail = detail;
        }

        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        [DebuggerNonUserCode]
        public string Reason
        {
          get => this._reason;
        }

        [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
        [DebuggerNonUserCode]
        public string Detail
        {
          get => this._detail;
        }
      }

      /// <summary>
      /// Carries only the degraded flag; the debugger shows it through MonitorReadyDebugView.
      /// </summary>
      [Serializable]
      [DebuggerTypeProxy(typeof (BootstrapCommand.MonitorReadinessResult.MonitorReadyDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public sealed class MonitorReady : BootstrapCommand.MonitorReadinessResult
      {
        /// <summary>
        /// Set once by the constructor and never changed afterwards, so hashes and equality stay
        /// the same for the life of the value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly bool _degraded;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BootstrapCommand.MonitorReadinessResult))]
        internal MonitorReady(bool degraded)
        {
          this._degraded = degraded;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public bool Degraded
        {
          get => this._degraded;
        }
      }

      /// <summary>
      /// Proxy the debugger uses in place of MonitorNotReady. It exposes only Reason and Detail,
      /// which hides the raw fields and the inherited members.
      /// </summary>
      [SpecialName]
      internal sealed class MonitorNotReadyDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly BootstrapCommand.MonitorReadinessResult.MonitorNotReady notReady;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BootstrapCommand.MonitorReadinessResult))]
        [DebuggerNonUserCode]
        public MonitorNotReadyDebugView(BootstrapCommand.MonitorReadinessResult.MonitorNotReady _unique)
        {
          this.notReady = _unique;
        }

        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        [DebuggerNonUserCode]
        public string Reason
        {
          get => this.notReady._reason;
        }

        [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
        [DebuggerNonUserCode]
        public string Detail
        {
          get => this.notReady._detail;
        }
      }

      /// <summary>
      /// Debugger proxy for MonitorReady that shows just the Degraded flag.
      /// </summary>
      [SpecialName]
      internal sealed class MonitorReadyDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly BootstrapCommand.MonitorReadinessResult.MonitorReady ready;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BootstrapCommand.MonitorReadinessResult))]
        [DebuggerNonUserCode]
        public MonitorReadyDebugView(BootstrapCommand.MonitorReadinessResult.MonitorReady _unique)
        {
          this.ready = _unique;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public bool Degraded
        {
          get => this.ready._degraded;
        }
      }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
    internal sealed partial class ScheduledTestCreation : IEquatable<BootstrapCommand.ScheduledTestCreation>, IStructuralEquatable, IComparable<BootstrapCommand.ScheduledTestCreation>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Record fields. By the constructor, TestName holds name, Environment holds suite, Owner
      /// holds category, Arguments holds parameters and Schedule holds script. The properties below
      /// read them back under the constructor's names.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string TestName;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string Environment;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string Owner;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpMap<string, string> Arguments;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string Schedule;

      /// <summary>
      /// Stores the arguments as they are, with no checks. Null strings are allowed, and hashing
      /// and equality both handle null.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BootstrapCommand.ScheduledTestCreation))]
      internal ScheduledTestCreation(
        string name,
        string suite,
        string category,
        FSharpMap<string, string> parameters,
        string script)
      {
        this.TestName = name;
        this.Environment = suite;
        this.Owner = category;
        this.Arguments = parameters;
        this.Schedule = script;
      }

      /// <summary>
      /// Field 0 of the record, read from TestName.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      internal string Name
      {
        [DebuggerNonUserCode] get => this.TestName;
      }

      /// <summary>
      /// Field 1 of the record, Suite, returns the Environment field.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      internal string Suite
      {
        [DebuggerNonUserCode] get => this.Environment;
      }

      /// <summary>
      /// Field 2 of the record, Category, returns the Owner field.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 2)]
      internal string Category
      {
        [DebuggerNonUserCode] get => this.Owner;
      }

      /// <summary>
      /// Field 3 of the record: an F# immutable map, hashed and compared through the generic
      /// comparer helpers rather than by reference.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 3)]
      internal FSharpMap<string, string> Parameters
      {
        [DebuggerNonUserCode] get => this.Arguments;
      }

      /// <summary>
      /// Field 4 of the record, Script, returns the Schedule field.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 4)]
      internal string Script
      {
        [DebuggerNonUserCode] get => this.Schedule;
      }

      /// <summary>
      /// Structured %+A text showing each record field by name.
      /// </summary>
      public override string ToString() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<BootstrapCommand.ScheduledTestCreation, string>, Unit, string, string, BootstrapCommand.ScheduledTestCreation>("%+A")).Invoke(this);

      /// <summary>
      /// A null obj sorts before this instance and gives 1. Otherwise the order comes entirely from
      /// BootstrapCommand.CompareScheduledTests, with null as its third argument.
      /// </summary>
      public int CompareTo(BootstrapCommand.ScheduledTestCreation obj)
      {
        return this == null ? (!(obj == null) ? -1 : 0) : (obj == null ? 1 : (this == null ? (obj == null ? 0 : -1) : (obj == null ? 1 : BootstrapCommand.CompareScheduledTests(this, obj, null))));
      }

      /// <summary>
      /// Throws InvalidCastException for objects of another type. A null obj passes the cast and
      /// gives 1.
      /// </summary>
      public int CompareTo(object obj) => this.CompareTo((BootstrapCommand.ScheduledTestCreation) obj);

      /// <summary>
      /// Same null rule as above, but it passes the caller's comparer to
      /// BootstrapCommand.CompareScheduledTestsWith so that nested values can be compared with it.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        BootstrapCommand.ScheduledTestCreation ScheduledTestCreation = (BootstrapCommand.ScheduledTestCreation) obj;
        return this == null ? (!((BootstrapCommand.ScheduledTestCreation) obj == null) ? -1 : 0) : ((BootstrapCommand.ScheduledTestCreation) obj == null ? 1 : (this == null ? ((BootstrapCommand.ScheduledTestCreation) obj == null ? 0 : -1) : ((BootstrapCommand.ScheduledTestCreation) obj == null ? 1 : BootstrapCommand.CompareScheduledTestsWith(comp, this, ScheduledTestCreation, null))));
      }

      /// <summary>
      /// Folds the fields from last to first (Schedule, Arguments, Owner, Environment, TestName)
      /// with the same shift-and-add step as the union above. Only the map uses comp; the strings
      /// use their own GetHashCode.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this == null)
          return 0;
        // The starting accumulator is 0, so the first step reduces to -1640531527 plus the hash of
        // Schedule.
        int hashCode1 = 0;
        int num1 = -1640531527;
        string str = this.Schedule;
        int num2 = str == null ? 0 : str.GetHashCode();
        int num3 = num1 + (num2 + (hashCode1 << 6) + (hashCode1 >> 2));
        FSharpMap<string, string> arguments = this.Arguments;
        // The map is hashed through comp, so two maps with the same entries give the same value
        // even though they are different objects.
        int hashCode2 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpMap<string, string>>(comp, arguments) + (num3 << 6) + (num3 >> 2));
        int num4 = -1640531527;
        str = this.Owner;
        int num5 = str == null ? 0 : str.GetHashCode();
        int num6 = num4 + (num5 + (hashCode2 << 6) + (hashCode2 >> 2));
        int num7 = -1640531527;
        str = this.Environment;
        int num8 = str == null ? 0 : str.GetHashCode();
        int num9 = num7 + (num8 + (num6 << 6) + (num6 >> 2));
        int num10 = -1640531527;
        str = this.TestName;
        int num11 = str == null ? 0 : str.GetHashCode();
        // TestName is folded in last, so it gets the fewest shifts of the five fields.
        int hashCode3 = num10 + (num11 + (num9 << 6) + (num9 >> 2));
        return hashCode3;
      }

      /// <summary>
      /// Uses the F# generic comparer, which makes the map part of the hash agree with
      /// EqualsWithComparer under that same comparer.
      /// </summary>
      public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      /// <summary>
      /// Checks the fields in declaration order and stops at the first mismatch, so the map, the
      /// most costly field to compare, is reached only when all three strings before it match.
      /// </summary>
      internal bool EqualsWithComparer(BootstrapCommand.ScheduledTestCreation obj, IEqualityComparer comp)
      {
        if (this == null)
          return obj == null;
        if (obj == null)
          return false;
        // Strings are compared ordinally and two nulls count as equal. The Arguments maps are
        // compared by content through comp.
        return !string.Equals(this.TestName, obj.TestName) ? false : (!string.Equals(this.Environment, obj.Environment) ? false : (!string.Equals(this.Owner, obj.Owner) ? false : (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpMap<string, string>>(comp, this.Arguments, obj.Arguments) ? false : string.Equals(this.Schedule, obj.Schedule))));
      }

      /// <summary>
      /// Gives false for null or for any object that is not a ScheduledTestCreation, and otherwise
      /// defers to EqualsWithComparer.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) => obj is BootstrapCommand.ScheduledTestCreation ScheduledTestCreation && this.EqualsWithComparer(ScheduledTestCreation, comp);
    }
  }
}
