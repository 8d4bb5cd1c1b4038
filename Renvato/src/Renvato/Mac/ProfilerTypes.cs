/*
 * Defines the ordering, hashing and equality rules for the records of a system profiler report:
 * physical drives, storage volumes, NVMe and SATA items and whole report records, plus a JSON
 * transform for integers held as strings. Every comparison walks a fixed list of fields and
 * returns the first non-zero result, so the first field listed decides most orderings and later
 * fields only break ties. Each plain comparison uses F#'s shared GenericComparer, while its
 * WithComparer twin passes a caller's IComparer to every field, including nested drives and
 * arrays. The two From methods continue a comparison that is already under way, and they fall
 * through into the full storage comparison once their own four keys tie. The hash methods fold
 * fields in reverse order with one shift-and-add step, and every method here reads only its
 * arguments and keeps no state between calls.
 */
namespace Renvato.Mac
{
    using System;
    using Microsoft.FSharp.Core;
    using FSharp.Json;

    public static partial class ProfilerTypes
    {
        /// <summary>
        /// This orders drives by comparing media_name, mediumType, partition_map_type, protocol and smart_status in that order,
        /// using the shared F# generic comparer. The first non-zero result is returned as it is, so
        /// callers must test its sign and not expect exactly -1 or 1. For each option field, None
        /// sorts before any Some value. Strings are compared ordinally, not by culture. Only these
        /// five fields are compared, so drives that differ only in is_internal_disk or deviceName compare as 0.
        /// </summary>
        internal static global::System.Int32 ComparePhysicalDrives(global::Renvato.Mac.ProfilerTypes.physicalDrive first, global::Renvato.Mac.ProfilerTypes.physicalDrive second, global::Microsoft.FSharp.Core.Unit unit)
        {
            // media_name is the primary sort key. Changing which field comes first changes the order of
            // every sorted list of drives.
            global::System.Int32 firstOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.media_name, second.media_name);

            // Negative and positive results take separate branches, but both return the value
            // unchanged; only an exact 0 moves on to the next key. For media_name Some "A" against
            // Some "B", the ordinal comparison yields a negative number here, and mediumType and
            // every later field are never read.
            if (firstOrder < 0)
            {
                return firstOrder;
            }
            else
            {
                // A positive result is also returned as it is, so a caller sorting descending must
                // negate the value rather than compare it to 1.
                if (firstOrder > 0)
                {
                    return firstOrder;
                }
                else
                {
                    // This is reached only when both media_name values are equal, and both being
                    // None counts as equal. Two drives that have no media name at all are
                    // therefore ordered by mediumType, and a drive whose mediumType is None is
                    // placed before one that has any mediumType.
                    global::System.Int32 secondOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.mediumType, second.mediumType);

                    if (secondOrder < 0)
                    {
                        return secondOrder;
                    }
                    else
                    {
                        if (secondOrder > 0)
                        {
                            return secondOrder;
                        }
                        else
                        {
                            // partition_map_type is the third key and is read only when media_name
                            // and mediumType both tie. A drive with Some partition map type sorts
                            // after an otherwise equal drive whose partition map type is None,
                            // whatever the text of the present value is.
                            global::System.Int32 thirdOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.partition_map_type, second.partition_map_type);

                            if (thirdOrder < 0)
                            {
                                return thirdOrder;
                            }
                            else
                            {
                                if (thirdOrder > 0)
                                {
                                    return thirdOrder;
                                }
                                else
                                {
                                    // protocol is the fourth key. Like the other string keys it
                                    // compares ordinally by character code, so upper-case letters
                                    // sort before lower-case ones: a protocol of "Z" sorts before
                                    // "a", because 'Z' is code 90 and 'a' is code 97.
                                    global::System.Int32 fourthOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.protocol, second.protocol);

                                    if (fourthOrder < 0)
                                    {
                                        return fourthOrder;
                                    }
                                    else
                                    {
                                        if (fourthOrder > 0)
                                        {
                                            return fourthOrder;
                                        }
                                        else
                                        {
                                            // When all earlier keys tie, smart_status alone decides, and
                                            // equal smart_status values return 0.
                                            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.smart_status, second.smart_status);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This has the same key order as ComparePhysicalDrives: media_name, mediumType, partition_map_type, protocol and
        /// then smart_status. Every field goes through the caller's comparer, so structural comparisons
        /// nested inside it keep that comparer's rules.
        /// </summary>
        internal static global::System.Int32 ComparePhysicalDrivesWithComparer(global::System.Collections.IComparer comparer, global::Renvato.Mac.ProfilerTypes.physicalDrive first, global::Renvato.Mac.ProfilerTypes.physicalDrive second, global::Microsoft.FSharp.Core.Unit unit)
        {
            // This uses the same first key as ComparePhysicalDrives, but the comparer comes from
            // the caller instead of GenericComparer. Both methods must list the same keys in the
            // same order. If one of them is reordered alone, sorting drives through the generic
            // comparer and sorting them through a supplied comparer produce different orders for
            // the same data.
            global::System.Int32 firstOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.media_name, second.media_name);

            // As in every chain in this class, a negative or positive result ends the method at
            // once and keeps its exact magnitude. It is never reduced to -1 or 1.
            if (firstOrder < 0)
            {
                return firstOrder;
            }
            else
            {
                if (firstOrder > 0)
                {
                    return firstOrder;
                }
                else
                {
                    // mediumType is reached only when media_name ties, and it is compared with the
                    // same caller comparer, not with GenericComparer.
                    global::System.Int32 secondOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.mediumType, second.mediumType);

                    if (secondOrder < 0)
                    {
                        return secondOrder;
                    }
                    else
                    {
                        if (secondOrder > 0)
                        {
                            return secondOrder;
                        }
                        else
                        {
                            // partition_map_type breaks ties that the first two keys leave. None
                            // sorts before any present value here as well.
                            global::System.Int32 thirdOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.partition_map_type, second.partition_map_type);

                            if (thirdOrder < 0)
                            {
                                return thirdOrder;
                            }
                            else
                            {
                                if (thirdOrder > 0)
                                {
                                    return thirdOrder;
                                }
                                else
                                {
                                    // protocol is compared fourth. When the protocols are equal,
                                    // control passes to the final smart_status comparison.
                                    global::System.Int32 fourthOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.protocol, second.protocol);

                                    if (fourthOrder < 0)
                                    {
                                        return fourthOrder;
                                    }
                                    else
                                    {
                                        if (fourthOrder > 0)
                                        {
                                            return fourthOrder;
                                        }
                                        else
                                        {
                                            // smart_status gives the result directly. A 0 from
                                            // here means all five keys are equal under the given
                                            // comparer, even if is_internal_disk or deviceName
                                            // differ between the two drives.
                                            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.smart_status, second.smart_status);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This combines the hashes of seven option fields into one value. The fields are taken in
        /// reverse declaration order, last field first. Each step computes hash = -1640531527 +
        /// fieldHash + (hash &lt;&lt; 6) + (hash &gt;&gt; 2). Two drives that compare equal in
        /// ComparePhysicalDrives can still hash differently, because is_internal_disk and deviceName are hashed
        /// here but never compared there. Reordering these lines changes every hash that is
        /// produced.
        /// </summary>
        internal static global::System.Int32 HashPhysicalDrive(global::System.Collections.IEqualityComparer comparer, global::Renvato.Mac.ProfilerTypes.physicalDrive drive, global::Microsoft.FSharp.Core.Unit unit)
        {
            // The running hash starts at 0, so in the first step both shift terms are 0 and add
            // nothing. The first field's hash is therefore added to the constant unchanged.
            global::System.Int32 hash = 0;

            // -1640531527 is the 32-bit golden-ratio constant 0x9E3779B9 read as a signed int. The
            // left shift is done on uint, so bits shifted out are dropped, and the ">> 0" does
            // nothing. The right shift is done on the signed value and keeps its sign. Sums wrap
            // silently because the code runs unchecked. Since hash starts at 0, this first step
            // gives -1640531527 + H(smart_status). With H(smart_status) = 0, for example, the result is
            // -1640531527.
            hash = ((-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, drive.smart_status)) + (((int)(((((uint)(hash)) << 6)) >> 0)) + (hash >> 2))));

            // This is the second step. If smart_status and protocol both hash to 0, the previous
            // value -1640531527 is 0x9E3779B9. Shifted left by 6 as a uint, it becomes 0x8DDE6E40,
            // which is -1914802624 as an int, and the arithmetic right shift by 2 gives
            // -410132882. The sum -1640531527 - 1914802624 - 410132882 = -3965467033 wraps to
            // 329500263.
            hash = ((-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, drive.protocol)) + (((int)(((((uint)(hash)) << 6)) >> 0)) + (hash >> 2))));

            // partition_map_type is mixed in third. Each step carries the whole previous hash
            // forward, so a change in any earlier field changes every later intermediate value and
            // the final result.
            hash = ((-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, drive.partition_map_type)) + (((int)(((((uint)(hash)) << 6)) >> 0)) + (hash >> 2))));

            // mediumType is mixed in fourth, after the three fields that the comparisons read
            // last.
            hash = ((-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, drive.mediumType)) + (((int)(((((uint)(hash)) << 6)) >> 0)) + (hash >> 2))));

            // media_name, the primary key of both drive comparisons, is only the fifth field mixed
            // in here. The hash order and the sort order are unrelated, and changing one does not
            // require changing the other.
            hash = ((-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, drive.media_name)) + (((int)(((((uint)(hash)) << 6)) >> 0)) + (hash >> 2))));

            // is_internal_disk is an optional string and is hashed like the other fields. It takes
            // part in the hash but in neither drive comparison, so changing it alters a drive's
            // hash without moving the drive in any sorted list.
            hash = ((-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, drive.is_internal_disk)) + (((int)(((((uint)(hash)) << 6)) >> 0)) + (hash >> 2))));

            // deviceName is mixed in last, so its hash is added only once. No later step shifts
            // it, which means it reaches the result through the plain addition alone.
            hash = ((-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, drive.deviceName)) + (((int)(((((uint)(hash)) << 6)) >> 0)) + (hash >> 2))));

            // Any Int32 can come out, negative values included, because every step wraps on
            // overflow instead of throwing.
            return hash;
        }

        /// <summary>
        /// This orders storage entries by mountPoint, then physical_drive, sizeInBytes, volume_uuid and writable. The
        /// physical_drive field holds an optional drive and is compared with that drive's own ordering. A
        /// None drive sorts before any drive that is present. sizeInBytes compares as a signed
        /// Int64, so a negative size would sort below every positive one.
        /// </summary>
        internal static global::System.Int32 CompareStorageData(global::Renvato.Mac.ProfilerTypes.spStorageDataType first, global::Renvato.Mac.ProfilerTypes.spStorageDataType second, global::Microsoft.FSharp.Core.Unit unit)
        {
            // mountPoint is the primary key for storage entries. An entry whose mountPoint is None
            // sorts before every entry that has a mount point, whatever the text of that mount
            // point is.
            global::System.Int32 firstOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.mountPoint, second.mountPoint);

            // Only a tie on mountPoint, meaning exactly 0, goes on to the drive comparison. A
            // result of either sign is returned unchanged.
            if (firstOrder < 0)
            {
                return firstOrder;
            }
            else
            {
                if (firstOrder > 0)
                {
                    return firstOrder;
                }
                else
                {
                    // Comparing drives as part of storage data makes the order depend on the drive
                    // key sequence. Two volumes on the same mount point are ordered by their
                    // drives' media_name before their own size.
                    global::System.Int32 secondOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.Mac.ProfilerTypes.physicalDrive>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.physical_drive, second.physical_drive);

                    // A non-zero result from the drive comparison ends the method before size is
                    // considered, even when the two sizes differ greatly.
                    if (secondOrder < 0)
                    {
                        return secondOrder;
                    }
                    else
                    {
                        if (secondOrder > 0)
                        {
                            return secondOrder;
                        }
                        else
                        {
                            // sizeInBytes is an optional Int64 and is compared as a number, not as
                            // text. Some 500 sorts before Some 4000 here, although the string
                            // "4000" would sort before "500".
                            global::System.Int32 thirdOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.Int64>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.sizeInBytes, second.sizeInBytes);

                            if (thirdOrder < 0)
                            {
                                return thirdOrder;
                            }
                            else
                            {
                                if (thirdOrder > 0)
                                {
                                    return thirdOrder;
                                }
                                else
                                {
                                    // volume_uuid is reached only when mount point, drive and size
                                    // all tie. It compares as an ordinal string, so upper-case and
                                    // lower-case forms of the same identifier are not equal and do
                                    // not sort together.
                                    global::System.Int32 fourthOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.volume_uuid, second.volume_uuid);

                                    if (fourthOrder < 0)
                                    {
                                        return fourthOrder;
                                    }
                                    else
                                    {
                                        if (fourthOrder > 0)
                                        {
                                            return fourthOrder;
                                        }
                                        else
                                        {
                                            // writable is an optional string, not a bool, so its
                                            // values sort by ordinal text. A 0 here means the five
                                            // keys tie. This method never reads Name, bsd_name,
                                            // file_system, free_space_in_bytes or
                                            // ignore_ownership, so entries that differ only in
                                            // those fields compare as equal.
                                            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.writable, second.writable);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This continues an ordering that an earlier step has already started. A positive previous
        /// result is returned unchanged and ends the comparison at once. A zero or negative
        /// previous result does not stop the comparison: the fields below are compared and that
        /// result replaces it. The order is bsd_name, file_system, free_space_in_bytes and ignore_ownership, then all the fields checked
        /// by CompareStorageData.
        /// </summary>
        internal static global::System.Int32 CompareStorageDataFrom(global::Renvato.Mac.ProfilerTypes.spStorageDataType first, global::Renvato.Mac.ProfilerTypes.spStorageDataType second, global::System.Int32 previous, global::Microsoft.FSharp.Core.Unit unit)
        {
            // Only a strictly positive previous result stops the comparison here. With previous =
            // 5 the method returns 5 without reading either record. With previous = 0 or previous
            // = -3 it compares the records instead, and that previous value is discarded.
            if (previous > 0)
            {
                return previous;
            }
            else
            {
                // bsd_name opens this extended ordering. For bsd_name Some "disk1" against Some
                // "disk2", the ordinal comparison is negative and is returned at once, whatever
                // the previous value was.
                global::System.Int32 firstOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.bsd_name, second.bsd_name);

                if (firstOrder < 0)
                {
                    return firstOrder;
                }
                else
                {
                    // A positive bsd_name result is returned as it is. Only a tie goes on to
                    // file_system.
                    if (firstOrder > 0)
                    {
                        return firstOrder;
                    }
                    else
                    {
                        // file_system is read only when bsd_name ties, and both being None counts
                        // as a tie.
                        global::System.Int32 secondOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.file_system, second.file_system);

                        if (secondOrder < 0)
                        {
                            return secondOrder;
                        }
                        else
                        {
                            if (secondOrder > 0)
                            {
                                return secondOrder;
                            }
                            else
                            {
                                // free_space_in_bytes is an optional Int64 and is ordered by
                                // number. None comes before any size, even Some 0.
                                global::System.Int32 thirdOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.Int64>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.free_space_in_bytes, second.free_space_in_bytes);

                                if (thirdOrder < 0)
                                {
                                    return thirdOrder;
                                }
                                else
                                {
                                    if (thirdOrder > 0)
                                    {
                                        return thirdOrder;
                                    }
                                    else
                                    {
                                        // ignore_ownership is an optional string, so it orders as
                                        // text rather than as a flag. A tie here hands the
                                        // comparison to CompareStorageData.
                                        global::System.Int32 fourthOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.ignore_ownership, second.ignore_ownership);

                                        if (fourthOrder < 0)
                                        {
                                            return fourthOrder;
                                        }
                                        else
                                        {
                                            if (fourthOrder > 0)
                                            {
                                                return fourthOrder;
                                            }
                                            else
                                            {
                                                // When the four leading fields tie, the full
                                                // comparison decides. In that case the result
                                                // depends only on mountPoint, physical_drive, sizeInBytes,
                                                // volume_uuid and writable, and previous plays no part.
                                                return global::Renvato.Mac.ProfilerTypes.CompareStorageData(first, second, default(global::Microsoft.FSharp.Core.Unit));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is the twin of CompareStorageData, with the caller's comparer applied to every key:
        /// mountPoint, physical_drive, sizeInBytes, volume_uuid and then writable. Its key order
        /// must match CompareStorageData, because CompareStorageDataFromWithComparer falls into
        /// this method in the same way that CompareStorageDataFrom falls into CompareStorageData.
        /// </summary>
        internal static global::System.Int32 CompareStorageDataWithComparer(global::System.Collections.IComparer comparer, global::Renvato.Mac.ProfilerTypes.spStorageDataType first, global::Renvato.Mac.ProfilerTypes.spStorageDataType second, global::Microsoft.FSharp.Core.Unit unit)
        {
            // mountPoint leads, and a positive or negative result returns here without reading any
            // other field.
            global::System.Int32 firstOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.mountPoint, second.mountPoint);

            if (firstOrder < 0)
            {
                return firstOrder;
            }
            else
            {
                if (firstOrder > 0)
                {
                    return firstOrder;
                }
                else
                {
                    // The caller's comparer is passed to the option comparison of the nested
                    // drive, not GenericComparer, so the drive comparison in this chain is done
                    // with that comparer.
                    global::System.Int32 secondOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.Mac.ProfilerTypes.physicalDrive>>(comparer, first.physical_drive, second.physical_drive);

                    if (secondOrder < 0)
                    {
                        return secondOrder;
                    }
                    else
                    {
                        if (secondOrder > 0)
                        {
                            return secondOrder;
                        }
                        else
                        {
                            // sizeInBytes compares as a signed Int64 and is read only after the
                            // mount point and the drive both tie.
                            global::System.Int32 thirdOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.Int64>>(comparer, first.sizeInBytes, second.sizeInBytes);

                            if (thirdOrder < 0)
                            {
                                return thirdOrder;
                            }
                            else
                            {
                                if (thirdOrder > 0)
                                {
                                    return thirdOrder;
                                }
                                else
                                {
                                    // volume_uuid is the fourth key, compared as an optional
                                    // string.
                                    global::System.Int32 fourthOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.volume_uuid, second.volume_uuid);

                                    if (fourthOrder < 0)
                                    {
                                        return fourthOrder;
                                    }
                                    else
                                    {
                                        if (fourthOrder > 0)
                                        {
                                            return fourthOrder;
                                        }
                                        else
                                        {
                                            // writable decides last. A 0 here means all five keys
                                            // tie under this comparer, while the fields left out
                                            // of this chain may still differ.
                                            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.writable, second.writable);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is the same chained ordering as CompareStorageDataFrom, except the caller's
        /// comparer is used for every field. A positive previous value is returned as is. Zero or
        /// negative goes on to compare bsd_name, file_system, free_space_in_bytes, ignore_ownership and then the remaining fields.
        /// </summary>
        internal static global::System.Int32 CompareStorageDataFromWithComparer(global::System.Collections.IComparer comparer, global::Renvato.Mac.ProfilerTypes.spStorageDataType first, global::Renvato.Mac.ProfilerTypes.spStorageDataType second, global::System.Int32 previous, global::Microsoft.FSharp.Core.Unit unit)
        {
            // A positive previous value is passed straight back, as in CompareStorageDataFrom. A
            // zero or negative value is dropped, and the records are compared again from the
            // start.
            if (previous > 0)
            {
                return previous;
            }
            else
            {
                // bsd_name is compared through the caller's comparer, and a non-zero result
                // returns at once.
                global::System.Int32 firstOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.bsd_name, second.bsd_name);

                if (firstOrder < 0)
                {
                    return firstOrder;
                }
                else
                {
                    if (firstOrder > 0)
                    {
                        return firstOrder;
                    }
                    else
                    {
                        // file_system is the second key and is reached only on a bsd_name tie.
                        global::System.Int32 secondOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.file_system, second.file_system);

                        if (secondOrder < 0)
                        {
                            return secondOrder;
                        }
                        else
                        {
                            if (secondOrder > 0)
                            {
                                return secondOrder;
                            }
                            else
                            {
                                // free_space_in_bytes is an optional Int64 and orders by number.
                                // For example, Some 10 sorts before Some 200.
                                global::System.Int32 thirdOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.Int64>>(comparer, first.free_space_in_bytes, second.free_space_in_bytes);

                                if (thirdOrder < 0)
                                {
                                    return thirdOrder;
                                }
                                else
                                {
                                    if (thirdOrder > 0)
                                    {
                                        return thirdOrder;
                                    }
                                    else
                                    {
                                        // ignore_ownership is the fourth key. A tie here moves the
                                        // comparison on to the five remaining storage keys.
                                        global::System.Int32 fourthOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.ignore_ownership, second.ignore_ownership);

                                        if (fourthOrder < 0)
                                        {
                                            return fourthOrder;
                                        }
                                        else
                                        {
                                            if (fourthOrder > 0)
                                            {
                                                return fourthOrder;
                                            }
                                            else
                                            {
                                                // When all four leading keys tie,
                                                // CompareStorageDataWithComparer gives the result
                                                // using the same comparer, so the caller's comparer
                                                // governs every key in the chain. With previous = -1
                                                // and two records that are equal in every field, the
                                                // result is 0, not -1.
                                                return global::Renvato.Mac.ProfilerTypes.CompareStorageDataWithComparer(comparer, first, second, default(global::Microsoft.FSharp.Core.Unit));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This mixes ten fields with the same shift-and-add scheme as HashPhysicalDrive, starting
        /// with writable and ending with Name. The physical_drive field is hashed through GenericHash, so a
        /// nested drive adds its own record hash to the result. Changing the field order or the
        /// constant changes every hash this method produces.
        /// </summary>
        internal static global::System.Int32 HashStorageData(global::System.Collections.IEqualityComparer comparer, global::Renvato.Mac.ProfilerTypes.spStorageDataType storage, global::Microsoft.FSharp.Core.Unit unit)
        {
            // This starts at 0, as HashPhysicalDrive does. Two storage entries whose ten field
            // hashes all match in sequence therefore always produce the same value.
            global::System.Int32 hash = 0;

            // This uses the same step as the drive hash. Starting from 0, the result is
            // -1640531527 plus the hash of writable.
            hash = ((-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, storage.writable)) + (((int)(((((uint)(hash)) << 6)) >> 0)) + (hash >> 2))));

            hash = ((-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, storage.volume_uuid)) + (((int)(((((uint)(hash)) << 6)) >> 0)) + (hash >> 2))));

            // sizeInBytes is hashed as an optional Int64 and is mixed in third, after writable and
            // volume_uuid.
            hash = ((-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.Int64>>(comparer, storage.sizeInBytes)) + (((int)(((((uint)(hash)) << 6)) >> 0)) + (hash >> 2))));

            // The nested drive option is mixed in fourth. Whatever it hashes to feeds this step,
            // and every later step carries that value forward, so a change inside the drive alters
            // the whole storage hash.
            hash = ((-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.Mac.ProfilerTypes.physicalDrive>>(comparer, storage.physical_drive)) + (((int)(((((uint)(hash)) << 6)) >> 0)) + (hash >> 2))));

            // mountPoint, the primary sort key, is only the fifth field mixed into the hash.
            hash = ((-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, storage.mountPoint)) + (((int)(((((uint)(hash)) << 6)) >> 0)) + (hash >> 2))));

            // ignore_ownership is hashed as an optional string, in the same way as writable.
            hash = ((-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, storage.ignore_ownership)) + (((int)(((((uint)(hash)) << 6)) >> 0)) + (hash >> 2))));

            // free_space_in_bytes is an optional Int64, hashed like sizeInBytes.
            hash = ((-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.Int64>>(comparer, storage.free_space_in_bytes)) + (((int)(((((uint)(hash)) << 6)) >> 0)) + (hash >> 2))));

            // file_system is mixed in eighth. It is the first field that
            // StorageDataEqualsWithComparer checks.
            hash = ((-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, storage.file_system)) + (((int)(((((uint)(hash)) << 6)) >> 0)) + (hash >> 2))));

            // bsd_name is hashed here and checked by StorageDataEquals, but
            // StorageDataEqualsWithComparer does not read it.
            hash = ((-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, storage.bsd_name)) + (((int)(((((uint)(hash)) << 6)) >> 0)) + (hash >> 2))));

            // Name is mixed in last. It is part of the hash and of StorageDataEquals, but no
            // comparison method in this file orders by it.
            hash = ((-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, storage.Name)) + (((int)(((((uint)(hash)) << 6)) >> 0)) + (hash >> 2))));

            // As with the drive hash, the result can be any Int32, because every step wraps
            // silently.
            return hash;
        }

        /// <summary>
        /// Fields are checked in order: file_system, free_space_in_bytes, ignore_ownership, mountPoint, physical_drive, sizeInBytes, volume_uuid and
        /// writable. The first mismatch returns false. This check leaves out Name and bsd_name, which
        /// StorageDataEquals and HashStorageData both use. So this method can return true for
        /// records that StorageDataEquals treats as different. Note that the comparer comes after
        /// the records in the argument list.
        /// </summary>
        internal static global::System.Boolean StorageDataEqualsWithComparer(global::Renvato.Mac.ProfilerTypes.spStorageDataType first, global::Renvato.Mac.ProfilerTypes.spStorageDataType second, global::System.Collections.IEqualityComparer comparer, global::Microsoft.FSharp.Core.Unit unit)
        {
            // file_system is checked first. This chain never reads Name or bsd_name, so two
            // entries that differ only in those fields are reported equal here.
            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.file_system, second.file_system))
            {
                // free_space_in_bytes is compared as an Int64 option, so Some 0 and None are
                // unequal, and Some 100 equals only Some 100.
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.Int64>>(comparer, first.free_space_in_bytes, second.free_space_in_bytes))
                {
                    // ignore_ownership is the third check, compared as an optional string.
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.ignore_ownership, second.ignore_ownership))
                    {
                        // mountPoint is the fourth check. A mismatch here returns false without
                        // looking at the drive.
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.mountPoint, second.mountPoint))
                        {
                            // The nested drive option is compared for equality with the same
                            // comparer passed in, so the caller's comparer also reaches this
                            // check.
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.Mac.ProfilerTypes.physicalDrive>>(comparer, first.physical_drive, second.physical_drive))
                            {
                                // sizeInBytes is compared as a number, after the drive has
                                // matched.
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.Int64>>(comparer, first.sizeInBytes, second.sizeInBytes))
                                {
                                    // volume_uuid is the second-to-last check, compared as an
                                    // optional string.
                                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.volume_uuid, second.volume_uuid))
                                    {
                                        // The writable comparison becomes the result, so true
                                        // comes back only when all eight checked fields matched.
                                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.writable, second.writable);
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Each false branch marks the first field that differed. Once a field fails, no
                // later field is read, so the cost depends on how early the records diverge.
                return false;
            }
        }

        /// <summary>
        /// This uses ER (equivalence-relation) semantics, so a field compared with itself always
        /// counts as equal. Unlike the comparer overload, it checks all ten fields, starting with
        /// Name and bsd_name. Both None counts as equal, while None against Some counts as different.
        /// </summary>
        internal static global::System.Boolean StorageDataEquals(global::Renvato.Mac.ProfilerTypes.spStorageDataType first, global::Renvato.Mac.ProfilerTypes.spStorageDataType second, global::Microsoft.FSharp.Core.Unit unit)
        {
            // Name and bsd_name lead this chain. A mismatch in either returns false before any
            // other field is touched.
            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(first.Name, second.Name))
            {
                // bsd_name is checked second. The comparer overload never checks it, so this check
                // is the one that can separate two disks whose other fields all match.
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(first.bsd_name, second.bsd_name))
                {
                    // From file_system on, the checks follow the same order as
                    // StorageDataEqualsWithComparer, and each uses ER equality.
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(first.file_system, second.file_system))
                    {
                        // free_space_in_bytes is compared as an Int64 option. Some 0 is not equal
                        // to None.
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.Int64>>(first.free_space_in_bytes, second.free_space_in_bytes))
                        {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(first.ignore_ownership, second.ignore_ownership))
                            {
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(first.mountPoint, second.mountPoint))
                                {
                                    // The nested drive option is compared with ER equality. Two
                                    // None drives are equal, and a drive that is present never
                                    // equals a missing one.
                                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.Mac.ProfilerTypes.physicalDrive>>(first.physical_drive, second.physical_drive))
                                    {
                                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.Int64>>(first.sizeInBytes, second.sizeInBytes))
                                        {
                                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(first.volume_uuid, second.volume_uuid))
                                            {
                                                // writable gives the result directly. True therefore
                                                // means that all ten fields matched, which are the
                                                // same ten fields that HashStorageData mixes.
                                                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(first.writable, second.writable);
                                            }
                                            else
                                            {
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // This branch is taken when Name differs, including when Name is None in one
                // record and Some in the other.
                return false;
            }
        }

        /// <summary>
        /// This orders NVMe items by BsdNameValue, LinkSpeedValue, LinkWidthValue,
        /// DeviceRevisionValue and then TrimSupportValue. All of these are option strings compared ordinally,
        /// so link speed and width sort as text. For example, "16" sorts before "8" because the
        /// character '1' comes before '8'. None sorts first in every field.
        /// </summary>
        internal static global::System.Int32 CompareNvmeItems(global::Renvato.Mac.ProfilerTypes.spNVMeItem first, global::Renvato.Mac.ProfilerTypes.spNVMeItem second, global::Microsoft.FSharp.Core.Unit unit)
        {
            // BsdNameValue is the first key for NVMe items. Items with different BSD names are
            // ordered by that name alone, and the link fields are never read.
            global::System.Int32 firstOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.BsdNameValue, second.BsdNameValue);

            if (firstOrder < 0)
            {
                return firstOrder;
            }
            else
            {
                // A positive result is returned as it is. A tie, meaning 0, goes on to link speed.
                if (firstOrder > 0)
                {
                    return firstOrder;
                }
                else
                {
                    // LinkSpeedValue is the second key. It is a string, so for two speeds of the
                    // same form the order follows their characters, not their numeric values.
                    global::System.Int32 secondOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.LinkSpeedValue, second.LinkSpeedValue);

                    if (secondOrder < 0)
                    {
                        return secondOrder;
                    }
                    else
                    {
                        if (secondOrder > 0)
                        {
                            return secondOrder;
                        }
                        else
                        {
                            // LinkWidthValue is the third key and is also compared as text, so "4"
                            // sorts after "16", just as "8" does.
                            global::System.Int32 thirdOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.LinkWidthValue, second.LinkWidthValue);

                            if (thirdOrder < 0)
                            {
                                return thirdOrder;
                            }
                            else
                            {
                                if (thirdOrder > 0)
                                {
                                    return thirdOrder;
                                }
                                else
                                {
                                    // DeviceRevisionValue is the fourth key. It is compared
                                    // character by character, so a revision "10" sorts before "9".
                                    global::System.Int32 fourthOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.DeviceRevisionValue, second.DeviceRevisionValue);

                                    if (fourthOrder < 0)
                                    {
                                        return fourthOrder;
                                    }
                                    else
                                    {
                                        if (fourthOrder > 0)
                                        {
                                            return fourthOrder;
                                        }
                                        else
                                        {
                                            // TrimSupportValue decides last. A 0 here means all
                                            // five keys are equal, both None included.
                                            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.TrimSupportValue, second.TrimSupportValue);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is the twin of CompareNvmeItems, taking the caller's comparer. Both methods must
        /// keep the key order BsdNameValue, LinkSpeedValue, LinkWidthValue, DeviceRevisionValue,
        /// TrimSupportValue, or the two ways of sorting NVMe items disagree.
        /// </summary>
        internal static global::System.Int32 CompareNvmeItemsWithComparer(global::System.Collections.IComparer comparer, global::Renvato.Mac.ProfilerTypes.spNVMeItem first, global::Renvato.Mac.ProfilerTypes.spNVMeItem second, global::Microsoft.FSharp.Core.Unit unit)
        {
            // BsdNameValue leads here too, compared through the caller's comparer.
            global::System.Int32 firstOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.BsdNameValue, second.BsdNameValue);

            if (firstOrder < 0)
            {
                return firstOrder;
            }
            else
            {
                if (firstOrder > 0)
                {
                    return firstOrder;
                }
                else
                {
                    // LinkSpeedValue is reached only when the BSD names tie.
                    global::System.Int32 secondOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.LinkSpeedValue, second.LinkSpeedValue);

                    if (secondOrder < 0)
                    {
                        return secondOrder;
                    }
                    else
                    {
                        if (secondOrder > 0)
                        {
                            return secondOrder;
                        }
                        else
                        {
                            // LinkWidthValue is the third key, compared through the caller's
                            // comparer.
                            global::System.Int32 thirdOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.LinkWidthValue, second.LinkWidthValue);

                            if (thirdOrder < 0)
                            {
                                return thirdOrder;
                            }
                            else
                            {
                                if (thirdOrder > 0)
                                {
                                    return thirdOrder;
                                }
                                else
                                {
                                    // DeviceRevisionValue is the fourth key. A tie passes on to
                                    // trim support.
                                    global::System.Int32 fourthOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.DeviceRevisionValue, second.DeviceRevisionValue);

                                    if (fourthOrder < 0)
                                    {
                                        return fourthOrder;
                                    }
                                    else
                                    {
                                        if (fourthOrder > 0)
                                        {
                                            return fourthOrder;
                                        }
                                        else
                                        {
                                            // TrimSupportValue gives the final result under the
                                            // caller's comparer.
                                            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.TrimSupportValue, second.TrimSupportValue);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This orders SATA items by NameValue, BsdNameValue, DeviceRevisionValue, MediumTypeValue
        /// and TrimSupportValue, all as ordinal option strings. The name is compared before the BSD name here,
        /// while NVMe items start with the BSD name, so the two kinds of item follow different sort
        /// keys.
        /// </summary>
        internal static global::System.Int32 CompareSerialAtaItems(global::Renvato.Mac.ProfilerTypes.spSerialATAItem first, global::Renvato.Mac.ProfilerTypes.spSerialATAItem second, global::Microsoft.FSharp.Core.Unit unit)
        {
            // NameValue is the primary key for SATA items. Two drives with the same name are then
            // ordered by BSD name.
            global::System.Int32 firstOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.NameValue, second.NameValue);

            if (firstOrder < 0)
            {
                return firstOrder;
            }
            else
            {
                // A positive name result is returned unchanged. Only a tie reads BsdNameValue.
                if (firstOrder > 0)
                {
                    return firstOrder;
                }
                else
                {
                    // BsdNameValue is the second key here, where it is the first key for NVMe
                    // items.
                    global::System.Int32 secondOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.BsdNameValue, second.BsdNameValue);

                    if (secondOrder < 0)
                    {
                        return secondOrder;
                    }
                    else
                    {
                        if (secondOrder > 0)
                        {
                            return secondOrder;
                        }
                        else
                        {
                            // DeviceRevisionValue is the third key and compares as ordinal text,
                            // so "10" sorts before "9".
                            global::System.Int32 thirdOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.DeviceRevisionValue, second.DeviceRevisionValue);

                            if (thirdOrder < 0)
                            {
                                return thirdOrder;
                            }
                            else
                            {
                                if (thirdOrder > 0)
                                {
                                    return thirdOrder;
                                }
                                else
                                {
                                    // MediumTypeValue is the fourth key. SATA items compare medium
                                    // type where NVMe items compare link speed and width, so the
                                    // two kinds of item share only BsdNameValue,
                                    // DeviceRevisionValue and TrimSupportValue.
                                    global::System.Int32 fourthOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.MediumTypeValue, second.MediumTypeValue);

                                    if (fourthOrder < 0)
                                    {
                                        return fourthOrder;
                                    }
                                    else
                                    {
                                        if (fourthOrder > 0)
                                        {
                                            return fourthOrder;
                                        }
                                        else
                                        {
                                            // TrimSupportValue is last, as it is for NVMe items. A
                                            // 0 means all five keys tie.
                                            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.TrimSupportValue, second.TrimSupportValue);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is the twin of CompareSerialAtaItems, taking the caller's comparer. Its key order
        /// must stay NameValue, BsdNameValue, DeviceRevisionValue, MediumTypeValue,
        /// TrimSupportValue, to match the plain method.
        /// </summary>
        internal static global::System.Int32 CompareSerialAtaItemsWithComparer(global::System.Collections.IComparer comparer, global::Renvato.Mac.ProfilerTypes.spSerialATAItem first, global::Renvato.Mac.ProfilerTypes.spSerialATAItem second, global::Microsoft.FSharp.Core.Unit unit)
        {
            // NameValue leads, compared through the caller's comparer.
            global::System.Int32 firstOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.NameValue, second.NameValue);

            if (firstOrder < 0)
            {
                return firstOrder;
            }
            else
            {
                if (firstOrder > 0)
                {
                    return firstOrder;
                }
                else
                {
                    // BsdNameValue is reached only on a name tie.
                    global::System.Int32 secondOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.BsdNameValue, second.BsdNameValue);

                    if (secondOrder < 0)
                    {
                        return secondOrder;
                    }
                    else
                    {
                        if (secondOrder > 0)
                        {
                            return secondOrder;
                        }
                        else
                        {
                            // DeviceRevisionValue is the third key.
                            global::System.Int32 thirdOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.DeviceRevisionValue, second.DeviceRevisionValue);

                            if (thirdOrder < 0)
                            {
                                return thirdOrder;
                            }
                            else
                            {
                                if (thirdOrder > 0)
                                {
                                    return thirdOrder;
                                }
                                else
                                {
                                    // MediumTypeValue is the fourth key. A tie passes on to trim
                                    // support.
                                    global::System.Int32 fourthOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.MediumTypeValue, second.MediumTypeValue);

                                    if (fourthOrder < 0)
                                    {
                                        return fourthOrder;
                                    }
                                    else
                                    {
                                        if (fourthOrder > 0)
                                        {
                                            return fourthOrder;
                                        }
                                        else
                                        {
                                            // TrimSupportValue gives the final result under the
                                            // caller's comparer.
                                            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::System.String>>(comparer, first.TrimSupportValue, second.TrimSupportValue);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This orders whole reports by SPHardwareDataType, SPMemoryDataType, SPStorageDataType, software and SPiBridgeDataType. Arrays are compared
        /// element by element with each element type's ordering. When one array is a prefix of the
        /// other, the shorter array sorts first. An optional array that is None sorts before any
        /// present array, including an empty one.
        /// </summary>
        internal static global::System.Int32 CompareObjectRecords(global::Renvato.Mac.ProfilerTypes.ObjectRecord first, global::Renvato.Mac.ProfilerTypes.ObjectRecord second, global::Microsoft.FSharp.Core.Unit unit)
        {
            // SPHardwareDataType is a plain array, not an option. The generic comparer treats a null array as
            // less than a non-null one instead of throwing.
            global::System.Int32 firstOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Renvato.Mac.ProfilerTypes.spHardwareDataType[]>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.SPHardwareDataType, second.SPHardwareDataType);

            // A non-zero result from the hardware arrays settles the order of two whole reports.
            // Memory, storage, software and bridge data are then never compared.
            if (firstOrder < 0)
            {
                return firstOrder;
            }
            else
            {
                if (firstOrder > 0)
                {
                    return firstOrder;
                }
                else
                {
                    // SPMemoryDataType is an optional array and is read only when the hardware
                    // arrays compare equal. Two reports that both lack memory data tie here.
                    global::System.Int32 secondOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.Mac.ProfilerTypes.spMemoryDataType[]>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.SPMemoryDataType, second.SPMemoryDataType);

                    if (secondOrder < 0)
                    {
                        return secondOrder;
                    }
                    else
                    {
                        if (secondOrder > 0)
                        {
                            return secondOrder;
                        }
                        else
                        {
                            // SPStorageDataType is a plain array of storage records, so each pair
                            // of elements is compared as storage records until one pair differs.
                            global::System.Int32 thirdOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Renvato.Mac.ProfilerTypes.spStorageDataType[]>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.SPStorageDataType, second.SPStorageDataType);

                            if (thirdOrder < 0)
                            {
                                return thirdOrder;
                            }
                            else
                            {
                                if (thirdOrder > 0)
                                {
                                    return thirdOrder;
                                }
                                else
                                {
                                    // The software array is the fourth key. A difference here
                                    // outranks any difference in the bridge data.
                                    global::System.Int32 fourthOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Renvato.Mac.ProfilerTypes.spSoftwareDataType[]>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.software, second.software);

                                    if (fourthOrder < 0)
                                    {
                                        return fourthOrder;
                                    }
                                    else
                                    {
                                        if (fourthOrder > 0)
                                        {
                                            return fourthOrder;
                                        }
                                        else
                                        {
                                            // The optional SPiBridgeDataType array decides only when every
                                            // earlier array compares equal.
                                            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.Mac.ProfilerTypes.spIBridgeItem[]>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first.SPiBridgeDataType, second.SPiBridgeDataType);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is the twin of CompareObjectRecords, taking the caller's comparer. It passes that
        /// comparer into every array comparison, so the elements nested in those arrays are
        /// compared with it as well.
        /// </summary>
        internal static global::System.Int32 CompareObjectRecordsWithComparer(global::System.Collections.IComparer comparer, global::Renvato.Mac.ProfilerTypes.ObjectRecord first, global::Renvato.Mac.ProfilerTypes.ObjectRecord second, global::Microsoft.FSharp.Core.Unit unit)
        {
            // The hardware arrays lead, compared through the caller's comparer.
            global::System.Int32 firstOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Renvato.Mac.ProfilerTypes.spHardwareDataType[]>(comparer, first.SPHardwareDataType, second.SPHardwareDataType);

            if (firstOrder < 0)
            {
                return firstOrder;
            }
            else
            {
                if (firstOrder > 0)
                {
                    return firstOrder;
                }
                else
                {
                    // The optional memory array is compared only when the hardware arrays tie.
                    global::System.Int32 secondOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.Mac.ProfilerTypes.spMemoryDataType[]>>(comparer, first.SPMemoryDataType, second.SPMemoryDataType);

                    if (secondOrder < 0)
                    {
                        return secondOrder;
                    }
                    else
                    {
                        if (secondOrder > 0)
                        {
                            return secondOrder;
                        }
                        else
                        {
                            // The storage array is the third key, with the caller's comparer
                            // passed down to its elements.
                            global::System.Int32 thirdOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Renvato.Mac.ProfilerTypes.spStorageDataType[]>(comparer, first.SPStorageDataType, second.SPStorageDataType);

                            if (thirdOrder < 0)
                            {
                                return thirdOrder;
                            }
                            else
                            {
                                if (thirdOrder > 0)
                                {
                                    return thirdOrder;
                                }
                                else
                                {
                                    // The software array is compared fourth.
                                    global::System.Int32 fourthOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Renvato.Mac.ProfilerTypes.spSoftwareDataType[]>(comparer, first.software, second.software);

                                    if (fourthOrder < 0)
                                    {
                                        return fourthOrder;
                                    }
                                    else
                                    {
                                        if (fourthOrder > 0)
                                        {
                                            return fourthOrder;
                                        }
                                        else
                                        {
                                            // The optional bridge array decides last. A 0 means
                                            // all five arrays compare equal under this comparer.
                                            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.Mac.ProfilerTypes.spIBridgeItem[]>>(comparer, first.SPiBridgeDataType, second.SPiBridgeDataType);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Converts a JSON string value to an integer and back to its string form.
        /// </summary>
        [Serializable]
        public class IntTransform : global::FSharp.Json.ITypeTransform
        {
            /// <summary>
            /// The declared target type is Object rather than Int32, so the value produced by
            /// toTargetType is handed on only as an object.
            /// </summary>
            global::System.Type global::FSharp.Json.ITypeTransform.targetType()
            {
                return typeof(global::System.Object);
            }

            global::System.Object global::FSharp.Json.ITypeTransform.toTargetType(global::System.Object value)
            {
                // The incoming value is cast to string before parsing, so a value that is not a
                // string throws InvalidCastException. ParseInt32 turns "42" into 42, and it throws
                // when the text is not an integer or falls outside the Int32 range.
                return global::Microsoft.FSharp.Core.LanguagePrimitives.ParseInt32((global::System.String)value);
            }

            global::System.Object global::FSharp.Json.ITypeTransform.fromTargetType(global::System.Object value)
            {
                // The value is turned back into text with ToString, so a null value throws
                // NullReferenceException here. The round trip does not always give back the
                // original text: "007" parses to 7 and comes back as "7".
                return value.ToString();
            }
        }
    }
}
