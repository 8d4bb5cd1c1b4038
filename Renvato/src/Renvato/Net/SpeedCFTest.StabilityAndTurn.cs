/*
 * Helpers for a network speed test. They turn HTTP probe failures into error results, pick a
 * steady span out of throughput samples, judge whether recent throughput is stable, and order
 * packet-loss results. They also parse STUN messages and their XOR-MAPPED-ADDRESS attribute, and
 * read TURN error replies to decide whether an allocation can be retried with server-supplied
 * credentials. The methods share no mutable state. Each async helper wraps an already-computed
 * value or rethrows, so callers can use it as a continuation or exception handler in F# async
 * workflows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using ProbeResult = Microsoft.FSharp.Core.FSharpResult<System.Tuple<double, Microsoft.FSharp.Core.FSharpOption<Renvato.Net.SpeedCFTest.CfMeta>>, string>;
using CredentialResult = Microsoft.FSharp.Core.FSharpResult<System.Tuple<string, string>, string>;
using TurnResult = Microsoft.FSharp.Core.FSharpResult<Renvato.Net.SpeedCFTest.TurnAllocation, Microsoft.FSharp.Core.FSharpResult<System.Tuple<string, string>, string>>;
using AllocationResult = Microsoft.FSharp.Core.FSharpResult<Renvato.Net.SpeedCFTest.TurnAllocation, string>;

namespace Renvato.Net
{
    public static partial class SpeedCFTest
    {
        internal static FSharpAsync<ProbeResult> MapProbeException(Exception error)
        {
            ProbeResult result;
            // Cancellation gets a fixed resource message. Every other exception contributes its
            // own Message, so the probe always completes with an Error rather than faulting.
            if (error is OperationCanceledException)
            {
                result = ProbeResult.NewError(ResourceDecoder.LookupString(-1293370521));
            }
            else if (error is HttpRequestException httpError)
            {
                result = ProbeResult.NewError(httpError.Message);
            }
            else
            {
                result = ProbeResult.NewError(error.Message);
            }
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(result);
        }

        internal static FSharpOption<Tuple<long, TimeSpan, long, long, bool>> FindSteadyWindow(FSharpList<ThroughputSample> samples, TimeSpan duration, Unit unit)
        {
            // The warm-up skip is 20% of the test duration, with a floor of one second. For
            // example, 10 s gives 2 s, and 3 s gives 0.6 s, which is raised to 1 s. The list must
            // be non-empty, because samples[0] is read unconditionally.
            double skipSeconds = duration.TotalSeconds * 0.2;
            TimeSpan skip = TimeSpan.FromSeconds(Math.Max(1d, skipSeconds));
            TimeSpan cutoff = samples[0].ElapsedValue + skip;
            FSharpOption<int> found = ListModule.TryFindIndex(new SkipTimeFilter(cutoff), samples);
            // If SkipTimeFilter matches no sample, measurement starts at the first sample instead
            // of failing.
            int startIndex = found != null ? found.Value : 0;
            ThroughputSample first = samples[startIndex];
            ThroughputSample[] ordered = ArrayModule.OfList(samples);

            int stallIndex = -1;
            int flatCount = 0;
            // Scans for a stall: three consecutive samples whose byte count does not grow. Once a
            // stall is found, later samples are ignored.
            for (int i = startIndex + 1; i < ordered.Length; i++)
            {
                if (stallIndex == -1)
                {
                    if (ordered[i].ByteCountValue <= ordered[i - 1].ByteCountValue)
                    {
                        flatCount++;
                        if (flatCount >= 3)
                        {
                            // Points at the last sample before the flat run began. For example,
                            // byte counts 100, 100, 100, 100 at indices 5 to 8 reach flatCount 3
                            // at i = 8, which gives stallIndex 5.
                            stallIndex = i - flatCount;
                        }
                    }
                    else
                    {
                        flatCount = 0;
                    }
                }
            }

            bool stalled = stallIndex >= 0;
            // A stall that resolves to an index before startIndex falls back to the final sample.
            // The stalled flag still reports true in that case.
            ThroughputSample last = stalled && stallIndex >= startIndex
                ? ordered[stallIndex]
                : ListModule.Last(samples);
            TimeSpan span = last.ElapsedValue - first.ElapsedValue;
            // Windows shorter than 200 ms yield None, because a rate over so little time would be
            // meaningless.
            if (span.TotalMilliseconds < 200d)
            {
                return null;
            }
            long bytes = last.ByteCountValue - first.ByteCountValue;
            // Returns the bytes transferred, the elapsed span, the start and end offsets in whole
            // milliseconds, and whether a stall cut the window short.
            return FSharpOption<Tuple<long, TimeSpan, long, long, bool>>.Some(
                new Tuple<long, TimeSpan, long, long, bool>(
                    bytes,
                    span,
                    (long)first.ElapsedValue.TotalMilliseconds,
                    (long)last.ElapsedValue.TotalMilliseconds,
                    stalled));
        }

        internal static bool IsThroughputStable(List<ThroughputSample> samples, Config config, Unit unit)
        {
            // Uses the last maxRetries + 1 samples, which form maxRetries intervals. The list must
            // hold at least that many samples, or indexing throws.
            int offset = samples.Count - config.maxRetries - 1;
            int windowSize = config.maxRetries;
            double[] rates = ArrayModule.ZeroCreate<double>(windowSize);
            for (int i = 0; i < windowSize; i++)
            {
                ThroughputSample from = samples[offset + i];
                ThroughputSample to = samples[offset + i + 1];
                double seconds = (to.ElapsedValue - from.ElapsedValue).TotalSeconds;
                // An interval with no elapsed time contributes a rate of 0 instead of dividing by
                // zero.
                rates[i] = seconds > 0d ? (to.ByteCountValue - from.ByteCountValue) / seconds : 0d;
            }

            double sum = 0d;
            foreach (double rate in rates)
            {
                sum += rate;
            }
            double sumSquares = 0d;
            foreach (double rate in rates)
            {
                sumSquares += rate * rate;
            }

            double mean = sum / windowSize;
            if (mean <= 0d)
            {
                return false;
            }
            // Population variance computed as E[x²] − mean². Floating-point rounding can push this
            // slightly below zero, so it is clamped before the square root.
            double variance = sumSquares / windowSize - mean * mean;
            double stddev = Math.Sqrt(Math.Max(0d, variance));
            double variation = stddev / mean;
            // The coefficient of variation must stay under config.threshold. For rates 100, 102,
            // 104, 106, the mean is 103, the stddev is about 2.24, and the ratio is about 0.022.
            if (variation >= config.threshold)
            {
                return false;
            }
            // Average change per interval from the first rate to the last. Only a rise larger than
            // 2% of the mean per interval fails. For the rates above, 2 / 103 ≈ 0.019 passes, and
            // a falling rate always passes this check.
            double slope = (rates[windowSize - 1] - rates[0]) / (windowSize - 1);
            return slope / mean <= 0.02;
        }

        internal static FSharpAsync<Unit> SuppressTimeoutError(Exception error)
        {
            // A TimeoutException becomes a completed unit async, so the surrounding workflow
            // continues. Any other exception is rethrown with its original stack trace preserved.
            if (error is TimeoutException)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
            ExceptionDispatchInfo.Capture(error).Throw();
            // Not reached, because Throw never returns. The return only satisfies the compiler.
            return null;
        }

        internal static FSharpAsync<Unit> SuppressTimeoutRetry(Exception error)
        {
            // Same behaviour as SuppressTimeoutError: timeouts are swallowed and everything else
            // is rethrown unchanged.
            if (error is TimeoutException)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
            ExceptionDispatchInfo.Capture(error).Throw();
            return null;
        }

        internal static FSharpAsync<Unit> SuppressTimeoutFallback(Exception error)
        {
            // Same behaviour again: only TimeoutException is absorbed.
            if (error is TimeoutException)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
            ExceptionDispatchInfo.Capture(error).Throw();
            return null;
        }

        internal static int CompareLossResults(PacketLossResult left, PacketLossResult right, Unit unit)
        {
            IComparer comparer = LanguagePrimitives.GenericComparer;
            // Orders results by sent count, then lost count, then loss rate, then the sample
            // collection. Each later key is consulted only when all earlier keys tie.
            int result = left.SentCountValue.CompareTo(right.SentCountValue);
            if (result != 0)
            {
                return result;
            }
            result = left.LostCountValue.CompareTo(right.LostCountValue);
            if (result != 0)
            {
                return result;
            }
            double leftRate = left.LossRateValue;
            double rightRate = right.LossRateValue;
            if (leftRate < rightRate)
            {
                result = -1;
            }
            else if (leftRate > rightRate)
            {
                result = 1;
            }
            else if (leftRate == rightRate)
            {
                result = 0;
            }
            else
            {
                // Reached only when neither <, > nor == holds, which means at least one rate is
                // NaN. The generic comparer then decides the order.
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftRate, rightRate);
            }
            if (result != 0)
            {
                return result;
            }
            // The sample collections are compared structurally with the default generic comparer,
            // not with the comparer variable declared above.
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, left.SamplesValue, right.SamplesValue);
        }

        /// <summary>
        /// Same ordering as CompareLossResults, except that the supplied comparer is used both for
        /// the NaN case and for the samples.
        /// </summary>
        internal static int CompareLossResultsWith(IComparer comparer, PacketLossResult left, PacketLossResult right, Unit unit)
        {
            int result = left.SentCountValue.CompareTo(right.SentCountValue);
            if (result != 0)
            {
                return result;
            }
            result = left.LostCountValue.CompareTo(right.LostCountValue);
            if (result != 0)
            {
                return result;
            }
            double leftRate = left.LossRateValue;
            double rightRate = right.LossRateValue;
            if (leftRate < rightRate)
            {
                result = -1;
            }
            else if (leftRate > rightRate)
            {
                result = 1;
            }
            else if (leftRate == rightRate)
            {
                result = 0;
            }
            else
            {
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftRate, rightRate);
            }
            if (result != 0)
            {
                return result;
            }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.SamplesValue, right.SamplesValue);
        }

        internal static FSharpMap<ushort, byte[]> ParseStunAttributes(byte[] message, Unit unit)
        {
            // The STUN body length comes from header bytes 2–3, read big-endian. Attributes begin
            // after the 20-byte header. The message must have at least four bytes.
            int length = message[2] << 8 | message[3];
            int offset = 20;
            FSharpMap<ushort, byte[]> attributes = MapModule.Empty<ushort, byte[]>();
            // Stops at the declared body end or at the buffer end, whichever comes first, so a
            // length field larger than the buffer cannot cause reads past it.
            while (offset + 4 <= 20 + length && offset + 4 <= message.Length)
            {
                ushort type = (ushort)(message[offset] << 8 | message[offset + 1]);
                int valueLength = message[offset + 2] << 8 | message[offset + 3];
                // Values are padded to a 4-byte boundary on the wire. For example, a 5-byte value
                // advances the offset by 4 + 8.
                int padded = (valueLength + 3) / 4 * 4;
                if (offset + 4 + valueLength <= message.Length)
                {
                    int start = Math.Max(offset + 4, 0);
                    // The copied range covers exactly valueLength bytes. A zero-length attribute
                    // produces an empty array.
                    int end = Math.Min(offset + 3 + valueLength, message.Length - 1);
                    int count = end - start + 1;
                    byte[] value;
                    if (count <= 0)
                    {
                        value = Array.Empty<byte>();
                    }
                    else
                    {
                        value = new byte[count];
                        Array.Copy(message, start, value, 0, count);
                    }
                    // Map.Add replaces an existing key, so if an attribute type repeats, the last
                    // occurrence wins.
                    attributes = attributes.Add(type, value);
                    offset = offset + 4 + padded;
                }
                else
                {
                    // A value that runs past the buffer ends parsing, and the attributes read so
                    // far are kept.
                    offset = message.Length;
                }
            }
            return attributes;
        }

        internal static FSharpOption<Tuple<IPAddress, int>> ParseXorMappedAddress(byte[] value, byte[] transactionId, Unit unit)
        {
            byte family = value[1];
            // The port is XORed with the top 16 bits of the STUN magic cookie, as
            // XOR-MAPPED-ADDRESS requires.
            int port = (value[2] << 8 | value[3]) ^ 0x2112;
            // Family 1 is IPv4, whose four address bytes are XORed with the magic cookie. Values
            // too short for their family fall through to None.
            if (family == 1 && value.Length >= 8)
            {
                byte[] address =
                {
                    (byte)(value[4] ^ 0x21),
                    (byte)(value[5] ^ 0x12),
                    (byte)(value[6] ^ 0xA4),
                    (byte)(value[7] ^ 0x42)
                };
                return FSharpOption<Tuple<IPAddress, int>>.Some(new Tuple<IPAddress, int>(new IPAddress(address), port));
            }
            if (family == 2 && value.Length >= 20)
            {
                // For IPv6, the 16-byte mask is the 4-byte magic cookie followed by the
                // transaction ID. The ID must be at least 12 bytes long, or indexing the mask
                // throws.
                byte[] mask = ArrayModule.Concat<byte>(new byte[][] { new byte[] { 0x21, 0x12, 0xA4, 0x42 }, transactionId });
                byte[] address = new byte[16];
                for (int i = 0; i < address.Length; i++)
                {
                    address[i] = (byte)(value[4 + i] ^ mask[i]);
                }
                return FSharpOption<Tuple<IPAddress, int>>.Some(new Tuple<IPAddress, int>(new IPAddress(address), port));
            }
            return null;
        }

        internal static FSharpAsync<FSharpOption<byte[]>> ReturnNoneAsync(Exception error)
        {
            // The exception is ignored, so any failure becomes an absent response.
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(FSharpOption<byte[]>.None);
        }

        internal static FSharpAsync<TurnResult> HandleTurnErrorResponse(byte[] response, ushort messageType, Unit unit)
        {
            TurnResult result;
            // Only a message of type PacketKindThree is read for an error attribute. Any other
            // type is reported by its numeric value.
            if (messageType == PacketKindThree)
            {
                FSharpMap<ushort, byte[]> attributes = ParseAttributeMap(response);
                FSharpOption<Tuple<int, string>> error = ParseErrorAttribute(attributes);
                if (error == null)
                {
                    result = TurnResult.NewError(CredentialResult.NewError(ResourceDecoder.LookupString(-1293370626)));
                }
                else if (error.Value.Item1 == 438)
                {
                    FSharpOption<Tuple<string, string>> credentials = ExtractCredentials(attributes);
                    if (credentials == null)
                    {
                        result = TurnResult.NewError(CredentialResult.NewError(ResourceDecoder.LookupString(-1293370543)));
                    }
                    else
                    {
                        result = TurnResult.NewError(CredentialResult.NewOk(new Tuple<string, string>(credentials.Value.Item1, credentials.Value.Item2)));
                    }
                }
                else
                {
                    int code = error.Value.Item1;
                    string reason = error.Value.Item2;
                    // Other error codes are formatted with their code and reason text and become
                    // an inner Error, which is terminal.
                    string message = PrintfModule.PrintFormatToStringThen<string>(
                        new PrintfFormat<string, Unit, string, string, Tuple<int, string>>(
                            ResourceDecoder.LookupString(-1293370730), new object[] { code, reason }, null));
                    result = TurnResult.NewError(CredentialResult.NewError(message));
                }
            }
            else
            {
                string message = PrintfModule.PrintFormatToStringThen<string>(
                    new PrintfFormat<string, Unit, string, string, ushort>(
                        ResourceDecoder.LookupString(-1293370678), new object[] { messageType }, null));
                result = TurnResult.NewError(CredentialResult.NewError(message));
            }
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(result);
        }

        internal static FSharpAsync<AllocationResult> AllocateTurnRelay(UdpClient client, string username, string password, FSharpOption<byte[]> response, Unit unit)
        {
            // Requires a Some response. None is represented as null, so reading Value on it throws
            // NullReferenceException.
            byte[] message = response.Value;
            ushort messageType = ReadBigEndianUInt16(message);
            if (messageType != PacketKindThree)
            {
                string text = PrintfModule.PrintFormatToStringThen<string>(
                    new PrintfFormat<string, Unit, string, string, ushort>(
                        ResourceDecoder.LookupString(-1293370877), new object[] { messageType }, null));
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(AllocationResult.NewError(text));
            }

            FSharpMap<ushort, byte[]> attributes = ParseAttributeMap(message);
            FSharpOption<Tuple<int, string>> error = ParseErrorAttribute(attributes);
            if (error == null)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(AllocationResult.NewError(ResourceDecoder.LookupString(-1293369984)));
            }
            // Only code 401 leads to an authenticated attempt. Any other code is reported with its
            // code and reason.
            if (error.Value.Item1 != 401)
            {
                int code = error.Value.Item1;
                string reason = error.Value.Item2;
                string text = PrintfModule.PrintFormatToStringThen<string>(
                    new PrintfFormat<string, Unit, string, string, Tuple<int, string>>(
                        ResourceDecoder.LookupString(-1293369933), new object[] { code, reason }, null));
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(AllocationResult.NewError(text));
            }

            FSharpOption<Tuple<string, string>> credentials = ExtractCredentials(attributes);
            if (credentials == null)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(AllocationResult.NewError(ResourceDecoder.LookupString(-1293369919)));
            }

            string realm = credentials.Value.Item1;
            string nonce = credentials.Value.Item2;
            // The two strings from the error reply are passed as realm and nonce to AllocateAsync,
            // together with the caller's username and password. AuthCredentialBinder then receives
            // the resulting TurnResult.
            FSharpAsync<TurnResult> allocation = AllocateAsync(client, username, realm, nonce, password);
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(allocation, new AuthCredentialBinder(client, username, password));
        }
    }
}
