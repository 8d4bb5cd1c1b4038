/*
 * Works out which user the current session belongs to and that user's home directory. GetCurrent
 * is the entry point. When RootPrivilegeCheck reports root, GetCurrentUserName runs stat to find a
 * non-root user name, and ResolveHomeDirectory asks dscl for that user's record, keeping the value
 * whose key NameMatcher accepts. Otherwise the name and profile folder come from Environment. The
 * result is an immutable MacSession record with ordinal, field-by-field equality, ordering and
 * hashing, and failed commands fall back to a derived path or to empty strings.
 */
namespace Renvato.Probes.Mac
{
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Collections;

    /// <summary>
    /// Immutable value record; its three fields are assigned only in the constructor, so equality
    /// and hash stay fixed for an instance's lifetime.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class MacSession : IEquatable<MacSession>, IStructuralEquatable, IComparable<MacSession>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string userName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string homeDirectory;
        /// <summary>
        /// True when GetCurrent took the root branch (stat/dscl, including the empty-string
        /// fallback), false when the values came from Environment.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool resolvedFromShell;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MacSession))]
        public MacSession(string userName, string homeDirectory, bool resolvedFromShell)
        {
            this.userName = userName;
            this.homeDirectory = homeDirectory;
            this.resolvedFromShell = resolvedFromShell;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string UserName { [DebuggerNonUserCode] get => userName; }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string HomeDirectory { [DebuggerNonUserCode] get => homeDirectory; }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public bool ResolvedFromShell { [DebuggerNonUserCode] get => resolvedFromShell; }

        public override string ToString()
        {
            // Uses F# %A structured formatting of the whole record rather than a hand-built
            // string.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MacSession, string>>(new PrintfFormat<FSharpFunc<MacSession, string>, Unit, string, string, MacSession>("%+0.8A")).Invoke(this);
        }

        /// <summary>
        /// Orders by userName, then homeDirectory, both ordinal (case-sensitive, culture-free),
        /// then resolvedFromShell with false before true.
        /// </summary>
        public int CompareTo(MacSession other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    int num = string.CompareOrdinal(userName, other.userName);
                    if (num != 0)
                        return num;
                    num = string.CompareOrdinal(homeDirectory, other.homeDirectory);
                    if (num != 0)
                        return num;
                    // Example: equal names and homes, this true and other false gives 1 - 0 = 1,
                    // so this sorts after.
                    return (resolvedFromShell ? 1 : 0) - (other.resolvedFromShell ? 1 : 0);
                }
                // A non-null instance sorts after a null one.
                return 1;
            }
            return other != null ? -1 : 0;
        }

        public int CompareTo(object other)
        {
            // The cast throws InvalidCastException for an object that is neither null nor a
            // MacSession.
            return CompareTo((MacSession)other);
        }

        /// <summary>
        /// Same ordering as CompareTo(MacSession); the supplied comparer is not consulted.
        /// </summary>
        public int CompareTo(object other, IComparer comparer)
        {
            MacSession obj = (MacSession)other;
            if (this != null)
            {
                if (obj != null)
                {
                    int num = string.CompareOrdinal(userName, obj.userName);
                    if (num != 0)
                        return num;
                    num = string.CompareOrdinal(homeDirectory, obj.homeDirectory);
                    if (num != 0)
                        return num;
                    return (resolvedFromShell ? 1 : 0) - (obj.resolvedFromShell ? 1 : 0);
                }
                return 1;
            }
            return obj != null ? -1 : 0;
        }

        public int GetHashCode(IEqualityComparer comparer)
        {
            if (this != null)
            {
                int num = 0;
                // Fields are mixed in reverse order (bool, home, name), each step adding the
                // constant and a shifted copy of the running value. Example: true gives num =
                // -1640531527 + 1 = -1640531526 before homeDirectory is added.
                num = -1640531527 + ((resolvedFromShell ? 1 : 0) + ((num << 6) + (num >> 2)));
                string text = homeDirectory;
                num = -1640531527 + ((text == null ? 0 : text.GetHashCode()) + ((num << 6) + (num >> 2)));
                text = userName;
                // string.GetHashCode is randomized per process on .NET Core, so these hashes
                // should not be persisted or compared across runs.
                num = -1640531527 + ((text == null ? 0 : text.GetHashCode()) + ((num << 6) + (num >> 2)));
                return num;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool StructurallyEquals(MacSession other, IEqualityComparer comparer)
        {
            // Ordinal string equality on both strings plus bool equality; the comparer argument is
            // not used.
            return this != null ? other != null ? string.Equals(userName, other.userName) ? string.Equals(homeDirectory, other.homeDirectory) ? resolvedFromShell == other.resolvedFromShell : false : false : false : other == null;
        }

        public bool Equals(object other, IEqualityComparer comparer)
        {
            MacSession macSession = this;
            MacSession macSession2 = other as MacSession;
            // Anything that is not a MacSession, including null, compares unequal.
            return macSession2 != null && macSession.StructurallyEquals(macSession2, comparer);
        }

        public bool Equals(MacSession other)
        {
            return this != null ? other != null ? string.Equals(userName, other.userName) ? string.Equals(homeDirectory, other.homeDirectory) ? resolvedFromShell == other.resolvedFromShell : false : false : false : other == null;
        }

        public sealed override bool Equals(object other)
        {
            MacSession macSession = other as MacSession;
            return macSession != null && Equals(macSession);
        }
    }
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class MacSessionModule
    {
        internal static FSharpOption<string> GetCurrentUserName()
        {
            // Runs stat with three arguments taken from ResourceDecoder; an Error result or a
            // nonzero exit code yields None.
            FSharpResult<Probes.Unix.UnixProcess.Output, string> fSharpResult = Probes.Unix.UnixProcess.Run("stat", FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293357486), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293347626), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293357504), FSharpList<string>.Empty))));
            if (fSharpResult.IsOk)
            {
                Probes.Unix.UnixProcess.Output output = fSharpResult.ResultValue;
                if (output.exitCode == 0)
                {
                    string ourTrim = output.standardOutput.Trim();
                    bool isEmpty = ourTrim != null ? ourTrim.Length == 0 : false;
                    // Empty output or exactly "root" counts as no usable user, which sends
                    // GetCurrent to its empty-session fallback.
                    if (isEmpty || string.Equals(ourTrim, "root"))
                        return null;
                    return FSharpOption<string>.Some(ourTrim);
                }
            }
            return null;
        }

        internal static string ResolveHomeDirectory(string userName)
        {
            // Names that MacParsers.IsEntryLine rejects never reach dscl and get the derived path
            // directly.
            if (!MacParsers.IsEntryLine(userName))
                return string.Concat(ResourceDecoder.LookupString(-1293360075), userName);
            // The fourth dscl argument uses the same resource key that NameMatcher later looks for
            // in the output.
            FSharpResult<Probes.Unix.UnixProcess.Output, string> fSharpResult = Probes.Unix.UnixProcess.Run("dscl", FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293200534), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293347368), FSharpList<string>.Cons(string.Concat(ResourceDecoder.LookupString(-1293360075), userName), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293380530), FSharpList<string>.Empty)))));
            FSharpOption<string> obj;
            if (fSharpResult.IsOk && fSharpResult.ResultValue.exitCode == 0)
            {
                // The output is split into key/value pairs and the first pair whose key matches is
                // kept; Item2 is its value.
                FSharpOption<Tuple<string, string>> fSharpOption = ListModule.TryFind<Tuple<string, string>>(NameMatcher.Instance, MacParsers.ParseLinePairs(fSharpResult.ResultValue.standardOutput));
                if (fSharpOption == null)
                    obj = null;
                else
                    obj = FSharpOption<string>.Some(fSharpOption.Value.Item2);
            }
            else
                obj = null;
            // Same derived path as the early return, so a failed or non-matching dscl lookup still
            // yields a path.
            string fallback = string.Concat(ResourceDecoder.LookupString(-1293360075), userName);
            if (obj == null)
                return fallback;
            return obj.Value;
        }

        public static MacSession GetCurrent()
        {
            // Under root, Environment would describe root itself, so the user is looked up through
            // shell commands instead.
            if (RootPrivilegeCheck.IsRootUser())
            {
                FSharpOption<string> fSharpOption = MacSessionModule.GetCurrentUserName();
                if (fSharpOption == null)
                    return new MacSession(string.Empty, string.Empty, true);
                FSharpOption<string> fSharpOption2 = fSharpOption;
                string value = fSharpOption2.Value;
                return new MacSession(value, MacSessionModule.ResolveHomeDirectory(value), true);
            }
            // Non-root path reads the process's own user and profile folder and marks
            // resolvedFromShell false.
            return new MacSession(Environment.UserName, Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), false);
        }

        [Serializable]
        internal sealed class NameMatcher : FSharpFunc<Tuple<string, string>, bool>
        {
            [DebuggerNonUserCode]
            internal NameMatcher()
            {
            }

            /// <summary>
            /// Stateless, so one shared instance serves every TryFind call.
            /// </summary>
            internal static readonly NameMatcher Instance = new NameMatcher();

            public override bool Invoke(Tuple<string, string> pair)
            {
                // Matches only on the pair's key (Item1), compared ordinally.
                return string.Equals(pair.Item1, ResourceDecoder.LookupString(-1293380530));
            }
        }
    }
}
