/*
 * Maps loosely typed source descriptors to category strings and canonical suffixes per target
 * platform. An Input carries a Platform plus five optional strings. Classify branches on the
 * platform tag and runs an ordered chain of checks on those strings, where the first match wins.
 * NormalizeForPlatform canonicalizes a single value and rewrites it only when the platform
 * matches. Platform and Input define equality, hashing and ordering over all their fields. That
 * lets inputs be sorted or used as keys.
 */
namespace Renvato
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;

    public static class SourceNormalizer
    {
        /// <summary>
        /// Turns null into an empty string, so callers can compare or search the result without
        /// null checks. For example, "  .Abc " becomes ".abc".
        /// </summary>
        internal static string Normalize(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return value.Trim().ToLowerInvariant();
        }

        /// <summary>
        /// A null or empty text or part yields false. So an empty search term never counts as a
        /// match, although IndexOf would report one at position 0.
        /// </summary>
        internal static bool ContainsIgnoreCase(string text, string part)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(part))
            {
                return false;
            }
            // Uses an ordinal, case-insensitive search. It matches character by character with no
            // culture rules.
            return text.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// True when the normalized value contains any of the fixed keywords below as a
        /// case-insensitive substring. A null or blank value normalizes to "" and therefore never
        /// matches.
        /// </summary>
        internal static bool ContainsAnyKeyword(string value)
        {
            string normalized = Normalize(value);
            // The array is rebuilt on every call. Order does not affect the result, because
            // Array.Exists only asks whether some element matches.
            string[] keywords =
            {
                StringTable.LookupString(-1293288776),
                StringTable.LookupString(-1293288793),
                StringTable.LookupString(-1293288807),
                StringTable.LookupString(-1293288822),
                StringTable.LookupString(-1293288720),
                StringTable.LookupString(-1293288707),
                StringTable.LookupString(-1293288728),
                StringTable.LookupString(-1293288745),
                StringTable.LookupString(-1293288739),
                StringTable.LookupString(-1293288759),
                StringTable.LookupString(-1293288901),
                StringTable.LookupString(-1293288917),
                StringTable.LookupString(-1293244877),
                StringTable.LookupString(-1293244730),
                StringTable.LookupString(-1293288957),
            };
            // Array.Exists stops at the first keyword that matches.
            return Array.Exists(keywords, keyword => ContainsIgnoreCase(normalized, keyword));
        }

        /// <summary>
        /// Matches after trimming and lowercasing. The value counts if it equals one looked-up
        /// string, starts with a second, or equals a third. The comparisons are case-sensitive and
        /// run against the lowercased form.
        /// </summary>
        internal static bool IsWildcardName(string value)
        {
            string normalized = Normalize(value);
            if (string.Equals(normalized, StringTable.LookupString(-1293244891)) || normalized.StartsWith(StringTable.LookupString(-1293288947)))
            {
                return true;
            }
            return string.Equals(normalized, StringTable.LookupString(-1293288834));
        }

        /// <summary>
        /// Input.Platform3 must be non-null, since its Tag is read directly. Every branch ends in a
        /// fallback string, so some category is always returned. Inside each branch the checks run
        /// top to bottom and the first match decides. Reordering them changes results whenever an
        /// input satisfies more than one check.
        /// </summary>
        public static string Classify(Input input)
        {
            // Category, subtype and variant are only null-coalesced here, not trimmed or
            // lowercased. The checks that use them raw therefore rely on ContainsIgnoreCase for
            // case-insensitivity.
            string category = input.Category ?? string.Empty;
            string subtype = input.Subtype ?? string.Empty;
            string variant = input.Variant ?? string.Empty;
            // Suffix is compared with ordinal string.Equals. A suffix such as " .XYZ " is first
            // reduced to ".xyz", and only that exact lowercase form can match.
            string suffix = Normalize(input.Suffix);
            string normalizedSubtype = Normalize(subtype);

            // Tag 0 is Desktop and tag 2 is Web. Mobile (tag 1) and any other tag fall to the
            // default branch.
            switch (input.Platform3.Tag)
            {
                // Exact suffix matches come first. Then variant substrings are checked, with the
                // category keyword test placed between them. A variant that hits one of the first
                // two substrings therefore beats a category keyword. A keyword in turn beats the
                // later variant checks.
                case 0:
                {
                    if (string.Equals(suffix, StringTable.LookupString(-1293287979)))
                    {
                        return StringTable.LookupString(-1293288058);
                    }
                    if (string.Equals(suffix, StringTable.LookupString(-1293287994)))
                    {
                        return StringTable.LookupString(-1293288130);
                    }
                    if (string.Equals(suffix, StringTable.LookupString(-1293288142)))
                    {
                        return StringTable.LookupString(-1293288058);
                    }
                    // Normalizing the variant trims it before the substring checks. Case is
                    // already ignored by ContainsIgnoreCase.
                    string normalizedVariant = Normalize(variant);
                    if (ContainsIgnoreCase(normalizedVariant, StringTable.LookupString(-1293288146)))
                    {
                        return StringTable.LookupString(-1293288058);
                    }
                    if (ContainsIgnoreCase(normalizedVariant, StringTable.LookupString(-1293288190)))
                    {
                        return StringTable.LookupString(-1293288058);
                    }
                    if (ContainsAnyKeyword(category))
                    {
                        return StringTable.LookupString(-1293288096);
                    }
                    if (ContainsIgnoreCase(normalizedVariant, StringTable.LookupString(-1293288082)) || ContainsIgnoreCase(normalizedVariant, StringTable.LookupString(-1293288128)))
                    {
                        return StringTable.LookupString(-1293288130);
                    }
                    if (ContainsIgnoreCase(normalizedVariant, StringTable.LookupString(-1293288260)) || ContainsIgnoreCase(normalizedVariant, StringTable.LookupString(-1293288298)))
                    {
                        return StringTable.LookupString(-1293288306);
                    }
                    return StringTable.LookupString(-1293287959);
                }
                // Web decides by suffix alone. Two different suffixes map to the same result here,
                // and anything unrecognized gets the fallback.
                case 2:
                {
                    if (string.Equals(suffix, StringTable.LookupString(-1293362055)) || string.Equals(suffix, StringTable.LookupString(-1293362108)))
                    {
                        return StringTable.LookupString(-1293288130);
                    }
                    if (string.Equals(suffix, StringTable.LookupString(-1293362086)))
                    {
                        return StringTable.LookupString(-1293288058);
                    }
                    if (string.Equals(suffix, StringTable.LookupString(-1293361217)))
                    {
                        return StringTable.LookupString(-1293288058);
                    }
                    if (string.Equals(suffix, StringTable.LookupString(-1293361253)))
                    {
                        return StringTable.LookupString(-1293288306);
                    }
                    if (string.Equals(suffix, StringTable.LookupString(-1293288884)))
                    {
                        return StringTable.LookupString(-1293287938);
                    }
                    return StringTable.LookupString(-1293287959);
                }
                // Subtype is checked before suffix. An input whose subtype and suffix point to
                // different results is classified by its subtype.
                default:
                {
                    if (string.Equals(normalizedSubtype, StringTable.LookupString(-1293359921)))
                    {
                        return StringTable.LookupString(-1293288058);
                    }
                    // The subtype is tested against the same looked-up string that IsWildcardName
                    // checks for equality.
                    if (string.Equals(normalizedSubtype, StringTable.LookupString(-1293244891)))
                    {
                        return StringTable.LookupString(-1293244857);
                    }
                    if (string.Equals(normalizedSubtype, StringTable.LookupString(-1293288879)))
                    {
                        return StringTable.LookupString(-1293287950);
                    }
                    if (string.Equals(suffix, StringTable.LookupString(-1293359921)))
                    {
                        return StringTable.LookupString(-1293288058);
                    }
                    if (string.Equals(suffix, StringTable.LookupString(-1293288884)))
                    {
                        return StringTable.LookupString(-1293287938);
                    }
                    // The category test runs only when no subtype or suffix rule matched.
                    if (IsWildcardName(category))
                    {
                        return StringTable.LookupString(-1293244857);
                    }
                    // Category is searched raw, so leading or trailing spaces in it are kept
                    // during the substring search.
                    if (ContainsIgnoreCase(category, StringTable.LookupString(-1293288001)))
                    {
                        return StringTable.LookupString(-1293287950);
                    }
                    // A variant match counts only when a category is also present. With a null or
                    // empty category this check is skipped and the fallback is returned.
                    if (ContainsIgnoreCase(variant, StringTable.LookupString(-1293288046)) && !string.IsNullOrEmpty(category))
                    {
                        return StringTable.LookupString(-1293287950);
                    }
                    return StringTable.LookupString(-1293287959);
                }
            }
        }

        /// <summary>
        /// Null or whitespace-only input yields an empty string before the platform is consulted.
        /// The platform is read only when the value matches a known form. Each known form is
        /// returned in looked-up form when the platform tag matches, and otherwise comes back as
        /// the normalized text.
        /// </summary>
        public static string NormalizeForPlatform(Platform platform, string value)
        {
            string normalized = Normalize(value);
            if (normalized != null && normalized.Length == 0)
            {
                return string.Empty;
            }
            // For self-mapping entries the result is looked up under the same key that was just
            // compared. So on the matching platform the returned text equals the normalized input.
            if (string.Equals(normalized, StringTable.LookupString(-1293359921)))
            {
                return platform.Tag == 1 ? StringTable.LookupString(-1293359921) : normalized;
            }
            if (string.Equals(normalized, StringTable.LookupString(-1293288884)))
            {
                return platform.Tag == 1 ? StringTable.LookupString(-1293288884) : normalized;
            }
            // This is an alias: on Mobile this second form is rewritten to the string under the
            // key checked just above.
            if (string.Equals(normalized, StringTable.LookupString(-1293288199)))
            {
                return platform.Tag == 1 ? StringTable.LookupString(-1293288884) : normalized;
            }
            if (string.Equals(normalized, StringTable.LookupString(-1293287979)))
            {
                return platform.Tag == 0 ? StringTable.LookupString(-1293287979) : normalized;
            }
            if (string.Equals(normalized, StringTable.LookupString(-1293287994)))
            {
                return platform.Tag == 0 ? StringTable.LookupString(-1293287994) : normalized;
            }
            // This is an alias: on Desktop this form is rewritten to the string under the key
            // checked two steps above.
            if (string.Equals(normalized, StringTable.LookupString(-1293288220)))
            {
                return platform.Tag == 0 ? StringTable.LookupString(-1293287994) : normalized;
            }
            if (string.Equals(normalized, StringTable.LookupString(-1293362055)))
            {
                return platform.Tag == 2 ? StringTable.LookupString(-1293362055) : normalized;
            }
            if (string.Equals(normalized, StringTable.LookupString(-1293362108)))
            {
                return platform.Tag == 2 ? StringTable.LookupString(-1293362108) : normalized;
            }
            if (string.Equals(normalized, StringTable.LookupString(-1293362086)))
            {
                return platform.Tag == 2 ? StringTable.LookupString(-1293362086) : normalized;
            }
            if (string.Equals(normalized, StringTable.LookupString(-1293361217)))
            {
                return platform.Tag == 2 ? StringTable.LookupString(-1293361217) : normalized;
            }
            // The platform test sits in the condition here, so on other platforms control falls
            // through to the final return with the same outcome.
            if (string.Equals(normalized, StringTable.LookupString(-1293361253)) && platform.Tag == 2)
            {
                return StringTable.LookupString(-1293361253);
            }
            // Unknown values are returned trimmed and lowercased, never rejected.
            return normalized;
        }

        /// <summary>
        /// Orders two inputs by name, category, subtype, variant and then suffix, using ordinal
        /// comparison. CompareOrdinal sorts a null string before any non-null one. For example,
        /// names "a" and "b" decide the order immediately with a negative result. The Unit argument
        /// is not read.
        /// </summary>
        internal static int CompareInputsGeneric(Input left, Input right, Unit unit)
        {
            int result = string.CompareOrdinal(left.name, right.name);
            if (result != 0)
            {
                return result;
            }
            result = string.CompareOrdinal(left.category, right.category);
            if (result != 0)
            {
                return result;
            }
            result = string.CompareOrdinal(left.SourceSubtype, right.SourceSubtype);
            if (result != 0)
            {
                return result;
            }
            result = string.CompareOrdinal(left.variant, right.variant);
            if (result != 0)
            {
                return result;
            }
            return string.CompareOrdinal(left.suffix, right.suffix);
        }

        /// <summary>
        /// Uses the same field order and ordinal rules as CompareInputsGeneric.
        /// Input.CompareTo(object, IComparer) calls this one, while CompareTo(Input) calls the
        /// other.
        /// </summary>
        internal static int CompareInputs(Input left, Input right, Unit unit)
        {
            int result = string.CompareOrdinal(left.name, right.name);
            if (result != 0)
            {
                return result;
            }
            result = string.CompareOrdinal(left.category, right.category);
            if (result != 0)
            {
                return result;
            }
            result = string.CompareOrdinal(left.SourceSubtype, right.SourceSubtype);
            if (result != 0)
            {
                return result;
            }
            result = string.CompareOrdinal(left.variant, right.variant);
            if (result != 0)
            {
                return result;
            }
            return string.CompareOrdinal(left.suffix, right.suffix);
        }

        /// <summary>
        /// A closed set of three platforms, identified only by an integer tag. Equality, hashing
        /// and ordering all depend on the tag alone, so instances built with the same tag behave as
        /// equal.
        /// </summary>
        [Serializable]
        public sealed class Platform : IEquatable<Platform>, IStructuralEquatable, IComparable<Platform>, IComparable, IStructuralComparable
        {
            private readonly int tag;

            /// <summary>
            /// Shared singletons are exposed through the Desktop, Mobile and Web properties. Their
            /// tags 0, 1 and 2 are the values Classify and NormalizeForPlatform switch on.
            /// </summary>
            private static readonly Platform desktop = new Platform(0);
            private static readonly Platform mobile = new Platform(1);
            private static readonly Platform web = new Platform(2);

            internal Platform(int tag)
            {
                this.tag = tag;
            }

            public static Platform Desktop
            {
                get { return desktop; }
            }

            public bool IsDesktop
            {
                get { return Tag == 0; }
            }

            public static Platform Mobile
            {
                get { return mobile; }
            }

            public bool IsMobile
            {
                get { return Tag == 1; }
            }

            public static Platform Web
            {
                get { return web; }
            }

            public bool IsWeb
            {
                get { return Tag == 2; }
            }

            public int Tag
            {
                get { return tag; }
            }

            /// <summary>
            /// Formats this instance through F# sprintf, using a format string fetched from the
            /// string table.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<Platform, string>, Unit, string, string, Platform>(StringTable.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// A null other sorts before this instance, so 1 is returned. Otherwise the order
            /// follows the tag. For example, Desktop (0) against Web (2) gives -2.
            /// </summary>
            public int CompareTo(Platform other)
            {
                if (other == null)
                {
                    return 1;
                }
                if (tag == other.tag)
                {
                    return 0;
                }
                return tag - other.tag;
            }

            /// <summary>
            /// A non-Platform argument makes the cast throw InvalidCastException. A null argument
            /// casts fine and yields 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((Platform)obj);
            }

            /// <summary>
            /// The comparer is not used, so the ordering matches CompareTo(Platform).
            /// </summary>
            public int CompareTo(object obj, IComparer comparer)
            {
                Platform other = (Platform)obj;
                if (other == null)
                {
                    return 1;
                }
                if (tag == other.tag)
                {
                    return 0;
                }
                return tag - other.tag;
            }

            /// <summary>
            /// The tag itself is the hash, so equal tags give equal hashes, as Equals requires.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                return tag;
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Tag equality that ignores the comparer. Input.EqualsWithComparer calls it for the
            /// platform part.
            /// </summary>
            public bool EqualsByTag(Platform other, IEqualityComparer comparer)
            {
                if (other == null)
                {
                    return false;
                }
                return tag == other.tag;
            }

            public bool Equals(object obj, IEqualityComparer comparer)
            {
                Platform other = obj as Platform;
                if (other != null)
                {
                    return EqualsByTag(other, comparer);
                }
                return false;
            }

            public bool Equals(Platform other)
            {
                if (other == null)
                {
                    return false;
                }
                return tag == other.tag;
            }

            public override bool Equals(object obj)
            {
                Platform other = obj as Platform;
                if (other != null)
                {
                    return Equals(other);
                }
                return false;
            }
        }

        /// <summary>
        /// An immutable record of a platform and five strings, any of which may be null. Equality
        /// and hashing cover all six fields. Ordering puts the platform first and then the strings
        /// in declaration order.
        /// </summary>
        [Serializable]
        public sealed class Input : IEquatable<Input>, IStructuralEquatable, IComparable<Input>, IComparable, IStructuralComparable
        {
            internal Platform platform;
            internal string name;
            internal string category;
            internal string SourceSubtype;
            internal string variant;
            internal string suffix;

            /// <summary>
            /// The platform must be non-null for hashing, ordering and Equals(Input) to work, since
            /// they call members on it.
            /// </summary>
            public Input(Platform platform, string name, string category, string subtype, string variant, string suffix)
            {
                this.platform = platform;
                this.name = name;
                this.category = category;
                SourceSubtype = subtype;
                this.variant = variant;
                this.suffix = suffix;
            }

            public Platform Platform3
            {
                get { return platform; }
            }

            public string Name
            {
                get { return name; }
            }

            public string Category
            {
                get { return category; }
            }

            public string Subtype
            {
                get { return SourceSubtype; }
            }

            public string Variant
            {
                get { return variant; }
            }

            public string Suffix
            {
                get { return suffix; }
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<Input, string>, Unit, string, string, Input>(StringTable.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// A null other sorts first. Otherwise the platform tag decides first, and the ordinal
            /// string order only breaks ties.
            /// </summary>
            public int CompareTo(Input other)
            {
                if (other == null)
                {
                    return 1;
                }
                // The comparer argument is ignored by Platform.CompareTo.
                int result = platform.CompareTo(other.platform, LanguagePrimitives.GenericComparer);
                if (result != 0)
                {
                    return result;
                }
                return CompareInputsGeneric(this, other, null);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((Input)obj);
            }

            /// <summary>
            /// As with Platform, a wrong argument type throws on the cast.
            /// </summary>
            public int CompareTo(object obj, IComparer comparer)
            {
                Input other = (Input)obj;
                if (other == null)
                {
                    return 1;
                }
                int result = platform.CompareTo(other.platform, comparer);
                if (result != 0)
                {
                    return result;
                }
                return CompareInputs(this, other, null);
            }

            /// <summary>
            /// Mixes the fields one at a time, from suffix through to platform. Each step adds the
            /// fixed constant, the field hash and shifted copies of the running hash. Arithmetic
            /// wraps on overflow in the default unchecked context. Null strings contribute 0. The
            /// fields are the same ones Equals compares, and string hashes follow the ordinal
            /// equality used there, so equal inputs hash alike.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                hash = -1640531527 + ((suffix == null ? 0 : suffix.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((variant == null ? 0 : variant.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((SourceSubtype == null ? 0 : SourceSubtype.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((category == null ? 0 : category.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((name == null ? 0 : name.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                // The platform adds its tag last through Platform.GetHashCode.
                hash = -1640531527 + (platform.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Compares every field. The static string.Equals treats two null strings as equal, and
            /// a null and a non-null string as unequal. Only the platform part receives the
            /// comparer, which Platform ignores.
            /// </summary>
            public bool EqualsWithComparer(Input other, IEqualityComparer comparer)
            {
                if (other == null)
                {
                    return false;
                }
                return platform.EqualsByTag(other.platform, comparer)
                    && string.Equals(name, other.name)
                    && string.Equals(category, other.category)
                    && string.Equals(SourceSubtype, other.SourceSubtype)
                    && string.Equals(variant, other.variant)
                    && string.Equals(suffix, other.suffix);
            }

            public bool Equals(object obj, IEqualityComparer comparer)
            {
                Input other = obj as Input;
                if (other != null)
                {
                    return EqualsWithComparer(other, comparer);
                }
                return false;
            }

            /// <summary>
            /// Checks the same fields as EqualsWithComparer, going through Platform.Equals. That
            /// compares tags in the same way.
            /// </summary>
            public bool Equals(Input other)
            {
                if (other == null)
                {
                    return false;
                }
                return platform.Equals(other.platform)
                    && string.Equals(name, other.name)
                    && string.Equals(category, other.category)
                    && string.Equals(SourceSubtype, other.SourceSubtype)
                    && string.Equals(variant, other.variant)
                    && string.Equals(suffix, other.suffix);
            }

            public override bool Equals(object obj)
            {
                Input other = obj as Input;
                if (other != null)
                {
                    return Equals(other);
                }
                return false;
            }
        }
    }
}
