/*
 * Pins the calling thread to one logical CPU and reports the outcome as a value rather than
 * throwing. ForProcessor checks the requested index against Environment.ProcessorCount. It either
 * returns a failed AffinityResult or passes the index on to the internal pinning routine. The
 * P/Invoke declarations expose the native calls each platform uses to read and set a thread's
 * affinity. AffinityHandle is a four-case union carrying a Windows mask, a Linux mask byte array,
 * a macOS int tag or nothing, and AffinityResult bundles one with a success flag and optional
 * error text. Both types give structural equality, hashing and ordering over their fields, with
 * the case tag deciding order between different cases.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Core.Services.LoadGen;

/// <summary>
/// CPU thread affinity for load generation threads on Windows, Linux and macOS.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
public static partial class Affinity
{
    // ========================================================================
    // Native API Declarations per Platform
    // ========================================================================

    // --- macOS (libSystem) ---

    [DllImport("libSystem.dylib", SetLastError = true)]
    public static extern int thread_policy_set(nint thread, int flavor, nint info, int count);

    /// <summary>
    /// mach_thread_self returns the Mach port of the calling thread, the kind of handle
    /// thread_policy_set takes as its first argument. SetLastError = true on these imports lets the
    /// caller read the native error with Marshal.GetLastWin32Error straight after a failed call.
    /// </summary>
    [DllImport("libSystem.dylib", SetLastError = true)]
    public static extern nint mach_thread_self();

    // --- Windows (kernel32) ---

    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern nint GetCurrentThread();

    /// <summary>
    /// SetThreadAffinityMask returns the thread's previous mask, or zero when it fails.
    /// GetCurrentThread yields a pseudo-handle that always means the calling thread, so both must
    /// run on the thread being pinned.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern nint SetThreadAffinityMask(nint hThread, nint dwThreadAffinityMask);

    // --- Linux (libc) ---

    [DllImport("libc", SetLastError = true)]
    public static extern nint pthread_self();

    /// <summary>
    /// pthread_getaffinity_np copies the thread's CPU set into the buffer at cpuset, whose size in
    /// bytes is cpusetsize. It returns 0 on success and an error number otherwise.
    /// </summary>
    [DllImport("libc", SetLastError = true)]
    public static extern int pthread_getaffinity_np(nint thread, nint cpusetsize, nint cpuset);

    /// <summary>
    /// Takes the same size-and-buffer pair as pthread_getaffinity_np; the buffer holds one bit per
    /// CPU, so it must be at least as large as the kernel's CPU set.
    /// </summary>
    [DllImport("libc", SetLastError = true)]
    public static extern int pthread_setaffinity_np(nint thread, nint cpusetsize, nint cpuset);

    // ========================================================================
    // Public API
    // ========================================================================

    /// <summary>
    /// Pin the current thread to a specific CPU.
    /// `affinityId` must lie between 0 and Environment.ProcessorCount-1;
    /// otherwise a failed AffinityResult with an error message is returned.
    /// </summary>
    public static AffinityResult ForProcessor(int affinityId)
    {
        // Read once so the range check and the upper bound quoted in the error text use the same
        // value.
        int processorCount = Environment.ProcessorCount;
        // Valid ids run from 0 to processorCount - 1. With 8 logical processors, -1 and 8 are
        // rejected and 0 through 7 pass.
        if (affinityId < 0 || affinityId >= processorCount)
        {
            // The format is curried: the first Invoke fills the first %d with the rejected id and
            // the second fills the upper bound. Id 8 on 8 processors gives "Invalid affinityId 8.
            // Valid range: 0 to 7". The handle is Empty because no native call has been made yet.
            return new AffinityResult(AffinityHandle.Empty, false, FSharpOption<string>.Some(
                ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<int, FSharpFunc<int, string>>>(
                    new PrintfFormat<FSharpFunc<int, FSharpFunc<int, string>>, Unit, string, string>("Invalid affinityId %d. Valid range: 0 to %d"))
                    .Invoke(affinityId)
                    .Invoke(processorCount - 1)));
        }
        // Only ids that passed the range check get here, so the id handed on always lies in
        // 0..processorCount-1.
        return pinCurrentThreadInternal(affinityId, null);
    }

    /// <summary>
    /// Check whether the platform supports setting CPU affinity (Windows or Linux)
    /// </summary>
    public static bool IsSupportedPlatform()
    {
        // Windows short-circuits to true. Any other OS counts as supported only if it is Linux, so
        // macOS reports false even though macOS imports are declared.
        if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.Linux);
        }

        return true;
    }

    /// <summary>
    /// Returns a message when running on macOS, otherwise None
    /// </summary>
    public static FSharpOption<string> GetOsxWarning()
    {
        if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
        {
            // The Some payload is only the platform name, not a full sentence.
            return FSharpOption<string>.Some("macOS");
        }

        // null is how FSharpOption represents None, so C# callers must test for null before
        // reading Value.
        return null;
    }

    /// <summary>
    /// Discriminated union representing the affinity state for a specific platform.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public class AffinityHandle : IEquatable<AffinityHandle>, IStructuralEquatable, IComparable<AffinityHandle>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// _tag selects the case: 0 Windows, 1 Linux, 2 macOS, 3 Empty. Each case constructor fixes
        /// it, and every Is* property and the CompareTo, GetHashCode and Equals switches read it,
        /// so it must stay in step with Tags.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Empty has no payload, so this one shared instance is what the Empty property hands out;
        /// all Empty handles are equal and hash to 3.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly AffinityHandle EmptyInstance = new AffinityHandle(3);

        /// <summary>
        /// Internal, so code outside this assembly cannot pick an arbitrary tag. The casts in
        /// CompareTo and Equals rely on tags 0, 1 and 2 always meaning the matching subclass.
        /// </summary>
        [DebuggerNonUserCode]
        internal AffinityHandle(int tag)
        {
            _tag = tag;
        }

        /// <summary>
        /// The numeric order of these constants is also the order CompareTo gives handles of
        /// different cases.
        /// </summary>
        public static class Tags
        {
            public const int WindowsThreadAffinity = 0;
            public const int LinuxAffinity = 1;
            public const int MacOSAffinity = 2;
            public const int Empty = 3;
        }

        // F# reflection builds case 0 through NewWindowsThreadAffinity (the case name is Tags.WindowsThreadAffinity).
        public static AffinityHandle NewWindowsThreadAffinity(nint originalMask) => ForWindows(originalMask);

        // F# reflection builds case 1 through NewLinuxAffinity (the case name is Tags.LinuxAffinity).
        public static AffinityHandle NewLinuxAffinity(byte[] originalMask) => FromLinux(originalMask);

        // F# reflection builds case 2 through NewMacOSAffinity (the case name is Tags.MacOSAffinity).
        public static AffinityHandle NewMacOSAffinity(int originalTag) => FromMacOS(originalTag);

        /// <summary>
        /// Each call allocates a new handle; two handles holding the same mask are Equal even
        /// though they are different objects.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        public static AffinityHandle ForWindows(nint originalMask)
        {
            return new WindowsThreadAffinity(originalMask);
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsWindows
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 0;
            }
        }

        /// <summary>
        /// The array is stored by reference, not copied, so later writes to it by the caller change
        /// this handle's equality, hash and ordering.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        public static AffinityHandle FromLinux(byte[] originalMask)
        {
            return new LinuxAffinity(originalMask);
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsLinux
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 1;
            }
        }

        /// <summary>
        /// The macOS case carries only an int, compared and hashed by value.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        public static AffinityHandle FromMacOS(int originalTag)
        {
            return new MacOSAffinity(originalTag);
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsMacOS
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 2;
            }
        }

        /// <summary>Empty handle (no affinity recorded)</summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static AffinityHandle Empty
        {
            // Returns the shared EmptyInstance rather than allocating a new handle.
            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            [DebuggerNonUserCode]
            get
            {
                return EmptyInstance;
            }
        }

        /// <summary>
        /// A rejected id in ForProcessor yields a result whose handle reports IsEmpty.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsEmpty
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 3;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [DebuggerNonUserCode]
            get
            {
                return _tag;
            }
        }

        /// <summary>
        /// Supplies the text shown by the DebuggerDisplay attributes on this type and its cases,
        /// using F# structured formatting of the whole value.
        /// </summary>
        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AffinityHandle, string>>(new PrintfFormat<FSharpFunc<AffinityHandle, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        /// <summary>
        /// F# structured formatting names the case and prints its payload, so two handles with
        /// equal payloads print alike.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AffinityHandle, string>>(new PrintfFormat<FSharpFunc<AffinityHandle, string>, Unit, string, string, AffinityHandle>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Orders first by case tag and compares payloads only when both handles are the same case.
        /// A null other sorts before any handle.
        /// </summary>
        public int CompareTo(AffinityHandle other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    int tag = _tag;
                    int tag2 = other._tag;
                    if (tag == tag2)
                    {
                        // Tags are equal here, so the downcasts below match the concrete type for
                        // cases 0 to 2.
                        switch (Tag)
                        {
                            case 0:
                                {
                                    WindowsThreadAffinity windowsThreadAffinity = (WindowsThreadAffinity)this;
                                    WindowsThreadAffinity windowsThreadAffinity2 = (WindowsThreadAffinity)other;
                                    nint originalMask = windowsThreadAffinity._originalMask;
                                    nint originalMask2 = windowsThreadAffinity2._originalMask;
                                    // The sign form gives exactly -1, 0 or 1 without subtracting
                                    // two native-sized values; masks 5 and 3 give 1 - 0 = 1. nint
                                    // compares as signed, so a mask with its top bit set orders
                                    // below small positive masks.
                                    return ((originalMask > originalMask2) ? 1 : 0) - ((originalMask < originalMask2) ? 1 : 0);
                                }
                            case 1:
                                {
                                    LinuxAffinity linuxAffinity = (LinuxAffinity)this;
                                    LinuxAffinity linuxAffinity2 = (LinuxAffinity)other;
                                    // Linux masks are ordered by F# generic comparison using the
                                    // default generic comparer.
                                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(LanguagePrimitives.GenericComparer, linuxAffinity._originalMask, linuxAffinity2._originalMask);
                                }
                            case 2:
                                {
                                    MacOSAffinity macOSAffinity = (MacOSAffinity)this;
                                    MacOSAffinity macOSAffinity2 = (MacOSAffinity)other;
                                    int originalTag = macOSAffinity._originalTag;
                                    int originalTag2 = macOSAffinity2._originalTag;
                                    // Same sign form as the Windows case, applied to the macOS int
                                    // tags.
                                    return ((originalTag > originalTag2) ? 1 : 0) - ((originalTag < originalTag2) ? 1 : 0);
                                }
                            default:
                                // Only Empty reaches here, and two Empty handles compare equal.
                                return 0;
                        }
                    }

                    // Different cases are ordered by tag difference. Windows (0) against Empty (3)
                    // gives -3, so results are not limited to -1..1 and callers should test only
                    // the sign.
                    return tag - tag2;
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
        /// An argument that is not an AffinityHandle fails the cast with InvalidCastException. A
        /// null argument passes through and sorts before this handle.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((AffinityHandle)obj);
        }

        /// <summary>
        /// Same logic as CompareTo(AffinityHandle), except the supplied comparer is used for Linux
        /// byte-array masks. AffinityResult passes its comparer down through this method.
        /// </summary>
        public int CompareTo(object other, IComparer comp)
        {
            AffinityHandle other2 = (AffinityHandle)other;
            if (this != null)
            {
                if ((AffinityHandle)other != null)
                {
                    int tag = _tag;
                    int tag2 = other2._tag;
                    if (tag == tag2)
                    {
                        switch (Tag)
                        {
                            case 0:
                                {
                                    WindowsThreadAffinity windowsThreadAffinity = (WindowsThreadAffinity)this;
                                    WindowsThreadAffinity windowsThreadAffinity2 = (WindowsThreadAffinity)other2;
                                    nint originalMask = windowsThreadAffinity._originalMask;
                                    nint originalMask2 = windowsThreadAffinity2._originalMask;
                                    return ((originalMask > originalMask2) ? 1 : 0) - ((originalMask < originalMask2) ? 1 : 0);
                                }
                            case 1:
                                {
                                    LinuxAffinity linuxAffinity = (LinuxAffinity)this;
                                    LinuxAffinity linuxAffinity2 = (LinuxAffinity)other2;
                                    // Only this case consults comp; Windows and macOS payloads
                                    // compare by plain value whatever comparer is given.
                                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(comp, linuxAffinity._originalMask, linuxAffinity2._originalMask);
                                }
                            case 2:
                                {
                                    MacOSAffinity macOSAffinity = (MacOSAffinity)this;
                                    MacOSAffinity macOSAffinity2 = (MacOSAffinity)other2;
                                    int originalTag = macOSAffinity._originalTag;
                                    int originalTag2 = macOSAffinity2._originalTag;
                                    return ((originalTag > originalTag2) ? 1 : 0) - ((originalTag < originalTag2) ? 1 : 0);
                                }
                            default:
                                return 0;
                        }
                    }

                    return tag - tag2;
                }

                return 1;
            }

            if ((AffinityHandle)other != null)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Each case adds a fixed constant, the payload's hash and a mixing term (num &lt;&lt; 6) +
        /// (num &gt;&gt; 2) built from the case number num.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                switch (Tag)
                {
                    case 0:
                        {
                            WindowsThreadAffinity windowsThreadAffinity = (WindowsThreadAffinity)this;
                            num = 0;
                            int obj = -1640531527;
                            nint originalMask = windowsThreadAffinity._originalMask;
                            // For Windows num is 0, so the mixing term is 0 and the hash is the
                            // constant plus the low 32 bits of the mask. Mask 3 gives -1640531524.
                            // On 64-bit, masks 0x1 and 0x1_0000_0001 hash alike yet are unequal.
                            return obj + ((int)(ulong)(uint)originalMask + ((num << 6) + (num >> 2)));
                        }
                    case 1:
                        {
                            LinuxAffinity linuxAffinity = (LinuxAffinity)this;
                            num = 1;
                            // num = 1 makes the mixing term 64 + 0 = 64, added to the comparer's
                            // hash of the byte array.
                            return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<byte[]>(comp, linuxAffinity._originalMask) + ((num << 6) + (num >> 2)));
                        }
                    case 2:
                        {
                            MacOSAffinity macOSAffinity = (MacOSAffinity)this;
                            num = 2;
                            int obj2 = macOSAffinity._originalTag;
                            // num = 2 gives a mixing term of 128 + 0 = 128, so tag 5 hashes to
                            // -1640531527 + 5 + 128 = -1640531394.
                            return -1640531527 + (obj2 + ((num << 6) + (num >> 2)));
                        }
                    default:
                        // Empty hashes to its tag, 3, which agrees with every Empty handle being
                        // equal.
                        return _tag;
                }
            }

            return 0;
        }

        /// <summary>
        /// Uses the default F# generic equality comparer, so handles that are Equal share a hash
        /// code and can serve as dictionary keys.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Same-case handles are equal exactly when their payloads are. Handles of different cases
        /// are never equal, whatever their payloads.
        /// </summary>
        public bool EqualsWithComparer(AffinityHandle other, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (other != null)
                {
                    int tag = _tag;
                    int tag2 = other._tag;
                    if (tag == tag2)
                    {
                        switch (Tag)
                        {
                            case 0:
                                {
                                    WindowsThreadAffinity windowsThreadAffinity = (WindowsThreadAffinity)this;
                                    WindowsThreadAffinity windowsThreadAffinity2 = (WindowsThreadAffinity)other;
                                    return windowsThreadAffinity._originalMask == windowsThreadAffinity2._originalMask;
                                }
                            case 1:
                                {
                                    LinuxAffinity linuxAffinity = (LinuxAffinity)this;
                                    LinuxAffinity linuxAffinity2 = (LinuxAffinity)other;
                                    // Byte-array masks go through the supplied comparer. Under F#
                                    // generic equality, two distinct arrays with the same length
                                    // and contents count as equal.
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<byte[]>(comp, linuxAffinity._originalMask, linuxAffinity2._originalMask);
                                }
                            case 2:
                                {
                                    MacOSAffinity macOSAffinity = (MacOSAffinity)this;
                                    MacOSAffinity macOSAffinity2 = (MacOSAffinity)other;
                                    return macOSAffinity._originalTag == macOSAffinity2._originalTag;
                                }
                            default:
                                // Empty equals Empty.
                                return true;
                        }
                    }

                    return false;
                }

                return false;
            }

            return !(other != null);
        }

        /// <summary>
        /// An object of another type gives false rather than an exception.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (obj is AffinityHandle other)
            {
                return EqualsWithComparer(other, comp);
            }

            return false;
        }

        /// <summary>
        /// Same rules as EqualsWithComparer, but the Linux array uses F# ER equality, which needs
        /// no comparer.
        /// </summary>
        public bool Equals(AffinityHandle other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    int tag = _tag;
                    int tag2 = other._tag;
                    if (tag == tag2)
                    {
                        switch (Tag)
                        {
                            case 0:
                                {
                                    WindowsThreadAffinity windowsThreadAffinity = (WindowsThreadAffinity)this;
                                    WindowsThreadAffinity windowsThreadAffinity2 = (WindowsThreadAffinity)other;
                                    return windowsThreadAffinity._originalMask == windowsThreadAffinity2._originalMask;
                                }
                            case 1:
                                {
                                    LinuxAffinity linuxAffinity = (LinuxAffinity)this;
                                    LinuxAffinity linuxAffinity2 = (LinuxAffinity)other;
                                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<byte[]>(linuxAffinity._originalMask, linuxAffinity2._originalMask);
                                }
                            case 2:
                                {
                                    MacOSAffinity macOSAffinity = (MacOSAffinity)this;
                                    MacOSAffinity macOSAffinity2 = (MacOSAffinity)other;
                                    return macOSAffinity._originalTag == macOSAffinity2._originalTag;
                                }
                            default:
                                return true;
                        }
                    }

                    return false;
                }

                return false;
            }

            return !(other != null);
        }

        /// <summary>
        /// Overridden together with GetHashCode so equality and hashing agree on the same payload
        /// rules.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            if (obj is AffinityHandle other)
            {
                return Equals(other);
            }

            return false;
        }

        /// <summary>
        /// Debugger proxy for the Windows case: shows OriginalMask in variable windows in place of
        /// the hidden _originalMask field.
        /// </summary>
        [SpecialName]
        internal sealed class WindowsThreadAffinityDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal WindowsThreadAffinity windowsHandle;

            [DebuggerNonUserCode]
            public WindowsThreadAffinityDebugView(WindowsThreadAffinity handle)
            {
                windowsHandle = handle;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            public nint OriginalMask
            {
                [DebuggerNonUserCode]
                get
                {
                    return windowsHandle._originalMask;
                }
            }
        }

        /// <summary>
        /// Debugger proxy for the macOS case, surfacing the hidden int tag as OriginalTag.
        /// </summary>
        [SpecialName]
        internal sealed class MacOSAffinityDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal MacOSAffinity macHandle;

            [DebuggerNonUserCode]
            public MacOSAffinityDebugView(MacOSAffinity handle)
            {
                macHandle = handle;
            }

            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            [DebuggerNonUserCode]
            public int OriginalTag
            {
                [DebuggerNonUserCode]
                get
                {
                    return macHandle._originalTag;
                }
            }
        }

        /// <summary>
        /// Debugger proxy for the Linux case; OriginalMask hands out the stored array itself, not a
        /// copy.
        /// </summary>
        [SpecialName]
        internal sealed class LinuxAffinityDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal LinuxAffinity linuxHandle;

            [DebuggerNonUserCode]
            public LinuxAffinityDebugView(LinuxAffinity handle)
            {
                linuxHandle = handle;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            public byte[] OriginalMask
            {
                [DebuggerNonUserCode]
                get
                {
                    return linuxHandle._originalMask;
                }
            }
        }

        /// <summary>Linux thread affinity using pthread_setaffinity_np</summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(LinuxAffinityDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class LinuxAffinity : AffinityHandle
        {
            /// <summary>
            /// readonly fixes only the reference; the bytes can still be changed through
            /// OriginalMask, which changes equality and hash.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly byte[] _originalMask;

            [DebuggerNonUserCode]
            internal LinuxAffinity(byte[] originalMask) : base(1)
            {
                _originalMask = originalMask;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            public byte[] OriginalMask
            {
                [DebuggerNonUserCode]
                get
                {
                    return _originalMask;
                }
            }
        }

        /// <summary>macOS thread affinity using thread_policy_set</summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(MacOSAffinityDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class MacOSAffinity : AffinityHandle
        {
            /// <summary>
            /// Payload of the macOS case; it and the base tag 2 are both fixed at construction.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _originalTag;

            [DebuggerNonUserCode]
            internal MacOSAffinity(int originalTag) : base(2)
            {
                _originalTag = originalTag;
            }

            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            [DebuggerNonUserCode]
            public int OriginalTag
            {
                [DebuggerNonUserCode]
                get
                {
                    return _originalTag;
                }
            }
        }

        /// <summary>Windows thread affinity using SetThreadAffinityMask</summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(WindowsThreadAffinityDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class WindowsThreadAffinity : AffinityHandle
        {
            /// <summary>
            /// Native-width mask: a 64-bit process can hold bits for 64 CPUs here, a 32-bit process
            /// only 32.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly nint _originalMask;

            [DebuggerNonUserCode]
            internal WindowsThreadAffinity(nint originalMask) : base(0)
            {
                _originalMask = originalMask;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            public nint OriginalMask
            {
                [DebuggerNonUserCode]
                get
                {
                    return _originalMask;
                }
            }
        }
    }

    /// <summary>
    /// Result of pinning a thread: the affinity handle, whether it succeeded and an optional error.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class AffinityResult : IEquatable<AffinityResult>, IStructuralEquatable, IComparable<AffinityResult>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// These fields are not readonly, so code inside the assembly can change them after
        /// construction, altering equality, hash and order. Outside code reads them through Handle,
        /// Succeeded and Error.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal AffinityHandle handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool succeeded;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> error;

        /// <summary>
        /// Stores the three values as given. ForProcessor builds the failure form from Empty, false
        /// and Some message.
        /// </summary>
        public AffinityResult(AffinityHandle handle, bool succeeded, FSharpOption<string> error)
        {
            this.handle = handle;
            this.succeeded = succeeded;
            this.error = error;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public AffinityHandle Handle
        {
            [DebuggerNonUserCode]
            get
            {
                return handle;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public bool Succeeded
        {
            [DebuggerNonUserCode]
            get
            {
                return succeeded;
            }
        }

        /// <summary>
        /// None is represented by null here, as with GetOsxWarning.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<string> Error
        {
            [DebuggerNonUserCode]
            get
            {
                return error;
            }
        }

        /// <summary>
        /// F# structured formatting prints the record with its field names and values.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AffinityResult, string>>(new PrintfFormat<FSharpFunc<AffinityResult, string>, Unit, string, string, AffinityResult>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Orders by handle, then succeeded, then error, stopping at the first field that differs.
        /// A null other sorts first.
        /// </summary>
        public int CompareTo(AffinityResult other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    // Handle order comes from its structural CompareTo, so the case tag decides
                    // before any payload.
                    int num = handle.CompareTo(other.handle, LanguagePrimitives.GenericComparer);
                    if (num == 0)
                    {
                        // false counts as 0 and true as 1, so a failed result sorts before a
                        // successful one with an equal handle.
                        int num2 = (succeeded ? 1 : 0) - (other.succeeded ? 1 : 0);
                        if (num2 == 0)
                        {
                            // Errors are ordered by F# generic comparison of the two options.
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, error, other.error);
                        }

                        return num2;
                    }

                    return num;
                }

                return 1;
            }

            if (other != null)
            {
                return -1;
            }

            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((AffinityResult)obj);
        }

        /// <summary>
        /// Same field order as CompareTo(AffinityResult), but comp is threaded into both the handle
        /// and the error comparisons.
        /// </summary>
        public int CompareTo(object other, IComparer comp)
        {
            AffinityResult other2 = (AffinityResult)other;
            if (this != null)
            {
                if ((AffinityResult)other != null)
                {
                    AffinityHandle affinityHandle = handle;
                    AffinityHandle other3 = other2.handle;
                    int num = affinityHandle.CompareTo(other3, comp);
                    if (num == 0)
                    {
                        int num2 = (succeeded ? 1 : 0) - (other2.succeeded ? 1 : 0);
                        if (num2 == 0)
                        {
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, error, other2.error);
                        }

                        return num2;
                    }

                    return num;
                }

                return 1;
            }

            if ((AffinityResult)other != null)
            {
                return -1;
            }

            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                // Fields are folded in reverse order, error first, then succeeded, then handle.
                // Each step computes constant + field hash + (num << 6) + (num >> 2) from the
                // running num, which starts at 0, so field order changes the result.
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, error) + ((num << 6) + (num >> 2)));
                // succeeded contributes 1 for true and 0 for false.
                num = -1640531527 + ((succeeded ? 1 : 0) + ((num << 6) + (num >> 2)));
                // The handle's hash is taken with the same comparer, keeping this consistent with
                // EqualsWithComparer.
                return -1640531527 + (handle.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            }

            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Compares handle, then succeeded, then error, returning false at the first mismatch.
        /// </summary>
        public bool EqualsWithComparer(AffinityResult other, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (other != null)
                {
                    AffinityHandle affinityHandle = handle;
                    AffinityHandle other2 = other.handle;
                    if (affinityHandle.EqualsWithComparer(other2, comp))
                    {
                        if (succeeded == other.succeeded)
                        {
                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, error, other.error);
                        }

                        return false;
                    }

                    return false;
                }

                return false;
            }

            return !(other != null);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (obj is AffinityResult result)
            {
                return EqualsWithComparer(result, comp);
            }

            return false;
        }

        public bool Equals(AffinityResult other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    // Uses the handle's own Equals, so Linux masks with equal contents match.
                    if (handle.Equals(other.handle))
                    {
                        if (succeeded == other.succeeded)
                        {
                            // ER equality on the options: two None values are equal, and so are
                            // two Some values with equal strings.
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(error, other.error);
                        }

                        return false;
                    }

                    return false;
                }

                return false;
            }

            return !(other != null);
        }

        public sealed override bool Equals(object obj)
        {
            if (obj is AffinityResult other)
            {
                return Equals(other);
            }

            return false;
        }
    }

    // ========================================================================
    // Managed Types for P/Invoke (macOS)
    // ========================================================================
    [Serializable]
    [Struct]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public struct thread_affinity_policy_data_t : IEquatable<thread_affinity_policy_data_t>, IStructuralEquatable, IComparable<thread_affinity_policy_data_t>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Sole field, so the struct is one 32-bit integer in memory, the layout of the Mach
        /// affinity policy data passed through the info pointer of thread_policy_set.
        /// </summary>
        public int affinity_tag;

        /// <summary>
        /// Sign form gives -1, 0 or 1 with no subtraction overflow, e.g. tags 2 and 7 give 0 - 1 =
        /// -1.
        /// </summary>
        public int CompareTo(thread_affinity_policy_data_t other)
        {
            int value = affinity_tag;
            int value2 = other.affinity_tag;
            return ((value > value2) ? 1 : 0) - ((value < value2) ? 1 : 0);
        }

        public int CompareTo(object obj)
        {
            return CompareTo((thread_affinity_policy_data_t)obj);
        }

        /// <summary>
        /// Same result as the typed CompareTo. Unboxing another type throws InvalidCastException,
        /// and unboxing null throws NullReferenceException.
        /// </summary>
        public int CompareTo(object other, IComparer comp)
        {
            thread_affinity_policy_data_t thread_affinity_policy_data_t = (thread_affinity_policy_data_t)other;
            int value = affinity_tag;
            int value2 = thread_affinity_policy_data_t.affinity_tag;
            return ((value > value2) ? 1 : 0) - ((value < value2) ? 1 : 0);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            int num = 0;
            int obj = affinity_tag;
            // num stays 0, so the hash is just the constant plus affinity_tag; tag 1 gives
            // -1640531526.
            return -1640531527 + (obj + ((num << 6) + (num >> 2)));
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool EqualsWithComparer(thread_affinity_policy_data_t other, IEqualityComparer comp)
        {
            return affinity_tag == other.affinity_tag;
        }

        /// <summary>
        /// Unlike CompareTo(object), an argument of another type gives false instead of throwing.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (obj is thread_affinity_policy_data_t thread_affinity_policy_data_t2)
            {
                return affinity_tag == thread_affinity_policy_data_t2.affinity_tag;
            }

            return false;
        }

        public bool Equals(thread_affinity_policy_data_t other)
        {
            return affinity_tag == other.affinity_tag;
        }

        public override bool Equals(object obj)
        {
            if (obj is thread_affinity_policy_data_t thread_affinity_policy_data_t2)
            {
                thread_affinity_policy_data_t thread_affinity_policy_data_t3 = thread_affinity_policy_data_t2;
                return affinity_tag == thread_affinity_policy_data_t3.affinity_tag;
            }

            return false;
        }
    }
}
