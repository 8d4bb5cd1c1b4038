/*
 * Holds the CfMeta record and the helpers that parse endpoints and responses and handle errors
 * during a speed test. CfMeta bundles six optional values and gives them F#-style structural
 * equality, hashing and ordering. ParseHostAndPort splits an endpoint string into a host and a
 * port, using port 3478 when no port is given. ParseResponseAsync turns an attribute message into
 * a nested result, and the exception helpers decide which failures are swallowed, flagged,
 * rethrown or turned into a UdpTestResult error. Shared state exists only in
 * SuppressNetworkErrorAndFlagAsync, which writes a failure flag into the caller's FSharpRef cell.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using Google.Protobuf;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato.Net
{
    public static partial class SpeedCFTest
    {
        /// <summary>
        /// Immutable record of six optional values, with structural equality, hashing and
        /// comparison in both the F# comparer-based forms and the plain .NET forms. Two instances
        /// are equal when all six options are equal.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class CfMeta : IEquatable<CfMeta>, IStructuralEquatable, IComparable<CfMeta>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Each field is an F# option, so an absent value is None rather than a sentinel. The
            /// fields are set only in the constructor and the class exposes them through getters
            /// alone.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> clientIp;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> colo;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> city;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> country;

            /// <summary>
            /// The only field that is not a string option, so it is compared and hashed as an int
            /// option.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<int> asn;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> regionName;

            /// <summary>
            /// Tells the trimmer to keep this type's public and non-public fields and properties,
            /// so reflection over the record, such as by the formatted ToString, still finds them
            /// after trimming.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CfMeta))]
            public CfMeta(FSharpOption<string> clientIp, FSharpOption<string> colo, FSharpOption<string> city, FSharpOption<string> country, FSharpOption<int> asn, FSharpOption<string> regionName)
            {
                // Stores the arguments as given. None and Some values are both accepted, with no
                // validation.
                this.clientIp = clientIp;
                this.colo = colo;
                this.city = city;
                this.country = country;
                this.asn = asn;
                this.regionName = regionName;
            }

            /// <summary>
            /// The index in CompilationMapping gives the field's position in the record, from 0 for
            /// ClientIp up to 5 for RegionName, which F# reflection uses to order the fields.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<string> ClientIp
            {
                [DebuggerNonUserCode]
                get { return this.clientIp; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<string> Colo
            {
                [DebuggerNonUserCode]
                get { return this.colo; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<string> City
            {
                [DebuggerNonUserCode]
                get { return this.city; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<string> Country
            {
                [DebuggerNonUserCode]
                get { return this.country; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpOption<int> Asn
            {
                [DebuggerNonUserCode]
                get { return this.asn; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpOption<string> RegionName
            {
                [DebuggerNonUserCode]
                get { return this.regionName; }
            }

            /// <summary>
            /// Formats the whole record through an F# printf format string fetched from
            /// ResourceDecoder and applies it to this instance.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CfMeta, string>>(new PrintfFormat<FSharpFunc<CfMeta, string>, Unit, string, string, CfMeta>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders first by clientIp using the generic F# comparer. When those are equal, it
            /// hands the rest of the comparison to SpeedCFTest.CompareCfMeta. A null argument sorts
            /// before any instance, so a non-null receiver returns 1.
            /// </summary>
            public int CompareTo(CfMeta obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Any non-zero result from the first field decides the order at once, so
                        // CompareCfMeta is reached only on a tie.
                        int tuple = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.clientIp, obj.clientIp);
                        if (tuple < 0) return tuple; else if (tuple > 0) return tuple; else return SpeedCFTest.CompareCfMeta(this, obj, null);
                    }
                    else return 1;
                }
                else if (obj != null) return -1;
                else return 0;
            }

            /// <summary>
            /// Casts without a type check, so an argument of another type raises
            /// InvalidCastException. A null argument casts to null and falls into the null branch
            /// of the typed overload.
            /// </summary>
            public int CompareTo(object obj)
            {
                return this.CompareTo((CfMeta)obj);
            }

            /// <summary>
            /// Same ordering as the typed CompareTo, but the supplied comparer is used for clientIp
            /// and passed on to CompareCfMetaWith, so custom comparers reach every field.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                CfMeta obj1 = (CfMeta)obj;
                if (this != null)
                {
                    if ((CfMeta)obj != null)
                    {
                        // A negative or positive result returns at once, and a zero falls through
                        // to the comparer-aware helper.
                        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.clientIp, obj1.clientIp);
                        if (num < 0) return num;
                        else if (num > 0) return num;
                        else return SpeedCFTest.CompareCfMetaWith(comp, this, obj1, null);
                    }
                    else return 1;
                }
                else if ((CfMeta)obj != null) return -1;
                else return 0;
            }

            /// <summary>
            /// Folds the six field hashes into one int, from regionName back to clientIp. Each step
            /// adds a fixed constant, the field's hash and a mix of the running value shifted left
            /// by 6 and right by 2.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    // Worked trace: with j at 0, the first step gives the constant plus
                    // hash(regionName). The next step adds hash(asn) plus that value shifted left
                    // 6 and right 2, and so on, so field order changes the result.
                    int j = 0;
                    j = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.regionName) + ((j << 6) + (j >> 2)));
                    j = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, this.asn) + ((j << 6) + (j >> 2)));
                    j = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.country) + ((j << 6) + (j >> 2)));
                    j = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.city) + ((j << 6) + (j >> 2)));
                    j = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.colo) + ((j << 6) + (j >> 2)));
                    // clientIp is folded last, and the result after this step is the hash
                    // returned. Unchecked int overflow simply wraps around.
                    j = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.clientIp) + ((j << 6) + (j >> 2)));
                    return j;
                }
                else
                {
                    // Only reached for a null receiver, which gives the hash 0.
                    return 0;
                }
            }

            /// <summary>
            /// Uses F#'s generic equality comparer, so the hash agrees with Equals(CfMeta), which
            /// uses F# structural equality on the same six fields.
            /// </summary>
            public override sealed int GetHashCode()
            {
                IEqualityComparer genericEqualityComparer = LanguagePrimitives.GenericEqualityComparer;
                return this.GetHashCode(genericEqualityComparer);
            }

            /// <summary>
            /// Compares the six fields in declaration order with the supplied comparer and stops at
            /// the first mismatch. A null argument against a non-null receiver gives false.
            /// </summary>
            public bool Equals(CfMeta obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // clientIp is checked first, so records with different client IPs are
                        // rejected without looking at the other fields.
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.clientIp, obj.clientIp))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.colo, obj.colo))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.city, obj.city))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.country, obj.country))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, this.asn, obj.asn))
                                        {
                                            // The result of the last field, regionName, becomes
                                            // the overall answer once the other five match.
                                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.regionName, obj.regionName);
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
                    // Two nulls count as equal, and a null receiver against a non-null argument
                    // does not.
                    return !(obj != null);
                }
            }

            /// <summary>
            /// Uses as rather than a cast, so null or a value of another type returns false instead
            /// of throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                CfMeta fSharpValue = obj as CfMeta;
                if (fSharpValue != null)
                {
                    return this.Equals(fSharpValue, comp);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Same field-by-field check as the comparer overload, but uses F#'s ER equality
            /// intrinsic, which needs no comparer argument. This is the form behind the overridden
            /// Equals(object).
            /// </summary>
            public bool Equals(CfMeta obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.clientIp, obj.clientIp))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.colo, obj.colo))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.city, obj.city))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.country, obj.country))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(this.asn, obj.asn))
                                        {
                                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.regionName, obj.regionName);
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
                    return !(obj != null);
                }
            }

            /// <summary>
            /// Type-safe entry point for .NET collections: any non-CfMeta value, including null, is
            /// unequal. Otherwise it defers to the typed Equals.
            /// </summary>
            public override sealed bool Equals(object obj)
            {
                CfMeta fSharpValue = obj as CfMeta;
                if (fSharpValue != null)
                {
                    return this.Equals(fSharpValue);
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Returns Ok with a host and port or Error with a message. When the endpoint starts with
        /// the prefix fetched from ResourceDecoder, the host is read up to the first ']'. Otherwise
        /// it is split at the last ':'. A missing port defaults to 3478, and any given port must
        /// parse as an int from 1 to 65535.
        /// </summary>
        internal static FSharpResult<Tuple<string, int>, string> ParseHostAndPort(string endpoint, Unit unitArg)
        {
            int separatorIndex;
            // Selects the bracketed form. The host then sits between the first character and the
            // first ']', which lets the host itself contain characters that would otherwise split
            // it.
            if (endpoint.StartsWith(ResourceDecoder.LookupString(-1293365653)))
            {
                separatorIndex = endpoint.IndexOf(']');
                // separatorIndex - -1 is 0 only when IndexOf returned -1, so case 0 means there is
                // no closing ']'.
                switch (separatorIndex - -1)
                {
                    case 0:
                        return FSharpResult<Tuple<string, int>, string>.NewError(ResourceDecoder.LookupString(-1293370107));
                    default:
                        // Skips the first character and takes everything before the ']'. With ']'
                        // at index 4, this is Substring(1, 3), characters 1 to 3.
                        string host = endpoint.Substring(1, separatorIndex - 1);
                        if (string.IsNullOrWhiteSpace(host))
                        {
                            return FSharpResult<Tuple<string, int>, string>.NewError(ResourceDecoder.LookupString(-1293370020));
                        }
                        else
                        {
                            // Everything after the ']' must be empty or begin with the looked-up
                            // port prefix. Anything else is reported back with the text that was
                            // found.
                            string rest = endpoint.Substring(separatorIndex + 1);
                            if (rest.Length == 0)
                            {
                                // A bracketed host with nothing after the ']' gets the default
                                // port 3478.
                                return FSharpResult<Tuple<string, int>, string>.NewOk(new Tuple<string, int>(host, 3478));
                            }
                            else if (rest.StartsWith(ResourceDecoder.LookupString(-1293204268)))
                            {
                                // Drops the single prefix character and leaves the port digits.
                                string portText = rest.Substring(1);
                                int parsedPort = 0;
                                // int.TryParse with default styles also accepts a leading sign and
                                // surrounding whitespace. The range check below is what rejects 0
                                // and negative values such as -5.
                                if (int.TryParse(portText, out parsedPort))
                                {
                                    bool flag;
                                    if (parsedPort > 0)
                                    {
                                        flag = parsedPort <= 65535;
                                    }
                                    else
                                    {
                                        flag = false;
                                    }

                                    if (flag)
                                    {
                                        int port = parsedPort;
                                        return FSharpResult<Tuple<string, int>, string>.NewOk(new Tuple<string, int>(host, port));
                                    }
                                }
                                // Reached both when the text is not an int and when it is out of
                                // range, for example 0 or 70000. The offending text is placed
                                // between two looked-up strings.
                                return FSharpResult<Tuple<string, int>, string>.NewError(ResourceDecoder.LookupString(-1293370196) + portText + ResourceDecoder.LookupString(-1293195406));
                            }
                            else
                            {
                                return FSharpResult<Tuple<string, int>, string>.NewError(ResourceDecoder.LookupString(-1293370120) + rest + ResourceDecoder.LookupString(-1293195406));
                            }

                        }
                }
            }
            else
            {
                // LastIndexOf makes the final ':' the separator, so "a:b:80" yields host "a:b" and
                // port 80.
                separatorIndex = endpoint.LastIndexOf(':');
                switch (separatorIndex - -1)
                {
                    case 0:
                        // With no ':' at all, the whole endpoint becomes the host. "example.org"
                        // gives ("example.org", 3478).
                        return FSharpResult<Tuple<string, int>, string>.NewOk(new Tuple<string, int>(endpoint, 3478));
                    default:
                        // "host:8080" has ':' at index 4, giving host "host" and port text "8080".
                        // A trailing ':' leaves empty port text, which fails to parse and becomes
                        // an error.
                        string hostPart = endpoint.Substring(0, separatorIndex);
                        string portPart = endpoint.Substring(separatorIndex + 1);
                        // A leading ':' leaves an empty host, as does one preceded only by
                        // whitespace, and this is rejected before the port is examined.
                        if (string.IsNullOrWhiteSpace(hostPart))
                        {
                            return FSharpResult<Tuple<string, int>, string>.NewError(ResourceDecoder.LookupString(-1293370593));
                        }
                        else
                        {
                            int parsedPort = 0;
                            if (int.TryParse(portPart, out parsedPort))
                            {
                                bool flag;
                                if (parsedPort > 0)
                                {
                                    flag = parsedPort <= 65535;
                                }
                                else
                                {
                                    flag = false;
                                }

                                if (flag)
                                {
                                    int port = parsedPort;
                                    return FSharpResult<Tuple<string, int>, string>.NewOk(new Tuple<string, int>(hostPart, port));
                                }
                            }
                            // Same message shape as the bracketed branch, built from the raw port
                            // text.
                            return FSharpResult<Tuple<string, int>, string>.NewError(ResourceDecoder.LookupString(-1293370196) + portPart + ResourceDecoder.LookupString(-1293195406));
                        }
                }
            }
        }

        /// <summary>
        /// Classifies a received message by type and error attribute. Every path returns the outer
        /// Error case. Its inner Ok carries the two strings from ExtractCredentials, and its inner
        /// Error carries a message. The result is computed at call time and then wrapped with
        /// Return, so no work waits for the async to run.
        /// </summary>
        internal static FSharpAsync<FSharpResult<Unit, FSharpResult<Tuple<string, string>, string>>> ParseResponseAsync(byte[] message, ushort messageType, Unit unitArg)
        {
            FSharpResult<Unit, FSharpResult<Tuple<string, string>, string>> result;
            // Only messages of type PacketKindSix are examined further. Any other type gives an
            // error that includes the numeric type.
            if (messageType == PacketKindSix)
            {
                // Builds an attribute map from the raw bytes once, and both the error lookup and
                // the credential lookup read from it.
                FSharpMap<ushort, byte[]> attributes = ParseAttributeMap(message);
                // A None here means the message has no usable error attribute, which falls through
                // to the fixed error further down.
                FSharpOption<Tuple<int, string>> errorAttribute = SpeedCFTest.ParseErrorAttribute(attributes);
                if (errorAttribute != null)
                {
                    FSharpOption<Tuple<int, string>> error = errorAttribute;
                    // Subtracting 438 makes case 0 match exactly error code 438. Every other code
                    // goes to the default branch.
                    switch (error.Value.Item1 - 438)
                    {
                        case 0:
                            // Only code 438 leads to ExtractCredentials. If it finds nothing, the
                            // result is the fixed looked-up error message instead.
                            FSharpOption<Tuple<string, string>> credentials = SpeedCFTest.ExtractCredentials(attributes);
                            if (credentials != null)
                            {
                                FSharpOption<Tuple<string, string>> found = credentials;
                                string item = found.Value.Item1;
                                string item1 = found.Value.Item2;
                                // The two strings keep the order ExtractCredentials gave them,
                                // Item1 then Item2.
                                result = FSharpResult<Unit, FSharpResult<Tuple<string, string>, string>>.NewError(FSharpResult<Tuple<string, string>, string>.NewOk(new Tuple<string, string>(item, item1)));
                                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<FSharpResult<Unit, FSharpResult<Tuple<string, string>, string>>>(result);
                            }
                            result = FSharpResult<Unit, FSharpResult<Tuple<string, string>, string>>.NewError(FSharpResult<Tuple<string, string>, string>.NewError(ResourceDecoder.LookupString(-1293370309)));
                            return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<FSharpResult<Unit, FSharpResult<Tuple<string, string>, string>>>(result);
                        default:
                            {
                                // For any other code, the numeric code and its text are formatted
                                // into the message, in that order, by a two-argument printf
                                // format.
                                string item2 = error.Value.Item2;
                                int item3 = error.Value.Item1;
                                result = FSharpResult<Unit, FSharpResult<Tuple<string, string>, string>>.NewError(FSharpResult<Tuple<string, string>, string>.NewError(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<int, string>>(ResourceDecoder.LookupString(-1293370252), new object[] { item3, item2 }, null))));
                                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<FSharpResult<Unit, FSharpResult<Tuple<string, string>, string>>>(result);
                            }
                    }
                }
                // Reached when a PacketKindSix message has no error attribute.
                result = FSharpResult<Unit, FSharpResult<Tuple<string, string>, string>>.NewError(FSharpResult<Tuple<string, string>, string>.NewError(ResourceDecoder.LookupString(-1293370300)));
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<FSharpResult<Unit, FSharpResult<Tuple<string, string>, string>>>(result);
            }
            // Formats the unexpected message type into the error so the caller can see which type
            // arrived.
            result = FSharpResult<Unit, FSharpResult<Tuple<string, string>, string>>.NewError(FSharpResult<Tuple<string, string>, string>.NewError(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, ushort>(ResourceDecoder.LookupString(-1293369448), new object[] { messageType }, null))));
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<FSharpResult<Unit, FSharpResult<Tuple<string, string>, string>>>(result);
        }

        /// <summary>
        /// All three branches return an empty async, so every exception passed in is absorbed,
        /// including null, cancellation and socket errors.
        /// </summary>
        internal static FSharpAsync<Unit> SuppressNetworkErrorAsync(Exception error)
        {
            if (error != null)
            {
                // Cancellation and socket failures are checked first and end the same way as the
                // final return.
                if (error is OperationCanceledException)
                {
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                else if (error is SocketException)
                {
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
            }
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
        }

        /// <summary>
        /// Absorbs only TimeoutException. Any other exception is rethrown through
        /// ExceptionDispatchInfo, which keeps the original stack trace.
        /// </summary>
        internal static FSharpAsync<Unit> IgnoreTimeoutAsync(Exception error)
        {
            if (error is TimeoutException)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
            else
            {
                // Throw never returns, so the null below is never seen by callers.
                ExceptionDispatchInfo.Capture(error).Throw();
                return null;
            }
        }

        /// <summary>
        /// Absorbs cancellation and socket errors and, for those two only, sets the caller's shared
        /// flag cell to true so the caller can tell the operation failed. Every other exception,
        /// and a null error, goes to the rethrow at the end.
        /// </summary>
        internal static FSharpAsync<Unit> SuppressNetworkErrorAndFlagAsync(FSharpRef<bool> failed, Exception error)
        {
            if (error != null)
            {
                if (error is OperationCanceledException)
                {
                    // Writes through the FSharpRef, so the change is visible to whoever holds the
                    // same cell after this async completes.
                    failed.contents = true;
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                else if (error is SocketException)
                {
                    failed.contents = true;
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
            }
            // Rethrows with the original stack trace, and the flag is left unchanged.
            ExceptionDispatchInfo.Capture(error).Throw();
            return null;
        }

        /// <summary>
        /// Like SuppressNetworkErrorAndFlagAsync but without a flag: cancellation and socket errors
        /// are absorbed, and everything else is rethrown.
        /// </summary>
        internal static FSharpAsync<Unit> RethrowUnlessNetworkErrorAsync(Exception error)
        {
            if (error != null)
            {
                if (error is OperationCanceledException)
                {
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                else if (error is SocketException)
                {
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
            }
            // Also reached for a null error, and ExceptionDispatchInfo.Capture rejects null, so
            // the call fails at this point.
            ExceptionDispatchInfo.Capture(error).Throw();
            return null;
        }

        /// <summary>
        /// Turns a failure into an Error result rather than letting it escape, so a UDP test
        /// reports the problem as a value.
        /// </summary>
        internal static FSharpAsync<FSharpResult<UdpTestResult, string>> UdpErrorResultAsync(Exception error)
        {
            // Socket errors get their own looked-up prefix, which separates them from other
            // failures in the message.
            SocketException socketException = error as SocketException;
            FSharpResult<UdpTestResult, string> result;
            if (socketException != null)
            {
                result = FSharpResult<UdpTestResult, string>.NewError(ResourceDecoder.LookupString(-1293369388) + socketException.Message);
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<FSharpResult<UdpTestResult, string>>(result);
            }
            // Any other exception uses a different prefix with its Message appended.
            result = FSharpResult<UdpTestResult, string>.NewError(ResourceDecoder.LookupString(-1293369543) + error.Message);
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<FSharpResult<UdpTestResult, string>>(result);
        }
    }
}
