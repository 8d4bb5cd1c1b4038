/*
 * Builds and reads attribute-based request and response messages for a TURN relay test, and
 * supplies ordering, hashing and equality helpers for CfMeta and LatencySummary records.
 * BuildAuthenticatedRequest assembles a header, attributes and a trailing integrity attribute.
 * ParseAllocateResponse turns a response's attribute map into a TurnAllocation or an error
 * message, and ExtractCredentials pulls two string attributes out of such a map. The async members
 * return workflows built with Delay, so their steps run only when a workflow is started;
 * RunUdpTestAsync is the one public entry point. ParseServerAddress, HasDefaultQueryValue and
 * FindTurnUrl read server URLs, and each member gets the socket and strings it needs as arguments.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using static Renvato.Api;

namespace Renvato.Net
{
    public static partial class SpeedCFTest
    {
        /// <summary>
        /// Returns the header, then attributes 25, 6, 20 and 21, then attribute 8 holding the hash
        /// from ComputeMessageIntegrity. c1, c1_0 and c1_1 are sent as UTF-8 values, and arg2 goes
        /// into both headers; c1_2 is used only as hash input and is never written into the
        /// message.
        /// </summary>
        internal static byte[] BuildAuthenticatedRequest(string c1, string c1_0, string c1_1, string c1_2, byte[] arg2)
        {
            byte[] arg1;
            byte[] str2;
            // Attribute 25 carries the fixed four bytes 17, 0, 0, 0, and the other three carry the
            // UTF-8 bytes of c1, c1_0 and c1_1, with any padding left to EncodeAttribute.
            byte[] arg1_2 = EncodeAttribute(25, new byte[4] { 17, 0, 0, 0 });
            byte[] arg1_3 = EncodeAttribute(6, Encoding.UTF8.GetBytes(c1));
            byte[] arg1_4 = EncodeAttribute(20, Encoding.UTF8.GetBytes(c1_0));
            byte[] arg1_5 = EncodeAttribute(21, Encoding.UTF8.GetBytes(c1_1));
            // Any extra attribute has to be added here, before hashing, because the integrity
            // attribute must follow every byte the hash covers; an attribute appended after str2
            // would fall outside the hash.
            arg1 = ArrayModule.Concat(new byte[][] { arg1_2, arg1_3, arg1_4, arg1_5 });
            ushort tlvLength = (ushort)(arg1.Length + 24);
            // The integrity hash is computed over this header plus the attributes, before the
            // integrity attribute exists, but (RFC 5389) with a length that already counts that
            // 24-byte attribute, as the sent header states it.
            byte[] arg1_9 = BuildMessageHeader(PacketKindOne, tlvLength, arg2);
            byte[] str = ArrayModule.Append(arg1_9, arg1);
            // The hash is keyed from c1, c1_0 and c1_2, so changing any of them, or a single byte
            // of str, changes the attribute that is sent.
            byte[] computedHash = ComputeMessageIntegrity(c1, c1_0, c1_2, str);
            str2 = EncodeAttribute(8, computedHash);
            ushort attrLength = (ushort)(arg1.Length + str2.Length);
            // The header is rebuilt with the integrity attribute's actual size, which is the 24
            // bytes counted above, so the sent header and attributes are the bytes the hash covers.
            byte[] arg1_15 = BuildMessageHeader(PacketKindOne, attrLength, arg2);
            // Order matters: header, then attributes, then the integrity attribute last, matching
            // the layout the hash was computed over.
            return ArrayModule.Concat(new byte[][] { arg1_15, arg1, str2 });
        }

        /// <summary>
        /// Delay defers invoking SendAndReceiveStep until the returned workflow is started, and
        /// invokes it again on each start.
        /// </summary>
        internal static FSharpAsync<FSharpOption<byte[]>> SendAndReceiveAsync(UdpClient arg1, byte[] str, byte[] arg1_0, int arg1_1)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
                new SendAndReceiveStep(arg1, str, arg1_0, arg1_1));
        }

        /// <summary>
        /// Returns Some with both values decoded as UTF-8 only when keys 20 and 21 are both
        /// present; if either is missing it returns null, which is None in F#. An empty value
        /// decodes to an empty string and still counts as present.
        /// </summary>
        internal static FSharpOption<Tuple<string, string>> ExtractCredentials(FSharpMap<ushort, byte[]> tlvs)
        {
            FSharpOption<byte[]> usernameOpt = MapModule.TryFind((ushort)20, tlvs);
            FSharpOption<byte[]> realmOpt = MapModule.TryFind((ushort)21, tlvs);

            if (usernameOpt != null && realmOpt != null)
            {
                FSharpOption<byte[]> user = usernameOpt;
                byte[] userBytes = user.Value;
                FSharpOption<byte[]> realm = realmOpt;
                byte[] realmBytes = realm.Value;

                string usernameStr = Encoding.UTF8.GetString(userBytes);
                string realmStr = Encoding.UTF8.GetString(realmBytes);

                return FSharpOption<Tuple<string, string>>.Some(Tuple.Create(usernameStr, realmStr));
            }

            return null;
        }

        /// <summary>
        /// Reads the attribute map from str and takes a slice of the message header. It then
        /// decodes attributes 22 and 32 with ParseXorMappedAddress, using that slice; arg1 and
        /// arg1_0 are copied unchanged into the TurnAllocation.
        /// </summary>
        internal static FSharpResult<TurnAllocation, string> ParseAllocateResponse(byte[] str, string arg1, string arg1_0)
        {
            FSharpMap<ushort, byte[]> attrsMap = ParseAttributeMap(str);
            int lenStr = str.Length;

            // len is the last index to copy, capped at 19 and kept inside str: a message of 20
            // bytes or more gives 19, and a 15-byte message gives 14.
            int len19_cond;
            if (19 < lenStr) { len19_cond = 19; }
            else { len19_cond = lenStr - 1; }

            int len = len19_cond;
            // lenDiff counts the bytes from index 8 through len: 19 gives 12 bytes (indices 8 to
            // 19), 14 gives 7, and a message of 8 bytes or fewer gives zero or less, so the slice
            // is empty.
            int lenDiff = len - 8 + 1;

            byte[] arg1_2;
            if (lenDiff <= 0)
            {
                arg1_2 = System.Array.Empty<byte>();
            }
            else
            {
                byte[] result = new byte[lenDiff];
                System.Array.Copy(str, 8, result, 0, lenDiff);
                arg1_2 = result;
            }

            FSharpOption<byte[]> relayOpt = MapModule.TryFind((ushort)22, attrsMap);
            FSharpOption<byte[]> mappedOpt = MapModule.TryFind((ushort)32, attrsMap);

            // Both attributes must be present; if attribute 22 or attribute 32 is missing, control
            // falls through to the missing-attributes error at the end.
            if (relayOpt != null)
            {
                FSharpOption<byte[]> relay = relayOpt;
                if (mappedOpt != null)
                {
                    FSharpOption<byte[]> mapped = mappedOpt;
                    byte[] relayDecoded = relay.Value;
                    byte[] mappedDecoded = mapped.Value;

                    // Both addresses are decoded with the same header slice, and the third
                    // argument is passed as null, which is None.
                    FSharpOption<Tuple<IPAddress, int>> relayParsed = ParseXorMappedAddress(relayDecoded, arg1_2, null);
                    FSharpOption<Tuple<IPAddress, int>> mappedParsed = ParseXorMappedAddress(mappedDecoded, arg1_2, null);

                    // Ok requires both decodes to succeed; if either returns None, the decode
                    // error below is returned, so the two error texts tell a missing attribute
                    // apart from an undecodable one.
                    if (relayParsed != null)
                    {
                        FSharpOption<Tuple<IPAddress, int>> relayIp = relayParsed;
                        if (mappedParsed != null)
                        {
                            FSharpOption<Tuple<IPAddress, int>> mappedIp = mappedParsed;
                            int relayPort = relayIp.Value.Item2;
                            IPAddress relayAddr = relayIp.Value.Item1;
                            int mappedPort = mappedIp.Value.Item2;
                            IPAddress mappedAddr = mappedIp.Value.Item1;

                            return FSharpResult<TurnAllocation, string>.NewOk(
                                new TurnAllocation(arg1, arg1_0, relayAddr, relayPort, mappedAddr, mappedPort));
                        }
                    }

                    return FSharpResult<TurnAllocation, string>.NewError("Failed to decode TURN mapped addresses");
                }
            }

            return FSharpResult<TurnAllocation, string>.NewError("Missing TURN allocation attributes in response");
        }

        /// <summary>
        /// Delay postpones AllocateAndVerifyStep until the workflow starts. The error side is
        /// itself a Result whose Ok carries a pair of strings and whose Error carries a message, so
        /// callers must match both levels.
        /// </summary>
        internal static FSharpAsync<FSharpResult<TurnAllocation, FSharpResult<Tuple<string, string>, string>>> AllocateAsync(UdpClient arg1, string str, string arg1_0, string arg1_1, string arg1_2)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
                FuncConvert.FromFunc<Unit, FSharpAsync<FSharpResult<TurnAllocation, FSharpResult<Tuple<string, string>, string>>>>(_ => AllocateAndVerifyStep(arg1, str, arg1_0, arg1_1, arg1_2)));
        }

        /// <summary>
        /// Uses the same deferral as AllocateAsync, but the step object is AllocateTurnAsync and a
        /// failure is a plain message.
        /// </summary>
        internal static FSharpAsync<FSharpResult<TurnAllocation, string>> RequestAllocationAsync(UdpClient arg1, string str, string arg1_0)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
                new AllocateTurnAsync(arg1, str, arg1_0));
        }

        /// <summary>
        /// Everything after the first colon, up to an optional '?', is handed to ParseHostAndPort;
        /// for example, stun:h:3478?x=1 gives h:3478. A URL with no colon, or whose host part is
        /// empty or whitespace, gives an Error.
        /// </summary>
        internal static FSharpResult<Tuple<string, int>, string> ParseServerAddress(string url)
        {
            int colonIdx = url.IndexOf(':');
            // colonIdx - -1 is zero exactly when IndexOf returned -1, meaning there is no colon;
            // the same test is used for '?' below.
            switch (colonIdx - -1)
            {
                case 0:
                    return FSharpResult<Tuple<string, int>, string>.NewError($"Invalid STUN URL format: {url}");
                default:
                    // Only the first colon is cut, so a later port colon stays in remaining for
                    // ParseHostAndPort.
                    string remaining = url.Substring(colonIdx + 1);

                    int qIdx = remaining.IndexOf('?');
                    string h;
                    switch (qIdx - -1)
                    {
                        case 0:
                            h = remaining;
                            break;
                        default:
                            h = remaining.Substring(0, qIdx);
                            break;
                    }
                    // A URL such as stun:?x=1 leaves h empty and stops here.
                    if (string.IsNullOrWhiteSpace(h))
                    {
                        return FSharpResult<Tuple<string, int>, string>.NewError("STUN URL has no host.");
                    }
                    else
                    {
                        return SpeedCFTest.ParseHostAndPort(h, null);
                    }
            }
        }

        /// <summary>
        /// Returns true when str has no '?', or when no part after it satisfies PrefixMatchFilter.
        /// Otherwise it returns whether the matched part, minus its first ten characters, equals
        /// tcp, ignoring case.
        /// </summary>
        internal static bool HasDefaultQueryValue(string str)
        {
            int qIdx = str.IndexOf('?');
            switch (qIdx - -1)
            {
                case 0:
                    return true;
                default:
                    string s = str.Substring(qIdx + 1);
                    // StringSplitOptions.None keeps empty parts, so a doubled & gives an empty
                    // string that the filter also sees; only the first matching part counts.
                    string[] parts = s.Split('&', StringSplitOptions.None);

                    FSharpOption<string> transportPartOpt = ArrayModule.TryFind(
                        PrefixMatchFilter.Instance,
                        parts);

                    if (transportPartOpt != null)
                    {
                        FSharpOption<string> transportPart = transportPartOpt;
                        string part = transportPart.Value;
                        // For example, a matched part whose text after the first ten characters is
                        // TCP returns true, and one whose text there is udp returns false.
                        return part.Substring(10).Equals("tcp", StringComparison.OrdinalIgnoreCase);
                    }
                    else
                    {
                        return true;
                    }
            }
        }

        /// <summary>
        /// Returns the first entry of server.UrlList that TurnUrlMatcher accepts, in list order, or
        /// None when no entry matches or the list is empty.
        /// </summary>
        internal static FSharpOption<string> FindTurnUrl(TurnInfo server)
        {
            return ListModule.TryFind(TurnUrlMatcher.Instance, server.UrlList);
        }

        /// <summary>
        /// Deferred like the other async members. The error shape matches AllocateAsync's nested
        /// Result, unlike BindChannelAsync, whose failure is a plain message.
        /// </summary>
        internal static FSharpAsync<FSharpResult<Unit, FSharpResult<Tuple<string, string>, string>>> CreatePermissionAsync(UdpClient arg1, IPAddress str, string arg1_0, string arg1_1, string arg1_2, string arg1_3)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
                new CreatePermissionStep(arg1, str, arg1_0, arg1_1, arg1_2, arg1_3));
        }

        /// <summary>
        /// The step is AuthRequestContext, built from the same six arguments that
        /// CreatePermissionAsync takes.
        /// </summary>
        internal static FSharpAsync<FSharpResult<Unit, string>> BindChannelAsync(UdpClient arg1, IPAddress str, string arg1_0, string arg1_1, string arg1_2, string arg1_3)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
                new AuthRequestContext(arg1, str, arg1_0, arg1_1, arg1_2, arg1_3));
        }

        /// <summary>
        /// Takes a TurnAllocation, which among the members here is produced only by
        /// ParseAllocateResponse.
        /// </summary>
        internal static FSharpAsync<PacketLossResult> MeasurePacketLossAsync(UdpClient arg1, TurnAllocation arg1_0)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
                new MeasurePacketLossStep(arg1, arg1_0));
        }

        /// <summary>
        /// Because AwaitTask sits inside Delay, RunUdpTestStep is called, and its task created,
        /// only when the workflow starts, with a new task on each start. A faulted task surfaces as
        /// an exception in the workflow rather than as an Error value.
        /// </summary>
        public static FSharpAsync<FSharpResult<UdpTestResult, string>> RunUdpTestAsync(TurnInfo a)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
                FuncConvert.FromFunc<Unit, FSharpAsync<FSharpResult<UdpTestResult, string>>>(_ => FSharpAsync.AwaitTask(RunUdpTestStep(a))));
        }

        /// <summary>
        /// Orders CfMeta field by field: colo, then city, country, asn and regionName, returning
        /// the first nonzero result. Two values tie only when all five fields compare equal, and
        /// the Unit argument is unused.
        /// </summary>
        internal static int CompareCfMeta(CfMeta a, CfMeta b, Unit c)
        {
            int diff1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                LanguagePrimitives.GenericComparer, a.colo, b.colo);

            if (diff1 < 0) { return diff1; }
            if (diff1 > 0) { return diff1; }

            int diff2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                LanguagePrimitives.GenericComparer, a.city, b.city);

            if (diff2 < 0) { return diff2; }
            if (diff2 > 0) { return diff2; }

            int diff3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                LanguagePrimitives.GenericComparer, a.country, b.country);

            if (diff3 < 0) { return diff3; }
            if (diff3 > 0) { return diff3; }

            int diff4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                LanguagePrimitives.GenericComparer, a.asn, b.asn);

            if (diff4 < 0) { return diff4; }
            if (diff4 > 0) { return diff4; }

            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                LanguagePrimitives.GenericComparer, a.regionName, b.regionName);
        }

        /// <summary>
        /// Uses the same field order as CompareCfMeta, but compares each field through arg10
        /// instead of the generic comparer; both methods must keep the same sequence for sorting to
        /// stay consistent.
        /// </summary>
        internal static int CompareCfMetaWith(System.Collections.IComparer arg10, CfMeta arg11, CfMeta arg12, Unit unitVar)
        {
            int diff1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                arg10, arg11.colo, arg12.colo);

            if (diff1 < 0) { return diff1; }
            if (diff1 > 0) { return diff1; }

            int diff2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                arg10, arg11.city, arg12.city);

            if (diff2 < 0) { return diff2; }
            if (diff2 > 0) { return diff2; }

            int diff3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                arg10, arg11.country, arg12.country);

            if (diff3 < 0) { return diff3; }
            if (diff3 > 0) { return diff3; }

            int diff4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                arg10, arg11.asn, arg12.asn);

            if (diff4 < 0) { return diff4; }
            if (diff4 > 0) { return diff4; }

            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                arg10, arg11.regionName, arg12.regionName);
        }

        /// <summary>
        /// Tie-breaker used by CompareLatencySummary after its first four fields; it compares
        /// middleMs, deviationMs, variationMs, sampleValues and then sampleTimes.
        /// </summary>
        internal static int CompareLatencyDetails(LatencySummary a, LatencySummary b, Unit c)
        {
            int diff1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                LanguagePrimitives.GenericComparer, a.middleMs, b.middleMs);

            if (diff1 < 0) { return diff1; }
            if (diff1 > 0) { return diff1; }

            int diff2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                LanguagePrimitives.GenericComparer, a.deviationMs, b.deviationMs);

            if (diff2 < 0) { return diff2; }
            if (diff2 > 0) { return diff2; }

            int diff3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                LanguagePrimitives.GenericComparer, a.variationMs, b.variationMs);

            if (diff3 < 0) { return diff3; }
            if (diff3 > 0) { return diff3; }

            int diff4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                LanguagePrimitives.GenericComparer, a.sampleValues, b.sampleValues);

            if (diff4 < 0) { return diff4; }
            if (diff4 > 0) { return diff4; }

            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                LanguagePrimitives.GenericComparer, a.sampleTimes, b.sampleTimes);
        }

        /// <summary>
        /// Sorts by lossRate first, then minimumMs, maximumMs and averageMs, and hands any
        /// remaining tie to CompareLatencyDetails; sentCount and receivedCount are not compared.
        /// </summary>
        internal static int CompareLatencySummary(LatencySummary a, LatencySummary b, Unit c)
        {
            int diff1;

            double vA = a.lossRate;
            double vB = b.lossRate;

            // The three explicit tests cover every pair of non-NaN values, so control reaches the
            // generic comparer only when at least one lossRate is NaN.
            if (vA < vB)
            {
                diff1 = -1;
            }
            else if (vA > vB)
            {
                diff1 = 1;
            }
            else if (vA == vB)
            {
                diff1 = 0;
            }
            else
            {
                diff1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                    LanguagePrimitives.GenericComparer, vA, vB);
            }

            if (diff1 < 0) { return diff1; }
            if (diff1 > 0) { return diff1; }

            int diff2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                LanguagePrimitives.GenericComparer, a.minimumMs, b.minimumMs);

            if (diff2 < 0) { return diff2; }
            if (diff2 > 0) { return diff2; }

            int diff3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                LanguagePrimitives.GenericComparer, a.maximumMs, b.maximumMs);

            if (diff3 < 0) { return diff3; }
            if (diff3 > 0) { return diff3; }

            int diff4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                LanguagePrimitives.GenericComparer, a.averageMs, b.averageMs);

            if (diff4 < 0) { return diff4; }
            if (diff4 > 0) { return diff4; }

            return CompareLatencyDetails(a, b, null);
        }

        /// <summary>
        /// Comparer-taking twin of CompareLatencyDetails, with the same field order.
        /// </summary>
        internal static int CompareLatencyDetailsWith(System.Collections.IComparer arg10, LatencySummary arg11, LatencySummary arg12, Unit unitVar)
        {
            int diff1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                arg10, arg11.middleMs, arg12.middleMs);

            if (diff1 < 0) { return diff1; }
            if (diff1 > 0) { return diff1; }

            int diff2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                arg10, arg11.deviationMs, arg12.deviationMs);

            if (diff2 < 0) { return diff2; }
            if (diff2 > 0) { return diff2; }

            int diff3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                arg10, arg11.variationMs, arg12.variationMs);

            if (diff3 < 0) { return diff3; }
            if (diff3 > 0) { return diff3; }

            int diff4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                arg10, arg11.sampleValues, arg12.sampleValues);

            if (diff4 < 0) { return diff4; }
            if (diff4 > 0) { return diff4; }

            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                arg10, arg11.sampleTimes, arg12.sampleTimes);
        }

        /// <summary>
        /// Comparer-taking twin of CompareLatencySummary; both the NaN fallback and the later
        /// fields use arg10.
        /// </summary>
        internal static int CompareLatencySummaryWith(System.Collections.IComparer arg10, LatencySummary arg11, LatencySummary arg12, Unit unitVar)
        {
            int diff1;

            double vA = arg11.lossRate;
            double vB = arg12.lossRate;

            if (vA < vB)
            {
                diff1 = -1;
            }
            else if (vA > vB)
            {
                diff1 = 1;
            }
            else if (vA == vB)
            {
                diff1 = 0;
            }
            else
            {
                diff1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                    arg10, vA, vB);
            }

            if (diff1 < 0) { return diff1; }
            if (diff1 > 0) { return diff1; }

            int diff2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                arg10, arg11.minimumMs, arg12.minimumMs);

            if (diff2 < 0) { return diff2; }
            if (diff2 > 0) { return diff2; }

            int diff3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                arg10, arg11.maximumMs, arg12.maximumMs);

            if (diff3 < 0) { return diff3; }
            if (diff3 > 0) { return diff3; }

            int diff4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                arg10, arg11.averageMs, arg12.averageMs);

            if (diff4 < 0) { return diff4; }
            if (diff4 > 0) { return diff4; }

            return CompareLatencyDetailsWith(arg10, arg11, arg12, null);
        }

        /// <summary>
        /// Folds eleven fields into one int, starting from sampleTimes and ending with sentCount.
        /// Each step adds the field's hash to hash shifted left by 6 plus hash shifted right by 2,
        /// then adds the fixed constant, so reordering the fields changes the result. The additions
        /// wrap on overflow in C#'s default unchecked context.
        /// </summary>
        internal static int GetLatencyHashCode(System.Collections.IEqualityComparer arg10, LatencySummary lat, Unit unitVar)
        {
            int hash = 0;

            // With hash starting at 0, the first step yields just the constant plus the hash of
            // sampleTimes.
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(
                arg10, lat.sampleTimes) + ((hash << 6) + (hash >> 2)));

            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(
                arg10, lat.sampleValues) + ((hash << 6) + (hash >> 2)));

            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(
                arg10, lat.variationMs) + ((hash << 6) + (hash >> 2)));

            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(
                arg10, lat.deviationMs) + ((hash << 6) + (hash >> 2)));

            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(
                arg10, lat.middleMs) + ((hash << 6) + (hash >> 2)));

            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(
                arg10, lat.averageMs) + ((hash << 6) + (hash >> 2)));

            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(
                arg10, lat.maximumMs) + ((hash << 6) + (hash >> 2)));

            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(
                arg10, lat.minimumMs) + ((hash << 6) + (hash >> 2)));

            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(
                arg10, lat.lossRate) + ((hash << 6) + (hash >> 2)));

            // The 64-bit count is folded by XORing its low and high 32 bits: 5 gives 5, and 2^32 +
            // 3 gives 3 ^ 1 = 2.
            hash = -1640531527 + ((((int)lat.receivedCount) ^ (int)(lat.receivedCount >> 32)) + ((hash << 6) + (hash >> 2)));

            hash = -1640531527 + ((((int)lat.sentCount) ^ (int)(lat.sentCount >> 32)) + ((hash << 6) + (hash >> 2)));

            return hash;
        }

        /// <summary>
        /// Returns true only when all eight fields, minimumMs through sampleTimes, match under
        /// arg20, stopping at the first mismatch.
        /// </summary>
        internal static bool LatencyEqualsWith(LatencySummary a, LatencySummary b, System.Collections.IEqualityComparer arg20, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(
                       arg20, a.minimumMs, b.minimumMs) &&
                   LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(
                       arg20, a.maximumMs, b.maximumMs) &&
                   LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(
                       arg20, a.averageMs, b.averageMs) &&
                   LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(
                       arg20, a.middleMs, b.middleMs) &&
                   LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(
                       arg20, a.deviationMs, b.deviationMs) &&
                   LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(
                       arg20, a.variationMs, b.variationMs) &&
                   LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(
                       arg20, a.sampleValues, b.sampleValues) &&
                   LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(
                       arg20, a.sampleTimes, b.sampleTimes);
        }

        /// <summary>
        /// Equality without a supplied comparer: it checks lossRate first, then the same eight
        /// fields through the ER form of generic equality, short-circuiting at the first false.
        /// </summary>
        internal static bool LatencyEqualsOperator(LatencySummary left, LatencySummary right, Unit unitVar)
        {
            bool leftLessThanRight;

            // leftLessThanRight is set true when the two lossRate values are ==, or when both are
            // NaN (left fails self-equality and so does right); NaN against a number gives false.
            if (left.lossRate == right.lossRate)
            {
                leftLessThanRight = true;
            }
            else if (left.lossRate != left.lossRate) // NaN check: left is NaN
            {
                leftLessThanRight = !(right.lossRate == right.lossRate);
            }
            else
            {
                leftLessThanRight = false;
            }

            return (leftLessThanRight &&
                    LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(
                        left.minimumMs, right.minimumMs) &&
                    LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(
                        left.maximumMs, right.maximumMs) &&
                    LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(
                        left.averageMs, right.averageMs) &&
                    LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(
                        left.middleMs, right.middleMs) &&
                    LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(
                        left.deviationMs, right.deviationMs) &&
                    LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(
                        left.variationMs, right.variationMs) &&
                    LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(
                        left.sampleValues, right.sampleValues) &&
                    LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(
                        left.sampleTimes, right.sampleTimes));
        }
    }
}
