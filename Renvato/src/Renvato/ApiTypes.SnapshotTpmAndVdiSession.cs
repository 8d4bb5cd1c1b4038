/*
 * Defines value records for a system snapshot, each with structural equality, ordering and
 * hashing: TPM presence, remote-session detection, virtual-machine detection, and storage-part
 * members. Each record takes its values through its constructor and exposes them only through
 * getter properties. Ordering compares fields one after another and returns at the first
 * difference, so earlier fields dominate later ones. The comparer-taking CompareTo, Equals and
 * GetHashCode overloads serve structural collections, while the parameterless overloads use the F#
 * default generic comparer and equality. For each record whose hash is shown, equality and hashing
 * read the same fields, so equal instances hash alike.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        public sealed partial class SnapshotStoragePart : IEquatable<SnapshotStoragePart>, IStructuralEquatable, IComparable<SnapshotStoragePart>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Returns the stored option as is; None and Some are passed through unchanged, so
            /// callers must test for None themselves.
            /// </summary>
            public FSharpOption<string> mediumType
            {
                [DebuggerNonUserCode]
                get
                {
                    return MediumTypeValue;
                }
            }

            public FSharpOption<bool> trimEnabled
            {
                [DebuggerNonUserCode]
                get
                {
                    return TrimEnabledValue;
                }
            }

            public FSharpOption<double> criticalWarning
            {
                [DebuggerNonUserCode]
                get
                {
                    return CriticalWarningValue;
                }
            }

            /// <summary>
            /// Returns the stored array itself rather than a copy, so a caller that writes into it
            /// changes this instance's data.
            /// </summary>
            public string[] volumeIds
            {
                [DebuggerNonUserCode]
                get
                {
                    return VolumeIdsValue;
                }
            }

            public FSharpOption<double> purgeableBytes
            {
                [DebuggerNonUserCode]
                get
                {
                    return PurgeableBytesValue;
                }
            }

            /// <summary>
            /// Formats the record with an F# printf format string fetched from ResourceDecoder; the
            /// same lookup key is used by every record's ToString below.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SnapshotStoragePart, string>>(new PrintfFormat<FSharpFunc<SnapshotStoragePart, string>, Unit, string, string, SnapshotStoragePart>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by DriveRefValue first and hands ties to CompareStoragePartOrigin; a null
            /// argument sorts below this instance.
            /// </summary>
            public int CompareTo(SnapshotStoragePart obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Ordinal comparison compares character codes with no culture rules, so
                        // "B" sorts before "a", and a null DriveRefValue sorts before any non-null
                        // one.
                        int num = string.CompareOrdinal(DriveRefValue, obj.DriveRefValue);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        // Reached only when both DriveRefValue strings are ordinally equal; the
                        // remaining ordering is decided by this helper.
                        return CompareStoragePartOrigin(this, obj, null);
                    }
                    // Any non-null instance is greater than null, matching the IComparable
                    // convention.
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// The cast throws InvalidCastException for an object of another type; a null argument
            /// casts to null and so yields 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((SnapshotStoragePart)obj);
            }

            /// <summary>
            /// Follows the same order as CompareTo(SnapshotStoragePart), but the tie on
            /// DriveRefValue goes to the comparer-aware helper so a structural comparer can reach
            /// the remaining fields.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                SnapshotStoragePart snapshotStoragePart = (SnapshotStoragePart)obj;
                if (this != null)
                {
                    if ((SnapshotStoragePart)obj != null)
                    {
                        int num = string.CompareOrdinal(DriveRefValue, snapshotStoragePart.DriveRefValue);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        // The caller's comparer is passed on so nested values are compared under
                        // the same rules as the outer structure.
                        return CompareStoragePartOriginCustom(comp, this, snapshotStoragePart, null);
                    }
                    return 1;
                }
                if ((SnapshotStoragePart)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Hashing is delegated entirely to GetStoragePartHashCode with the caller's comparer.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return GetStoragePartHashCode(comp, this, null);
                }
                return 0;
            }

            /// <summary>
            /// Uses the F# default generic equality comparer, so this hash lines up with the
            /// comparer-taking overload under default semantics.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Tests DriveRefValue, Name and Capacity directly and stops at the first mismatch,
            /// then defers the rest to EqualsStoragePartOrigin with the comparer.
            /// </summary>
            public bool Equals(SnapshotStoragePart obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Static string.Equals is ordinal and accepts nulls: two null values are
                        // equal, and null never equals a non-null string.
                        if (string.Equals(DriveRefValue, obj.DriveRefValue))
                        {
                            if (string.Equals(NameValue, obj.NameValue))
                            {
                                if (CapacityValue == obj.CapacityValue)
                                {
                                    return EqualsStoragePartOrigin(this, obj, comp, null);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                // With no instance to compare from, the result is true only when obj is also null.
                return !(obj != null);
            }

            /// <summary>
            /// The as-cast turns an object of another type, or null, into false instead of
            /// throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                SnapshotStoragePart snapshotStoragePart = obj as SnapshotStoragePart;
                if (snapshotStoragePart != null)
                {
                    return Equals(snapshotStoragePart, comp);
                }
                return false;
            }

            /// <summary>
            /// The parameterless equality path checks only for null here and leaves every field
            /// check to StoragePartEquals.
            /// </summary>
            public bool Equals(SnapshotStoragePart obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return StoragePartEquals(this, obj, null);
                    }
                    return false;
                }
                return !(obj != null);
            }

            /// <summary>
            /// Any object that is not a SnapshotStoragePart, null included, is unequal.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                SnapshotStoragePart snapshotStoragePart = obj as SnapshotStoragePart;
                if (snapshotStoragePart != null)
                {
                    return Equals(snapshotStoragePart);
                }
                return false;
            }
        }

        /// <summary>
        /// Records whether a TPM is present, with its optional spec version and manufacturer;
        /// instances order by presence, then spec version, then manufacturer.
        /// </summary>
        [Serializable]
        public sealed class SnapshotTpm : IEquatable<SnapshotTpm>, IStructuralEquatable, IComparable<SnapshotTpm>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Presence flag; it is the first ordering key and the last value folded into the hash.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool presentFlag;

            /// <summary>
            /// Optional spec version string; None means no version was supplied.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> specVersionValue;

            /// <summary>
            /// Optional manufacturer string; it is the final tie-breaker in ordering and the first
            /// value folded into the hash.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> manufacturerValue;

            /// <summary>
            /// Stores the three arguments without checks, so a null option reference is kept as
            /// given.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SnapshotTpm))]
            public SnapshotTpm(bool present, FSharpOption<string> specVersion, FSharpOption<string> manufacturer)
            {
                presentFlag = present;
                specVersionValue = specVersion;
                manufacturerValue = manufacturer;
            }

            public bool present
            {
                [DebuggerNonUserCode]
                get
                {
                    return presentFlag;
                }
            }

            public FSharpOption<string> specVersion
            {
                [DebuggerNonUserCode]
                get
                {
                    return specVersionValue;
                }
            }

            public FSharpOption<string> manufacturer
            {
                [DebuggerNonUserCode]
                get
                {
                    return manufacturerValue;
                }
            }

            /// <summary>
            /// Formats through the shared printf format string, with this instance as the only
            /// argument.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SnapshotTpm, string>>(new PrintfFormat<FSharpFunc<SnapshotTpm, string>, Unit, string, string, SnapshotTpm>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Compares field by field and returns at the first nonzero result, so presence
            /// outweighs any difference in the strings.
            /// </summary>
            public int CompareTo(SnapshotTpm obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num;
                        bool flag = presentFlag;
                        bool flag2 = obj.presentFlag;
                        // Maps false to 0 and true to 1 before subtracting, so only -1, 0 or 1 can
                        // come out; for example, this=true and other=false gives 1-0=1, so a
                        // present TPM sorts after an absent one.
                        num = (flag ? 1 : 0) - (flag2 ? 1 : 0);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        // F# generic comparison on options ranks None below any Some, and compares
                        // two Some values by their strings.
                        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, specVersionValue, obj.specVersionValue);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        // Only reached when presence and spec version tie, so the manufacturer
                        // option alone decides the rest.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, manufacturerValue, obj.manufacturerValue);
                    }
                    // A non-null instance is greater than null.
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Throws InvalidCastException for another type; a null argument becomes a typed null
            /// and compares as 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((SnapshotTpm)obj);
            }

            /// <summary>
            /// Same ordering as CompareTo(SnapshotTpm), except the option fields go through the
            /// caller's comparer rather than the default generic comparer.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                int num;
                int num2;
                SnapshotTpm snapshotTpm = (SnapshotTpm)obj;
                if (this != null)
                {
                    if ((SnapshotTpm)obj != null)
                    {
                        bool flag = presentFlag;
                        bool flag2 = snapshotTpm.presentFlag;
                        num = (flag ? 1 : 0) - (flag2 ? 1 : 0);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        // The supplied comparer is used here in place of
                        // LanguagePrimitives.GenericComparer, which is what lets structural
                        // comparison reach nested values.
                        num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, specVersionValue, snapshotTpm.specVersionValue);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, manufacturerValue, snapshotTpm.manufacturerValue);
                    }
                    return 1;
                }
                if ((SnapshotTpm)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Folds the fields in reverse order, manufacturer then spec version then presence,
            /// each step shifting the running value and adding the constant and the field hash; it
            /// reads the same fields as Equals, so equal instances hash alike.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    // With num starting at 0 both shift terms are 0, so after this step num is
                    // simply the constant plus the manufacturer hash.
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, manufacturerValue) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, specVersionValue) + ((num << 6) + (num >> 2)));
                    // Presence adds 0 or 1 to the last step alone, so two instances that differ
                    // only in presentFlag get hashes exactly 1 apart.
                    num = -1640531527 + ((presentFlag ? 1 : 0) + ((num << 6) + (num >> 2)));
                    return num;
                }
                return 0;
            }

            /// <summary>
            /// Delegates to the comparer overload with the F# default equality comparer, matching
            /// Equals(SnapshotTpm).
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Checks presence first as the cheapest test, then the two options under the caller's
            /// comparer, and stops at the first mismatch.
            /// </summary>
            public bool Equals(SnapshotTpm obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (presentFlag == obj.presentFlag)
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, specVersionValue, obj.specVersionValue))
                            {
                                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, manufacturerValue, obj.manufacturerValue);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                // With no instance to compare from, the result is true only when obj is also null.
                return !(obj != null);
            }

            /// <summary>
            /// Returns false for null or any other type rather than throwing, unlike
            /// CompareTo(object, IComparer), which casts.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                SnapshotTpm snapshotTpm = obj as SnapshotTpm;
                if (snapshotTpm != null)
                {
                    return Equals(snapshotTpm, comp);
                }
                return false;
            }

            /// <summary>
            /// Same field order as the comparer overload but uses F# generic equality with no
            /// external comparer, so two None options are equal and Some values compare by their
            /// strings.
            /// </summary>
            public bool Equals(SnapshotTpm obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (presentFlag == obj.presentFlag)
                        {
                            // Only evaluated when presence matches; a mismatch on presence ends
                            // the check before any string is compared.
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(specVersionValue, obj.specVersionValue))
                            {
                                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(manufacturerValue, obj.manufacturerValue);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return !(obj != null);
            }

            /// <summary>
            /// Any object that is not a SnapshotTpm, null included, is unequal.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                SnapshotTpm snapshotTpm = obj as SnapshotTpm;
                if (snapshotTpm != null)
                {
                    return Equals(snapshotTpm);
                }
                return false;
            }
        }

        /// <summary>
        /// Records whether the session is remote, with an optional vendor and a required confidence
        /// string; instances order by the flag, then the vendor, then the confidence.
        /// </summary>
        [Serializable]
        public sealed class SnapshotVdiSession : IEquatable<SnapshotVdiSession>, IStructuralEquatable, IComparable<SnapshotVdiSession>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool remoteSessionFlag;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> vendorValue;

            /// <summary>
            /// Plain string rather than an option, so it is compared ordinally and hashed with
            /// string.GetHashCode, while the vendor goes through the comparer.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string confidenceValue;

            /// <summary>
            /// Stores the arguments as given; confidence may be null, which the comparison,
            /// equality and hash code all handle.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SnapshotVdiSession))]
            public SnapshotVdiSession(bool isRemoteSession, FSharpOption<string> vendor, string confidence)
            {
                remoteSessionFlag = isRemoteSession;
                vendorValue = vendor;
                confidenceValue = confidence;
            }

            public bool isRemoteSession
            {
                [DebuggerNonUserCode]
                get
                {
                    return remoteSessionFlag;
                }
            }

            public FSharpOption<string> vendor
            {
                [DebuggerNonUserCode]
                get
                {
                    return vendorValue;
                }
            }

            public string confidence
            {
                [DebuggerNonUserCode]
                get
                {
                    return confidenceValue;
                }
            }

            /// <summary>
            /// Formats through the shared printf format string, with this instance as the only
            /// argument.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SnapshotVdiSession, string>>(new PrintfFormat<FSharpFunc<SnapshotVdiSession, string>, Unit, string, string, SnapshotVdiSession>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders false before true on the remote flag, then by vendor option with None first,
            /// then by ordinal confidence.
            /// </summary>
            public int CompareTo(SnapshotVdiSession obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num;
                        bool flag = remoteSessionFlag;
                        bool flag2 = obj.remoteSessionFlag;
                        num = (flag ? 1 : 0) - (flag2 ? 1 : 0);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, vendorValue, obj.vendorValue);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        // Ordinal comparison: null sorts before any string, and the result is the
                        // sign of a character-code difference rather than a fixed -1 or 1.
                        return string.CompareOrdinal(confidenceValue, obj.confidenceValue);
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((SnapshotVdiSession)obj);
            }

            /// <summary>
            /// Same field order as the typed CompareTo, but the vendor goes through the caller's
            /// comparer; confidence stays ordinal because the comparer is not used for it.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                int num;
                int num2;
                SnapshotVdiSession snapshotVdiSession = (SnapshotVdiSession)obj;
                if (this != null)
                {
                    if ((SnapshotVdiSession)obj != null)
                    {
                        bool flag = remoteSessionFlag;
                        bool flag2 = snapshotVdiSession.remoteSessionFlag;
                        num = (flag ? 1 : 0) - (flag2 ? 1 : 0);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, vendorValue, snapshotVdiSession.vendorValue);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        // The comparer is not passed here, so confidence order is ordinal under
                        // any comparer.
                        return string.CompareOrdinal(confidenceValue, snapshotVdiSession.confidenceValue);
                    }
                    return 1;
                }
                if ((SnapshotVdiSession)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Folds confidence, then vendor, then the remote flag, each step shifting the running
            /// value and adding the constant; the fields match those Equals reads.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    int num2 = -1640531527;
                    string text = confidenceValue;
                    int num3;
                    // A null confidence contributes 0 instead of calling GetHashCode on null,
                    // which would throw.
                    if (text == null)
                    {
                        num3 = 0;
                    }
                    else
                    {
                        object obj = text;
                        // Uses the string's own hash and ignores comp; this agrees with Equals,
                        // which also compares confidence with string.Equals regardless of
                        // comparer.
                        num3 = obj.GetHashCode();
                    }
                    // Since num is still 0, this step gives the constant plus the confidence hash.
                    num = num2 + (num3 + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, vendorValue) + ((num << 6) + (num >> 2)));
                    // As with the TPM record, flipping only the remote flag changes the final hash
                    // by exactly 1.
                    num = -1640531527 + ((remoteSessionFlag ? 1 : 0) + ((num << 6) + (num >> 2)));
                    return num;
                }
                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Checks the flag, then the vendor under the caller's comparer, then confidence
            /// ordinally, stopping at the first mismatch.
            /// </summary>
            public bool Equals(SnapshotVdiSession obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (remoteSessionFlag == obj.remoteSessionFlag)
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, vendorValue, obj.vendorValue))
                            {
                                // Two null confidence strings are equal here, which matches their
                                // shared hash contribution of 0.
                                return string.Equals(confidenceValue, obj.confidenceValue);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return !(obj != null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                SnapshotVdiSession snapshotVdiSession = obj as SnapshotVdiSession;
                if (snapshotVdiSession != null)
                {
                    return Equals(snapshotVdiSession, comp);
                }
                return false;
            }

            /// <summary>
            /// Same checks as the comparer overload, but the vendor option uses F# generic
            /// equality.
            /// </summary>
            public bool Equals(SnapshotVdiSession obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (remoteSessionFlag == obj.remoteSessionFlag)
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(vendorValue, obj.vendorValue))
                            {
                                return string.Equals(confidenceValue, obj.confidenceValue);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return !(obj != null);
            }

            /// <summary>
            /// Returns false for null or any other type.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                SnapshotVdiSession snapshotVdiSession = obj as SnapshotVdiSession;
                if (snapshotVdiSession != null)
                {
                    return Equals(snapshotVdiSession);
                }
                return false;
            }
        }

        [Serializable]
        public sealed partial class SnapshotVirtualization : IEquatable<SnapshotVirtualization>, IStructuralEquatable, IComparable<SnapshotVirtualization>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Holds the constructor's isVirtualMachine value; it is the first ordering key.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool IsEnabled;

            /// <summary>
            /// Holds the constructor's vendor option and is the second ordering key.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> OptionalLabel;

            /// <summary>
            /// Holds the constructor's confidence string and is the last tie-breaker, compared
            /// ordinally.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string Label;

            /// <summary>
            /// Stores the three arguments without checks; the stored values are read back through
            /// isVirtualMachine, vendor and confidence.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SnapshotVirtualization))]
            public SnapshotVirtualization(bool isVirtualMachine, FSharpOption<string> vendor, string confidence)
            {
                IsEnabled = isVirtualMachine;
                OptionalLabel = vendor;
                Label = confidence;
            }

            public bool isVirtualMachine
            {
                [DebuggerNonUserCode]
                get
                {
                    return IsEnabled;
                }
            }

            public FSharpOption<string> vendor
            {
                [DebuggerNonUserCode]
                get
                {
                    return OptionalLabel;
                }
            }

            public string confidence
            {
                [DebuggerNonUserCode]
                get
                {
                    return Label;
                }
            }

            /// <summary>
            /// Formats through the shared printf format string, with this instance as the only
            /// argument.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SnapshotVirtualization, string>>(new PrintfFormat<FSharpFunc<SnapshotVirtualization, string>, Unit, string, string, SnapshotVirtualization>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders false before true on IsEnabled, then OptionalLabel with None first, then
            /// Label ordinally, returning at the first nonzero result.
            /// </summary>
            public int CompareTo(SnapshotVirtualization obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num;
                        bool flag = IsEnabled;
                        bool flag2 = obj.IsEnabled;
                        num = (flag ? 1 : 0) - (flag2 ? 1 : 0);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, OptionalLabel, obj.OptionalLabel);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        // Only reached when the flag and the option both tie; a null Label sorts
                        // before any non-null one.
                        return string.CompareOrdinal(Label, obj.Label);
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            public int CompareTo(object obj)
            {
                return CompareTo((SnapshotVirtualization)obj);
            }

            /// <summary>
            /// Matches the typed CompareTo except that OptionalLabel goes through the caller's
            /// comparer; throws InvalidCastException if obj is another type.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                int num;
                int num2;
                SnapshotVirtualization snapshotVirtualization = (SnapshotVirtualization)obj;
                if (this != null)
                {
                    if ((SnapshotVirtualization)obj != null)
                    {
                        bool flag = IsEnabled;
                        bool flag2 = snapshotVirtualization.IsEnabled;
                        num = (flag ? 1 : 0) - (flag2 ? 1 : 0);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, OptionalLabel, snapshotVirtualization.OptionalLabel);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        if (num2 > 0)
                        {
                            return num2;
                        }
                        // Label ignores comp and is always compared ordinally, as in the typed
                        // overload.
                        return string.CompareOrdinal(Label, snapshotVirtualization.Label);
                    }
                    return 1;
                }
                if ((SnapshotVirtualization)obj != null)
                {
                    return -1;
                }
                return 0;
            }
        }
    }
}
