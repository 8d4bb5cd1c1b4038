/*
 * Defines two data types for the bootstrap command: a four-case outcome of a collector warm-up,
 * and a ten-field record describing a desired state to persist. The outcome type stores its case
 * in an integer tag. Its two data-free cases are shared singletons, and its two string-carrying
 * cases are nested subclasses that pass their tag to the base constructor. Equality, ordering and
 * hashing on the outcome compare tags first and then, for the data cases, the reason strings
 * ordinally. The record compares its name itself and hands the rest of its equality, ordering and
 * hashing to BootstrapCommand helper methods, so those helpers have to agree with one another.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;


namespace Renvato
{
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static partial class BootstrapCommand
  {
    /// <summary>
    /// Laid out as an F# union with four cases. Warmed and Skipped carry nothing; WarmupCancelled
    /// and WarmupFailed each carry one string reason. Code tests Tag or an Is* property and then
    /// casts to the nested subclass to reach the reason.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    public class CollectorWarmupResult : global::System.IEquatable<CollectorWarmupResult>, global::System.Collections.IStructuralEquatable, global::System.IComparable<CollectorWarmupResult>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Case number from 0 to 3, matching the Tags constants. It is set once by the constructor
      /// and never changed. It is the only input to the Is* properties and the first key in
      /// ordering and equality.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly int _tag;
      /// <summary>
      /// Single shared instance for the Warmed case. Every read of Warmed returns this object, so
      /// any two Warmed values are also reference-equal.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly CollectorWarmupResult warmed = new CollectorWarmupResult(0);
      /// <summary>
      /// Single shared instance for the Skipped case, with tag 1. Like Warmed, it is never
      /// allocated again.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly CollectorWarmupResult skipped = new CollectorWarmupResult(1);
      /// <summary>
      /// The constructor is internal, so only this assembly can create cases. A tag of 2 or 3 must
      /// come only through the WarmupCancelled or WarmupFailed constructors, because comparison,
      /// equality and hashing cast to those subclasses whenever they see those tags.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectorWarmupResult))]
      [DebuggerNonUserCode]
      internal CollectorWarmupResult(int _tag)
      {
        this._tag = _tag;
      }
      /// <summary>
      /// Integer values of Tag for each case. They must match the numbers passed to the
      /// constructors and the CompilationMapping case indices below.
      /// </summary>
      public static class Tags
      {
        public const int Warmed = 0;
        public const int Skipped = 1;
        public const int WarmupCancelled = 2;
        public const int WarmupFailed = 3;
      }

      // F# reflection builds case 2 through NewWarmupCancelled (the case name is Tags.WarmupCancelled).
      public static CollectorWarmupResult NewWarmupCancelled(string item) => Cancelled(item);

      // F# reflection builds case 3 through NewWarmupFailed (the case name is Tags.WarmupFailed).
      public static CollectorWarmupResult NewWarmupFailed(string item) => Failed(item);

      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static CollectorWarmupResult Warmed
      {
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        [DebuggerNonUserCode]
        get
        {
          return warmed;
        }
      }
      /// <summary>
      /// Each Is* property tests only the tag. For example, IsCancelled is true exactly for
      /// instances built through the WarmupCancelled constructor, which passes 2.
      /// </summary>
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsWarmed
      {
        [DebuggerNonUserCode]
        get
        {
          return Tag == 0;
        }
      }
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static CollectorWarmupResult Skipped
      {
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        [DebuggerNonUserCode]
        get
        {
          return skipped;
        }
      }
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsSkipped
      {
        [DebuggerNonUserCode]
        get
        {
          return Tag == 1;
        }
      }
      /// <summary>
      /// Allocates a new WarmupCancelled on every call. Unlike Warmed and Skipped, two calls with
      /// the same reason give equal but distinct objects. A null reason is stored as is.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      [DebuggerNonUserCode]
      public static CollectorWarmupResult Cancelled(string item)
      {
        return new CollectorWarmupResult.WarmupCancelled(item);
      }
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsCancelled
      {
        [DebuggerNonUserCode]
        get
        {
          return Tag == 2;
        }
      }
      /// <summary>
      /// Allocates a new WarmupFailed with tag 3 on every call. The reason is stored unchanged,
      /// including null.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
      [DebuggerNonUserCode]
      public static CollectorWarmupResult Failed(string item)
      {
        return new CollectorWarmupResult.WarmupFailed(item);
      }
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool IsFailed
      {
        [DebuggerNonUserCode]
        get
        {
          return Tag == 3;
        }
      }
      [DebuggerNonUserCode]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int Tag
      {
        [DebuggerNonUserCode]
        get
        {
          return _tag;
        }
      }
      /// <summary>
      /// Debugger display text. It formats this value with an F# printf format string taken from
      /// ResourceDecoder.LookupString, and the DebuggerDisplay attributes on the class and both
      /// subclasses call it.
      /// </summary>
      [SpecialName]
      [DebuggerNonUserCode]
      internal object __DebugDisplay()
      {
        return PrintFormatToString<FSharpFunc<CollectorWarmupResult, string>>(new PrintfFormat<FSharpFunc<CollectorWarmupResult, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
      }
      /// <summary>
      /// Uses the same printf mechanism as the debugger display but a different lookup id.
      /// DesiredStatePersistence.ToString uses the same id.
      /// </summary>
      public override string ToString()
      {
        return PrintFormatToString<FSharpFunc<CollectorWarmupResult, string>>(new PrintfFormat<FSharpFunc<CollectorWarmupResult, string>, Unit, string, string, CollectorWarmupResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      /// <summary>
      /// Orders by tag first, so Warmed &lt; Skipped &lt; WarmupCancelled &lt; WarmupFailed
      /// whatever the reasons. Only same-tag data cases go on to compare their reasons. A null
      /// argument makes this value the greater (returns 1).
      /// </summary>
      public int CompareTo(CollectorWarmupResult obj)
      {
        if (obj == null)
          return 1;
        int num1 = this._tag;
        int num2 = obj._tag;
        // Three-way comparison written out rather than by subtraction. For example, tags 0 and 3
        // give -1.
        int num3 = num1 == num2 ? 0 : (num1 < num2 ? -1 : 1);
        if (num3 != 0)
          return num3;
        // The tags are equal here, so casting both sides to the same subclass holds as long as the
        // tag invariant does. For example, Cancelled("a") against Cancelled("b") gives a negative
        // result. string.CompareOrdinal puts a null reason before any non-null one.
        switch (this.Tag)
        {
          case 2:
            return string.CompareOrdinal(((CollectorWarmupResult.WarmupCancelled) this).item, ((CollectorWarmupResult.WarmupCancelled) obj).item);
          case 3:
            return string.CompareOrdinal(((CollectorWarmupResult.WarmupFailed) this).item, ((CollectorWarmupResult.WarmupFailed) obj).item);
          // Tags 0 and 1 carry no data, so equal tags mean equal values.
          default:
            return 0;
        }
      }
      /// <summary>
      /// Casts the argument first. A non-null object of another type throws InvalidCastException,
      /// while null passes the cast and returns 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((CollectorWarmupResult) obj);
      }
      /// <summary>
      /// Same ordering as the typed CompareTo. The comparer argument is never consulted; reasons
      /// are always compared ordinally.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        CollectorWarmupResult warmupResult = (CollectorWarmupResult) obj;
        if (warmupResult == null)
          return 1;
        int num1 = this._tag;
        int num2 = warmupResult._tag;
        int num3 = num1 == num2 ? 0 : (num1 < num2 ? -1 : 1);
        if (num3 != 0)
          return num3;
        switch (this.Tag)
        {
          case 2:
            return string.CompareOrdinal(((CollectorWarmupResult.WarmupCancelled) this).item, ((CollectorWarmupResult.WarmupCancelled) warmupResult).item);
          case 3:
            return string.CompareOrdinal(((CollectorWarmupResult.WarmupFailed) this).item, ((CollectorWarmupResult.WarmupFailed) warmupResult).item);
          default:
            return 0;
        }
      }
      /// <summary>
      /// Builds the hash from the tag and the reason's own GetHashCode; comp is not used. Data-free
      /// cases hash to their tag, so Warmed gives 0 and Skipped gives 1.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        switch (this.Tag)
        {
          case 2:
          {
            // For tag 2 the mixing term is (2 << 6) + (2 >> 2) = 128 + 0 = 128. The result is
            // -1640531527 + (reason hash + 128), and a null reason contributes 0.
            int num2 = 2;
            int num3 = -1640531527;
            string str1 = ((CollectorWarmupResult.WarmupCancelled) this).item;
            int num4 = str1 == null ? 0 : str1.GetHashCode();
            return num3 + (num4 + ((num2 << 6) + (num2 >> 2)));
          }
          case 3:
          {
            // For tag 3 the term is (3 << 6) + (3 >> 2) = 192 + 0 = 192. So a Cancelled and a
            // Failed value with the same reason hash to different numbers.
            int num7 = 3;
            int num8 = -1640531527;
            string str2 = ((CollectorWarmupResult.WarmupFailed) this).item;
            int num9 = str2 == null ? 0 : str2.GetHashCode();
            return num8 + (num9 + ((num7 << 6) + (num7 >> 2)));
          }
          default:
            return this._tag;
        }
      }
      /// <summary>
      /// Equal values get equal hashes, because equality and this hash both rest on the tag plus
      /// ordinal string equality of the reason. The override is sealed, so subclasses cannot change
      /// that pairing.
      /// </summary>
      public override sealed int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// The tags must match first. Then the reasons are compared with string.Equals, which is
      /// ordinal and counts two null reasons as equal. comp is ignored.
      /// </summary>
      public bool StructurallyEquals(CollectorWarmupResult obj, global::System.Collections.IEqualityComparer comp)
      {
        if (obj == null)
          return false;
        int num = this._tag;
        int tag = obj._tag;
        if (num != tag)
          return false;
        switch (this.Tag)
        {
          case 2:
            return string.Equals(((CollectorWarmupResult.WarmupCancelled) this).item, ((CollectorWarmupResult.WarmupCancelled) obj).item);
          case 3:
            return string.Equals(((CollectorWarmupResult.WarmupFailed) this).item, ((CollectorWarmupResult.WarmupFailed) obj).item);
          default:
            return true;
        }
      }
      /// <summary>
      /// Returns false for null or for any object that is not a CollectorWarmupResult, rather than
      /// throwing as CompareTo(object) does.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        CollectorWarmupResult warmupResult = this;
        CollectorWarmupResult warmupResult1 = obj as CollectorWarmupResult;
        if (warmupResult1 != null)
          return warmupResult.StructurallyEquals(warmupResult1, comp);
        return false;
      }
      /// <summary>
      /// Same rule as StructurallyEquals, without the comparer. Equals(object) routes typed
      /// arguments here.
      /// </summary>
      public bool Equals(CollectorWarmupResult obj)
      {
        if (obj == null)
          return false;
        int num = this._tag;
        int tag = obj._tag;
        if (num != tag)
          return false;
        switch (this.Tag)
        {
          case 2:
            return string.Equals(((CollectorWarmupResult.WarmupCancelled) this).item, ((CollectorWarmupResult.WarmupCancelled) obj).item);
          case 3:
            return string.Equals(((CollectorWarmupResult.WarmupFailed) this).item, ((CollectorWarmupResult.WarmupFailed) obj).item);
          default:
            return true;
        }
      }
      public override sealed bool Equals(object obj)
      {
        CollectorWarmupResult warmupResult = obj as CollectorWarmupResult;
        if (warmupResult != null)
          return this.Equals(warmupResult);
        return false;
      }
      /// <summary>
      /// Debugger proxy for WarmupCancelled, named by its DebuggerTypeProxy attribute. It shows
      /// only the reason, under the name Reason, in place of the raw item field.
      /// </summary>
      [SpecialName]
      internal sealed class CancelledDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal CollectorWarmupResult.WarmupCancelled cancelled;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectorWarmupResult))]
        [DebuggerNonUserCode]
        public CancelledDebugView(CollectorWarmupResult.WarmupCancelled cancelled)
        {
          this.cancelled = cancelled;
        }
        [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
        [DebuggerNonUserCode]
        public string Reason
        {
          [DebuggerNonUserCode]
          get
          {
            return this.cancelled.item;
          }
        }
      }
      /// <summary>
      /// Debugger proxy for WarmupFailed, showing its reason the same way.
      /// </summary>
      [SpecialName]
      internal sealed class FailedDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal CollectorWarmupResult.WarmupFailed failed;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectorWarmupResult))]
        [DebuggerNonUserCode]
        public FailedDebugView(CollectorWarmupResult.WarmupFailed failed)
        {
          this.failed = failed;
        }
        [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
        [DebuggerNonUserCode]
        public string Reason
        {
          [DebuggerNonUserCode]
          get
          {
            return this.failed.item;
          }
        }
      }

      /// <summary>
      /// The tag-2 case. Its constructor is internal, so code outside the assembly builds it
      /// through Cancelled or NewWarmupCancelled.
      /// </summary>
      [global::System.Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(CollectorWarmupResult.CancelledDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public sealed class WarmupCancelled : CollectorWarmupResult
      {
        /// <summary>
        /// Reason text, fixed at construction. It is exposed as Reason and read directly by the
        /// base class's comparison, equality and hashing.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string item;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectorWarmupResult))]
        [DebuggerNonUserCode]
        internal WarmupCancelled(string item)
          : base(2)
        {
          this.item = item;
        }
        [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
        [DebuggerNonUserCode]
        public string Reason
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item;
          }
        }
      }

      /// <summary>
      /// The tag-3 case, built from outside through Failed or NewWarmupFailed.
      /// </summary>
      [global::System.Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(CollectorWarmupResult.FailedDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public sealed class WarmupFailed : CollectorWarmupResult
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string item;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CollectorWarmupResult))]
        [DebuggerNonUserCode]
        internal WarmupFailed(string item)
          : base(3)
        {
          this.item = item;
        }
        [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
        [DebuggerNonUserCode]
        public string Reason
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item;
          }
        }
      }
    }
    
    [global::System.Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed partial class DesiredStatePersistence : global::System.IEquatable<DesiredStatePersistence>, global::System.Collections.IStructuralEquatable, global::System.IComparable<DesiredStatePersistence>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Laid out as an F# record of ten values; the CompilationMapping Field indices 0 to 9 on the
      /// properties give their declared order. In the code shown, the fields are written only by
      /// the constructor and are read through get-only properties.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string name;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string category;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string scope;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string source;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string target;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int priority;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string owner;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string description;
      /// <summary>
      /// Optional string. An F# None reads as null from C#, so callers should test it with the
      /// FSharpOption helpers rather than dereference it.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> fallback;
      /// <summary>
      /// Immutable F# list of string pairs. The empty list is a real non-null object, unlike a None
      /// in Fallback.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpList<global::System.Tuple<string, string>> overrides;
      /// <summary>
      /// Stores each argument as given with no checks. Null strings, a None fallback and any int
      /// priority are all accepted.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(DesiredStatePersistence))]
      public DesiredStatePersistence(string name, string category, string scope, string source, string target, int priority, string owner, string description, FSharpOption<string> fallback, FSharpList<global::System.Tuple<string, string>> overrides)
      {
        this.name = name;
        this.category = category;
        this.scope = scope;
        this.source = source;
        this.target = target;
        this.priority = priority;
        this.owner = owner;
        this.description = description;
        this.fallback = fallback;
        this.overrides = overrides;
      }
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      [DebuggerNonUserCode]
      public string Name
      {
        [DebuggerNonUserCode]
        get
        {
          return this.name;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      [DebuggerNonUserCode]
      public string Category
      {
        [DebuggerNonUserCode]
        get
        {
          return this.category;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 2)]
      [DebuggerNonUserCode]
      public string Scope
      {
        [DebuggerNonUserCode]
        get
        {
          return this.scope;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 3)]
      [DebuggerNonUserCode]
      public string Source
      {
        [DebuggerNonUserCode]
        get
        {
          return this.source;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 4)]
      [DebuggerNonUserCode]
      public string Target
      {
        [DebuggerNonUserCode]
        get
        {
          return this.target;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 5)]
      [DebuggerNonUserCode]
      public int Priority
      {
        [DebuggerNonUserCode]
        get
        {
          return this.priority;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 6)]
      [DebuggerNonUserCode]
      public string Owner
      {
        [DebuggerNonUserCode]
        get
        {
          return this.owner;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 7)]
      [DebuggerNonUserCode]
      public string Description
      {
        [DebuggerNonUserCode]
        get
        {
          return this.description;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 8)]
      [DebuggerNonUserCode]
      public FSharpOption<string> Fallback
      {
        [DebuggerNonUserCode]
        get
        {
          return this.fallback;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 9)]
      [DebuggerNonUserCode]
      public FSharpList<global::System.Tuple<string, string>> Overrides
      {
        [DebuggerNonUserCode]
        get
        {
          return this.overrides;
        }
      }
      /// <summary>
      /// Formats the whole record through an F# printf format from ResourceDecoder.LookupString,
      /// using the same lookup id as the union's ToString.
      /// </summary>
      public override string ToString()
      {
        return PrintFormatToString<FSharpFunc<DesiredStatePersistence, string>>(new PrintfFormat<FSharpFunc<DesiredStatePersistence, string>, Unit, string, string, DesiredStatePersistence>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      /// <summary>
      /// Compares names ordinally first and returns a negative result at once. A zero or positive
      /// result is passed to CompareDesiredStatesAfterPriority, which decides the final order. A
      /// null argument returns 1.
      /// </summary>
      public int CompareTo(DesiredStatePersistence obj)
      {
        if (obj == null)
          return 1;
        string str = this.name;
        int num1 = string.CompareOrdinal(str, obj.name);
        if (num1 < 0)
          return num1;
        return BootstrapCommand.CompareDesiredStatesAfterPriority(this, obj, num1, null);
      }
      /// <summary>
      /// The cast throws for objects of other types; a null argument returns 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((DesiredStatePersistence) obj);
      }
      /// <summary>
      /// Same steps as the typed CompareTo, but the comparer is forwarded to
      /// CompareDesiredStatesAfterPriorityWithComparer.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        DesiredStatePersistence persistence = (DesiredStatePersistence) obj;
        if (persistence == null)
          return 1;
        string str = this.name;
        int num1 = string.CompareOrdinal(str, persistence.name);
        if (num1 < 0)
          return num1;
        return BootstrapCommand.CompareDesiredStatesAfterPriorityWithComparer(comp, this, persistence, num1, null);
      }
      /// <summary>
      /// The hash is computed wholly by ComputeDesiredStateHash with the given comparer.
      /// GetHashCode() below passes LanguagePrimitives.GenericEqualityComparer, the F# structural
      /// comparer.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        return BootstrapCommand.ComputeDesiredStateHash(comp, this, null);
      }
      public override sealed int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// Checks the name here with ordinal string.Equals and leaves the other fields to
      /// DesiredStatesEqual. A null argument or a different name returns false without calling the
      /// helper.
      /// </summary>
      public bool StructurallyEquals(DesiredStatePersistence obj, global::System.Collections.IEqualityComparer comp)
      {
        if (obj == null || !string.Equals(this.name, obj.name))
          return false;
        return BootstrapCommand.DesiredStatesEqual(this, obj, comp, null);
      }
      /// <summary>
      /// Null or an object of another type yields false rather than an exception.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        DesiredStatePersistence persistence = this;
        DesiredStatePersistence persistence1 = obj as DesiredStatePersistence;
        if (persistence1 != null)
          return persistence.StructurallyEquals(persistence1, comp);
        return false;
      }
      /// <summary>
      /// Unlike StructurallyEquals, this does not compare the name itself. After the null check,
      /// the whole decision is made by DesiredStatesStructurallyEqual.
      /// </summary>
      public bool Equals(DesiredStatePersistence obj)
      {
        if (obj == null)
          return false;
        return BootstrapCommand.DesiredStatesStructurallyEqual(this, obj, null);
      }
    }
  }
}
