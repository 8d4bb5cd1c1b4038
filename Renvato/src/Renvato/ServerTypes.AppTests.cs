/*
 * Defines immutable record types that describe app test suites, a discovery response holding an
 * array of categories, and a selection of a suite with an optional scenario id, scenario index and
 * duration. It also adds structural equality to a category type. The suite, response and selection
 * types set their values once in the constructor and expose them through read-only properties.
 * Each property carries an F# CompilationMapping index that fixes its record position. Equality,
 * ordering and hashing walk the fields in a fixed order and stop at the first difference. A null
 * instance equals only null and sorts before any non-null instance. Part of the suite comparison,
 * equality and hashing is handed to helper methods on ServerTypes, and every ToString formats
 * through one F# format string looked up by a single key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        public sealed partial class AppTestCategoryInfo : System.IEquatable<global::Renvato.ServerTypes.AppTestCategoryInfo>, System.Collections.IStructuralEquatable, System.IComparable<global::Renvato.ServerTypes.AppTestCategoryInfo>, System.IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Compares two categories field by field. The four text fields use string.Equals,
            /// which is ordinal and treats two nulls as equal. The suite array and the optional
            /// localization map then go through F# equivalence-relation equality. The first
            /// mismatch returns false and later fields are not read. For example, two categories
            /// with the same id and display name but different icons fail at the third check.
            /// </summary>
            public bool Equals(global::Renvato.ServerTypes.AppTestCategoryInfo obj)
            {
                // Follows the null rules shared by every typed Equals in this file: a null left
                // side is equal only to a null right side.
                if (this != null)
                {
                    // A null argument is never equal to a non-null category.
                    if (obj != null)
                    {
                        // Ids are checked first, so categories with different ids are rejected
                        // without touching the arrays or the map.
                        if (string.Equals(this.categoryId, obj.categoryId))
                        {
                            if (string.Equals(this.categoryDisplayName, obj.categoryDisplayName))
                            {
                                if (string.Equals(this.categoryIcon, obj.categoryIcon))
                                {
                                    if (string.Equals(this.categoryDescription, obj.categoryDescription))
                                    {
                                        // The suites are compared only after all four strings
                                        // match. F# generic equality compares arrays element by
                                        // element, so two distinct arrays holding equal suites in
                                        // the same order count as equal.
                                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.ServerTypes.AppTestSuiteInfo[]>(this.categorySuites, obj.categorySuites))
                                        {
                                            // The last field decides the result. None equals only
                                            // None, and two Some maps must hold equal contents,
                                            // compared with the same F# generic equality.
                                            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpMap<string, global::Renvato.ServerTypes.LocalizedStrings>>>(this.categoryLocalization, obj.categoryLocalization);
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

            /// <summary>
            /// The object overload returns false for any argument that is not an
            /// AppTestCategoryInfo, including null, because a type pattern never matches null.
            /// Matching arguments go to the typed Equals.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                if (obj is global::Renvato.ServerTypes.AppTestCategoryInfo typedObj)
                {
                    return Equals(typedObj);
                }
                return false;
            }

        }

        /// <summary>
        /// Holds one test suite as ten values fixed at construction. Structural ordering and
        /// comparer-based equality both start with the suite id and hand the remaining fields to
        /// helpers on ServerTypes. The Serializable attribute lets binary serialization
        /// infrastructure accept instances.
        /// </summary>
        [System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class AppTestSuiteInfo : System.IEquatable<global::Renvato.ServerTypes.AppTestSuiteInfo>, System.IComparable<global::Renvato.ServerTypes.AppTestSuiteInfo>, System.IComparable, System.Collections.IStructuralEquatable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Backing fields are hidden from the debugger so that watch windows show only the
            /// public properties. All fields are readonly, and only the constructor writes them.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string suiteIdentifier;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string suiteTitle;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string displayLabel;
            /// <summary>
            /// Plain bool flag, returned unchanged by the available property.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly bool isAvailable;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string categoryName;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string suiteRevision;
            /// <summary>
            /// Optional application version: None when absent, Some value when given.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly global::Microsoft.FSharp.Core.FSharpOption<string> applicationVersion;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly bool runsInForeground;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string summaryText;
            /// <summary>
            /// Optional map from string keys to LocalizedStrings. It is None when the suite has no
            /// localized text.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpMap<string, global::Renvato.ServerTypes.LocalizedStrings>> localizedStrings;
            /// <summary>
            /// DynamicDependency keeps this type's public and non-public fields and properties when
            /// the assembly is trimmed, so code that reaches them by reflection still finds them.
            /// The constructor stores each argument as passed, with no validation, so null strings
            /// and null options are kept.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.ServerTypes.AppTestSuiteInfo))]
            public AppTestSuiteInfo(string id, string name, string displayName, bool available, string category, string suiteVersion, global::Microsoft.FSharp.Core.FSharpOption<string> appVersion, bool isForeground, string description, global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpMap<string, global::Renvato.ServerTypes.LocalizedStrings>> localization)
            {
                // Parameter names differ from field names (id goes to suiteIdentifier, name to
                // suiteTitle, displayName to displayLabel). This matters when tracing which
                // property reads which field.
                this.suiteIdentifier = id;
                this.suiteTitle = name;
                this.displayLabel = displayName;
                this.isAvailable = available;
                this.categoryName = category;
                this.suiteRevision = suiteVersion;
                this.applicationVersion = appVersion;
                this.runsInForeground = isForeground;
                this.summaryText = description;
                this.localizedStrings = localization;
            }

            /// <summary>
            /// Record field 0, the suite id. It is the first key for ordering and for
            /// comparer-based equality.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public string id
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.suiteIdentifier;
                }
            }

            /// <summary>
            /// Field 1; like every property here it returns its backing field unchanged, and the
            /// CompilationMapping index is its record position.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public string name
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.suiteTitle;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public string displayName
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.displayLabel;
                }
            }

            /// <summary>
            /// Field 3 exposes the isAvailable flag under the name available.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public bool available
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.isAvailable;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
            public string category
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.categoryName;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
            public string suiteVersion
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.suiteRevision;
                }
            }

            /// <summary>
            /// Field 6 returns the option itself, so callers must handle None rather than expect a
            /// null or empty string.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
            public global::Microsoft.FSharp.Core.FSharpOption<string> appVersion
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.applicationVersion;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
            public bool isForeground
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.runsInForeground;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
            public string description
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.summaryText;
                }
            }

            /// <summary>
            /// Field 9 returns the optional localization map as stored.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
            public global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.FSharp.Collections.FSharpMap<string, global::Renvato.ServerTypes.LocalizedStrings>> localization
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.localizedStrings;
                }
            }

            /// <summary>
            /// Renders the record through F# formatted printing. The format string is fetched by
            /// key from ResourceDecoder.LookupString and wrapped in a PrintfFormat that takes one
            /// AppTestSuiteInfo. The resulting function is then invoked on this. The other two
            /// records in this file use the same key.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ServerTypes.AppTestSuiteInfo, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ServerTypes.AppTestSuiteInfo, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.ServerTypes.AppTestSuiteInfo>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders suites by an ordinal comparison of the id first, so "Alpha" sorts before
            /// "alpha" because uppercase letters have lower code points. A negative result is
            /// returned at once. Zero or a positive value is passed with both suites to
            /// CompareSuiteInfosFromPrior, which produces the final value. Null rules: non-null
            /// against null gives 1, null against non-null gives -1, and two nulls give 0.
            /// </summary>
            public int CompareTo(global::Renvato.ServerTypes.AppTestSuiteInfo obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        {
                            // string.CompareOrdinal ranks a null id below any non-null id and
                            // treats two null ids as equal.
                            int num = string.CompareOrdinal(this.suiteIdentifier, obj.suiteIdentifier);
                            if (num < 0)
                            {
                                return num;
                            }
                            // At this point num is zero or positive. Passing it on tells the
                            // helper how the ids already compared.
                            return global::Renvato.ServerTypes.CompareSuiteInfosFromPrior(this, obj, num, null);
                        }
                    }
                    // A non-null suite sorts after a null one.
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Non-generic IComparable entry point. The cast throws InvalidCastException for an
            /// argument of another type. A null argument casts to null and gets 1 from the typed
            /// overload.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((global::Renvato.ServerTypes.AppTestSuiteInfo)obj);
            }

            /// <summary>
            /// IStructuralComparable version with the same id-first ordering. The remaining fields
            /// are compared by CompareSuiteInfosFromPriorWithComparer using the supplied comparer.
            /// The id itself is always compared ordinally, whatever comp does.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                // The cast happens before any null test, so an argument of the wrong type throws
                // here. The later casts test the same reference again.
                global::Renvato.ServerTypes.AppTestSuiteInfo typedObj = (global::Renvato.ServerTypes.AppTestSuiteInfo)obj;
                if (this != null)
                {
                    if ((global::Renvato.ServerTypes.AppTestSuiteInfo)obj != null)
                    {
                        int num = string.CompareOrdinal(this.suiteIdentifier, typedObj.suiteIdentifier);
                        if (num < 0)
                        {
                            return num;
                        }
                        return global::Renvato.ServerTypes.CompareSuiteInfosFromPriorWithComparer(comp, this, typedObj, num, null);
                    }
                    return 1;
                }
                if ((global::Renvato.ServerTypes.AppTestSuiteInfo)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Hash under a caller-supplied comparer. The fold over the fields is done entirely by
            /// GetSuiteInfoHashCode.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    return global::Renvato.ServerTypes.GetSuiteInfoHashCode(comp, this, null);
                }
                return 0;
            }

            /// <summary>
            /// The default hash goes through F#'s GenericEqualityComparer so that it agrees with
            /// the structural Equals overloads. Instances that are equal must hash alike, so a
            /// field added to equality must also be hashed.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// IStructuralEquatable entry point. Null or an argument of another type gives false.
            /// </summary>
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                if (obj is global::Renvato.ServerTypes.AppTestSuiteInfo typedObj)
                {
                    return Equals(typedObj, comp);
                }
                return false;
            }

            /// <summary>
            /// Compares the ids with ordinal string.Equals first as an early exit. EqualsSuiteInfos
            /// then compares the remaining fields using comp.
            /// </summary>
            public bool Equals(global::Renvato.ServerTypes.AppTestSuiteInfo obj, global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(this.suiteIdentifier, obj.suiteIdentifier))
                        {
                            // Reached only with equal ids, so the helper decides on the other
                            // fields alone.
                            return global::Renvato.ServerTypes.EqualsSuiteInfos(this, obj, comp, null);
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// The IEquatable version hands every field, the id included, to AppTestSuiteEquals
            /// once both sides are known to be non-null. Unlike the comparer overload, it makes no
            /// id check of its own.
            /// </summary>
            public bool Equals(global::Renvato.ServerTypes.AppTestSuiteInfo obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return global::Renvato.ServerTypes.AppTestSuiteEquals(this, obj, null);
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// The object override gives false for null or any other type and otherwise calls the
            /// typed Equals.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                if (obj is global::Renvato.ServerTypes.AppTestSuiteInfo typedObj)
                {
                    return Equals(typedObj);
                }
                return false;
            }

        }

        /// <summary>
        /// Wraps the array of categories returned by test discovery. That single field drives
        /// equality, ordering and hashing.
        /// </summary>
        [System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class AppTestsDiscoveryResponse : System.IEquatable<global::Renvato.ServerTypes.AppTestsDiscoveryResponse>, System.IComparable<global::Renvato.ServerTypes.AppTestsDiscoveryResponse>, System.IComparable, System.Collections.IStructuralEquatable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Holds the array reference exactly as passed to the constructor. The field is
            /// readonly, but the array's elements can still be replaced through any other reference
            /// to it, and that changes later equality and hash results.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly global::Renvato.ServerTypes.AppTestCategoryInfo[] categoryEntries;
            /// <summary>
            /// Keeps the fields and properties under trimming. The constructor stores the array
            /// reference without copying it.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.ServerTypes.AppTestsDiscoveryResponse))]
            public AppTestsDiscoveryResponse(global::Renvato.ServerTypes.AppTestCategoryInfo[] categories)
            {
                this.categoryEntries = categories;
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public global::Renvato.ServerTypes.AppTestCategoryInfo[] categories
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.categoryEntries;
                }
            }

            /// <summary>
            /// Uses the same keyed format string and PrintfFormat pattern as the suite record,
            /// typed for this response.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ServerTypes.AppTestsDiscoveryResponse, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ServerTypes.AppTestsDiscoveryResponse, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.ServerTypes.AppTestsDiscoveryResponse>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Ordering is the F# generic comparison of the two category arrays, using the default
            /// GenericComparer. Null handling matches the other records: null sorts first, and two
            /// nulls compare as 0.
            /// </summary>
            public int CompareTo(global::Renvato.ServerTypes.AppTestsDiscoveryResponse obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Only one field exists, so the comparison result is returned directly
                        // with no tie-breaking.
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Renvato.ServerTypes.AppTestCategoryInfo[]>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.categoryEntries, obj.categoryEntries);
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// The cast throws for a wrong type; null reaches the typed overload and yields 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((global::Renvato.ServerTypes.AppTestsDiscoveryResponse)obj);
            }

            /// <summary>
            /// Comparer version: the same as above, except that comp is passed to the array
            /// comparison in place of the default GenericComparer.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                global::Renvato.ServerTypes.AppTestsDiscoveryResponse typedObj = (global::Renvato.ServerTypes.AppTestsDiscoveryResponse)obj;
                if (this != null)
                {
                    if ((global::Renvato.ServerTypes.AppTestsDiscoveryResponse)obj != null)
                    {
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Renvato.ServerTypes.AppTestCategoryInfo[]>(comp, this.categoryEntries, typedObj.categoryEntries);
                    }
                    return 1;
                }
                if ((global::Renvato.ServerTypes.AppTestsDiscoveryResponse)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Hash fold over one field. The hash starts at 0, so the shift term is 0 and the
            /// result is -1640531527 plus the array's structural hash. An array hash of 10 gives
            /// -1640531517. Sums that overflow wrap in C#'s default unchecked context.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    var hash = 0;
                    hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Renvato.ServerTypes.AppTestCategoryInfo[]>(comp, this.categoryEntries) + ((hash << 6) + (hash >> 2)));
                    return hash;
                }
                return 0;
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                if (obj is global::Renvato.ServerTypes.AppTestsDiscoveryResponse typedObj)
                {
                    return Equals(typedObj, comp);
                }
                return false;
            }

            /// <summary>
            /// Structural equality of the category arrays under the caller's comparer, after the
            /// usual null checks.
            /// </summary>
            public bool Equals(global::Renvato.ServerTypes.AppTestsDiscoveryResponse obj, global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ServerTypes.AppTestCategoryInfo[]>(comp, this.categoryEntries, obj.categoryEntries);
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// The IEquatable version uses F# equivalence-relation equality on the arrays and needs
            /// no comparer.
            /// </summary>
            public bool Equals(global::Renvato.ServerTypes.AppTestsDiscoveryResponse obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.ServerTypes.AppTestCategoryInfo[]>(this.categoryEntries, obj.categoryEntries);
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// The object override gives false for null or a foreign type.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                if (obj is global::Renvato.ServerTypes.AppTestsDiscoveryResponse typedObj)
                {
                    return Equals(typedObj);
                }
                return false;
            }

        }

        /// <summary>
        /// Record naming one suite id plus an optional scenario id, scenario index and duration in
        /// seconds. All four fields take part in ordering, equality and hashing, in that declared
        /// order.
        /// </summary>
        [System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class BatteryAppLoadSelection : System.IEquatable<global::Renvato.ServerTypes.BatteryAppLoadSelection>, System.IComparable<global::Renvato.ServerTypes.BatteryAppLoadSelection>, System.IComparable, System.Collections.IStructuralEquatable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Required suite id, stored as given; it can still be null, because the constructor
            /// does not check it.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string selectedSuiteId;
            /// <summary>
            /// Optional scenario id. None means no scenario was given.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly global::Microsoft.FSharp.Core.FSharpOption<string> selectedScenarioId;
            /// <summary>
            /// Optional scenario index. None sorts before any Some value during comparison.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly global::Microsoft.FSharp.Core.FSharpOption<int> scenarioPosition;
            /// <summary>
            /// Optional duration in seconds. The code enforces no range, so negative or zero values
            /// are stored as given.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly global::Microsoft.FSharp.Core.FSharpOption<int> durationInSeconds;
            /// <summary>
            /// Keeps fields and properties under trimming. The constructor assigns the four values
            /// in parameter order.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.ServerTypes.BatteryAppLoadSelection))]
            public BatteryAppLoadSelection(string suiteId, global::Microsoft.FSharp.Core.FSharpOption<string> scenarioId, global::Microsoft.FSharp.Core.FSharpOption<int> scenarioIndex, global::Microsoft.FSharp.Core.FSharpOption<int> durationSeconds)
            {
                this.selectedSuiteId = suiteId;
                this.selectedScenarioId = scenarioId;
                this.scenarioPosition = scenarioIndex;
                this.durationInSeconds = durationSeconds;
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public string suiteId
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.selectedSuiteId;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public global::Microsoft.FSharp.Core.FSharpOption<string> scenarioId
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.selectedScenarioId;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public global::Microsoft.FSharp.Core.FSharpOption<int> scenarioIndex
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.scenarioPosition;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public global::Microsoft.FSharp.Core.FSharpOption<int> durationSeconds
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.durationInSeconds;
                }
            }

            public override string ToString()
            {
                // Uses the same keyed format string as the other records, typed for this
                // selection.
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ServerTypes.BatteryAppLoadSelection, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ServerTypes.BatteryAppLoadSelection, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.ServerTypes.BatteryAppLoadSelection>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Ordering is lexicographic: first the suite id by ordinal comparison, then scenario
            /// id, scenario index and duration by F# generic comparison, where None sorts before
            /// any Some. Example: with the same suite "s1", scenario None against Some "x" gives a
            /// negative result at the second step, and index and duration are never read. Null
            /// instances follow the same rules as the other records.
            /// </summary>
            public int CompareTo(global::Renvato.ServerTypes.BatteryAppLoadSelection obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        {
                            // Any non-zero result, negative or positive, returns at once; only
                            // equal ids fall through to the next field.
                            int num = string.CompareOrdinal(this.selectedSuiteId, obj.selectedSuiteId);
                            if (num < 0)
                            {
                                return num;
                            }
                            if (num > 0)
                            {
                                return num;
                            }
                        }
                        {
                            // Options are compared with the default GenericComparer. Two Some
                            // values compare by their contents, and None against None is equal.
                            int num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.selectedScenarioId, obj.selectedScenarioId);
                            if (num < 0)
                            {
                                return num;
                            }
                            if (num > 0)
                            {
                                return num;
                            }
                        }
                        {
                            // Scenario index is the third key: for example, Some 1 sorts before
                            // Some 2 when suite and scenario ids match.
                            int num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.scenarioPosition, obj.scenarioPosition);
                            if (num < 0)
                            {
                                return num;
                            }
                            if (num > 0)
                            {
                                return num;
                            }
                        }
                        // For the last field the result is returned as is, so 0 here means all
                        // four fields matched.
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.durationInSeconds, obj.durationInSeconds);
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// The cast throws for another type; null passes through and yields 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((global::Renvato.ServerTypes.BatteryAppLoadSelection)obj);
            }

            /// <summary>
            /// Comparer version with the same field order. The suite id is still compared
            /// ordinally; comp is used only for the three option fields.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                // The cast happens before the null checks, so an argument of the wrong type throws
                // here.
                global::Renvato.ServerTypes.BatteryAppLoadSelection typedObj = (global::Renvato.ServerTypes.BatteryAppLoadSelection)obj;
                if (this != null)
                {
                    if ((global::Renvato.ServerTypes.BatteryAppLoadSelection)obj != null)
                    {
                        {
                            int num = string.CompareOrdinal(this.selectedSuiteId, typedObj.selectedSuiteId);
                            if (num < 0)
                            {
                                return num;
                            }
                            if (num > 0)
                            {
                                return num;
                            }
                        }
                        {
                            int num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.selectedScenarioId, typedObj.selectedScenarioId);
                            if (num < 0)
                            {
                                return num;
                            }
                            if (num > 0)
                            {
                                return num;
                            }
                        }
                        {
                            int num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(comp, this.scenarioPosition, typedObj.scenarioPosition);
                            if (num < 0)
                            {
                                return num;
                            }
                            if (num > 0)
                            {
                                return num;
                            }
                        }
                        // The last option comparison uses the caller's comparer, and its value is
                        // returned directly.
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(comp, this.durationInSeconds, typedObj.durationInSeconds);
                    }
                    return 1;
                }
                if ((global::Renvato.ServerTypes.BatteryAppLoadSelection)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Folds the fields in reverse declaration order: duration, scenario index, scenario
            /// id, then suite id. Each step computes -1640531527 + fieldHash + (hash &lt;&lt; 6) +
            /// (hash &gt;&gt; 2), which mixes earlier steps into later ones, so reordering the
            /// steps changes every hash. First step: the hash is 0, so a duration hash of 7 gives
            /// -1640531520.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    var hash = 0;
                    // The shift term is 0 only on this first step; from here on the running value
                    // feeds every later step.
                    hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(comp, this.durationInSeconds) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(comp, this.scenarioPosition) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.selectedScenarioId) + ((hash << 6) + (hash >> 2)));
                    // The suite id is hashed with string.GetHashCode rather than comp, and a null
                    // id adds 0. This agrees with equality, which also compares the id with plain
                    // string.Equals.
                    hash = -1640531527 + ((this.selectedSuiteId == null ? 0 : this.selectedSuiteId.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                    return hash;
                }
                return 0;
            }

            /// <summary>
            /// The default hash uses GenericEqualityComparer so it matches the typed Equals over
            /// the same four fields.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// IStructuralEquatable entry point. Null or a foreign type gives false.
            /// </summary>
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                if (obj is global::Renvato.ServerTypes.BatteryAppLoadSelection typedObj)
                {
                    return Equals(typedObj, comp);
                }
                return false;
            }

            /// <summary>
            /// Comparer equality: ordinal string equality on the suite id, then each option through
            /// comp. The first mismatch returns false, and the duration result is the final answer.
            /// </summary>
            public bool Equals(global::Renvato.ServerTypes.BatteryAppLoadSelection obj, global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(this.selectedSuiteId, obj.selectedSuiteId))
                        {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.selectedScenarioId, obj.selectedScenarioId))
                            {
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(comp, this.scenarioPosition, obj.scenarioPosition))
                                {
                                    return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(comp, this.durationInSeconds, obj.durationInSeconds);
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

            /// <summary>
            /// IEquatable version with the same field order, using F# equivalence-relation equality
            /// on the options instead of a comparer.
            /// </summary>
            public bool Equals(global::Renvato.ServerTypes.BatteryAppLoadSelection obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(this.selectedSuiteId, obj.selectedSuiteId))
                        {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(this.selectedScenarioId, obj.selectedScenarioId))
                            {
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(this.scenarioPosition, obj.scenarioPosition))
                                {
                                    return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<int>>(this.durationInSeconds, obj.durationInSeconds);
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

            /// <summary>
            /// The object override returns false for null or another type and otherwise calls the
            /// typed Equals.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                if (obj is global::Renvato.ServerTypes.BatteryAppLoadSelection typedObj)
                {
                    return Equals(typedObj);
                }
                return false;
            }

        }
    }
}
