/*
 * Describes one target as an F# record type: its kind, vendor, index and name, an optional memory
 * size in megabytes, an optional primary backend, an array of alternate backends and a
 * runtime-availability flag. The constructor stores its eight arguments in internal fields, and
 * the read-only properties return those fields unchanged. Ordering is lexicographic: kind, then
 * vendor, then index are compared inline and the first nonzero result wins, and any remaining tie
 * goes to CompareTargetInfo or CompareTargetInfoWithComparer. Typed equality walks all eight
 * fields in declaration order. The hash comes from GetTargetInfoHashCode under F#'s generic
 * equality comparer.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class AiTargetInfo : IEquatable<AiTargetInfo>, IStructuralEquatable, IComparable<AiTargetInfo>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The backing fields are internal and hidden from the debugger, and the properties
            /// below expose them under the record's field names.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string targetKind;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string targetVendor;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int targetIndex;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string targetName;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<int> targetMemoryMb;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> targetPrimaryBackend;

            /// <summary>
            /// The array is stored by reference, so later writes to the caller's array show through
            /// alternateBackends and change equality results.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string[] targetAlternateBackends;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool targetRuntimeAvailable;

            /// <summary>
            /// DynamicDependency keeps this type's public and non-public fields and properties from
            /// being trimmed away, so reflection over the type still finds them.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AiTargetInfo))]
            public AiTargetInfo(string kind, string vendor, int index, string name, FSharpOption<int> memoryMb, FSharpOption<string> primaryBackend, string[] alternateBackends, bool runtimeAvailable)
            {
                // No argument is checked, so null strings or a null array are stored as given and
                // reach the comparisons below.
                targetKind = kind;
                targetVendor = vendor;
                targetIndex = index;
                targetName = name;
                targetMemoryMb = memoryMb;
                targetPrimaryBackend = primaryBackend;
                targetAlternateBackends = alternateBackends;
                targetRuntimeAvailable = runtimeAvailable;
            }

            /// <summary>
            /// Field numbers 0 through 7 give each property's position in the record, and typed
            /// equality checks them in that same order.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string kind => this.targetKind;

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string vendor => this.targetVendor;

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public int index => this.targetIndex;

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public string name => this.targetName;

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpOption<int> memoryMb => this.targetMemoryMb;

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpOption<string> primaryBackend => this.targetPrimaryBackend;

            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public string[] alternateBackends => this.targetAlternateBackends;

            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public bool runtimeAvailable => this.targetRuntimeAvailable;

            public override string ToString()
            {
                // Formats through F# printf using a format string looked up in StringTable, the
                // same lookup the other records here use.
                return ExtraTopLevelOperators.PrintFormatToString(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<AiTargetInfo, string>, Unit, string, string, AiTargetInfo>(StringTable.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Ordinal comparison is case-sensitive and culture-free, so "Z" sorts before "a"
            /// because 90 &lt; 97. The CompareOrdinal result is returned as is, so callers should
            /// test its sign rather than expect exactly -1 or 1.
            /// </summary>
            public int CompareTo(AiTargetInfo obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num = string.CompareOrdinal(targetKind, obj.targetKind);
                        if (num < 0)
                        {
                            return num;
                        }

                        if (num > 0)
                        {
                            return num;
                        }

                        int num2 = string.CompareOrdinal(targetVendor, obj.targetVendor);
                        if (num2 < 0)
                        {
                            return num2;
                        }

                        if (num2 > 0)
                        {
                            return num2;
                        }

                        // Builds -1, 0 or 1 from two tests instead of subtracting, because
                        // int.MinValue - 1 would overflow to a positive value and reverse the
                        // order. For example, index 0 against 2 gives 0 - 1 = -1, so index 0 sorts
                        // first.
                        int num3 = ((targetIndex > obj.targetIndex) ? 1 : 0) - ((targetIndex < obj.targetIndex) ? 1 : 0);
                        if (num3 < 0)
                        {
                            return num3;
                        }

                        if (num3 > 0)
                        {
                            return num3;
                        }

                        // Reached only when kind, vendor and index all tie, and CompareTargetInfo
                        // decides the rest of the ordering.
                        return CompareTargetInfo(this, obj, null);
                    }

                    return 1;
                }
                else if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            public int CompareTo(object obj)
            {
                // The cast throws InvalidCastException for an argument of another type; a null
                // argument becomes null and yields 1.
                return CompareTo((AiTargetInfo)obj);
            }

            /// <summary>
            /// Repeats the kind, vendor and index steps of the typed overload, so both overloads
            /// order those fields the same way, then passes comp to CompareTargetInfoWithComparer
            /// for the tie case.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                AiTargetInfo aiTargetInfo = (AiTargetInfo)obj;
                if (this != null)
                {
                    if ((AiTargetInfo)obj != null)
                    {
                        int num = string.CompareOrdinal(targetKind, aiTargetInfo.targetKind);
                        if (num < 0)
                        {
                            return num;
                        }

                        if (num > 0)
                        {
                            return num;
                        }

                        int num2 = string.CompareOrdinal(targetVendor, aiTargetInfo.targetVendor);
                        if (num2 < 0)
                        {
                            return num2;
                        }

                        if (num2 > 0)
                        {
                            return num2;
                        }

                        int num3 = ((targetIndex > aiTargetInfo.targetIndex) ? 1 : 0) - ((targetIndex < aiTargetInfo.targetIndex) ? 1 : 0);
                        if (num3 < 0)
                        {
                            return num3;
                        }

                        if (num3 > 0)
                        {
                            return num3;
                        }

                        return CompareTargetInfoWithComparer(comp, this, aiTargetInfo, null);
                    }

                    return 1;
                }
                else if ((AiTargetInfo)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// A null receiver hashes to 0, and anything else is hashed by GetTargetInfoHashCode
            /// with the given comparer.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return GetTargetInfoHashCode(comp, this, null);
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                // Uses F#'s generic equality comparer, so this hash agrees with hashing through
                // that comparer explicitly.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Handles only the receiver's null case here; a null obj is passed straight to
            /// TargetInfoEquals together with comp.
            /// </summary>
            public bool Equals(AiTargetInfo obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    return TargetInfoEquals(this, obj, comp, null);
                }

                return obj == null;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (obj is AiTargetInfo aiTargetInfo)
                {
                    return Equals(aiTargetInfo, comp);
                }

                return false;
            }

            /// <summary>
            /// Returns false at the first differing field, in declaration order. Strings use
            /// ordinal, null-safe string.Equals. The options and the backend array use F# ER
            /// equality, which compares arrays element by element, so two distinct arrays holding
            /// the same names count as equal.
            /// </summary>
            public bool Equals(AiTargetInfo obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(targetKind, obj.targetKind))
                        {
                            if (string.Equals(targetVendor, obj.targetVendor))
                            {
                                if (targetIndex == obj.targetIndex)
                                {
                                    if (string.Equals(targetName, obj.targetName))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(targetMemoryMb, obj.targetMemoryMb))
                                        {
                                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(targetPrimaryBackend, obj.targetPrimaryBackend))
                                            {
                                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(targetAlternateBackends, obj.targetAlternateBackends))
                                                {
                                                    // runtimeAvailable is the last field and decides the
                                                    // result once the seven earlier fields all match.
                                                    return targetRuntimeAvailable == obj.targetRuntimeAvailable;
                                                }

                                                return false;
                                            }

                                            return false;
                                        }

                                        return false;
                                    }

                                    return false;
                                }

                                return false;
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return obj == null;
            }

            public sealed override bool Equals(object obj)
            {
                // Any argument that is null or not an AiTargetInfo gives false rather than an
                // exception.
                if (obj is AiTargetInfo obj2)
                {
                    return Equals(obj2);
                }

                return false;
            }
        }
    }
}
