/*
 * Defines immutable data types for a platform tag, a patch summary and a memory-module record,
 * each with value-based equality, ordering and hashing in place of reference identity. Platform is
 * a three-case tag type with shared instances; equality, ordering and hashing all reduce to its
 * integer tag. PatchesDigest compares, equates and hashes its four fields in a fixed order, so two
 * digests built from the same values behave as one key. Text forms come from format strings
 * fetched by numeric key through ResourceDecoder and run through F# printf formatting.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Renvato
{
    public static partial class InfoTypes
    {
        /// <summary>
        /// Platform has no fields besides its tag, so every instance with the same tag is
        /// interchangeable for equality, comparison and hashing, even though the constructor could
        /// create more than the three shared instances.
        /// </summary>
        [Serializable]
        [DebuggerDisplay("{DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public sealed class Platform : IEquatable<Platform>, IStructuralEquatable, IComparable<Platform>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Only 0, 1 and 2 appear in the shown code; every Is* check and the Tags constants
            /// rely on these values.
            /// </summary>
            internal readonly int _tag;

            /// <summary>
            /// The public static properties return these shared instances, so callers using
            /// Platform.Windows and similar get one object per case instead of a new allocation.
            /// </summary>
            internal static readonly Platform uniqueWindows = new Platform(0);
            internal static readonly Platform uniqueMac = new Platform(1);
            internal static readonly Platform uniqueLinux = new Platform(2);

            /// <summary>
            /// These constants must stay equal to the numbers passed to the constructor above,
            /// because switch code on Tag is matched against them.
            /// </summary>
            public static class Tags
            {
                public const int Windows = 0;
                public const int Mac = 1;
                public const int Linux = 2;
            }

            /// <summary>
            /// Internal, so outside the assembly the only instances are the three shared ones.
            /// </summary>
            internal Platform(int _tag)
            {
                this._tag = _tag;
            }

            public static Platform Windows
            {
                get { return uniqueWindows; }
            }

            /// <summary>
            /// Tests the tag rather than the reference, so an equal instance made inside the
            /// assembly also answers true.
            /// </summary>
            public bool IsWindows
            {
                get { return Tag == 0; }
            }

            public static Platform Mac
            {
                get { return uniqueMac; }
            }

            public bool IsMac
            {
                get { return Tag == 1; }
            }

            public static Platform Linux
            {
                get { return uniqueLinux; }
            }

            public bool IsLinux
            {
                get { return Tag == 2; }
            }

            public int Tag
            {
                get { return _tag; }
            }

            /// <summary>
            /// The DebuggerDisplay attribute calls this, and nq makes the debugger show the
            /// returned text without surrounding quotes.
            /// </summary>
            internal object DebugDisplay()
            {
                // The format text is fetched by key at each call and applied to this instance.
                var format = new PrintfFormat<FSharpFunc<Platform, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284));
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Platform, string>>(format).Invoke(this);
            }

            /// <summary>
            /// Uses a different lookup key from DebugDisplay, so debugger text and ToString text
            /// can differ.
            /// </summary>
            public override string ToString()
            {
                var format = new PrintfFormat<FSharpFunc<Platform, string>, Unit, string, string, Platform>(ResourceDecoder.LookupString(-1293266506));
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Platform, string>>(format).Invoke(this);
            }

            /// <summary>
            /// A null argument sorts before any instance by returning 1. Otherwise the tag
            /// difference decides; for example Windows against Linux gives 0 - 2 = -2, so Windows
            /// sorts first.
            /// </summary>
            public int CompareTo(Platform obj)
            {
                if (obj == null)
                {
                    return 1;
                }
                return _tag == obj._tag ? 0 : _tag - obj._tag;
            }

            /// <summary>
            /// The direct cast throws InvalidCastException for a non-Platform argument, unlike
            /// Equals(object), which just returns false.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((Platform)obj);
            }

            /// <summary>
            /// Ordering depends only on the tag; the comparer argument does not affect the result.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                return CompareTo((Platform)obj);
            }

            /// <summary>
            /// Equal tags give equal hashes, matching Equals; the three cases hash to 0, 1 and 2.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                return _tag;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(Platform obj, IEqualityComparer comp)
            {
                return obj != null && _tag == obj._tag;
            }

            /// <summary>
            /// The as cast turns a null or non-Platform argument into false instead of an
            /// exception.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                var other = obj as Platform;
                return other != null && Equals(other, comp);
            }

            public bool Equals(Platform obj)
            {
                return obj != null && _tag == obj._tag;
            }

            public sealed override bool Equals(object obj)
            {
                var other = obj as Platform;
                return other != null && Equals(other);
            }
        }

        public sealed partial class PatchState
        {
            /// <summary>
            /// Equality rests only on _tag, so two PatchState instances with the same tag are equal
            /// whatever else they hold.
            /// </summary>
            public bool Equals(PatchState obj)
            {
                return obj != null && _tag == obj._tag;
            }

            public sealed override bool Equals(object obj)
            {
                var other = obj as PatchState;
                return other != null && Equals(other);
            }
        }

        /// <summary>
        /// The fields below are assigned only in the constructor and have no setters, so a digest
        /// stays fixed once built and is usable as a dictionary key or sorted-set member.
        /// </summary>
        [Serializable]
        public sealed class PatchesDigest : IEquatable<PatchesDigest>, IStructuralEquatable, IComparable<PatchesDigest>, IComparable, IStructuralComparable
        {
            internal FSharpOption<int> pendingCount;
            internal FSharpOption<int> failedCount;
            internal FSharpOption<DateTime> lastUpdateSuccess;
            internal UpdateSource updateSource;

            /// <summary>
            /// Values are stored as given with no checks; None in any option field is a valid state
            /// and takes part in equality and ordering.
            /// </summary>
            public PatchesDigest(FSharpOption<int> pendingCount, FSharpOption<int> failedCount, FSharpOption<DateTime> lastUpdateSuccessAt, UpdateSource source)
            {
                this.pendingCount = pendingCount;
                this.failedCount = failedCount;
                lastUpdateSuccess = lastUpdateSuccessAt;
                updateSource = source;
            }

            public FSharpOption<int> PendingCount
            {
                get { return pendingCount; }
            }

            public FSharpOption<int> FailedCount
            {
                get { return failedCount; }
            }

            public FSharpOption<DateTime> LastUpdateSuccessAt
            {
                get { return lastUpdateSuccess; }
            }

            public UpdateSource Source
            {
                get { return updateSource; }
            }

            public override string ToString()
            {
                // Uses the same lookup key as Platform.ToString, with PatchesDigest as the
                // formatted argument type.
                var format = new PrintfFormat<FSharpFunc<PatchesDigest, string>, Unit, string, string, PatchesDigest>(ResourceDecoder.LookupString(-1293266506));
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PatchesDigest, string>>(format).Invoke(this);
            }

            public int CompareTo(PatchesDigest obj)
            {
                // The default F# generic comparer is passed so this overload and the comparer
                // overload order digests the same way.
                return CompareTo(obj, LanguagePrimitives.GenericComparer);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((PatchesDigest)obj);
            }

            /// <summary>
            /// Fields are compared in order pendingCount, failedCount, lastUpdateSuccess,
            /// updateSource, and the first nonzero result wins. Example: pending Some 2 against
            /// Some 5 is negative no matter what the later fields hold; a null argument gives 1.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var other = (PatchesDigest)obj;
                if (other == null)
                {
                    return 1;
                }
                // F# generic comparison orders None before any Some, so a digest with no pending
                // count sorts ahead of one with Some 0.
                int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, pendingCount, other.pendingCount);
                if (result != 0)
                {
                    return result;
                }
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, failedCount, other.failedCount);
                if (result != 0)
                {
                    return result;
                }
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, lastUpdateSuccess, other.lastUpdateSuccess);
                if (result != 0)
                {
                    return result;
                }
                // Only reached when all three optional fields compare equal.
                return updateSource.CompareTo(other.updateSource, comp);
            }

            /// <summary>
            /// Mixes the fields in reverse declaration order, starting from zero; each step adds a
            /// fixed constant, the field hash, and the previous hash shifted left 6 and right 2.
            /// The first step therefore yields the constant plus the source hash, and every later
            /// field is mixed into that.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = -1640531527 + (updateSource.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, lastUpdateSuccess) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, failedCount) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, pendingCount) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Short-circuits in the same field order as CompareTo, passing the comparer to every
            /// field so custom equality reaches nested values and UpdateSource.
            /// </summary>
            public bool Equals(PatchesDigest obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, pendingCount, obj.pendingCount)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, failedCount, obj.failedCount)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, lastUpdateSuccess, obj.lastUpdateSuccess)
                    && updateSource.Equals(obj.updateSource, comp);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                var other = obj as PatchesDigest;
                return other != null && Equals(other, comp);
            }

            /// <summary>
            /// Same field order as the comparer overload, but uses F# generic equality directly and
            /// UpdateSource's own Equals.
            /// </summary>
            public bool Equals(PatchesDigest obj)
            {
                if (obj == null)
                {
                    return false;
                }
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(pendingCount, obj.pendingCount)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(failedCount, obj.failedCount)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(lastUpdateSuccess, obj.lastUpdateSuccess)
                    && updateSource.Equals(obj.updateSource);
            }

            public sealed override bool Equals(object obj)
            {
                // A non-PatchesDigest argument, including null, yields false rather than throwing.
                var other = obj as PatchesDigest;
                return other != null && Equals(other);
            }
        }

        [Serializable]
        public sealed partial class SPDModule : IEquatable<SPDModule>, IStructuralEquatable, IComparable<SPDModule>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Stored as given; the constructor does not check it against other modules or a range.
            /// </summary>
            internal int moduleIndex;
            /// <summary>
            /// Each string or number field below is None when that value is absent, not an empty
            /// string or zero.
            /// </summary>
            internal FSharpOption<string> designation;
            internal FSharpOption<string> format;
            internal FSharpOption<string> manufacturer;
            internal FSharpOption<string> partNumber;
            internal FSharpOption<int> maxFrequency;
            internal FSharpOption<int> configuredSpeed;
            internal FSharpOption<int> totalWidth;
            /// <summary>
            /// Filled from the constructor's dataWidth parameter; it has no getter in this class.
            /// </summary>
            internal FSharpOption<int> DataWidthBits;
            /// <summary>
            /// Holds the populated argument as given; it has no getter in this class.
            /// </summary>
            internal bool PopulatedFlag;
            /// <summary>
            /// Holds the profile list reference passed in; F# lists are immutable, so the stored
            /// list cannot change after construction.
            /// </summary>
            internal FSharpList<MemoryProfile> ProfileList;

            /// <summary>
            /// Assigns every argument unchanged to its field, so any None or empty list passed in
            /// is kept as is.
            /// </summary>
            public SPDModule(int moduleIndex, FSharpOption<string> designation, FSharpOption<string> format, FSharpOption<string> manufacturer, FSharpOption<string> partNumber, FSharpOption<int> maxFrequency, FSharpOption<int> configuredSpeed, FSharpOption<int> totalWidth, FSharpOption<int> dataWidth, bool populated, FSharpList<MemoryProfile> profiles)
            {
                this.moduleIndex = moduleIndex;
                this.designation = designation;
                this.format = format;
                this.manufacturer = manufacturer;
                this.partNumber = partNumber;
                this.maxFrequency = maxFrequency;
                this.configuredSpeed = configuredSpeed;
                this.totalWidth = totalWidth;
                DataWidthBits = dataWidth;
                PopulatedFlag = populated;
                ProfileList = profiles;
            }

            public int ModuleIndex
            {
                get { return moduleIndex; }
            }

            public FSharpOption<string> Designation
            {
                get { return designation; }
            }

            public FSharpOption<string> Format
            {
                get { return format; }
            }

            public FSharpOption<string> Manufacturer
            {
                get { return manufacturer; }
            }

            public FSharpOption<string> PartNumber
            {
                get { return partNumber; }
            }

            public FSharpOption<int> MaxFrequency
            {
                get { return maxFrequency; }
            }

            public FSharpOption<int> ConfiguredSpeed
            {
                get { return configuredSpeed; }
            }
        }
    }
}
