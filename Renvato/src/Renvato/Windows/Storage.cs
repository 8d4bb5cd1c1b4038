/*
 * Collects per-partition storage details by chaining CIM queries, matching SMART records, running
 * an external probe and reading per-drive status through a COM object, then assembles each result
 * into an InfoTypes.StoragePart. Drive strings are normalized by ParseDriveLetters, so SMART
 * records and cached statuses are keyed the same way. GetBitLockerStatuses shares a concurrent
 * cache held in ThrottleConfig: letters with missing or stale entries are probed together on one
 * STA background thread for at most ten seconds and written back with a timestamp, then every
 * requested string is answered from the cache. The nested FSharpFunc classes are the closures
 * handed to F# list, seq, array and map functions.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.Management.Infrastructure;
using Renvato.Windows;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Renvato.Windows
{
    public static partial class Storage
    {
        /// <summary>
        /// Runs once, before the first use of any Storage member, and resets the shared lookup
        /// counter kept in ThrottleConfig to zero.
        /// </summary>
        static Storage()
        {
            ThrottleConfig.LookupCount = 0;
        }

        /// <summary>
        /// ParseDriveLetters splits requested drive strings on these characters, so changing the
        /// array held in ThrottleConfig changes which inputs count as separate drives.
        /// </summary>
        internal static char[] Separators
        {
            get
            {
                return ThrottleConfig.Separators;
            }
        }

        /// <summary>
        /// Doubles each backslash, then puts a backslash before each single quote, so the value can
        /// be placed inside a quoted WQL literal. The backslash pass must come first; otherwise the
        /// backslashes added in front of quotes would be doubled as well. Example: O'B\x becomes
        /// O\'B\\x. A null value is returned unchanged, and the string.Concat calls that build
        /// queries treat null as empty.
        /// </summary>
        internal static string EscapeWql(string value)
        {
            if (value == null)
            {
                return value;
            }
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// Null, empty or whitespace-only input gives the empty list. Otherwise the string is split
        /// on Separators with empty pieces dropped. DriveLetterNormalizer turns each piece into a
        /// formatted upper-case letter or drops it, and Distinct removes repeats while keeping
        /// first-occurrence order. Example: pieces whose first characters are c, d and C yield two
        /// entries, built from C and D in that order.
        /// </summary>
        public static FSharpList<string> ParseDriveLetters(string requestedDrives)
        {
            if (string.IsNullOrWhiteSpace(requestedDrives))
            {
                return FSharpList<string>.Empty;
            }
            else
            {
                return ArrayModule.ToList<string>(
                    ArrayModule.Distinct<string>(
                        ArrayModule.Choose<string, string>(DriveLetterNormalizer.Instance, requestedDrives.Split(Separators, StringSplitOptions.RemoveEmptyEntries))));
            }
        }

        /// <summary>
        /// Null or whitespace input gives None. The value then goes through
        /// PartService.NormalizeName and Trim, and an empty result there also gives None.
        /// FindSmartInfo applies this to the lookup key, but LookupKeyMatcher compares it against
        /// candidates' stored keys as they are. Those keys must therefore already be in this form
        /// to match.
        /// </summary>
        internal static FSharpOption<string> NormalizeDiskInterface(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }
            string text = PartService.NormalizeName(value).Trim();
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }
            // Splitting on runs of spaces, tabs and line breaks with empty entries removed
            // collapses any amount of whitespace, so "a  b\tc" gives the three tokens a, b and c.
            string[] source = text.Split(new char[]
            {
                ' ',
                '\t',
                '\r',
                '\n'
            }, StringSplitOptions.RemoveEmptyEntries);
            // The tokens are joined with a string-table separator and then upper-cased
            // invariantly, so inputs that differ only in letter case or in the amount of
            // whitespace between tokens normalize to the same value.
            return FSharpOption<string>.Some(StringModule.Concat(StringTable.LookupString(-1293184399), source).ToUpperInvariant());
        }

        /// <summary>
        /// Wraps the value in an option, with null becoming None, and hands it to
        /// VersionParser.NormalizeEdition. Only a Some result is passed on to
        /// NormalizeDiskInterface, so None from either step gives None here.
        /// </summary>
        internal static FSharpOption<string> NormalizeDiskModel(string value)
        {
            FSharpOption<string> option;
            if (value == null)
            {
                option = null;
            }
            else
            {
                option = FSharpOption<string>.Some(value);
            }
            FSharpOption<string> option2 = VersionParser.NormalizeEdition(option);
            if (option2 != null)
            {
            }
            else
            {
                return null;
            }
            FSharpOption<string> value2 = option2;
            return NormalizeDiskInterface(value2.Value);
        }

        /// <summary>
        /// The conversion is done entirely by SmartInfoConverter.parseLogSmartData; this member
        /// only exposes it from Storage.
        /// </summary>
        public static InfoTypes.SmartInfo ToSmartInfo(BraveBex.StorageSmartData smartData)
        {
            return SmartInfoConverter.parseLogSmartData(smartData);
        }

        /// <summary>
        /// Each candidate is expanded into one (drive letter, SmartInfo) pair per letter it lists.
        /// The pairs are grouped by letter, and GroupFirstSmartSelector keeps the first pair of
        /// each group. When two candidates list the same letter, the one earlier in the list wins,
        /// and candidates with no letters contribute nothing. Example: A listing [C; D] then B
        /// listing [D] gives the map C→A's info and D→A's info.
        /// </summary>
        internal static FSharpMap<string, InfoTypes.SmartInfo> BuildSmartInfoMap(
            FSharpList<Storage.SmartMatchCandidate> smartMatchCandidates
        )
        {
            return MapModule.OfSeq<string, InfoTypes.SmartInfo>(
                SeqModule.Map<Tuple<string, IEnumerable<Tuple<string, InfoTypes.SmartInfo>>>, Tuple<string, InfoTypes.SmartInfo>>(
                    GroupFirstSmartSelector.Instance,
                    SeqModule.GroupBy<Tuple<string, InfoTypes.SmartInfo>, string>(
                        PairKeySelector.Instance,
                        SeqModule.Collect<Storage.SmartMatchCandidate, IEnumerable<Tuple<string, InfoTypes.SmartInfo>>, Tuple<string, InfoTypes.SmartInfo>>(CandidateSmartPairs.Instance, smartMatchCandidates)
                    ))
            );
        }

        /// <summary>
        /// Matching is tried first by drive letter, then by key. Every letter parsed from
        /// driveLetters is looked up in the map from BuildSmartInfoMap, and the first letter that
        /// has a record wins. If none does, only candidates without letters are compared with the
        /// normalized lookup key. The normalized interface is used only to narrow an ambiguous key
        /// match, and a result is returned only when exactly one candidate remains.
        /// </summary>
        public static FSharpOption<InfoTypes.SmartInfo> FindSmartInfo(
            FSharpList<Storage.SmartMatchCandidate> smartMatchCandidates,
            string driveLetters,
            FSharpOption<string> lookupKey,
            FSharpOption<string> diskInterface
        )
        {
            FSharpMap<string, InfoTypes.SmartInfo> smartInfoByLetter = BuildSmartInfoMap(smartMatchCandidates);
            FSharpList<InfoTypes.SmartInfo> letterMatches = ListModule.Choose<string, InfoTypes.SmartInfo>(new SmartInfoByLetterLookup(smartInfoByLetter), ParseDriveLetters(driveLetters));
            // TailOrNull is non-null only for a non-empty F# list, so this tests for at least one
            // letter hit. The head is the record for the earliest requested letter that has one.
            if (letterMatches.TailOrNull != null)
            {
                return FSharpOption<InfoTypes.SmartInfo>.Some(letterMatches.HeadOrDefault);
            }

            // Candidates that list letters are left out of the key fallback, so a record already
            // tied to some letters can't be picked up by key for a part whose own letters missed.
            FSharpList<Storage.SmartMatchCandidate> withoutLetters = ListModule.Filter<Storage.SmartMatchCandidate>(HasNoDriveLetters.Instance, smartMatchCandidates);
            // lookupKey is normalized with NormalizeDiskInterface and diskInterface with
            // NormalizeDiskModel. Without a usable key the fallback stops at once, whatever the
            // interface value is.
            FSharpOption<string> normalizedKey = lookupKey == null ? null : NormalizeDiskInterface(lookupKey.Value);
            FSharpOption<string> normalizedInterface = diskInterface == null ? null : NormalizeDiskModel(diskInterface.Value);
            if (normalizedKey == null)
            {
                return null;
            }

            FSharpList<Storage.SmartMatchCandidate> keyMatches = ListModule.Filter<Storage.SmartMatchCandidate>(new LookupKeyMatcher(normalizedKey.Value), withoutLetters);
            FSharpList<Storage.SmartMatchCandidate> matches = keyMatches;
            // Narrowing applies only when more than one candidate shares the key. If no candidate
            // also matches the interface, all key matches are kept, and with two or more of them
            // the single-match test below returns None.
            if (normalizedInterface != null && keyMatches.Length > 1)
            {
                FSharpList<Storage.SmartMatchCandidate> interfaceMatches = ListModule.Filter<Storage.SmartMatchCandidate>(new DiskInterfaceMatcher(normalizedInterface.Value), keyMatches);
                if (interfaceMatches.TailOrNull != null)
                {
                    matches = interfaceMatches;
                }
            }

            // The first tail being non-null while its own tail is null means the list has exactly
            // one element. Zero matches or several equally good matches both give None rather than
            // a guess.
            if (matches.TailOrNull != null && matches.TailOrNull.TailOrNull == null)
            {
                return FSharpOption<InfoTypes.SmartInfo>.Some(matches.HeadOrDefault.smartInfo);
            }
            return null;
        }

        /// <summary>
        /// smartInfo.maxTransferMode is parsed with VersionParser.ParseResolution into a pair. The
        /// result is the four-tuple (first, second, first, second), so the third and fourth
        /// elements repeat the first two. Example: a parsed pair (a, b) gives (a, b, a, b). When
        /// smartInfo is None or parsing fails, all four are None. BuildStoragePart copies the four
        /// elements in order into StoragePart.
        /// </summary>
        public static Tuple<FSharpOption<int>, FSharpOption<int>, FSharpOption<int>, FSharpOption<int>> SplitSmartSizes(FSharpOption<InfoTypes.SmartInfo> smartInfo)
        {
            FSharpOption<Tuple<int, int>> option;
            if (smartInfo != null)
            {
                option = VersionParser.ParseResolution(smartInfo.Value.maxTransferMode);
            }
            else
            {
                option = null;
            }
            FSharpOption<Tuple<int, int>> option2 = option;
            FSharpOption<int> option3;
            if (option2 != null)
            {
                FSharpOption<Tuple<int, int>> option4 = option2;
                Tuple<int, int> tuple2 = option4.Value;
                int value = tuple2.Item1;
                option3 = FSharpOption<int>.Some(value);
            }
            else
            {
                option3 = null;
            }
            FSharpOption<int> item = option3;
            FSharpOption<int> option5;
            if (option2 != null)
            {
                FSharpOption<Tuple<int, int>> option6 = option2;
                Tuple<int, int> tuple3 = option6.Value;
                int value2 = tuple3.Item2;
                option5 = FSharpOption<int>.Some(value2);
            }
            else
            {
                option5 = null;
            }
            FSharpOption<int> item2 = option5;
            FSharpOption<int> option7;
            if (option2 != null)
            {
                FSharpOption<Tuple<int, int>> option8 = option2;
                Tuple<int, int> tuple4 = option8.Value;
                int value3 = tuple4.Item1;
                option7 = FSharpOption<int>.Some(value3);
            }
            else
            {
                option7 = null;
            }
            FSharpOption<int> item3 = option7;
            FSharpOption<int> option9;
            if (option2 != null)
            {
                FSharpOption<Tuple<int, int>> option10 = option2;
                Tuple<int, int> tuple5 = option10.Value;
                int value4 = tuple5.Item2;
                option9 = FSharpOption<int>.Some(value4);
            }
            else
            {
                option9 = null;
            }
            return new Tuple<FSharpOption<int>, FSharpOption<int>, FSharpOption<int>, FSharpOption<int>>(item, item2, item3, option9);
        }

        /// <summary>
        /// Runs an external command from the string table and captures its output.
        /// ProbeOutputParser reads an integer after '=' on each line. The result is Some(true) only
        /// when every parsed value is 0 and Some(false) when any is non-zero. Empty output, no
        /// parsable line, or any exception, including a failed process start, gives None. Example:
        /// lines "x = 0" and "y = 1" give [0; 1] and then Some(false).
        /// </summary>
        internal static FSharpOption<bool> QueryTrimSupport()
        {
            try
            {
                string text = ProcessHelper.RunAndCaptureOutput(StringTable.LookupString(-1292996375), StringTable.LookupString(-1292996390));
                if (string.IsNullOrWhiteSpace(text))
                {
                    return null;
                }
                int[] source = ArrayModule.Choose<string, int>(ProbeOutputParser.Instance, text.Split(new char[]
                {
                    '\r',
                    '\n'
                }, StringSplitOptions.RemoveEmptyEntries));
                // Lines without '=' or without an integer are skipped. This check keeps ForAll
                // from returning true on an empty array, since ForAll over nothing is true.
                if (ArrayModule.IsEmpty<int>(source))
                {
                    return null;
                }
                return FSharpOption<bool>.Some(ArrayModule.ForAll<int>(IsZeroPredicate.Instance, source));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// trimEnabled passes through only when storageKind equals, ordinally and case-sensitively,
        /// the same string-table entry that BuildStoragePart stores in solidStateKind. Parts
        /// classified any other way get None.
        /// </summary>
        public static FSharpOption<bool> MatchTrimFlag(string storageKind, FSharpOption<bool> trimEnabled)
        {
            if (string.Equals(storageKind, StringTable.LookupString(-1293369136)))
            {
                return trimEnabled;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Reads a property by name through reflection on the object's runtime type. This suits
        /// objects created from a ProgID, whose members aren't known at compile time. Exceptions
        /// from the call reach the caller.
        /// </summary>
        internal static object GetPropertyValue(object com, string member)
        {
            return com.GetType().InvokeMember(member, BindingFlags.GetProperty, null, com, Array.Empty<object>());
        }

        /// <summary>
        /// Calls a method by name on the object's runtime type with the given arguments. Any
        /// exception, including a missing member, reaches the caller.
        /// </summary>
        internal static object InvokeMethod(object com, string member, object[] args)
        {
            return com.GetType().InvokeMember(member, BindingFlags.InvokeMethod, null, com, args);
        }

        /// <summary>
        /// Maps an integer status to a flag: 1, 3, 5 and 6 give Some(true), 2 and 4 give
        /// Some(false), and None, 0, negatives and anything above 6 give None. Example: 3 becomes
        /// case 2 after the subtraction and returns Some(true). DriveStatusCacheWriter applies this
        /// to every probe result before caching it.
        /// </summary>
        public static FSharpOption<bool> ToRotationalFlag(FSharpOption<int> protectionStatus)
        {
            if (protectionStatus != null)
            {
                FSharpOption<int> option = protectionStatus;
                // Subtracting 1 shifts the input so that case labels 0 to 5 stand for statuses 1
                // to 6.
                switch (option.Value - 1)
                {
                    case 0:
                    case 2:
                    case 4:
                    case 5:
                        return FSharpOption<bool>.Some(true);
                    case 1:
                    case 3:
                        return FSharpOption<bool>.Some(false);
                }
            }
            return null;
        }

        /// <summary>
        /// First builds a map of every requested letter to None, which is the fallback answer.
        /// DriveProbeWorker fills the shared FSharpRef from a separate thread, and that ref is the
        /// only channel between the two threads. The apartment state has to be set before Start,
        /// and the worker creates a COM object from a ProgID. Marking the thread as background
        /// keeps a hung probe from holding the process open.
        /// </summary>
        internal static FSharpMap<char, FSharpOption<int>> ProbeDriveStatuses(FSharpList<char> driveLetters)
        {
            var unknowns = MapModule.OfList<char, FSharpOption<int>>(
                ListModule.Map<char, Tuple<char, FSharpOption<int>>>(DriveLetterPairer.Instance, driveLetters));
            var results = new FSharpRef<FSharpMap<char, FSharpOption<int>>>(unknowns);
            var probeThread = new Thread(new ThreadStart(new Storage.DriveProbeWorker(driveLetters, unknowns, results).Run));
            probeThread.SetApartmentState(ApartmentState.STA);
            probeThread.IsBackground = true;
            probeThread.Start();
            // The caller waits at most ten seconds. If the worker is still running, its eventual
            // write to results is never read again, because the ref isn't kept anywhere else.
            bool didProbeComplete = probeThread.Join(TimeSpan.FromSeconds(10));
            if (!didProbeComplete)
            {
                // On timeout, every letter maps to None. GetBitLockerStatuses still caches these
                // Nones with a fresh timestamp, so a slow drive isn't probed again until its entry
                // goes stale.
                return unknowns;
            }
            else
            {
                return results.contents;
            }
        }

        /// <summary>
        /// CacheFreshnessPredicate treats a cached drive status as stale once its age reaches this
        /// window from ThrottleConfig.
        /// </summary>
        internal static TimeSpan CacheLifetime
        {
            get
            {
                return ThrottleConfig.ExpiryWindow;
            }
        }

        /// <summary>
        /// Process-wide dictionary keyed by the drive letter character, holding the UTC time of the
        /// write and the flag made by ToRotationalFlag. DriveStatusCacheWriter writes it, and
        /// CacheFreshnessPredicate and BitLockerStatusLookup read it. A concurrent dictionary lets
        /// overlapping calls from different threads share it.
        /// </summary>
        internal static ConcurrentDictionary<char, Tuple<DateTime, FSharpOption<bool>>> DriveStatusCache
        {
            get
            {
                return ThrottleConfig.StatusCache;
            }
        }

        /// <summary>
        /// Probes the requested drive letters whose cached status is missing or older than
        /// <see cref="CacheLifetime"/>, stores the results in the cache, then answers every
        /// requested drive letter from the cache.
        /// </summary>
        internal static FSharpMap<string, FSharpOption<bool>> GetBitLockerStatuses(FSharpList<string> partitionDriveLetters)
        {
            // One timestamp serves both the staleness test and the writes, so entries written in
            // this call are aged from when the call started, not from when probing ended.
            var now = DateTime.UtcNow;
            // Each string is reduced to its first parsed letter, and strings without one are
            // dropped. Distinct means two strings such as "C:" and "c:\" cost one probe, not two.
            var staleDriveLetters = ListModule.Filter<char>(
                new CacheFreshnessPredicate(now),
                ListModule.Distinct<char>(
                    ListModule.Choose<string, char>(FirstDriveLetterSelector.Instance, partitionDriveLetters)));
            // When every letter is fresh, no probe thread is started. Every stale letter appears
            // in the probe result even on failure or timeout, so each one gets a new cache entry.
            if (staleDriveLetters.TailOrNull != null)
            {
                MapModule.Iterate<char, FSharpOption<int>>(new DriveStatusCacheWriter(now), ProbeDriveStatuses(staleDriveLetters));
            }
            // The answer is keyed by the caller's original strings, not by the letter. Two
            // spellings of one drive therefore both appear and share one cache entry, and strings
            // without a parsable letter map to None.
            return MapModule.OfList<string, FSharpOption<bool>>(
                ListModule.Map<string, Tuple<string, FSharpOption<bool>>>(BitLockerStatusLookup.Instance, partitionDriveLetters));
        }

        /// <summary>
        /// Two chained CIM queries are made with the same first two arguments. The first is built
        /// from the escaped drive letter, and a property read from its first result becomes the
        /// escaped key of the second. The first result of the second query is returned.
        /// SeqModule.Head throws on an empty sequence, so no match at either step, like any other
        /// failure, ends in the catch and gives None.
        /// </summary>
        internal static FSharpOption<CimInstance> FindVolumeInstance(string driveLetter)
        {
            try
            {
                string text = string.Concat(StringTable.LookupString(-1292996573), EscapeWql(driveLetter), StringTable.LookupString(-1292996490));
                IEnumerable<CimInstance> csq = CimHelpers.CimQuery.QueryInstances(StringTable.LookupString(-1293248631), StringTable.LookupString(-1293189317), text);
                CimInstance source = SeqModule.Head<CimInstance>(SeqModule.Cast<CimInstance>(csq));
                string text2 = CimHelpers.GetString(string.Empty, source, StringTable.LookupString(-1292996242));
                string query = string.Concat(StringTable.LookupString(-1292996543), EscapeWql(text2), StringTable.LookupString(-1292995686));
                IEnumerable<CimInstance> csq2 = CimHelpers.CimQuery.QueryInstances(StringTable.LookupString(-1293248631), StringTable.LookupString(-1293189317), query);
                return FSharpOption<CimInstance>.Some(SeqModule.Head<CimInstance>(SeqModule.Cast<CimInstance>(csq2)));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Two numeric properties of logicalDisk are parsed as 64-bit values, each falling back to
        /// 0 on its own, and a text property is read with an empty-string default. A missing volume
        /// gives None. Otherwise the volume instance, not logicalDisk, is what BuildStoragePart
        /// reads its serial from. The outer catch turns any other failure into None.
        /// </summary>
        internal static FSharpOption<InfoTypes.StoragePart> TryBuildStoragePart(
            CimInstance logicalDisk,
            string partitionDeviceId,
            FSharpOption<CimInstance> volume,
            FSharpOption<InfoTypes.SmartInfo> smartInfo,
            FSharpOption<bool> trimEnabled,
            FSharpOption<bool> bitLockerStatus,
            FSharpList<string> deviceIds
        )
        {
            try
            {
                long freeBytes;
                try
                {
                    // LanguagePrimitives.ParseInt64 throws on text it can't parse. This inner
                    // catch then makes the size 0, so the part is still built, with 0 megabytes,
                    // rather than dropped.
                    freeBytes = LanguagePrimitives.ParseInt64(CimHelpers.GetString(StringTable.LookupString(-1293270135), logicalDisk, StringTable.LookupString(-1292995615)));
                }
                catch (Exception)
                {
                    freeBytes = 0L;
                }
                long totalBytes;
                try
                {
                    totalBytes = LanguagePrimitives.ParseInt64(CimHelpers.GetString(StringTable.LookupString(-1293270135), logicalDisk, StringTable.LookupString(-1293261988)));
                }
                catch (Exception)
                {
                    totalBytes = 0L;
                }
                string fileSystem = CimHelpers.GetString(string.Empty, logicalDisk, StringTable.LookupString(-1292995631));
                if (volume == null)
                {
                    return null;
                }
                return BuildStoragePart(volume, smartInfo, trimEnabled, bitLockerStatus, deviceIds, freeBytes, totalBytes, fileSystem, null);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Takes the first two characters of the system folder path. Example: a system folder under
        /// C:\ gives "C:". A path shorter than two characters makes Substring throw
        /// ArgumentOutOfRangeException to the caller.
        /// </summary>
        public static string GetSystemDrive()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.System).Substring(0, 2);
        }

        /// <summary>
        /// Uses the same two chained queries as FindVolumeInstance, written out inline, then reads
        /// a property with a string-table default and passes it through PartService.NormalizeName.
        /// If any query step throws, the same default string is returned without normalization.
        /// </summary>
        public static string GetSystemDiskSerial()
        {
            string text = Environment.GetFolderPath(Environment.SpecialFolder.System).Substring(0, 2);
            string deviceId;
            try
            {
                IEnumerable<CimInstance> csq = CimHelpers.CimQuery.QueryInstances(StringTable.LookupString(-1293248631), StringTable.LookupString(-1293189317), string.Concat(StringTable.LookupString(-1292996573), EscapeWql(text), StringTable.LookupString(-1292996490)));
                CimInstance source = SeqModule.Head<CimInstance>(SeqModule.Cast<CimInstance>(csq));
                string text2 = CimHelpers.GetString(string.Empty, source, StringTable.LookupString(-1292996242));
                csq = CimHelpers.CimQuery.QueryInstances(StringTable.LookupString(-1293248631), StringTable.LookupString(-1293189317), string.Concat(StringTable.LookupString(-1292996543), EscapeWql(text2), StringTable.LookupString(-1292995686)));
                CimInstance cimInstance = SeqModule.Head<CimInstance>(SeqModule.Cast<CimInstance>(csq));
                deviceId = PartService.NormalizeName(CimHelpers.GetString(StringTable.LookupString(-1293258227), cimInstance, StringTable.LookupString(-1293262794)));
            }
            catch (Exception)
            {
                deviceId = StringTable.LookupString(-1293258227);
            }
            return deviceId;
        }

        public static FSharpOption<InfoTypes.StoragePart> GetStoragePartForPath(string partitionDriveLetter)
        {
            try
            {
                // GetFullPath resolves a relative path against the current directory before the
                // root is taken, so a relative input is judged by whatever drive that directory is
                // on.
                string path = Path.GetFullPath(partitionDriveLetter);
                string value = Path.GetPathRoot(path);
                if (string.IsNullOrWhiteSpace(value))
                {
                    return null;
                }
                string deviceId;
                // When the root ends with the string-table suffix, exactly one character is
                // removed from its end, whatever the suffix length, and the result becomes the
                // device id used in every later lookup.
                if (value.EndsWith(StringTable.LookupString(-1293412185)))
                {
                    deviceId = value.Substring(0, value.Length - 1);
                }
                else
                {
                    deviceId = value;
                }
                string text = deviceId;
                string query = string.Concat(StringTable.LookupString(-1292995642), EscapeWql(text), StringTable.LookupString(-1293195406));
                IEnumerable<CimInstance> csq = CimHelpers.CimQuery.QueryInstances(StringTable.LookupString(-1293248631), StringTable.LookupString(-1293189317), query);
                FSharpList<CimInstance> fsharpList = SeqModule.ToList<CimInstance>(SeqModule.Cast<CimInstance>(csq));
                // No matching logical disk means no part. An empty F# list has a null TailOrNull.
                if (fsharpList.TailOrNull == null)
                {
                    return null;
                }
                CimInstance logicalDisk = fsharpList.HeadOrDefault;
                FSharpOption<CimInstance> volume = FindVolumeInstance(text);
                // A one-element list means GetBitLockerStatuses probes at most this one drive, and
                // its result is read back under the same string that was passed in.
                FSharpOption<FSharpOption<bool>> storagePartBitLocker = MapModule.TryFind<string, FSharpOption<bool>>(text, GetBitLockerStatuses(FSharpList<string>.Cons(text, FSharpList<string>.Empty)));
                FSharpOption<bool> bitLockerStatus;
                if (storagePartBitLocker != null)
                {
                    bitLockerStatus = storagePartBitLocker.Value;
                }
                else
                {
                    bitLockerStatus = null;
                }
                // SMART data and trim status are both passed as None. BuildStoragePart then
                // classifies the part only by interface, which is also None, so it falls to its
                // last kind and its trim flag is None.
                return TryBuildStoragePart(logicalDisk, text, volume, null, null, bitLockerStatus, FSharpList<string>.Cons(text, FSharpList<string>.Empty));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Runs one string-table WQL query. VolumeToKeyPair turns each returned instance into a
        /// pair, and instances that give None are skipped. The pairs are grouped by their first
        /// element, and GroupKeyMapper turns each group into a key and its string list. Each
        /// instance triggers FindVolumeInstance, so it costs two more CIM queries. Any exception
        /// gives an empty map.
        /// </summary>
        internal static FSharpMap<string, FSharpList<string>> GetDiskInterfaceMap()
        {
            FSharpMap<string, FSharpList<string>> empty;
            try
            {
                IEnumerable<CimInstance> partitionResult = CimHelpers.CimQuery.QueryInstances(StringTable.LookupString(-1293248631), StringTable.LookupString(-1293189317), StringTable.LookupString(-1292995721));
                empty = MapModule.OfSeq<string, FSharpList<string>>(
                    SeqModule.Map<Tuple<string, IEnumerable<Tuple<string, string>>>, Tuple<string, FSharpList<string>>>(
                        GroupKeyMapper.Instance,
                        SeqModule.GroupBy<Tuple<string, string>, string>(
                            PairFirstSelector.Instance,
                            SeqModule.Choose<CimInstance, Tuple<string, string>>(
                                VolumeToKeyPair.Instance,
                                SeqModule.Cast<CimInstance>(partitionResult)))));
            }
            catch (Exception)
            {
                empty = MapModule.Empty<string, FSharpList<string>>();
            }
            return empty;
        }

        /// <summary>
        /// With a non-blank diskDeviceId found in the map, the mapped list is returned as it is,
        /// and it need not contain partitionDeviceId. In every other case, such as None, blank, or
        /// a key absent from the map, the result is a one-element list holding partitionDeviceId.
        /// Example: a map with D1→[p1; p2], called with p3 and Some D1, returns [p1; p2].
        /// </summary>
        public static FSharpList<string> ResolveDriveGroup(
            FSharpMap<string, FSharpList<string>> physicalDiskPartitionIdsByDiskDeviceId,
            string partitionDeviceId,
            FSharpOption<string> diskDeviceId
        )
        {
            if (diskDeviceId != null)
            {
                FSharpOption<string> option = diskDeviceId;
                string value = option.Value;
                if (!string.IsNullOrWhiteSpace(value))
                {
                    value = option.Value;
                    FSharpOption<FSharpList<string>> option2 = MapModule.TryFind<string, FSharpList<string>>(value, physicalDiskPartitionIdsByDiskDeviceId);
                    FSharpList<string> result = FSharpList<string>.Cons(partitionDeviceId, FSharpList<string>.Empty);
                    if (option2 != null)
                    {
                    }
                    else
                    {
                        return result;
                    }
                    return option2.Value;
                }
            }
            return FSharpList<string>.Cons(partitionDeviceId, FSharpList<string>.Empty);
        }

        /// <summary>
        /// Runs on the probe thread started by ProbeDriveStatuses. It creates a COM object from a
        /// string-table ProgID and maps every letter through ProbeShellWrapper. results.contents is
        /// assigned exactly once, at the end, so the waiting thread sees either the full map or the
        /// unknowns fallback and never a partial one.
        /// </summary>
        internal static void ProbeDriveLetters(
            FSharpList<char> driveLetters,
            FSharpMap<char, FSharpOption<int>> unknowns,
            FSharpRef<FSharpMap<char, FSharpOption<int>>> results,
            Unit unit
        )
        {
            FSharpMap<char, FSharpOption<int>> contents;
            try
            {
                Type typeFromProgID = Type.GetTypeFromProgID(StringTable.LookupString(-1292995864));
                // If the ProgID isn't registered, Type.GetTypeFromProgID returns null, and every
                // letter stays None.
                if (typeFromProgID == null)
                {
                    contents = unknowns;
                }
                else
                {
                    object shell = Activator.CreateInstance(typeFromProgID);
                    contents = MapModule.OfList<char, FSharpOption<int>>(
                        ListModule.Map<char, Tuple<char, FSharpOption<int>>>(new ProbeShellWrapper(shell), driveLetters));
                }
            }
            catch (Exception)
            {
                // An exception while any letter is probed throws away the results for all letters,
                // not just the failing one.
                contents = unknowns;
            }
            results.contents = contents;
        }

        /// <summary>
        /// Returns the first character of the first entry that ParseDriveLetters produces. Input
        /// with no usable piece gives None. Because of this, GetBitLockerStatuses and
        /// BitLockerStatusLookup key the cache by the same character for every spelling of a drive.
        /// </summary>
        internal static FSharpOption<char> GetFirstDriveLetter(string value)
        {
            FSharpOption<string> option = ListModule.TryHead<string>(Storage.ParseDriveLetters(value));
            if (option != null)
            {
            }
            else
            {
                return null;
            }
            FSharpOption<string> option2 = option;
            string item = option2.Value;
            return FSharpOption<char>.Some(item[0]);
        }

        /// <summary>
        /// Classifies the part using SMART data and formats sizes for StoragePart. logicalDisk must
        /// be Some, since .Value is read unguarded; TryBuildStoragePart checks for it before
        /// calling and passes its volume instance here. The serial comes from one property of that
        /// instance, read with a string-table default and passed through PartService.NormalizeName.
        /// </summary>
        internal static FSharpOption<InfoTypes.StoragePart> BuildStoragePart(
            FSharpOption<CimInstance> logicalDisk,
            FSharpOption<InfoTypes.SmartInfo> smartInfo,
            FSharpOption<bool> trimEnabled,
            FSharpOption<bool> bitLockerStatus,
            FSharpList<string> deviceIds,
            long freeBytes,
            long totalBytes,
            string fileSystem,
            Unit unit
        )
        {
            CimInstance value = logicalDisk.Value;
            string serial = PartService.NormalizeName(CimHelpers.GetString(StringTable.LookupString(-1293258227), value, StringTable.LookupString(-1293262794)));
            FSharpOption<string> interfaceType = smartInfo == null ? null : VersionParser.NormalizeEdition(smartInfo.Value.interfaceType);
            Tuple<FSharpOption<int>, FSharpOption<int>, FSharpOption<int>, FSharpOption<int>> tuple = SplitSmartSizes(smartInfo);
            FSharpOption<int> rotationRate = smartInfo == null ? null : smartInfo.Value.rotationRate;

            string solidStateKind = StringTable.LookupString(-1293369136);
            string rotatingKind = StringTable.LookupString(-1293369122);
            // The interface comparison is ordinal and case-sensitive, made on the value produced
            // by VersionParser.NormalizeEdition.
            bool isNvme = interfaceType != null && string.Equals(interfaceType.Value, StringTable.LookupString(-1293368867));
            string storageKind;
            // A known rotation rate decides the kind before the interface is looked at: 0 gives
            // solidStateKind and a positive rate gives rotatingKind. A negative or missing rate
            // falls through to the interface test and then to a fourth string-table kind.
            if (rotationRate != null && rotationRate.Value == 0)
            {
                storageKind = solidStateKind;
            }
            else if (rotationRate != null && rotationRate.Value > 0)
            {
                storageKind = rotatingKind;
            }
            else if (isNvme)
            {
                storageKind = solidStateKind;
            }
            else
            {
                storageKind = StringTable.LookupString(-1293239290);
            }

            // mediaKind repeats solidStateKind for that kind, uses a separate string-table entry
            // for rotatingKind, and is None for the fourth kind.
            FSharpOption<string> mediaKind;
            if (string.Equals(storageKind, solidStateKind))
            {
                mediaKind = FSharpOption<string>.Some(solidStateKind);
            }
            else if (string.Equals(storageKind, rotatingKind))
            {
                mediaKind = FSharpOption<string>.Some(StringTable.LookupString(-1293369117));
            }
            else
            {
                mediaKind = null;
            }

            // Integer division truncates. Example: 500107862016 bytes / 1024 / 1024 gives 476940
            // megabytes, and the remainder of 24576 bytes is dropped. Sizes that fell back to 0
            // give 0.
            int storageTotalMegabytes = (int)(totalBytes / 1024L / 1024L);
            int storageFreeMegabytes = (int)(freeBytes / 1024L / 1024L);
            FSharpOption<string> deviceModel = smartInfo == null ? null : smartInfo.Value.Model;
            // Trim status is kept only for parts classified as solidStateKind.
            FSharpOption<bool> storageTrimEnabled = MatchTrimFlag(storageKind, trimEnabled);
            FSharpOption<int> criticalWarning = smartInfo == null ? null : smartInfo.Value.criticalWarning;
            // Arguments are positional and must follow the StoragePart constructor order. The four
            // SplitSmartSizes elements fill the four slots after interfaceType, and the last
            // argument is always null.
            return FSharpOption<InfoTypes.StoragePart>.Some(new InfoTypes.StoragePart(
                serial,
                storageTotalMegabytes,
                storageFreeMegabytes,
                bitLockerStatus,
                fileSystem,
                storageKind,
                smartInfo,
                interfaceType,
                tuple.Item1,
                tuple.Item2,
                tuple.Item3,
                tuple.Item4,
                deviceModel,
                mediaKind,
                storageTrimEnabled,
                criticalWarning,
                deviceIds,
                null));
        }

        /// <summary>
        /// Holds one SMART record with the drive letters, lookup key and interface it can be
        /// matched by. Equality, hashing and ordering are structural over the four fields in
        /// declaration order. The closures in Storage read the fields directly.
        /// </summary>
        [Serializable]
        public sealed class SmartMatchCandidate : IEquatable<SmartMatchCandidate>, System.Collections.IStructuralEquatable, IComparable<SmartMatchCandidate>, IComparable, System.Collections.IStructuralComparable
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal InfoTypes.SmartInfo smartInfo;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal FSharpList<string> driveLetters;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal FSharpOption<string> lookupKey;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal FSharpOption<string> diskInterface;

            /// <summary>
            /// The parameter names don't match the fields: pnpDeviceId is stored as lookupKey and
            /// interfaceDeviceId as diskInterface. FindSmartInfo matches the normalized lookup key
            /// against lookupKey and the normalized interface against diskInterface.
            /// </summary>
            public SmartMatchCandidate(
                InfoTypes.SmartInfo smartInfo,
                FSharpList<string> smartDriveLetters,
                FSharpOption<string> pnpDeviceId,
                FSharpOption<string> interfaceDeviceId
            )
            {
                this.smartInfo = smartInfo;
                this.driveLetters = smartDriveLetters;
                lookupKey = pnpDeviceId;
                diskInterface = interfaceDeviceId;
            }

            public InfoTypes.SmartInfo SmartInfo
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return smartInfo;
                }
            }

            public FSharpList<string> DriveLetters
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return driveLetters;
                }
            }

            public FSharpOption<string> LookupKey
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return lookupKey;
                }
            }

            public FSharpOption<string> DiskInterface
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return diskInterface;
                }
            }

            /// <summary>
            /// Formats the instance through an F# printf format string taken from the string table.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SmartMatchCandidate, string>>(new PrintfFormat<FSharpFunc<SmartMatchCandidate, string>, Unit, string, string, SmartMatchCandidate>(StringTable.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders candidates lexicographically by smartInfo, then driveLetters, then lookupKey,
            /// then diskInterface; the first non-zero comparison decides. A null argument sorts
            /// before this instance, giving 1. Each field is compared with the F# generic comparer.
            /// </summary>
            public int CompareTo(SmartMatchCandidate obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num;

                        System.Collections.IComparer genericComparer = LanguagePrimitives.GenericComparer;
                        InfoTypes.SmartInfo smartInfo = (this.smartInfo);

                        InfoTypes.SmartInfo smartInfo2 = obj.smartInfo;

                        num = (smartInfo.CompareTo(smartInfo2, genericComparer));

                        if (num < 0)
                        {
                            return num;
                        }

                        if (num > 0)
                        {
                            return num;
                        }

                        genericComparer = LanguagePrimitives.GenericComparer;
                        FSharpList<string> fsharpList = (driveLetters);

                        FSharpList<string> rhs = obj.driveLetters;

                        int result = fsharpList.CompareTo(rhs, genericComparer);

                        if (result < 0)
                        {
                            return result;
                        }

                        if (result > 0)
                        {
                            return result;
                        }

                        int num2;

                        num2 = (LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, lookupKey, obj.lookupKey));

                        if (num2 < 0)
                        {
                            return num2;
                        }

                        if (num2 > 0)
                        {
                            return num2;
                        }

                        return (LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, diskInterface, obj.diskInterface));
                    }

                    return 1;
                }

                if (obj == null)
                {
                    return 0;
                }

                return -1;
            }

            /// <summary>
            /// The cast throws InvalidCastException for an object of any other type. A null
            /// argument reaches the typed overload and compares as described there.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((SmartMatchCandidate)obj);
            }

            /// <summary>
            /// Same field order and null handling as the typed CompareTo, but every field is
            /// compared with the supplied comparer rather than the F# generic one.
            /// </summary>
            public int CompareTo(object obj, System.Collections.IComparer comp)
            {
                SmartMatchCandidate smartMatchCandidate = (SmartMatchCandidate)obj;
                if (this != null)
                {
                    if ((SmartMatchCandidate)obj != null)
                    {
                        int num;
                        int num2;
                        int num3;

                        InfoTypes.SmartInfo smartInfo = (this.smartInfo);

                        InfoTypes.SmartInfo smartInfo2 = smartMatchCandidate.smartInfo;

                        num = (smartInfo.CompareTo(smartInfo2, comp));

                        if (num < 0)
                        {
                            return num;
                        }

                        if (num > 0)
                        {
                            return num;
                        }

                        FSharpList<string> fsharpList = (driveLetters);

                        FSharpList<string> rhs = smartMatchCandidate.driveLetters;

                        num2 = (fsharpList.CompareTo(rhs, comp));

                        if (num2 < 0)
                        {
                            return num2;
                        }

                        if (num2 > 0)
                        {
                            return num2;
                        }

                        num3 = (LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, lookupKey, smartMatchCandidate.lookupKey));

                        if (num3 < 0)
                        {
                            return num3;
                        }

                        if (num3 > 0)
                        {
                            return num3;
                        }

                        return (LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, diskInterface, smartMatchCandidate.diskInterface));
                    }

                    return 1;
                }

                if ((SmartMatchCandidate)obj == null)
                {
                    return 0;
                }

                return -1;
            }

            /// <summary>
            /// Hashes the four fields in reverse declaration order, folding each into the running
            /// value through the same constant-add-and-shift step. It uses exactly the fields that
            /// EqualsWithComparer checks, so candidates equal under one comparer hash the same
            /// under it.
            /// </summary>
            public int GetHashCode(System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;

                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, diskInterface) + ((num << 6) + (num >> 2)));

                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, lookupKey) + ((num << 6) + (num >> 2)));

                    num = -1640531527 + (driveLetters.GetHashCode(comp) + ((num << 6) + (num >> 2)));

                    num = -1640531527 + (smartInfo.GetHashCode(comp) + ((num << 6) + (num >> 2)));

                    return num;
                }

                return 0;
            }

            /// <summary>
            /// Uses the F# generic equality comparer, so the default hash stays consistent with
            /// Equals(object).
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Compares the fields in declaration order with the supplied comparer and returns
            /// false at the first one that differs.
            /// </summary>
            public bool EqualsWithComparer(SmartMatchCandidate obj, System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        InfoTypes.SmartInfo smartInfo = (this.smartInfo);

                        InfoTypes.SmartInfo rhs = obj.smartInfo;
                        if (smartInfo.Equals(rhs, comp))
                        {
                            FSharpList<string> fsharpList = (driveLetters);

                            FSharpList<string> rhs2 = obj.driveLetters;
                            if (fsharpList.Equals((object)rhs2, comp))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, lookupKey, obj.lookupKey))
                                {
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, diskInterface, obj.diskInterface);
                                }

                                return false;
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return !(obj != null);
            }

            /// <summary>
            /// An argument that isn't a SmartMatchCandidate, including null, is unequal.
            /// </summary>
            public bool Equals(object obj, System.Collections.IEqualityComparer comp)
            {
                SmartMatchCandidate smartMatchCandidate = obj as SmartMatchCandidate;
                if (smartMatchCandidate != null)
                {
                    return EqualsWithComparer(smartMatchCandidate, comp);
                }

                return false;
            }

            /// <summary>
            /// Field-by-field equality that mirrors EqualsWithComparer, using F#
            /// equivalence-relation equality for the lists and options in place of a supplied
            /// comparer.
            /// </summary>
            public bool Equals(SmartMatchCandidate obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (smartInfo.Equals(obj.smartInfo))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(driveLetters, obj.driveLetters))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(lookupKey, obj.lookupKey))
                                {
                                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(diskInterface, obj.diskInterface);
                                }

                                return false;
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return !(obj != null);
            }

            /// <summary>
            /// Forwards to the typed Equals; any other type, or null, is unequal.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                SmartMatchCandidate smartMatchCandidate = obj as SmartMatchCandidate;
                if (smartMatchCandidate != null)
                {
                    return Equals(smartMatchCandidate);
                }

                return false;
            }
        }

        /// <summary>
        /// Projects the string element of a (string, CimInstance) pair, for use as a key.
        /// </summary>
        [Serializable]
        internal sealed class VolumeKeySelector : FSharpFunc<Tuple<string, CimInstance>, string>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal VolumeKeySelector()
            {
            }

            internal static readonly VolumeKeySelector Instance = new VolumeKeySelector();

            public override string Invoke(Tuple<string, CimInstance> tupledArg)
            {
                string item = tupledArg.Item1;
                return item;
            }
        }

        /// <summary>
        /// A candidate listing n drive letters yields n pairs that all share its SmartInfo, and one
        /// with no letters yields none. That is why letterless candidates never reach the map from
        /// BuildSmartInfoMap.
        /// </summary>
        [Serializable]
        internal sealed class CandidateSmartPairs : FSharpFunc<SmartMatchCandidate, IEnumerable<Tuple<string, InfoTypes.SmartInfo>>>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal CandidateSmartPairs() { }

            internal static readonly CandidateSmartPairs Instance = new CandidateSmartPairs();

            public override IEnumerable<Tuple<string, InfoTypes.SmartInfo>> Invoke(SmartMatchCandidate candidate)
            {
                FSharpList<string> source = candidate.driveLetters;

                return SeqModule.Map<string, Tuple<string, InfoTypes.SmartInfo>>(new CandidateKeyedSmartInfo(candidate), source);
            }
        }

        /// <summary>
        /// Pairs one drive letter with the SmartInfo of the candidate it was built from.
        /// </summary>
        [Serializable]
        internal sealed class CandidateKeyedSmartInfo : FSharpFunc<string, Tuple<string, InfoTypes.SmartInfo>>
        {
            public SmartMatchCandidate candidate;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal CandidateKeyedSmartInfo(SmartMatchCandidate candidate)
            {
                this.candidate = candidate;
            }

            public override Tuple<string, InfoTypes.SmartInfo> Invoke(string smartDriveLetter)
            {
                return new Tuple<string, InfoTypes.SmartInfo>(smartDriveLetter, candidate.smartInfo);
            }
        }

        /// <summary>
        /// Group key used by BuildSmartInfoMap: the drive letter of each pair.
        /// </summary>
        [Serializable]
        internal sealed class PairKeySelector : FSharpFunc<Tuple<string, InfoTypes.SmartInfo>, string>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal PairKeySelector()
            {
            }

            internal static readonly PairKeySelector Instance = new PairKeySelector();

            public override string Invoke(Tuple<string, InfoTypes.SmartInfo> tupledArg)
            {
                string item = tupledArg.Item1;
                return item;
            }
        }

        /// <summary>
        /// Seq.groupBy never makes an empty group, so Head can't throw here. Taking the head is
        /// what makes the earlier candidate win when two list the same letter.
        /// </summary>
        [Serializable]
        internal sealed class GroupFirstSmartSelector : FSharpFunc<Tuple<string, IEnumerable<Tuple<string, InfoTypes.SmartInfo>>>, Tuple<string, InfoTypes.SmartInfo>>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal GroupFirstSmartSelector()
            {
            }

            internal static readonly GroupFirstSmartSelector Instance = new GroupFirstSmartSelector();

            public override Tuple<string, InfoTypes.SmartInfo> Invoke(Tuple<string, IEnumerable<Tuple<string, InfoTypes.SmartInfo>>> tupledArg)
            {
                string item = tupledArg.Item1;
                IEnumerable<Tuple<string, InfoTypes.SmartInfo>> source = tupledArg.Item2;
                return new Tuple<string, InfoTypes.SmartInfo>(item, SeqModule.Head<Tuple<string, InfoTypes.SmartInfo>>(source).Item2);
            }
        }

        /// <summary>
        /// Reads a property from the instance and stops with None if it's blank. It then passes
        /// that value to FindVolumeInstance, where it takes the place of a drive letter in the
        /// first query. The same property is read from the instance found, and the pair (value from
        /// the found instance, original value) is returned. A lookup failure or a blank second
        /// value gives None.
        /// </summary>
        [Serializable]
        internal sealed class VolumeToKeyPair : FSharpFunc<CimInstance, FSharpOption<Tuple<string, string>>>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal VolumeToKeyPair()
            {
            }

            internal static readonly VolumeToKeyPair Instance = new VolumeToKeyPair();

            public override FSharpOption<Tuple<string, string>> Invoke(CimInstance physicalInstance)
            {
                string key = CimHelpers.GetString(string.Empty, physicalInstance, StringTable.LookupString(-1292996242));
                if (string.IsNullOrWhiteSpace(key))
                {
                    return null;
                }
                FSharpOption<CimInstance> logicalDisk = FindVolumeInstance(key);
                if (logicalDisk == null)
                {
                }
                else
                {
                    string value;
                    FSharpOption<CimInstance> option = logicalDisk;
                    CimInstance value2 = option.Value;
                    value = CimHelpers.GetString(string.Empty, value2, StringTable.LookupString(-1292996242));
                    if (string.IsNullOrWhiteSpace(value))
                    {
                        return null;
                    }
                    return FSharpOption<Tuple<string, string>>.Some(new Tuple<string, string>(value, key));
                }
                return null;
            }
        }

        /// <summary>
        /// Group key used by GetDiskInterfaceMap: the first element of each pair, taken from the
        /// instance found by FindVolumeInstance.
        /// </summary>
        [Serializable]
        internal sealed class PairFirstSelector : FSharpFunc<Tuple<string, string>, string>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal PairFirstSelector()
            {
            }

            internal static readonly PairFirstSelector Instance = new PairFirstSelector();

            public override string Invoke(Tuple<string, string> mapping)
            {
                return mapping.Item1;
            }
        }

        [Serializable]
        internal sealed partial class GroupKeyMapper : FSharpFunc<Tuple<string, IEnumerable<Tuple<string, string>>>, Tuple<string, FSharpList<string>>>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal GroupKeyMapper()
            {
            }

            /// <summary>
            /// Shared stateless instance that GetDiskInterfaceMap uses to turn each group of pairs
            /// into its key and string list.
            /// </summary>
            internal static readonly GroupKeyMapper Instance = new GroupKeyMapper();
        }

        [Serializable]
        internal sealed class HasNoDriveLetters : FSharpFunc<SmartMatchCandidate, bool>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal HasNoDriveLetters()
            {
            }

            internal static readonly HasNoDriveLetters Instance = new HasNoDriveLetters();

            /// <summary>
            /// TailOrNull is null only for the empty list, so only candidates without drive letters
            /// pass into the key fallback of FindSmartInfo.
            /// </summary>
            public override bool Invoke(SmartMatchCandidate candidate)
            {
                return candidate.driveLetters.TailOrNull == null;
            }
        }

        /// <summary>
        /// The map keys are candidates' drive letters as stored, while the lookups use
        /// ParseDriveLetters output. A candidate's letters must already be in that normalized form
        /// to be found.
        /// </summary>
        [Serializable]
        internal sealed class SmartInfoByLetterLookup : FSharpFunc<string, FSharpOption<InfoTypes.SmartInfo>>
        {
            public FSharpMap<string, InfoTypes.SmartInfo> smartDataByDriveLetter;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal SmartInfoByLetterLookup(FSharpMap<string, InfoTypes.SmartInfo> smartDataByDriveLetter)
            {
                this.smartDataByDriveLetter = smartDataByDriveLetter;
            }

            public override FSharpOption<InfoTypes.SmartInfo> Invoke(string partDriveLetter)
            {
                return MapModule.TryFind<string, InfoTypes.SmartInfo>(partDriveLetter, smartDataByDriveLetter);
            }
        }

        [Serializable]
        internal sealed class DiskInterfaceMatcher : FSharpFunc<SmartMatchCandidate, bool>
        {
            public string diskInterfaceKey;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal DiskInterfaceMatcher(string diskInterfaceKey)
            {
                this.diskInterfaceKey = diskInterfaceKey;
            }

            /// <summary>
            /// A candidate whose diskInterface is None never matches. Otherwise the strings must be
            /// exactly equal, so the stored interface must already be in normalized form.
            /// </summary>
            public override bool Invoke(SmartMatchCandidate candidate)
            {
                return LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<FSharpOption<string>>(candidate.diskInterface, FSharpOption<string>.Some(diskInterfaceKey));
            }
        }

        [Serializable]
        internal sealed class DriveStatusCacheWriter : OptimizedClosures.FSharpFunc<char, FSharpOption<int>, Unit>
        {
            public DateTime now;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal DriveStatusCacheWriter(DateTime now)
            {
                this.now = now;
            }

            /// <summary>
            /// The indexer adds or replaces the entry. Every probed letter gets the call's
            /// timestamp even when the status is None or out of range, which ToRotationalFlag turns
            /// into a cached None.
            /// </summary>
            public override Unit Invoke(char driveLetter, FSharpOption<int> percentage)
            {
                ConcurrentDictionary<char, Tuple<DateTime, FSharpOption<bool>>> csdictionary = (Storage.DriveStatusCache);
                Tuple<DateTime, FSharpOption<bool>> item = new Tuple<DateTime, FSharpOption<bool>>(now, Storage.ToRotationalFlag(percentage));
                csdictionary[driveLetter] = item;
                return null;
            }
        }

        [Serializable]
        internal sealed class BitLockerStatusLookup : FSharpFunc<string, Tuple<string, FSharpOption<bool>>>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal BitLockerStatusLookup()
            {
            }

            internal static readonly BitLockerStatusLookup Instance = new BitLockerStatusLookup();

            /// <summary>
            /// Returns the caller's original string with the cached flag for its first letter,
            /// without checking age. GetBitLockerStatuses refreshes stale entries before using
            /// this. A string with no letter, or a letter never cached, gives None.
            /// </summary>
            public override Tuple<string, FSharpOption<bool>> Invoke(string partDriveLetter)
            {
                string value = partDriveLetter;
                FSharpOption<char> option = Storage.GetFirstDriveLetter(partDriveLetter);
                FSharpOption<bool> value4;
                if (option == null)
                {
                    value4 = null;
                }
                else
                {
                    char value3 = option.Value;
                    Tuple<DateTime, FSharpOption<bool>> tuple;
                    if (Storage.DriveStatusCache.TryGetValue(value3, out tuple))
                    {
                        value4 = tuple.Item2;
                    }
                    else
                    {
                        value4 = null;
                    }
                }
                return new Tuple<string, FSharpOption<bool>>(value, value4);
            }
        }

        [Serializable]
        internal sealed class StoragePartBuilder : FSharpFunc<Tuple<string, CimInstance>, Tuple<string, FSharpOption<InfoTypes.StoragePart>>>
        {
            public FSharpList<Storage.SmartMatchCandidate> smartMatchCandidates;
            public FSharpOption<bool> trimEnabled;
            public FSharpMap<string, FSharpOption<bool>> bitLockerStatuses;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal StoragePartBuilder(FSharpList<Storage.SmartMatchCandidate> smartMatchCandidates, FSharpOption<bool> trimEnabled, FSharpMap<string, FSharpOption<bool>> bitLockerStatuses)
            {
                this.smartMatchCandidates = smartMatchCandidates;
                this.trimEnabled = trimEnabled;
                this.bitLockerStatuses = bitLockerStatuses;
            }

            /// <summary>
            /// For one (id, logical disk) pair it finds the volume, reads two of its properties as
            /// the lookup key and interface, and matches SMART data using the id as the drive
            /// string. It also takes the status for the id from the precomputed map and builds the
            /// part with a one-element device list. Without a volume both keys are None, and
            /// TryBuildStoragePart returns None, so the pair yields no part.
            /// </summary>
            public override Tuple<string, FSharpOption<InfoTypes.StoragePart>> Invoke(Tuple<string, CimInstance> tupledArg)
            {
                string item = tupledArg.Item1;
                CimInstance item2 = tupledArg.Item2;
                FSharpOption<CimInstance> option = FindVolumeInstance(item);
                FSharpOption<string> pnpDeviceId;
                FSharpOption<string> interfaceDeviceId;
                if (option == null)
                {
                    pnpDeviceId = null;
                    interfaceDeviceId = null;
                }
                else
                {
                    CimInstance value = option.Value;
                    // The key is passed through PartService.NormalizeName here. FindSmartInfo then
                    // also passes it through NormalizeDiskInterface before comparing it with
                    // candidates.
                    pnpDeviceId = FSharpOption<string>.Some(PartService.NormalizeName(CimHelpers.GetString(string.Empty, value, StringTable.LookupString(-1293262794))));
                    interfaceDeviceId = FSharpOption<string>.Some(CimHelpers.GetString(string.Empty, value, StringTable.LookupString(-1293261619)));
                }
                FSharpOption<InfoTypes.SmartInfo> matchedSmartInfo = Storage.FindSmartInfo(smartMatchCandidates, item, pnpDeviceId, interfaceDeviceId);
                FSharpOption<FSharpOption<bool>> option6 = MapModule.TryFind<string, FSharpOption<bool>>(item, bitLockerStatuses);
                FSharpOption<bool> item3;
                if (option6 != null)
                {
                    item3 = option6.Value;
                }
                else
                {
                    item3 = null;
                }
                FSharpList<string> deviceIds = FSharpList<string>.Cons(item, FSharpList<string>.Empty);
                return new Tuple<string, FSharpOption<InfoTypes.StoragePart>>(item, Storage.TryBuildStoragePart(item2, item, option, matchedSmartInfo, trimEnabled, item3, deviceIds));
            }
        }

        [Serializable]
        internal sealed class SomePartPairSelector : FSharpFunc<Tuple<string, FSharpOption<InfoTypes.StoragePart>>, FSharpOption<Tuple<string, InfoTypes.StoragePart>>>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal SomePartPairSelector()
            {
            }

            internal static readonly SomePartPairSelector Instance = new SomePartPairSelector();

            /// <summary>
            /// Turns a pair with a Some part into Some of a plain pair and drops pairs whose part
            /// is None, as a choose step does.
            /// </summary>
            public override FSharpOption<Tuple<string, InfoTypes.StoragePart>> Invoke(Tuple<string, FSharpOption<InfoTypes.StoragePart>> mapping)
            {
                string item = mapping.Item1;
                FSharpOption<InfoTypes.StoragePart> option = mapping.Item2;
                if (option != null)
                {
                }
                else
                {
                    return null;
                }
                FSharpOption<InfoTypes.StoragePart> option2 = option;
                InfoTypes.StoragePart value = option2.Value;
                return FSharpOption<Tuple<string, InfoTypes.StoragePart>>.Some(new Tuple<string, InfoTypes.StoragePart>(item, value));
            }
        }

        [Serializable]
        internal sealed class SystemDriveComparer : FSharpFunc<Tuple<string, InfoTypes.StoragePart>, int>
        {
            public string systemDriveLetter;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal SystemDriveComparer(string systemDriveLetter)
            {
                this.systemDriveLetter = systemDriveLetter;
            }

            /// <summary>
            /// Gives 0 for the pair whose id equals systemDriveLetter after invariant upper-casing,
            /// and 1 for all others. Used as a sort key, this puts the system drive first. Example:
            /// "c:" against "C:" gives 0.
            /// </summary>
            public override int Invoke(Tuple<string, InfoTypes.StoragePart> tupledArg)
            {
                string item = tupledArg.Item1;
                if (string.Equals(item.ToUpperInvariant(), (systemDriveLetter).ToUpperInvariant()))
                {
                    return 0;
                }

                return 1;
            }
        }

        [Serializable]
        internal sealed class StoragePartSelector : FSharpFunc<Tuple<string, InfoTypes.StoragePart>, InfoTypes.StoragePart>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal StoragePartSelector()
            {
            }

            internal static readonly StoragePartSelector Instance = new StoragePartSelector();

            /// <summary>
            /// Projects the StoragePart out of an (id, part) pair.
            /// </summary>
            public override InfoTypes.StoragePart Invoke(Tuple<string, InfoTypes.StoragePart> mapping)
            {
                InfoTypes.StoragePart item = mapping.Item2;
                InfoTypes.StoragePart storagePart = item;
                return storagePart;
            }
        }

        [Serializable]
        internal sealed class IsZeroPredicate : FSharpFunc<int, bool>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal IsZeroPredicate()
            {
            }

            internal static readonly IsZeroPredicate Instance = new IsZeroPredicate();

            /// <summary>
            /// QueryTrimSupport uses this with ForAll, so trim is reported as supported only if
            /// every parsed probe value is 0.
            /// </summary>
            public override bool Invoke(int protectionStatus)
            {
                return protectionStatus == 0;
            }
        }

        [Serializable]
        internal sealed class FirstDriveLetterSelector : FSharpFunc<string, FSharpOption<char>>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal FirstDriveLetterSelector()
            {
            }

            internal static readonly FirstDriveLetterSelector Instance = new FirstDriveLetterSelector();

            /// <summary>
            /// Reduces a drive string to its first parsed letter, or None. GetBitLockerStatuses
            /// uses it to pick the letters to probe.
            /// </summary>
            public override FSharpOption<char> Invoke(string driveLetter)
            {
                return Storage.GetFirstDriveLetter(driveLetter);
            }
        }

        [Serializable]
        internal sealed class CacheFreshnessPredicate : FSharpFunc<char, bool>
        {
            public DateTime now;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal CacheFreshnessPredicate(DateTime now)
            {
                this.now = now;
            }

            /// <summary>
            /// Returns true when the letter needs probing: either it has no cache entry, or its
            /// entry's age is at least CacheLifetime. Example: if CacheLifetime were five minutes,
            /// an entry written exactly five minutes before now counts as stale. An entry time
            /// later than now gives a negative age and counts as fresh.
            /// </summary>
            public override bool Invoke(char driveLetter)
            {
                ConcurrentDictionary<char, Tuple<DateTime, FSharpOption<bool>>> csdictionary = (Storage.DriveStatusCache);

                Tuple<DateTime, FSharpOption<bool>> tuple;

                if (csdictionary.TryGetValue(driveLetter, out tuple))
                {
                    TimeSpan csoption = (now - tuple.Item1);

                    return (LanguagePrimitives.HashCompare.GenericGreaterOrEqualIntrinsic<TimeSpan>(csoption, CacheLifetime));
                }

                return true;
            }
        }

        [Serializable]
        internal sealed class LookupKeyMatcher : FSharpFunc<SmartMatchCandidate, bool>
        {
            public string key;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal LookupKeyMatcher(string key)
            {
                this.key = key;
            }

            /// <summary>
            /// A candidate with a None lookup key never matches. Otherwise the match is exact,
            /// case-sensitive string equality with the already-normalized key.
            /// </summary>
            public override bool Invoke(SmartMatchCandidate candidate)
            {
                return LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<FSharpOption<string>>(candidate.lookupKey, FSharpOption<string>.Some(key));
            }
        }

        [Serializable]
        internal sealed class DriveLetterNormalizer : FSharpFunc<string, FSharpOption<string>>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal DriveLetterNormalizer()
            {
            }

            internal static readonly DriveLetterNormalizer Instance = new DriveLetterNormalizer();

            /// <summary>
            /// Trims surrounding whitespace, then any trailing backslashes and slashes. Only the
            /// first remaining character is used, so "c:\windows" and "cat" both give an entry
            /// built from C. The first character must satisfy char.IsLetter, and is upper-cased
            /// invariantly and put through a string-table format. Example: "  e:/ " trims to "e:"
            /// and gives an entry built from E, while "1:" or "/" gives None.
            /// </summary>
            public override FSharpOption<string> Invoke(string input)
            {
                string csset = input.Trim().TrimEnd(new char[]
                {
                    '\\',
                    '/'
                });

                if (csset.Length == 0)
                {
                    return null;
                }

                char v = csset[0];

                if (char.IsLetter(v))
                {
                    return FSharpOption<string>.Some(PrintfModule.PrintFormatToStringThen<FSharpFunc<char, string>>(new PrintfFormat<FSharpFunc<char, string>, Unit, string, string, char>(StringTable.LookupString(-1292996263))).Invoke(char.ToUpperInvariant(v)));
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// ThreadStart takes no arguments, so this object carries the letters, the fallback map and
        /// the shared result ref onto the probe thread.
        /// </summary>
        [Serializable]
        internal sealed class DriveProbeWorker
        {
            public FSharpList<char> driveLetters;

            public FSharpMap<char, FSharpOption<int>> unknowns;

            public FSharpRef<FSharpMap<char, FSharpOption<int>>> results;

            public DriveProbeWorker(FSharpList<char> driveLetters, FSharpMap<char, FSharpOption<int>> unknowns, FSharpRef<FSharpMap<char, FSharpOption<int>>> results)
            {
                this.driveLetters = driveLetters;
                this.unknowns = unknowns;
                this.results = results;
            }

            /// <summary>
            /// Entry point for the probe thread. It fills the shared ref that ProbeDriveStatuses
            /// reads after Join.
            /// </summary>
            internal void Run()
            {
                Storage.ProbeDriveLetters(driveLetters, unknowns, results, null);
            }
        }

        [Serializable]
        internal sealed class DriveLetterPairer : FSharpFunc<char, Tuple<char, FSharpOption<int>>>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal DriveLetterPairer()
            {
            }

            internal static readonly DriveLetterPairer Instance = new DriveLetterPairer();

            /// <summary>
            /// Pairs a letter with None, which builds the fallback map returned when the probe
            /// fails or times out.
            /// </summary>
            public override Tuple<char, FSharpOption<int>> Invoke(char driveLetter)
            {
                return new Tuple<char, FSharpOption<int>>(driveLetter, null);
            }
        }

        [Serializable]
        internal sealed class ProbeOutputParser : FSharpFunc<string, FSharpOption<int>>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ProbeOutputParser()
            {
            }

            internal static readonly ProbeOutputParser Instance = new ProbeOutputParser();

            /// <summary>
            /// Takes the text after the first '=', trims it, and parses the token before the first
            /// space or tab with int.TryParse. Example: "value = 12 extra" gives 12, while "x =" or
            /// "x = abc" gives None, and so does a line with no '='.
            /// </summary>
            public override FSharpOption<int> Invoke(string line)
            {
                int num = line.IndexOf('=');
                if (num < 0)
                {
                    return null;
                }

                string s = (line.Substring(num + 1).Trim().Split(new char[] { ' ', '\t' })[0]);
                int x;
                if (int.TryParse(s, out x))
                {
                    return FSharpOption<int>.Some(x);
                }

                return null;
            }
        }

        [Serializable]
        internal sealed partial class ProbeShellWrapper : FSharpFunc<char, Tuple<char, FSharpOption<int>>>
        {
            /// <summary>
            /// COM object created from the ProgID on the probe thread in ProbeDriveLetters. Each
            /// requested letter is mapped through this wrapper to a (letter, status) pair.
            /// </summary>
            public object shell;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ProbeShellWrapper(object shell)
            {
                this.shell = shell;
            }
        }
    }
}
