/*
 * Manages a local artifact cache under LocalApplicationData "renvato/artifacts". It starts
 * download workflows, extracts zip archives, works out which model files belong to an artifact and
 * deletes them, and turns download exceptions into error messages. Many operations return an
 * FSharpResult carrying a message instead of throwing, and several swallow exceptions entirely.
 * Removal runs in this order: resolve the paths (through ResolveModelFiles, or a single path for
 * auto-archive), then run the containment check, then delete each path along with its ".partial"
 * and ".download" siblings. CacheEntry is an F# record with structural ordering and hashing over
 * its five fields.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato
{
public static partial class AiResources
{
  /// <summary>
  /// Returns a delayed workflow, so nothing in DownloadFileAsync2 runs until the caller starts or
  /// awaits the returned async.
  /// </summary>
  public static FSharpAsync<FSharpResult<string, string>> DownloadFileAsync(string a, string b, FSharpOption<string> c, FSharpFunc<AiTypes.AiDownloadTick, Unit> e, CancellationToken f){
    return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<string, string>>(new DownloadFileAsync2(a, b, c, e, f));
  }
  public static FSharpResult<Unit, string> ExtractArchive(string a, string b){
    FSharpResult<Unit, string> c;
    try{
      // CreateDirectory does nothing if the folder already exists, so extraction can target a new
      // or an existing folder. overwriteFiles replaces files of the same name.
      Directory.CreateDirectory(b);
      ZipFile.ExtractToDirectory(a, b, overwriteFiles: true);
      c = FSharpResult<Unit, string>.NewOk(null);
    }catch(global::System.Exception e){
      // Any failure, such as a missing archive, a corrupt zip or denied access, becomes an Error
      // that names the archive path.
      c = FSharpResult<Unit, string>.NewError("Failed to extract " + a + ": " + e.Message);
    }
    return c;
  }
  /// <summary>
  /// Deletes the ".partial" sibling first, then the path itself as a file or, failing that, as a
  /// directory tree. All errors are swallowed. One try covers every step, so a failure while
  /// deleting the ".partial" file skips deleting the main path.
  /// </summary>
  internal static void DeletePath(string a){
    try{
      string b = a + ".partial";
      if(File.Exists(b))
      {
        File.Delete(b);
      }
      if(File.Exists(a))
      {
        File.Delete(a);
      }else
      {
        if(Directory.Exists(a))
        {
          Directory.Delete(a, recursive: true);
        }
      }
    }catch(global::System.Exception){
    }
  }
  /// <summary>
  /// Follows the same delayed pattern as DownloadFileAsync: DownloadArtifactWorkflow runs only when
  /// the returned async is started.
  /// </summary>
  public static FSharpAsync<FSharpResult<string, string>> DownloadArtifactAsync2(string a, AiTypes.AiModelArtifact b, FSharpFunc<AiTypes.AiDownloadTick, Unit> c, CancellationToken e){
    return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<string, string>>(new DownloadArtifactWorkflow(a, b, c, e));
  }
  public static FSharpList<AiResources.CacheEntry> ListCacheEntries(){
    // The cache root is rebuilt from LocalApplicationData on each call. RemoveCachedFiles and
    // ClearCache build the same path.
    return AiResources.ScanCacheEntries(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "renvato", "artifacts"));
  }
  /// <summary>
  /// Returns true when b resolves to a itself or to something below it. GetFullPath normalises
  /// "..", so "C:\root\models\..\x" is judged by where it ends up. Case is ignored.
  /// </summary>
  internal static bool IsPathInside(string a, string b){
    string c = Path.GetFullPath(b);
    string e = Path.GetFullPath(a);
    if(c.Equals(e, StringComparison.OrdinalIgnoreCase))
    {
      return true;
    }else
    {
      string i = c;
      string k = e;
      char f = Path.DirectorySeparatorChar;
      char g = f;
      // Appending the separator stops sibling prefixes from matching. With a = "C:\root",
      // "C:\root\models" passes but "C:\rootx" does not.
      return i.StartsWith(k + g.ToString(), StringComparison.OrdinalIgnoreCase);
    }
  }
  /// <summary>
  /// Looks in the "models" subfolder of a for names starting with b plus a dot. For example, b =
  /// "m1" enumerates "m1.*", and FileNameMatcher2 then filters the results. A missing folder or any
  /// error gives an empty list, which ResolveModelFiles treats as no match.
  /// </summary>
  internal static FSharpList<string> FindMatchingFiles(string a, string b){
    string c = Path.Combine(a, "models");
    string l = b + ".";
    FSharpList<string> f;
    try{
      if(Directory.Exists(c))
      {
        // ToList forces the lazy enumeration inside the try, so I/O errors raised while
        // enumerating are caught here.
        f = SeqModule.ToList<string>(SeqModule.Filter<string>(new FileNameMatcher2(l), Directory.EnumerateFiles(c, l + "*")));
      }else
      {
        f = FSharpList<string>.Empty;
      }
    }catch(global::System.Exception){
      f = FSharpList<string>.Empty;
    }
    return f;
  }
  /// <summary>
  /// a is the cache root, b the install source, c the artifact name and e an optional selector for
  /// ResolveModelFiles. "zip" resolves through ResolveModelFiles, "auto-archive" targets models/c
  /// directly, and any other source returns an Error before the disk is touched.
  /// </summary>
  internal static FSharpResult<Unit, string> RemoveFiles(string a, string b, string c, FSharpOption<string> e){
    bool g;
    string k;
    FSharpResult<Unit, string> l;
    string n;
    string p = Path.Combine(a, "models");
    FSharpResult<FSharpList<string>, string> u;
    if(string.Equals(b, "zip")){
      u = AiResources.ResolveModelFiles(a, c, e, null);
    }else if(string.Equals(b, "auto-archive")){
      u = FSharpResult<FSharpList<string>, string>.NewOk(FSharpList<string>.Cons(Path.Combine(p, c), FSharpList<string>.Empty));
    }else{
      u = FSharpResult<FSharpList<string>, string>.NewError("Unsupported install source: " + b);
    }
    FSharpList<string> r;
    FSharpResult<FSharpList<string>, string> t = u;
    if(t.Tag != FSharpResult<FSharpList<string>, string>.Tags.Ok){
      return FSharpResult<Unit, string>.NewError(t.ErrorValue);
    }
    // The containment test runs over the whole list before any deletion. A single offending path
    // therefore rejects the request and nothing is removed.
    if(ListModule.Exists<string>(new ContainedInDirectoryTest(a), t.ResultValue))
    {
      return FSharpResult<Unit, string>.NewError("Refusing to clear files outside the Renvato app data folder");
    }
    r = t.ResultValue;
    try{
      // g records whether anything was actually removed. Deleting only a ".partial" file does not
      // set it, so a leftover partial alone still ends in the "No files matched" error.
      g = false;
      foreach (string f in r) {
        k = f + ".download";
        // Each path is tried first as a file, then as a directory. Its ".download" sibling is
        // handled the same way below.
        if(File.Exists(f))
        {
          File.Delete(f);
          g = true;
        }else
        {
          if(Directory.Exists(f))
          {
            Directory.Delete(f, recursive: true);
            g = true;
          }
        }
        n = f + ".partial";
        if(File.Exists(n))
        {
          File.Delete(n);
        }
        if(File.Exists(k))
        {
          File.Delete(k);
          g = true;
        }else
        {
          if(Directory.Exists(k))
          {
            Directory.Delete(k, recursive: true);
            g = true;
          }
        }
      }
      if(g)
      {
        l = FSharpResult<Unit, string>.NewOk(null);
      }else{
        l = FSharpResult<Unit, string>.NewError("No files matched the selected artifact");
      }
    }catch(global::System.Exception s){
      l = FSharpResult<Unit, string>.NewError("Failed to clear model artifact: " + s.Message);
    }
    return l;
  }
  public static FSharpResult<Unit, string> RemoveCachedFiles(string a, string b, FSharpOption<string> c){
    return AiResources.RemoveFiles(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "renvato", "artifacts"), a, b, c);
  }
  /// <summary>
  /// Deletes the whole artifacts tree. Errors, such as a file in use, are swallowed, so the tree
  /// can be left partly deleted without the caller knowing.
  /// </summary>
  public static void ClearCache(){
    try{
      if(Directory.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "renvato", "artifacts")))
      {
        Directory.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "renvato", "artifacts"), recursive: true);
      }
    }catch(global::System.Exception){
    }
  }
  /// <summary>
  /// Returns an Error naming the first path in b that ExcludedPathMatcher accepts for set a; later
  /// matches are not reported. An empty list gives Ok.
  /// </summary>
  internal static FSharpResult<Unit, string> ValidateNotExcluded(FSharpSet<string> a, FSharpList<string> b){
    FSharpOption<string> c = ListModule.TryFind<string>(new ExcludedPathMatcher(a), b);
    if(c != null) {
      FSharpOption<string> e = c;
      string f = e.Value;
      return FSharpResult<Unit, string>.NewError("Checksum does not match downloaded file " + f);
    }
    return FSharpResult<Unit, string>.NewOk(null);
  }
  /// <summary>
  /// When b is true, c is read as a '/'-separated relative path, so "sub/file.bin" becomes
  /// a\sub\file.bin on Windows. If c is rooted, Path.Combine returns c alone. When b is false, a is
  /// returned and c is ignored.
  /// </summary>
  internal static string ResolveRelativePath(string a, bool b, string c){
    if(b)
    {
      return Path.Combine(a, c.Replace('/', Path.DirectorySeparatorChar));
    }
    return a;
  }
  /// <summary>
  /// Works like ResolveRelativePath, with the flag moved to the first parameter and b as the base.
  /// </summary>
  internal static string ResolveRelativePathFlagged(bool a, string b, string c){
    if(a)
    {
      return Path.Combine(b, c.Replace('/', Path.DirectorySeparatorChar));
    }
    return b;
  }
  /// <summary>
  /// Turns an exception from a download into an already-completed async Error. a is the source and
  /// b the target, so the disk-full message reads "Unable to write b from a".
  /// </summary>
  internal static FSharpAsync<FSharpResult<string, string>> MapDownloadFailure(string a, string b, global::System.Exception c){
    FSharpResult<string, string> f;
    if(c is OperationCanceledException){
      f = FSharpResult<string, string>.NewError("Cancelled " + "downloading");
    }else if(c is IOException ioError && IsDiskFullError(ioError)){
      f = FSharpResult<string, string>.NewError(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, string>>("Unable to write %s from %s", new object[]{b, a}, null)));
    }else{
      f = FSharpResult<string, string>.NewError("failed to write from server, reason: " + c.Message);
    }
    return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<FSharpResult<string, string>>(f);
  }
  /// <summary>
  /// Produces the same three messages as MapDownloadFailure with the first two checks swapped. No
  /// exception is both an OperationCanceledException and an IOException, so the results are
  /// identical.
  /// </summary>
  internal static FSharpAsync<FSharpResult<string, string>> MapDownloadException(string a, string b, global::System.Exception c){
    FSharpResult<string, string> e;
    if(c is IOException ioError && IsDiskFullError(ioError)){
      e = FSharpResult<string, string>.NewError(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, string>>("Unable to write %s from %s", new object[]{b, a}, null)));
    }else if(c is OperationCanceledException){
      e = FSharpResult<string, string>.NewError("Cancelled " + "downloading");
    }else{
      e = FSharpResult<string, string>.NewError("failed to write from server, reason: " + c.Message);
    }
    return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<FSharpResult<string, string>>(e);
  }
  /// <summary>
  /// Wraps the exception message in a completed async Error that names a.
  /// </summary>
  internal static FSharpAsync<FSharpResult<string, string>> MapFailureAsync(string a, global::System.Exception b){
    FSharpResult<string, string> c = FSharpResult<string, string>.NewError("Unable to initiate download for " + a + ": " + b.Message);
    return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<FSharpResult<string, string>>(c);
  }
  /// <summary>
  /// Writes to a + ".partial", not to a itself. Write errors are swallowed, so the caller cannot
  /// tell whether the file was written.
  /// </summary>
  internal static void WriteTextFile(string a, string b){
    try{
      File.WriteAllText(a + ".partial", b);
    }catch(global::System.Exception){
    }
  }
  /// <summary>
  /// Orders by Url, LocalPath and Checksum ordinally, then by Length, then by Etag using F# generic
  /// comparison. The string steps return CompareOrdinal's raw difference, so callers must test only
  /// the sign. For example, equal Url and LocalPath with Checksums "a" and "c" give a negative
  /// value, not necessarily -1.
  /// </summary>
  internal static int CompareEntries(AiResources.CacheEntry a, AiResources.CacheEntry b, Unit c){
    int e = string.CompareOrdinal(a.Url, b.Url);
    if (e < 0) {
        return e;
    } else {
      if(e > 0)
      {
        return e;
      }
    }
    int f = string.CompareOrdinal(a.LocalPath, b.LocalPath);
    if (f < 0) {
        return f;
    } else {
      if(f > 0)
      {
        return f;
      }
    }
    int g = string.CompareOrdinal(a.Checksum, b.Checksum);
    if (g < 0) {
        return g;
    } else {
      if(g > 0)
      {
        return g;
      }
    }
    int i;
    long k = a.Length;
    long l = b.Length;
    if (k > l) {
        i = 1;
    } else {
      if(k < l)
      {
        i = -1;
      }else{
        i = 0;
      }
    }
    if (i < 0) {
        return i;
    } else {
      if(i > 0)
      {
        return i;
      }else{
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, a.Etag, b.Etag);
      }
    }
  }
  /// <summary>
  /// Uses the same ordering as CompareEntries, except that Etag goes through the supplied comparer
  /// a. The string fields always compare ordinally.
  /// </summary>
  internal static int CompareEntriesWithComparer(global::System.Collections.IComparer a, AiResources.CacheEntry b, AiResources.CacheEntry c, Unit e){
    int f = string.CompareOrdinal(b.Url, c.Url);
    if (f < 0) {
        return f;
    } else {
      if(f > 0)
      {
        return f;
      }
    }
    int g = string.CompareOrdinal(b.LocalPath, c.LocalPath);
    if (g < 0) {
        return g;
    } else {
      if(g > 0)
      {
        return g;
      }
    }
    int i = string.CompareOrdinal(b.Checksum, c.Checksum);
    if (i < 0) {
        return i;
    } else {
      if(i > 0)
      {
        return i;
      }
    }
    int k;
    long l = b.Length;
    long m = c.Length;
    if (l > m) {
        k = 1;
    } else {
      if(l < m)
      {
        k = -1;
      }else{
        k = 0;
      }
    }
    if (k < 0) {
        return k;
    } else {
      if(k > 0)
      {
        return k;
      }else{
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(a, b.Etag, c.Etag);
      }
    }
  }
  /// <summary>
  /// Reorders the arguments: c becomes the second parameter of BuildArtifactPath, b the last, and
  /// the suffix is empty.
  /// </summary>
  internal static string BuildPath(string a, string b, string c){
    return AiResources.BuildArtifactPath(a, c, string.Empty, b);
  }
  /// <summary>
  /// With a selector c, "any-archive" and "any-asset" map to that kind's path, "exact:X" maps to
  /// the exact path suffixed "-X", and any other value maps to the plain exact path. Without a
  /// selector, the result is the exact path if that file exists, else the FindMatchingFiles
  /// results, else the any-archive path. Every Ok result therefore holds at least one path.
  /// </summary>
  internal static FSharpResult<FSharpList<string>, string> ResolveModelFiles(string a, string b, FSharpOption<string> c, Unit e){
    FSharpOption<string> f;
    string g;
    string i;
    if(c != null) {
      f = c;
      if(string.Equals(f.Value, "any-archive")){
        return FSharpResult<FSharpList<string>, string>.NewOk(FSharpList<string>.Cons(AiResources.BuildPath(a, b, "any-archive"), FSharpList<string>.Empty));
      }
      if(string.Equals(f.Value, "any-asset")){
        return FSharpResult<FSharpList<string>, string>.NewOk(FSharpList<string>.Cons(AiResources.BuildPath(a, b, "any-asset"), FSharpList<string>.Empty));
      }
      if(f.Value.StartsWith("exact:")){
        g = f.Value;
        // The prefix "exact:" is six characters, so Substring(6) keeps everything after the
        // colon. For example, "exact:abc" yields "abc", which IsSafePathSegment checks; the path
        // gets "-abc", as GetArtifactPath names the "exact" file of quantisation abc.
        i = g.Substring(6);
        // A segment that fails IsSafePathSegment ends the call with the refusal error instead of
        // falling back to the plain exact path.
        if(AiResources.IsSafePathSegment(i))
        {
          return FSharpResult<FSharpList<string>, string>.NewOk(FSharpList<string>.Cons(AiResources.BuildArtifactPath(a, "exact", "-" + i, b), FSharpList<string>.Empty));
        }else{
          return FSharpResult<FSharpList<string>, string>.NewError("Refusing to clear files outside the Renvato app data folder");
        }
      }
      return FSharpResult<FSharpList<string>, string>.NewOk(FSharpList<string>.Cons(AiResources.BuildPath(a, b, "exact"), FSharpList<string>.Empty));
    }
    g = AiResources.BuildPath(a, b, "exact");
    // Only a regular file counts here; a directory at the exact path falls through to the pattern
    // search.
    if(File.Exists(g))
    {
      return FSharpResult<FSharpList<string>, string>.NewOk(FSharpList<string>.Cons(g, FSharpList<string>.Empty));
    }else{
      FSharpList<string> k = AiResources.FindMatchingFiles(a, b);
      if(k.IsEmpty)
      {
        return FSharpResult<FSharpList<string>, string>.NewOk(FSharpList<string>.Cons(AiResources.BuildPath(a, b, "any-archive"), FSharpList<string>.Empty));
      }else{
        return FSharpResult<FSharpList<string>, string>.NewOk(k);
      }
    }
  }
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed partial class CacheEntry :IEquatable<AiResources.CacheEntry>, global::System.Collections.IStructuralEquatable, IComparable<AiResources.CacheEntry>, IComparable, global::System.Collections.IStructuralComparable {
    /// <summary>
    /// A record of five fields exposed under other property names: Name returns Url, Version
    /// returns LocalPath, Kind returns Checksum, Size returns Length and Note returns Etag. The
    /// constructor takes them in this order.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string Url;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string LocalPath;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string Checksum;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal long Length;
    /// <summary>
    /// Etag is optional. Under F# generic comparison, None sorts before any Some value.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> Etag;
    public CacheEntry(string a, string b, string c, long e, FSharpOption<string> f){
      Url = a;
      LocalPath = b;
      Checksum = c;
      Length = e;
      Etag = f;
    }
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string Name {
      [DebuggerNonUserCode]
      get{
        return Url;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public string Version {
      [DebuggerNonUserCode]
      get{
        return LocalPath;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public string Kind {
      [DebuggerNonUserCode]
      get{
        return Checksum;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public long Size {
      [DebuggerNonUserCode]
      get{
        return Length;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 4)]
    public FSharpOption<string> Note {
      [DebuggerNonUserCode]
      get{
        return Etag;
      }
    }
    /// <summary>
    /// %+A prints the record and its fields in F# structured format.
    /// </summary>
    public override string ToString(){
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AiResources.CacheEntry, string>>(new PrintfFormat<FSharpFunc<AiResources.CacheEntry, string>, Unit, string, string, AiResources.CacheEntry>("%+A")).Invoke(this);
    }
    public int CompareTo(AiResources.CacheEntry a){
      // A null argument makes this entry sort after it, so the method returns 1.
      if (this != null) {
          if (a != null) {
              return AiResources.CompareEntries(this, a, null);
          } else {
              return 1;
          }
      } else {
          if(a != null)
          {
            return -1;
          }else{
            return 0;
          }
      }
    }
    public int CompareTo(object a){
      // The cast throws InvalidCastException for an object that is not a CacheEntry. A null
      // argument passes through and returns 1.
      return CompareTo((AiResources.CacheEntry)a);
    }
    public int CompareTo(object a, global::System.Collections.IComparer b){
      AiResources.CacheEntry c = (AiResources.CacheEntry)a;
      if (this != null) {
          if (c != null) {
              return AiResources.CompareEntriesWithComparer(b, this, c, null);
          } else {
              return 1;
          }
      } else {
          if(c != null)
          {
            return -1;
          }else{
            return 0;
          }
      }
    }
    /// <summary>
    /// Folds the fields from Etag back to Url. Each step adds the same constant, the field's hash
    /// and the running value shifted left 6 and right 2. Length's high and low 32-bit halves are
    /// XORed, and a null string hashes to 0. Only Etag uses the supplied comparer; the strings use
    /// their own GetHashCode.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer a){
      if (this != null) {
          int b = 0;
          b = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(a, Etag) + ((b << 6) + (b >> 2)));
          int f = -1640531527;
          long c = Length;
          b = f + (((int)c ^ (int)(c >> 32)) + ((b << 6) + (b >> 2)));
          int g = -1640531527;
          string e = Checksum;
          int i;
          if(e == null)
          {
            i = 0;
          }else{
            i = e.GetHashCode();
          }
          b = g + (i + ((b << 6) + (b >> 2)));
          int k = -1640531527;
          e = LocalPath;
          int l;
          if(e == null)
          {
            l = 0;
          }else{
            l = e.GetHashCode();
          }
          b = k + (l + ((b << 6) + (b >> 2)));
          int m = -1640531527;
          e = Url;
          int n;
          if(e == null)
          {
            n = 0;
          }else{
            n = e.GetHashCode();
          }
          b = m + (n + ((b << 6) + (b >> 2)));
          return b;
      } else {
          return 0;
      }
    }
    public override int GetHashCode(){
      // Passes F#'s default generic equality comparer, which affects only the Etag step.
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
  }
}
}
