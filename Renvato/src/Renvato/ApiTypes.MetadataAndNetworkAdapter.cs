/*
 * Gives the Metadata record value semantics (ordering, hashing and equality over eighteen fields)
 * plus read-only accessors for its later fields, and starts the NetworkAdapter record with its
 * backing fields, constructor and first accessors. Both Metadata CompareTo methods walk the fields
 * in one fixed sequence and return at the first field that differs, so that sequence is the sort
 * order. GetHashCode folds the same fields in reverse sequence, and both Equals methods test them
 * in forward sequence. The comparison pairs and the equality pairs differ in which comparer is
 * used and in how NaN doubles are treated. Nested record fields (platform2, tagSet, partList,
 * vdiDetails) hand off to their own CompareTo, Equals and GetHashCode.
 */
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        public sealed partial class Metadata : IEquatable<Metadata>, System.Collections.IStructuralEquatable, IComparable<Metadata>, IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Marked as record field 10 and returns hostLabel. In both CompareTo methods this is
            /// the eleventh key, checked only after memory, OS, BIOS, machine id, disk, platform2,
            /// domain and region2 all tie, so it rarely decides order on its own.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 10)]
            public string hostname
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.hostLabel;
                }
            }

            /// <summary>
            /// Field 11, backed by tagSet. Unlike the string keys around it, tags are ordered by
            /// Tags.CompareTo with the active comparer rather than ordinally, and hashed and tested
            /// for equality through Tags' own methods.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 11)]
            public Tags tags
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.tagSet;
                }
            }

            /// <summary>
            /// Field 12, backed by cpuTopologyText. It is compared with string.CompareOrdinal after
            /// tags tie, and hashed with string.GetHashCode, with a null value hashing as 0.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 12)]
            public string cpu_topology
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.cpuTopologyText;
                }
            }

            /// <summary>
            /// Field 13, a double backed by cpuCoreCount. Ordering uses a three-way test that hands
            /// NaN to the generic comparer, and the two Equals methods differ on whether NaN equals
            /// NaN.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 13)]
            public double cpu_cores
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.cpuCoreCount;
                }
            }

            /// <summary>
            /// Field 14, backed by cpuThreadCount. It is compared just after cpu_cores and only
            /// when the core counts are exactly equal.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 14)]
            public double cpu_threads
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.cpuThreadCount;
                }
            }

            /// <summary>
            /// Field 15, backed by cpuProcessorCount. It is the last scalar key in the comparison
            /// chain; after it only the nested parts and vdi records remain.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 15)]
            public double cpu_processors
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.cpuProcessorCount;
                }
            }

            /// <summary>
            /// Field 16, backed by partList. It is ordered, hashed and tested for equality through
            /// Parts' own structural methods, which receive the caller's comparer where one exists.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 16)]
            public Parts parts
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.partList;
                }
            }

            /// <summary>
            /// Field 17, backed by vdiDetails. It is the final tie-breaker: when every earlier key
            /// ties, its CompareTo result becomes the result of the whole Metadata comparison.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 17)]
            public VdiInfo vdi
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.vdiDetails;
                }
            }

            public override string ToString()
            {
                // Builds an F# printf format from a string fetched out of StringTable by a numeric
                // key, applies it to this record and returns the formatted text. What the text
                // looks like depends entirely on that stored format string.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Metadata, string>>(new PrintfFormat<FSharpFunc<Metadata, string>, Unit, string, string, Metadata>(StringTable.Lookup(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders two records lexicographically over eighteen fields, using
            /// LanguagePrimitives.GenericComparer for NaN fallbacks and nested records. Each key is
            /// checked only when all earlier keys returned 0, and the first nonzero result is
            /// returned unchanged. Only the double keys are forced to -1, 0 or 1; string and nested
            /// results can be any sign-carrying int.
            /// </summary>
            public int CompareTo(Metadata obj)
            {
                // Null ordering: a null left side sorts before any instance, two nulls tie, and a
                // non-null record against a null argument returns 1.
                if (this != null)
                {
                    if (obj != null)
                    {
                        int firstResult;
                        // The comparer is used only in the NaN branches and when a nested record
                        // is compared. Every string key uses ordinal comparison whatever comparer
                        // is held here.
                        System.Collections.IComparer genericComparer = LanguagePrimitives.GenericComparer;
                        double left = this.memoryGb;
                        double right = obj.memoryGb;
                        // Three-way double comparison. For example, memoryGb 16 against 32 gives
                        // -1, 32 against 16 gives 1, and 16 against 16 gives 0, which moves on to
                        // osName.
                        if (left < right)
                        {
                            firstResult = -1;
                        }
                        else if (left > right)
                        {
                            firstResult = 1;
                        }
                        else if (left == right)
                        {
                            firstResult = 0;
                        }
                        else
                        {
                            // Reached only when none of <, > or == holds, which happens only when
                            // at least one side is NaN. The decision is then left to the generic
                            // comparer instead of being forced to a fixed value.
                            firstResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, left, right);
                        }
                        int result = firstResult;
                        // Tie-break chain: each following key runs only while every earlier key
                        // has returned 0.
                        if (result == 0)
                        {
                            genericComparer = LanguagePrimitives.GenericComparer;
                            // Ordinal comparison goes by UTF-16 code unit values and sorts null
                            // before any non-null string. For example, "Linux" against "Windows"
                            // is negative because 'L' (76) is less than 'W' (87), so later keys
                            // are not examined.
                            result = string.CompareOrdinal(this.osName, obj.osName);
                            if (result == 0)
                            {
                                genericComparer = LanguagePrimitives.GenericComparer;
                                result = string.CompareOrdinal(this.osVersion, obj.osVersion);
                                if (result == 0)
                                {
                                    genericComparer = LanguagePrimitives.GenericComparer;
                                    result = string.CompareOrdinal(this.osArchitecture, obj.osArchitecture);
                                    if (result == 0)
                                    {
                                        genericComparer = LanguagePrimitives.GenericComparer;
                                        result = string.CompareOrdinal(this.biosVersion, obj.biosVersion);
                                        if (result == 0)
                                        {
                                            genericComparer = LanguagePrimitives.GenericComparer;
                                            // machineId is compared only after OS name, version,
                                            // architecture and BIOS version all match exactly,
                                            // byte-for-byte in ordinal terms.
                                            result = string.CompareOrdinal(this.machineId, obj.machineId);
                                            if (result == 0)
                                            {
                                                genericComparer = LanguagePrimitives.GenericComparer;
                                                // left and right are reused for the disk size. This
                                                // uses the same three-way double test as memoryGb,
                                                // with NaN going to the comparer.
                                                left = this.diskSizeGb;
                                                right = obj.diskSizeGb;
                                                int diskResult;
                                                if (left < right)
                                                {
                                                    diskResult = -1;
                                                }
                                                else if (left > right)
                                                {
                                                    diskResult = 1;
                                                }
                                                else if (left == right)
                                                {
                                                    diskResult = 0;
                                                }
                                                else
                                                {
                                                    diskResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, left, right);
                                                }
                                                result = diskResult;
                                                if (result == 0)
                                                {
                                                    genericComparer = LanguagePrimitives.GenericComparer;
                                                    int systemResult;
                                                    SystemInfo systemInfo = this.platform2;
                                                    SystemInfo otherInfo = obj.platform2;
                                                    // The nested SystemInfo record receives the comparer
                                                    // and returns its own ordering. Its method is called
                                                    // directly on this record's platform2, so that field
                                                    // is expected to be non-null.
                                                    systemResult = systemInfo.CompareTo(otherInfo, genericComparer);
                                                    if (systemResult == 0)
                                                    {
                                                        genericComparer = LanguagePrimitives.GenericComparer;
                                                        // domain, then region2, then hostLabel are compared
                                                        // ordinally, in that order.
                                                        systemResult = string.CompareOrdinal(this.domain, obj.domain);
                                                        if (systemResult == 0)
                                                        {
                                                            genericComparer = LanguagePrimitives.GenericComparer;
                                                            systemResult = string.CompareOrdinal(this.region2, obj.region2);
                                                            if (systemResult == 0)
                                                            {
                                                                genericComparer = LanguagePrimitives.GenericComparer;
                                                                systemResult = string.CompareOrdinal(this.hostLabel, obj.hostLabel);
                                                                if (systemResult == 0)
                                                                {
                                                                    genericComparer = LanguagePrimitives.GenericComparer;
                                                                    int tagResult;
                                                                    Tags tagSet = this.tagSet;
                                                                    Tags otherTags = obj.tagSet;
                                                                    // Tags are compared structurally with the same
                                                                    // comparer. This result carries the chain through
                                                                    // the CPU keys below.
                                                                    tagResult = tagSet.CompareTo(otherTags, genericComparer);
                                                                    if (tagResult == 0)
                                                                    {
                                                                        genericComparer = LanguagePrimitives.GenericComparer;
                                                                        // The topology string is compared before the numeric
                                                                        // CPU counts, so two hosts whose topology strings
                                                                        // differ are ordered by that text even if their core
                                                                        // counts differ the other way.
                                                                        tagResult = string.CompareOrdinal(this.cpuTopologyText, obj.cpuTopologyText);
                                                                        if (tagResult == 0)
                                                                        {
                                                                            genericComparer = LanguagePrimitives.GenericComparer;
                                                                            // Core, thread and processor counts follow in that
                                                                            // fixed order, each with the same NaN-aware
                                                                            // three-way test.
                                                                            left = this.cpuCoreCount;
                                                                            right = obj.cpuCoreCount;
                                                                            int coreResult;
                                                                            if (left < right)
                                                                            {
                                                                                coreResult = -1;
                                                                            }
                                                                            else if (left > right)
                                                                            {
                                                                                coreResult = 1;
                                                                            }
                                                                            else if (left == right)
                                                                            {
                                                                                coreResult = 0;
                                                                            }
                                                                            else
                                                                            {
                                                                                coreResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, left, right);
                                                                            }
                                                                            tagResult = coreResult;
                                                                            if (tagResult == 0)
                                                                            {
                                                                                genericComparer = LanguagePrimitives.GenericComparer;
                                                                                left = this.cpuThreadCount;
                                                                                right = obj.cpuThreadCount;
                                                                                int threadResult;
                                                                                if (left < right)
                                                                                {
                                                                                    threadResult = -1;
                                                                                }
                                                                                else if (left > right)
                                                                                {
                                                                                    threadResult = 1;
                                                                                }
                                                                                else if (left == right)
                                                                                {
                                                                                    threadResult = 0;
                                                                                }
                                                                                else
                                                                                {
                                                                                    threadResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, left, right);
                                                                                }
                                                                                tagResult = threadResult;
                                                                                if (tagResult == 0)
                                                                                {
                                                                                    genericComparer = LanguagePrimitives.GenericComparer;
                                                                                    left = this.cpuProcessorCount;
                                                                                    right = obj.cpuProcessorCount;
                                                                                    int processorResult;
                                                                                    if (left < right)
                                                                                    {
                                                                                        processorResult = -1;
                                                                                    }
                                                                                    else if (left > right)
                                                                                    {
                                                                                        processorResult = 1;
                                                                                    }
                                                                                    else if (left == right)
                                                                                    {
                                                                                        processorResult = 0;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        processorResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, left, right);
                                                                                    }
                                                                                    tagResult = processorResult;
                                                                                    if (tagResult == 0)
                                                                                    {
                                                                                        genericComparer = LanguagePrimitives.GenericComparer;
                                                                                        int partResult;
                                                                                        Parts partList = this.partList;
                                                                                        Parts otherParts = obj.partList;
                                                                                        // Parts are compared only when every scalar key
                                                                                        // ties. A nonzero result here is returned without
                                                                                        // looking at vdi.
                                                                                        partResult = partList.CompareTo(otherParts, genericComparer);
                                                                                        if (partResult == 0)
                                                                                        {
                                                                                            genericComparer = LanguagePrimitives.GenericComparer;
                                                                                            VdiInfo vdiInfo = this.vdiDetails;
                                                                                            VdiInfo otherVdi = obj.vdiDetails;
                                                                                            // The vdi comparison is the last step, and its
                                                                                            // value, zero or not, becomes the final result.
                                                                                            partResult = vdiInfo.CompareTo(otherVdi, genericComparer);
                                                                                        }
                                                                                        // Returns the parts result, or the vdi result when
                                                                                        // parts tie.
                                                                                        return partResult;
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    // Reached when the chain stopped somewhere between
                                                                    // tags and the processor count; tagResult holds that
                                                                    // first nonzero value.
                                                                    return tagResult;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    // Reached when the chain stopped somewhere between
                                                    // platform2 and hostLabel.
                                                    return systemResult;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Reached when the chain stopped somewhere between memoryGb and
                        // diskSizeGb.
                        return result;
                    }
                    // A non-null record is greater than a null argument.
                    return 1;
                }
                // Remaining branch for a null left side: it sorts before any record and ties with
                // null.
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Non-generic IComparable entry point. The cast throws InvalidCastException for an
            /// argument of another type, and a null argument passes through and sorts below this
            /// record.
            /// </summary>
            public int CompareTo(object obj)
            {
                return this.CompareTo((Metadata)obj);
            }

            /// <summary>
            /// Structural comparison with a caller-supplied comparer. It follows the same key
            /// sequence and null rules as CompareTo(Metadata), but passes comp instead of
            /// GenericComparer to the NaN fallbacks and the nested records. The string keys stay
            /// ordinal whatever comp is.
            /// </summary>
            public int CompareTo(object obj, System.Collections.IComparer comp)
            {
                // The cast throws InvalidCastException if obj is neither null nor a Metadata,
                // before any key is examined.
                Metadata metadata = (Metadata)obj;
                if (this != null)
                {
                    if ((Metadata)obj != null)
                    {
                        int firstResult;
                        double left = this.memoryGb;
                        double right = metadata.memoryGb;
                        if (left < right)
                        {
                            firstResult = -1;
                        }
                        else if (left > right)
                        {
                            firstResult = 1;
                        }
                        else if (left == right)
                        {
                            firstResult = 0;
                        }
                        else
                        {
                            // NaN fallback using the supplied comparer, so callers can choose how
                            // NaN memory values order.
                            firstResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, left, right);
                        }
                        int result = firstResult;
                        if (result == 0)
                        {
                            result = string.CompareOrdinal(this.osName, metadata.osName);
                            if (result == 0)
                            {
                                result = string.CompareOrdinal(this.osVersion, metadata.osVersion);
                                if (result == 0)
                                {
                                    result = string.CompareOrdinal(this.osArchitecture, metadata.osArchitecture);
                                    if (result == 0)
                                    {
                                        result = string.CompareOrdinal(this.biosVersion, metadata.biosVersion);
                                        if (result == 0)
                                        {
                                            result = string.CompareOrdinal(this.machineId, metadata.machineId);
                                            if (result == 0)
                                            {
                                                left = this.diskSizeGb;
                                                right = metadata.diskSizeGb;
                                                int diskResult;
                                                if (left < right)
                                                {
                                                    diskResult = -1;
                                                }
                                                else if (left > right)
                                                {
                                                    diskResult = 1;
                                                }
                                                else if (left == right)
                                                {
                                                    diskResult = 0;
                                                }
                                                else
                                                {
                                                    diskResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, left, right);
                                                }
                                                result = diskResult;
                                                if (result == 0)
                                                {
                                                    int systemResult;
                                                    SystemInfo thisInfo = this.platform2;
                                                    SystemInfo otherInfo = metadata.platform2;
                                                    // The nested platform record is ordered with the
                                                    // caller's comparer, so a custom comparer affects
                                                    // nested fields as well as NaN doubles.
                                                    systemResult = thisInfo.CompareTo(otherInfo, comp);
                                                    if (systemResult == 0)
                                                    {
                                                        systemResult = string.CompareOrdinal(this.domain, metadata.domain);
                                                        if (systemResult == 0)
                                                        {
                                                            systemResult = string.CompareOrdinal(this.region2, metadata.region2);
                                                            if (systemResult == 0)
                                                            {
                                                                systemResult = string.CompareOrdinal(this.hostLabel, metadata.hostLabel);
                                                                if (systemResult == 0)
                                                                {
                                                                    int tagResult;
                                                                    Tags thisTags = this.tagSet;
                                                                    Tags otherTags = metadata.tagSet;
                                                                    // Tags get the same comparer. A non-null tagSet on
                                                                    // this record is expected here.
                                                                    tagResult = thisTags.CompareTo(otherTags, comp);
                                                                    if (tagResult == 0)
                                                                    {
                                                                        tagResult = string.CompareOrdinal(this.cpuTopologyText, metadata.cpuTopologyText);
                                                                        if (tagResult == 0)
                                                                        {
                                                                            left = this.cpuCoreCount;
                                                                            right = metadata.cpuCoreCount;
                                                                            int coreResult;
                                                                            if (left < right)
                                                                            {
                                                                                coreResult = -1;
                                                                            }
                                                                            else if (left > right)
                                                                            {
                                                                                coreResult = 1;
                                                                            }
                                                                            else if (left == right)
                                                                            {
                                                                                coreResult = 0;
                                                                            }
                                                                            else
                                                                            {
                                                                                coreResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, left, right);
                                                                            }
                                                                            tagResult = coreResult;
                                                                            if (tagResult == 0)
                                                                            {
                                                                                left = this.cpuThreadCount;
                                                                                right = metadata.cpuThreadCount;
                                                                                int threadResult;
                                                                                if (left < right)
                                                                                {
                                                                                    threadResult = -1;
                                                                                }
                                                                                else if (left > right)
                                                                                {
                                                                                    threadResult = 1;
                                                                                }
                                                                                else if (left == right)
                                                                                {
                                                                                    threadResult = 0;
                                                                                }
                                                                                else
                                                                                {
                                                                                    threadResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, left, right);
                                                                                }
                                                                                tagResult = threadResult;
                                                                                if (tagResult == 0)
                                                                                {
                                                                                    left = this.cpuProcessorCount;
                                                                                    right = metadata.cpuProcessorCount;
                                                                                    int processorResult;
                                                                                    if (left < right)
                                                                                    {
                                                                                        processorResult = -1;
                                                                                    }
                                                                                    else if (left > right)
                                                                                    {
                                                                                        processorResult = 1;
                                                                                    }
                                                                                    else if (left == right)
                                                                                    {
                                                                                        processorResult = 0;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        processorResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, left, right);
                                                                                    }
                                                                                    tagResult = processorResult;
                                                                                    if (tagResult == 0)
                                                                                    {
                                                                                        int partResult;
                                                                                        Parts thisParts = this.partList;
                                                                                        Parts otherParts = metadata.partList;
                                                                                        // The parts comparison, with the comparer passed
                                                                                        // down, runs only when all scalar keys tie.
                                                                                        partResult = thisParts.CompareTo(otherParts, comp);
                                                                                        if (partResult == 0)
                                                                                        {
                                                                                            VdiInfo thisVdi = this.vdiDetails;
                                                                                            VdiInfo otherVdi = metadata.vdiDetails;
                                                                                            // The vdi comparison is the final tie-breaker under
                                                                                            // the supplied comparer.
                                                                                            partResult = thisVdi.CompareTo(otherVdi, comp);
                                                                                        }
                                                                                        // Returns the first nonzero result from parts or
                                                                                        // vdi, or 0 when all eighteen keys tie.
                                                                                        return partResult;
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    // Carries a nonzero result from the
                                                                    // tags-to-processor-count segment.
                                                                    return tagResult;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    // Carries a nonzero result from the
                                                    // platform-to-hostname segment.
                                                    return systemResult;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Carries a nonzero result from the memory-to-disk segment.
                        return result;
                    }
                    // A non-null record is greater than null under structural comparison too.
                    return 1;
                }
                // Null left side: -1 against a record, 0 against null.
                if ((Metadata)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Folds all eighteen fields into one int in the reverse of the comparison order, from
            /// vdiDetails to memoryGb. Each step adds a fixed constant, the field's hash, and the
            /// previous hash shifted left by 6 plus shifted right by 2. In the default unchecked
            /// context the additions wrap on overflow rather than throwing.
            /// </summary>
            public int GetHashCode(System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    // The fold starts at 0, so the shift terms add nothing on the first step. That
                    // step is just the constant plus the vdi hash.
                    int hash = 0;
                    // Nested records hash with comp, so a custom equality comparer reaches into
                    // vdi, parts, tags and platform. >> is an arithmetic shift on int, so a
                    // negative running hash stays negative after the right shift.
                    hash = -1640531527 + this.vdiDetails.GetHashCode(comp) + ((hash << 6) + (hash >> 2));
                    hash = -1640531527 + this.partList.GetHashCode(comp) + ((hash << 6) + (hash >> 2));
                    // Doubles are hashed through the F# generic hash with comp rather than
                    // double.GetHashCode directly.
                    hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.cpuProcessorCount) + ((hash << 6) + (hash >> 2));
                    hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.cpuThreadCount) + ((hash << 6) + (hash >> 2));
                    hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.cpuCoreCount) + ((hash << 6) + (hash >> 2));
                    // String fields use string.GetHashCode, not comp, and a null string counts as
                    // 0. An empty string and null can therefore differ in hash even though both
                    // are simple values.
                    hash = -1640531527 + ((this.cpuTopologyText == null) ? 0 : this.cpuTopologyText.GetHashCode()) + ((hash << 6) + (hash >> 2));
                    hash = -1640531527 + this.tagSet.GetHashCode(comp) + ((hash << 6) + (hash >> 2));
                    hash = -1640531527 + ((this.hostLabel == null) ? 0 : this.hostLabel.GetHashCode()) + ((hash << 6) + (hash >> 2));
                    hash = -1640531527 + ((this.region2 == null) ? 0 : this.region2.GetHashCode()) + ((hash << 6) + (hash >> 2));
                    hash = -1640531527 + ((this.domain == null) ? 0 : this.domain.GetHashCode()) + ((hash << 6) + (hash >> 2));
                    hash = -1640531527 + this.platform2.GetHashCode(comp) + ((hash << 6) + (hash >> 2));
                    hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.diskSizeGb) + ((hash << 6) + (hash >> 2));
                    hash = -1640531527 + ((this.machineId == null) ? 0 : this.machineId.GetHashCode()) + ((hash << 6) + (hash >> 2));
                    hash = -1640531527 + ((this.biosVersion == null) ? 0 : this.biosVersion.GetHashCode()) + ((hash << 6) + (hash >> 2));
                    hash = -1640531527 + ((this.osArchitecture == null) ? 0 : this.osArchitecture.GetHashCode()) + ((hash << 6) + (hash >> 2));
                    hash = -1640531527 + ((this.osVersion == null) ? 0 : this.osVersion.GetHashCode()) + ((hash << 6) + (hash >> 2));
                    hash = -1640531527 + ((this.osName == null) ? 0 : this.osName.GetHashCode()) + ((hash << 6) + (hash >> 2));
                    // memoryGb is folded last, so it affects only the constant and the final
                    // mixing step, while vdiDetails has passed through all eighteen steps.
                    hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.memoryGb) + ((hash << 6) + (hash >> 2));
                    return hash;
                }
                // Null branch of the hash: 0.
                return 0;
            }

            /// <summary>
            /// Default hash, using the F# generic equality comparer so that it lines up with
            /// structural hashing under that comparer.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Structural equality with a comparer. Doubles are compared with ==, so a NaN in any
            /// double field makes the records unequal even to themselves. Strings use ordinal
            /// string.Equals, and nested records get comp.
            /// </summary>
            public bool Equals(Metadata obj, System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Doubles and strings are tested in the comparison order, and && stops at
                        // the first mismatch. For example, equal memory but osName "Linux" against
                        // "linux" stops there, because ordinal equality is case-sensitive.
                        if (this.memoryGb == obj.memoryGb && string.Equals(this.osName, obj.osName) && string.Equals(this.osVersion, obj.osVersion) && string.Equals(this.osArchitecture, obj.osArchitecture) && string.Equals(this.biosVersion, obj.biosVersion) && string.Equals(this.machineId, obj.machineId) && this.diskSizeGb == obj.diskSizeGb && this.platform2.Equals(obj.platform2, comp) && string.Equals(this.domain, obj.domain) && string.Equals(this.region2, obj.region2) && string.Equals(this.hostLabel, obj.hostLabel))
                        {
                            // tagSet is checked separately, with comp, only after every earlier
                            // key matched.
                            if (!this.tagSet.Equals(obj.tagSet, comp))
                            {
                                return false;
                            }
                            // The topology string and the three CPU counts must match exactly with
                            // ==, so NaN counts never compare equal here.
                            if (string.Equals(this.cpuTopologyText, obj.cpuTopologyText) && this.cpuCoreCount == obj.cpuCoreCount && this.cpuThreadCount == obj.cpuThreadCount && this.cpuProcessorCount == obj.cpuProcessorCount)
                            {
                                if (!this.partList.Equals(obj.partList, comp))
                                {
                                    return false;
                                }
                                // The result rests on vdi equality once parts matched.
                                return this.vdiDetails.Equals(obj.vdiDetails, comp);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                // Null branch: two nulls are equal, and null never equals a record.
                return obj == null;
            }

            /// <summary>
            /// The IStructuralEquatable entry point. The as-test returns false for null or for an
            /// argument of another type, without throwing.
            /// </summary>
            public bool Equals(object obj, System.Collections.IEqualityComparer comp)
            {
                Metadata self = this;
                // The as-test guarantees the cast succeeds before the typed overload runs.
                return obj as Metadata != null && self.Equals((Metadata)obj, comp);
            }

            /// <summary>
            /// Default typed equality. Unlike the comparer overload, it treats two NaN doubles as
            /// equal: for example, memoryGb NaN on both sides is true here but false in
            /// Equals(Metadata, comp). Nested records use their own parameterless Equals.
            /// </summary>
            public bool Equals(Metadata obj)
            {
                if (this == null)
                {
                    return obj == null;
                }
                if (obj == null)
                {
                    return false;
                }
                double left = this.memoryGb;
                double right = obj.memoryGb;
                bool result;
                // NaN-aware double equality. Equal values match. If left is NaN (the only value
                // not equal to itself), the result is whether right is also NaN. Any other
                // mismatch is false.
                if (left == right)
                {
                    result = true;
                }
                else if (left != left)
                {
                    result = right != right;
                }
                else
                {
                    result = false;
                }
                // The memory result gates the five string fields, which are tested ordinally with
                // null equal only to null.
                if (result && string.Equals(this.osName, obj.osName) && string.Equals(this.osVersion, obj.osVersion) && string.Equals(this.osArchitecture, obj.osArchitecture) && string.Equals(this.biosVersion, obj.biosVersion) && string.Equals(this.machineId, obj.machineId))
                {
                    left = this.diskSizeGb;
                    right = obj.diskSizeGb;
                    bool result2;
                    if (left == right)
                    {
                        result2 = true;
                    }
                    else if (left != left)
                    {
                        result2 = right != right;
                    }
                    else
                    {
                        result2 = false;
                    }
                    // Disk size, platform2 (via its default Equals), domain, region2 and hostLabel
                    // must all match before tags are looked at.
                    if (result2 && this.platform2.Equals(obj.platform2) && string.Equals(this.domain, obj.domain) && string.Equals(this.region2, obj.region2) && string.Equals(this.hostLabel, obj.hostLabel))
                    {
                        if (!this.tagSet.Equals(obj.tagSet))
                        {
                            return false;
                        }
                        // Topology text must match before the three CPU counts, each tested with
                        // the same NaN-aware rule.
                        if (!string.Equals(this.cpuTopologyText, obj.cpuTopologyText))
                        {
                            return false;
                        }
                        left = this.cpuCoreCount;
                        right = obj.cpuCoreCount;
                        bool result3;
                        if (left == right)
                        {
                            result3 = true;
                        }
                        else if (left != left)
                        {
                            result3 = right != right;
                        }
                        else
                        {
                            result3 = false;
                        }
                        if (result3)
                        {
                            left = this.cpuThreadCount;
                            right = obj.cpuThreadCount;
                            bool result4;
                            if (left == right)
                            {
                                result4 = true;
                            }
                            else if (left != left)
                            {
                                result4 = right != right;
                            }
                            else
                            {
                                result4 = false;
                            }
                            if (result4)
                            {
                                left = this.cpuProcessorCount;
                                right = obj.cpuProcessorCount;
                                bool result5;
                                if (left == right)
                                {
                                    result5 = true;
                                }
                                else if (left != left)
                                {
                                    result5 = right != right;
                                }
                                else
                                {
                                    result5 = false;
                                }
                                if (result5)
                                {
                                    // Parts and vdi are compared last, and only when every scalar
                                    // field matched.
                                    if (!this.partList.Equals(obj.partList))
                                    {
                                        return false;
                                    }
                                    return this.vdiDetails.Equals(obj.vdiDetails);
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

            /// <summary>
            /// Object equality uses the pattern test, so null or a foreign type gives false before
            /// the typed Equals runs.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                // Routing through Equals(Metadata) means object equality treats NaN fields as
                // equal, matching that overload rather than the comparer one.
                return (!(obj is Metadata other)) ? false : Equals(other);
            }
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed partial class NetworkAdapter : IEquatable<NetworkAdapter>, System.Collections.IStructuralEquatable, IComparable<NetworkAdapter>, IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Backing fields of the NetworkAdapter record, hidden from debugger variable views.
            /// They are set once in the constructor, and the accessors below only read them.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal string adapterName;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal string adapterDescription;

            /// <summary>
            /// The link speed is kept as a long exactly as passed in; no conversion or range check
            /// is applied.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal long linkSpeed;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal bool isPrimaryAdapter;

            /// <summary>
            /// The MAC address is optional, as are the gateway and interface kind; callers must
            /// handle the missing-value case.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal FSharpOption<string> physicalAddress;

            /// <summary>
            /// The address and DNS arrays hold whatever array references the constructor received.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal string[] addressList;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal string[] dnsEntries;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal FSharpOption<string> defaultGateway;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal FSharpOption<string> interfaceKind;

            /// <summary>
            /// The DynamicDependency attribute keeps all public and non-public fields and
            /// properties of NetworkAdapter when trimming keeps this constructor, so
            /// reflection-based readers can still find them.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetworkAdapter))]
            public NetworkAdapter(string name, string description, long speed, bool isPrimary, FSharpOption<string> macAddress, string[] addresses, string[] dnsServers, FSharpOption<string> gateway, FSharpOption<string> networkInterfaceType)
            {
                // The parameters are stored in declaration order with no validation: null strings,
                // null arrays and absent options are all accepted.
                this.adapterName = name;
                this.adapterDescription = description;
                this.linkSpeed = speed;
                this.isPrimaryAdapter = isPrimary;
                this.physicalAddress = macAddress;
                // The arrays are stored by reference, not copied, so later changes to the caller's
                // arrays show through this record.
                this.addressList = addresses;
                this.dnsEntries = dnsServers;
                this.defaultGateway = gateway;
                this.interfaceKind = networkInterfaceType;
            }

            /// <summary>
            /// Record field 0, returning the adapter name as stored, possibly null.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string name
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.adapterName;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string description
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.adapterDescription;
                }
            }

            /// <summary>
            /// Field 2, the raw speed value from the constructor.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public long speed
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.linkSpeed;
                }
            }

            /// <summary>
            /// Field 3, the primary-adapter flag, which is false unless the constructor was given
            /// true.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public bool isPrimary
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.isPrimaryAdapter;
                }
            }

            /// <summary>
            /// Field 4, the optional MAC address, returned as the same option instance that was
            /// passed in.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpOption<string> macAddress
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.physicalAddress;
                }
            }
        }
    }
}
