/*
 * Gives the external test runner's records value behaviour. Config gets equality; Execution,
 * LocalizedStrings and Metadata also get hashing and text formatting, and the last two get
 * ordering. Hash codes start at zero and fold in one field hash at a time through CombineHash.
 * Execution, LocalizedStrings and Metadata each have two routes: overloads taking an
 * IEqualityComparer or IComparer pass it to every field, while the parameterless overloads use
 * F#'s generic comparer or ER equality. Metadata hands the tail of its ordering, all its hashing
 * and its comparer-based equality to helper methods on Runner, so a field change there must be
 * mirrored in those helpers.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.ExternalTests
{
    public static partial class Runner
    {
        /// <summary>
        /// Mixes one field hash into the running total by adding the accumulator shifted left by 6,
        /// the accumulator shifted right by 2 (arithmetic, so the sign is kept), the value and a
        /// fixed negative constant. With hash 0 and value 5 the result is -1640531522. With hash 64
        /// and value 0 it is 4096 + 16 - 1640531527 = -1640527415. Because each step depends on the
        /// previous total, the order of calls decides the final hash.
        /// </summary>
        internal static int CombineHash(int hash, int value)
        {
            return -1640531527 + (value + ((hash << 6) + (hash >> 2)));
        }

        public sealed partial class Config : IEquatable<Config>, IStructuralEquatable
        {
            /// <summary>
            /// A null argument gives false. Otherwise Key and Value are compared with the static
            /// string.Equals, which is ordinal and treats two nulls as equal, and Suite is compared
            /// last through its own Equals.
            /// </summary>
            public bool Equals(Config obj)
            {
                if (obj == null)
                    return false;

                return string.Equals(Key, obj.Key)
                    && string.Equals(Value, obj.Value)
                    && Suite.Equals(obj.Suite);
            }

            /// <summary>
            /// Anything that is not a Config, null included, is reported unequal rather than
            /// causing an exception.
            /// </summary>
            public override bool Equals(object obj)
            {
                Config other = obj as Config;
                if (other != null)
                    return Equals(other);
                return false;
            }
        }

        /// <summary>
        /// Describes how to run an external test program: a type string, a command kept as an
        /// untyped object, and optional working directory, timeout, result parsing mode and
        /// environment variables. The constructor stores its arguments unchanged, and the
        /// properties below only read them back.
        /// </summary>
        [Serializable]
        public sealed class Execution : IEquatable<Execution>, IStructuralEquatable
        {
            internal string programType;
            /// <summary>
            /// Because the command is typed as object, its equality and hash come from F# generic
            /// equality on whatever runtime value it holds.
            /// </summary>
            internal object commandObject;
            internal FSharpOption<string> workingDirectory;
            internal FSharpOption<int> timeoutSeconds;
            internal FSharpOption<ResultParsing> resultParsingMode;
            internal FSharpOption<FSharpMap<string, string>> environmentMap;

            public Execution(string type, object command, FSharpOption<string> working_dir, FSharpOption<int> timeout, FSharpOption<ResultParsing> result_parsing, FSharpOption<FSharpMap<string, string>> environment)
            {
                programType = type;
                commandObject = command;
                workingDirectory = working_dir;
                timeoutSeconds = timeout;
                resultParsingMode = result_parsing;
                environmentMap = environment;
            }

            public string type => programType;

            public object command => commandObject;

            public FSharpOption<string> working_dir => workingDirectory;

            public FSharpOption<int> timeout => timeoutSeconds;

            public FSharpOption<ResultParsing> result_parsing => resultParsingMode;

            public FSharpOption<FSharpMap<string, string>> environment => environmentMap;

            /// <summary>
            /// Formats through F#'s printf machinery with a format string fetched from
            /// ResourceDecoder. LocalizedStrings and Metadata pass the same lookup key, so all
            /// three share one format.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Execution, string>>(
                    new PrintfFormat<FSharpFunc<Execution, string>, Unit, string, string, Execution>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Field hashes are folded in reverse declaration order, environment first and
            /// programType last. Reordering these lines changes the resulting hash codes.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, environmentMap));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, resultParsingMode));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, timeoutSeconds));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, workingDirectory));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, commandObject));
                // The type string is hashed with string.GetHashCode rather than the supplied
                // comparer, and a null type contributes 0.
                hash = CombineHash(hash, programType == null ? 0 : programType.GetHashCode());
                return hash;
            }

            /// <summary>
            /// Delegates to the comparer overload with F#'s generic equality comparer, so both
            /// hashing routes share one field order.
            /// </summary>
            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Null gives false. The type string is compared ordinally first, then each remaining
            /// field through the supplied comparer, stopping at the first mismatch.
            /// </summary>
            public bool Equals(Execution obj, IEqualityComparer comp)
            {
                if (obj == null)
                    return false;

                return string.Equals(programType, obj.programType)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, commandObject, obj.commandObject)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, workingDirectory, obj.workingDirectory)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, timeoutSeconds, obj.timeoutSeconds)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, resultParsingMode, obj.resultParsingMode)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, environmentMap, obj.environmentMap);
            }

            /// <summary>
            /// A non-Execution or null argument is unequal instead of failing the cast.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                Execution other = obj as Execution;
                if (other != null)
                    return Equals(other, comp);
                return false;
            }

            /// <summary>
            /// Uses the same field order as the comparer overload but with F#'s ER equality, under
            /// which a NaN nested inside a field equals itself.
            /// </summary>
            public bool Equals(Execution obj)
            {
                if (obj == null)
                    return false;

                return string.Equals(programType, obj.programType)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(commandObject, obj.commandObject)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(workingDirectory, obj.workingDirectory)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(timeoutSeconds, obj.timeoutSeconds)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(resultParsingMode, obj.resultParsingMode)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(environmentMap, obj.environmentMap);
            }

            public override bool Equals(object obj)
            {
                Execution other = obj as Execution;
                if (other != null)
                    return Equals(other);
                return false;
            }
        }

        /// <summary>
        /// Holds an optional display name and description. Metadata keeps these objects in a map
        /// keyed by string.
        /// </summary>
        [Serializable]
        public sealed class LocalizedStrings : IEquatable<LocalizedStrings>, IStructuralEquatable, IComparable<LocalizedStrings>, IComparable, IStructuralComparable
        {
            internal FSharpOption<string> displayNameText;
            internal FSharpOption<string> descriptionText;

            public LocalizedStrings(FSharpOption<string> display_name, FSharpOption<string> description)
            {
                displayNameText = display_name;
                descriptionText = description;
            }

            public FSharpOption<string> display_name => displayNameText;

            public FSharpOption<string> description => descriptionText;

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LocalizedStrings, string>>(
                    new PrintfFormat<FSharpFunc<LocalizedStrings, string>, Unit, string, string, LocalizedStrings>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by display name and looks at description only on a tie, using F#'s generic
            /// comparer, under which None sorts before Some. A null argument counts as smaller, so
            /// 1 is returned.
            /// </summary>
            public int CompareTo(LocalizedStrings obj)
            {
                if (obj == null)
                    return 1;

                int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, displayNameText, obj.displayNameText);
                if (result != 0)
                    return result;
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, descriptionText, obj.descriptionText);
            }

            /// <summary>
            /// The cast throws InvalidCastException for an argument of another type. Null passes
            /// the cast and yields 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((LocalizedStrings)obj);
            }

            /// <summary>
            /// Same order as the typed overload, but each option is compared with the supplied
            /// comparer. A wrongly typed argument makes the cast throw.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                LocalizedStrings other = (LocalizedStrings)obj;
                if (other == null)
                    return 1;

                int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, displayNameText, other.displayNameText);
                if (result != 0)
                    return result;
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, descriptionText, other.descriptionText);
            }

            /// <summary>
            /// Hashes description before display name, the reverse of the comparison order.
            /// Swapping the two lines changes every stored hash.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, descriptionText));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, displayNameText));
                return hash;
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Both options go through the supplied comparer, and description is checked only when
            /// the display names match.
            /// </summary>
            public bool Equals(LocalizedStrings obj, IEqualityComparer comp)
            {
                if (obj == null)
                    return false;

                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, displayNameText, obj.displayNameText)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, descriptionText, obj.descriptionText);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                LocalizedStrings other = obj as LocalizedStrings;
                if (other != null)
                    return Equals(other, comp);
                return false;
            }

            /// <summary>
            /// Parameterless route using ER equality, so a wrapped NaN would not break reflexivity.
            /// </summary>
            public bool Equals(LocalizedStrings obj)
            {
                if (obj == null)
                    return false;

                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(displayNameText, obj.displayNameText)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(descriptionText, obj.descriptionText);
            }

            public override bool Equals(object obj)
            {
                LocalizedStrings other = obj as LocalizedStrings;
                if (other != null)
                    return Equals(other);
                return false;
            }
        }

        [Serializable]
        public sealed partial class Metadata : IEquatable<Metadata>, IStructuralEquatable, IComparable<Metadata>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The field names do not follow the constructor's parameters. displayName holds the
            /// group argument, identifier the name, and category2 the display name, and the
            /// properties map them back to the public names.
            /// </summary>
            internal FSharpOption<string> displayName;
            internal string identifier;
            internal string category2;
            internal FSharpOption<string> authorName;
            /// <summary>
            /// Set from the version argument and exposed as version.
            /// </summary>
            internal string maximumVersion;
            internal FSharpOption<string> descriptionValue;
            internal string categoryName;
            internal FSharpOption<FSharpMap<string, LocalizedStrings>> localizationMap;

            public Metadata(FSharpOption<string> group, string name, string display_name, FSharpOption<string> author, string version, FSharpOption<string> description, string category, FSharpOption<FSharpMap<string, LocalizedStrings>> localization)
            {
                displayName = group;
                identifier = name;
                category2 = display_name;
                authorName = author;
                maximumVersion = version;
                descriptionValue = description;
                categoryName = category;
                localizationMap = localization;
            }

            public FSharpOption<string> group => displayName;

            public string name => identifier;

            public string display_name => category2;

            public FSharpOption<string> author => authorName;

            public string version => maximumVersion;

            public FSharpOption<string> description => descriptionValue;

            public string category => categoryName;

            public FSharpOption<FSharpMap<string, LocalizedStrings>> localization => localizationMap;

            /// <summary>
            /// Uses the same ResourceDecoder format key as Execution and LocalizedStrings.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Metadata, string>>(
                    new PrintfFormat<FSharpFunc<Metadata, string>, Unit, string, string, Metadata>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Compares group with F#'s generic comparer, then name and display name with ordinal
            /// string comparison. Any remaining tie goes to Runner.CompareMetadata with null as the
            /// last argument. A null argument sorts first, so 1 is returned.
            /// </summary>
            public int CompareTo(Metadata obj)
            {
                if (obj == null)
                    return 1;

                int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, displayName, obj.displayName);
                if (result != 0)
                    return result;
                result = string.CompareOrdinal(identifier, obj.identifier);
                if (result != 0)
                    return result;
                result = string.CompareOrdinal(category2, obj.category2);
                if (result != 0)
                    return result;
                return Runner.CompareMetadata(this, obj, null);
            }

            /// <summary>
            /// The cast throws for a non-Metadata argument, and null reaches the typed overload and
            /// returns 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((Metadata)obj);
            }

            /// <summary>
            /// Follows the same order as the typed overload, but group uses the supplied comparer
            /// and the tie is passed to Runner.CompareMetadataWith. Name and display name stay
            /// ordinal whatever comparer is given.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                Metadata other = (Metadata)obj;
                if (other == null)
                    return 1;

                int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, displayName, other.displayName);
                if (result != 0)
                    return result;
                result = string.CompareOrdinal(identifier, other.identifier);
                if (result != 0)
                    return result;
                result = string.CompareOrdinal(category2, other.category2);
                if (result != 0)
                    return result;
                return Runner.CompareMetadataWith(comp, this, other, null);
            }

            /// <summary>
            /// All hashing is done by Runner.HashMetadata. It must agree with Runner.EqualsMetadata
            /// so that equal values land in the same hash bucket.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                return Runner.HashMetadata(comp, this, null);
            }

            /// <summary>
            /// Routes through F#'s generic equality comparer, matching the comparer path used by
            /// hashed F# collections.
            /// </summary>
            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Passes this object, the argument and the comparer straight to Runner.EqualsMetadata,
            /// so null handling happens there.
            /// </summary>
            public bool Equals(Metadata obj, IEqualityComparer comp)
            {
                return Runner.EqualsMetadata(this, obj, comp, null);
            }

            /// <summary>
            /// Only a Metadata reaches the comparer-based check. Any other object, or null, is
            /// unequal.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                Metadata other = obj as Metadata;
                if (other != null)
                    return Equals(other, comp);
                return false;
            }
        }
    }
}
