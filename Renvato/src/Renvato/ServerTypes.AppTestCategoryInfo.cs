/*
 * Describes a category of app tests as an F# record type: an id, a display name, an icon and a
 * description, an array of suite records and an optional map from string keys to LocalizedStrings.
 * The constructor stores each argument in an internal field, and a matching read-only property
 * returns it. Ordering compares the id ordinally first and hands ties to CompareAppTestCategories
 * or CompareAppTestCategoriesWith, while hashing goes through HashAppTestCategory. Comparer-aware
 * equality checks the four strings inline, then the suite array and the localization option using
 * the supplied comparer.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Renvato
{
    public static partial class ServerTypes
    {
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed partial class AppTestCategoryInfo : IEquatable<AppTestCategoryInfo>, IStructuralEquatable, IComparable<AppTestCategoryInfo>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string categoryId;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string categoryDisplayName;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string categoryIcon;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string categoryDescription;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal AppTestSuiteInfo[] categorySuites;

            /// <summary>
            /// None means the category has no localization data. Some wraps an F# map, which
            /// equality compares by its key-value entries.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<FSharpMap<string, LocalizedStrings>> categoryLocalization;

            /// <summary>
            /// Keeps the type's fields and properties from being trimmed, so reflection over the
            /// record still finds them.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AppTestCategoryInfo))]
            public AppTestCategoryInfo(string id, string displayName, string icon, string description, AppTestSuiteInfo[] suites, FSharpOption<FSharpMap<string, LocalizedStrings>> localization)
            {
                // The suites array and the map option are stored by reference and are neither
                // validated nor copied.
                categoryId = id;
                categoryDisplayName = displayName;
                categoryIcon = icon;
                categoryDescription = description;
                categorySuites = suites;
                categoryLocalization = localization;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string id => this.categoryId;

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string displayName => this.categoryDisplayName;

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public string icon => this.categoryIcon;

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public string description => this.categoryDescription;

            /// <summary>
            /// Returns the stored array itself, so a caller that writes into it changes what
            /// equality sees for this value.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public AppTestSuiteInfo[] suites => this.categorySuites;

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpOption<FSharpMap<string, LocalizedStrings>> localization => this.categoryLocalization;

            public override string ToString()
            {
                // Produces text through F# printf with a format taken from StringTable.
                return ExtraTopLevelOperators.PrintFormatToString(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<AppTestCategoryInfo, string>, Unit, string, string, AppTestCategoryInfo>(StringTable.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Only categoryId is compared here, and a nonzero ordinal result of any magnitude is
            /// returned at once. For example, id "b" against "a" gives a positive result and ends
            /// the comparison.
            /// </summary>
            public int CompareTo(AppTestCategoryInfo obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num = string.CompareOrdinal(categoryId, obj.categoryId);
                        if (num < 0)
                        {
                            return num;
                        }

                        if (num > 0)
                        {
                            return num;
                        }

                        // When the ids are equal, CompareAppTestCategories decides the rest of the
                        // ordering.
                        return CompareAppTestCategories(this, obj, null);
                    }

                    return 1;
                }
                else if (obj != null)
                {
                    // A null receiver sorts below any non-null argument, the same rule the other
                    // records here follow.
                    return -1;
                }

                return 0;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((AppTestCategoryInfo)obj);
            }

            /// <summary>
            /// Mirrors the typed overload: the cast throws InvalidCastException for another type,
            /// and comp is passed on only in the tie case.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                AppTestCategoryInfo appTestCategoryInfo = (AppTestCategoryInfo)obj;
                if (this != null)
                {
                    if ((AppTestCategoryInfo)obj != null)
                    {
                        int num = string.CompareOrdinal(categoryId, appTestCategoryInfo.categoryId);
                        if (num < 0)
                        {
                            return num;
                        }

                        if (num > 0)
                        {
                            return num;
                        }

                        return CompareAppTestCategoriesWith(comp, this, appTestCategoryInfo, null);
                    }

                    return 1;
                }
                else if ((AppTestCategoryInfo)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    // A null receiver hashes to 0; otherwise HashAppTestCategory builds the hash
                    // using comp.
                    return HashAppTestCategory(comp, this, null);
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                // Routes through F#'s generic equality comparer so both hash overloads give the
                // same value.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Checks fields in declaration order and stops at the first mismatch. The four strings
            /// use ordinal, null-safe string.Equals and do not consult comp.
            /// </summary>
            public bool Equals(AppTestCategoryInfo obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(categoryId, obj.categoryId))
                        {
                            if (string.Equals(categoryDisplayName, obj.categoryDisplayName))
                            {
                                if (string.Equals(categoryIcon, obj.categoryIcon))
                                {
                                    if (string.Equals(categoryDescription, obj.categoryDescription))
                                    {
                                        // comp is applied to the suites array and then to the
                                        // localization option, so suite elements and map entries
                                        // are compared with the caller's comparer.
                                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<AppTestSuiteInfo[]>(comp, categorySuites, obj.categorySuites))
                                        {
                                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<FSharpMap<string, LocalizedStrings>>>(comp, categoryLocalization, obj.categoryLocalization);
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
            /// A null or differently typed obj returns false instead of throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (obj is AppTestCategoryInfo obj2)
                {
                    return Equals(obj2, comp);
                }

                return false;
            }
        }
    }
}
