/*
 * Decides whether the program should hold off because the user appears busy, and returns a
 * Decision that is either Cleared or Deferred with a reason text. GetDecision picks a probe for
 * the current platform. On Windows it reads the shell's notification state. On macOS it combines a
 * command's output with a JSON file under the user profile. On Linux it checks environment
 * variables and the output of a command. Each probe hands its raw findings to a public helper
 * (MapNotificationState, ResolveDecision, ResolveFromOptionalValue) that makes the final choice.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;

namespace Renvato
{
    public static partial class DoNotDisturb
    {
        /// <summary>
        /// A Decision has two cases: _Clear (Tag 0) and Deferred carrying reason text (Tag 1).
        /// Equality, hashing and ordering look only at the tag and, for Deferred, the text, so two
        /// distinct Deferred objects with the same text compare equal.
        /// </summary>
        [Serializable]
        public abstract class Decision : IEquatable<Decision>, IStructuralEquatable, IComparable<Decision>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Cleared always returns this one object, but IsCleared tests the type rather than
            /// this reference.
            /// </summary>
            internal static readonly Decision ClearedInstance = new _Clear();

            /// <summary>
            /// The internal constructor keeps new cases from being added outside this assembly.
            /// </summary>
            internal Decision() { }

            public static Decision Cleared => ClearedInstance;

            public static Decision Defer(string reason)
            {
                return new Deferred(reason);
            }

            public bool IsCleared => this is _Clear;

            public bool IsDeferred => this is Deferred;

            /// <summary>
            /// CompareTo and the hashing below depend on these two tag values.
            /// </summary>
            public int Tag => this is Deferred ? 1 : 0;

            public override string ToString()
            {
                // The format string comes from ResourceDecoder and is applied to this Decision.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Decision, string>>(
                        new PrintfFormat<FSharpFunc<Decision, string>, Unit, string, string, Decision>(ResourceDecoder.LookupString(-1293266506)))
                    .Invoke(this);
            }

            /// <summary>
            /// A null other sorts first, because this method returns 1. Cleared sorts before any
            /// Deferred (0 - 1 = -1). Two Deferred values are ordered by an ordinal comparison of
            /// their text.
            /// </summary>
            public int CompareTo(Decision other)
            {
                if (other == null)
                    return 1;
                int tag = Tag;
                int otherTag = other.Tag;
                if (tag != otherTag)
                    return tag - otherTag;
                if (this is Deferred deferred)
                    return string.CompareOrdinal(deferred.item, ((Deferred)other).item);
                return 0;
            }

            public int CompareTo(object obj)
            {
                // A non-Decision argument makes the cast throw InvalidCastException. A null
                // argument passes through and yields 1.
                return CompareTo((Decision)obj);
            }

            public int CompareTo(object obj, IComparer comparer)
            {
                // The comparer is ignored, so this orders values exactly like CompareTo(Decision).
                return CompareTo((Decision)obj);
            }

            /// <summary>
            /// Cleared hashes to its Tag, 0. For Deferred, hash is 1, so (1 &lt;&lt; 6) + (1
            /// &gt;&gt; 2) = 64, and the result is -1640531527 + textHash + 64 in wrapping int
            /// arithmetic. Null text therefore gives -1640531463.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                if (this is Deferred deferred)
                {
                    int hash = 1;
                    int textHash = deferred.item == null ? 0 : deferred.item.GetHashCode();
                    return -1640531527 + (textHash + ((hash << 6) + (hash >> 2)));
                }
                return Tag;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// The comparer argument is ignored; equality is always the plain Equals(Decision).
            /// </summary>
            public bool EqualsUsing(Decision other, IEqualityComparer comparer)
            {
                return Equals(other);
            }

            public bool Equals(object obj, IEqualityComparer comparer)
            {
                var other = obj as Decision;
                if (other != null)
                    return EqualsUsing(other, comparer);
                return false;
            }

            /// <summary>
            /// The text is compared with string.Equals, which is ordinal and case-sensitive. Two
            /// Deferred values whose text is null are equal.
            /// </summary>
            public bool Equals(Decision other)
            {
                if (other == null)
                    return false;
                if (Tag != other.Tag)
                    return false;
                if (this is Deferred deferred)
                    return string.Equals(deferred.item, ((Deferred)other).item);
                return true;
            }

            public sealed override bool Equals(object obj)
            {
                var other = obj as Decision;
                if (other != null)
                    return Equals(other);
                return false;
            }

            [Serializable]
            public sealed class Deferred : Decision
            {
                /// <summary>
                /// The reason text. Defer does not check its argument, so this can be null.
                /// </summary>
                internal readonly string item;

                internal Deferred(string text)
                {
                    item = text;
                }

                public string Text => item;
            }

            [Serializable]
            internal sealed class _Clear : Decision
            {
                internal _Clear() { }
            }
        }

        /// <summary>
        /// Windows shell API: it writes a QUERY_USER_NOTIFICATION_STATE value into pquns and
        /// returns an HRESULT. GetDecision only reaches it on Windows.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "SHQueryUserNotificationState")]
        public static extern int SHQueryUserNotificationState(ref int pquns);

        /// <summary>
        /// Any nonzero hr defers, including the -1 that GetWindowsDecision substitutes when the
        /// call throws. Of the state values, only 5 (QUNS_ACCEPTS_NOTIFICATIONS) clears. States
        /// 1–4, 6 and 7 each defer with their own reason. Any other value, for example 9, falls to
        /// the default case.
        /// </summary>
        public static Decision MapNotificationState(int hr, int pquns)
        {
            if (hr != 0) return Decision.Defer(ResourceDecoder.LookupString(-1293388405));
            switch (pquns)
            {
                case 1: return Decision.Defer(ResourceDecoder.LookupString(-1293388308));
                case 2: return Decision.Defer(ResourceDecoder.LookupString(-1293388337));
                case 3: return Decision.Defer(ResourceDecoder.LookupString(-1293388486));
                case 4: return Decision.Defer(ResourceDecoder.LookupString(-1293388501));
                case 5: return Decision.Cleared;
                case 6: return Decision.Defer(ResourceDecoder.LookupString(-1293388541));
                case 7: return Decision.Defer(ResourceDecoder.LookupString(-1293388432));
                default:
                    // The number is formatted into the reason so an unknown state can still be
                    // read.
                    return Decision.Defer(PrintfModule.PrintFormatToStringThen<string>(
                        new PrintfFormat<string, Unit, string, string, int>(ResourceDecoder.LookupString(-1293388443), new object[] { pquns }, null)));
            }
        }

        /// <summary>
        /// Returns true only when the JSON parses, a top-level key holds a non-empty array, and
        /// that array's first element has a non-empty array under a second key. Any exception while
        /// parsing or indexing is caught and yields false.
        /// </summary>
        public static bool HasActiveJsonEntries(string blob)
        {
            try
            {
                var shortcut = JObject.Parse(blob);
                var payloads = shortcut[ResourceDecoder.LookupString(-1293388478)] as JArray;
                if (payloads == null || payloads.Count <= 0)
                    return false;

                var payload = payloads[0][ResourceDecoder.LookupString(-1293388471)] as JArray;
                return payload != null && payload.Count > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool HasActiveProfileMatch(string settingsFile)
        {
            // Only a successful match whose first capture group equals the expected text exactly
            // (ordinal, case-sensitive) counts as active.
            var match = Regex.Match(settingsFile, ResourceDecoder.LookupString(-1293388635));
            if (match.Success)
                return string.Equals(match.Groups[1].Value, ResourceDecoder.LookupString(-1293203729));
            return false;
        }

        /// <summary>
        /// The profile check wins. When both flags are true, the profile reason is returned, and
        /// the entries reason appears only when the profile flag is false.
        /// </summary>
        public static Decision ResolveDecision(bool profileActive, bool entriesActive)
        {
            if (profileActive)
                return Decision.Defer(ResourceDecoder.LookupString(-1293388575));
            if (entriesActive)
                return Decision.Defer(ResourceDecoder.LookupString(-1293388587));
            return Decision.Cleared;
        }

        /// <summary>
        /// With no session, this always defers, whatever the value. Otherwise it defers only when
        /// the trimmed value equals the expected token ignoring case; None or any other output
        /// clears. The deferral reuses the reason lookup of ResolveDecision's profile case.
        /// </summary>
        public static Decision ResolveFromOptionalValue(bool sessionPresent, FSharpOption<string> rawValue)
        {
            if (!sessionPresent)
                return Decision.Defer(ResourceDecoder.LookupString(-1293388607));

            if (rawValue != null)
            {
                var value = rawValue.Value;
                if (value.Trim().Equals(ResourceDecoder.LookupString(-1293388746), StringComparison.OrdinalIgnoreCase))
                    return Decision.Defer(ResourceDecoder.LookupString(-1293388575));
            }

            return Decision.Cleared;
        }

        internal static Decision GetWindowsDecision()
        {
            // Non-interactive processes and session 0 defer before the shell API is called.
            if (!Environment.UserInteractive || System.Diagnostics.Process.GetCurrentProcess().SessionId == 0)
                return Decision.Defer(ResourceDecoder.LookupString(-1293388740));

            int decision = 0, hr;
            try
            {
                hr = SHQueryUserNotificationState(ref decision);
            }
            catch (Exception)
            {
                hr = -1;
            }

            return MapNotificationState(hr, decision);
        }

        internal static Decision GetMacDecision()
        {
            // Runs an external command with four arguments. A null result is F#'s None, and it
            // leaves profileActive false.
            FSharpOption<string> output = Linux.Packages.TryRunCommand(
                ResourceDecoder.LookupString(-1293388775),
                ListModule.OfArray(new[]
                {
                    ResourceDecoder.LookupString(-1293217139),
                    ResourceDecoder.LookupString(-1293388685),
                    ResourceDecoder.LookupString(-1293388674),
                    ResourceDecoder.LookupString(-1293388700)
                }));
            bool profileActive = output != null && HasActiveProfileMatch(output.Value);

            // The JSON file path is the user profile folder joined with four segments.
            string path = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
                ResourceDecoder.LookupString(-1293388691),
                ResourceDecoder.LookupString(-1293388705),
                ResourceDecoder.LookupString(-1293387854),
                ResourceDecoder.LookupString(-1293387845));

            bool entriesActive;
            try
            {
                // A missing file means false without reading. Read errors are caught below and
                // also mean false.
                entriesActive = File.Exists(path) && HasActiveJsonEntries(File.ReadAllText(path));
            }
            catch (Exception)
            {
                entriesActive = false;
            }

            return ResolveDecision(profileActive, entriesActive);
        }

        internal static Decision GetLinuxDecision()
        {
            // A session counts as present when either of two environment variables is non-empty.
            bool sessionPresent = !string.IsNullOrEmpty(Environment.GetEnvironmentVariable(ResourceDecoder.LookupString(-1293387859)))
                || !string.IsNullOrEmpty(Environment.GetEnvironmentVariable(ResourceDecoder.LookupString(-1293387873)));
            string setting = Environment.GetEnvironmentVariable(ResourceDecoder.LookupString(-1293387791));

            FSharpOption<string> rawValue;
            // Without the setting variable, no command runs, and rawValue stays None, which clears
            // when a session is present.
            if (string.IsNullOrEmpty(setting))
            {
                rawValue = null;
            }
            else
            {
                // The setting's value becomes the second command argument, between fixed
                // arguments.
                rawValue = Linux.Packages.TryRunCommand(
                    ResourceDecoder.LookupString(-1293387798),
                    ListModule.OfArray(new[]
                    {
                        ResourceDecoder.LookupString(-1293387838),
                        setting,
                        ResourceDecoder.LookupString(-1293217936),
                        ResourceDecoder.LookupString(-1293387983),
                        ResourceDecoder.LookupString(-1293387994)
                    }));
            }

            return ResolveFromOptionalValue(sessionPresent, rawValue);
        }

        /// <summary>
        /// Windows is checked first, then macOS, then Linux, and any other OS defers. Any exception
        /// escaping a probe also defers, with a fixed prefix followed by the exception message.
        /// </summary>
        public static Decision GetDecision()
        {
            try
            {
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                    return GetWindowsDecision();
                if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                    return GetMacDecision();
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                    return GetLinuxDecision();
                return Decision.Defer(ResourceDecoder.LookupString(-1293221010));
            }
            catch (Exception ex)
            {
                return Decision.Defer(string.Concat(ResourceDecoder.LookupString(-1293388016), ex.Message));
            }
        }
    }
}
