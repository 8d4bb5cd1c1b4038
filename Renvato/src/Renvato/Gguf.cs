/*
 * Turns the start of a GGUF file served over HTTP into a ProbeOutcome: either a ProbeResult
 * holding a GgufInfo and the byte count from Content-Length, or an error string. ProbeAsync builds
 * a deferred F# async that creates an HttpClient, sends a GET that completes once headers arrive,
 * and passes the response to ReadResponse. Any exception thrown along that path is routed through
 * ErrorAsync, so callers get an Error value instead of an exception. The reader helpers step over
 * or decode little-endian GGUF values from a BinaryReader, with TryGetElementSize deciding which
 * value types are fixed-width. GgufInfo and ProbeResult are immutable records with field-by-field
 * equality, ordering and hashing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using ProbeOutcome = Microsoft.FSharp.Core.FSharpResult<Renvato.Gguf.ProbeResult, string>;

namespace Renvato
{
    /// Small GGUF header reader for remote model files: fetches the file over HTTP,
    /// takes its size from the response headers and parses the header from the body.
    public static partial class Gguf
    {
        internal static string TensorTypeName(long type)
        {
            // Maps a tensor type code to its display name through ResourceDecoder; codes with no
            // case (4 to 6, 33 to 35, negatives, anything above 38) give the empty string rather
            // than throwing.
            switch (type)
            {
                case 0L: return ResourceDecoder.LookupString(-1293410168);
                case 1L: return ResourceDecoder.LookupString(-1293410058);
                case 2L: return ResourceDecoder.LookupString(-1293266500);
                case 3L: return ResourceDecoder.LookupString(-1293410052);
                case 7L: return ResourceDecoder.LookupString(-1293266517);
                case 8L: return ResourceDecoder.LookupString(-1293410069);
                case 9L: return ResourceDecoder.LookupString(-1293410090);
                case 10L: return ResourceDecoder.LookupString(-1293410083);
                case 11L: return ResourceDecoder.LookupString(-1293410104);
                case 12L: return ResourceDecoder.LookupString(-1293410251);
                case 13L: return ResourceDecoder.LookupString(-1293410266);
                case 14L: return ResourceDecoder.LookupString(-1293410285);
                case 15L: return ResourceDecoder.LookupString(-1293410276);
                case 16L: return ResourceDecoder.LookupString(-1293410295);
                case 17L: return ResourceDecoder.LookupString(-1293410182);
                case 18L: return ResourceDecoder.LookupString(-1293410201);
                case 19L: return ResourceDecoder.LookupString(-1293410222);
                case 20L: return ResourceDecoder.LookupString(-1293410212);
                case 21L: return ResourceDecoder.LookupString(-1293410231);
                case 22L: return ResourceDecoder.LookupString(-1293409350);
                case 23L: return ResourceDecoder.LookupString(-1293409369);
                case 24L: return ResourceDecoder.LookupString(-1293409391);
                case 25L: return ResourceDecoder.LookupString(-1293409379);
                case 26L: return ResourceDecoder.LookupString(-1293409394);
                case 27L: return ResourceDecoder.LookupString(-1293409286);
                case 28L: return ResourceDecoder.LookupString(-1293409306);
                case 29L: return ResourceDecoder.LookupString(-1293409326);
                case 30L: return ResourceDecoder.LookupString(-1293409314);
                case 31L: return ResourceDecoder.LookupString(-1293409333);
                case 32L: return ResourceDecoder.LookupString(-1293409481);
                case 36L: return ResourceDecoder.LookupString(-1293409502);
                case 37L: return ResourceDecoder.LookupString(-1293409490);
                case 38L: return ResourceDecoder.LookupString(-1293266538);
                default: return string.Empty;
            }
        }

        /// Byte width of each scalar GGUF value type.
        internal static FSharpOption<int> TryGetElementSize(uint t)
        {
            // A None result means the type has no fixed width (8 and 9, which callers treat as
            // string and array) or is unknown; callers use Some to take a single bulk skip instead
            // of parsing.
            switch (t)
            {
                case 0u: case 1u: case 7u: return FSharpOption<int>.Some(1); // UINT8 INT8 BOOL
                case 2u: case 3u: return FSharpOption<int>.Some(2); // UINT16 INT16
                case 4u: case 5u: case 6u: return FSharpOption<int>.Some(4); // UINT32 INT32 FLOAT32
                case 10u: case 11u: case 12u: return FSharpOption<int>.Some(8); // UINT64 INT64 FLOAT64
                default: return null;
            }
        }

        internal static void SkipBytes(BinaryReader reader, long n)
        {
            // A 64 KiB scratch buffer is reused for every chunk, so skipping a large block never
            // allocates more than this; n of zero or less skips nothing.
            byte[] buf = new byte[65536];
            long remaining = n;
            while (remaining > 0L)
            {
                // Read may return fewer bytes than asked, so the loop counts what actually
                // arrived. For example, n = 150000 with full reads takes chunks of 65536, 65536
                // and 18928.
                int want = (int)Math.Min(remaining, buf.Length);
                int read = reader.Read(buf, 0, want);
                // A zero return means the stream ended before n bytes were consumed, which is
                // reported as an exception instead of looping forever.
                if (read <= 0) throw new Exception(ResourceDecoder.LookupString(-1293409510));
                remaining = remaining - read;
            }
        }

        internal static string ReadString(BinaryReader reader)
        {
            // The length is an 8-byte unsigned little-endian prefix, as BinaryReader reads it.
            ulong len = reader.ReadUInt64();
            // Lengths above 268435456 bytes (256 MiB) are rejected before any buffer is allocated,
            // which also keeps the later int cast in range.
            if (len > 268435456UL) throw new Exception(ResourceDecoder.LookupString(-1293409417));
            return Encoding.UTF8.GetString(reader.ReadBytes((int)len));
        }

        internal static void SkipString(BinaryReader reader)
        {
            ulong len = reader.ReadUInt64();
            // Uses the same cap as ReadString, but skips the bytes in chunks instead of decoding
            // them.
            if (len > 268435456UL) throw new Exception(ResourceDecoder.LookupString(-1293409417));
            SkipBytes(reader, (long)len);
        }

        /// Skip a single typed value. For arrays, skip each element in turn.
        internal static void SkipValue(BinaryReader reader, uint t)
        {
            FSharpOption<int> size = TryGetElementSize(t);
            // Fixed-width scalars are skipped in one step by their byte width, e.g. type 10 skips
            // 8 bytes.
            if (size != null)
            {
                SkipBytes(reader, size.Value);
                return;
            }
            switch (t)
            {
                case 8u:
                    SkipString(reader);
                    return;
                case 9u:
                    // Nested arrays are walked with an explicit stack of remaining element counts.
                    Stack<ulong> pending = new Stack<ulong>();
                    // Only array types with nested arrays reach the stack; scalar and string
                    // arrays are fully skipped inside SkipArrayElements and return false.
                    ulong nested;
                    if (SkipArrayElements(reader, out nested))
                        pending.Push(nested);
                    // Each stack entry is how many sibling arrays are still unread at one nesting
                    // level. Example: an array of 2 arrays of 3 UINT8: the outer header pushes 2;
                    // pop 2, push 1, read first inner header and skip 3 bytes; pop 1, push 0, read
                    // the second; pop 0 and stop.
                    while (pending.Count > 0)
                    {
                        ulong remaining = pending.Pop();
                        if (remaining == 0UL) continue;
                        // The decremented parent count goes back on the stack before the child's
                        // header is read, so any count the child pushes sits on top and is
                        // finished first, matching the order of bytes in the stream.
                        pending.Push(remaining - 1UL);
                        if (SkipArrayElements(reader, out nested))
                            pending.Push(nested);
                    }
                    return;
                default:
                    // Any type that is neither fixed-width, string nor array ends the parse with
                    // an exception naming the type code.
                    throw new Exception(Sprintf(ResourceDecoder.LookupString(-1293409611), t));
            }
        }

        /// Read an array header and skip its scalar or string elements; returns true with the
        /// element count when the elements are themselves arrays.
        private static bool SkipArrayElements(BinaryReader reader, out ulong nestedCount)
        {
            // The header is element type (4 bytes) then element count (8 bytes), read in that
            // order.
            uint elemType = reader.ReadUInt32();
            ulong count = reader.ReadUInt64();
            nestedCount = 0UL;
            FSharpOption<int> elemSize = TryGetElementSize(elemType);
            if (elemSize != null)
            {
                // Fixed-width elements are skipped as one block of count × width bytes, e.g. 1000
                // INT32 elements skip 4000 bytes.
                SkipBytes(reader, (long)count * elemSize.Value); // scalar array — fast path
                return false;
            }
            if (elemType == 8u)
            {
                // String array: walk element-by-element.
                for (ulong i = 0UL; i < count; i++)
                    SkipString(reader);
                return false;
            }
            if (elemType == 9u)
            {
                // Elements that are arrays are not read here; the count is handed back so
                // SkipValue can walk them with its stack.
                nestedCount = count;
                return true;
            }
            // Unknown element types throw, which stops the skip instead of leaving the stream
            // misaligned.
            throw new Exception(Sprintf(ResourceDecoder.LookupString(-1293409426), elemType));
        }

        /// Read a scalar value, widening unsigned ints to signed when needed.
        internal static long ReadScalarValue(BinaryReader reader, uint t)
        {
            switch (t)
            {
                // Every scalar is widened to long; BOOL (7) comes back as its raw byte.
                case 0u: return reader.ReadByte();
                case 1u: return reader.ReadSByte();
                case 2u: return reader.ReadUInt16();
                case 3u: return reader.ReadInt16();
                case 4u: return reader.ReadUInt32();
                case 5u: return reader.ReadInt32();
                // Float values are cast to long, dropping the fraction toward zero, e.g. 3.9
                // becomes 3.
                case 6u: return (long)reader.ReadSingle();
                case 7u: return reader.ReadByte();
                case 10u: return (long)reader.ReadUInt64();
                case 11u: return reader.ReadInt64();
                case 12u: return (long)reader.ReadDouble();
                // String and array types also land here, since they have no scalar form.
                default: throw new Exception(Sprintf(ResourceDecoder.LookupString(-1293409640), t));
            }
        }

        /// Probe the GGUF header of a remote URL: sends a GET, takes the total size from
        /// Content-Length and parses the header from the response body.
        public static FSharpAsync<ProbeOutcome> ProbeAsync(string url, TimeSpan timeout)
        {
            // Everything below is built inside Delay, so no client is created and no request is
            // sent until the returned async is started.
            FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            // TryWith wraps client creation, URL parsing, the send and the response read, so a bad
            // URL, a timeout or a parse exception all become an Error through ErrorAsync.
            return builder.Delay(Continue<Unit>(outer =>
                builder.TryWith(
                    builder.Delay(Continue<Unit>(inner =>
                        builder.Using(SafeHttp.CreateClient(timeout), Continue<HttpClient>(http =>
                        {
                            // The header is added to the client before the send, so the single
                            // request carries it.
                            http.DefaultRequestHeaders.Add(ResourceDecoder.LookupString(-1293242547), InfoTypes.UserAgent);
                            // ResponseHeadersRead makes the send complete once headers arrive, so
                            // Content-Length is known without buffering the whole model file.
                            FSharpAsync<FSharpResult<HttpResponseMessage, string>> send =
                                SafeHttp.SendSafeAsync(http, null, new Uri(url, UriKind.Absolute), HttpCompletionOption.ResponseHeadersRead, CancellationToken.None);
                            return builder.Bind(send, Continue<FSharpResult<HttpResponseMessage, string>>(probeResult =>
                            {
                                if (probeResult.IsError)
                                    throw new HttpRequestException(probeResult.ErrorValue); // let TryWith handle
                                // The response is disposed when ReadResponse's async completes,
                                // after the body stream has been consumed.
                                return builder.Using(probeResult.ResultValue, Continue<HttpResponseMessage>(ReadResponse));
                            }));
                        })))),
                    Continue<Exception>(ErrorAsync))));
        }

        private static FSharpAsync<ProbeOutcome> ReadResponse(HttpResponseMessage resp)
        {
            FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            // A non-success status returns an Error carrying the numeric status code, without
            // opening the body.
            if (!resp.IsSuccessStatusCode)
                return builder.Return(ProbeOutcome.NewError(Sprintf(ResourceDecoder.LookupString(-1293410131), (int)resp.StatusCode)));
            // A missing Content-Length gives a total of 0 instead of failing the probe.
            long totalBytes = resp.Content.Headers.ContentLength ?? 0L;
            FSharpAsync<Stream> readStream = FSharpAsync.AwaitTask(resp.Content.ReadAsStreamAsync());
            // The stream is disposed by Using once ProbeWithReader has run over it synchronously.
            return builder.Bind(readStream, Continue<Stream>(stream =>
                builder.Using(stream, Continue<Stream>(s =>
                {
                    FSharpResult<GgufInfo, string> parsed = ProbeWithReader(s);
                    // A parse error passes through as is; only a successful parse is paired with
                    // the byte total.
                    ProbeOutcome result = parsed.IsOk
                        ? ProbeOutcome.NewOk(new ProbeResult(parsed.ResultValue, totalBytes))
                        : ProbeOutcome.NewError(parsed.ErrorValue);
                    return builder.Return(result);
                }))));
        }

        internal static FSharpAsync<ProbeOutcome> ErrorAsync(Exception e)
        {
            // Only the exception message is kept, joined after a fixed prefix; the exception type
            // and stack are dropped.
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(
                ProbeOutcome.NewError(string.Concat(ResourceDecoder.LookupString(-1293408966), e.Message)));
        }

        private static FSharpFunc<T, FSharpAsync<ProbeOutcome>> Continue<T>(Func<T, FSharpAsync<ProbeOutcome>> f)
        {
            // Adapts a C# delegate into the F# function value that the async builder's Bind, Using
            // and TryWith expect.
            return FuncConvert.FromFunc(f);
        }

        private static string Sprintf<T>(string format, T value)
        {
            // The format is parsed at run time as F# printf text typed T -> string, so it is
            // expected to consume exactly one argument of type T.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<T, string>>(
                new PrintfFormat<FSharpFunc<T, string>, Unit, string, string, T>(format)).Invoke(value);
        }

        [Serializable]
        public sealed class GgufInfo : IEquatable<GgufInfo>, IStructuralEquatable, IComparable<GgufInfo>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Fields are written only by the constructor, so an instance never changes after it is
            /// built.
            /// </summary>
            internal string name;
            internal long parameterCount;
            internal string quant;
            internal string architecture;
            internal int shardCount;
            internal long tensorCount;

            public GgufInfo(string name, long parameterCount, string quant, string architecture, int shardCount, long tensorCount)
            {
                this.name = name;
                this.parameterCount = parameterCount;
                this.quant = quant;
                this.architecture = architecture;
                this.shardCount = shardCount;
                this.tensorCount = tensorCount;
            }

            public string Name => name;
            public long ParameterCount => parameterCount;
            public string Quant => quant;
            public string Architecture => architecture;
            public int ShardCount => shardCount;
            public long TensorCount => tensorCount;

            public override string ToString()
            {
                // Formats the whole record through the shared looked-up format string.
                return Sprintf(ResourceDecoder.LookupString(-1293266506), this);
            }

            public int CompareTo(GgufInfo other)
            {
                // A null other sorts before this instance.
                if (other == null) return 1;
                // Fields are compared in declaration order with ordinal string comparison; the
                // first difference decides.
                int c = string.CompareOrdinal(name, other.name);
                if (c != 0) return c;
                c = parameterCount.CompareTo(other.parameterCount);
                if (c != 0) return c;
                c = string.CompareOrdinal(quant, other.quant);
                if (c != 0) return c;
                c = string.CompareOrdinal(architecture, other.architecture);
                if (c != 0) return c;
                c = shardCount.CompareTo(other.shardCount);
                if (c != 0) return c;
                return tensorCount.CompareTo(other.tensorCount);
            }

            public int CompareTo(object obj)
            {
                // The cast throws for a non-GgufInfo argument; null casts through and compares as
                // greater.
                return CompareTo((GgufInfo)obj);
            }

            public int CompareTo(object obj, IComparer comparer)
            {
                // The comparer is not used; ordering is always the ordinal field order above.
                return CompareTo((GgufInfo)obj);
            }

            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                // Fields are folded in from last to first, with each long split into its halves
                // XORed together, e.g. tensorCount 2^32+1 folds to 1^1 = 0.
                hash = -1640531527 + (((int)tensorCount ^ (int)(tensorCount >> 32)) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (shardCount + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((architecture == null ? 0 : architecture.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((quant == null ? 0 : quant.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (((int)parameterCount ^ (int)(parameterCount >> 32)) + ((hash << 6) + (hash >> 2)));
                // Name is folded in last; null strings contribute 0, and string hashes come from
                // string.GetHashCode, not from the comparer argument.
                hash = -1640531527 + ((name == null ? 0 : name.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode()
            {
                // Uses the F# generic comparer, which the overload above does not consult.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool EqualsWithComparer(GgufInfo other, IEqualityComparer comparer)
            {
                // The comparer is ignored and plain field equality decides.
                return Equals(other);
            }

            public bool Equals(object obj, IEqualityComparer comparer)
            {
                GgufInfo other = obj as GgufInfo;
                return other != null && EqualsWithComparer(other, comparer);
            }

            public bool Equals(GgufInfo other)
            {
                // Strings are compared with ordinal string.Equals, matching the ordinal ordering
                // in CompareTo.
                return other != null
                    && string.Equals(name, other.name)
                    && parameterCount == other.parameterCount
                    && string.Equals(quant, other.quant)
                    && string.Equals(architecture, other.architecture)
                    && shardCount == other.shardCount
                    && tensorCount == other.tensorCount;
            }

            public override bool Equals(object obj)
            {
                GgufInfo other = obj as GgufInfo;
                return other != null && Equals(other);
            }
        }

        [Serializable]
        public sealed class ProbeResult : IEquatable<ProbeResult>, IStructuralEquatable, IComparable<ProbeResult>, IComparable, IStructuralComparable
        {
            internal GgufInfo info;
            /// <summary>
            /// Holds the Content-Length from the response, or 0 when the header was absent.
            /// </summary>
            internal long totalBytes2;

            public ProbeResult(GgufInfo info, long totalBytes)
            {
                this.info = info;
                this.totalBytes2 = totalBytes;
            }

            public GgufInfo Info => info;
            public long TotalBytes => totalBytes2;

            public override string ToString()
            {
                // Uses the same looked-up format string as GgufInfo.ToString, applied to this
                // record.
                return Sprintf(ResourceDecoder.LookupString(-1293266506), this);
            }

            public int CompareTo(ProbeResult other)
            {
                return CompareTo(other, LanguagePrimitives.GenericComparer);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((ProbeResult)obj);
            }

            public int CompareTo(object obj, IComparer comparer)
            {
                // The cast throws for any type other than ProbeResult; a null argument sorts this
                // instance first.
                ProbeResult other = (ProbeResult)obj;
                if (other == null) return 1;
                // Info decides first, and only equal infos are ordered by byte total. GgufInfo
                // ignores the comparer passed here.
                int c = info.CompareTo(other.info, comparer);
                if (c != 0) return c;
                return totalBytes2.CompareTo(other.totalBytes2);
            }

            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                // The byte total is folded in first and the info hash last, the reverse of field
                // order, in the same way as GgufInfo's hash.
                hash = -1640531527 + (((int)totalBytes2 ^ (int)(totalBytes2 >> 32)) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (info.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool EqualsWithComparer(ProbeResult other, IEqualityComparer comparer)
            {
                // Info equality uses GgufInfo.EqualsWithComparer, which ignores the comparer, so
                // this agrees with Equals below.
                return other != null && info.EqualsWithComparer(other.info, comparer) && totalBytes2 == other.totalBytes2;
            }

            public bool Equals(object obj, IEqualityComparer comparer)
            {
                ProbeResult other = obj as ProbeResult;
                return other != null && EqualsWithComparer(other, comparer);
            }

            public bool Equals(ProbeResult other)
            {
                return other != null && info.Equals(other.info) && totalBytes2 == other.totalBytes2;
            }

            public override bool Equals(object obj)
            {
                ProbeResult other = obj as ProbeResult;
                return other != null && Equals(other);
            }
        }
    }
}
