/*
 * Gives record types for collected configuration data value semantics: equality, ordering, hashing
 * and text output. The types are a collection filter context, a probe observation, per-processor
 * microcode history and per-vulnerability CPU mitigation verdicts. In the shown code, each
 * record's internal fields are written only by its constructor and read through get-only
 * properties. Ordering walks the fields in declaration order with ordinal string comparison and
 * stops at the first difference, while hashing folds the same fields in reverse order.
 * ConfigObservation passes the later steps of its comparison, equality and hashing to helper
 * methods, and all three ToString overrides share one format string fetched from ResourceDecoder.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Microsoft.FSharp.Core;

namespace Renvato
{
    #nullable enable

    #pragma warning disable CS0618

    public static partial class ApiTypes
    {
        public sealed partial class CollectionContext : IEquatable<CollectionContext>, global::System.Collections.IStructuralEquatable, IComparable<CollectionContext>, IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Typed equality for CollectionContext. It checks the four optional settings, then the
            /// two lists, then the note text, and returns false at the first mismatch.
            /// </summary>
            public bool Equals(CollectionContext obj)
            {
                // Each optional value goes through the default comparer for FSharpOption, so two
                // unset options match and two set options match only if their contents are equal.
                // TagList and LabelList go through StructuralEqualityComparer, which uses
                // IStructuralEquatable when the value implements it (arrays do), so matching
                // contents count as equal even when the instances differ.
                if (((this is object) && (!(obj is null))) && global::System.Collections.Generic.EqualityComparer<Microsoft.FSharp.Core.FSharpOption<string>>.Default.Equals(OptionalFilterText, obj.OptionalFilterText) && global::System.Collections.Generic.EqualityComparer<Microsoft.FSharp.Core.FSharpOption<string>>.Default.Equals(OptionalSortKey, obj.OptionalSortKey) && global::System.Collections.Generic.EqualityComparer<Microsoft.FSharp.Core.FSharpOption<string>>.Default.Equals(OptionalGroupKey, obj.OptionalGroupKey) && global::System.Collections.Generic.EqualityComparer<Microsoft.FSharp.Core.FSharpOption<int>>.Default.Equals(OptionalPageSize, obj.OptionalPageSize) && global::System.Collections.StructuralComparisons.StructuralEqualityComparer.Equals(TagList, obj.TagList) && global::System.Collections.StructuralComparisons.StructuralEqualityComparer.Equals(LabelList, obj.LabelList))
                {
                    // The note text is checked last with the static string.Equals. It is ordinal
                    // and null-tolerant, so two null notes count as equal.
                    return string.Equals(NoteText, obj.NoteText);
                }
                return false;
            }

            public sealed override bool Equals(object obj)
            {
                // A null argument or an object of another type fails the pattern match and yields
                // false. A CollectionContext is forwarded to the typed overload above.
                if (obj is CollectionContext a)
                    return Equals(a);
                return false;
            }
        }

        /// <summary>
        /// One observation recorded by a probe invocation within a snapshot.
        /// </summary>
        [Serializable]
        public sealed class ConfigObservation : IEquatable<ConfigObservation>, global::System.Collections.IStructuralEquatable, IComparable<ConfigObservation>, IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Backing fields in constructor order. The constructor assigns them and the public
            /// properties with matching parameter names read them.
            /// </summary>
            internal string observationId;
            internal string snapshotRef;
            internal string probeRef;
            internal string probeKind;
            internal string targetName;
            internal string statusText;
            internal string itemList;
            internal string detailText;
            internal string contextText;
            internal string principalName;
            internal string collectedAtText;

            /// <summary>
            /// Tells the .NET trimmer to keep every public and non-public field and property of
            /// this type whenever the constructor is kept, so reflection-based serialization and
            /// printing can still find them.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency((System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties), typeof(ConfigObservation))]
            public ConfigObservation(string id, string snapshot_id, string probe_id, string probe_type, string target, string status, string items, string detail, string context, string principal, string collected_at)
            {
                // Arguments are stored as given with no checks, so nulls and empty strings are
                // accepted and carried into comparison and equality.
                observationId = id;
                snapshotRef = snapshot_id;
                probeRef = probe_id;
                probeKind = probe_type;
                targetName = target;
                statusText = status;
                itemList = items;
                detailText = detail;
                contextText = context;
                principalName = principal;
                collectedAtText = collected_at;
            }
            /// <summary>
            /// The CompilationMapping index gives each property's position in the F# record. The
            /// index matches the constructor parameter order, and F# reflection relies on it, so
            /// indices and parameters must move together.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public string id { [global::System.Diagnostics.DebuggerNonUserCode] get { return observationId; } }
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public string snapshot_id { [global::System.Diagnostics.DebuggerNonUserCode] get { return snapshotRef; } }
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public string probe_id { [global::System.Diagnostics.DebuggerNonUserCode] get { return probeRef; } }
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public string probe_type { [global::System.Diagnostics.DebuggerNonUserCode] get { return probeKind; } }
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
            public string target { [global::System.Diagnostics.DebuggerNonUserCode] get { return targetName; } }
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
            public string status { [global::System.Diagnostics.DebuggerNonUserCode] get { return statusText; } }
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
            public string items { [global::System.Diagnostics.DebuggerNonUserCode] get { return itemList; } }
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
            public string detail { [global::System.Diagnostics.DebuggerNonUserCode] get { return detailText; } }
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
            public string context { [global::System.Diagnostics.DebuggerNonUserCode] get { return contextText; } }
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
            public string principal { [global::System.Diagnostics.DebuggerNonUserCode] get { return principalName; } }
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
            public string collected_at { [global::System.Diagnostics.DebuggerNonUserCode] get { return collectedAtText; } }
            /// <summary>
            /// Formats the record through an F# printf format whose pattern is looked up from
            /// ResourceDecoder by a numeric key. The other two records in this file use the same
            /// key, so they share the pattern.
            /// </summary>
            public override string ToString() { return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<ConfigObservation, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<ConfigObservation, string>, global::Microsoft.FSharp.Core.Unit, string, string, ConfigObservation>(ResourceDecoder.LookupString(-1293266506))).Invoke(this); }
            /// <summary>
            /// Ordinal ordering: id first, then snapshot_id, then a helper for the remaining
            /// fields. A null argument sorts before any instance, so a non-null this returns 1.
            /// </summary>
            public int CompareTo(ConfigObservation obj) {
              if (this is object) {
                if (obj is object) {
                  // A difference in id decides the order at once. For example, "a1" against "b1"
                  // returns a negative number without looking at any later field.
                  int num = global::System.String.CompareOrdinal(id, obj.id);
                  if (num < 0)
                      return num;
                  else if (num > 0)
                      return num;
                  // Only a negative snapshot result returns here. A zero or positive result goes
                  // to CompareObservationFromPrior together with the computed value, and that
                  // helper produces the final answer.
                  num = global::System.String.CompareOrdinal(snapshot_id, obj.snapshot_id);
                  if (num < 0)
                      return num;
                  else
                      return CompareObservationFromPrior(this, obj, num, null);
                } else
                  return 1;
              } else if (obj is object)
                  return -1;
              else
                  return 0;
            }
            /// <summary>
            /// The cast throws InvalidCastException for a non-ConfigObservation argument. A null
            /// argument casts to null and leads to the 1 result above.
            /// </summary>
            public int CompareTo(object obj) { return CompareTo((ConfigObservation) obj); }
            /// <summary>
            /// Same field order as the typed CompareTo, but the tail goes to
            /// CompareObservationFromPriorOrdinal. The supplied comparer is not passed on; that
            /// helper receives null.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp) {
              var a = (ConfigObservation) obj;
              if (this is object) {
                if (obj is object) {
                  // The cast result a is used for field access, while the null test is made on the
                  // original obj.
                  int num = global::System.String.CompareOrdinal(id, a.id);
                  if (num < 0)
                      return num;
                  else if (num > 0)
                      return num;
                  num = global::System.String.CompareOrdinal(snapshot_id, a.snapshot_id);
                  if (num < 0)
                      return num;
                  else
                      return CompareObservationFromPriorOrdinal(this, a, num, null);
                } else
                  return 1;
              } else if (obj is object)
                  return -1;
              else
                  return 0;
            }
            /// <summary>
            /// The hash is computed entirely by GetObservationHashCode. The comp argument is not
            /// used, and the helper receives null in its place.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
              if (this is object)
                  return GetObservationHashCode(this, null);
              else
                  return 0;
            }
            /// <summary>
            /// The parameterless hash delegates to the comparer overload using the F# generic
            /// equality comparer, which that overload then ignores.
            /// </summary>
            public sealed override int GetHashCode() { return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
            /// <summary>
            /// Checks id and snapshot_id with the default string comparer, which is ordinal and
            /// treats two nulls as equal. EqualsObservationTailPlain then decides the remaining
            /// fields.
            /// </summary>
            public bool Equals(ConfigObservation obj, global::System.Collections.IEqualityComparer comp) {
              if (((this is object) && (!(obj is null))) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(id, obj.id) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(snapshot_id, obj.snapshot_id))
                  return EqualsObservationTailPlain(this, obj, null);
              else
                  return false;
            }
            /// <summary>
            /// Any argument that is not a ConfigObservation, including null, yields false before
            /// the typed overload runs.
            /// </summary>
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) { var objTyped = this; return obj is ConfigObservation other && objTyped.Equals(other, comp); }
            /// <summary>
            /// Only id is compared here. Every other field is left to EqualsObservationPlain, which
            /// therefore has to cover snapshot_id for this overload to agree with the
            /// comparer-based one.
            /// </summary>
            public bool Equals(ConfigObservation obj) {
              if (((this is object) && (!(obj is null))) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(id, obj.id))
                  return EqualsObservationPlain(this, obj, null);
              else
                  return false;
            }
            /// <summary>
            /// Routes object equality to the typed overload, so dictionaries and Equals(object)
            /// callers get the same answer as Equals(ConfigObservation).
            /// </summary>
            public sealed override bool Equals(object obj) {
              if (obj is ConfigObservation a)
                  return Equals(a);
              return false;
            }
        }

        /// <summary>
        /// CPU microcode revision + signature per processor index.
        /// </summary>
        [Serializable]
        public sealed class CpuMicrocodeHistory : IEquatable<CpuMicrocodeHistory>, global::System.Collections.IStructuralEquatable, IComparable<CpuMicrocodeHistory>, IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Backing fields: a string id, an integer processor index, and the microcode revision
            /// and signature as text.
            /// </summary>
            internal string historyId;
            internal int processorIndex;
            internal string microcodeRevisionText;
            internal string microcodeSignatureText;

            /// <summary>
            /// Keeps all fields and properties of this type from being trimmed when the constructor
            /// is kept.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency((System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties), typeof(CpuMicrocodeHistory))]
            public CpuMicrocodeHistory(string id, int processor_index, string microcode_revision, string microcode_signature)
            {
                // Values are stored without validation, so a negative processor index and null
                // strings are accepted.
                historyId = id;
                processorIndex = processor_index;
                microcodeRevisionText = microcode_revision;
                microcodeSignatureText = microcode_signature;
            }
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public string id { [global::System.Diagnostics.DebuggerNonUserCode] get { return historyId; } }
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public int processor_index { [global::System.Diagnostics.DebuggerNonUserCode] get { return processorIndex; } }
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public string microcode_revision { [global::System.Diagnostics.DebuggerNonUserCode] get { return microcodeRevisionText; } }
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public string microcode_signature { [global::System.Diagnostics.DebuggerNonUserCode] get { return microcodeSignatureText; } }
            public override string ToString() { return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<CpuMicrocodeHistory, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<CpuMicrocodeHistory, string>, global::Microsoft.FSharp.Core.Unit, string, string, CpuMicrocodeHistory>(ResourceDecoder.LookupString(-1293266506))).Invoke(this); }
            /// <summary>
            /// Orders by id, then processor_index numerically, then revision and signature
            /// ordinally. For example, equal ids with indices 2 and 10 sort 2 first. Ordinal text
            /// order puts revision "0x10" before "0x9" because '1' is below '9'.
            /// </summary>
            public int CompareTo(CpuMicrocodeHistory obj) {
              if (this is object) {
                if (obj is object) {
                  int num = global::System.String.CompareOrdinal(id, obj.id);
                  if (num < 0)
                      return num;
                  else if (num > 0)
                      return num;
                  // Compares the indices with explicit tests rather than subtraction, which could
                  // overflow for values far apart such as int.MinValue and 1. With a = 3 and b = 5
                  // the else branch gives -1. With a = 5 and b = 3 it gives 1, and with equal
                  // values it gives 0.
                  num = 0;
                  int a = processor_index;
                  int b = obj.processor_index;
                  if (a >= b)
                      num = ((a > b) ? 1 : 0);
                  else
                      num = -1;
                  if (num < 0)
                      return num;
                  else if (num > 0)
                      return num;
                  // The revision breaks ties only when id and processor index are equal.
                  // String.CompareOrdinal puts a null revision before any non-null one.
                  num = global::System.String.CompareOrdinal(microcode_revision, obj.microcode_revision);
                  if (num < 0)
                      return num;
                  else if (num > 0)
                      return num;
                  // The signature is the last key, so its result, including 0 for two equal or two
                  // null signatures, is the overall answer.
                  return global::System.String.CompareOrdinal(microcode_signature, obj.microcode_signature);
                } else
                  return 1;
              } else if (obj is object)
                  return -1;
              else
                  return 0;
            }
            /// <summary>
            /// A foreign type throws InvalidCastException. A null argument becomes a null typed
            /// argument and the typed CompareTo returns 1.
            /// </summary>
            public int CompareTo(object obj) { return CompareTo((CpuMicrocodeHistory) obj); }
            /// <summary>
            /// Repeats the typed ordering field by field. The supplied comparer is not used, so
            /// custom comparers cannot change the order.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp) {
              var a = (CpuMicrocodeHistory) obj;
              if (this is object) {
                if (obj is object) {
                  int num = global::System.String.CompareOrdinal(id, a.id);
                  if (num < 0)
                      return num;
                  else if (num > 0)
                      return num;
                  num = 0;
                  int b = processor_index;
                  int c = a.processor_index;
                  if (b >= c)
                      num = ((b > c) ? 1 : 0);
                  else
                      num = -1;
                  if (num < 0)
                      return num;
                  else if (num > 0)
                      return num;
                  num = global::System.String.CompareOrdinal(microcode_revision, a.microcode_revision);
                  if (num < 0)
                      return num;
                  else if (num > 0)
                      return num;
                  return global::System.String.CompareOrdinal(microcode_signature, a.microcode_signature);
                } else
                  return 1;
              } else if (obj is object)
                  return -1;
              else
                  return 0;
            }
            /// <summary>
            /// Folds the four fields from last to first. Each step adds a fixed constant, the
            /// field's hash, and the running value shifted left by 6 and right by 2. A null string
            /// contributes 0, and comp is not used.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
              if (this is object) {
                int num = 0;
                // The first step starts from 0, so its shift terms vanish. A null signature gives
                // num = -1640531527, and later steps mix in that value. Under C#'s default
                // unchecked int arithmetic, sums outside the int range wrap around.
                num = -1640531527 + (((microcode_signature is null) ? 0 : microcode_signature.GetHashCode()) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (((microcode_revision is null) ? 0 : microcode_revision.GetHashCode()) + ((num << 6) + (num >> 2)));
                // The processor index is added as its raw int value rather than through
                // GetHashCode, which for int returns the same number.
                num = -1640531527 + (processor_index + ((num << 6) + (num >> 2)));
                // id is folded last, so it is shifted the least and has the most direct effect on
                // the final value.
                num = -1640531527 + (((id is null) ? 0 : id.GetHashCode()) + ((num << 6) + (num >> 2)));
                return num;
              } else
                  return 0;
            }
            /// <summary>
            /// Object hashing delegates to the comparer overload, which ignores the comparer, so
            /// both overloads return the same value.
            /// </summary>
            public sealed override int GetHashCode() { return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
            /// <summary>
            /// Equal only when all four fields match, using ordinal string equality and int
            /// equality. This agrees with the ordering above, which returns 0 in exactly those
            /// cases.
            /// </summary>
            public bool Equals(CpuMicrocodeHistory obj, global::System.Collections.IEqualityComparer comp) {
              if (((this is object) && (!(obj is null))) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(id, obj.id) && global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(processor_index, obj.processor_index) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(microcode_revision, obj.microcode_revision))
                  return global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(microcode_signature, obj.microcode_signature);
              else
                  return false;
            }
            /// <summary>
            /// Non-CpuMicrocodeHistory arguments, including null, return false before any field is
            /// read.
            /// </summary>
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) { var objTyped = this; return obj is CpuMicrocodeHistory other && objTyped.Equals(other, comp); }
            /// <summary>
            /// Same four-field check as the comparer overload, so both equality paths give the same
            /// answer for the same pair.
            /// </summary>
            public bool Equals(CpuMicrocodeHistory obj) {
              if (((this is object) && (!(obj is null))) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(id, obj.id) && global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(processor_index, obj.processor_index) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(microcode_revision, obj.microcode_revision))
                  return global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(microcode_signature, obj.microcode_signature);
              else
                  return false;
            }
            /// <summary>
            /// Forwards to typed equality so object-based callers match the typed result and the
            /// hash.
            /// </summary>
            public sealed override bool Equals(object obj) {
              if (obj is CpuMicrocodeHistory a)
                  return Equals(a);
              return false;
            }
        }

        /// <summary>
        /// Per-vulnerability mitigation verdict, together with the kernel
        /// version it was observed under.
        /// </summary>
        [Serializable]
        public sealed partial class CpuMitigationState : IEquatable<CpuMitigationState>, global::System.Collections.IStructuralEquatable, IComparable<CpuMitigationState>, IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// part2 holds the vulnerability name and part3 the verdict, as the constructor assigns
            /// them and the vuln_name and verdict properties read them.
            /// </summary>
            internal string mitigationId;
            internal string part2;
            internal string part3;
            internal string kernelVersion;

            /// <summary>
            /// Keeps all fields and properties of this type when trimming, as with the other
            /// records.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency((System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties), typeof(CpuMitigationState))]
            public CpuMitigationState(string id, string vuln_name, string verdict, string kernel_version)
            {
                // No validation is done; each argument is stored as given, null included.
                mitigationId = id;
                part2 = vuln_name;
                part3 = verdict;
                kernelVersion = kernel_version;
            }
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public string id { [global::System.Diagnostics.DebuggerNonUserCode] get { return mitigationId; } }
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public string vuln_name { [global::System.Diagnostics.DebuggerNonUserCode] get { return part2; } }
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public string verdict { [global::System.Diagnostics.DebuggerNonUserCode] get { return part3; } }
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public string kernel_version { [global::System.Diagnostics.DebuggerNonUserCode] get { return kernelVersion; } }
            public override string ToString() { return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<CpuMitigationState, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<CpuMitigationState, string>, global::Microsoft.FSharp.Core.Unit, string, string, CpuMitigationState>(ResourceDecoder.LookupString(-1293266506))).Invoke(this); }
            /// <summary>
            /// Orders by id, vulnerability name, verdict and kernel version, all ordinal. For
            /// example, two states with the same id and names "a" and "b" sort "a" first whatever
            /// their verdicts.
            /// </summary>
            public int CompareTo(CpuMitigationState obj) {
              if (this is object) {
                if (obj is object) {
                  int num = global::System.String.CompareOrdinal(id, obj.id);
                  if (num < 0)
                      return num;
                  else if (num > 0)
                      return num;
                  // Reached only for equal ids, so the vulnerability name groups verdicts within
                  // one id.
                  num = global::System.String.CompareOrdinal(vuln_name, obj.vuln_name);
                  if (num < 0)
                      return num;
                  else if (num > 0)
                      return num;
                  num = global::System.String.CompareOrdinal(verdict, obj.verdict);
                  if (num < 0)
                      return num;
                  else if (num > 0)
                      return num;
                  // The kernel version is compared as text. "6.10" therefore sorts before "6.9",
                  // because '1' is below '9' in ordinal order.
                  return global::System.String.CompareOrdinal(kernel_version, obj.kernel_version);
                } else
                  return 1;
              } else if (obj is object)
                  return -1;
              else
                  return 0;
            }
            /// <summary>
            /// Casting a foreign type throws InvalidCastException. A null argument yields 1 through
            /// the typed overload.
            /// </summary>
            public int CompareTo(object obj) { return CompareTo((CpuMitigationState) obj); }
            /// <summary>
            /// Same field sequence as the typed overload. The comparer argument is not used.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp) {
              var a = (CpuMitigationState) obj;
              if (this is object) {
                if (obj is object) {
                  int num = global::System.String.CompareOrdinal(id, a.id);
                  if (num < 0)
                      return num;
                  else if (num > 0)
                      return num;
                  num = global::System.String.CompareOrdinal(vuln_name, a.vuln_name);
                  if (num < 0)
                      return num;
                  else if (num > 0)
                      return num;
                  num = global::System.String.CompareOrdinal(verdict, a.verdict);
                  if (num < 0)
                      return num;
                  else if (num > 0)
                      return num;
                  return global::System.String.CompareOrdinal(kernel_version, a.kernel_version);
                } else
                  return 1;
              } else if (obj is object)
                  return -1;
              else
                  return 0;
            }
            /// <summary>
            /// Same reverse-order fold as CpuMicrocodeHistory over kernel_version, verdict,
            /// vuln_name and id. Null strings contribute 0 and comp is not used.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
              if (this is object) {
                int num = 0;
                // Starting from 0, a null kernel version makes the first value exactly
                // -1640531527, which the next three steps then shift and combine with the other
                // fields.
                num = -1640531527 + (((kernel_version is null) ? 0 : kernel_version.GetHashCode()) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (((verdict is null) ? 0 : verdict.GetHashCode()) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (((vuln_name is null) ? 0 : vuln_name.GetHashCode()) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (((id is null) ? 0 : id.GetHashCode()) + ((num << 6) + (num >> 2)));
                return num;
              } else
                  return 0;
            }
            /// <summary>
            /// The parameterless hash routes through the comparer overload with the F# generic
            /// comparer, which that overload ignores, so both give the same value.
            /// </summary>
            public sealed override int GetHashCode() { return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
        }
    }
}
