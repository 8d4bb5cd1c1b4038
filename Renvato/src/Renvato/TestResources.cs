/*
 * Keeps downloadable test resource packs on the local disk: it finds each pack's folder under a
 * per-user root, decides whether the pack is fully installed, fetches and unpacks it when it is
 * not, and removes it. DownloadAsync checks IsInstalled first. It downloads an archive into the
 * root and passes it to InstallFromArchive only when the pack is absent and has both a URL and a
 * checksum. Package is the description all of these read. Its equality, ordering and hashing
 * helpers are static members of the outer class that the nested type calls into.
 */
namespace Renvato;

using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Threading;

using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

public static partial class TestResources {
  /// Where every test pack's content is staged on this host, under the
  /// user's local application data.
  public static string GetRootDirectory() =>
    Path.Combine(
      Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
      "Nova", "R2", "Test Resources");

  /// On-disk root for a given pack: a folder under `root` named after the
  /// pack's id.
  public static string GetPackageDirectory(string root, TestResources.Package pkg) =>
    Path.Combine(root, pkg.id);

  /// <summary>
  /// Gives the same folder as GetPackageDirectory but under the default root; DownloadAsync and
  /// RemovePackage use it to locate a pack.
  /// </summary>
  public static string GetInstallDirectory(TestResources.Package pkg) =>
    Path.Combine(GetRootDirectory(), pkg.id);

  /// <summary>
  /// A folder without this marker file fails IsInstalledIn even when every listed file is present.
  /// </summary>
  internal static string GetMarkerPath(string dir) =>
    Path.Combine(dir, ".complete");

  /// A relative path is safe to use as a download source/subdir only if it
  /// has no parent-traversal (`..`) segment, splitting on either separator.
  internal static bool IsSafeRelativePath(string rel) =>
    !string.IsNullOrWhiteSpace(rel) && !Path.IsPathRooted(rel)
      && !rel.Split(new[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries)
           .Contains("..", StringComparer.Ordinal);

  /// Every listed file must be a safe relative path that exists under `dir`.
  internal static bool HasAllFiles(string dir, TestResources.Package pkg) =>
    pkg.files.All(f => IsSafeRelativePath(f) && File.Exists(Path.Combine(dir, f)));

  /// <summary>
  /// Checks run cheapest first: folder, marker, every listed file, and only then the checksum. A
  /// blank checksum skips verification, so such a pack counts as installed as soon as its marker
  /// and files exist.
  /// </summary>
  public static bool IsInstalledIn(string root, TestResources.Package pkg) {
    string dir = GetPackageDirectory(root, pkg);
    if (Directory.Exists(dir)
        && File.Exists(GetMarkerPath(dir))
        && HasAllFiles(dir, pkg)) {
      return string.IsNullOrWhiteSpace(pkg.checksum) || ChecksumMatches(dir, pkg);
    }
    return false;
  }

  public static bool IsInstalled(TestResources.Package pkg) =>
    IsInstalledIn(GetRootDirectory(), pkg);

  /// <summary>
  /// Deletes recursively; a missing path is a no-op rather than an exception.
  /// </summary>
  internal static void DeleteDirectoryIfExists(string path) {
    if (Directory.Exists(path)) Directory.Delete(path, true);
  }

  /// <summary>
  /// Cleanup is best-effort: any exception from the delete is swallowed so it cannot replace the
  /// result the caller is about to return.
  /// </summary>
  private static void DeleteArchiveQuietly(string zipPath) {
    try { File.Delete(zipPath); } catch { }
  }

  /// <summary>
  /// Example: for id "fonts" the archive is written to &lt;root&gt;/fonts.zip and checked against
  /// pkg.checksum during the download. It is then removed after InstallFromArchive, whether that
  /// returned Ok or Error.
  /// </summary>
  public static FSharpAsync<FSharpResult<string, string>> DownloadAsync(
      TestResources.Package pkg,
      FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress,
      CancellationToken ct) {
    var builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
    // Delay makes the installed check and every file-system step run when the async is started,
    // not when DownloadAsync is called, so a pack installed in between is still picked up.
    return builder.Delay(FuncConvert.FromFunc<Unit, FSharpAsync<FSharpResult<string, string>>>(_ => {
      if (IsInstalled(pkg))
        return builder.Return(FSharpResult<string, string>.NewOk(GetInstallDirectory(pkg)));
      // Without both a URL and a checksum nothing can be fetched or verified, so the call ends
      // with an Error instead of downloading.
      if (string.IsNullOrWhiteSpace(pkg.resourceUrl) || string.IsNullOrWhiteSpace(pkg.checksum))
        return builder.Return(FSharpResult<string, string>.NewError(
          string.Concat(pkg.id, " is not bundled in this build and V8 has not delivered a remote source")));

      string root = GetRootDirectory();
      Directory.CreateDirectory(root);
      string zipPath = Path.Combine(root, string.Concat(pkg.id, ".zip"));
      FSharpAsync<FSharpResult<string, string>> installedAsync = AiResources.DownloadFileAsync(
        pkg.resourceUrl, zipPath, FSharpOption<string>.Some(pkg.checksum), onProgress, ct);
      return builder.Bind(
        installedAsync,
        FuncConvert.FromFunc<FSharpResult<string, string>, FSharpAsync<FSharpResult<string, string>>>(installed => {
          // Only the error case of the download result matters; its Ok value is not used because
          // the archive path is already known.
          if (installed.IsError)
            return builder.Return(FSharpResult<string, string>.NewError(installed.ErrorValue));
          // If cancellation is seen after a successful download, the archive is still discarded
          // and Cancelled is reported before any extraction starts.
          if (ct.IsCancellationRequested) {
            DeleteArchiveQuietly(zipPath);
            return builder.Return(FSharpResult<string, string>.NewError("Cancelled"));
          }
          FSharpResult<string, string> result = InstallFromArchive(root, pkg, zipPath);
          DeleteArchiveQuietly(zipPath);
          return builder.Return(result);
        }));
    }));
  }

  /// Wipe one installed pack's full on-disk footprint; a failure is
  /// reported as an Error rather than thrown.
  public static FSharpResult<Unit, string> RemovePackage(TestResources.Package pkg) {
    // A pack that was never installed gives Ok, because the delete is skipped when the folder is
    // absent.
    try {
      DeleteDirectoryIfExists(GetInstallDirectory(pkg));
      return FSharpResult<Unit, string>.NewOk(null);
    } catch (Exception ex) {
      return FSharpResult<Unit, string>.NewError(
        string.Concat("Removing test resource ", pkg.id, ":\n", ex.Message));
    }
  }

  /// <summary>
  /// Acts as a tie-breaker after CompareTo has already compared id. It orders by version, URL,
  /// checksum, size, then the file lists, using ordinal or default ordering for each; the Unit
  /// argument is ignored.
  /// </summary>
  internal static int ComparePackages(TestResources.Package self, TestResources.Package that, Unit unit) {
    int result = string.CompareOrdinal(self.version, that.version);
    if (result != 0) return result;
    result = string.CompareOrdinal(self.resourceUrl, that.resourceUrl);
    if (result != 0) return result;
    result = string.CompareOrdinal(self.checksum, that.checksum);
    if (result != 0) return result;
    result = self.sizeBytes.CompareTo(that.sizeBytes);
    if (result != 0) return result;
    return self.files.CompareTo(that.files, LanguagePrimitives.GenericComparer);
  }

  /// <summary>
  /// Uses the same field order as ComparePackages, but the file lists are ordered with the supplied
  /// comparer, as IStructuralComparable callers expect.
  /// </summary>
  internal static int ComparePackagesWith(
    IComparer comparer,
    TestResources.Package self,
    TestResources.Package that,
    Unit unit) {
    int result = string.CompareOrdinal(self.version, that.version);
    if (result != 0) return result;
    result = string.CompareOrdinal(self.resourceUrl, that.resourceUrl);
    if (result != 0) return result;
    result = string.CompareOrdinal(self.checksum, that.checksum);
    if (result != 0) return result;
    result = self.sizeBytes.CompareTo(that.sizeBytes);
    if (result != 0) return result;
    return self.files.CompareTo(that.files, comparer);
  }

  internal static int HashPackage(
    IEqualityComparer comparer,
    TestResources.Package self,
    Unit unit) {
    int num = 0;
    // Each step folds in one field as constant + (fieldHash + (num<<6) + (num>>2)). It starts from
    // 0 with files and ends with id, so field order changes the result; a null string contributes
    // 0.
    num = -1640531527 + (self.files.GetHashCode(comparer) + ((num << 6) + (num >> 2)));
    num = -1640531527 + (self.sizeBytes.GetHashCode() + ((num << 6) + (num >> 2)));
    num = -1640531527 + ((self.checksum?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
    num = -1640531527 + ((self.resourceUrl?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
    num = -1640531527 + ((self.version?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
    num = -1640531527 + ((self.id?.GetHashCode() ?? 0) + ((num << 6) + (num >> 2)));
    return num;
  }

  /// <summary>
  /// Describes one pack: id names its folder and archive, and files lists the relative paths that
  /// must exist after install. Checksum, when present, is verified both on download and in
  /// IsInstalledIn. Equality covers all six fields, and ordering is keyed on id first.
  /// </summary>
  [Serializable]
  public sealed class Package : IEquatable<TestResources.Package>, IStructuralEquatable, IComparable<TestResources.Package>, IComparable, IStructuralComparable {
    internal string id;

    internal string version;

    internal string resourceUrl;

    internal string checksum;

    internal long sizeBytes;

    internal FSharpList<string> files;

    public Package(string name, string version, string url, string checksum, long size, FSharpList<string> files) {
      this.id = name;

      this.version = version;

      this.resourceUrl = url;

      this.checksum = checksum;

      this.sizeBytes = size;

      this.files = files;
    }

    public string Name => this.id;

    public string Version => this.version;

    public string Url => this.resourceUrl;

    public string Checksum => this.checksum;

    public long Size => this.sizeBytes;

    public FSharpList<string> Files => this.files;

    /// <summary>
    /// Formats the pack through F#'s %+A structured printer.
    /// </summary>
    public override string ToString() =>
      ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TestResources.Package, string>>(
        new PrintfFormat<FSharpFunc<TestResources.Package, string>, Unit, string, string, TestResources.Package>("%+A"))
        .Invoke(this);

    /// <summary>
    /// This instance ranks above a null argument; packs with equal ids fall through to the
    /// remaining fields.
    /// </summary>
    public int CompareTo(TestResources.Package that) {
      if (that is null) return 1;
      int result = string.CompareOrdinal(this.id, that.id);
      if (result != 0) return result;
      return ComparePackages(this, that, null);
    }

    public int CompareTo(object obj) => this.CompareTo((TestResources.Package) obj);

    /// <summary>
    /// As in CompareTo(Package), null ranks below this instance; the supplied comparer is only used
    /// for the file lists.
    /// </summary>
    public int CompareTo(object obj, IComparer comp) {
      TestResources.Package that = (TestResources.Package) obj;
      if (that is null) return 1;
      int result = string.CompareOrdinal(this.id, that.id);
      if (result != 0) return result;
      return ComparePackagesWith(comp, this, that, null);
    }

    public int GetHashCode(IEqualityComparer eqComp) =>
      HashPackage(eqComp, this, null);

    /// <summary>
    /// Hashes with the generic equality comparer so the result agrees with Equals, which compares
    /// the same six fields.
    /// </summary>
    public override int GetHashCode() =>
      this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

    public bool EqualsWith(TestResources.Package that, IEqualityComparer comp) =>
      that is not null
        && string.Equals(this.id, that.id)
        && string.Equals(this.version, that.version)
        && string.Equals(this.resourceUrl, that.resourceUrl)
        && string.Equals(this.checksum, that.checksum)
        && this.sizeBytes == that.sizeBytes
        && this.files.Equals(that.files, comp);

    public bool Equals(object obj, IEqualityComparer comp) =>
      obj is TestResources.Package that && this.EqualsWith(that, comp);

    /// <summary>
    /// Strings compare ordinally and case-sensitively, and the file lists compare element by
    /// element.
    /// </summary>
    public bool Equals(TestResources.Package that) =>
      that is not null
        && string.Equals(this.id, that.id)
        && string.Equals(this.version, that.version)
        && string.Equals(this.resourceUrl, that.resourceUrl)
        && string.Equals(this.checksum, that.checksum)
        && this.sizeBytes == that.sizeBytes
        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(this.files, that.files);

    public override bool Equals(object obj) =>
      obj is TestResources.Package that && this.Equals(that);
  }
}
