using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Windows
{
    public static partial class Storage
    {
        internal sealed partial class GroupKeyMapper
        {
            /// <summary>One disk key with the values of all its pairs, in their order (written from its caller).</summary>
            public override Tuple<string, FSharpList<string>> Invoke(Tuple<string, IEnumerable<Tuple<string, string>>> group) =>
                Tuple.Create(group.Item1, ListModule.OfSeq(group.Item2.Select(pair => pair.Item2)));
        }

        internal sealed partial class ProbeShellWrapper
        {
            /// <summary>
            /// The drive's BitLocker protection status read through the Windows shell object (written
            /// from its caller and ToRotationalFlag, which reads the status numbers); a value that is
            /// not a number gives None, and a failing call fails the whole probe as the caller expects.
            /// </summary>
            public override Tuple<char, FSharpOption<int>> Invoke(char driveLetter)
            {
                object folder = InvokeMethod(shell, "NameSpace", new object[] { driveLetter + ":" });
                object value = InvokeMethod(GetPropertyValue(folder, "Self"), "ExtendedProperty", new object[] { "System.Volume.BitLockerProtection" });
                return Tuple.Create(driveLetter, value is int status ? FSharpOption<int>.Some(status) : null);
            }
        }
    }

    /// <summary>
    /// Shared state of the Windows storage reader (written from its callers): the drive-list
    /// separators, the lifetime of a cached drive status (the common cache window) and the cache.
    /// </summary>
    internal static class ThrottleConfig
    {
        internal static int LookupCount;
        internal static readonly char[] Separators = { ',', ';', ' ' };
        internal static TimeSpan ExpiryWindow => CacheSettings.ExpiryWindow;
        internal static readonly ConcurrentDictionary<char, Tuple<DateTime, FSharpOption<bool>>> StatusCache = new ConcurrentDictionary<char, Tuple<DateTime, FSharpOption<bool>>>();
    }
}
