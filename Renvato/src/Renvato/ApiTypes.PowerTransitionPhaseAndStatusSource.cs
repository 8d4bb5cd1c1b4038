/*
 * Defines immutable record types for power-transition phases, power-transition status sources and
 * process instances. Each exposes read-only properties over internal fields that only the
 * constructor sets. PowerTransitionPhase, PowerTransitionStatusSource and ProcessInstance
 * implement ordering, hashing and comparer-based equality. The object-typed overloads cast and
 * forward to the typed overloads, and the comparer-free GetHashCode forwards to the comparer form,
 * so each result is decided in one place. Ordering looks at one or two leading fields first,
 * ordinal for strings, and passes ties to ApiTypes helpers or F# generic comparison.
 * PowerTransitionContributor contributes only its equality methods here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class ApiTypes
  {
    public sealed partial class PowerTransitionContributor : IEquatable<PowerTransitionContributor>, global::System.Collections.IStructuralEquatable, IComparable<PowerTransitionContributor>, IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Typed equality for a contributor. It compares contributorKey with ordinal string equality
      /// first, so a key mismatch returns false without calling ApiTypes.ContributorsEqualExact.
      /// Only when the keys match does that helper decide the result, with a null third argument.
      /// </summary>
      public bool Equals(PowerTransitionContributor obj)
      {
        return this == null ? obj == null : obj != null && string.Equals(this.contributorKey, obj.contributorKey) && ApiTypes.ContributorsEqualExact(this, obj, null);
      }

      /// <summary>
      /// Uses an as-cast, so a null argument or an object of another type arrives as null and gives
      /// false instead of throwing.
      /// </summary>
      public override sealed bool Equals(object obj)
      {
        return this.Equals(obj as PowerTransitionContributor);
      }
    }
    /// <summary>
    /// Immutable record for one phase of a power transition: two string keys, three optional
    /// millisecond values held as FSharpOption&lt;long&gt;, a quality string and an evidence id.
    /// Equality checks all seven fields in declaration order. Ordering uses key, then labelKey,
    /// then ApiTypes.ComparePhases. A None option is represented as null, so the option fields may
    /// be null when read.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class PowerTransitionPhase : IEquatable<PowerTransitionPhase>, global::System.Collections.IStructuralEquatable, IComparable<PowerTransitionPhase>, IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Backing field for the key property. It is the first field checked by both CompareTo and
      /// Equals, so it dominates ordering.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable((global::System.Diagnostics.DebuggerBrowsableState.Never))]
      internal string phaseKey2;

      /// <summary>
      /// Backing field for labelKey, the second ordering and equality field. It is consulted only
      /// when phaseKey2 values compare equal.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable((global::System.Diagnostics.DebuggerBrowsableState.Never))]
      internal string phaseLabelKey;

      /// <summary>
      /// Optional duration in milliseconds. None (null) and Some 0 are distinct values for
      /// equality.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable((global::System.Diagnostics.DebuggerBrowsableState.Never))]
      internal global::Microsoft.FSharp.Core.FSharpOption<long> phaseDurationMs;

      /// <summary>
      /// Optional start offset in milliseconds. Like the other option fields, it is compared
      /// structurally, so two Some values holding the same long are equal.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable((global::System.Diagnostics.DebuggerBrowsableState.Never))]
      internal global::Microsoft.FSharp.Core.FSharpOption<long> phaseStartedOffsetMs;

      [global::System.Diagnostics.DebuggerBrowsable((global::System.Diagnostics.DebuggerBrowsableState.Never))]
      internal global::Microsoft.FSharp.Core.FSharpOption<long> phaseEndedOffsetMs;

      [global::System.Diagnostics.DebuggerBrowsable((global::System.Diagnostics.DebuggerBrowsableState.Never))]
      internal string phaseQuality;

      [global::System.Diagnostics.DebuggerBrowsable((global::System.Diagnostics.DebuggerBrowsableState.Never))]
      internal string phaseEvidenceId;

      /// <summary>
      /// Stores the arguments as given, with no validation. Null strings and None options are
      /// accepted and kept.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields), typeof(ApiTypes.PowerTransitionPhase))]
      public PowerTransitionPhase(string key, string labelKey, global::Microsoft.FSharp.Core.FSharpOption<long> durationMs, global::Microsoft.FSharp.Core.FSharpOption<long> startedOffsetMs, global::Microsoft.FSharp.Core.FSharpOption<long> endedOffsetMs, string quality, string evidenceId)
      {
        this.phaseKey2 = key;
        this.phaseLabelKey = labelKey;
        this.phaseDurationMs = durationMs;
        this.phaseStartedOffsetMs = startedOffsetMs;
        this.phaseEndedOffsetMs = endedOffsetMs;
        this.phaseQuality = quality;
        this.phaseEvidenceId = evidenceId;
      }

      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public string key
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.phaseKey2;
        }
      }
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public string labelKey
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.phaseLabelKey;
        }
      }
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public global::Microsoft.FSharp.Core.FSharpOption<long> durationMs
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.phaseDurationMs;
        }
      }
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public global::Microsoft.FSharp.Core.FSharpOption<long> startedOffsetMs
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.phaseStartedOffsetMs;
        }
      }
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public global::Microsoft.FSharp.Core.FSharpOption<long> endedOffsetMs
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.phaseEndedOffsetMs;
        }
      }
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public string quality
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.phaseQuality;
        }
      }
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public string evidenceId
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.phaseEvidenceId;
        }
      }

      /// <summary>
      /// Formats the record through an F# printf format whose text comes from
      /// ResourceDecoder.LookupString. The same id is used by all three ToString methods in this
      /// file.
      /// </summary>
      public override string ToString()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<ApiTypes.PowerTransitionPhase, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<ApiTypes.PowerTransitionPhase, string>, global::Microsoft.FSharp.Core.Unit, string, string, ApiTypes.PowerTransitionPhase>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders by phaseKey2, then phaseLabelKey, both with string.CompareOrdinal, which compares
      /// UTF-16 code units. For example, "B" sorts before "a" because 0x42 &lt; 0x61. Remaining
      /// ties go to ApiTypes.ComparePhases. A null argument sorts before any instance, returning 1.
      /// </summary>
      public int CompareTo(PowerTransitionPhase obj)
      {
        if (this == null)
        {
          return obj == null ? 0 : -1;
        }
        else
        {
          if (obj == null)
          {
            return 1;
          }
          else
          {
            // Ordinal comparison treats a null string as less than any non-null string and two
            // nulls as equal, so null keys do not throw.
            int num = string.CompareOrdinal(this.phaseKey2, obj.phaseKey2);
            if (num != 0)
            {
              return num;
            }
            else
            {
              int labelOrder = string.CompareOrdinal(this.phaseLabelKey, obj.phaseLabelKey);
              // Only the sign of the result is meaningful. The ordinal difference can be any
              // magnitude, such as -31 for "a" versus "~".
              return labelOrder != 0 ? labelOrder : ApiTypes.ComparePhases(this, obj, null);
            }
          }
        }
      }

      /// <summary>
      /// Direct cast: a non-null object of another type throws InvalidCastException, while null
      /// passes the cast and yields 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((PowerTransitionPhase)obj);
      }

      /// <summary>
      /// Same ordering as the typed CompareTo, except the final tie-break goes to
      /// ApiTypes.ComparePhasesWith, which receives the caller's comparer. The first two string
      /// fields are still compared ordinally, whatever comparer is supplied.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        // The cast happens before the null checks, so a wrong-typed argument throws even when it
        // would otherwise compare.
        PowerTransitionPhase objTyped = (PowerTransitionPhase)obj;
        if (this == null)
        {
          return (PowerTransitionPhase)obj == null ? 0 : -1;
        }
        else
        {
          if ((PowerTransitionPhase)obj == null)
          {
            return 1;
          }
          else
          {
            int num = string.CompareOrdinal(this.phaseKey2, objTyped.phaseKey2);
            if (num != 0)
            {
              return num;
            }
            else
            {
              int labelOrder = string.CompareOrdinal(this.phaseLabelKey, objTyped.phaseLabelKey);
              return labelOrder != 0 ? labelOrder : ApiTypes.ComparePhasesWith(comp, this, objTyped, null);
            }
          }
        }
      }

      /// <summary>
      /// Hashing is delegated wholly to ApiTypes.HashPhase with the given comparer. Equal phases
      /// must hash equally, so that helper has to cover only fields that the Equals methods also
      /// compare.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        return this == null ? 0 : ApiTypes.HashPhase(comp, this, null);
      }

      /// <summary>
      /// Uses the F# generic equality comparer, so the default hash follows the same structural
      /// rules as the comparer-based Equals.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Checks fields in declaration order and stops at the first mismatch: key, label, the three
      /// options via the supplied comparer, then quality and evidenceId. Strings use ordinal
      /// string.Equals, where two nulls are equal.
      /// </summary>
      public bool Equals(PowerTransitionPhase obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this == null)
        {
          return obj == null;
        }
        else
        {
          if (obj == null)
          {
            return false;
          }
          else
          {
            if (string.Equals(this.phaseKey2, obj.phaseKey2))
            {
              if (string.Equals(this.phaseLabelKey, obj.phaseLabelKey))
              {
                // The comparer is applied to the FSharpOption<long> values. None equals None, and
                // Some a equals Some b only when a == b.
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<long>>(comp, this.phaseDurationMs, obj.phaseDurationMs))
                {
                  if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<long>>(comp, this.phaseStartedOffsetMs, obj.phaseStartedOffsetMs))
                  {
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<long>>(comp, this.phaseEndedOffsetMs, obj.phaseEndedOffsetMs))
                    {
                      if (string.Equals(this.phaseQuality, obj.phaseQuality))
                      {
                        return string.Equals(this.phaseEvidenceId, obj.phaseEvidenceId);
                      }
                      else
                      {
                        return false;
                      }
                    }
                    else
                    {
                      return false;
                    }
                  }
                  else
                  {
                    return false;
                  }
                }
                else
                {
                  return false;
                }
              }
              else
              {
                return false;
              }
            }
            else
            {
              return false;
            }
          }
        }
      }

      /// <summary>
      /// As-cast forwarding. A non-phase object compares unequal rather than throwing.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        return this.Equals(obj as PowerTransitionPhase, comp);
      }

      /// <summary>
      /// Same field sequence as the comparer overload, but it uses F# ER equality. For options of
      /// long there are no NaN cases, so both overloads agree on every input.
      /// </summary>
      public bool Equals(PowerTransitionPhase obj)
      {
        if (this == null)
        {
          return obj == null;
        }
        else
        {
          if (obj == null)
          {
            return false;
          }
          else
          {
            if (string.Equals(this.phaseKey2, obj.phaseKey2))
            {
              if (string.Equals(this.phaseLabelKey, obj.phaseLabelKey))
              {
                // ER equality compares the optional durations structurally, treating two null
                // (None) values as equal.
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<long>>(this.phaseDurationMs, obj.phaseDurationMs))
                {
                  if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<long>>(this.phaseStartedOffsetMs, obj.phaseStartedOffsetMs))
                  {
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<long>>(this.phaseEndedOffsetMs, obj.phaseEndedOffsetMs))
                    {
                      if (string.Equals(this.phaseQuality, obj.phaseQuality))
                      {
                        return string.Equals(this.phaseEvidenceId, obj.phaseEvidenceId);
                      }
                      else
                      {
                        return false;
                      }
                    }
                    else
                    {
                      return false;
                    }
                  }
                  else
                  {
                    return false;
                  }
                }
                else
                {
                  return false;
                }
              }
              else
              {
                return false;
              }
            }
            else
            {
              return false;
            }
          }
        }
      }

      /// <summary>
      /// Routes object equality through the typed Equals, so a HashSet or Dictionary sees the same
      /// rules as direct calls.
      /// </summary>
      public override sealed bool Equals(object obj)
      {
        return this.Equals(obj as PowerTransitionPhase);
      }
    }
    /// <summary>
    /// Immutable record pairing a source name with a status message and an array of warning
    /// messages. Ordering goes source, status, then warnings. Hashing folds in warnings, then
    /// status, then source. Equality checks source, status, then warnings.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class PowerTransitionStatusSource : IEquatable<PowerTransitionStatusSource>, global::System.Collections.IStructuralEquatable, IComparable<PowerTransitionStatusSource>, IComparable, global::System.Collections.IStructuralComparable
    {
      [global::System.Diagnostics.DebuggerBrowsable((global::System.Diagnostics.DebuggerBrowsableState.Never))]
      internal string sourceName;

      [global::System.Diagnostics.DebuggerBrowsable((global::System.Diagnostics.DebuggerBrowsableState.Never))]
      internal string statusMessage;

      /// <summary>
      /// Holds the array reference passed to the constructor, and the warnings getter returns that
      /// same reference. Mutating the array afterwards changes this record's equality, ordering and
      /// hash, which breaks it as a dictionary key.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable((global::System.Diagnostics.DebuggerBrowsableState.Never))]
      internal string[] warningMessages;

      /// <summary>
      /// Stores the three arguments directly. A null warnings array is kept as null.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields), typeof(ApiTypes.PowerTransitionStatusSource))]
      public PowerTransitionStatusSource(string source, string status, string[] warnings)
      {
        this.sourceName = source;
        this.statusMessage = status;
        this.warningMessages = warnings;
      }

      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public string source
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.sourceName;
        }
      }
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public string status
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.statusMessage;
        }
      }
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public string[] warnings
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.warningMessages;
        }
      }

      /// <summary>
      /// Uses the same ResourceDecoder format id as the other records' ToString.
      /// </summary>
      public override string ToString()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<ApiTypes.PowerTransitionStatusSource, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<ApiTypes.PowerTransitionStatusSource, string>, global::Microsoft.FSharp.Core.Unit, string, string, ApiTypes.PowerTransitionStatusSource>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders by sourceName, then statusMessage, ordinally. Ties go to F# generic comparison of
      /// the warning arrays, which compares array lengths first and then elements in order. For
      /// example, ["z"] sorts before ["a","a"] because 1 &lt; 2.
      /// </summary>
      public int CompareTo(PowerTransitionStatusSource obj)
      {
        if (this == null)
        {
          return obj == null ? 0 : -1;
        }
        else
        {
          if (obj == null)
          {
            return 1;
          }
          else
          {
            int num = string.CompareOrdinal(this.sourceName, obj.sourceName);
            if (num != 0)
            {
              return num;
            }
            else
            {
              int statusOrder = string.CompareOrdinal(this.statusMessage, obj.statusMessage);
              // The typed CompareTo always uses LanguagePrimitives.GenericComparer for the
              // warnings step, independent of any caller-supplied comparer.
              return statusOrder != 0 ? statusOrder : global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.warningMessages, obj.warningMessages);
            }
          }
        }
      }

      /// <summary>
      /// Casts directly, so an object of another type throws InvalidCastException and null returns
      /// 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((PowerTransitionStatusSource)obj);
      }

      /// <summary>
      /// Same ordering as the typed CompareTo, but the warnings arrays are compared with the
      /// supplied comparer.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        PowerTransitionStatusSource objTyped = (PowerTransitionStatusSource)obj;
        if (this == null)
        {
          return (PowerTransitionStatusSource)obj == null ? 0 : -1;
        }
        else
        {
          if ((PowerTransitionStatusSource)obj == null)
          {
            return 1;
          }
          else
          {
            int num = string.CompareOrdinal(this.sourceName, objTyped.sourceName);
            if (num != 0)
            {
              return num;
            }
            else
            {
              int statusOrder = string.CompareOrdinal(this.statusMessage, objTyped.statusMessage);
              return statusOrder != 0 ? statusOrder : global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comp, this.warningMessages, objTyped.warningMessages);
            }
          }
        }
      }

      /// <summary>
      /// Combines three field hashes into one int. Each step computes num = C + (h + ((num &lt;&lt;
      /// 6) + (num &gt;&gt; 2))), where C is the constant -1640531527. Fields are folded as
      /// warnings, then status, then source, so swapping source and status values changes the hash.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        if (this == null)
        {
          return 0;
        }
        else
        {
          int num = 0;
          // First step: with num = 0, the shift terms are 0, so num becomes C plus the structural
          // hash of the warnings array, taken through the supplied comparer.
          num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comp, this.warningMessages) + ((num << 6) + (num >> 2)));
          int statusSeed = -1640531527;
          string statusText = this.statusMessage;
          int statusHash;
          // A null status contributes 0 rather than throwing. string.GetHashCode is randomized per
          // process on modern .NET, so these hashes should not be persisted.
          if (object.ReferenceEquals(statusText, null))
          {
            statusHash = 0;
          }
          else
          {
            statusHash = statusText.GetHashCode();
          }
          {
            // num >> 2 is an arithmetic shift, so a negative intermediate stays negative on that
            // term.
            num = statusSeed + (statusHash + ((num << 6) + (num >> 2)));
            int sourceSeed = -1640531527;
            string sourceText = this.sourceName;
            int sourceHash;
            if (object.ReferenceEquals(sourceText, null))
            {
              sourceHash = 0;
            }
            else
            {
              sourceHash = sourceText.GetHashCode();
            }
            {
              // The source name is folded last. The result covers exactly the three fields that
              // Equals compares, keeping equal records equal in hash.
              num = sourceSeed + (sourceHash + ((num << 6) + (num >> 2)));
              return num;
            }
          }
        }
      }

      /// <summary>
      /// Delegates to the comparer overload with the F# generic equality comparer.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Compares sourceName and statusMessage ordinally, then the warning arrays through the
      /// supplied comparer. Arrays are compared element by element, not by reference.
      /// </summary>
      public bool Equals(PowerTransitionStatusSource obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this == null)
        {
          return obj == null;
        }
        else
        {
          if (obj == null)
          {
            return false;
          }
          else
          {
            if (string.Equals(this.sourceName, obj.sourceName))
            {
              if (string.Equals(this.statusMessage, obj.statusMessage))
              {
                // Two null arrays compare equal, and null versus an empty array compares unequal.
                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comp, this.warningMessages, obj.warningMessages);
              }
              else
              {
                return false;
              }
            }
            else
            {
              return false;
            }
          }
        }
      }

      /// <summary>
      /// As-cast forwarding, so a wrong-typed or null argument gives false.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        return this.Equals(obj as PowerTransitionStatusSource, comp);
      }

      /// <summary>
      /// Same checks as the comparer overload, using ER equality for the arrays.
      /// </summary>
      public bool Equals(PowerTransitionStatusSource obj)
      {
        if (this == null)
        {
          return obj == null;
        }
        else
        {
          if (obj == null)
          {
            return false;
          }
          else
          {
            if (string.Equals(this.sourceName, obj.sourceName))
            {
              if (string.Equals(this.statusMessage, obj.statusMessage))
              {
                // Two distinct arrays with the same strings in the same order are equal here.
                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(this.warningMessages, obj.warningMessages);
              }
              else
              {
                return false;
              }
            }
            else
            {
              return false;
            }
          }
        }
      }

      /// <summary>
      /// Object equality routes through the typed Equals for hashed collections.
      /// </summary>
      public override sealed bool Equals(object obj)
      {
        return this.Equals(obj as PowerTransitionStatusSource);
      }
    }
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed partial class ProcessInstance : IEquatable<ProcessInstance>, global::System.Collections.IStructuralEquatable, IComparable<ProcessInstance>, IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Process id, compared numerically as the first ordering key and the first equality field.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable((global::System.Diagnostics.DebuggerBrowsableState.Never))]
      internal int ProcessId;

      /// <summary>
      /// Despite its name, this field holds the value passed as creation_time_file_time and is
      /// returned by that property. It is the second ordering key.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable((global::System.Diagnostics.DebuggerBrowsableState.Never))]
      internal string ProcessName;

      [global::System.Diagnostics.DebuggerBrowsable((global::System.Diagnostics.DebuggerBrowsableState.Never))]
      internal string ProcessPath;

      [global::System.Diagnostics.DebuggerBrowsable((global::System.Diagnostics.DebuggerBrowsableState.Never))]
      internal string ProcessPublisher;

      [global::System.Diagnostics.DebuggerBrowsable((global::System.Diagnostics.DebuggerBrowsableState.Never))]
      internal int ParentProcessId;

      [global::System.Diagnostics.DebuggerBrowsable((global::System.Diagnostics.DebuggerBrowsableState.Never))]
      internal string ParentProcessName;

      [global::System.Diagnostics.DebuggerBrowsable((global::System.Diagnostics.DebuggerBrowsableState.Never))]
      internal string ProcessVersion;

      /// <summary>
      /// Each argument goes to the field one position later in name: creation_time_file_time into
      /// ProcessName, process_name into ProcessPath, process_path into ProcessPublisher,
      /// parent_creation_time_file_time into ParentProcessName, and parent_process_name into
      /// ProcessVersion. The properties read the same fields back, so each property returns its own
      /// constructor argument.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields), typeof(ApiTypes.ProcessInstance))]
      public ProcessInstance(int process_id, string creation_time_file_time, string process_name, string process_path, int parent_process_id, string parent_creation_time_file_time, string parent_process_name)
      {
        this.ProcessId = process_id;
        this.ProcessName = creation_time_file_time;
        this.ProcessPath = process_name;
        this.ProcessPublisher = process_path;
        this.ParentProcessId = parent_process_id;
        this.ParentProcessName = parent_creation_time_file_time;
        this.ProcessVersion = parent_process_name;
      }

      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public int process_id
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.ProcessId;
        }
      }
      /// <summary>
      /// Returns the ProcessName field, which holds the creation_time_file_time argument.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public string creation_time_file_time
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.ProcessName;
        }
      }
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public string process_name
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.ProcessPath;
        }
      }
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public string process_path
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.ProcessPublisher;
        }
      }
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public int parent_process_id
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.ParentProcessId;
        }
      }
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public string parent_creation_time_file_time
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.ParentProcessName;
        }
      }
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public string parent_process_name
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.ProcessVersion;
        }
      }

      /// <summary>
      /// Prints via the shared ResourceDecoder format id.
      /// </summary>
      public override string ToString()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<ApiTypes.ProcessInstance, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<ApiTypes.ProcessInstance, string>, global::Microsoft.FSharp.Core.Unit, string, string, ApiTypes.ProcessInstance>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders by ProcessId, then by the creation_time_file_time string held in ProcessName, then
      /// ApiTypes.CompareInstanceOrder. For example, ids 5 and 3 give 1 without looking at any
      /// string.
      /// </summary>
      public int CompareTo(ProcessInstance obj)
      {
        if (this == null)
        {
          return obj == null ? 0 : -1;
        }
        else
        {
          if (obj == null)
          {
            return 1;
          }
          else
          {
            // Uses explicit greater-than and less-than tests rather than subtraction, so extreme
            // ids such as int.MinValue versus 1 cannot overflow into a wrong sign.
            int num = this.ProcessId > obj.ProcessId ? 1 : this.ProcessId < obj.ProcessId ? - 1 : 0;
            if (num != 0)
            {
              return num;
            }
            else
            {
              int creationOrder = string.CompareOrdinal(this.ProcessName, obj.ProcessName);
              return creationOrder != 0 ? creationOrder : ApiTypes.CompareInstanceOrder(this, obj, null);
            }
          }
        }
      }

      /// <summary>
      /// Direct cast: a wrong type throws, and null returns 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((ProcessInstance)obj);
      }

      /// <summary>
      /// Same first two keys as the typed CompareTo. Ties go to ApiTypes.CompareInstancesFast,
      /// which is called with this, the other instance and null.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        ProcessInstance objTyped = (ProcessInstance)obj;
        if (this == null)
        {
          return (ProcessInstance)obj == null ? 0 : -1;
        }
        else
        {
          if ((ProcessInstance)obj == null)
          {
            return 1;
          }
          else
          {
            int num = this.ProcessId > objTyped.ProcessId ? 1 : this.ProcessId < objTyped.ProcessId ? - 1 : 0;
            if (num != 0)
            {
              return num;
            }
            else
            {
              int creationOrder = string.CompareOrdinal(this.ProcessName, objTyped.ProcessName);
              return creationOrder != 0 ? creationOrder : ApiTypes.CompareInstancesFast(this, objTyped, null);
            }
          }
        }
      }

      /// <summary>
      /// Hashing is delegated to ApiTypes.GetInstanceHashCode with this and null. The supplied
      /// comparer argument is not passed on.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        return this == null ? 0 : ApiTypes.GetInstanceHashCode(this, null);
      }

      /// <summary>
      /// Calls the comparer overload with the F# generic equality comparer, which then reaches
      /// GetInstanceHashCode.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Compares all seven fields in declaration order: ints with ==, strings with ordinal
      /// string.Equals. It returns false at the first mismatch. The comparer argument does not take
      /// part.
      /// </summary>
      public bool Equals(ProcessInstance obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this == null)
        {
          return obj == null;
        }
        else
        {
          if (obj == null)
          {
            return false;
          }
          else
          {
            // The cheap integer id check comes first, so most unequal instances are rejected
            // before any string comparison.
            if (this.ProcessId == obj.ProcessId)
            {
              if (string.Equals(this.ProcessName, obj.ProcessName))
              {
                if (string.Equals(this.ProcessPath, obj.ProcessPath))
                {
                  if (string.Equals(this.ProcessPublisher, obj.ProcessPublisher))
                  {
                    if (this.ParentProcessId == obj.ParentProcessId)
                    {
                      if (string.Equals(this.ParentProcessName, obj.ParentProcessName))
                      {
                        return string.Equals(this.ProcessVersion, obj.ProcessVersion);
                      }
                      else
                      {
                        return false;
                      }
                    }
                    else
                    {
                      return false;
                    }
                  }
                  else
                  {
                    return false;
                  }
                }
                else
                {
                  return false;
                }
              }
              else
              {
                return false;
              }
            }
            else
            {
              return false;
            }
          }
        }
      }

      /// <summary>
      /// As-cast forwarding to the typed comparer overload. A null or wrong-typed argument gives
      /// false.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        return this.Equals(obj as ProcessInstance, comp);
      }
    }
  }

}
