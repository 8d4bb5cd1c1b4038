using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharpLu.Json;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Renvato
{
    public static partial class NetFilters
    {
        // ---------------------------------------------------------
        // macOS P/Invoke — CFNetwork, CoreFoundation, libobjc
        // ---------------------------------------------------------

        [DllImport("/System/Library/Frameworks/CFNetwork.framework/CFNetwork")]
        internal static extern nint CFNetworkCopySystemProxySettings();

        [DllImport("/System/Library/Frameworks/CoreFoundation.framework/CoreFoundation")]
        internal static extern nint CFDictionaryGetValue(nint d, nint key);

        [DllImport("/System/Library/Frameworks/CoreFoundation.framework/CoreFoundation")]
        internal static extern bool CFStringGetCString(nint s, byte[] buf, int len, uint enc);

        [DllImport("/System/Library/Frameworks/CoreFoundation.framework/CoreFoundation")]
        internal static extern int CFStringGetLength(nint s);

        [DllImport("/System/Library/Frameworks/CoreFoundation.framework/CoreFoundation")]
        internal static extern nint CFStringCreateWithCString(nint alloc, string s, uint enc);

        [DllImport("/System/Library/Frameworks/CoreFoundation.framework/CoreFoundation")]
        internal static extern bool CFNumberGetValue(nint n, nint type, ref int v);

        [DllImport("/System/Library/Frameworks/CoreFoundation.framework/CoreFoundation")]
        internal static extern void CFRelease(nint r);

        [DllImport("/usr/lib/libobjc.dylib")]
        internal static extern nint objc_getClass(string name);

        [DllImport("/usr/lib/libobjc.dylib")]
        internal static extern nint sel_registerName(string name);

        [DllImport("/usr/lib/libobjc.dylib")]
        internal static extern nint objc_msgSend(nint o, nint s);

        [DllImport("/usr/lib/libobjc.dylib")]
        internal static extern nint objc_msgSend(nint o, nint s, nint a);

        [DllImport("/usr/lib/libobjc.dylib")]
        internal static extern nint objc_msgSend(nint o, nint s, string a);

        [DllImport("/usr/lib/libobjc.dylib")]
        internal static extern nint objc_msgSend(nint o, nint s, int a);

        // ---------------------------------------------------------
        // Windows P/Invoke — ws2_32.dll LSP enumeration
        // ---------------------------------------------------------
        [DllImport("ws2_32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern int WSCEnumProtocols(nint protocols, nint protocolBuffer, ref uint bufferLength, ref int errorCode);

        [Serializable]
        [StructLayout(LayoutKind.Sequential)]
        internal struct WSAPROTOCOLCHAIN : IEquatable<WSAPROTOCOLCHAIN>, IStructuralEquatable, IComparable<WSAPROTOCOLCHAIN>, IComparable, IStructuralComparable
        {
            internal int ChainLen;

            /// <summary>
            /// The array is always marshalled as exactly 7 entries, whatever ChainLen says.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            internal uint[] ChainEntries;

            public int CompareTo(WSAPROTOCOLCHAIN other)
            {
                int c = this.ChainLen.CompareTo(other.ChainLen);
                if (c != 0) { return c; }
                // Chains are ordered by length first, then element by element.
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<uint[]>(LanguagePrimitives.GenericComparer, this.ChainEntries, other.ChainEntries);
            }

            public int CompareTo(object obj)
            {
                return this.CompareTo((WSAPROTOCOLCHAIN)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                WSAPROTOCOLCHAIN other = (WSAPROTOCOLCHAIN)obj;
                int c = this.ChainLen.CompareTo(other.ChainLen);
                if (c != 0) { return c; }
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<uint[]>(comp, this.ChainEntries, other.ChainEntries);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                // Hash fields are mixed in reverse of declaration order, and this must stay
                // consistent with the Equals implementations.
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<uint[]>(comp, this.ChainEntries) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.ChainLen + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            internal bool EqualsWithComparer(WSAPROTOCOLCHAIN other, IEqualityComparer comp)
            {
                if (this.ChainLen == other.ChainLen)
                {
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<uint[]>(comp, this.ChainEntries, other.ChainEntries);
                }
                return false;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (obj is WSAPROTOCOLCHAIN)
                {
                    return this.EqualsWithComparer((WSAPROTOCOLCHAIN)obj, comp);
                }
                return false;
            }

            public bool Equals(WSAPROTOCOLCHAIN other)
            {
                if (this.ChainLen == other.ChainLen)
                {
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<uint[]>(this.ChainEntries, other.ChainEntries);
                }
                return false;
            }

            public override bool Equals(object obj)
            {
                if (obj is WSAPROTOCOLCHAIN)
                {
                    return this.Equals((WSAPROTOCOLCHAIN)obj);
                }
                return false;
            }
        }

        [Serializable]
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        internal struct WSAPROTOCOL_INFOW : IEquatable<WSAPROTOCOL_INFOW>, IStructuralEquatable, IComparable<WSAPROTOCOL_INFOW>, IComparable, IStructuralComparable
        {
            internal uint dwServiceFlags1;
            internal uint dwServiceFlags2;
            internal uint dwServiceFlags3;
            internal uint dwServiceFlags4;
            internal uint dwProviderFlags;
            internal Guid ProviderId;
            internal uint dwCatalogEntryId;

            internal WSAPROTOCOLCHAIN ProtocolChain;

            internal int iVersion;
            internal int iAddressFamily;
            internal int iMaxSockAddr;
            internal int iMinSockAddr;
            internal int iSocketType;
            internal int iProtocol;
            internal int iProtocolMaxOffset;
            internal int iNetworkByteOrder;
            internal int iSecurityScheme;
            internal uint dwMessageSize;
            internal uint dwProviderReserved;

            /// <summary>
            /// The string is marshalled as a fixed 256-character inline buffer in the native
            /// layout.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            internal string szProtocol;

            public int CompareTo(WSAPROTOCOL_INFOW other)
            {
                return this.CompareTo(other, LanguagePrimitives.GenericComparer);
            }

            public int CompareTo(object obj)
            {
                return this.CompareTo((WSAPROTOCOL_INFOW)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                WSAPROTOCOL_INFOW other = (WSAPROTOCOL_INFOW)obj;
                int c = this.dwServiceFlags1.CompareTo(other.dwServiceFlags1);
                if (c != 0) { return c; }
                c = this.dwServiceFlags2.CompareTo(other.dwServiceFlags2);
                if (c != 0) { return c; }
                c = this.dwServiceFlags3.CompareTo(other.dwServiceFlags3);
                if (c != 0) { return c; }
                c = this.dwServiceFlags4.CompareTo(other.dwServiceFlags4);
                if (c != 0) { return c; }
                c = this.dwProviderFlags.CompareTo(other.dwProviderFlags);
                if (c != 0) { return c; }
                c = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Guid>(comp, this.ProviderId, other.ProviderId);
                if (c != 0) { return c; }
                c = this.dwCatalogEntryId.CompareTo(other.dwCatalogEntryId);
                if (c != 0) { return c; }
                c = this.ProtocolChain.CompareTo(other.ProtocolChain, comp);
                if (c != 0) { return c; }
                c = this.iVersion.CompareTo(other.iVersion);
                if (c != 0) { return c; }
                c = this.iAddressFamily.CompareTo(other.iAddressFamily);
                if (c != 0) { return c; }
                c = this.iMaxSockAddr.CompareTo(other.iMaxSockAddr);
                if (c != 0) { return c; }
                c = this.iMinSockAddr.CompareTo(other.iMinSockAddr);
                if (c != 0) { return c; }
                c = this.iSocketType.CompareTo(other.iSocketType);
                if (c != 0) { return c; }
                c = this.iProtocol.CompareTo(other.iProtocol);
                if (c != 0) { return c; }
                c = this.iProtocolMaxOffset.CompareTo(other.iProtocolMaxOffset);
                if (c != 0) { return c; }
                c = this.iNetworkByteOrder.CompareTo(other.iNetworkByteOrder);
                if (c != 0) { return c; }
                c = this.iSecurityScheme.CompareTo(other.iSecurityScheme);
                if (c != 0) { return c; }
                c = this.dwMessageSize.CompareTo(other.dwMessageSize);
                if (c != 0) { return c; }
                c = this.dwProviderReserved.CompareTo(other.dwProviderReserved);
                if (c != 0) { return c; }
                // Ordinal comparison keeps the order independent of culture.
                return string.CompareOrdinal(this.szProtocol, other.szProtocol);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                // The same mixing step is used for every field. The constant is added each round,
                // and the previous hash is shifted in.
                hash = -1640531527 + ((this.szProtocol == null ? 0 : this.szProtocol.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((int)this.dwProviderReserved + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((int)this.dwMessageSize + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.iSecurityScheme + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.iNetworkByteOrder + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.iProtocolMaxOffset + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.iProtocol + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.iSocketType + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.iMinSockAddr + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.iMaxSockAddr + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.iAddressFamily + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.iVersion + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.ProtocolChain.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((int)this.dwCatalogEntryId + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Guid>(comp, this.ProviderId) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((int)this.dwProviderFlags + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((int)this.dwServiceFlags4 + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((int)this.dwServiceFlags3 + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((int)this.dwServiceFlags2 + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((int)this.dwServiceFlags1 + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            internal bool EqualsWithComparer(WSAPROTOCOL_INFOW other, IEqualityComparer comp)
            {
                return this.dwServiceFlags1 == other.dwServiceFlags1
                    && this.dwServiceFlags2 == other.dwServiceFlags2
                    && this.dwServiceFlags3 == other.dwServiceFlags3
                    && this.dwServiceFlags4 == other.dwServiceFlags4
                    && this.dwProviderFlags == other.dwProviderFlags
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Guid>(comp, this.ProviderId, other.ProviderId)
                    && this.dwCatalogEntryId == other.dwCatalogEntryId
                    && this.ProtocolChain.EqualsWithComparer(other.ProtocolChain, comp)
                    && this.iVersion == other.iVersion
                    && this.iAddressFamily == other.iAddressFamily
                    && this.iMaxSockAddr == other.iMaxSockAddr
                    && this.iMinSockAddr == other.iMinSockAddr
                    && this.iSocketType == other.iSocketType
                    && this.iProtocol == other.iProtocol
                    && this.iProtocolMaxOffset == other.iProtocolMaxOffset
                    && this.iNetworkByteOrder == other.iNetworkByteOrder
                    && this.iSecurityScheme == other.iSecurityScheme
                    && this.dwMessageSize == other.dwMessageSize
                    && this.dwProviderReserved == other.dwProviderReserved
                    && string.Equals(this.szProtocol, other.szProtocol);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (obj is WSAPROTOCOL_INFOW)
                {
                    return this.EqualsWithComparer((WSAPROTOCOL_INFOW)obj, comp);
                }
                return false;
            }

            public bool Equals(WSAPROTOCOL_INFOW other)
            {
                return this.dwServiceFlags1 == other.dwServiceFlags1
                    && this.dwServiceFlags2 == other.dwServiceFlags2
                    && this.dwServiceFlags3 == other.dwServiceFlags3
                    && this.dwServiceFlags4 == other.dwServiceFlags4
                    && this.dwProviderFlags == other.dwProviderFlags
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Guid>(this.ProviderId, other.ProviderId)
                    && this.dwCatalogEntryId == other.dwCatalogEntryId
                    && this.ProtocolChain.Equals(other.ProtocolChain)
                    && this.iVersion == other.iVersion
                    && this.iAddressFamily == other.iAddressFamily
                    && this.iMaxSockAddr == other.iMaxSockAddr
                    && this.iMinSockAddr == other.iMinSockAddr
                    && this.iSocketType == other.iSocketType
                    && this.iProtocol == other.iProtocol
                    && this.iProtocolMaxOffset == other.iProtocolMaxOffset
                    && this.iNetworkByteOrder == other.iNetworkByteOrder
                    && this.iSecurityScheme == other.iSecurityScheme
                    && this.dwMessageSize == other.dwMessageSize
                    && this.dwProviderReserved == other.dwProviderReserved
                    && string.Equals(this.szProtocol, other.szProtocol);
            }

            public override bool Equals(object obj)
            {
                if (obj is WSAPROTOCOL_INFOW)
                {
                    return this.Equals((WSAPROTOCOL_INFOW)obj);
                }
                return false;
            }
        }

        /// <summary>
        /// Represents the result of network filter collection.
        /// </summary>
        [Serializable]
        public sealed class NetFiltersResult : IEquatable<NetFiltersResult>, IStructuralEquatable, IComparable<NetFiltersResult>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string platformText;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly bool elevatedFlag;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string collectedAtText;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<NetFilterEntry> entriesList;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<string> warningsList;

            public NetFiltersResult(string platform, bool elevated, string collectedAt, FSharpList<NetFilterEntry> entries, FSharpList<string> warnings)
            {
                this.platformText = platform;
                this.elevatedFlag = elevated;
                this.collectedAtText = collectedAt;
                this.entriesList = entries;
                this.warningsList = warnings;
            }

            public string platform { get { return this.platformText; } }

            public bool elevated { get { return this.elevatedFlag; } }

            public string collectedAt { get { return this.collectedAtText; } }

            public FSharpList<NetFilterEntry> entries { get { return this.entriesList; } }

            public FSharpList<string> warnings { get { return this.warningsList; } }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<NetFiltersResult, string>>(new PrintfFormat<FSharpFunc<NetFiltersResult, string>, Unit, string, string, NetFiltersResult>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(NetFiltersResult obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int c = string.CompareOrdinal(this.platformText, obj.platformText);
                        if (c < 0) { return c; }
                        return NetFilters.CompareResultFields(this, obj, c, null);
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    return (obj == null) ? 0 : -1;
                }
            }

            public int CompareTo(object obj)
            {
                return this.CompareTo((NetFiltersResult)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                NetFiltersResult other = (NetFiltersResult)obj;
                if (this != null)
                {
                    if (other != null)
                    {
                        return NetFilters.CompareResultsWith(comp, this, other, null);
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    return (other == null) ? 0 : -1;
                }
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int hash = 0;
                    hash = -1640531527 + (this.warningsList.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + (this.entriesList.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + ((this.collectedAtText == null ? 0 : this.collectedAtText.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + ((this.elevatedFlag ? 1 : 0) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + ((this.platformText == null ? 0 : this.platformText.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                    return hash;
                }
                else
                {
                    return 0;
                }
            }

            public override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool EqualsWithComparer(NetFiltersResult obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(this.platformText, obj.platformText)
                            && this.elevatedFlag == obj.elevatedFlag
                            && string.Equals(this.collectedAtText, obj.collectedAtText)
                            && this.entriesList.Equals((object)obj.entriesList, comp))
                        {
                            return this.warningsList.Equals((object)obj.warningsList, comp);
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                NetFiltersResult other = obj as NetFiltersResult;
                if (other != null)
                {
                    return this.EqualsWithComparer(other, comp);
                }
                return false;
            }

            public bool Equals(NetFiltersResult obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(this.platformText, obj.platformText)
                            && this.elevatedFlag == obj.elevatedFlag
                            && string.Equals(this.collectedAtText, obj.collectedAtText)
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<NetFilterEntry>>(this.entriesList, obj.entriesList))
                        {
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(this.warningsList, obj.warningsList);
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            public override bool Equals(object obj)
            {
                NetFiltersResult other = obj as NetFiltersResult;
                if (other != null)
                {
                    return this.Equals(other);
                }
                return false;
            }
        }

        /// <summary>
        /// Represents a network filter entry discovered on the system.
        /// </summary>
        [Serializable]
        public sealed class NetFilterEntry : IEquatable<NetFilterEntry>, IStructuralEquatable, IComparable<NetFilterEntry>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string kindText;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string nameText;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<string> detailText;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string sourceText;

            public NetFilterEntry(string kind, string name, FSharpOption<string> detail, string source)
            {
                this.kindText = kind;
                this.nameText = name;
                this.detailText = detail;
                this.sourceText = source;
            }

            public string kind { get { return this.kindText; } }

            public string name { get { return this.nameText; } }

            public FSharpOption<string> detail { get { return this.detailText; } }

            public string source { get { return this.sourceText; } }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<NetFilterEntry, string>>(new PrintfFormat<FSharpFunc<NetFilterEntry, string>, Unit, string, string, NetFilterEntry>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(NetFilterEntry obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int c = string.CompareOrdinal(this.kindText, obj.kindText);
                        if (c < 0) { return c; } else if (c > 0) { return c; }
                        c = string.CompareOrdinal(this.nameText, obj.nameText);
                        if (c < 0) { return c; } else if (c > 0) { return c; }
                        c = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.detailText, obj.detailText);
                        if (c < 0) { return c; } else if (c > 0) { return c; }
                        return string.CompareOrdinal(this.sourceText, obj.sourceText);
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    return (obj == null) ? 0 : -1;
                }
            }

            public int CompareTo(object obj)
            {
                return this.CompareTo((NetFilterEntry)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                NetFilterEntry other = (NetFilterEntry)obj;
                if (this != null)
                {
                    if (other != null)
                    {
                        int c = string.CompareOrdinal(this.kindText, other.kindText);
                        if (c < 0) { return c; } else if (c > 0) { return c; }
                        c = string.CompareOrdinal(this.nameText, other.nameText);
                        if (c < 0) { return c; } else if (c > 0) { return c; }
                        c = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.detailText, other.detailText);
                        if (c < 0) { return c; } else if (c > 0) { return c; }
                        return string.CompareOrdinal(this.sourceText, other.sourceText);
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    return (other == null) ? 0 : -1;
                }
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int hash = 0;
                    hash = -1640531527 + ((this.sourceText == null ? 0 : this.sourceText.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.detailText) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + ((this.nameText == null ? 0 : this.nameText.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + ((this.kindText == null ? 0 : this.kindText.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                    return hash;
                }
                else
                {
                    return 0;
                }
            }

            public override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool EqualsWithComparer(NetFilterEntry obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(this.kindText, obj.kindText)
                            && string.Equals(this.nameText, obj.nameText)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.detailText, obj.detailText))
                        {
                            return string.Equals(this.sourceText, obj.sourceText);
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                NetFilterEntry other = obj as NetFilterEntry;
                if (other != null)
                {
                    return this.EqualsWithComparer(other, comp);
                }
                return false;
            }

            public bool Equals(NetFilterEntry obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(this.kindText, obj.kindText)
                            && string.Equals(this.nameText, obj.nameText)
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.detailText, obj.detailText))
                        {
                            return string.Equals(this.sourceText, obj.sourceText);
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            public override bool Equals(object obj)
            {
                NetFilterEntry other = obj as NetFilterEntry;
                if (other != null)
                {
                    return this.Equals(other);
                }
                return false;
            }
        }

        [Serializable]
        public sealed class SysExtRecord : IEquatable<SysExtRecord>, IStructuralEquatable, IComparable<SysExtRecord>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string nameText;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string detailText;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string kindText;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<string> tagsList;

            public SysExtRecord(string name, string detail, string kind, FSharpList<string> tags)
            {
                this.nameText = name;
                this.detailText = detail;
                this.kindText = kind;
                this.tagsList = tags;
            }

            public string Name { get { return this.nameText; } }

            public string Detail { get { return this.detailText; } }

            public string Kind { get { return this.kindText; } }

            public FSharpList<string> Tags { get { return this.tagsList; } }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SysExtRecord, string>>(new PrintfFormat<FSharpFunc<SysExtRecord, string>, Unit, string, string, SysExtRecord>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(SysExtRecord obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int c = string.CompareOrdinal(this.nameText, obj.nameText);
                        if (c < 0) { return c; } else if (c > 0) { return c; }
                        c = string.CompareOrdinal(this.detailText, obj.detailText);
                        if (c < 0) { return c; } else if (c > 0) { return c; }
                        c = string.CompareOrdinal(this.kindText, obj.kindText);
                        if (c < 0) { return c; } else if (c > 0) { return c; }
                        return this.tagsList.CompareTo(obj.tagsList, LanguagePrimitives.GenericComparer);
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    return (obj == null) ? 0 : -1;
                }
            }

            public int CompareTo(object obj)
            {
                return this.CompareTo((SysExtRecord)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                SysExtRecord other = (SysExtRecord)obj;
                if (this != null)
                {
                    if (other != null)
                    {
                        int c = string.CompareOrdinal(this.nameText, other.nameText);
                        if (c < 0) { return c; } else if (c > 0) { return c; }
                        c = string.CompareOrdinal(this.detailText, other.detailText);
                        if (c < 0) { return c; } else if (c > 0) { return c; }
                        c = string.CompareOrdinal(this.kindText, other.kindText);
                        if (c < 0) { return c; } else if (c > 0) { return c; }
                        return this.tagsList.CompareTo(other.tagsList, comp);
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    return (other == null) ? 0 : -1;
                }
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int hash = 0;
                    hash = -1640531527 + (this.tagsList.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + ((this.kindText == null ? 0 : this.kindText.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + ((this.detailText == null ? 0 : this.detailText.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + ((this.nameText == null ? 0 : this.nameText.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                    return hash;
                }
                else
                {
                    return 0;
                }
            }

            public override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool EqualsWithComparer(SysExtRecord obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(this.nameText, obj.nameText)
                            && string.Equals(this.detailText, obj.detailText)
                            && string.Equals(this.kindText, obj.kindText))
                        {
                            return this.tagsList.Equals((object)obj.tagsList, comp);
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                SysExtRecord other = obj as SysExtRecord;
                if (other != null)
                {
                    return this.EqualsWithComparer(other, comp);
                }
                return false;
            }

            public bool Equals(SysExtRecord obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(this.nameText, obj.nameText)
                            && string.Equals(this.detailText, obj.detailText)
                            && string.Equals(this.kindText, obj.kindText))
                        {
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(this.tagsList, obj.tagsList);
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            public override bool Equals(object obj)
            {
                SysExtRecord other = obj as SysExtRecord;
                if (other != null)
                {
                    return this.Equals(other);
                }
                return false;
            }
        }

        // ---------------------------------------------------------
        // Network filter discovery
        // ---------------------------------------------------------

        public static FSharpSet<string> KnownTokens {
            get {
                return NetFilterCatalog.PrimaryFilterNames;
            }
        }

        public static bool IsKnown(string v) {
            return NetFilters.KnownTokens.Contains(v);
        }

        /// Truncate a value to 200 chars.
        public static string TruncateValue(string v) {
            // Null becomes empty, and values over 200 characters keep their first 200.
            if (v == null) {
                return string.Empty;
            }
            else if (v.Length > 200) {
                return v.Substring(0, 200);
            }
            else {
                return v;
            }
        }

        /// Truncate entries to max 100.
        public static FSharpList<NetFilters.NetFilterEntry> TruncateEntries(FSharpList<NetFilters.NetFilterEntry> entries) {
            int max = 100;
            return ListModule.Truncate<NetFilters.NetFilterEntry>(max, entries);
        }

        /// Create a NetFilterEntry with truncated values.
        internal static NetFilters.NetFilterEntry CreateEntry(string kind, string name, FSharpOption<string> detail, string source) {
            string entryKind = kind;
            string entryName = NetFilters.TruncateValue(name);
            FSharpOption<string> entryDetail;
            // A null option here is None. Only Some values are truncated.
            if (detail != null) {
                string value = detail.Value;
                entryDetail = FSharpOption<string>.Some(NetFilters.TruncateValue(value));
            }
            else {
                entryDetail = null;
            }

            return new NetFilters.NetFilterEntry(entryKind, entryName, entryDetail, source);
        }

        /// Transform raw sysext records into NetFilterEntry list.
        public static FSharpList<NetFilters.NetFilterEntry> ConvertSysExtRecords(FSharpList<NetFilters.SysExtRecord> rawItems) {
            FSharpList<NetFilters.SysExtRecord> filtered = ListModule.Filter<NetFilters.SysExtRecord>(NetFilters.IsActiveExtension.Instance, rawItems);
            return ListModule.Map<NetFilters.SysExtRecord, NetFilters.NetFilterEntry>(NetFilters.ExtensionToEntry.Instance, filtered);
        }

        public static FSharpList<NetFilters.NetFilterEntry> MapToEntries(FSharpMap<string, string> props) {
            FSharpList<string> keys = FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293377395), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293377288), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293377308), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293377328), FSharpList<string>.Empty))));
            FSharpList<string> resolved = ListModule.Choose<string, string>(new NetFilters.ConfiguredValueResolver(props), keys);
            FSharpOption<string> mode = props.TryFind(ResourceDecoder.LookupString(-1293377314));
            FSharpOption<string> target = props.TryFind(ResourceDecoder.LookupString(-1293377478));
            FSharpList<string> extra;
            if (mode != null && string.Equals(mode.Value, ResourceDecoder.LookupString(-1293269468)) && target != null) {
                string targetValue = target.Value;
                extra = FSharpList<string>.Cons(PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293377515))).Invoke(targetValue), FSharpList<string>.Empty);
            }
            else {
                extra = FSharpList<string>.Empty;
            }

            FSharpList<string> signals = ListModule.Append<string>(resolved, extra);
            // With no resolved or extra signals, no entry is produced at all.
            if (signals.IsEmpty) {
                return FSharpList<NetFilters.NetFilterEntry>.Empty;
            }

            return FSharpList<NetFilters.NetFilterEntry>.Cons(
                NetFilters.CreateEntry(ResourceDecoder.LookupString(-1293377218),
                                       ResourceDecoder.LookupString(-1293377530),
                                       FSharpOption<string>.Some(string.Join(ResourceDecoder.LookupString(-1293239631), (IEnumerable<string>)signals)),
                                       ResourceDecoder.LookupString(-1293369776)),
                FSharpList<NetFilters.NetFilterEntry>.Empty);
        }

        public static FSharpList<NetFilters.NetFilterEntry> ParseKeyValueText(string output) {
            NetFilters.KeyValueSplitter mapping = NetFilters.KeyValueSplitter.Instance;
            // This throws on a null output. The caller's source guard turns that into a warning.
            string[] lines = output.Split('\n', StringSplitOptions.None);
            string[] trimmed = new string[lines.Length];
            int index = 0;
            while (index < trimmed.Length) {
                // Each line is trimmed and then stripped of a trailing '\r', so CRLF text parses
                // the same as LF text.
                trimmed[index] = lines[index].Trim().TrimEnd('\r');
                index = index + 1;
            }

            // MapModule.OfArray keeps the last value for a repeated key.
            return NetFilters.MapToEntries(MapModule.OfArray<string, string>(ArrayModule.Choose<string, Tuple<string, string>>(mapping, trimmed)));
        }

        internal static FSharpList<string> KnownPrefixes {
            get {
                return NetFilterCatalog.SecondaryFilterNames;
            }
        }

        internal static FSharpOption<string> ClassifyLine(string name) {
            if (string.Equals(name, ResourceDecoder.LookupString(-1293377419)) || name.StartsWith(ResourceDecoder.LookupString(-1293377435))) {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293267060));
            }
            else if (name.StartsWith(ResourceDecoder.LookupString(-1293377456)) || name.StartsWith(ResourceDecoder.LookupString(-1293377471))) {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293266962));
            }
            else if (name.StartsWith(ResourceDecoder.LookupString(-1293376591)) || name.StartsWith(ResourceDecoder.LookupString(-1293376607))) {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293266945));
            }
            else if (name.StartsWith(ResourceDecoder.LookupString(-1293376624)) || name.StartsWith(ResourceDecoder.LookupString(-1293376639))) {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293266978));
            }
            else if (name.StartsWith(ResourceDecoder.LookupString(-1293376527))) {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293266994));
            }
            else if (name.StartsWith(ResourceDecoder.LookupString(-1293376541))) {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293267143));
            }
            else if (name.StartsWith(ResourceDecoder.LookupString(-1293376554))) {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293266945));
            }
            else {
                return null;
            }
        }

        public static FSharpList<NetFilters.NetFilterEntry> ParseLinesToEntries(string output) {
            FSharpSet<string> categories = SetModule.OfArray<string>(ArrayModule.Choose<string, string>(NetFilters.LineClassifier.Instance, output.Split('\n', StringSplitOptions.None)));
            // The output order follows KnownPrefixes, not the input, and each category appears at
            // most once.
            return ListModule.Map<string, NetFilters.NetFilterEntry>(NetFilters.NameEntryFactory.Instance, ListModule.Filter<string>(new NetFilters.PresenceMatcher(categories), KnownPrefixes));
        }

        internal static FSharpList<string> ExtractLinePayloads(string output) {
            return ArrayModule.ToList<string>(ArrayModule.Choose<string, string>(NetFilters.LineValueExtractor.Instance, output.Split('\n', StringSplitOptions.None)));
        }

        internal static bool IsSkippedLabel(string value) {
            if (value.StartsWith(ResourceDecoder.LookupString(-1293376548))) {
                return true;
            }
            else {
                return string.Equals(value, ResourceDecoder.LookupString(-1293376565));
            }
        }

        public static FSharpList<NetFilters.NetFilterEntry> ParseUniqueEntries(string output) {
            // Skipped labels are removed before Distinct, and the first occurrence order is kept.
            return ListModule.Map<string, NetFilters.NetFilterEntry>(NetFilters.DefaultEntryFactory.Instance, ListModule.Distinct<string>(ListModule.Filter<string>(NetFilters.NonSkippedFilter.Instance, NetFilters.ExtractLinePayloads(output))));
        }

        internal static string StripUserInfo(string name) {
            string prefix;
            string suffix;
            int position = name.IndexOf(ResourceDecoder.LookupString(-1293376719));
            // position - -1 is zero exactly when IndexOf returned -1, meaning the marker was not
            // found.
            switch (position - -1) {
                case 0:
                    prefix = string.Empty;
                    suffix = name;
                    break;
                default:
                    // The offset of 3 assumes the searched marker is three characters long. The
                    // prefix keeps everything through the marker, so only the part after it is
                    // searched for '@'.
                    prefix = name.Substring(0, position + 3);
                    suffix = name.Substring(position + 3);
                    break;
            }

            // LastIndexOf keeps the host part after the final '@'. For "u:p@h", the text "u:p@" is
            // dropped and "h" is kept.
            position = suffix.LastIndexOf('@');
            switch (position - -1) {
                case 0:
                    // With no '@', the input is returned unchanged, including any prefix.
                    return name;
                default:
                    return prefix + suffix.Substring(position + 1);
            }
        }

        internal static FSharpList<string> KnownPaths {
            get {
                return NetFilterCatalog.TertiaryFilterNames;
            }
        }

        public static FSharpList<NetFilters.NetFilterEntry> CollectDistinctEntries(FSharpFunc<string, FSharpOption<string>> getEnv) {
            // Duplicates are removed by name, ignoring case. The first match in KnownPaths order
            // wins.
            return ListModule.DistinctBy<NetFilters.NetFilterEntry, string>(NetFilters.UpperCaseNameSelector.Instance, ListModule.Choose<string, NetFilters.NetFilterEntry>(new NetFilters.EnvironmentEntryFactory(getEnv), KnownPaths));
        }

        internal static FSharpList<string> KnownInterfacePrefixes {
            get {
                return NetFilterCatalog.QuaternaryFilterNames;
            }
        }

        /// Get an address of an interface as a string option.
        internal static FSharpOption<string> GetIPAddressText(NetworkInterface intf) {
            FSharpOption<string> result;
            try {
                // Any failure to read the addresses makes the detail None for that interface only.
                UnicastIPAddressInformationCollection uniCollection = intf.GetIPProperties().UnicastAddresses;
                IEnumerable<IPAddress> ips = SeqModule.Map<UnicastIPAddressInformation, IPAddress>(NetFilters.AddressSelector.Instance, uniCollection);
                result = NetFilters.SelectAddressText(ips);
            }
            catch (Exception) {
                result = null;
            }

            return result;
        }

        /// Parse NetworkInterface results into NetFilterEntry list.
        public static FSharpList<NetFilters.NetFilterEntry> ToInterfaceEntries(FSharpList<Tuple<string, string, bool, FSharpOption<string>>> items) {
            FSharpList<Tuple<string, string, bool, FSharpOption<string>>> filtered = ListModule.Filter<Tuple<string, string, bool, FSharpOption<string>>>(NetFilters.IsKnownInterfaceName.Instance, items);
            return ListModule.Map<Tuple<string, string, bool, FSharpOption<string>>, NetFilters.NetFilterEntry>(NetFilters.InterfaceToEntry.Instance, filtered);
        }

        /// Query the OS for network interfaces and return structured results.
        /// Returns (name, description, isUp, address option) list.
        internal static FSharpList<Tuple<string, string, bool, FSharpOption<string>>> ReadNetworkInterfaces() {
            Tuple<string, string, bool, FSharpOption<string>>[] results;
            NetworkInterface[] intfArr;
            int i;
            FSharpList<Tuple<string, string, bool, FSharpOption<string>>> result;
            try {
                intfArr = NetworkInterface.GetAllNetworkInterfaces();
                results = new Tuple<string, string, bool, FSharpOption<string>>[intfArr.Length];
                i = 0;
                while (i < results.Length) {
                    NetworkInterface intf = intfArr[i];
                    string name = intf.Name;
                    // A null description is turned into an empty string so that later text
                    // matching never sees null.
                    string description = intf.Description == null ? string.Empty : intf.Description;
                    results[i] = new Tuple<string, string, bool, FSharpOption<string>>(name, description, intf.OperationalStatus == OperationalStatus.Up, NetFilters.GetIPAddressText(intf));
                    i = i + 1;
                }

                result = ArrayModule.ToList<Tuple<string, string, bool, FSharpOption<string>>>(results);
            }
            catch (Exception) {
                // If enumeration throws anywhere, all interfaces are lost, not just the one that
                // failed.
                result = FSharpList<Tuple<string, string, bool, FSharpOption<string>>>.Empty;
            }

            return result;
        }

        internal static FSharpOption<string> GetEnvironmentValue(string name) {
            string value = Environment.GetEnvironmentVariable(name);
            if (value == null) {
                return null;
            }
            return FSharpOption<string>.Some(value);
        }

        internal static FSharpSet<string> KnownIdentifiers {
            get {
                return NetFilterCatalog.ProtectedFilterNames;
            }
        }

        internal static FSharpList<Tuple<string, string>> KnownAliases {
            get {
                return NetFilterCatalog.FilterAliases;
            }
        }

        public static FSharpList<NetFilters.NetFilterEntry> ToAliasEntries(FSharpList<Tuple<string, string>> items) {
            FSharpList<string> names = ListModule.Choose<Tuple<string, string>, string>(NetFilters.KnownNameSelector.Instance, items);
            FSharpList<string> aliases = ListModule.Choose<Tuple<string, string>, string>(NetFilters.AliasValueLookup.Instance, items);
            // Names come first, then aliases, and Distinct removes any exact repeats across both.
            return ListModule.Map<string, NetFilters.NetFilterEntry>(NetFilters.WrapAsEntry.Instance, ListModule.Distinct<string>(ListModule.Append<string>(names, aliases)));
        }

        internal static FSharpList<Tuple<string, string>> ReadServiceDirectories() {
            FSharpList<Tuple<string, string>> result;
            try {
                // Failure to list the root directory yields an empty list instead of a warning.
                result = ArrayModule.ToList<Tuple<string, string>>(ArrayModule.Choose<string, Tuple<string, string>>(NetFilters.ServiceDirectoryReader.Instance, Directory.GetDirectories(ResourceDecoder.LookupString(-1293376705))));
            }
            catch (Exception) {
                result = FSharpList<Tuple<string, string>>.Empty;
            }
            return result;
        }

        internal static nint ProtocolConstant() {
            // This is the same constant passed to CFNumberGetValue in ReadCFNumberText.
            return (nint)9L;
        }

        /// Create a CFString from a .NET string (caller must release).
        internal static nint CreateCFString(string s) {
            // A null allocator selects the default CoreFoundation allocator. The caller releases
            // the result with CFRelease.
            return NetFilters.CFStringCreateWithCString(IntPtr.Zero, s, 134217984u);
        }

        internal static FSharpOption<string> ReadCFString(nint s) {
            // A null CF reference means the dictionary has no such key, so it yields no value
            // rather than an empty string.
            if (s == IntPtr.Zero) {
                return null;
            }
            // The buffer allows four bytes per UTF-16 unit plus one for the terminator. For a
            // 10-unit string that is 41 bytes, which is enough for any encoding of those units
            // that needs up to four bytes each.
            int length = NetFilters.CFStringGetLength(s);
            int size = length * 4 + 1;
            byte[] buffer = new byte[size];
            // This uses the same encoding constant as CreateCFString. The bytes are decoded as
            // UTF-8 below, so the two must stay paired.
            if (NetFilters.CFStringGetCString(s, buffer, size, 134217984u)) {
                // The copy is cut at the first zero byte. If there is none, the whole buffer is
                // used rather than an index of -1.
                int terminator = Array.IndexOf<byte>(buffer, 0);
                int count = terminator >= 0 ? terminator : buffer.Length;
                return FSharpOption<string>.Some(Encoding.UTF8.GetString(buffer, 0, count));
            }
            return null;
        }

        internal static FSharpOption<string> ReadCFNumberText(nint n) {
            if (n == IntPtr.Zero) {
                return null;
            }
            int value = 0;
            // The same numeric type constant as ProtocolConstant is used here. The value is read
            // into a 32-bit int, so the type passed must match that width.
            if (NetFilters.CFNumberGetValue(n, (nint)9L, ref value)) {
                return FSharpOption<string>.Some(value.ToString(null, CultureInfo.InvariantCulture));
            }
            return null;
        }

        /// Get a string value from a CFDictionary by string key.
        internal static FSharpOption<string> LookupCFValue(FSharpFunc<nint, FSharpOption<string>> getStr, nint dict, string key) {
            // The key string is created here and released in the finally block even if the lookup
            // delegate throws. The value returned by CFDictionaryGetValue is not released here.
            nint keyRef = NetFilters.CreateCFString(key);
            FSharpOption<string> result;
            try {
                result = getStr.Invoke(NetFilters.CFDictionaryGetValue(dict, keyRef));
            }
            finally {
                NetFilters.CFRelease(keyRef);
            }
            return result;
        }

        internal static nint CreateNSString(string s) {
            nint nsStringCls = NetFilters.objc_getClass(ResourceDecoder.LookupString(-1293376786));
            nint selector = NetFilters.sel_registerName(ResourceDecoder.LookupString(-1293376807));
            // The class and selector are looked up again on every call. The returned object is not
            // released here.
            return NetFilters.objc_msgSend(nsStringCls, selector, s);
        }

        /// Convert an NSString to a .NET string.
        internal static string ReadNSString(nint obj) {
            if (obj == IntPtr.Zero) {
                return string.Empty;
            }
            nint cStrPtr = NetFilters.objc_msgSend(obj, NetFilters.sel_registerName(ResourceDecoder.LookupString(-1293379258)));
            if (cStrPtr == IntPtr.Zero) {
                return string.Empty;
            }
            // A null C-string pointer was already handled above, so a null here comes only from
            // marshalling.
            string s = Marshal.PtrToStringUTF8(cStrPtr);
            FSharpOption<string> text = s == null ? null : FSharpOption<string>.Some(s);
            if (text == null) {
                return string.Empty;
            }
            return text.Value;
        }

        /// Get NSArray count.
        internal static int GetNSArrayCount(nint arr) {
            // The pointer-sized result is cast to int, so counts above int.MaxValue would wrap.
            return (int)NetFilters.objc_msgSend(arr, NetFilters.sel_registerName(ResourceDecoder.LookupString(-1293240927)));
        }

        /// Get object at index from NSArray.
        internal static nint GetNSArrayItem(nint arr, int idx) {
            return NetFilters.objc_msgSend(arr, NetFilters.sel_registerName(ResourceDecoder.LookupString(-1293240915)), idx);
        }

        /// Send a selector to an object with an NSString argument.
        internal static nint InvokeNSObjectWithString(nint obj, string value) {
            if (obj == IntPtr.Zero) {
                return IntPtr.Zero;
            }
            return NetFilters.objc_msgSend(obj, NetFilters.sel_registerName(ResourceDecoder.LookupString(-1293376971)), NetFilters.CreateNSString(value));
        }

        /// Enumerate NSArray contents as .NET strings.
        internal static FSharpList<string> ReadNSArrayStrings(nint arr) {
            if (arr == IntPtr.Zero) {
                return FSharpList<string>.Empty;
            }
            // A zero or negative count gives an empty list. Counting from last+1 as a long keeps
            // the loop bound non-negative.
            int last = NetFilters.GetNSArrayCount(arr) - 1;
            long count = last < 0 ? 0L : last + 1L;
            List<string> items = new List<string>();
            int index = 0;
            for (ulong i = 0ul; i < (ulong)count; i = i + 1ul) {
                items.Add(NetFilters.ReadNSString(NetFilters.GetNSArrayItem(arr, index)));
                index = index + 1;
            }
            return ListModule.OfSeq<string>(items);
        }

        /// Run each source, collecting entries and the labels of failed sources as warnings.
        public static Tuple<FSharpList<NetFilters.NetFilterEntry>, FSharpList<string>> RunEntrySources(FSharpList<Tuple<string, FSharpFunc<Unit, FSharpList<NetFilters.NetFilterEntry>>>> sources) {
            // The warnings are shared by reference with every GuardedCollector call, so a source's
            // label is appended in the order the sources run.
            FSharpRef<FSharpList<string>> warnings = new FSharpRef<FSharpList<string>>(FSharpList<string>.Empty);
            FSharpList<NetFilters.NetFilterEntry> entries = ListModule.Collect<Tuple<string, FSharpFunc<Unit, FSharpList<NetFilters.NetFilterEntry>>>, NetFilters.NetFilterEntry>(new NetFilters.GuardedCollector(warnings), sources);
            return new Tuple<FSharpList<NetFilters.NetFilterEntry>, FSharpList<string>>(entries, warnings.contents);
        }

        internal static FSharpList<Tuple<string, FSharpFunc<Unit, FSharpList<NetFilters.NetFilterEntry>>>> OsxEntrySources {
            get {
                return NetFilterCatalog.NetFilterProviders;
            }
        }

        /// Read a file's text, or empty if it does not exist.
        internal static string ReadFileIfExists(string path) {
            if (File.Exists(path)) {
                return File.ReadAllText(path);
            } else {
                return string.Empty;
            }
        }

        internal static FSharpList<Tuple<string, FSharpFunc<Unit, FSharpList<NetFilters.NetFilterEntry>>>> LinuxEntrySources {
            get {
                return NetFilterCatalog.ExtendedFilterProviders;
            }
        }

        public static FSharpList<NetFilters.NetFilterEntry> ToFlaggedEntries(FSharpList<Tuple<string, FSharpOption<string>, FSharpOption<int>>> rawEntries) {
            FSharpList<Tuple<string, FSharpOption<string>, FSharpOption<int>>> filtered = ListModule.Filter<Tuple<string, FSharpOption<string>, FSharpOption<int>>>(NetFilters.HasFlagMaskFilter.Instance, rawEntries);
            return ListModule.Map<Tuple<string, FSharpOption<string>, FSharpOption<int>>, NetFilters.NetFilterEntry>(NetFilters.TupleToEntry.Instance, filtered);
        }

        internal static FSharpList<string> IncludedTokens {
            get {
                return NetFilterCatalog.FilterLabels;
            }
        }

        internal static FSharpList<string> ExcludedTokens {
            get {
                return NetFilterCatalog.FilterTags;
            }
        }

        public static bool IsAllowedInterface(string ifaceType, string description, string name) {
            // The description and name are joined and lowercased once, so the tokens must be
            // lowercase to match.
            string combined = (description + ResourceDecoder.LookupString(-1293184399) + name).ToLowerInvariant();
            // Excluded tokens are checked first, so they win over included tokens. The interface
            // type is the fallback only when neither matches.
            if (ListModule.Exists<string>(new NetFilters.ExcludedTokenMatcher(combined), ExcludedTokens)) {
                return false;
            }
            else if (ListModule.Exists<string>(new NetFilters.IncludedTokenMatcher(combined), IncludedTokens)) {
                return true;
            }
            else {
                return string.Equals(ifaceType, ResourceDecoder.LookupString(-1293376336));
            }
        }

        internal static FSharpList<Tuple<string, FSharpFunc<Unit, FSharpList<NetFilters.NetFilterEntry>>>> WindowsEntrySources {
            get {
                return NetFilterCatalog.FallbackFilterProviders;
            }
        }

        public static Tuple<FSharpList<NetFilters.NetFilterEntry>, FSharpList<string>> CollectPlatformEntries() {
            FSharpList<Tuple<string, FSharpFunc<Unit, FSharpList<NetFilters.NetFilterEntry>>>> sources;
            // Only the first matching platform is used. An unknown OS runs no sources and returns
            // no warnings.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX)) {
                sources = NetFilters.OsxEntrySources;
            } else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux)) {
                sources = NetFilters.LinuxEntrySources;
            } else if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) {
                sources = NetFilters.WindowsEntrySources;
            } else {
                sources = FSharpList<Tuple<string, FSharpFunc<Unit, FSharpList<NetFilters.NetFilterEntry>>>>.Empty;
            }

            return NetFilters.RunEntrySources(sources);
        }

        /// Platform identifier string.
        internal static string GetPlatformName() {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX)) {
                return ResourceDecoder.LookupString(-1293415620);
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) {
                return ResourceDecoder.LookupString(-1293169537);
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux)) {
                return ResourceDecoder.LookupString(-1293415640);
            }
            else {
                return ResourceDecoder.LookupString(-1293239290);
            }
        }

        public static FSharpSet<string> SupportedTypes {
            get {
                return NetFilterCatalog.IgnoredFilterNames;
            }
        }

        internal static FSharpOption<string> FindSupportedType(string prefix) {
            if (SupportedTypes.Contains(prefix)) {
                return FSharpOption<string>.Some(prefix);
            } else {
                return null;
            }
        }

        public static FSharpList<NetFilters.NetFilterEntry> MergeEntries(FSharpList<NetFilters.NetFilterEntry> existing, FSharpList<NetFilters.NetFilterEntry> additionalEntries) {
            // When the additional entries contain the marker kind, existing entries of the kind
            // IsNotLoopbackKind rejects are dropped before the lists are appended.
            bool hasMarker = ListModule.Exists<NetFilters.NetFilterEntry>(NetFilters.HasKindMarker.Instance, additionalEntries);
            FSharpList<NetFilters.NetFilterEntry> filteredExisting;
            if (hasMarker) {
                filteredExisting = ListModule.Filter<NetFilters.NetFilterEntry>(NetFilters.IsNotLoopbackKind.Instance, existing);
            } else {
                filteredExisting = existing;
            }

            // Existing entries come first, so with the cap of 100 it is the additional entries
            // that are cut off first.
            return ListModule.Truncate<NetFilters.NetFilterEntry>(100, ListModule.Append<NetFilters.NetFilterEntry>(filteredExisting, additionalEntries));
        }

        public static JObject ToJson(NetFilters.NetFiltersResult result) {
            JsonSerializerSettings options = new JsonSerializerSettings();
            options.NullValueHandling = NullValueHandling.Ignore;
            JsonSerializerSettings jsonOptions = options;
            ICollection<JsonConverter> converters = jsonOptions.Converters;
            // Option values are written compactly. Together with NullValueHandling.Ignore, a None
            // detail is omitted from the JSON.
            converters.Add(new CompactUnionJsonConverter(FSharpOption<bool>.Some(true), FSharpOption<bool>.Some(true)));
            string jsonStr = JsonConvert.SerializeObject(result, jsonOptions);
            // The result is serialized to a string and parsed again so that callers get a detached
            // JObject.
            return JObject.Parse(jsonStr);
        }

        /// Shared logic for collecting network filters.
        internal static FSharpOption<NetFilters.NetFiltersResult> BuildResult(string platform, FSharpFunc<Unit, Tuple<FSharpList<NetFilters.NetFilterEntry>, FSharpList<string>>> storageCollect, FSharpFunc<Unit, FSharpOption<BraveBex.NetworkFiltersReply>> l2Invoke) {
            FSharpOption<NetFilters.NetFiltersResult> result;
            bool extDiscovered;
            FSharpList<string> warnings;
            FSharpList<NetFilters.NetFilterEntry> extEntries;
            try {
                // Local collection runs before the helper is called, so local warnings are in
                // place before the helper's result is checked.
                Tuple<FSharpList<NetFilters.NetFilterEntry>, FSharpList<string>> collected = storageCollect.Invoke(null);
                warnings = collected.Item2;
                FSharpList<NetFilters.NetFilterEntry> storageEntries = collected.Item1;
                FSharpOption<BraveBex.NetworkFiltersReply> l2Opt = l2Invoke.Invoke(null);
                if (l2Opt != null) {
                    BraveBex.NetworkFiltersReply l2Reply = l2Opt.Value;
                    string error = l2Reply.Error;
                    bool noError;
                    if (error == null) {
                        noError = true;
                    }
                    else {
                        // A reply counts as successful when Error is null or empty. Any other text
                        // discards all of its entries.
                        noError = error.Length == 0;
                    }

                    if (noError) {
                        Google.Protobuf.Collections.RepeatedField<BraveBex.NetworkFilterEntry> rfEntries = l2Reply.Entries;
                        extEntries = SeqModule.ToList<NetFilters.NetFilterEntry>(SeqModule.Choose<BraveBex.NetworkFilterEntry, NetFilters.NetFilterEntry>(NetFilters.ProtoEntryConverter.Instance, rfEntries));
                        extDiscovered = true;
                    }
                    else {
                        extEntries = FSharpList<NetFilters.NetFilterEntry>.Empty;
                        extDiscovered = false;
                    }
                }
                else {
                    extEntries = FSharpList<NetFilters.NetFilterEntry>.Empty;
                    extDiscovered = false;
                }

                FSharpList<string> finalWarnings;
                // The warning is added only when the helper reply was missing or had an error,
                // only on the two platforms named, and only if the same warning is not already
                // present. This keeps it from being duplicated.
                bool needsWarning = !extDiscovered
                    && (string.Equals(platform, ResourceDecoder.LookupString(-1293169537)) || string.Equals(platform, ResourceDecoder.LookupString(-1293415640)))
                    && !NetFilters.ListContains<string>(ResourceDecoder.LookupString(-1293376322), warnings);
                if (needsWarning) {
                    finalWarnings = ListModule.Append<string>(warnings, FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293376322), FSharpList<string>.Empty));
                }
                else {
                    finalWarnings = warnings;
                }

                DateTime now = DateTime.UtcNow;
                // The elevated flag is set from whether the helper reply was used, not from the
                // process's own privileges.
                result = FSharpOption<NetFilters.NetFiltersResult>.Some(new NetFilters.NetFiltersResult(platform, extDiscovered, now.ToString(ResourceDecoder.LookupString(-1293243366)), NetFilters.MergeEntries(storageEntries, extEntries), finalWarnings));
            }
            catch (Exception) {
                result = null;
            }

            return result;
        }

        public static FSharpOption<NetFilters.NetFiltersResult> BuildCurrentResult() {
            return NetFilters.BuildResult(NetFilters.GetPlatformName(), NetFilters.CollectSystemEntries.Instance, NetFilters.NetworkReplyProvider.Instance);
        }

        public static FSharpOption<JObject> BuildResultJson() {
            FSharpOption<JObject> result;
            try {
                FSharpOption<NetFilters.NetFiltersResult> current = NetFilters.BuildCurrentResult();
                if (current != null) {
                    NetFilters.NetFiltersResult r = current.Value;
                    result = FSharpOption<JObject>.Some(NetFilters.ToJson(r));
                }
                else {
                    result = null;
                }
            }
            catch (Exception) {
                result = null;
            }

            return result;
        }

        public static bool IsOlderThan(DateTime txNow, TimeSpan ageThreshold, DateTime timestamp) {
            // This is true when the elapsed time is less than the threshold. For example, a
            // timestamp 5 minutes old with a 10-minute threshold gives true.
            return LanguagePrimitives.HashCompare.GenericLessThanIntrinsic<TimeSpan>(txNow - timestamp, ageThreshold);
        }

        internal static int CompareResultFields(NetFilters.NetFiltersResult first, NetFilters.NetFiltersResult second, int platformComparison, Unit unused) {
            if (platformComparison > 0) { return platformComparison; }
            // This is reached after CompareTo has already returned for a negative platform
            // comparison.
            IComparer comparer = LanguagePrimitives.GenericComparer;
            int c = (first.elevatedFlag ? 1 : 0) - (second.elevatedFlag ? 1 : 0);
            if (c < 0) { return c; }
            if (c > 0) { return c; }
            c = string.CompareOrdinal(first.collectedAtText, second.collectedAtText);
            if (c < 0) { return c; }
            if (c > 0) { return c; }
            c = first.entriesList.CompareTo(second.entriesList, comparer);
            if (c < 0) { return c; }
            if (c > 0) { return c; }
            return first.warningsList.CompareTo(second.warningsList, comparer);
        }

        internal static int CompareResultsWith(IComparer comp, NetFilters.NetFiltersResult first, NetFilters.NetFiltersResult second, Unit unused) {
            int c = string.CompareOrdinal(first.platformText, second.platformText);
            if (c < 0) { return c; }
            if (c > 0) { return c; }
            c = (first.elevatedFlag ? 1 : 0) - (second.elevatedFlag ? 1 : 0);
            if (c < 0) { return c; }
            if (c > 0) { return c; }
            c = string.CompareOrdinal(first.collectedAtText, second.collectedAtText);
            if (c < 0) { return c; }
            if (c > 0) { return c; }
            c = first.entriesList.CompareTo(second.entriesList, comp);
            if (c < 0) { return c; }
            if (c > 0) { return c; }
            return first.warningsList.CompareTo(second.warningsList, comp);
        }

        internal static FSharpOption<IPAddress> FindGlobalAddress(FSharpList<IPAddress> ips, Unit unused) {
            return ListModule.TryFind<IPAddress>(NetFilters.IsGlobalIPv6Address.Instance, ips);
        }

        internal static bool ListContains<a>(a v, FSharpList<string> ls) {
            while (true) {
                if (ls.TailOrNull == null) {
                    return false;
                }

                FSharpList<string> tail = ls.TailOrNull;
                string head = ls.HeadOrDefault;
                // The match is against a fixed warning text read from the resource table for every
                // element.
                if (string.Equals(ResourceDecoder.LookupString(-1293376322), head)) {
                    return true;
                }

                ls = tail;
            }
        }

        [Serializable]
        internal sealed class IPv4AddressPredicate : FSharpFunc<UnicastIPAddressInformation, bool> {
            internal static readonly IPv4AddressPredicate Instance = new IPv4AddressPredicate();

            public override bool Invoke(UnicastIPAddressInformation info) {
                return info.Address.AddressFamily == AddressFamily.InterNetwork;
            }
        }

        [Serializable]
        internal sealed class KnownNameSelector : FSharpFunc<Tuple<string, string>, FSharpOption<string>> {
            internal static readonly KnownNameSelector Instance = new KnownNameSelector();

            public override FSharpOption<string> Invoke(Tuple<string, string> item) {
                string name = item.Item1;
                if (NetFilters.KnownIdentifiers.Contains(name)) {
                    return FSharpOption<string>.Some(name);
                }
                return null;
            }
        }

        [Serializable]
        internal sealed class AliasValueLookup : FSharpFunc<Tuple<string, string>, FSharpOption<string>> {
            internal static readonly AliasValueLookup Instance = new AliasValueLookup();

            public override FSharpOption<string> Invoke(Tuple<string, string> item) {
                string source = item.Item2;
                // The first alias whose token occurs in the source text wins. Order in
                // KnownAliases matters.
                return ListModule.TryPick<Tuple<string, string>, string>(new PrefixMatcher(source), NetFilters.KnownAliases);
            }
        }

        [Serializable]
        internal sealed class PrefixMatcher : FSharpFunc<Tuple<string, string>, FSharpOption<string>> {
            public string prefixSource;

            internal PrefixMatcher(string source) {
                prefixSource = source;
            }

            public override FSharpOption<string> Invoke(Tuple<string, string> alias) {
                string token = alias.Item1;
                string value = alias.Item2;
                if (prefixSource.Contains(token)) {
                    return FSharpOption<string>.Some(value);
                }
                return null;
            }
        }

        [Serializable]
        internal sealed class ExcludedTokenMatcher : FSharpFunc<string, bool> {
            public string text;

            internal ExcludedTokenMatcher(string value) {
                text = value;
            }

            public override bool Invoke(string token) {
                return text.Contains(token);
            }
        }

        [Serializable]
        internal sealed class IncludedTokenMatcher : FSharpFunc<string, bool> {
            public string text;

            internal IncludedTokenMatcher(string value) {
                text = value;
            }

            public override bool Invoke(string token) {
                return text.Contains(token);
            }
        }

        [Serializable]
        internal sealed class EntryNameSelector : FSharpFunc<NetFilterEntry, string> {
            internal static readonly EntryNameSelector Instance = new EntryNameSelector();

            public override string Invoke(NetFilterEntry entry) {
                return entry.nameText;
            }
        }

        [Serializable]
        internal sealed partial class RegistryValueReader : FSharpFunc<string, FSharpOption<Tuple<string, FSharpOption<string>, FSharpOption<int>>>> {
            public RegistryKey key;

            internal RegistryValueReader(RegistryKey registryKey) {
                key = registryKey;
            }
        }

        [Serializable]
        internal sealed class CollectSystemEntries : FSharpFunc<Unit, Tuple<FSharpList<NetFilterEntry>, FSharpList<string>>> {
            internal static readonly CollectSystemEntries Instance = new CollectSystemEntries();

            public override Tuple<FSharpList<NetFilterEntry>, FSharpList<string>> Invoke(Unit unit) {
                return NetFilters.CollectPlatformEntries();
            }
        }

        [Serializable]
        internal sealed class NetworkReplyProvider : FSharpFunc<Unit, FSharpOption<BraveBex.NetworkFiltersReply>> {
            internal static readonly NetworkReplyProvider Instance = new NetworkReplyProvider();

            public override FSharpOption<BraveBex.NetworkFiltersReply> Invoke(Unit unit) {
                return Renvato.Sensors.L2Service.GetNetworkFilters();
            }
        }

        [Serializable]
        internal sealed class ProtoEntryConverter : FSharpFunc<BraveBex.NetworkFilterEntry, FSharpOption<NetFilterEntry>> {
            internal static readonly ProtoEntryConverter Instance = new ProtoEntryConverter();

            public override FSharpOption<NetFilterEntry> Invoke(BraveBex.NetworkFilterEntry entry) {
                // Helper entries whose kind is not in SupportedTypes are dropped entirely.
                FSharpOption<string> kind = NetFilters.FindSupportedType(entry.Kind);
                if (kind == null) {
                    return null;
                }
                string kindValue = kind.Value;
                string name = NetFilters.TruncateValue(entry.Name);
                string rawDetail = entry.Detail;
                // Only an empty detail becomes None. A null detail passes through to
                // TruncateValue, which turns it into an empty string inside Some.
                bool isEmpty = rawDetail != null && rawDetail.Length == 0;
                FSharpOption<string> detail;
                if (isEmpty) {
                    detail = null;
                } else {
                    detail = FSharpOption<string>.Some(NetFilters.TruncateValue(entry.Detail));
                }
                return FSharpOption<NetFilterEntry>.Some(new NetFilterEntry(kindValue, name, detail, ResourceDecoder.LookupString(-1293172335)));
            }
        }

        [Serializable]
        internal sealed class WrapAsEntry : FSharpFunc<string, NetFilterEntry> {
            internal static readonly WrapAsEntry Instance = new WrapAsEntry();

            public override NetFilterEntry Invoke(string name) {
                return NetFilters.CreateEntry(ResourceDecoder.LookupString(-1293267035), name, null, ResourceDecoder.LookupString(-1293369776));
            }
        }

        [Serializable]
        internal sealed class IsKnownInterfaceName : FSharpFunc<Tuple<string, string, bool, FSharpOption<string>>, bool> {
            internal static readonly IsKnownInterfaceName Instance = new IsKnownInterfaceName();

            public override bool Invoke(Tuple<string, string, bool, FSharpOption<string>> item) {
                string name = item.Item1;
                return ListModule.Exists<string>(new NamePrefixMatcher(name), NetFilters.KnownInterfacePrefixes);
            }
        }

        [Serializable]
        internal sealed class NamePrefixMatcher : FSharpFunc<string, bool> {
            public string name;

            internal NamePrefixMatcher(string value) {
                name = value;
            }

            public override bool Invoke(string prefix) {
                if (name.StartsWith(prefix)) {
                    if (name.Length == prefix.Length) {
                        return true;
                    }
                    // A prefix matches only if it is the whole name or is followed by a digit.
                    // With prefix "ab", the name "ab0" matches but "abc" does not.
                    return char.IsDigit(name[prefix.Length]);
                }
                return false;
            }
        }

        [Serializable]
        internal sealed class InterfaceToEntry : FSharpFunc<Tuple<string, string, bool, FSharpOption<string>>, NetFilterEntry> {
            internal static readonly InterfaceToEntry Instance = new InterfaceToEntry();

            public override NetFilterEntry Invoke(Tuple<string, string, bool, FSharpOption<string>> item) {
                string name = item.Item1;
                bool isUp = item.Item3;
                FSharpOption<string> address = item.Item4;
                string kind = ResourceDecoder.LookupString(-1293369791);
                // Address detail is kept only for interfaces that are up. Down interfaces get no
                // detail.
                FSharpOption<string> detail = isUp ? address : null;
                return NetFilters.CreateEntry(kind, name, detail, ResourceDecoder.LookupString(-1293369776));
            }
        }

        [Serializable]
        internal sealed class IsActiveInterface : FSharpFunc<NetworkInterface, bool> {
            internal static readonly IsActiveInterface Instance = new IsActiveInterface();

            public override bool Invoke(NetworkInterface intf) {
                if (intf.OperationalStatus == OperationalStatus.Up) {
                    NetworkInterfaceType interfaceType = intf.NetworkInterfaceType;
                    return NetFilters.IsAllowedInterface(interfaceType.ToString(), intf.Description, intf.Name);
                }
                return false;
            }
        }

        [Serializable]
        internal sealed class ConfiguredValueResolver : FSharpFunc<string, FSharpOption<string>> {
            public FSharpMap<string, string> valuesByKey;

            internal ConfiguredValueResolver(FSharpMap<string, string> values) {
                valuesByKey = values;
            }

            public override FSharpOption<string> Invoke(string key) {
                FSharpOption<string> flag = valuesByKey.TryFind(string.Concat(key, ResourceDecoder.LookupString(-1293281828)));
                if (flag != null && string.Equals(flag.Value, ResourceDecoder.LookupString(-1293269468))) {
                    FSharpOption<string> first = valuesByKey.TryFind(string.Concat(key, ResourceDecoder.LookupString(-1293377103)));
                    // A missing host or port value falls back to the same placeholder text.
                    string firstText = first != null ? first.Value : ResourceDecoder.LookupString(-1293187219);
                    FSharpOption<string> second = valuesByKey.TryFind(string.Concat(key, ResourceDecoder.LookupString(-1293377091)));
                    string secondText = second != null ? second.Value : ResourceDecoder.LookupString(-1293187219);
                    FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> format = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>(new PrintfFormat<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>, Unit, string, string, Tuple<string, string, string>>(ResourceDecoder.LookupString(-1293377112)));
                    // The three stage wrappers apply the format to key, first value and second
                    // value in that order.
                    return FSharpOption<string>.Some(FSharpFunc<string, string>.InvokeFast<string, string>(new FirstStageApplier(format), key, firstText, secondText));
                }
                return null;
            }
        }

        [Serializable]
        internal sealed class FirstStageApplier : FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> firstStage;

            internal FirstStageApplier(FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> stage) {
                firstStage = stage;
            }

            public override FSharpFunc<string, FSharpFunc<string, string>> Invoke(string value) {
                FSharpFunc<string, FSharpFunc<string, string>> next = firstStage.Invoke(value);
                return new SecondStageApplier(next);
            }
        }

        [Serializable]
        internal sealed class SecondStageApplier : FSharpFunc<string, FSharpFunc<string, string>> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, string>> secondStage;

            internal SecondStageApplier(FSharpFunc<string, FSharpFunc<string, string>> stage) {
                secondStage = stage;
            }

            public override FSharpFunc<string, string> Invoke(string value) {
                FSharpFunc<string, string> next = secondStage.Invoke(value);
                return new FinalStageApplier(next);
            }
        }

        [Serializable]
        internal sealed class FinalStageApplier : FSharpFunc<string, string> {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, string> finalStage;

            internal FinalStageApplier(FSharpFunc<string, string> stage) {
                finalStage = stage;
            }

            public override string Invoke(string value) {
                return finalStage.Invoke(value);
            }
        }

        [Serializable]
        internal sealed class IsGlobalIPv6Address : FSharpFunc<IPAddress, bool> {
            internal static readonly IsGlobalIPv6Address Instance = new IsGlobalIPv6Address();

            public override bool Invoke(IPAddress ip) {
                // Only global-scope IPv6 addresses pass. Loopback, link-local, unique-local,
                // site-local and multicast are all rejected.
                return ip.AddressFamily == AddressFamily.InterNetworkV6 && !IPAddress.IsLoopback(ip) && !ip.IsIPv6LinkLocal && !ip.IsIPv6UniqueLocal && !ip.IsIPv6SiteLocal && !ip.IsIPv6Multicast;
            }
        }

        [Serializable]
        internal sealed class HasKindMarker : FSharpFunc<NetFilterEntry, bool> {
            internal static readonly HasKindMarker Instance = new HasKindMarker();

            public override bool Invoke(NetFilterEntry entry) {
                return string.Equals(entry.kindText, ResourceDecoder.LookupString(-1293269260));
            }
        }

        [Serializable]
        internal sealed class LoadSysExtEntries : FSharpFunc<Unit, FSharpList<NetFilterEntry>> {
            internal static readonly LoadSysExtEntries Instance = new LoadSysExtEntries();

            public override FSharpList<NetFilterEntry> Invoke(Unit unit) {
                // Unlike LoadFileEntries, a missing file throws here, so the source is reported as
                // a warning.
                return NetFilters.ParseLinesToEntries(File.ReadAllText(ResourceDecoder.LookupString(-1293377125)));
            }
        }

        [Serializable]
        internal sealed class LoadFileEntries : FSharpFunc<Unit, FSharpList<NetFilterEntry>> {
            internal static readonly LoadFileEntries Instance = new LoadFileEntries();

            public override FSharpList<NetFilterEntry> Invoke(Unit unit) {
                // A missing file gives empty text and therefore no entries, not a warning.
                return NetFilters.ParseUniqueEntries(NetFilters.ReadFileIfExists(ResourceDecoder.LookupString(-1293377137)));
            }
        }

        [Serializable]
        internal sealed class LoadEnvEntries : FSharpFunc<Unit, FSharpList<NetFilterEntry>> {
            internal static readonly LoadEnvEntries Instance = new LoadEnvEntries();

            public override FSharpList<NetFilterEntry> Invoke(Unit unit) {
                return NetFilters.CollectDistinctEntries(EnvironmentLookup.Instance);
            }
        }

        [Serializable]
        internal sealed class EnvironmentLookup : FSharpFunc<string, FSharpOption<string>> {
            internal static readonly EnvironmentLookup Instance = new EnvironmentLookup();

            public override FSharpOption<string> Invoke(string name) {
                return NetFilters.GetEnvironmentValue(name);
            }
        }

        [Serializable]
        internal sealed class NetworkInterfaceEntries : FSharpFunc<Unit, FSharpList<NetFilterEntry>> {
            internal static readonly NetworkInterfaceEntries Instance = new NetworkInterfaceEntries();

            public override FSharpList<NetFilterEntry> Invoke(Unit unit) {
                return NetFilters.ToInterfaceEntries(NetFilters.ReadNetworkInterfaces());
            }
        }

        [Serializable]
        internal sealed class DirectoryEntries : FSharpFunc<Unit, FSharpList<NetFilterEntry>> {
            internal static readonly DirectoryEntries Instance = new DirectoryEntries();

            public override FSharpList<NetFilterEntry> Invoke(Unit unit) {
                return NetFilters.ToAliasEntries(NetFilters.ReadServiceDirectories());
            }
        }

        [Serializable]
        internal sealed class SysExtEntries : FSharpFunc<Unit, FSharpList<NetFilterEntry>> {
            internal static readonly SysExtEntries Instance = new SysExtEntries();

            public override FSharpList<NetFilterEntry> Invoke(Unit unit) {
                return NetFilters.ConvertSysExtRecords(NetFilters.ReadSysExtRecords());
            }
        }

        [Serializable]
        internal sealed class KeyValueEntries : FSharpFunc<Unit, FSharpList<NetFilterEntry>> {
            internal static readonly KeyValueEntries Instance = new KeyValueEntries();

            public override FSharpList<NetFilterEntry> Invoke(Unit unit) {
                return NetFilters.MapToEntries(NetFilters.ReadKeyValueMap());
            }
        }

        [Serializable]
        internal sealed class EnvironmentEntries : FSharpFunc<Unit, FSharpList<NetFilterEntry>> {
            internal static readonly EnvironmentEntries Instance = new EnvironmentEntries();

            public override FSharpList<NetFilterEntry> Invoke(Unit unit) {
                return NetFilters.CollectDistinctEntries(EnvironmentReader.Instance);
            }
        }

        [Serializable]
        internal sealed class EnvironmentReader : FSharpFunc<string, FSharpOption<string>> {
            internal static readonly EnvironmentReader Instance = new EnvironmentReader();

            public override FSharpOption<string> Invoke(string name) {
                return NetFilters.GetEnvironmentValue(name);
            }
        }

        [Serializable]
        internal sealed class CachedInterfaceEntries : FSharpFunc<Unit, FSharpList<NetFilterEntry>> {
            internal static readonly CachedInterfaceEntries Instance = new CachedInterfaceEntries();

            public override FSharpList<NetFilterEntry> Invoke(Unit unit) {
                return NetFilters.ToInterfaceEntries(NetFilters.ReadNetworkInterfaces());
            }
        }

        [Serializable]
        internal sealed class LineValueExtractor : FSharpFunc<string, FSharpOption<string>> {
            internal static readonly LineValueExtractor Instance = new LineValueExtractor();

            public override FSharpOption<string> Invoke(string line) {
                string trimmed = line.Trim();
                if (trimmed.StartsWith(ResourceDecoder.LookupString(-1293377066))) {
                    // The fixed offset 11 must equal the length of the prefix checked above.
                    // Changing one without the other cuts the payload wrongly.
                    return FSharpOption<string>.Some(trimmed.Substring(11).Trim());
                }
                return null;
            }
        }

        [Serializable]
        internal sealed class PresenceMatcher : FSharpFunc<string, bool> {
            public FSharpSet<string> present;

            internal PresenceMatcher(FSharpSet<string> values) {
                present = values;
            }

            public override bool Invoke(string value) {
                return present.Contains(value);
            }
        }

        [Serializable]
        internal sealed class NameEntryFactory : FSharpFunc<string, NetFilterEntry> {
            internal static readonly NameEntryFactory Instance = new NameEntryFactory();

            public override NetFilterEntry Invoke(string name) {
                return NetFilters.CreateEntry(ResourceDecoder.LookupString(-1293377084), name, null, ResourceDecoder.LookupString(-1293369776));
            }
        }

        [Serializable]
        internal sealed class EnvironmentEntryFactory : FSharpFunc<string, FSharpOption<NetFilterEntry>> {
            public FSharpFunc<string, FSharpOption<string>> getEnv;

            internal EnvironmentEntryFactory(FSharpFunc<string, FSharpOption<string>> lookup) {
                getEnv = lookup;
            }

            public override FSharpOption<NetFilterEntry> Invoke(string name) {
                FSharpOption<string> raw = getEnv.Invoke(name);
                FSharpOption<string> nonBlank;
                if (raw == null) {
                    nonBlank = null;
                } else if (raw.Value.Trim().Length == 0) {
                    nonBlank = null;
                } else {
                    nonBlank = FSharpOption<string>.Some(raw.Value);
                }

                if (nonBlank == null) {
                    return null;
                }
                string value = nonBlank.Value;
                // User info before '@' is stripped from the value before it is stored as the
                // detail.
                return FSharpOption<NetFilterEntry>.Some(NetFilters.CreateEntry(ResourceDecoder.LookupString(-1293377218), name, FSharpOption<string>.Some(NetFilters.StripUserInfo(value)), ResourceDecoder.LookupString(-1293369776)));
            }
        }

        [Serializable]
        internal sealed class UpperCaseNameSelector : FSharpFunc<NetFilterEntry, string> {
            internal static readonly UpperCaseNameSelector Instance = new UpperCaseNameSelector();

            public override string Invoke(NetFilterEntry entry) {
                return entry.nameText.ToUpperInvariant();
            }
        }

        [Serializable]
        internal sealed class NonSkippedFilter : FSharpFunc<string, bool> {
            internal static readonly NonSkippedFilter Instance = new NonSkippedFilter();

            public override bool Invoke(string value) {
                return !NetFilters.IsSkippedLabel(value);
            }
        }

        [Serializable]
        internal sealed class DefaultEntryFactory : FSharpFunc<string, NetFilterEntry> {
            internal static readonly DefaultEntryFactory Instance = new DefaultEntryFactory();

            public override NetFilterEntry Invoke(string name) {
                return NetFilters.CreateEntry(ResourceDecoder.LookupString(-1293377236), name, FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293377278)), ResourceDecoder.LookupString(-1293369776));
            }
        }

        [Serializable]
        internal sealed class KeyValueSplitter : FSharpFunc<string, FSharpOption<Tuple<string, string>>> {
            internal static readonly KeyValueSplitter Instance = new KeyValueSplitter();

            public override FSharpOption<Tuple<string, string>> Invoke(string line) {
                string[] parts = line.Split(new string[] { ResourceDecoder.LookupString(-1293377158) }, StringSplitOptions.None);
                // Only lines that split into exactly two parts are kept. A separator that appears
                // twice drops the line.
                if (parts != null && parts.Length == 2) {
                    return FSharpOption<Tuple<string, string>>.Some(new Tuple<string, string>(parts[0].Trim(), parts[1].Trim()));
                }
                return null;
            }
        }

        [Serializable]
        internal sealed class IsActiveExtension : FSharpFunc<SysExtRecord, bool> {
            internal static readonly IsActiveExtension Instance = new IsActiveExtension();

            public override bool Invoke(SysExtRecord record) {
                // Only records of one kind that also have at least one tag containing the marker
                // become entries.
                if (string.Equals(record.kindText, ResourceDecoder.LookupString(-1293377184))) {
                    return ListModule.Exists<string>(ContainsMarkerMatcher.Instance, record.tagsList);
                }
                return false;
            }
        }

        [Serializable]
        internal sealed class ContainsMarkerMatcher : FSharpFunc<string, bool> {
            internal static readonly ContainsMarkerMatcher Instance = new ContainsMarkerMatcher();

            public override bool Invoke(string tag) {
                return tag.Contains(ResourceDecoder.LookupString(-1293377192));
            }
        }

        [Serializable]
        internal sealed class ExtensionToEntry : FSharpFunc<SysExtRecord, NetFilterEntry> {
            internal static readonly ExtensionToEntry Instance = new ExtensionToEntry();

            public override NetFilterEntry Invoke(SysExtRecord record) {
                string kind = ResourceDecoder.LookupString(-1293267881);
                string name = record.nameText;
                string rawDetail = record.detailText;
                // An empty detail from the record becomes None, so the entry carries no detail
                // field instead of an empty one.
                bool isEmpty = rawDetail != null && rawDetail.Length == 0;
                FSharpOption<string> detail = isEmpty ? null : FSharpOption<string>.Some(record.detailText);
                return NetFilters.CreateEntry(kind, name, detail, ResourceDecoder.LookupString(-1293369776));
            }
        }

        [Serializable]
        internal sealed class LineClassifier : FSharpFunc<string, FSharpOption<string>> {
            internal static readonly LineClassifier Instance = new LineClassifier();

            public override FSharpOption<string> Invoke(string line) {
                // Only the first space-separated token of each line is classified. A line with a
                // leading space yields an empty token.
                return NetFilters.ClassifyLine(line.Split(' ', StringSplitOptions.None)[0]);
            }
        }

        [Serializable]
        internal sealed class ServiceDirectoryReader : FSharpFunc<string, FSharpOption<Tuple<string, string>>> {
            internal static readonly ServiceDirectoryReader Instance = new ServiceDirectoryReader();

            public override FSharpOption<Tuple<string, string>> Invoke(string directory) {
                string name = Path.GetFileName(directory);
                // Only directories whose names are all digits are read. A failure on the first
                // file skips that directory.
                if (!string.IsNullOrEmpty(name) && StringModule.ForAll(DigitPredicate.Instance, name)) {
                    FSharpOption<Tuple<string, string>> result;
                    try {
                        string first = File.ReadAllText(Path.Combine(directory, ResourceDecoder.LookupString(-1293377360))).Trim();
                        string second;
                        try {
                            // The second file is cut at the first NUL, keeping only the first
                            // field. If it cannot be read, it becomes empty without dropping the
                            // directory.
                            second = File.ReadAllText(Path.Combine(directory, ResourceDecoder.LookupString(-1293377345))).Split('\0', StringSplitOptions.None)[0];
                        } catch (Exception) {
                            second = string.Empty;
                        }
                        result = FSharpOption<Tuple<string, string>>.Some(new Tuple<string, string>(first, second));
                    } catch (Exception) {
                        result = null;
                    }
                    return result;
                }
                return null;
            }
        }

        [Serializable]
        internal sealed class DigitPredicate : FSharpFunc<char, bool> {
            internal static readonly DigitPredicate Instance = new DigitPredicate();

            public override bool Invoke(char c) {
                return char.IsDigit(c);
            }
        }

        [Serializable]
        internal sealed class CFStringReader : FSharpFunc<nint, FSharpOption<string>> {
            internal static readonly CFStringReader Instance = new CFStringReader();

            public override FSharpOption<string> Invoke(nint value) {
                return NetFilters.ReadCFString(value);
            }
        }

        [Serializable]
        internal sealed class CFNumberReader : FSharpFunc<nint, FSharpOption<string>> {
            internal static readonly CFNumberReader Instance = new CFNumberReader();

            public override FSharpOption<string> Invoke(nint value) {
                return NetFilters.ReadCFNumberText(value);
            }
        }

        [Serializable]
        internal sealed class AddressSelector : FSharpFunc<UnicastIPAddressInformation, IPAddress> {
            internal static readonly AddressSelector Instance = new AddressSelector();

            public override IPAddress Invoke(UnicastIPAddressInformation info) {
                return info.Address;
            }
        }

        [Serializable]
        internal sealed class GuardedCollector : FSharpFunc<Tuple<string, FSharpFunc<Unit, FSharpList<NetFilterEntry>>>, FSharpList<NetFilterEntry>> {
            public FSharpRef<FSharpList<string>> warnings;

            internal GuardedCollector(FSharpRef<FSharpList<string>> warningsRef) {
                warnings = warningsRef;
            }

            public override FSharpList<NetFilterEntry> Invoke(Tuple<string, FSharpFunc<Unit, FSharpList<NetFilterEntry>>> source) {
                string label = source.Item1;
                FSharpFunc<Unit, FSharpList<NetFilterEntry>> collect = source.Item2;
                FSharpList<NetFilterEntry> result;
                try {
                    result = collect.Invoke(null);
                } catch (Exception) {
                    // Only the label of the failed source is recorded. The exception is discarded,
                    // and that source adds no entries.
                    warnings.contents = ListModule.Append<string>(warnings.contents, FSharpList<string>.Cons(label, FSharpList<string>.Empty));
                    result = FSharpList<NetFilterEntry>.Empty;
                }
                return result;
            }
        }

        [Serializable]
        internal sealed class HasFlagMaskFilter : FSharpFunc<Tuple<string, FSharpOption<string>, FSharpOption<int>>, bool> {
            internal static readonly HasFlagMaskFilter Instance = new HasFlagMaskFilter();

            public override bool Invoke(Tuple<string, FSharpOption<string>, FSharpOption<int>> item) {
                FSharpOption<int> flags = item.Item3;
                if (flags != null) {
                    // Entries without flags are dropped, and so are those with none of the mask
                    // bits set.
                    return (flags.Value & 263168) != 0;
                }
                return false;
            }
        }

        [Serializable]
        internal sealed class TupleToEntry : FSharpFunc<Tuple<string, FSharpOption<string>, FSharpOption<int>>, NetFilterEntry> {
            internal static readonly TupleToEntry Instance = new TupleToEntry();

            public override NetFilterEntry Invoke(Tuple<string, FSharpOption<string>, FSharpOption<int>> item) {
                string name = item.Item1;
                FSharpOption<string> rawDetail = item.Item2;
                string kind = ResourceDecoder.LookupString(-1293267890);
                string truncatedName = NetFilters.TruncateValue(name);
                FSharpOption<string> detail;
                if (rawDetail != null) {
                    detail = FSharpOption<string>.Some(NetFilters.TruncateValue(rawDetail.Value));
                } else {
                    detail = null;
                }
                return new NetFilterEntry(kind, truncatedName, detail, ResourceDecoder.LookupString(-1293369776));
            }
        }

        [Serializable]
        internal sealed class IsNotLoopbackKind : FSharpFunc<NetFilterEntry, bool> {
            internal static readonly IsNotLoopbackKind Instance = new IsNotLoopbackKind();

            public override bool Invoke(NetFilterEntry entry) {
                return !string.Equals(entry.kindText, ResourceDecoder.LookupString(-1293377084));
            }
        }

        [Serializable]
        internal sealed class IsRoutableIPv4 : FSharpFunc<IPAddress, bool> {
            internal static readonly IsRoutableIPv4 Instance = new IsRoutableIPv4();

            public override bool Invoke(IPAddress ip) {
                // Loopback and addresses starting with the excluded text are rejected. IPv6 never
                // passes.
                if (ip.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(ip)) {
                    return !ip.ToString().StartsWith(ResourceDecoder.LookupString(-1293377367));
                }
                return false;
            }
        }

        [Serializable]
        internal sealed class AddressEntrySource : FSharpFunc<Unit, FSharpList<NetFilterEntry>> {
            internal static readonly AddressEntrySource Instance = new AddressEntrySource();

            public override FSharpList<NetFilterEntry> Invoke(Unit unit) {
                return NetFilters.CollectAddressEntries();
            }
        }

        [Serializable]
        internal sealed class JsonEntrySource : FSharpFunc<Unit, FSharpList<NetFilterEntry>> {
            internal static readonly JsonEntrySource Instance = new JsonEntrySource();

            public override FSharpList<NetFilterEntry> Invoke(Unit unit) {
                return NetFilters.CollectJsonEntries();
            }
        }

        [Serializable]
        internal sealed class ConfigEntrySource : FSharpFunc<Unit, FSharpList<NetFilterEntry>> {
            internal static readonly ConfigEntrySource Instance = new ConfigEntrySource();

            public override FSharpList<NetFilterEntry> Invoke(Unit unit) {
                return NetFilters.CollectConfigEntries();
            }
        }

        [Serializable]
        internal sealed class ServiceEntrySource : FSharpFunc<Unit, FSharpList<NetFilterEntry>> {
            internal static readonly ServiceEntrySource Instance = new ServiceEntrySource();

            public override FSharpList<NetFilterEntry> Invoke(Unit unit) {
                return NetFilters.CollectServiceEntries();
            }
        }
    }
}
