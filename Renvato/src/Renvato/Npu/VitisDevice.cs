/*
 * Decides whether a device name belongs to a known family and maps it to a Profile.
 * IsKnownDeviceName uppercases the name, rejects it if it holds one excluded marker, then tests
 * ten resource-looked-up entries as substrings through SubstringMatcher. ResolveProfile calls it
 * and returns one of two fixed Profiles: one without an alias, one with. Profile is an immutable
 * name-and-optional-alias record with value equality, ordering and hashing over both fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renvato.Npu;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Renvato.Npu;

[Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static class VitisDevice
{
    /// <summary>
    /// Returns false for null or empty input. Otherwise it returns true only when no excluded
    /// marker is present and at least one known entry occurs in the uppercased name.
    /// </summary>
    internal static bool IsKnownDeviceName(string deviceName)
    {
        if (deviceName != null)
        {
            string empty;
            if (deviceName != null)
            {
                empty = (deviceName.Length == 0) ? "" : null;
            }
            else
            {
                empty = null;
            }
            // For an empty name, empty is "" rather than null, so control skips to the final
            // return false.
            if (empty == null)
            {
                string upper = deviceName.ToUpperInvariant();
                // The ten entries are matched against the uppercased name with ordinal Contains.
                // An entry with lowercase letters can therefore never match.
                FSharpList<string> knownNames = FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293332998), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293333023), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293333012), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293333029), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293333050), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293333043), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293333192), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293333209), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293333230), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293333223), FSharpList<string>.Empty))))))))));
                // The exclusion test runs before the list search, so a name holding both the
                // marker and a known entry is still rejected.
                if (!upper.Contains(ResourceDecoder.LookupString(-1293333244)))
                {
                    // Each entry is passed as candidate to SubstringMatcher.Invoke, which checks
                    // whether the uppercased name contains it. Exists stops at the first hit.
                    return ListModule.Exists(new SubstringMatcher(upper), knownNames);
                }
                return false;
            }
        }
        return false;
    }

    public static Profile ResolveProfile(string deviceName)
    {
        if (deviceName == null || !IsKnownDeviceName(deviceName))
        {
            // A null alias is the F# None value, so Alias.IsSome is false for this fallback
            // profile.
            return new Profile(ResourceDecoder.LookupString(-1293333129), null);
        }
        return new Profile(ResourceDecoder.LookupString(-1293333124), FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293247728)));
    }

    [Serializable]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class Profile : IEquatable<Profile>, System.Collections.IStructuralEquatable, IComparable<Profile>, System.IComparable, System.Collections.IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly string name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly FSharpOption<string> alias;

        /// <summary>
        /// DynamicDependency keeps this type's fields and properties from being trimmed away, so
        /// reflection-based formatting can still reach them.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Profile))]
        public Profile(string name, FSharpOption<string> alias)
        {
            this.name = name;
            this.alias = alias;
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public string Name
        {
            [DebuggerNonUserCode]
            get
            {
                return name;
            }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public FSharpOption<string> Alias
        {
            [DebuggerNonUserCode]
            get
            {
                return alias;
            }
        }

        public override string ToString()
        {
            // Formatting goes through an F# printf format loaded from resources, applied to this
            // instance.
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Profile, string>, Unit, string, string, Profile>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders by ordinal name first and falls back to comparing alias only when names tie. A
        /// null other sorts before this instance, so the result is 1.
        /// </summary>
        public int CompareTo(Profile other)
        {
            if (this == null)
            {
                if (other == null)
                {
                    return 0;
                }
                return -1;
            }
            if (other != null)
            {
                int result = string.CompareOrdinal(name, other.name);
                if (result >= 0)
                {
                    if (result <= 0)
                    {
                        // Alias ordering uses the default generic comparer, where None sorts
                        // before any Some.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, alias, other.alias);
                    }
                    return result;
                }
                return result;
            }
            return 1;
        }

        public int CompareTo(object obj)
        {
            // A non-null obj of another type makes the cast throw InvalidCastException. A null obj
            // reaches the typed overload and yields 1.
            return CompareTo((Profile)obj);
        }

        /// <summary>
        /// Same ordering as the typed overload, except that the caller's comparer is used for the
        /// alias.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comparer)
        {
            Profile that;
            if (this == null)
            {
                if ((that = (Profile)obj) == null)
                {
                    return 0;
                }
                return -1;
            }
            if ((that = (Profile)obj) != null)
            {
                int result = string.CompareOrdinal(name, that.name);
                if (result >= 0)
                {
                    if (result <= 0)
                    {
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, alias, that.alias);
                    }
                    return result;
                }
                return result;
            }
            return 1;
        }

        public int GetHashCode(System.Collections.IEqualityComparer comparer)
        {
            if (this != null)
            {
                int num = 0;
                // Starting from num = 0, num becomes -1640531527 plus the alias hash. Arithmetic
                // is unchecked here, so overflow wraps silently.
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, alias) + ((num << 6) + (num >> 2)));
                int num2 = -1640531527;
                string text = name;
                int nameHash;
                if (text != null)
                {
                    nameHash = text.GetHashCode();
                }
                else
                {
                    nameHash = 0;
                }
                // The result is -1640531527 + nameHash + (num << 6) + (num >> 2). The name hash
                // comes from string.GetHashCode, not from the passed comparer.
                return num2 + (nameHash + ((num << 6) + (num >> 2)));
            }
            return 0;
        }

        [DebuggerNonUserCode]
        public sealed override int GetHashCode()
        {
            // Uses the F# generic equality comparer, so this agrees with Equals(Profile) for equal
            // records.
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool EqualsWithComparer(Profile other, System.Collections.IEqualityComparer comparer)
        {
            if (this != null)
            {
                if (other != null)
                {
                    // string.Equals is ordinal and case-sensitive, so names differing only in case
                    // are unequal.
                    if (string.Equals(name, other.name))
                    {
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, alias, other.alias);
                    }
                    return false;
                }
                return false;
            }
            return other == null;
        }

        public bool Equals(object obj, System.Collections.IEqualityComparer comparer)
        {
            // Returns false for null or for any object that is not a Profile.
            Profile profile = obj as Profile;
            if (profile != null)
            {
                return EqualsWithComparer(profile, comparer);
            }
            return false;
        }

        public bool Equals(Profile other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    if (string.Equals(name, other.name))
                    {
                        // Alias equality is structural, so two Some values holding equal strings
                        // are equal.
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(alias, other.alias);
                    }
                    return false;
                }
                return false;
            }
            return other == null;
        }

        [DebuggerNonUserCode]
        public sealed override bool Equals(object obj)
        {
            Profile profile = obj as Profile;
            if (profile != null)
            {
                return Equals(profile);
            }
            return false;
        }
    }

    /// <summary>
    /// Function object handed to ListModule.Exists. It captures the uppercased device name and
    /// tests each list entry against it.
    /// </summary>
    [Serializable]
    internal sealed class SubstringMatcher : FSharpFunc<string, bool>
    {
        public readonly string substring;

        [DebuggerNonUserCode]
        internal SubstringMatcher(string text)
        {
            substring = text;
        }

        public override bool Invoke(string candidate)
        {
            // The direction is "captured name contains candidate", not the reverse. A null
            // candidate would make Contains throw.
            return substring.Contains(candidate);
        }
    }
}
