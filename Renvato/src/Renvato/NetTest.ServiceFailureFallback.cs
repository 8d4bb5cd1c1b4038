/*
 * Defines two closed sets of outcome values as F# union types, each with equality, ordering,
 * hashing and printing. ServiceFailureFallback has two cases. Its data-less FallBack case is one
 * shared instance, and FailScheduledRun carries a string, so case tests are type checks.
 * ServiceTracertDecision keeps its case number in a stored _tag and returns shared instances for
 * its six data-less cases. Every comparison first orders by case number, and only two values of
 * the same string-carrying case go on to compare their strings ordinally. Hashing and equality
 * agree on that rule, so values that are Equals also hash alike.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
namespace Renvato;
public static partial class NetTest
{
  internal abstract partial class ServiceFailureFallback : IEquatable<ServiceFailureFallback>, IStructuralEquatable, IComparable<ServiceFailureFallback>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// The constructor is internal and the class abstract, so only the nested case classes can
    /// derive from it. DynamicDependency keeps the fields, nested types and properties of this type
    /// when the app is trimmed, so reflection over the union cases still finds them.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (ServiceFailureFallback))]
    [DebuggerNonUserCode]
    internal ServiceFailureFallback()
    {
    }
    /// <summary>
    /// These constants give each case its number and must match what CaseIndex returns for that
    /// case.
    /// </summary>
    public static class Tags
    {
        public const int FallBack = 0;
        public const int FailScheduledRun = 1;
    }

    // F# reflection builds case 1 through NewFailScheduledRun (the case name is Tags.FailScheduledRun).
    internal static ServiceFailureFallback NewFailScheduledRun(string a) => CreateFailScheduledRun(a);

    /// <summary>
    /// Returns the instance held in uniqueFallBackToElevatedSubprocess instead of building a new
    /// one, so every FallBack value in the program is that one object.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static ServiceFailureFallback FallBack
    {
      [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 0)] get =>
        NetTest.ServiceFailureFallback.uniqueFallBackToElevatedSubprocess;
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool IsFallBack
    {
      // The case test is a runtime type check, because ServiceFailureFallback stores no tag field.
      [DebuggerNonUserCode] get => this is ServiceFailureFallback._FallBackToElevatedSubprocess;
    }
    /// <summary>
    /// Each call allocates a new case object, and a null string is accepted and kept as the
    /// payload.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
    [DebuggerNonUserCode]
    internal static ServiceFailureFallback CreateFailScheduledRun(string a)
    {
      return new ServiceFailureFallback.FailScheduledRun(a);
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool IsFailScheduledRun
    {
      [DebuggerNonUserCode] get => this is ServiceFailureFallback.FailScheduledRun;
    }
    // F# reflection reads the case number from Tag.
    public int Tag => CaseIndex;

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int CaseIndex
    {
      // Any instance that is not a FailScheduledRun counts as case 0, which matches Tags.FallBack.
      [DebuggerNonUserCode] get => this is ServiceFailureFallback.FailScheduledRun ? 1 : 0;
    }
    [SpecialName]
    [DebuggerNonUserCode]
    internal object __DebugDisplay()
    {
      // Formats this value through F# printf, using format text fetched from ResourceDecoder. The
      // DebuggerDisplay attributes on both case classes call this method.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ServiceFailureFallback, string>>(new PrintfFormat<FSharpFunc<ServiceFailureFallback, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
    }
    public override string ToString()
    {
      // Uses the same printf path as __DebugDisplay but with another resource key and with this
      // value as the formatted argument.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ServiceFailureFallback, string>>(new PrintfFormat<FSharpFunc<ServiceFailureFallback, string>, Unit, string, string, ServiceFailureFallback>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
    /// <summary>
    /// Orders by case number first, then by payload. A null argument sorts below any instance, so
    /// the method returns 1.
    /// </summary>
    public int CompareTo(ServiceFailureFallback a)
    {
      if (this != null)
      {
        if (a != null)
        {
          // The case numbers are 0 or 1, so their difference is the result when the cases differ:
          // FallBack.CompareTo(FailScheduledRun "x") gives 0 - 1 = -1.
          int num1 = this is ServiceFailureFallback.FailScheduledRun ? 1 : 0;
          int num2 = a is ServiceFailureFallback.FailScheduledRun ? 1 : 0;
          if (num1 == num2)
          {
            if (this is ServiceFailureFallback.FailScheduledRun)
            {
              ServiceFailureFallback.FailScheduledRun failScheduledRun1 = (ServiceFailureFallback.FailScheduledRun) this;
              ServiceFailureFallback.FailScheduledRun failScheduledRun2 = (ServiceFailureFallback.FailScheduledRun) a;
              // CompareOrdinal compares char codes, not culture rules, and treats a null string as
              // less than any non-null one: "B" against "a" is negative.
              return string.CompareOrdinal(failScheduledRun1.item, failScheduledRun2.item);
            }
            else
              return 0;
          }
          else
            return num1 - num2;
        }
        else
          return 1;
      }
      else
        return a != null ? -1 : 0;
    }
    /// <summary>
    /// The cast throws InvalidCastException for an object of another type, while null passes
    /// through and compares as less than this.
    /// </summary>
    public int CompareTo(object a)
    {
      return this.CompareTo((ServiceFailureFallback) a);
    }
    /// <summary>
    /// Follows the same ordering as the typed CompareTo, casting the argument once up front. An
    /// argument of another type throws at that cast.
    /// </summary>
    public int CompareTo(object a, IComparer b)
    {
      ServiceFailureFallback failureFallback = (ServiceFailureFallback) a;
      if (this != null)
      {
        if ((ServiceFailureFallback) a != null)
        {
          int num1 = this is ServiceFailureFallback.FailScheduledRun ? 1 : 0;
          int num2 = failureFallback is ServiceFailureFallback.FailScheduledRun ? 1 : 0;
          if (num1 == num2)
          {
            if (this is ServiceFailureFallback.FailScheduledRun)
            {
              ServiceFailureFallback.FailScheduledRun failScheduledRun1 = (ServiceFailureFallback.FailScheduledRun) this;
              ServiceFailureFallback.FailScheduledRun failScheduledRun2 = (ServiceFailureFallback.FailScheduledRun) failureFallback;
              return string.CompareOrdinal(failScheduledRun1.item, failScheduledRun2.item);
            }
            else
              return 0;
          }
          else
            return num1 - num2;
        }
        else
          return 1;
      }
      else
        return (ServiceFailureFallback) a != null ? -1 : 0;
    }
    /// <summary>
    /// For FailScheduledRun, the hash mixes the case number into a fixed seed and adds the string's
    /// hash. Every FallBack value hashes to 0.
    /// </summary>
    public int GetHashCode(IEqualityComparer a)
    {
      if (this == null)
        return 0;
      int num1 = 0;
      if (this is ServiceFailureFallback.FailScheduledRun)
      {
        ServiceFailureFallback.FailScheduledRun failScheduledRun = (ServiceFailureFallback.FailScheduledRun) this;
        int num2 = 1;
        // With case number 1, this gives 0 + (1 << 6) + (1 >> 2) = 64 + 0 = 64.
        int num3 = num1 + (num2 << 6) + (num2 >> 2);
        int num4 = -1640531527;
        string str = failScheduledRun.item;
        int num5 = str == null ? 0 : str.GetHashCode();
        // The sum is -1640531527 + hash(item) + 64, and it wraps on overflow because C# arithmetic
        // is unchecked by default. A null item adds 0, giving -1640531463.
        int num6 = num4 + num5 + num3;
        int num7 = num6;
        return num7;
      }
      // This point is reached only for FallBack, so the type test yields 0.
      ServiceFailureFallback failureFallback = this;
      int num8 = failureFallback is ServiceFailureFallback.FailScheduledRun ? 1 : 0;
      return num8;
    }
    /// <summary>
    /// Uses F#'s generic equality comparer, so the parameterless hash matches the one from the
    /// comparer-based overload.
    /// </summary>
    public sealed override int GetHashCode()
    {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Two values are equal only if they are the same case and, for FailScheduledRun, their strings
    /// are equal. Two nulls are equal.
    /// </summary>
    internal bool StructurallyEquals(ServiceFailureFallback a, IEqualityComparer b)
    {
      if (this != null)
      {
        if (a != null)
        {
          int num1 = this is ServiceFailureFallback.FailScheduledRun ? 1 : 0;
          int num2 = a is ServiceFailureFallback.FailScheduledRun ? 1 : 0;
          if (num1 == num2)
          {
            if (this is ServiceFailureFallback.FailScheduledRun)
            {
              ServiceFailureFallback.FailScheduledRun failScheduledRun1 = (ServiceFailureFallback.FailScheduledRun) this;
              ServiceFailureFallback.FailScheduledRun failScheduledRun2 = (ServiceFailureFallback.FailScheduledRun) a;
              // string.Equals is ordinal and case-sensitive, and two null payloads count as equal.
              return string.Equals(failScheduledRun1.item, failScheduledRun2.item);
            }
            else
              return true;
          }
          else
            return false;
        }
        else
          return false;
      }
      else
        return a == null;
    }
    /// <summary>
    /// A null argument, or one that is not a ServiceFailureFallback, gives false before any case
    /// comparison runs.
    /// </summary>
    public bool Equals(object a, IEqualityComparer b)
    {
      ServiceFailureFallback failureFallback = a as ServiceFailureFallback;
      return failureFallback != null && this.StructurallyEquals(failureFallback, b);
    }
    /// <summary>
    /// Applies the same case-then-payload rule as StructurallyEquals, so both equality paths agree
    /// with each other and with GetHashCode.
    /// </summary>
    public bool Equals(ServiceFailureFallback a)
    {
      if (this != null)
      {
        if (a != null)
        {
          int num1 = this is ServiceFailureFallback.FailScheduledRun ? 1 : 0;
          int num2 = a is ServiceFailureFallback.FailScheduledRun ? 1 : 0;
          if (num1 == num2)
          {
            if (this is ServiceFailureFallback.FailScheduledRun)
            {
              ServiceFailureFallback.FailScheduledRun failScheduledRun1 = (ServiceFailureFallback.FailScheduledRun) this;
              ServiceFailureFallback.FailScheduledRun failScheduledRun2 = (ServiceFailureFallback.FailScheduledRun) a;
              return string.Equals(failScheduledRun1.item, failScheduledRun2.item);
            }
            else
              return true;
          }
          else
            return false;
        }
        else
          return false;
      }
      else
        return a == null;
    }
    /// <summary>
    /// The as-cast turns an object of another type into null, and that compares unequal to this
    /// instance.
    /// </summary>
    public sealed override bool Equals(object a)
    {
      return this.Equals(a as ServiceFailureFallback);
    }
    /// <summary>
    /// The string-carrying case, whose payload is fixed at construction. Equality, ordering and
    /// hashing all go through item.
    /// </summary>
    [SpecialName]
    [Serializable]
    [DebuggerTypeProxy(typeof (ServiceFailureFallback.FailScheduledRunDebugView))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    internal sealed class FailScheduledRun : ServiceFailureFallback
    {
      /// <summary>
      /// A payload that may be null. Every comparison and hash above reads this field directly.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string item;
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (ServiceFailureFallback))]
      [DebuggerNonUserCode]
      internal FailScheduledRun(string a)
      {
        this.item = a;
      }
      /// <summary>
      /// Exposes item as field 0 of union case 1, so F# code can read the payload by that position.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      [DebuggerNonUserCode]
      internal string Value
      {
        [DebuggerNonUserCode] get =>
          this.item;
      }
    }
    /// <summary>
    /// The data-less case. IsFallBack and the comparisons recognise it by type alone.
    /// </summary>
    [SpecialName]
    [Serializable]
    [DebuggerTypeProxy(typeof (ServiceFailureFallback.FallBackDebugView))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    internal sealed class _FallBackToElevatedSubprocess : ServiceFailureFallback
    {
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (ServiceFailureFallback))]
      [DebuggerNonUserCode]
      internal _FallBackToElevatedSubprocess()
      {
      }
    }
    /// <summary>
    /// The debugger shows this proxy in place of a FailScheduledRun, so its payload appears as
    /// ItemText while item itself stays hidden.
    /// </summary>
    [SpecialName]
    internal sealed class FailScheduledRunDebugView
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal ServiceFailureFallback.FailScheduledRun run;
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (ServiceFailureFallback))]
      [DebuggerNonUserCode]
      public FailScheduledRunDebugView(ServiceFailureFallback.FailScheduledRun a)
      {
        this.run = a;
      }
      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      [DebuggerNonUserCode]
      public string ItemText
      {
        [DebuggerNonUserCode] get => this.run.item;
      }
    }
    /// <summary>
    /// The debugger proxy for the data-less case keeps only a reference to the instance, so it
    /// shows no fields.
    /// </summary>
    [SpecialName]
    internal sealed class FallBackDebugView
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal ServiceFailureFallback._FallBackToElevatedSubprocess fallBack;
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (ServiceFailureFallback))]
      [DebuggerNonUserCode]
      public FallBackDebugView(ServiceFailureFallback._FallBackToElevatedSubprocess a)
      {
        this.fallBack = a;
      }
    }
  }
  [CompilationMapping(SourceConstructFlags.SumType | SourceConstructFlags.NonPublicRepresentation)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [Serializable]
  internal partial class ServiceTracertDecision : IEquatable<ServiceTracertDecision>, IStructuralEquatable, IComparable<ServiceTracertDecision>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// Holds the case number 0 to 7 from Tags. Every Is* test and both comparisons read it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;
    /// <summary>
    /// Each data-less case has one shared instance built with its tag. Tags 1 and 3 have none,
    /// because those cases carry a string and are created per call.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly ServiceTracertDecision ProceedValue = new ServiceTracertDecision(0);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly ServiceTracertDecision RetryValue = new ServiceTracertDecision(2);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly ServiceTracertDecision StopValue = new ServiceTracertDecision(4);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly ServiceTracertDecision HoldValue = new ServiceTracertDecision(5);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly ServiceTracertDecision DeferValue = new ServiceTracertDecision(6);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly ServiceTracertDecision IgnoreValue = new ServiceTracertDecision(7);
    /// <summary>
    /// The constructor stores the tag as given and does not check it against the range in Tags.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (ServiceTracertDecision))]
    [DebuggerNonUserCode]
    internal ServiceTracertDecision(int a)
    {
      this._tag = a;
    }
    /// <summary>
    /// These numbers define the ordering as well as the case identity, because CompareTo subtracts
    /// tags.
    /// </summary>
    public static class Tags
    {
        public const int Proceed = 0;
        public const int UseFailedResult = 1;
        public const int Retry = 2;
        public const int IsTimedOut = 3;
        public const int Stop = 4;
        public const int Hold = 5;
        public const int Defer = 6;
        public const int Ignore = 7;
    }

    // F# reflection builds case 1 through NewUseFailedResult (the case name is Tags.UseFailedResult).
    internal static ServiceTracertDecision NewUseFailedResult(string a) => CreateUseFailed(a);

    // F# reflection builds case 3 through NewIsTimedOut (the case name is Tags.IsTimedOut).
    internal static ServiceTracertDecision NewIsTimedOut(string a) => CreateTimedOut(a);

    /// <summary>
    /// Returns the shared ProceedValue each time, so no allocation happens.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static ServiceTracertDecision Proceed
    {
      [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 0)] get =>
        NetTest.ServiceTracertDecision.ProceedValue;
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool IsProceed
    {
      // Unlike ServiceFailureFallback, these case tests compare the stored tag, not the runtime
      // type.
      [DebuggerNonUserCode] get => this.Tag == 0;
    }
    /// <summary>
    /// Builds a new UseFailedResult holding the given string. IsUseFailed then depends on that
    /// instance's tag being 1.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
    [DebuggerNonUserCode]
    internal static ServiceTracertDecision CreateUseFailed(string a)
    {
      return new ServiceTracertDecision.UseFailedResult(a);
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool IsUseFailed
    {
      [DebuggerNonUserCode] get => this.Tag == 1;
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static ServiceTracertDecision Retry
    {
      [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 2)] get =>
        NetTest.ServiceTracertDecision.RetryValue;
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool IsRetry
    {
      [DebuggerNonUserCode] get => this.Tag == 2;
    }
    /// <summary>
    /// Builds a new IsTimedOut holding the given string, read through IsTimedOut2 as tag 3.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
    [DebuggerNonUserCode]
    internal static ServiceTracertDecision CreateTimedOut(string a)
    {
      return new ServiceTracertDecision.IsTimedOut(a);
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool IsTimedOut2
    {
      [DebuggerNonUserCode] get => this.Tag == 3;
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static ServiceTracertDecision Stop
    {
      [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 4)] get =>
        NetTest.ServiceTracertDecision.StopValue;
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool IsStop
    {
      [DebuggerNonUserCode] get => this.Tag == 4;
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static ServiceTracertDecision Hold
    {
      [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 5)] get =>
        NetTest.ServiceTracertDecision.HoldValue;
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool IsHold
    {
      [DebuggerNonUserCode] get => this.Tag == 5;
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static ServiceTracertDecision Defer
    {
      [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 6)] get =>
        NetTest.ServiceTracertDecision.DeferValue;
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool IsDefer
    {
      [DebuggerNonUserCode] get => this.Tag == 6;
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static ServiceTracertDecision Ignore
    {
      [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 7)] get =>
        NetTest.ServiceTracertDecision.IgnoreValue;
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool IsIgnore
    {
      [DebuggerNonUserCode] get => this.Tag == 7;
    }
    /// <summary>
    /// Tag simply returns _tag. It is internal here, while ServiceFailureFallback exposes its Tag
    /// publicly.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int Tag
    {
      [DebuggerNonUserCode] get => this._tag;
    }
    [SpecialName]
    [DebuggerNonUserCode]
    internal object __DebugDisplay()
    {
      // Uses the same resource key and printf shape as ServiceFailureFallback.__DebugDisplay,
      // applied to this type.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ServiceTracertDecision, string>>(new PrintfFormat<FSharpFunc<ServiceTracertDecision, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
    }
    public override string ToString()
    {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ServiceTracertDecision, string>>(new PrintfFormat<FSharpFunc<ServiceTracertDecision, string>, Unit, string, string, ServiceTracertDecision>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
    /// <summary>
    /// Orders by tag, then by string payload for cases 1 and 3. A null argument sorts below any
    /// instance.
    /// </summary>
    public int CompareTo(ServiceTracertDecision a)
    {
      if (this != null)
      {
        if (a != null)
        {
          int tag1 = this._tag;
          int tag2 = a._tag;
          // When the tags differ, their difference is the result: Proceed (0) against Stop (4)
          // gives -4, so Proceed sorts first.
          if (tag1 == tag2)
          {
            switch (this.Tag)
            {
              // An equal tag of 1 requires both instances to be UseFailedResult, or the casts
              // throw. Their strings then compare ordinally.
              case 1:
                ServiceTracertDecision.UseFailedResult useFailedResult1 = (ServiceTracertDecision.UseFailedResult) this;
                ServiceTracertDecision.UseFailedResult useFailedResult2 = (ServiceTracertDecision.UseFailedResult) a;
                return string.CompareOrdinal(useFailedResult1.item, useFailedResult2.item);
              // Tag 3 works like tag 1, but with the IsTimedOut payloads.
              case 3:
                ServiceTracertDecision.IsTimedOut isTimedOut1 = (ServiceTracertDecision.IsTimedOut) this;
                ServiceTracertDecision.IsTimedOut isTimedOut2 = (ServiceTracertDecision.IsTimedOut) a;
                return string.CompareOrdinal(isTimedOut1.item, isTimedOut2.item);
              // Data-less cases with equal tags are always equal in ordering.
              default:
                return 0;
            }
          }
          else
            return tag1 - tag2;
        }
        else
          return 1;
      }
      else
        return a != null ? -1 : 0;
    }
    /// <summary>
    /// The cast throws for an object of another type, while null compares as less than this
    /// instance.
    /// </summary>
    public int CompareTo(object a)
    {
      return this.CompareTo((ServiceTracertDecision) a);
    }
  }
}
