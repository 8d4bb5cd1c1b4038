/*
 * Gives a DNS query result struct and two server record classes value equality, ordering and
 * hashing, and turns the struct's zero-terminated byte buffers into strings. DnsQueryResultNative
 * compares eleven fields as a chain of tie-breakers. Each step returns as soon as one field
 * differs, so later fields only matter when all earlier ones are equal. Equality and hashing test
 * the same fields, so values that compare equal also hash equal. DnsServerInfo and DnsServerResult
 * keep read-only values set once in their constructors. They order strings with ordinal
 * comparison, and DnsServerResult hands ties on its first key to DnsTest.CompareServerResults.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Microsoft.FSharp.Core;

namespace Renvato.Net
{
    public static partial class DnsTest
    {
        public partial struct DnsQueryResultNative : IEquatable<DnsQueryResultNative>, IStructuralEquatable, IComparable<DnsQueryResultNative>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Orders by the fields in a fixed sequence: RawQueryId, AddressBytes, Protocol, HostNameBytes,
            /// RawReserved, RawTimestamp, OwnerBytes, RawPriority, Category, Rank, then DescriptionBytes.
            /// The first field that differs decides the result. Equals and MatchesWith test the
            /// same fields in the same sequence, and the hash mixes them in reverse. A field added
            /// to one of these must be added to all of them, or equal values could order or hash
            /// differently.
            /// </summary>
            public int CompareTo(DnsQueryResultNative other)
            {
                // These two locals are reused for the three byte-typed keys: Protocol, RawPriority
                // and Category. Each byte is widened to uint before comparing, so the same -1/0/1
                // formula works without signed wrap-around.
                byte ownByte, otherByte;
                var ownIndex = RawQueryId;
                var otherIndex = other.RawQueryId;
                // Each step yields exactly -1, 0 or 1 rather than a subtraction, so large unsigned
                // values cannot overflow into the wrong sign. For example, RawQueryId 0 against
                // 4000000000 gives 0 - 1 = -1.
                var indexOrder = (ownIndex > otherIndex ? 1 : 0) - (ownIndex < otherIndex ? 1 : 0);
                if (indexOrder < 0)
                {
                    return indexOrder;
                }
                else if (indexOrder > 0)
                {
                    return indexOrder;
                }
                else
                {
                    // The first byte-array key. F#'s generic comparer compares arrays by content,
                    // not by reference, so two separate buffers holding the same bytes tie here
                    // and fall through to Protocol. This step returns whatever sign the library
                    // gives, so callers should test only the sign of CompareTo, not its exact
                    // value.
                    var addressComparer = LanguagePrimitives.GenericComparer;
                    var addressOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(addressComparer, AddressBytes, other.AddressBytes);
                    if (addressOrder < 0)
                    {
                        return addressOrder;
                    }
                    else if (addressOrder > 0)
                    {
                        return addressOrder;
                    }
                    else
                    {
                        // Protocol is only reached when RawQueryId and AddressBytes both tie. For
                        // example, Protocol 6 against 17 gives 0 - 1 = -1, so the result with the
                        // smaller protocol byte sorts first.
                        ownByte = Protocol;
                        otherByte = other.Protocol;
                        var protocolOrder = (ownByte > (uint)otherByte ? 1 : 0) - (ownByte < (uint)otherByte ? 1 : 0);
                        if (protocolOrder < 0)
                        {
                            return protocolOrder;
                        }
                        else if (protocolOrder > 0)
                        {
                            return protocolOrder;
                        }
                        else
                        {
                            // HostNameBytes is the second array key and follows the same
                            // content-based rule as AddressBytes.
                            var hostNameComparer = LanguagePrimitives.GenericComparer;
                            var hostNameOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(hostNameComparer, HostNameBytes, other.HostNameBytes);
                            if (hostNameOrder < 0)
                            {
                                return hostNameOrder;
                            }
                            else if (hostNameOrder > 0)
                            {
                                return hostNameOrder;
                            }
                            else
                            {
                                // RawReserved is the third array key. The same bytes are decoded
                                // by GetTagText, which the result variable's name follows.
                                var tagComparer = LanguagePrimitives.GenericComparer;
                                var tagOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(tagComparer, RawReserved, other.RawReserved);
                                if (tagOrder < 0)
                                {
                                    return tagOrder;
                                }
                                else if (tagOrder > 0)
                                {
                                    return tagOrder;
                                }
                                else
                                {
                                    // RawTimestamp is a ulong, so a subtraction could not even fit
                                    // in an int. With the flag formula, 1 against ulong.MaxValue
                                    // still gives 0 - 1 = -1.
                                    var ownTimestamp = RawTimestamp;
                                    var otherTimestamp = other.RawTimestamp;
                                    var timestampOrder = (ownTimestamp > otherTimestamp ? 1 : 0) - (ownTimestamp < otherTimestamp ? 1 : 0);
                                    if (timestampOrder < 0)
                                    {
                                        return timestampOrder;
                                    }
                                    else if (timestampOrder > 0)
                                    {
                                        return timestampOrder;
                                    }
                                    else
                                    {
                                        // OwnerBytes is the fourth array key and is only reached
                                        // once the timestamps match exactly.
                                        var ownerComparer = LanguagePrimitives.GenericComparer;
                                        var ownerOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(ownerComparer, OwnerBytes, other.OwnerBytes);
                                        if (ownerOrder < 0)
                                        {
                                            return ownerOrder;
                                        }
                                        else if (ownerOrder > 0)
                                        {
                                            return ownerOrder;
                                        }
                                        else
                                        {
                                            // RawPriority's result is kept in statusOrder. A
                                            // higher byte value sorts later, so priority 200 comes
                                            // after priority 5.
                                            ownByte = RawPriority;
                                            otherByte = other.RawPriority;
                                            var statusOrder = (ownByte > (uint)otherByte ? 1 : 0) - (ownByte < (uint)otherByte ? 1 : 0);
                                            if (statusOrder < 0)
                                            {
                                                return statusOrder;
                                            }
                                            else if (statusOrder > 0)
                                            {
                                                return statusOrder;
                                            }
                                            else
                                            {
                                                ownByte = Category;
                                                otherByte = other.Category;
                                                var categoryOrder = (ownByte > (uint)otherByte ? 1 : 0) - (ownByte < (uint)otherByte ? 1 : 0);
                                                if (categoryOrder < 0)
                                                {
                                                    return categoryOrder;
                                                }
                                                else if (categoryOrder > 0)
                                                {
                                                    return categoryOrder;
                                                }
                                                else
                                                {
                                                    // Rank is the only signed key (sbyte). Negative
                                                    // ranks therefore sort before zero: Rank -1 against
                                                    // 2 gives 0 - 1 = -1, unlike the unsigned byte keys
                                                    // where 255 is the largest.
                                                    var ownRank = Rank;
                                                    var otherRank = other.Rank;
                                                    var rankOrder = (ownRank > otherRank ? 1 : 0) - (ownRank < otherRank ? 1 : 0);
                                                    if (rankOrder < 0)
                                                    {
                                                        return rankOrder;
                                                    }
                                                    else if (rankOrder > 0)
                                                    {
                                                        return rankOrder;
                                                    }
                                                    else
                                                    {
                                                        // DescriptionBytes is the last key, and its
                                                        // comparison is returned directly. Two values that
                                                        // match on every earlier field order by description
                                                        // bytes alone, and 0 means all eleven fields tie.
                                                        var descriptionComparer = LanguagePrimitives.GenericComparer;
                                                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(descriptionComparer, DescriptionBytes, other.DescriptionBytes);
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
            }

            /// <summary>
            /// Unboxes before delegating. A null argument throws NullReferenceException and a boxed
            /// value of another type throws InvalidCastException, so mixed collections cannot be
            /// sorted with this overload.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((DnsTest.DnsQueryResultNative)obj);
            }

            /// <summary>
            /// Uses the same eleven keys in the same order as the typed CompareTo. The five
            /// byte-array fields go through the caller's comparer instead of GenericComparer, so a
            /// structural-comparison caller controls how buffers are ordered. Numeric keys always
            /// use the flag formula.
            /// </summary>
            public int CompareTo(object obj, IComparer comparer)
            {
                // This cast throws the same way as CompareTo(object): NullReferenceException on
                // null and InvalidCastException on another type.
                var other = (DnsTest.DnsQueryResultNative)obj;
                byte ownByte, otherByte;
                int indexOrder, addressOrder, protocolOrder, hostNameOrder, tagOrder, timestampOrder, ownerOrder, statusOrder, categoryOrder, rankOrder;
                uint ownIndex, otherIndex;
                ulong ownTimestamp, otherTimestamp;
                sbyte ownRank, otherRank;
                ownIndex = RawQueryId;
                otherIndex = other.RawQueryId;
                indexOrder = (ownIndex > otherIndex ? 1 : 0) - (ownIndex < otherIndex ? 1 : 0);
                if (indexOrder < 0)
                {
                    return indexOrder;
                }
                else if (indexOrder > 0)
                {
                    return indexOrder;
                }
                else
                {
                    // The supplied comparer decides the order of AddressBytes. If it disagrees
                    // with content order, this overload can sort differently from the typed
                    // CompareTo.
                    addressOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(comparer, AddressBytes, other.AddressBytes);
                    if (addressOrder < 0)
                    {
                        return addressOrder;
                    }
                    else if (addressOrder > 0)
                    {
                        return addressOrder;
                    }
                    else
                    {
                        ownByte = Protocol;
                        otherByte = other.Protocol;
                        protocolOrder = (ownByte > (uint)otherByte ? 1 : 0) - (ownByte < (uint)otherByte ? 1 : 0);
                        if (protocolOrder < 0)
                        {
                            return protocolOrder;
                        }
                        else if (protocolOrder > 0)
                        {
                            return protocolOrder;
                        }
                        else
                        {
                            hostNameOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(comparer, HostNameBytes, other.HostNameBytes);
                            if (hostNameOrder < 0)
                            {
                                return hostNameOrder;
                            }
                            else if (hostNameOrder > 0)
                            {
                                return hostNameOrder;
                            }
                            else
                            {
                                tagOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(comparer, RawReserved, other.RawReserved);
                                if (tagOrder < 0)
                                {
                                    return tagOrder;
                                }
                                else if (tagOrder > 0)
                                {
                                    return tagOrder;
                                }
                                else
                                {
                                    // Same overflow-free formula on the ulong timestamps as in the
                                    // typed overload.
                                    ownTimestamp = RawTimestamp;
                                    otherTimestamp = other.RawTimestamp;
                                    timestampOrder = (ownTimestamp > otherTimestamp ? 1 : 0) - (ownTimestamp < otherTimestamp ? 1 : 0);
                                    if (timestampOrder < 0)
                                    {
                                        return timestampOrder;
                                    }
                                    else if (timestampOrder > 0)
                                    {
                                        return timestampOrder;
                                    }
                                    else
                                    {
                                        ownerOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(comparer, OwnerBytes, other.OwnerBytes);
                                        if (ownerOrder < 0)
                                        {
                                            return ownerOrder;
                                        }
                                        else if (ownerOrder > 0)
                                        {
                                            return ownerOrder;
                                        }
                                        else
                                        {
                                            ownByte = RawPriority;
                                            otherByte = other.RawPriority;
                                            statusOrder = (ownByte > (uint)otherByte ? 1 : 0) - (ownByte < (uint)otherByte ? 1 : 0);
                                            if (statusOrder < 0)
                                            {
                                                return statusOrder;
                                            }
                                            else if (statusOrder > 0)
                                            {
                                                return statusOrder;
                                            }
                                            else
                                            {
                                                ownByte = Category;
                                                otherByte = other.Category;
                                                categoryOrder = (ownByte > (uint)otherByte ? 1 : 0) - (ownByte < (uint)otherByte ? 1 : 0);
                                                if (categoryOrder < 0)
                                                {
                                                    return categoryOrder;
                                                }
                                                else if (categoryOrder > 0)
                                                {
                                                    return categoryOrder;
                                                }
                                                else
                                                {
                                                    // Signed sbyte comparison again, so ranks below zero
                                                    // sort ahead of positive ones.
                                                    ownRank = Rank;
                                                    otherRank = other.Rank;
                                                    rankOrder = (ownRank > otherRank ? 1 : 0) - (ownRank < otherRank ? 1 : 0);
                                                    if (rankOrder < 0)
                                                    {
                                                        return rankOrder;
                                                    }
                                                    else if (rankOrder > 0)
                                                    {
                                                        return rankOrder;
                                                    }
                                                    else
                                                    {
                                                        // Final tie-breaker. As in the typed overload, its
                                                        // raw result is returned, so only its sign is
                                                        // meaningful.
                                                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(comparer, DescriptionBytes, other.DescriptionBytes);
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
            }

            /// <summary>
            /// Folds the fields into one value in the reverse of the comparison sequence, starting
            /// from DescriptionBytes and ending with RawQueryId. Every step adds the same constant to the
            /// incoming field hash plus (hash &lt;&lt; 6) + (hash &gt;&gt; 2) of the running value.
            /// Arithmetic wraps on overflow, which is harmless for a hash.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                // Starting from 0 means the shift terms add nothing on the first step. After it,
                // hash is just the constant plus the DescriptionBytes hash.
                var hash = 0;
                // Hashes DescriptionBytes through the caller's comparer, so the structural hash of
                // the array contents goes in, not a reference identity.
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<byte[]>(comparer, DescriptionBytes) + ((hash << 6) + (hash >> 2)));
                var rankSeed = -1640531527;
                var rank = Rank;
                // Rank is widened from sbyte to int and spread across two bytes with rank << 8 ^
                // rank. For example, 3 gives 768 ^ 3 = 771, and -1 gives -256 ^ -1 = 255.
                hash = rankSeed + ((rank << 8 ^ rank) + ((hash << 6) + (hash >> 2)));
                // Category and RawPriority are bytes, so each adds a value from 0 to 255 before
                // the running value is mixed again on the next line.
                hash = -1640531527 + (Category + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (RawPriority + ((hash << 6) + (hash >> 2)));
                // OwnerBytes goes through the same comparer as the other arrays, which keeps the
                // hash consistent with MatchesWith under that comparer.
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<byte[]>(comparer, OwnerBytes) + ((hash << 6) + (hash >> 2)));
                var timestampSeed = -1640531527;
                var timestamp = RawTimestamp;
                // Folds the 64-bit timestamp into 32 bits by XOR of its low and high halves. For
                // example, 4294967297 has low half 1 and high half 1, giving 0. Collisions like
                // this only slow lookups, since equality still checks the full value.
                hash = timestampSeed + (((int)timestamp ^ (int)(timestamp >> 32)) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<byte[]>(comparer, RawReserved) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<byte[]>(comparer, HostNameBytes) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (Protocol + ((hash << 6) + (hash >> 2)));
                // AddressBytes is mixed in second to last, just before RawQueryId, the reverse of
                // its place in the comparison order.
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<byte[]>(comparer, AddressBytes) + ((hash << 6) + (hash >> 2)));
                // RawQueryId is cast to int, so values above int.MaxValue wrap into negatives here. This
                // only affects the hash and not equality.
                hash = -1640531527 + ((int)RawQueryId + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode()
            {
                // The parameterless hash uses F#'s GenericEqualityComparer, which hashes arrays by
                // content. This keeps it consistent with Equals, which also compares buffer
                // contents.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Tests the fields one at a time and returns false at the first mismatch, checking the
            /// cheap RawQueryId first. The five array fields use the supplied comparer and the
            /// numeric fields use ==, so results agree with GetHashCode(comparer) when the same
            /// comparer is passed to both.
            /// </summary>
            public bool MatchesWith(DnsQueryResultNative other, IEqualityComparer comparer)
            {
                if (RawQueryId == other.RawQueryId)
                {
                    // Content-based equality: two different array instances with identical bytes
                    // count as equal here.
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<byte[]>(comparer, AddressBytes, other.AddressBytes))
                    {
                        if (Protocol == other.Protocol)
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<byte[]>(comparer, HostNameBytes, other.HostNameBytes))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<byte[]>(comparer, RawReserved, other.RawReserved))
                                {
                                    if (RawTimestamp == other.RawTimestamp)
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<byte[]>(comparer, OwnerBytes, other.OwnerBytes))
                                        {
                                            if (RawPriority == other.RawPriority)
                                            {
                                                if (Category == other.Category)
                                                {
                                                    if (Rank == other.Rank)
                                                    {
                                                        // Reached only when ten fields already match, so the
                                                        // description buffers alone decide the result.
                                                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<byte[]>(comparer, DescriptionBytes, other.DescriptionBytes);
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
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Unlike CompareTo(object), a null or a differently typed argument returns false
            /// instead of throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comparer)
            {
                if (obj is DnsTest.DnsQueryResultNative)
                {
                    var other = (DnsTest.DnsQueryResultNative)obj;
                    return MatchesWith(other, comparer);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Decodes AddressBytes as UTF-8 up to the first zero byte, treating it as a C-style
            /// terminated string. For example, bytes 0x61 0x62 0x00 0x63 give "ab". A null or
            /// zero-length buffer gives an empty string.
            /// </summary>
            public string GetAddressText()
            {
                if (AddressBytes == null || AddressBytes.Length == 0) return string.Empty;
                // FindIndex returns -1 when no zero byte exists. The ternary on the next line then
                // decodes the whole array.
                var nul = Array.FindIndex(AddressBytes, b => b == 0);
                // Encoding.UTF8 replaces invalid byte sequences with U+FFFD rather than throwing,
                // so a malformed buffer still yields a string.
                return Encoding.UTF8.GetString(AddressBytes, 0, nul >= 0 ? nul : AddressBytes.Length);
            }

            /// <summary>
            /// Decodes HostNameBytes the same way: stop at the first zero byte, UTF-8, and empty
            /// for a null or zero-length buffer.
            /// </summary>
            public string GetHostNameText()
            {
                if (HostNameBytes == null || HostNameBytes.Length == 0) return string.Empty;
                var nul = Array.FindIndex(HostNameBytes, b => b == 0);
                return Encoding.UTF8.GetString(HostNameBytes, 0, nul >= 0 ? nul : HostNameBytes.Length);
            }

            /// <summary>
            /// Reads the RawReserved buffer, the same field used as the fifth comparison key, with
            /// the same zero-terminated UTF-8 rule.
            /// </summary>
            public string GetTagText()
            {
                if (RawReserved == null || RawReserved.Length == 0) return string.Empty;
                var nul = Array.FindIndex(RawReserved, b => b == 0);
                return Encoding.UTF8.GetString(RawReserved, 0, nul >= 0 ? nul : RawReserved.Length);
            }

            /// <summary>
            /// Decodes OwnerBytes with the same zero-terminated UTF-8 rule as the other text
            /// getters.
            /// </summary>
            public string GetOwnerText()
            {
                if (OwnerBytes == null || OwnerBytes.Length == 0) return string.Empty;
                var nul = Array.FindIndex(OwnerBytes, b => b == 0);
                return Encoding.UTF8.GetString(OwnerBytes, 0, nul >= 0 ? nul : OwnerBytes.Length);
            }

            /// <summary>
            /// Same decoding as the other getters, but it returns "" before calling the decoder
            /// when the first byte is zero. For example, 0x00 0x41 gives "" and never reaches
            /// Encoding.
            /// </summary>
            public string GetDescriptionText()
            {
                if (DescriptionBytes == null || DescriptionBytes.Length == 0) return "";
                var nul = Array.FindIndex(DescriptionBytes, b => b == 0);
                var len = nul >= 0 ? nul : DescriptionBytes.Length;
                return len == 0 ? "" : Encoding.UTF8.GetString(DescriptionBytes, 0, len);
            }

            /// <summary>
            /// Treats RawTimestamp as thousandths: 1500 gives 1.5. The ulong is converted to
            /// double, so values above 2^53 lose exact precision in the result.
            /// </summary>
            public double GetResponseSeconds()
            {
                return RawTimestamp / 1000.0;
            }

            /// <summary>
            /// Checks the same fields in the same order as MatchesWith, but compares arrays with
            /// F#'s generic equality and no comparer. Its result therefore matches the
            /// parameterless GetHashCode, not any custom comparer.
            /// </summary>
            public bool Equals(DnsQueryResultNative other)
            {
                if (RawQueryId == other.RawQueryId)
                {
                    // Compares AddressBytes by content. Two different array instances with
                    // identical bytes are equal here.
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<byte[]>(AddressBytes, other.AddressBytes))
                    {
                        if (Protocol == other.Protocol)
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<byte[]>(HostNameBytes, other.HostNameBytes))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<byte[]>(RawReserved, other.RawReserved))
                                {
                                    if (RawTimestamp == other.RawTimestamp)
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<byte[]>(OwnerBytes, other.OwnerBytes))
                                        {
                                            if (RawPriority == other.RawPriority)
                                            {
                                                if (Category == other.Category)
                                                {
                                                    if (Rank == other.Rank)
                                                    {
                                                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<byte[]>(DescriptionBytes, other.DescriptionBytes);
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
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// A boxed DnsQueryResultNative is unboxed and compared field by field. Null or any
            /// other type gives false.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj is DnsTest.DnsQueryResultNative)
                {
                    return Equals((DnsTest.DnsQueryResultNative)obj);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Immutable record of a server address, name, owner and system flag. All four values are
        /// set once in the constructor and used for equality, ordering and hashing.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class DnsServerInfo : IEquatable<DnsServerInfo>, IStructuralEquatable, IComparable<DnsServerInfo>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Backing store for the ip property. DebuggerBrowsable Never hides the raw field, so
            /// debugger views show only the property.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string ipAddress;

            /// <summary>
            /// Holds the name constructor argument and is returned by the name property.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string serverName2;

            /// <summary>
            /// Holds the owner constructor argument and is returned by the owner property.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string ownerName;

            /// <summary>
            /// Holds the isSystem argument. It is the last comparison key, where false sorts before
            /// true.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly bool isSystemServer;

            /// <summary>
            /// Stores the arguments as given, without validation, so null strings are allowed. The
            /// comparison and hash code handle null explicitly. DynamicDependency keeps this type's
            /// fields and properties from being removed by trimming, so reflection-based formatting
            /// such as ToString's %A can still read them.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(DnsServerInfo))]
            public DnsServerInfo(string ip, string name, string owner, bool isSystem)
            {
                ipAddress = ip;
                serverName2 = name;
                ownerName = owner;
                isSystemServer = isSystem;
            }

            /// <summary>
            /// The CompilationMapping indexes 0 to 3 give each property's position in the record,
            /// matching the constructor parameter order.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string ip
            {
                [DebuggerNonUserCode]
                get
                {
                    return ipAddress;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string name
            {
                [DebuggerNonUserCode]
                get
                {
                    return serverName2;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public string owner
            {
                [DebuggerNonUserCode]
                get
                {
                    return ownerName;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public bool isSystem
            {
                [DebuggerNonUserCode]
                get
                {
                    return isSystemServer;
                }
            }


            /// <summary>
            /// Formats the record with F#'s %A structured printer after the prefix "dns: ". The
            /// printf format object is built anew on every call.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DnsServerInfo, string>>(new PrintfFormat<FSharpFunc<DnsServerInfo, string>, Unit, string, string, DnsServerInfo>("dns: %A")).Invoke(this);
            }

            /// <summary>
            /// Orders by ip, then name, then owner, using ordinal string comparison, and finally by
            /// the system flag. A null argument sorts before any instance.
            /// </summary>
            public int CompareTo(DnsServerInfo obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Ordinal comparison orders by UTF-16 code unit and ignores culture, so
                        // "B" (66) sorts before "a" (97). A null string sorts before any non-null
                        // string, and two nulls tie.
                        var ipOrder = string.CompareOrdinal(ipAddress, obj.ipAddress);
                        if (ipOrder < 0)
                        {
                            return ipOrder;
                        }
                        else if (ipOrder > 0)
                        {
                            return ipOrder;
                        }
                        else
                        {
                            var nameOrder = string.CompareOrdinal(serverName2, obj.serverName2);
                            if (nameOrder < 0)
                            {
                                return nameOrder;
                            }
                            else if (nameOrder > 0)
                            {
                                return nameOrder;
                            }
                            else
                            {
                                var ownerOrder = string.CompareOrdinal(ownerName, obj.ownerName);
                                if (ownerOrder < 0)
                                {
                                    return ownerOrder;
                                }
                                else if (ownerOrder > 0)
                                {
                                    return ownerOrder;
                                }
                                else
                                {
                                    var ownFlag = isSystemServer;
                                    var otherFlag = obj.isSystemServer;
                                    // false counts as 0 and true as 1, so a non-system server
                                    // sorts first: false against true gives 0 - 1 = -1.
                                    return (ownFlag ? 1 : 0) - (otherFlag ? 1 : 0);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Any instance is greater than null.
                        return 1;
                    }
                }
                else
                {
                    if (obj != null)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }

            /// <summary>
            /// The cast lets null through, which then returns 1. A boxed object of another type
            /// throws InvalidCastException.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((DnsTest.DnsServerInfo)obj);
            }

            /// <summary>
            /// Same key order and the same null handling as CompareTo(DnsServerInfo): ip, name,
            /// owner ordinally, then the flag with false first.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var other = (DnsTest.DnsServerInfo)obj;
                if (this != null)
                {
                    if ((DnsTest.DnsServerInfo)obj != null)
                    {
                        var ipOrder = string.CompareOrdinal(ipAddress, other.ipAddress);
                        if (ipOrder < 0)
                        {
                            return ipOrder;
                        }
                        else if (ipOrder > 0)
                        {
                            return ipOrder;
                        }
                        else
                        {
                            var nameOrder = string.CompareOrdinal(serverName2, other.serverName2);
                            if (nameOrder < 0)
                            {
                                return nameOrder;
                            }
                            else if (nameOrder > 0)
                            {
                                return nameOrder;
                            }
                            else
                            {
                                var ownerOrder = string.CompareOrdinal(ownerName, other.ownerName);
                                if (ownerOrder < 0)
                                {
                                    return ownerOrder;
                                }
                                else if (ownerOrder > 0)
                                {
                                    return ownerOrder;
                                }
                                else
                                {
                                    var ownFlag = isSystemServer;
                                    var otherFlag = other.isSystemServer;
                                    return (ownFlag ? 1 : 0) - (otherFlag ? 1 : 0);
                                }
                            }
                        }
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    if ((DnsTest.DnsServerInfo)obj != null)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }

            /// <summary>
            /// Mixes the fields in reverse of the comparison order: flag, owner, name, then ip. A
            /// null string adds 0, which keeps the hash defined for records built with null
            /// arguments.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    var hash = 0;
                    // With hash still 0, this first step leaves just the constant plus 1 for a
                    // system server or 0 otherwise.
                    hash = -1640531527 + ((isSystemServer ? 1 : 0) + ((hash << 6) + (hash >> 2)));
                    var ownerSeed = -1640531527;
                    var text = ownerName;
                    int ownerHash;
                    if (text == null)
                    {
                        ownerHash = 0;
                    }
                    else
                    {
                        // string.GetHashCode is ordinal, which matches the ordinal string.Equals
                        // used by Equals, so equal records hash equally.
                        ownerHash = text.GetHashCode();
                    }
                    hash = ownerSeed + (ownerHash + ((hash << 6) + (hash >> 2)));
                    var nameSeed = -1640531527;
                    text = serverName2;
                    int nameHash;
                    if (text == null)
                    {
                        nameHash = 0;
                    }
                    else
                    {
                        nameHash = text.GetHashCode();
                    }
                    hash = nameSeed + (nameHash + ((hash << 6) + (hash >> 2)));
                    var ipSeed = -1640531527;
                    text = ipAddress;
                    int ipHash;
                    if (text == null)
                    {
                        ipHash = 0;
                    }
                    else
                    {
                        ipHash = text.GetHashCode();
                    }
                    // ipAddress goes in last, so it passes through the fewest mixing rounds before
                    // the value is returned.
                    hash = ipSeed + (ipHash + ((hash << 6) + (hash >> 2)));
                    return hash;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// Delegates to the comparer overload with F#'s generic equality comparer, so both hash
            /// entry points give the same value.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Two records are equal only when all three strings match ordinally and the flags
            /// match. Checks stop at the first difference, and a null argument is never equal to an
            /// instance.
            /// </summary>
            public bool Equals(DnsServerInfo obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(ipAddress, obj.ipAddress))
                        {
                            if (string.Equals(serverName2, obj.serverName2))
                            {
                                if (string.Equals(ownerName, obj.ownerName))
                                {
                                    return isSystemServer == obj.isSystemServer;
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
                    return !(obj != null);
                }
            }

            /// <summary>
            /// The as-cast turns both null and non-DnsServerInfo arguments into false without
            /// throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                var self = this;
                var other = obj as DnsTest.DnsServerInfo;
                if (other != null)
                {
                    return self.Equals(other, comp);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Same field checks as the comparer overload: ordinal string.Equals on ip, name and
            /// owner, then the flag.
            /// </summary>
            public bool Equals(DnsServerInfo obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(ipAddress, obj.ipAddress))
                        {
                            if (string.Equals(serverName2, obj.serverName2))
                            {
                                if (string.Equals(ownerName, obj.ownerName))
                                {
                                    return isSystemServer == obj.isSystemServer;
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
                    return !(obj != null);
                }
            }

            /// <summary>
            /// Routes a boxed or typed argument to Equals(DnsServerInfo). Null and other types give
            /// false.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                var other = obj as DnsTest.DnsServerInfo;
                if (other != null)
                {
                    return Equals(other);
                }
                else
                {
                    return false;
                }
            }
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed partial class DnsServerResult : IEquatable<DnsServerResult>, IStructuralEquatable, IComparable<DnsServerResult>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Name holds the value passed as serverIp and is returned by the serverIp property. It
            /// is the first key in CompareTo.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string Name;

            /// <summary>
            /// Address holds the value passed as serverName and is returned by the serverName
            /// property.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string Address;

            /// <summary>
            /// Location holds the value passed as serverOwner and is returned by the serverOwner
            /// property.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string Location;

            /// <summary>
            /// Provider holds the value passed as reverseDns and is returned by the reverseDns
            /// property.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string Provider;

            /// <summary>
            /// IsReachable holds the value passed as isSystemNameserver and is returned by the
            /// isSystemNameserver property.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly bool IsReachable;

            /// <summary>
            /// Stores the array reference given to the constructor. readonly fixes only the
            /// reference, so whoever holds the same array can still change its elements.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly DnsProtocolResult[] ProtocolResults;

            /// <summary>
            /// Assigns each argument to one field with no checks, so nulls and a null protocols
            /// array are kept as given. DynamicDependency keeps the fields and properties from
            /// being trimmed away.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(DnsServerResult))]
            public DnsServerResult(string serverIp, string serverName, string serverOwner, string reverseDns, bool isSystemNameserver, DnsProtocolResult[] protocols)
            {
                Name = serverIp;
                Address = serverName;
                Location = serverOwner;
                Provider = reverseDns;
                IsReachable = isSystemNameserver;
                ProtocolResults = protocols;
            }

            /// <summary>
            /// CompilationMapping indexes 0 to 5 give each property's record position, matching the
            /// constructor parameter order.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string serverIp
            {
                [DebuggerNonUserCode]
                get
                {
                    return Name;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string serverName
            {
                [DebuggerNonUserCode]
                get
                {
                    return Address;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public string serverOwner
            {
                [DebuggerNonUserCode]
                get
                {
                    return Location;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public string reverseDns
            {
                [DebuggerNonUserCode]
                get
                {
                    return Provider;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public bool isSystemNameserver
            {
                [DebuggerNonUserCode]
                get
                {
                    return IsReachable;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public DnsProtocolResult[] protocols
            {
                [DebuggerNonUserCode]
                get
                {
                    return ProtocolResults;
                }
            }


            /// <summary>
            /// Same "dns: " prefix and %A structured formatting as DnsServerInfo.ToString,
            /// including the nested protocol results.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DnsServerResult, string>>(new PrintfFormat<FSharpFunc<DnsServerResult, string>, Unit, string, string, DnsServerResult>("dns: %A")).Invoke(this);
            }

            /// <summary>
            /// Orders first by Name, the server IP, using ordinal comparison. Ties go to
            /// DnsTest.CompareServerResults. A null argument sorts first, so any instance compares
            /// greater than null.
            /// </summary>
            public int CompareTo(DnsServerResult obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Ordinal comparison orders by UTF-16 code unit, so a null Name sorts
                        // before any non-null one and two identical strings fall through to the
                        // helper.
                        var ipOrder = string.CompareOrdinal(Name, obj.Name);
                        if (ipOrder < 0)
                        {
                            return ipOrder;
                        }
                        else if (ipOrder > 0)
                        {
                            return ipOrder;
                        }
                        else
                        {
                            // Only reached when both Names are equal. The helper gets both records
                            // and a null comparer, and its result is returned unchanged.
                            return DnsTest.CompareServerResults(this, obj, null);
                        }
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    if (obj != null)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
        }
    }
}
