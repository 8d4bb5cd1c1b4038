/*
 * Sorts storage exceptions into a fixed set of failure reasons, turns reasons and exception
 * messages into text, and defines the Outcome record of an ok flag, a path and optional reason and
 * detail strings. ClassifyException reads the current platform and passes it to ClassifyError,
 * which checks the exception type first and only then the error code. DescribeReason maps a Reason
 * to a looked-up string. FormatErrorMessage flattens and shortens an exception message, then
 * formats it with the low 16 bits of its HResult through the FormatInvoker and FormatStage pair.
 * The delay, lock and pending-check properties hold no state of their own: they read and write
 * TimeoutSettings, so the pending task is shared with every other user of TimeoutSettings.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;

namespace Renvato
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class StorageProbe
    {
        /// <summary>
        /// Maps a Reason to a display string fetched from ResourceDecoder by a fixed numeric key.
        /// The switch runs on the tag, not on reference identity, so any Reason instance with the
        /// same tag gives the same text.
        /// </summary>
        public static string DescribeReason(Reason reason)
        {
            // Cases 1 to 5 cover AccessDenied through Unknown. DirectoryMissing (tag 0) has no
            // case of its own and reaches default, together with any tag outside 0 to 5.
            switch (reason.Tag)
            {
                case 1:
                    {
                        return ResourceDecoder.LookupString(-1293288354);
                    }
                case 2:
                    {
                        return ResourceDecoder.LookupString(-1293287502);
                    }
                case 3:
                    {
                        return ResourceDecoder.LookupString(-1293287491);
                    }
                case 4:
                    {
                        return ResourceDecoder.LookupString(-1293370521);
                    }
                case 5:
                    {
                        return ResourceDecoder.LookupString(-1293239290);
                    }
                // This shared branch is the text for DirectoryMissing. Giving tag 0 its own string
                // means adding a case 0 here, not changing default.
                default:
                    {
                        return ResourceDecoder.LookupString(-1293288340);
                    }
            }
        }

        /// <summary>
        /// Fixed block size of 4096 bytes; the method takes no input and keeps no state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal static int BufferSize()
        {
            return 4096;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal static FileOptions SequentialScanOptions()
        {
            // 0x20000000 is not a named FileOptions value but the platform's no-buffering flag
            // (FILE_FLAG_NO_BUFFERING), which FileStream accepts: on Windows the probe's write
            // bypasses the cache, as the storage test's own passes do; elsewhere it is ignored.
            return (FileOptions)0x20000000;
        }

        /// <summary>
        /// Forwards to TimeoutSettings.ProbeTimeout on each read. A change there is seen here at
        /// once, because nothing is cached in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static global::System.TimeSpan DefaultDelay
        {
            get
            {
                return TimeoutSettings.ProbeTimeout;
            }
        }

        /// <summary>
        /// Returns the object held in TimeoutSettings.TaskLock, so code that uses either name gets
        /// the same instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static global::System.Object Sentinel
        {
            get
            {
                return TimeoutSettings.TaskLock;
            }
        }

        /// <summary>
        /// The pending check is stored in TimeoutSettings, not here: setting it through this
        /// property also replaces the value that TimeoutSettings.PendingCheck returns. None (null
        /// in F# option form) means no check is pending.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.Tasks.Task<bool>> PendingCheck
        {
            get
            {
                return TimeoutSettings.PendingCheck;
            }

            set
            {
                TimeoutSettings.PendingCheck = value;
            }
        }

        /// <summary>
        /// Keeps the low 16 bits of the HResult. For example, HResult 0x80070070 (-2147024784)
        /// &amp; 0xFFFF gives 0x70, which is 112. A null exception throws NullReferenceException.
        /// </summary>
        public static int GetErrorCode(global::System.Exception exception)
        {
            return exception.HResult & 65535;
        }

        /// <summary>
        /// Turns an exception into a Reason. isWindows is a parameter, not read from the system, so
        /// either branch can be run on any platform. Order matters: DirectoryNotFoundException
        /// derives from IOException, so it must be tested before the IOException branch or it would
        /// fall into the code switch. This method never returns NotSupported.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        public static Reason ClassifyError(bool isWindows, global::System.Exception exception)
        {
            if (exception is global::System.IO.DirectoryNotFoundException)
            {
                return Reason.DirectoryMissing;
            }
            else if (exception is global::System.UnauthorizedAccessException)
            {
                return Reason.AccessDenied;
            }
            else if (exception is IOException)
            {
                // Other IOException subclasses, such as FileNotFoundException, also reach this
                // branch and are classed only by their error code.
                IOException ioException = (IOException)exception;
                // The two branches read the code differently. Windows masks the HResult to its low
                // 16 bits through GetErrorCode. The other branch compares the whole HResult, so it
                // matches only when HResult is exactly 13 or 28.
                if (isWindows)
                {
                    switch (GetErrorCode(ioException))
                    {
                        // A masked code of 39 or 112 gives DiskFull. For example, HResult
                        // 0x80070070 masks to 112.
                        case 39:
                        case 112:
                            {
                                return Reason.DiskFull;
                            }
                        // A masked code of 50 or 87 gives InvalidPath. Any other masked code gives
                        // Unknown.
                        case 50:
                        case 87:
                            {
                                return Reason.InvalidPath;
                            }
                        default:
                            {
                                return Reason.Unknown;
                            }
                    }
                }
                else
                {
                    switch (ioException.HResult)
                    {
                        // A raw HResult of 13 gives AccessDenied, even though this exception is an
                        // IOException and not an UnauthorizedAccessException.
                        case 13:
                            {
                                return Reason.AccessDenied;
                            }
                        // A raw HResult of 28 gives DiskFull. Any other value, including a
                        // negative HResult, gives Unknown.
                        case 28:
                            {
                                return Reason.DiskFull;
                            }
                        default:
                            {
                                return Reason.Unknown;
                            }
                    }
                }
            }
            else
            {
                // Exceptions that are neither of the two named types nor an IOException, for
                // example ArgumentException, are Unknown.
                return Reason.Unknown;
            }
        }

        /// <summary>
        /// Chooses the branch of ClassifyError from the running OS via RuntimeInformation, so the
        /// same exception can give a different Reason on Windows than elsewhere.
        /// </summary>
        public static Reason ClassifyException(global::System.Exception exception)
        {
            return ClassifyError(RuntimeInformation.IsOSPlatform(OSPlatform.Windows), exception);
        }

        /// <summary>
        /// Builds a one-line, bounded message with the error code attached. A null exception throws
        /// NullReferenceException on the first access to Message.
        /// </summary>
        public static string FormatErrorMessage(global::System.Exception exception)
        {
            // CR and LF each become a space before Trim, so "Disk\r\nfull\n" turns into "Disk
            // full": the interior spaces stay and only the ends are trimmed.
            string message = exception.Message.Replace('\r', ' ').Replace('\n', ' ').Trim();
            string shortened;
            // The cut happens after trimming and counts UTF-16 chars. A 250-char message keeps
            // chars 0 to 199, and the result can end in a space or in half of a surrogate pair.
            if (message.Length > 200)
            {
                shortened = message.Substring(0, 200);
            }
            else
            {
                shortened = message;
            }
            string text = shortened;
            // The format string comes from ResourceDecoder, and its type demands a string and then
            // an int. A format string whose placeholders do not match those two arguments fails
            // when PrintfFormat is parsed at run time.
            FSharpFunc<string, FSharpFunc<int, string>> formatter = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, FSharpFunc<int, string>>>(new PrintfFormat<FSharpFunc<string, FSharpFunc<int, string>>, Unit, string, string, global::System.Tuple<string, int>>(ResourceDecoder.LookupString(-1293287525)));
            // The formatter is wrapped in FormatInvoker. InvokeFast applies the text and the
            // masked code through Invoke, one after the other. The code uses the same low-16-bit
            // mask as GetErrorCode: HResult 0x80070070 is passed as 112.
            return FSharpFunc<string, int>.InvokeFast<string>(new StorageProbe.FormatInvoker(formatter), text, exception.HResult & 65535);
        }

        /// <summary>
        /// Union of six storage failure reasons. Each case is a shared singleton with a fixed tag
        /// from 0 to 5. Equality, hashing and ordering all use only the tag, so the declaration
        /// order of the cases is also their sort order.
        /// </summary>
        [global::System.Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public sealed class Reason : global::System.IEquatable<Reason>, global::System.Collections.IStructuralEquatable, global::System.IComparable<Reason>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Tag of this case, set once in the constructor. Every comparison, hash and equality
            /// test reads this field.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// The static instances are the only Reason objects this class creates, so the public
            /// case properties always return the same object for a given case.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly Reason _directoryMissing = new Reason(0);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly Reason _accessDenied = new Reason(1);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly Reason _diskFull = new Reason(2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly Reason _invalidPath = new Reason(3);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly Reason _notSupported = new Reason(4);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly Reason _unknown = new Reason(5);

            /// <summary>
            /// The internal constructor does not check the tag. A value outside 0 to 5 would answer
            /// false to every IsX property, and DescribeReason would give it the default text.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.StorageProbe.Reason))]
            [DebuggerNonUserCode]
            internal Reason(int tag)
            {
                this._tag = tag;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Reason DirectoryMissing
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                [DebuggerNonUserCode]
                get
                {
                    return _directoryMissing;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsDirectoryMissing
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 0;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Reason AccessDenied
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                [DebuggerNonUserCode]
                get
                {
                    return _accessDenied;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsAccessDenied
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 1;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Reason DiskFull
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                [DebuggerNonUserCode]
                get
                {
                    return _diskFull;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsDiskFull
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 2;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Reason InvalidPath
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
                [DebuggerNonUserCode]
                get
                {
                    return _invalidPath;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsInvalidPath
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 3;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Reason NotSupported
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
                [DebuggerNonUserCode]
                get
                {
                    return _notSupported;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsNotSupported
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 4;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Reason Unknown
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
                [DebuggerNonUserCode]
                get
                {
                    return _unknown;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsUnknown
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 5;
                }
            }

            /// <summary>
            /// Public tag for the case: 0 DirectoryMissing, 1 AccessDenied, 2 DiskFull, 3
            /// InvalidPath, 4 NotSupported, 5 Unknown. DescribeReason switches on it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._tag;
                }
            }

            /// <summary>
            /// Text shown by the debugger through DebuggerDisplay. It is built with F# printf from
            /// a format string looked up by key.
            /// </summary>
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                PrintfFormat<FSharpFunc<Reason, string>, Unit, string, string> format = new PrintfFormat<FSharpFunc<Reason, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284));
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Reason, string>>(format).Invoke(this);
            }

            /// <summary>
            /// Formats this case with F# printf, using a format string looked up by key.
            /// Outcome.ToString uses the same key.
            /// </summary>
            public override string ToString()
            {
                PrintfFormat<FSharpFunc<Reason, string>, Unit, string, string> format = new PrintfFormat<FSharpFunc<Reason, string>, Unit, string, string, Reason>(ResourceDecoder.LookupString(-1293266506));
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Reason, string>>(format).Invoke(this);
            }

            /// <summary>
            /// Orders by tag difference. For example, DiskFull (2) compared with AccessDenied (1)
            /// gives 1, and Unknown (5) with DirectoryMissing (0) gives 5. A null argument sorts
            /// below any case, so a non-null Reason compared with null returns 1.
            /// </summary>
            public int CompareTo(Reason obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int thisTag = this._tag;
                        int otherTag = obj._tag;
                        if (thisTag == otherTag)
                        {
                            return 0;
                        }
                        // The difference is a valid sign because tags are small non-negative
                        // numbers; it cannot overflow.
                        return thisTag - otherTag;
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Casts without a type check: a non-Reason argument throws InvalidCastException, and
            /// null is handled as in the typed overload.
            /// </summary>
            public int CompareTo(object obj)
            {
                return this.CompareTo((Reason)obj);
            }

            /// <summary>
            /// Gives the same result as CompareTo(Reason). The comparer parameter is not used,
            /// because tags are plain integers.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                Reason other = (Reason)obj;
                if (this != null)
                {
                    if (other != null)
                    {
                        int thisTag = this._tag;
                        int otherTag = other._tag;
                        if (thisTag == otherTag)
                        {
                            return 0;
                        }
                        return thisTag - otherTag;
                    }
                    return 1;
                }
                if (other != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// The hash is the tag itself, so the six cases hash to 0 through 5. Values are stable
            /// across processes, and equal reasons always hash alike.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return this._tag;
                }
                return 0;
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equal when the tags match. The comparer is not used.
            /// </summary>
            public bool IsEqualTo(Reason obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return this._tag == obj._tag;
                    }
                    return false;
                }
                return !(obj != null);
            }

            /// <summary>
            /// Returns false for null or for any object that is not a Reason, before comparing
            /// tags.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                Reason other = obj as Reason;
                if (other != null)
                {
                    return this.IsEqualTo(other, comp);
                }
                return false;
            }

            /// <summary>
            /// Tag equality. Because each case is a singleton, this agrees with reference equality
            /// for the values the class creates itself.
            /// </summary>
            public bool Equals(Reason obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return this._tag == obj._tag;
                    }
                    return false;
                }
                return !(obj != null);
            }

            /// <summary>
            /// A boxed Reason compares by tag; any other object, including null, gives false.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                Reason other = obj as Reason;
                if (other != null)
                {
                    return this.Equals(other);
                }
                return false;
            }
        }

        /// <summary>
        /// Immutable record of a probe result: an ok flag, the path checked, and optional reason
        /// and detail strings. The reason is kept as text, such as DescribeReason output, not as a
        /// Reason value, so comparing two Outcomes compares strings.
        /// </summary>
        [global::System.Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class Outcome : global::System.IEquatable<Outcome>, global::System.Collections.IStructuralEquatable, global::System.IComparable<Outcome>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal bool _ok;

            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal string _path;

            /// <summary>
            /// Optional strings: None marks an absent reason or detail and is stored as null in F#
            /// option form.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal FSharpOption<string> _reason;

            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal FSharpOption<string> _detail;

            /// <summary>
            /// Stores the four values as given; the constructor neither checks nor copies them, so
            /// path may be null.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.StorageProbe.Outcome))]
            public Outcome(bool ok, string path, FSharpOption<string> reason, FSharpOption<string> detail)
            {
                this._ok = ok;
                this._path = path;
                this._reason = reason;
                this._detail = detail;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public bool ok
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get
                {
                    return _ok;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string path
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get
                {
                    return _path;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<string> reason
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get
                {
                    return _reason;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<string> detail
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get
                {
                    return _detail;
                }
            }

            public override string ToString()
            {
                PrintfFormat<FSharpFunc<Outcome, string>, Unit, string, string> format = new PrintfFormat<FSharpFunc<Outcome, string>, Unit, string, string, Outcome>(ResourceDecoder.LookupString(-1293266506));
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Outcome, string>>(format).Invoke(this);
            }

            /// <summary>
            /// Orders field by field: ok, then path, then reason, then detail. The first non-zero
            /// result is returned. A null argument sorts below any Outcome.
            /// </summary>
            public int CompareTo(Outcome obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int okResult;
                        bool thisOk = this._ok;
                        bool otherOk = obj._ok;
                        // false sorts before true. For example, this.ok false against obj.ok true
                        // gives 0 - 1 = -1, so failed outcomes come first.
                        okResult = (thisOk ? 1 : 0) - (otherOk ? 1 : 0);
                        if (okResult != 0)
                        {
                            return okResult;
                        }
                        int pathResult;
                        // Ordinal comparison by UTF-16 code unit, so "B" sorts before "a". A null
                        // path sorts before any string.
                        pathResult = global::System.String.CompareOrdinal(this._path, obj._path);
                        if (pathResult != 0)
                        {
                            return pathResult;
                        }
                        int reasonResult;
                        IComparer comparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                        // Options are compared with F# generic comparison: None sorts before Some,
                        // and two Some values compare by their strings.
                        reasonResult = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comparer, this._reason, obj._reason);
                        if (reasonResult != 0)
                        {
                            return reasonResult;
                        }
                        else
                        {
                            // detail decides only when ok, path and reason are all equal.
                            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this._detail, obj._detail);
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

            /// <summary>
            /// Casts without a check: a non-Outcome argument throws InvalidCastException.
            /// </summary>
            public int CompareTo(object obj)
            {
                return this.CompareTo((Outcome)obj);
            }

            /// <summary>
            /// Same field order as CompareTo(Outcome), but the two options are compared with the
            /// supplied comparer instead of GenericComparer. The path is still compared ordinally,
            /// whatever the comparer is.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                Outcome other = (Outcome)obj;
                if (this != null)
                {
                    if ((Outcome)obj != null)
                    {
                        int okResult;
                        bool thisOk = this._ok;
                        bool otherOk = other._ok;
                        okResult = (thisOk ? 1 : 0) - (otherOk ? 1 : 0);
                        if (okResult != 0)
                        {
                            return okResult;
                        }
                        int pathResult;
                        pathResult = global::System.String.CompareOrdinal(this._path, other._path);
                        if (pathResult != 0)
                        {
                            return pathResult;
                        }
                        int reasonResult;
                        // A custom comparer can change how reason and detail order; ok and path
                        // ignore it.
                        reasonResult = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this._reason, other._reason);
                        if (reasonResult != 0)
                        {
                            return reasonResult;
                        }
                        else
                        {
                            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this._detail, other._detail);
                        }
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    if ((Outcome)obj != null)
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
            /// Mixes the four fields in reverse order: detail, reason, path, ok. Each step adds a
            /// fixed constant to the field hash and to the accumulator shifted left 6 and right 2.
            /// Fields that are equal under Equals give equal hashes.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    int acc = 0;
                    // The accumulator starts at 0, so the first step depends only on the detail
                    // hash and the constant.
                    acc = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this._detail) + ((acc << 6) + (acc >> 2)));
                    acc = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this._reason) + ((acc << 6) + (acc >> 2)));
                    // A null path adds 0 instead of throwing. Otherwise the hash comes from
                    // string.GetHashCode, which .NET randomizes per process, so an Outcome hash
                    // differs between runs and must not be stored.
                    string pathValue = this._path;
                    int pathHash;
                    if (pathValue == null)
                    {
                        pathHash = 0;
                    }
                    else
                    {
                        pathHash = pathValue.GetHashCode();
                    }
                    acc = -1640531527 + (pathHash + ((acc << 6) + (acc >> 2)));
                    // ok adds 1 or 0 in the last step, so two outcomes that differ only in ok
                    // still hash apart.
                    acc = -1640531527 + ((this._ok ? 1 : 0) + ((acc << 6) + (acc >> 2)));
                    return acc;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// Uses the F# generic equality comparer, to match the Equals(object) override.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Fields are checked in the order ok, path, reason, detail. The first mismatch returns
            /// false, and comp is used only for the two options.
            /// </summary>
            public bool Equals(Outcome obj, global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (this._ok == obj._ok)
                        {
                            // String.Equals here is ordinal and case-sensitive. Two null paths are
                            // equal; a null path and any string are not.
                            if (global::System.String.Equals(this._path, obj._path))
                            {
                                if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this._reason, obj._reason))
                                {
                                    return false;
                                }
                                else
                                {
                                    return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this._detail, obj._detail);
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
            /// Non-Outcome or null arguments give false before the field checks run.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                Outcome outcome = obj as Outcome;
                if (object.ReferenceEquals(outcome, null))
                {
                    return false;
                }
                else
                {
                    return this.Equals(outcome, comp);
                }
            }

            /// <summary>
            /// Same field order as the comparer overload, but the options use F#
            /// equivalence-relation equality, which needs no comparer.
            /// </summary>
            public bool Equals(Outcome obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (this._ok == obj._ok)
                        {
                            if (global::System.String.Equals(this._path, obj._path))
                            {
                                // Two None values are equal. Some values are equal only when their
                                // strings are equal.
                                if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(this._reason, obj._reason))
                                {
                                    return false;
                                }
                                else
                                {
                                    return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(this._detail, obj._detail);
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
            /// Boxed comparison: anything that is not an Outcome gives false; otherwise it is field
            /// equality.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                Outcome outcome = obj as Outcome;
                if (object.ReferenceEquals(outcome, null))
                {
                    return false;
                }
                else
                {
                    return this.Equals(outcome);
                }
            }
        }

        /// <summary>
        /// Curried F# function that takes a string and then an int. Invoke applies the inner
        /// formatter to the string and wraps the partial result in a FormatStage.
        /// FormatErrorMessage passes the message text as the first argument.
        /// </summary>
        [Serializable]
        internal sealed class FormatInvoker : FSharpFunc<string, FSharpFunc<int, string>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<int, string>> innerFunc;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FormatInvoker(FSharpFunc<string, FSharpFunc<int, string>> func)
            {
                this.innerFunc = func;
            }

            /// <summary>
            /// The inner formatter takes the string here and returns a function that still waits
            /// for the int. Nothing is formatted until FormatStage.Invoke runs.
            /// </summary>
            public override FSharpFunc<int, string> Invoke(string path)
            {
                FSharpFunc<int, string> next = this.innerFunc.Invoke(path);
                return new StorageProbe.FormatStage(next);
            }
        }

        [Serializable]
        internal sealed class FormatStage : FSharpFunc<int, string>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, string> innerFormatter;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FormatStage(FSharpFunc<int, string> formatter)
            {
                this.innerFormatter = formatter;
            }

            /// <summary>
            /// Passes the int straight to the held formatter, which gives the finished string. In
            /// FormatErrorMessage this int is the masked error code.
            /// </summary>
            public override string Invoke(int i)
            {
                return this.innerFormatter.Invoke(i);
            }
        }

        /// <summary>
        /// Helper that reads a task's exception so the faulted result counts as observed.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [CompilationMapping(SourceConstructFlags.Closure)]
        internal static class TaskObserver
        {
            /// <summary>
            /// Reading Task.Exception on a faulted task marks its exception as observed, so it is
            /// not reported later through TaskScheduler.UnobservedTaskException. On a task that did
            /// not fault, the read returns null and does nothing else.
            /// </summary>
            internal static void ObserveException(Task<bool> x)
            {
                _ = x.Exception;
            }
        }

        /// <summary>
        /// Binds a path to a check on that path, so the check can later run as a call with no
        /// arguments.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [CompilationMapping(SourceConstructFlags.Closure)]
        internal sealed class PathCheck
        {
            public string path;

            /// <summary>
            /// Passes the stored path to StorageProbe.DirectoryExists and returns its answer
            /// unchanged.
            /// </summary>
            internal bool PathExists()
            {
                return StorageProbe.DirectoryExists(this.path);
            }

            /// <summary>
            /// Stores the path as given; it is neither validated nor normalised before PathExists
            /// uses it.
            /// </summary>
            public PathCheck(string path)
            {
                this.path = path;
            }
        }
    }
}
