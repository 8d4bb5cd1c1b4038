using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using BraveBex;
namespace Renvato.Mac;

/// File inventory context. Tracks the user's home directory for boundary checks and accumulates
/// warnings for files that couldn't be read or that looked anomalous (unexpected symlinks).
/// Every file read goes through [RunOrDefault] so I/O errors become warnings instead of aborting the scan.
public static partial class InventoryFiles
{
    // ─── Reader ────────────────────────────────────────────────────────────────

    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public sealed class Reader
    {
        internal FSharpOption<string> homeDirectory;
        internal List<string> warnings;

        /// A reader confined to [homeDirectory] (None: no boundary check).
        public Reader(FSharpOption<string> homeDirectory) {
            this.homeDirectory = homeDirectory;
            warnings = new List<string>();
        }

        /// Runs [probe] on [path] after the home-boundary check; a path outside the home or a
        /// failing probe gives [def] (with a warning, except for a missing file).
        private T Probe<T>(string path, T def, FSharpFunc<Unit, T> probe) =>
            RunOrDefault(def, FuncConvert.FromFunc<Unit, T>(_ => { ValidateHomeRelativePath(path); return probe.Invoke(null); }));

        public FSharpOption<string> TryReadText(string path) => Probe<FSharpOption<string>>(path, null, new FileTextReader(path));
        public bool DirectoryExists(string path) => Probe(path, false, new DirectoryPredicate(path));
        public bool FileExists(string path) => Probe(path, false, new NotDirectoryPredicate(path));
        public string[] GetDirectories(string path) => Probe(path, new string[0], new SubdirectoryLister(this, path));
        public string[] GetFiles(string path) => Probe(path, new string[0], new FileLister(this, path));
        public string[] GetJsonFiles(string path) => Probe(path, new string[0], new PatternFileLister(this, path));
        /// Warnings accumulated during the scan (unreadable files, unexpected symlinks).
        public FSharpList<string> GetDistinctWarnings() {
                List<string> warnings = this.warnings;
                // Distinct keeps the first occurrence of each warning, so order of first
                // appearance is preserved.
                return SeqModule.ToList(SeqModule.Distinct(warnings));
            }

        /// Run [action], returning [def] if the file doesn't exist. Any other error (permissions,
        /// devices, special files) is logged as a warning -- never thrown -- so one bad file can't
        /// abort the scan.
        [CompilationArgumentCounts(new[] { 1, 1 })]
        internal T RunOrDefault<T>(T def, FSharpFunc<Unit, T> action) {
            FSharpFunc<Unit, T> action2 = action;
            T def2 = def;
            T result;
            try {
                return action2.Invoke(null);
            } catch (global::System.Exception genericException) {
                global::System.Exception ex = genericException;
                // Missing files and folders are an expected result of probing, so they return
                // [def] silently. Every other exception type is recorded and still yields [def].
                if (ex is FileNotFoundException || ex is DirectoryNotFoundException) {
                    result = def2;
                } else {
                    // Only the exception type name is recorded, not the message, so one warning
                    // text is produced per exception type and GetDistinctWarnings collapses
                    // repeats.
                    warnings.Add("I/O error: " + ex.GetType().Name + ResourceDecoder.LookupString(-1293360758));
                    result = def2;
                }
            }
            return result;
        }

        /// Reject the path if it lies outside the home directory (e.g. a symlink leading elsewhere).
        internal void ValidateHomeRelativePath(string path) {
            FSharpOption<string> fSharpOption = homeDirectory;
            // With no home directory set, no boundary or symlink check is applied at all.
            if (fSharpOption is null) return;
            FSharpOption<string> fSharpOption2 = fSharpOption;
            string value = fSharpOption2.Value;
            // GetFullPath collapses "." and ".." segments, so "home/../etc" is compared in its
            // resolved form. It does not resolve symlinks, which is why the component walk
            // follows.
            string text = Path.GetFullPath(value).TrimEnd(Path.DirectorySeparatorChar);
            string fullPath = Path.GetFullPath(path);
            // The separator is appended before the prefix test so a sibling such as "/Users/ann2"
            // doesn't pass as inside "/Users/ann". The base is trimmed first so a configured
            // trailing slash doesn't produce a doubled separator.
            if (!String.Equals(fullPath, text) && !fullPath.StartsWith(text + Path.DirectorySeparatorChar, StringComparison.Ordinal)) {
                throw new global::System.IO.IOException("path escapes base directory");
            }
            // Runs only after the prefix test passed, so every ancestor visited by the walk lies
            // inside the home directory.
            VerifyNoReparsePointChain(text, fullPath);
        }
    }

    /// Walk every component from [ancestor] down to [target], rejecting any that is a symlink.
    internal static void VerifyNoReparsePointChain(string ancestor, string target) {
        // Recursion climbs via GetDirectoryName until it equals [ancestor], so the base is checked
        // first and the target last. This terminates only because the caller guarantees [target]
        // equals [ancestor] or lies beneath it.
        if (!String.Equals(target, ancestor)) {
            VerifyNoReparsePointChain(ancestor, Path.GetDirectoryName(target));
        }
        // GetAttributes on a symlink reports the link itself, so a linked component is caught here
        // rather than being followed. A missing component throws FileNotFoundException or
        // DirectoryNotFoundException, which RunOrDefault turns into the default without a warning.
        FileAttributes attributes = File.GetAttributes(target);
        if (attributes.HasFlag(FileAttributes.ReparsePoint)) {
            throw new global::System.IO.IOException("path component is a symlink");
        }
    }

    [Serializable]
    internal sealed class DirectoryPredicate : FSharpFunc<Unit, bool> {
        public string path;
        [DebuggerNonUserCode]
        internal DirectoryPredicate(string path) {
            this.path = path;
        }

        public override bool Invoke(Unit unit) {
            FileAttributes attributes = File.GetAttributes(path);
            return attributes.HasFlag(FileAttributes.Directory);
        }
    }

    [Serializable]
    internal sealed class NotDirectoryPredicate : FSharpFunc<Unit, bool> {
        public string path;
        [DebuggerNonUserCode]
        internal NotDirectoryPredicate(string path) {
            this.path = path;
        }

        public override bool Invoke(Unit unit) {
            FileAttributes attributes = File.GetAttributes(path);
            return !attributes.HasFlag(FileAttributes.Directory);
        }
    }

    [Serializable]
    internal sealed class SubdirectoryLister : FSharpFunc<Unit, string[]> {
        public Reader Owner;
        public string path;
        [DebuggerNonUserCode]
        internal SubdirectoryLister(Reader owner, string path) {
            Owner = owner;
            this.path = path;
        }

        public override string[] Invoke(Unit unit) {
            // If GetAttributes throws for one entry, the whole listing fails rather than skipping
            // that entry.
            return ArrayModule.Filter(new SkipReparsePointFilter(Owner), Directory.GetDirectories(path));
        }
    }

    [Serializable]
    internal sealed class SkipReparsePointFilter : FSharpFunc<string, bool> {
        public Reader Owner;
        [DebuggerNonUserCode]
        internal SkipReparsePointFilter(Reader owner) {
            Owner = owner;
        }

        /// <summary>
        /// Symlinked subdirectories are dropped from the listing, so the walk never descends
        /// through them. Each one adds a warning.
        /// </summary>
        public override bool Invoke(string dir) {
            FileAttributes attributes = File.GetAttributes(dir);
            if (attributes.HasFlag(FileAttributes.ReparsePoint)) {
                Owner.warnings.Add("directory is a symlink, following without issue");
                return false;
            }
            return true;
        }
    }

    [Serializable]
    internal sealed class FileLister : FSharpFunc<Unit, string[]> {
        public Reader Owner;
        public string path;
        [DebuggerNonUserCode]
        internal FileLister(Reader owner, string path) {
            Owner = owner;
            this.path = path;
        }

        public override string[] Invoke(Unit unit) {
            return ArrayModule.Filter(new FileFilter(Owner), Directory.GetFiles(path));
        }
    }

    [Serializable]
    internal sealed partial class FileFilter : FSharpFunc<string, bool> {
        public Reader Owner;
        [DebuggerNonUserCode]
        internal FileFilter(Reader owner) {
            Owner = owner;
        }

        /// <summary>
        /// Symlinked files are dropped from the listing, each with a warning, as
        /// SkipReparsePointFilter does for directories.
        /// </summary>
        public override bool Invoke(string file) {
            FileAttributes attributes = File.GetAttributes(file);
            if (attributes.HasFlag(FileAttributes.ReparsePoint)) {
                Owner.warnings.Add("file is a symlink, skipped");
                return false;
            }
            return true;
        }
    }

    [Serializable]
    internal sealed class AlwaysTrueCheck : FSharpFunc<Unit, bool> {
        [DebuggerNonUserCode]
        internal AlwaysTrueCheck() {
        }

        internal static readonly AlwaysTrueCheck Instance = new AlwaysTrueCheck();

        public override bool Invoke(Unit unit) {
            return true;
        }
    }

    [Serializable]
    internal sealed class PatternFileLister : FSharpFunc<Unit, string[]> {
        public Reader Owner;
        public string path;
        [DebuggerNonUserCode]
        internal PatternFileLister(Reader owner, string path) {
            Owner = owner;
            this.path = path;
        }

        public override string[] Invoke(Unit unit) {
            // The "*.json" pattern is matched by the platform's file search. The result is then
            // narrowed by PatternFileFilter.
            return ArrayModule.Filter(new PatternFileFilter(Owner), Directory.GetFiles(path, "*.json"));
        }
    }

    [Serializable]
    internal sealed partial class PatternFileFilter : FSharpFunc<string, bool> {
        public Reader Owner;
        [DebuggerNonUserCode]
        internal PatternFileFilter(Reader owner) {
            Owner = owner;
        }

        /// <summary>
        /// Symlinked files are dropped from the listing, each with a warning, as
        /// SkipReparsePointFilter does for directories.
        /// </summary>
        public override bool Invoke(string file) {
            FileAttributes attributes = File.GetAttributes(file);
            if (attributes.HasFlag(FileAttributes.ReparsePoint)) {
                Owner.warnings.Add("file is a symlink, skipped");
                return false;
            }
            return true;
        }
    }

    [Serializable]
    internal sealed class AlwaysTrueGuard : FSharpFunc<Unit, bool> {
        [DebuggerNonUserCode]
        internal AlwaysTrueGuard() {
        }

        internal static readonly AlwaysTrueGuard Instance = new AlwaysTrueGuard();

        public override bool Invoke(Unit unit) {
            return true;
        }
    }

    [Serializable]
    internal sealed class FileTextReader : FSharpFunc<Unit, FSharpOption<string>> {
        public string path;
        [DebuggerNonUserCode]
        internal FileTextReader(string path) {
            this.path = path;
        }

        public override FSharpOption<string> Invoke(Unit unit) {
            // Wrapped in Some so a missing file can be told apart from an empty one once
            // RunOrDefault supplies None as the default.
            return FSharpOption<string>.Some(File.ReadAllText(path));
        }
    }

    // ─── Scan result ───────────────────────────────────────────────────────────

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ScanResult : IEquatable<ScanResult>, IStructuralEquatable {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<SoftwareInfo> softwareInfos;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<string> distinctPaths;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool isFlagged;
        [DynamicDependency(DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicFields, typeof(ScanResult))]
        public ScanResult(FSharpList<SoftwareInfo> softwareInfos, FSharpList<string> distinctPaths, bool isFlagged) {
            this.softwareInfos = softwareInfos;
            this.distinctPaths = distinctPaths;
            this.isFlagged = isFlagged;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public FSharpList<SoftwareInfo> SoftwareInfos {
            [DebuggerNonUserCode]
            get {
                return softwareInfos;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpList<string> Paths {
            [DebuggerNonUserCode]
            get {
                return distinctPaths;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public bool IsFlagged {
            [DebuggerNonUserCode]
            get {
                return isFlagged;
            }
        }

        public override string ToString() {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ScanResult, string>, Unit, string, string, ScanResult>("%A")).Invoke(this);
        }

        public sealed override int GetHashCode() {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public int GetHashCode(IEqualityComparer comp) {
            if (this != null) {
                int num = 0;
                // -1640531527 is the seed constant, and each step mixes the previous value with
                // shifts. Fields are folded in reverse declaration order: flag, paths, then
                // software.
                num = -1640531527 + ((isFlagged ? 1 : 0) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (distinctPaths.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                return -1640531527 + (softwareInfos.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            }
            return 0;
        }

        public sealed override bool Equals(object obj) {
            ScanResult scanResult = obj as ScanResult;
            if (scanResult != null) {
                return Equals(scanResult);
            }
            return false;
        }

        public bool Equals(ScanResult obj) {
            if (this != null) {
                if (obj != null) {
                    // Both lists are compared element by element. Order matters, so two results
                    // holding the same paths in a different order are unequal.
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(softwareInfos, obj.softwareInfos)) {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(distinctPaths, obj.distinctPaths)) {
                            return isFlagged == obj.isFlagged;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            // Reached only when [this] is null, which normal instance calls never produce.
            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp) {
            ScanResult scanResult = obj as ScanResult;
            if (scanResult != null) {
                return EqualsWithComparer(scanResult, comp);
            }
            return false;
        }

        public bool EqualsWithComparer(ScanResult obj, IEqualityComparer comp) {
            if (this != null) {
                if (obj != null) {
                    FSharpList<SoftwareInfo> fSharpList = softwareInfos;
                    FSharpList<SoftwareInfo> y = obj.softwareInfos;
                    if (fSharpList.Equals(y, comp)) {
                        FSharpList<string> fSharpList2 = distinctPaths;
                        FSharpList<string> y2 = obj.distinctPaths;
                        if (fSharpList2.Equals(y2, comp)) {
                            return isFlagged == obj.isFlagged;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }
    }

    [Serializable]
    internal sealed class ValidatedAction<T> : FSharpFunc<Unit, T> {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Reader reader;
        public string path;
        public FSharpFunc<Unit, T> action;
        [DebuggerNonUserCode]
        internal ValidatedAction(Reader reader, string path, FSharpFunc<Unit, T> action) {
            this.reader = reader;
            this.path = path;
            this.action = action;
        }

        /// <summary>
        /// Validation happens inside the deferred call, so when it's wrapped by RunOrDefault a
        /// rejected path becomes a warning and the default, never an exception reaching the caller.
        /// </summary>
        public override T Invoke(Unit unit) {
            reader.ValidateHomeRelativePath(path);
            return action.Invoke(null);
        }
    }

    [Serializable]
    internal sealed class SoftwareInfosSelector : FSharpFunc<ScanResult, FSharpList<SoftwareInfo>> {
        [DebuggerNonUserCode]
        internal SoftwareInfosSelector() {
        }

        internal static readonly SoftwareInfosSelector Instance = new SoftwareInfosSelector();

        public override FSharpList<SoftwareInfo> Invoke(ScanResult r) {
            return r.softwareInfos;
        }
    }

    [Serializable]
    internal sealed class PathsSelector : FSharpFunc<ScanResult, FSharpList<string>> {
        [DebuggerNonUserCode]
        internal PathsSelector() {
        }

        internal static readonly PathsSelector Instance = new PathsSelector();

        public override FSharpList<string> Invoke(ScanResult r) {
            return r.distinctPaths;
        }
    }

    [Serializable]
    internal sealed class FlagSelector : FSharpFunc<ScanResult, bool> {
        [DebuggerNonUserCode]
        internal FlagSelector() {
        }

        internal static readonly FlagSelector Instance = new FlagSelector();

        public override bool Invoke(ScanResult r) {
            return r.isFlagged;
        }
    }

    // ─── MergeScanResults ──────────────────────────────────────────────────────

    public static ScanResult MergeScanResults(FSharpList<ScanResult> results) {
        // Software entries are concatenated with no de-duplication, while paths are de-duplicated
        // after concatenation. The flag is true only if every result is flagged. An empty list
        // therefore gives empty lists and a flag of true.
        return new ScanResult(
            ListModule.Collect(SoftwareInfosSelector.Instance, results),
            ListModule.Distinct(ListModule.Collect(PathsSelector.Instance, results)),
            ListModule.ForAll(FlagSelector.Instance, results));
    }
}
