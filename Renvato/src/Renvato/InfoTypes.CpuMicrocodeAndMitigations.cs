/*
 * Defines immutable value types describing per-processor microcode revisions, per-issue mitigation
 * verdicts, and a six-case mitigation summary, all kept in a static InfoTypes container. The two
 * entry classes share one pattern: typed, object and comparer-taking overloads all funnel into a
 * single private CompareTo or a typed Equals. Ordering compares fields in declaration order, while
 * hashing folds them in reverse order. The summary type is a tagged value whose cases are shared
 * preallocated instances selected by an integer tag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using Renvato;

namespace Renvato {
  public static partial class InfoTypes {
    public sealed partial class CpuFeatures : IEquatable<CpuFeatures>, IStructuralEquatable, IComparable<CpuFeatures>, IComparable, IStructuralComparable {
      /// <summary>
      /// Any object that is null or not a CpuFeatures gives false; otherwise the typed Equals
      /// overload decides.
      /// </summary>
      public sealed override bool Equals(object obj) {
        CpuFeatures other = obj as CpuFeatures;
        if (other != null) {
          return Equals(other);
        }
        return false;
      }
    }

    /// <summary>
    /// One microcode record per logical processor, ordered and compared by index, then revision,
    /// then signature.
    /// </summary>
    [Serializable]
    public sealed class CpuMicrocodeEntry : IEquatable<CpuMicrocodeEntry>, IStructuralEquatable, IComparable<CpuMicrocodeEntry>, IComparable, IStructuralComparable {
      /// Index of the logical processor this entry came from.
      internal int processorIndex;
      /// Kernel-emitted revision string.
      internal string revision;
      /// Microcode signature, when present.
      internal FSharpOption<string> signature;

      public CpuMicrocodeEntry(int processorIndex, string revision, FSharpOption<string> signature) {
        this.processorIndex = processorIndex;
        this.revision = revision;
        this.signature = signature;
      }

      public int ProcessorIndex {
        get { return processorIndex; }
      }

      public string Revision {
        get { return revision; }
      }

      public FSharpOption<string> Signature {
        get { return signature; }
      }

      public int CompareTo(CpuMicrocodeEntry obj) {
        return CompareTo(obj, LanguagePrimitives.GenericComparer);
      }

      /// <summary>
      /// The cast throws InvalidCastException for a non-entry argument; a null argument reaches the
      /// private overload and yields 1.
      /// </summary>
      public int CompareTo(object obj) {
        return CompareTo((CpuMicrocodeEntry)obj);
      }

      public int CompareTo(object obj, IComparer comp) {
        return CompareTo((CpuMicrocodeEntry)obj, comp);
      }

      /// <summary>
      /// Every public CompareTo lands here, and a null other ranks below this instance, so this
      /// method never returns -1 for null.
      /// </summary>
      private int CompareTo(CpuMicrocodeEntry other, IComparer comp) {
        if (other == null) {
          return 1;
        }
        int result = processorIndex.CompareTo(other.processorIndex);
        if (result != 0) {
          return result;
        }
        // Ordinal comparison is char-code based and culture-independent, so "0x10" sorts before
        // "0x9" because '1' (49) is less than '9' (57) at the third character.
        result = string.CompareOrdinal(revision, other.revision);
        if (result != 0) {
          return result;
        }
        // Signature is the final tiebreaker, using the caller's comparer or GenericComparer from
        // the parameterless overload.
        return LanguagePrimitives.GenericComparisonWithComparer(comp, signature, other.signature);
      }

      public int GetHashCode(IEqualityComparer comp) {
        int hash = 0;
        // Fields are mixed in reverse declaration order; with hash starting at 0, the shift terms
        // are 0 here, so the first step is just the constant plus the signature hash.
        hash = -1640531527 + (LanguagePrimitives.GenericHashWithComparer(comp, signature) + ((hash << 6) + (hash >> 2)));
        // Revision uses its own GetHashCode rather than comp, and a null revision contributes 0.
        hash = -1640531527 + ((revision == null ? 0 : revision.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        // The index is added as its own value, so two entries differing only in index differ in
        // this final addend.
        hash = -1640531527 + (processorIndex + ((hash << 6) + (hash >> 2)));
        return hash;
      }

      public sealed override int GetHashCode() {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Revision equality is ordinal via string.Equals; only the signature check honours the
      /// supplied comparer.
      /// </summary>
      public bool Equals(CpuMicrocodeEntry obj, IEqualityComparer comp) {
        return obj != null
          && processorIndex == obj.processorIndex
          && string.Equals(revision, obj.revision)
          && LanguagePrimitives.GenericEqualityWithComparer(comp, signature, obj.signature);
      }

      public bool Equals(object obj, IEqualityComparer comp) {
        CpuMicrocodeEntry other = obj as CpuMicrocodeEntry;
        if (other != null) {
          return Equals(other, comp);
        }
        return false;
      }

      /// <summary>
      /// The comparer-less path used by IEquatable and Equals(object), with the signature compared
      /// by GenericEqualityER.
      /// </summary>
      public bool Equals(CpuMicrocodeEntry obj) {
        return obj != null
          && processorIndex == obj.processorIndex
          && string.Equals(revision, obj.revision)
          && LanguagePrimitives.GenericEqualityER(signature, obj.signature);
      }

      public sealed override bool Equals(object obj) {
        CpuMicrocodeEntry other = obj as CpuMicrocodeEntry;
        if (other != null) {
          return Equals(other);
        }
        return false;
      }
    }

    /// <summary>
    /// One mitigation record: a name, a parsed verdict, and the optional unparsed text it came
    /// from.
    /// </summary>
    [Serializable]
    public sealed class CpuMitigationEntry : IEquatable<CpuMitigationEntry>, IStructuralEquatable, IComparable<CpuMitigationEntry>, IComparable, IStructuralComparable {
      /// <summary>
      /// First sort and equality key, compared ordinally.
      /// </summary>
      internal string vulnName;
      /// <summary>
      /// Second key; ordering, hashing and equality all delegate to the verdict type's own members.
      /// </summary>
      internal CpuMitigationVerdict verdict;
      /// Original value, preserved alongside the structured fields.
      internal FSharpOption<string> raw;

      public CpuMitigationEntry(string vulnName, CpuMitigationVerdict verdict, FSharpOption<string> raw) {
        this.vulnName = vulnName;
        this.verdict = verdict;
        this.raw = raw;
      }

      public string VulnName {
        get { return vulnName; }
      }

      public CpuMitigationVerdict Verdict {
        get { return verdict; }
      }

      public FSharpOption<string> Raw {
        get { return raw; }
      }

      public int CompareTo(CpuMitigationEntry obj) {
        return CompareTo(obj, LanguagePrimitives.GenericComparer);
      }

      public int CompareTo(object obj) {
        return CompareTo((CpuMitigationEntry)obj);
      }

      /// <summary>
      /// As in the microcode entry, a wrong argument type throws on the cast and null ranks lowest.
      /// </summary>
      public int CompareTo(object obj, IComparer comp) {
        return CompareTo((CpuMitigationEntry)obj, comp);
      }

      private int CompareTo(CpuMitigationEntry other, IComparer comp) {
        if (other == null) {
          return 1;
        }
        int result = string.CompareOrdinal(vulnName, other.vulnName);
        if (result != 0) {
          return result;
        }
        // The comparer is passed through, so structural comparison of the verdict follows the
        // caller's comparer.
        result = verdict.CompareTo(other.verdict, comp);
        if (result != 0) {
          return result;
        }
        return LanguagePrimitives.GenericComparisonWithComparer(comp, raw, other.raw);
      }

      public int GetHashCode(IEqualityComparer comp) {
        int hash = 0;
        // Hash order is raw, then verdict, then name, the reverse of comparison order, each step
        // shifting the running value before adding.
        hash = -1640531527 + (LanguagePrimitives.GenericHashWithComparer(comp, raw) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (verdict.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((vulnName == null ? 0 : vulnName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        return hash;
      }

      public sealed override int GetHashCode() {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      public bool Equals(CpuMitigationEntry obj, IEqualityComparer comp) {
        // Verdict and raw use the supplied comparer; the name is compared ordinally regardless.
        return obj != null
          && string.Equals(vulnName, obj.vulnName)
          && verdict.Equals(obj.verdict, comp)
          && LanguagePrimitives.GenericEqualityWithComparer(comp, raw, obj.raw);
      }

      public bool Equals(object obj, IEqualityComparer comp) {
        CpuMitigationEntry other = obj as CpuMitigationEntry;
        if (other != null) {
          return Equals(other, comp);
        }
        return false;
      }

      /// <summary>
      /// Uses the verdict's parameterless Equals, so this can differ from the comparer overload if
      /// the verdict type treats them differently.
      /// </summary>
      public bool Equals(CpuMitigationEntry obj) {
        return obj != null
          && string.Equals(vulnName, obj.vulnName)
          && verdict.Equals(obj.verdict)
          && LanguagePrimitives.GenericEqualityER(raw, obj.raw);
      }

      public sealed override bool Equals(object obj) {
        CpuMitigationEntry other = obj as CpuMitigationEntry;
        if (other != null) {
          return Equals(other);
        }
        return false;
      }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed partial class CpuMitigationSummary : IEquatable<CpuMitigationSummary>, IStructuralEquatable, IComparable<CpuMitigationSummary>, IComparable, IStructuralComparable {
      /// <summary>
      /// Case number 0 to 5, the sole field every Is property reads.
      /// </summary>
      internal readonly int _tag;
      /// <summary>
      /// Each case is one shared instance built during static initialisation; the static properties
      /// return these rather than allocating.
      /// </summary>
      internal static readonly CpuMitigationSummary _unique_Default = new CpuMitigationSummary(0);
      internal static readonly CpuMitigationSummary _unique_Reduced = new CpuMitigationSummary(1);
      internal static readonly CpuMitigationSummary _unique_Disabled = new CpuMitigationSummary(2);
      internal static readonly CpuMitigationSummary _unique_Mixed = new CpuMitigationSummary(3);
      internal static readonly CpuMitigationSummary _unique_UnknownSummary = new CpuMitigationSummary(4);
      internal static readonly CpuMitigationSummary _unique_NotApplicable = new CpuMitigationSummary(5);

      /// <summary>
      /// Constants equal the numbers passed to the constructors above, so a switch on Tag can use
      /// names instead of literals.
      /// </summary>
      public static class Tags
      {
        public const int Default = 0;
        public const int Reduced = 1;
        public const int Disabled = 2;
        public const int Mixed = 3;
        public const int UnknownSummary = 4;
        public const int NotApplicable = 5;
      }

      /// <summary>
      /// Internal, so code outside the assembly can obtain only the six shared instances.
      /// </summary>
      internal CpuMitigationSummary(int _tag) {
        this._tag = _tag;
      }

      public static CpuMitigationSummary Default {
        get { return _unique_Default; }
      }

      /// <summary>
      /// Each Is property tests Tag against the literal matching its Tags constant, for example
      /// IsMixed is true only when Tag is 3.
      /// </summary>
      public bool IsDefault {
        get { return Tag == 0; }
      }

      public static CpuMitigationSummary Reduced {
        get { return _unique_Reduced; }
      }

      public bool IsReduced {
        get { return Tag == 1; }
      }

      public static CpuMitigationSummary Disabled {
        get { return _unique_Disabled; }
      }

      public bool IsDisabled {
        get { return Tag == 2; }
      }

      public static CpuMitigationSummary Mixed {
        get { return _unique_Mixed; }
      }

      public bool IsMixed {
        get { return Tag == 3; }
      }

      public static CpuMitigationSummary UnknownSummary {
        get { return _unique_UnknownSummary; }
      }

      public bool IsUnknownSummary {
        get { return Tag == 4; }
      }

      public static CpuMitigationSummary NotApplicable {
        get { return _unique_NotApplicable; }
      }

      public bool IsNotApplicable {
        get { return Tag == 5; }
      }

      /// <summary>
      /// Exposes the stored case number; it is the only state distinguishing one case from another.
      /// </summary>
      public int Tag {
        get { return _tag; }
      }
    }
  }
}
