/*
 * Locates, downloads, installs and checks native runtime packages described by a manifest.
 * GetRuntimeId and ResolveBackendName turn the current OS and CPU into an expected binary file
 * name, and GetPackageInstallPath places that file under LocalApplicationData, so the existence
 * checks, signature checks and install steps all share one path. DownloadPackageAsync returns an
 * F# async assembled from the small nested function classes. If the binary is already present, it
 * is only re-verified. Otherwise the archive is downloaded and extracted, the zip is deleted, the
 * binary is marked executable, its layout and signature are checked and, for some engines, it is
 * run once. Each step yields an FSharpResult whose error string ends the chain, and some failures
 * first remove the extracted folder.
 */
namespace Renvato
{
  using System;
  using System.Diagnostics;
  using System.IO;
  using System.Runtime.InteropServices;
  using System.Text;
  using System.Threading;
  using Microsoft.FSharp.Collections;
  using Microsoft.FSharp.Control;
  using Microsoft.FSharp.Core;

  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class AiRuntimes
  {
    /// <summary>
    /// Takes the platform facts as arguments instead of reading them, and GetCurrentRuntimeId
    /// supplies the live ones. The architecture suffix is chosen first: Arm64 gets one looked-up
    /// suffix and every other architecture gets the other. Windows wins if both flags are true. The
    /// Mac branch returns one fixed string with no suffix, so Arm64 and x64 Macs get the same id.
    /// Any OS that is neither Windows nor Mac gets the third prefix plus the suffix.
    /// </summary>
    public static string GetRuntimeId(bool isWindows, bool isMac, Architecture architecture)
    {
      string archSuffix;
      if (architecture == Architecture.Arm64)
      {
        archSuffix = ResourceDecoder.LookupString(-1293199662);
      }
      else
      {
        archSuffix = ResourceDecoder.LookupString(-1293199650);
      }
      if (isWindows)
      {
        return ResourceDecoder.LookupString(-1293199676) + archSuffix;
      }
      if (isMac)
      {
        return ResourceDecoder.LookupString(-1293199821);
      }
      return ResourceDecoder.LookupString(-1293199837) + archSuffix;
    }
    
    /// <summary>
    /// Passes the live OS checks and OSArchitecture, which is the machine's architecture rather
    /// than the process's, to GetRuntimeId. Several methods below repeat this same expression
    /// inline rather than calling this method.
    /// </summary>
    public static string GetCurrentRuntimeId()
    {
      return GetRuntimeId(RuntimeInformation.IsOSPlatform(OSPlatform.Windows), RuntimeInformation.IsOSPlatform(OSPlatform.OSX), RuntimeInformation.OSArchitecture);
    }
    
    /// <summary>
    /// Maps an engine name and a runtime id to the backend binary's file name. The extension
    /// depends only on the runtime id, while the base name depends only on the engine. Engine
    /// matching uses static string.Equals, which is ordinal and case-sensitive and accepts null.
    /// Three engine values have their own base names, and any other engine, null included, falls
    /// through to the default base name.
    /// </summary>
    public static string ResolveBackendName(string engine, string runtimeId)
    {
      string extension;
      // runtimeId must not be null, because StartsWith throws on a null receiver.
      // InstallPackageFunc uses this same prefix check to skip setting the Unix mode, so ids that
      // get the extension here also skip that step.
      if (runtimeId.StartsWith(ResourceDecoder.LookupString(-1293199744)))
      {
        extension = ResourceDecoder.LookupString(-1293269378);
      }
      else
      {
        extension = string.Empty;
      }
      if (string.Equals(engine, ResourceDecoder.LookupString(-1293244065)))
      {
        return ResourceDecoder.LookupString(-1293199828) + extension;
      }
      if (string.Equals(engine, ResourceDecoder.LookupString(-1293199730)))
      {
        return ResourceDecoder.LookupString(-1293199866) + extension;
      }
      if (string.Equals(engine, ResourceDecoder.LookupString(-1293244240)))
      {
        return ResourceDecoder.LookupString(-1293199755) + extension;
      }
      return ResourceDecoder.LookupString(-1293199761) + extension;
    }
    
    /// <summary>
    /// Supplies the argument string that InstallPackageComputation passes when it runs the binary.
    /// Only one engine value matches the first branch, and every other engine, null included, gets
    /// the second string. That matching engine is one of the three that skip the run, so the run
    /// there always receives the second string.
    /// </summary>
    public static string GetBackendSuffix(string engine)
    {
      if (string.Equals(engine, ResourceDecoder.LookupString(-1293244065)))
      {
        return ResourceDecoder.LookupString(-1293199779);
      }
      return ResourceDecoder.LookupString(-1293199793);
    }
    
    /// <summary>
    /// Combines LocalApplicationData with two looked-up folder names and then a third segment. That
    /// third segment comes from a different lookup than the one the package install and archive
    /// paths below use after the same first two folders.
    /// </summary>
    internal static string GetInstallRoot()
    {
      return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ResourceDecoder.LookupString(-1293242128), ResourceDecoder.LookupString(-1293239358)), ResourceDecoder.LookupString(-1293198967));
    }
    
    /// <summary>
    /// Returns the first runtime in manifest.RuntimesValue whose platform and backend both equal
    /// the arguments, or None if there is none. List order decides when several entries match. The
    /// comparison is exact, so callers must pass the spelling and case stored in the manifest.
    /// </summary>
    public static FSharpOption<AiTypes.AiRuntimePackage> FindPackage(AiTypes.AiManifest manifest, string platform, string backend)
    {
      return ListModule.TryFind(new AiRuntimes.PackageMatcher(platform, backend), manifest.RuntimesValue);
    }
    
    /// <summary>
    /// Computes where a package's binary lives after install on this machine. The file name comes
    /// from ResolveBackendName. For one engine, the folder is named after the TestPackageCatalog
    /// package inside a separate looked-up subfolder. For every other engine, it is built from
    /// LocalApplicationData, three looked-up folders, the package id and then the file name.
    /// </summary>
    public static string GetPackageInstallPath(AiTypes.AiRuntimePackage package)
    {
      string binaryName = ResolveBackendName(package.EngineValue, GetRuntimeId(RuntimeInformation.IsOSPlatform(OSPlatform.Windows), RuntimeInformation.IsOSPlatform(OSPlatform.OSX), RuntimeInformation.OSArchitecture));
      if (string.Equals(package.EngineValue, ResourceDecoder.LookupString(-1293244240)))
      {
        TestResources.Package testPackage = TestPackageCatalog.CreatePackage();
        return Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ResourceDecoder.LookupString(-1293242128), ResourceDecoder.LookupString(-1293198996)), testPackage.Name), binaryName);
      }
      // The download code rebuilds this layout by hand for its extraction folder, so the two must
      // change together. For example, IdValue "p1" gives
      // <LocalApplicationData>/<a>/<b>/<c>/p1/<binary name>, while DownloadContinuation extracts
      // into <LocalApplicationData>/<a>/<b>/<c>/p1. The archive must therefore hold the binary at
      // its top level.
      return Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ResourceDecoder.LookupString(-1293242128), ResourceDecoder.LookupString(-1293239358)), ResourceDecoder.LookupString(-1293200895)), package.IdValue, binaryName);
    }
    
    /// <summary>
    /// Checks only that a file exists at the computed path. It does not verify a signature or run
    /// anything, so a present but altered binary still counts as installed.
    /// </summary>
    public static bool IsPackageInstalled(AiTypes.AiRuntimePackage package)
    {
      return File.Exists(GetPackageInstallPath(package));
    }
    
    /// <summary>
    /// The verifier is passed in, and every caller in this file passes a wrapper that forwards to
    /// SignatureVerifier.VerifyFile. A missing file fails before the verifier runs, and that
    /// message contains the full path. A failed verification reports only the file name plus the
    /// verifier's own message. On success the Ok value is the same path that was passed in, and
    /// InstallPackageComputation runs that path.
    /// </summary>
    public static FSharpResult<string, string> ValidatePackageFile(FSharpFunc<string, SignatureVerifier.FcResult> verify, string path)
    {
      if (!File.Exists(path))
      {
        return FSharpResult<string, string>.NewError(ResourceDecoder.LookupString(-1293199039) + path);
      }
      SignatureVerifier.FcResult verification = verify.Invoke(path);
      if (verification.Success)
      {
        return FSharpResult<string, string>.NewOk(path);
      }
      return FSharpResult<string, string>.NewError(ResourceDecoder.LookupString(-1293199194) + Path.GetFileName(path) + ResourceDecoder.LookupString(-1293199208) + verification.Message);
    }
    
    /// <summary>
    /// Verifies the installed binary for this machine. It is ValidatePackageFile with
    /// FileCheckerFunc applied to GetPackageInstallPath.
    /// </summary>
    public static FSharpResult<string, string> ValidatePackage(AiTypes.AiRuntimePackage package)
    {
      return ValidatePackageFile(AiRuntimes.FileCheckerFunc.Checker, GetPackageInstallPath(package));
    }
    
    /// <summary>
    /// Hands the path and arguments to RunProcess with the same 60000 first argument the install
    /// step uses, and returns its result unchanged.
    /// </summary>
    public static FSharpResult<string, string> VerifyPackageFile(string path, string arguments)
    {
      return RunProcess(60000, path, arguments);
    }
    
    /// <summary>
    /// Looks for one required library file in two places: directly in directory and in one
    /// looked-up subfolder of it. The result is Ok as soon as either file exists, because
    /// ListModule.Exists stops at the first true. Otherwise it returns a fixed message that does
    /// not name the directory searched.
    /// </summary>
    internal static FSharpResult<Unit, string> CheckLibraryFiles(string directory)
    {
      FSharpList<string> candidates = FSharpList<string>.Cons(Path.Combine(directory, ResourceDecoder.LookupString(-1293199347)), FSharpList<string>.Cons(Path.Combine(directory, ResourceDecoder.LookupString(-1293199257), ResourceDecoder.LookupString(-1293199347)), FSharpList<string>.Empty));
      if (ListModule.Exists(AiRuntimes.FileExistsFilter.Filter, candidates))
      {
        return FSharpResult<Unit, string>.NewOk(null);
      }
      return FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293199273));
    }
    
    /// <summary>
    /// Only one backend value has a layout requirement. Every other backend, null included, gets Ok
    /// without touching the disk. InstallPackageComputation calls this on the extraction folder
    /// before the signature check, and a failure there deletes that folder.
    /// </summary>
    public static FSharpResult<Unit, string> CheckBackendFiles(AiTypes.AiRuntimePackage package, string directory)
    {
      string backend = package.BackendValue;
      if (string.Equals(backend, ResourceDecoder.LookupString(-1293244716)))
      {
        return CheckLibraryFiles(directory);
      }
      return FSharpResult<Unit, string>.NewOk(null);
    }
    
    /// <summary>
    /// Wraps the work in Delay, so nothing runs until the returned async is started: no path is
    /// computed and no file is checked. Each start reruns the whole sequence. onProgress and the
    /// cancellation token reach only the download calls. The extraction, deletion and install steps
    /// in this file receive neither.
    /// </summary>
    public static FSharpAsync<FSharpResult<string, string>> DownloadPackageAsync(AiTypes.AiRuntimePackage package, FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress, CancellationToken cancellationToken)
    {
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<string, string>>(new AiRuntimes.DownloadPackageComputation(package, onProgress, cancellationToken));
    }
    
    /// <summary>
    /// Reduces captured output to its last three non-blank lines, joins them with a looked-up
    /// separator and puts a looked-up prefix in front. When no line remains, it returns an empty
    /// string. Splitting on '\n' and trimming each piece removes a trailing '\r' and indentation,
    /// so whitespace-only lines end up empty and are dropped. The Unit parameter is not read.
    /// </summary>
    internal static string FormatOutputTail(StringBuilder output, Unit unit)
    {
      string[] lines = output.ToString().Split('\n', StringSplitOptions.None);
      string[] trimmed = new string[lines.Length];
      for (int index = 0; index < trimmed.Length; index = index + 1)
      {
        trimmed[index] = lines[index].Trim();
      }
      string[] nonEmpty = ArrayModule.Filter<string>(AiRuntimes.NonEmptyLineFilter.Filter, trimmed);
      int skipCount = nonEmpty.Length - 3;
      if (skipCount < 0)
      {
        skipCount = 0;
      }
      string tail = StringModule.Concat(ResourceDecoder.LookupString(-1293239631), ArrayModule.Skip<string>(skipCount, nonEmpty));
      // The joined text is empty only when no non-blank line survived. In that case the prefix is
      // left out as well, so appending the result adds nothing.
      if (tail != null && tail.Length == 0)
      {
        return string.Empty;
      }
      return string.Concat(ResourceDecoder.LookupString(-1293200174), tail);
    }
    
    /// <summary>
    /// Body of the delayed async from DownloadPackageAsync. It captures the package, the progress
    /// callback and the token, and chooses one of three paths each time it runs.
    /// </summary>
    [Serializable]
    internal sealed class DownloadPackageComputation : FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>>
    {
      public AiTypes.AiRuntimePackage pkg;
      public FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress;
      public CancellationToken ct;
      [DebuggerNonUserCode]
      internal DownloadPackageComputation(AiTypes.AiRuntimePackage package, FSharpFunc<AiTypes.AiDownloadTick, Unit> progress, CancellationToken cancellationToken)
      {
        pkg = package;
        onProgress = progress;
        ct = cancellationToken;
      }
      public override FSharpAsync<FSharpResult<string, string>> Invoke(Unit unit)
      {
        // When the binary is already at its install path, nothing is downloaded and the result is
        // only a signature check of that file. A file that fails the check is reported as an error
        // and is left in place.
        string binPath = AiRuntimes.GetPackageInstallPath(pkg);
        if (File.Exists(binPath))
        {
          FSharpResult<string, string> existing = AiRuntimes.ValidatePackageFile(AiRuntimes.PackageFileChecker.Checker, AiRuntimes.GetPackageInstallPath(pkg));
          return AsyncPrimitives.MakeAsync(new AiRuntimes.ValidatedResultAsync(existing));
        }
        // One engine value is fetched through TestResources using the package from
        // TestPackageCatalog rather than pkg.UrlValue. AfterDownloadContinuation then checks the
        // result, and the extract and install steps below are not used on this path.
        if (string.Equals(pkg.EngineValue, ResourceDecoder.LookupString(-1293244240)))
        {
          FSharpAsync<FSharpResult<string, string>> testDownload = TestResources.DownloadAsync(TestPackageCatalog.CreatePackage(), onProgress, ct);
          return AsyncPrimitives.MakeAsync(new AiRuntimes.DownloadThenBind(testDownload, new AiRuntimes.AfterDownloadContinuation(pkg)));
        }
        // The archive is written as <package id> plus a looked-up suffix, inside the same three
        // looked-up folders as the install path. It therefore sits beside the folder it is later
        // extracted into.
        string zipPath = Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ResourceDecoder.LookupString(-1293242128), ResourceDecoder.LookupString(-1293239358)), ResourceDecoder.LookupString(-1293200895)), pkg.IdValue + ResourceDecoder.LookupString(-1293200958));
        string expectedHash = pkg.Sha256Value;
        FSharpOption<string> hash;
        // An empty Sha256Value becomes None, so DownloadFileAsync receives no expected hash. Any
        // non-empty value is passed as Some.
        if (expectedHash != null && expectedHash.Length == 0)
        {
          hash = null;
        }
        else
        {
          hash = FSharpOption<string>.Some(pkg.Sha256Value);
        }
        FSharpAsync<FSharpResult<string, string>> download = AiResources.DownloadFileAsync(pkg.UrlValue, zipPath, hash, onProgress, ct);
        // When the download completes, its result goes to DownloadContinuation together with
        // binPath and zipPath as computed at the start of this run. Every later step therefore
        // uses those same two paths.
        return AsyncPrimitives.MakeAsync(new AiRuntimes.BindDownloadResult(download, new AiRuntimes.DownloadContinuation(pkg, binPath, zipPath)));
      }
    }
    
    /// <summary>
    /// Verifier for the already-installed case. It forwards the path to
    /// SignatureVerifier.VerifyFile unchanged, and the single Checker instance is shared.
    /// </summary>
    [Serializable]
    internal sealed class PackageFileChecker : FSharpFunc<string, SignatureVerifier.FcResult>
    {
      [DebuggerNonUserCode]
      internal PackageFileChecker() { }
      internal static readonly AiRuntimes.PackageFileChecker Checker = new AiRuntimes.PackageFileChecker();
      public override SignatureVerifier.FcResult Invoke(string path)
      {
        return SignatureVerifier.VerifyFile(path);
      }
    }
    
    /// <summary>
    /// Async body that completes at once with a result computed beforehand. MakeAsync over it gives
    /// an async that does no further work when started.
    /// </summary>
    [Serializable]
    internal sealed class ValidatedResultAsync : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpResult<string, string> value;
      [DebuggerNonUserCode]
      internal ValidatedResultAsync(FSharpResult<string, string> result)
      {
        value = result;
      }
      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> context)
      {
        return AsyncActivation<FSharpResult<string, string>>.Success(context, value);
      }
    }
    
    /// <summary>
    /// Continuation for the TestResources download. An Error is re-wrapped with the same message.
    /// An Ok carries a directory, which must contain the file name this machine expects.
    /// </summary>
    [Serializable]
    internal sealed class AfterDownloadContinuation : FSharpFunc<FSharpResult<string, string>, FSharpAsync<FSharpResult<string, string>>>
    {
      public AiTypes.AiRuntimePackage pkg;
      [DebuggerNonUserCode]
      internal AfterDownloadContinuation(AiTypes.AiRuntimePackage package)
      {
        pkg = package;
      }
      public override FSharpAsync<FSharpResult<string, string>> Invoke(FSharpResult<string, string> downloadResult)
      {
        FSharpResult<string, string> result;
        // In FSharpResult, Tag 0 is Ok and Tag 1 is Error, so any non-zero tag is the failure
        // case.
        if (downloadResult.Tag != 0)
        {
          result = FSharpResult<string, string>.NewError(downloadResult.ErrorValue);
        }
        else
        {
          string downloadDir = downloadResult.ResultValue;
          string expectedBinary = Path.Combine(downloadDir, AiRuntimes.ResolveBackendName(pkg.EngineValue, AiRuntimes.GetRuntimeId(RuntimeInformation.IsOSPlatform(OSPlatform.Windows), RuntimeInformation.IsOSPlatform(OSPlatform.OSX), RuntimeInformation.OSArchitecture)));
          if (File.Exists(expectedBinary))
          {
            // The signature check is applied to the GetPackageInstallPath file, not to
            // expectedBinary. Both end in the same file name, but they name the same file only
            // when the download directory is that install folder.
            result = AiRuntimes.ValidatePackageFile(AiRuntimes.PackageFileValidator.Validator, AiRuntimes.GetPackageInstallPath(pkg));
          }
          else
          {
            // A missing binary is reported by file name only, without the directory that was
            // searched.
            result = FSharpResult<string, string>.NewError(ResourceDecoder.LookupString(-1293199535) + Path.GetFileName(expectedBinary));
          }
        }
        return AsyncPrimitives.MakeAsync(new AiRuntimes.AfterDownloadResultAsync(result));
      }
    }
    
    /// <summary>
    /// Completes immediately with the result AfterDownloadContinuation settled on.
    /// </summary>
    [Serializable]
    internal sealed class AfterDownloadResultAsync : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpResult<string, string> value;
      [DebuggerNonUserCode]
      internal AfterDownloadResultAsync(FSharpResult<string, string> result)
      {
        value = result;
      }
      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> context)
      {
        return AsyncActivation<FSharpResult<string, string>>.Success(context, value);
      }
    }
    
    /// <summary>
    /// Runs the wrapped async, then passes its result to binder, whose async provides the final
    /// result. If the first part raises an exception, binder is not called.
    /// </summary>
    [Serializable]
    internal sealed class DownloadThenBind : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<FSharpResult<string, string>> computation;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<FSharpResult<string, string>, FSharpAsync<FSharpResult<string, string>>> binder;
      [DebuggerNonUserCode]
      internal DownloadThenBind(FSharpAsync<FSharpResult<string, string>> source, FSharpFunc<FSharpResult<string, string>, FSharpAsync<FSharpResult<string, string>>> next)
      {
        computation = source;
        binder = next;
      }
      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> context)
      {
        return AsyncPrimitives.Bind(context, computation, binder);
      }
    }
    
    /// <summary>
    /// Verifier used after the TestResources download, forwarding the path to
    /// SignatureVerifier.VerifyFile.
    /// </summary>
    [Serializable]
    internal sealed class PackageFileValidator : FSharpFunc<string, SignatureVerifier.FcResult>
    {
      [DebuggerNonUserCode]
      internal PackageFileValidator() { }
      internal static readonly AiRuntimes.PackageFileValidator Validator = new AiRuntimes.PackageFileValidator();
      public override SignatureVerifier.FcResult Invoke(string path)
      {
        return SignatureVerifier.VerifyFile(path);
      }
    }
    
    /// <summary>
    /// Same bind shape as DownloadThenBind. It chains the manifest URL download into
    /// DownloadContinuation.
    /// </summary>
    [Serializable]
    internal sealed class BindDownloadResult : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<FSharpResult<string, string>> computation;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<FSharpResult<string, string>, FSharpAsync<FSharpResult<string, string>>> binder;
      [DebuggerNonUserCode]
      internal BindDownloadResult(FSharpAsync<FSharpResult<string, string>> source, FSharpFunc<FSharpResult<string, string>, FSharpAsync<FSharpResult<string, string>>> next)
      {
        computation = source;
        binder = next;
      }
      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> context)
      {
        return AsyncPrimitives.Bind(context, computation, binder);
      }
    }
    
    /// <summary>
    /// Runs after the archive download finishes, in this order: extract, delete the archive, then
    /// install.
    /// </summary>
    [Serializable]
    internal sealed class DownloadContinuation : FSharpFunc<FSharpResult<string, string>, FSharpAsync<FSharpResult<string, string>>>
    {
      public AiTypes.AiRuntimePackage pkg;
      /// <summary>
      /// Install path that DownloadPackageComputation computed before the download;
      /// InstallPackageFunc later requires the extracted binary to be at this path.
      /// </summary>
      public string binPath;
      public string zipPath;
      [DebuggerNonUserCode]
      internal DownloadContinuation(AiTypes.AiRuntimePackage package, string binaryPath, string archivePath)
      {
        pkg = package;
        binPath = binaryPath;
        zipPath = archivePath;
      }
      public override FSharpAsync<FSharpResult<string, string>> Invoke(FSharpResult<string, string> downloadResult)
      {
        // A failed download stops here with its own message. This code has not created an
        // extraction folder yet, so nothing is cleaned up.
        if (downloadResult.Tag != 0)
        {
          FSharpResult<string, string> downloadError = FSharpResult<string, string>.NewError(downloadResult.ErrorValue);
          return AsyncPrimitives.MakeAsync(new AiRuntimes.ErrorResultAsync(downloadError));
        }
        // Same three looked-up folders plus the package id that GetPackageInstallPath uses for
        // non-test engines, so the binary is expected directly inside this folder.
        string destDir = Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ResourceDecoder.LookupString(-1293242128), ResourceDecoder.LookupString(-1293239358)), ResourceDecoder.LookupString(-1293200895)), pkg.IdValue);
        FSharpResult<Unit, string> extraction = AiResources.ExtractArchive(zipPath, destDir);
        // If extraction fails, the archive stays on disk and its error is returned as is. Only the
        // success path deletes the archive.
        if (extraction.Tag != 0)
        {
          FSharpResult<string, string> extractionError = FSharpResult<string, string>.NewError(extraction.ErrorValue);
          return AsyncPrimitives.MakeAsync(new AiRuntimes.FailedResultAsync(extractionError));
        }
        // The delete runs under TryWith with a handler that accepts every exception, so an error
        // while deleting the archive never fails the install.
        FSharpAsync<Unit> deleteZip = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new AiRuntimes.DeleteZipFunc(zipPath));
        FSharpAsync<Unit> safeDeleteZip = AsyncPrimitives.MakeAsync(new AiRuntimes.TryWithUnitAsync(deleteZip));
        // install is built here, but because it is delayed it runs only after the archive deletion
        // finishes. ConstantAsyncFunc gives it the function shape that Bind needs.
        FSharpAsync<FSharpResult<string, string>> install = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<string, string>>(new AiRuntimes.InstallPackageFunc(pkg, binPath, destDir));
        FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>> next = new AiRuntimes.ConstantAsyncFunc(install);
        return AsyncPrimitives.MakeAsync(new AiRuntimes.SequentialUnitThenResultAsync(safeDeleteZip, next));
      }
    }
    
    /// <summary>
    /// Completes immediately with the download's Error.
    /// </summary>
    [Serializable]
    internal sealed class ErrorResultAsync : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpResult<string, string> value;
      [DebuggerNonUserCode]
      internal ErrorResultAsync(FSharpResult<string, string> result)
      {
        value = result;
      }
      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> context)
      {
        return AsyncActivation<FSharpResult<string, string>>.Success(context, value);
      }
    }
    
    /// <summary>
    /// Completes immediately with the extraction's Error.
    /// </summary>
    [Serializable]
    internal sealed class FailedResultAsync : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpResult<string, string> value;
      [DebuggerNonUserCode]
      internal FailedResultAsync(FSharpResult<string, string> result)
      {
        value = result;
      }
      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> context)
      {
        return AsyncActivation<FSharpResult<string, string>>.Success(context, value);
      }
    }
    
    /// <summary>
    /// Runs the archive deletion and routes any exception to TryWithExceptionHandler, which turns
    /// it into a normal unit completion.
    /// </summary>
    [Serializable]
    internal sealed class TryWithUnitAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<Unit> computation;
      [DebuggerNonUserCode]
      internal TryWithUnitAsync(FSharpAsync<Unit> body)
      {
        computation = body;
      }
      public override AsyncReturn Invoke(AsyncActivation<Unit> context)
      {
        return AsyncPrimitives.TryWith(context, computation, AiRuntimes.TryWithExceptionHandler.Handler);
      }
    }
    
    /// <summary>
    /// Returns Some for every exception, so TryWith treats each one as handled and continues with
    /// the empty async from Zero.
    /// </summary>
    [Serializable]
    internal sealed class TryWithExceptionHandler : FSharpFunc<Exception, FSharpOption<FSharpAsync<Unit>>>
    {
      [DebuggerNonUserCode]
      internal TryWithExceptionHandler() { }
      internal static readonly AiRuntimes.TryWithExceptionHandler Handler = new AiRuntimes.TryWithExceptionHandler();
      public override FSharpOption<FSharpAsync<Unit>> Invoke(Exception exception)
      {
        return FSharpOption<FSharpAsync<Unit>>.Some(ExtraTopLevelOperators.DefaultAsyncBuilder.Zero());
      }
    }
    
    /// <summary>
    /// Ignores its unit argument and returns the same stored async on every call. This adapts an
    /// async that is already built into the next-step function that Bind expects.
    /// </summary>
    [Serializable]
    internal sealed class ConstantAsyncFunc : FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<FSharpResult<string, string>> computation2;
      [DebuggerNonUserCode]
      internal ConstantAsyncFunc(FSharpAsync<FSharpResult<string, string>> computation)
      {
        computation2 = computation;
      }
      public override FSharpAsync<FSharpResult<string, string>> Invoke(Unit unit)
      {
        return computation2;
      }
    }
    
    /// <summary>
    /// Runs the archive deletion first, then the install async from part2. The overall result is
    /// whatever part2's async produces.
    /// </summary>
    [Serializable]
    internal sealed class SequentialUnitThenResultAsync : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<Unit> computation1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>> part2;
      [DebuggerNonUserCode]
      internal SequentialUnitThenResultAsync(FSharpAsync<Unit> first, FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>> second)
      {
        computation1 = first;
        part2 = second;
      }
      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> context)
      {
        return AsyncPrimitives.Bind(context, computation1, part2);
      }
    }
    
    /// <summary>
    /// Deletes the downloaded archive when the delayed async runs. File.Delete does not throw for a
    /// file that is already gone, and other failures are absorbed by TryWithUnitAsync.
    /// </summary>
    [Serializable]
    internal sealed class DeleteZipFunc : FSharpFunc<Unit, FSharpAsync<Unit>>
    {
      public string zipPath;
      [DebuggerNonUserCode]
      internal DeleteZipFunc(string archivePath)
      {
        zipPath = archivePath;
      }
      public override FSharpAsync<Unit> Invoke(Unit unit)
      {
        File.Delete(zipPath);
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
      }
    }
    
    /// <summary>
    /// First install step after extraction. It requires the binary at binPath, then sets its Unix
    /// mode unless the runtime id has the extension prefix, and finally hands off to
    /// InstallPackageComputation for the layout, signature and run checks.
    /// </summary>
    [Serializable]
    internal sealed class InstallPackageFunc : FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>>
    {
      public AiTypes.AiRuntimePackage pkg;
      public string binPath;
      public string destDir;
      [DebuggerNonUserCode]
      internal InstallPackageFunc(AiTypes.AiRuntimePackage package, string binaryPath, string destinationDir)
      {
        pkg = package;
        binPath = binaryPath;
        destDir = destinationDir;
      }
      public override FSharpAsync<FSharpResult<string, string>> Invoke(Unit unit)
      {
        // The archive did not place the binary at binPath. The error names the package id and the
        // file name this machine expects, and the extracted folder is left in place on this path.
        if (!File.Exists(binPath))
        {
          FSharpResult<string, string> missing = FSharpResult<string, string>.NewError(
            ResourceDecoder.LookupString(-1293199687) + pkg.IdValue + ResourceDecoder.LookupString(-1293199704) + AiRuntimes.ResolveBackendName(pkg.EngineValue, AiRuntimes.GetRuntimeId(RuntimeInformation.IsOSPlatform(OSPlatform.Windows), RuntimeInformation.IsOSPlatform(OSPlatform.OSX), RuntimeInformation.OSArchitecture))
          );
          return AsyncPrimitives.MakeAsync(new AiRuntimes.ImmediateResultAsync(missing));
        }
        FSharpAsync<Unit> makeExecutable;
        // Skipped for the same runtime id prefix that gives the binary an extension in
        // ResolveBackendName. Every other id gets the mode step.
        if (AiRuntimes.GetRuntimeId(RuntimeInformation.IsOSPlatform(OSPlatform.Windows), RuntimeInformation.IsOSPlatform(OSPlatform.OSX), RuntimeInformation.OSArchitecture).StartsWith(ResourceDecoder.LookupString(-1293199744)))
        {
          makeExecutable = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
        }
        else
        {
          // A failure to set the mode is ignored by ExecutableTryWrap, so the install continues
          // with the file's existing mode.
          FSharpAsync<Unit> setMode = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new AiRuntimes.MarkExecutableFunc(binPath));
          makeExecutable = AsyncPrimitives.MakeAsync(new AiRuntimes.ExecutableTryWrap(setMode));
        }
        // Built before the mode step, but delayed, so the checks run only after the mode step has
        // finished or failed.
        FSharpAsync<FSharpResult<string, string>> verify = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<string, string>>(new AiRuntimes.InstallPackageComputation(pkg, binPath, destDir));
        FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>> next = new AiRuntimes.ConstantResultFunc(verify);
        return AsyncPrimitives.MakeAsync(new AiRuntimes.SequentialResultAsync(makeExecutable, next));
      }
    }
    
    /// <summary>
    /// Completes immediately with the missing-binary Error.
    /// </summary>
    [Serializable]
    internal sealed class ImmediateResultAsync : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpResult<string, string> value;
      [DebuggerNonUserCode]
      internal ImmediateResultAsync(FSharpResult<string, string> result)
      {
        value = result;
      }
      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> context)
      {
        return AsyncActivation<FSharpResult<string, string>>.Success(context, value);
      }
    }
    
    /// <summary>
    /// Returns the stored check async for every call, giving it the function shape that Bind
    /// expects.
    /// </summary>
    [Serializable]
    internal sealed class ConstantResultFunc : FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<FSharpResult<string, string>> computation2;
      [DebuggerNonUserCode]
      internal ConstantResultFunc(FSharpAsync<FSharpResult<string, string>> computation)
      {
        computation2 = computation;
      }
      public override FSharpAsync<FSharpResult<string, string>> Invoke(Unit unit)
      {
        return computation2;
      }
    }
    
    /// <summary>
    /// Sequences the mode step before the layout, signature and run checks.
    /// </summary>
    [Serializable]
    internal sealed class SequentialResultAsync : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<Unit> computation1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>> part2;
      [DebuggerNonUserCode]
      internal SequentialResultAsync(FSharpAsync<Unit> first, FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>> second)
      {
        computation1 = first;
        part2 = second;
      }
      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> context)
      {
        return AsyncPrimitives.Bind(context, computation1, part2);
      }
    }
    
    /// <summary>
    /// Runs the mode-setting async under TryWith with IgnoreExceptionHandler. For example, the
    /// PlatformNotSupportedException that SetUnixFileMode raises on Windows does not stop the
    /// install.
    /// </summary>
    [Serializable]
    internal sealed class ExecutableTryWrap : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<Unit> computation;
      [DebuggerNonUserCode]
      internal ExecutableTryWrap(FSharpAsync<Unit> body)
      {
        computation = body;
      }
      public override AsyncReturn Invoke(AsyncActivation<Unit> context)
      {
        return AsyncPrimitives.TryWith(context, computation, AiRuntimes.IgnoreExceptionHandler.Handler);
      }
    }
    
    /// <summary>
    /// Treats every exception from the mode step as handled and continues with an empty unit async.
    /// </summary>
    [Serializable]
    internal sealed class IgnoreExceptionHandler : FSharpFunc<Exception, FSharpOption<FSharpAsync<Unit>>>
    {
      [DebuggerNonUserCode]
      internal IgnoreExceptionHandler() { }
      internal static readonly AiRuntimes.IgnoreExceptionHandler Handler = new AiRuntimes.IgnoreExceptionHandler();
      public override FSharpOption<FSharpAsync<Unit>> Invoke(Exception exception)
      {
        return FSharpOption<FSharpAsync<Unit>>.Some(ExtraTopLevelOperators.DefaultAsyncBuilder.Zero());
      }
    }
    
    /// <summary>
    /// Sets the binary's permission bits when the delayed async runs.
    /// </summary>
    [Serializable]
    internal sealed class MarkExecutableFunc : FSharpFunc<Unit, FSharpAsync<Unit>>
    {
      public string binPath;
      [DebuggerNonUserCode]
      internal MarkExecutableFunc(string binaryPath)
      {
        binPath = binaryPath;
      }
      public override FSharpAsync<Unit> Invoke(Unit unit)
      {
        // Owner read, write and execute, plus group and others read and execute, which is octal
        // 0755.
        File.SetUnixFileMode(binPath, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute | UnixFileMode.GroupRead | UnixFileMode.GroupExecute | UnixFileMode.OtherRead | UnixFileMode.OtherExecute);
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
      }
    }
    
    /// <summary>
    /// Final install checks, in this order: backend layout in destDir, the signature of the
    /// installed binary and, for engines other than three looked-up ones, a run of that binary.
    /// Success yields binPath.
    /// </summary>
    [Serializable]
    internal sealed class InstallPackageComputation : FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>>
    {
      public AiTypes.AiRuntimePackage pkg;
      public string binPath;
      public string destDir;
      [DebuggerNonUserCode]
      internal InstallPackageComputation(AiTypes.AiRuntimePackage package, string binaryPath, string destinationDir)
      {
        pkg = package;
        binPath = binaryPath;
        destDir = destinationDir;
      }
      public override FSharpAsync<FSharpResult<string, string>> Invoke(Unit unit)
      {
        FSharpAsync<Unit> cleanup;
        FSharpAsync<FSharpResult<string, string>> failure;
        // A layout failure removes the whole extracted folder with a recursive delete whose errors
        // are ignored, and then reports the message. The binary is inside that folder, so the next
        // DownloadPackageAsync run finds no file and downloads again.
        FSharpResult<Unit, string> layout = AiRuntimes.CheckBackendFiles(pkg, destDir);
        if (layout.Tag != 0)
        {
          string layoutError = layout.ErrorValue;
          FSharpAsync<Unit> deleteDir = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new AiRuntimes.DeleteDirectoryFunc(destDir));
          cleanup = AsyncPrimitives.MakeAsync(new AiRuntimes.TryWithDeleteAsync(deleteDir));
          failure = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<string, string>>(new AiRuntimes.ErrorResultFunc(layoutError));
          return AsyncPrimitives.MakeAsync(new AiRuntimes.SequentialResultAsync2(cleanup, new AiRuntimes.ConstantResultFunc2(failure)));
        }
        // A failed signature check returns its error without deleting destDir. The binary
        // therefore stays, and the next DownloadPackageAsync run only re-checks it.
        FSharpResult<string, string> validation = AiRuntimes.ValidatePackageFile(AiRuntimes.PackageFileValidator2.Checker, AiRuntimes.GetPackageInstallPath(pkg));
        if (validation.Tag != 0)
        {
          FSharpResult<string, string> validationError = FSharpResult<string, string>.NewError(validation.ErrorValue);
          return AsyncPrimitives.MakeAsync(new AiRuntimes.ErrorResultAsync4(validationError));
        }
        string validatedPath = validation.ResultValue;
        string engine = pkg.EngineValue;
        FSharpResult<string, string> smokeTest;
        // For these three engines no process is started, and the check counts as Ok with an empty
        // string. Other engines run the verified path with the GetBackendSuffix argument, and an
        // Error from that run fails the install.
        if (string.Equals(engine, ResourceDecoder.LookupString(-1293244065)) || string.Equals(engine, ResourceDecoder.LookupString(-1293199730)) || string.Equals(engine, ResourceDecoder.LookupString(-1293244240)))
        {
          smokeTest = FSharpResult<string, string>.NewOk(string.Empty);
        }
        else
        {
          smokeTest = AiRuntimes.RunProcess(60000, validatedPath, AiRuntimes.GetBackendSuffix(pkg.EngineValue));
        }
        // Tag 1 is Error, so any other tag is success, and the result is binPath.
        if (smokeTest.Tag != 1)
        {
          FSharpResult<string, string> installed = FSharpResult<string, string>.NewOk(binPath);
          return AsyncPrimitives.MakeAsync(new AiRuntimes.ImmediateResultAsync2(installed));
        }
        // A failed run removes destDir the same way a layout failure does, and then reports the
        // run's error message.
        string runError = smokeTest.ErrorValue;
        FSharpAsync<Unit> removeDir = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new AiRuntimes.DeleteDirectoryFunc2(destDir));
        cleanup = AsyncPrimitives.MakeAsync(new AiRuntimes.TryWithCleanup(removeDir));
        failure = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<string, string>>(new AiRuntimes.ErrorResultFunc2(runError));
        return AsyncPrimitives.MakeAsync(new AiRuntimes.SequentialResultAsync3(cleanup, new AiRuntimes.ConstantResultFunc3(failure)));
      }
    }
    
    /// <summary>
    /// Guards the directory delete after a layout failure, and any exception it raises is
    /// swallowed.
    /// </summary>
    [Serializable]
    internal sealed class TryWithDeleteAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<Unit> computation;
      [DebuggerNonUserCode]
      internal TryWithDeleteAsync(FSharpAsync<Unit> body)
      {
        computation = body;
      }
      public override AsyncReturn Invoke(AsyncActivation<Unit> context)
      {
        return AsyncPrimitives.TryWith(context, computation, AiRuntimes.IgnoreExceptionHandler2.Handler);
      }
    }
    
    /// <summary>
    /// Accepts every exception from the layout-failure cleanup and continues with an empty unit
    /// async.
    /// </summary>
    [Serializable]
    internal sealed class IgnoreExceptionHandler2 : FSharpFunc<Exception, FSharpOption<FSharpAsync<Unit>>>
    {
      [DebuggerNonUserCode]
      internal IgnoreExceptionHandler2() { }
      internal static readonly AiRuntimes.IgnoreExceptionHandler2 Handler = new AiRuntimes.IgnoreExceptionHandler2();
      public override FSharpOption<FSharpAsync<Unit>> Invoke(Exception exception)
      {
        return FSharpOption<FSharpAsync<Unit>>.Some(ExtraTopLevelOperators.DefaultAsyncBuilder.Zero());
      }
    }
    
    /// <summary>
    /// Returns the stored layout-error async for every call.
    /// </summary>
    [Serializable]
    internal sealed class ConstantResultFunc2 : FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<FSharpResult<string, string>> computation2;
      [DebuggerNonUserCode]
      internal ConstantResultFunc2(FSharpAsync<FSharpResult<string, string>> computation)
      {
        computation2 = computation;
      }
      public override FSharpAsync<FSharpResult<string, string>> Invoke(Unit unit)
      {
        return computation2;
      }
    }
    
    /// <summary>
    /// Runs the cleanup first, then yields the stored error. The error is reported only after the
    /// folder is gone or its deletion has failed silently.
    /// </summary>
    [Serializable]
    internal sealed class SequentialResultAsync2 : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<Unit> computation1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>> part2;
      [DebuggerNonUserCode]
      internal SequentialResultAsync2(FSharpAsync<Unit> first, FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>> second)
      {
        computation1 = first;
        part2 = second;
      }
      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> context)
      {
        return AsyncPrimitives.Bind(context, computation1, part2);
      }
    }
    
    /// <summary>
    /// Recursively deletes destDir and everything in it. Directory.Delete throws if the folder no
    /// longer exists, and TryWithDeleteAsync absorbs that.
    /// </summary>
    [Serializable]
    internal sealed class DeleteDirectoryFunc : FSharpFunc<Unit, FSharpAsync<Unit>>
    {
      public string destDir;
      [DebuggerNonUserCode]
      internal DeleteDirectoryFunc(string directory)
      {
        destDir = directory;
      }
      public override FSharpAsync<Unit> Invoke(Unit unit)
      {
        Directory.Delete(destDir, true);
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
      }
    }
    
    /// <summary>
    /// Delayed step that turns the captured layout message into an Error result.
    /// </summary>
    [Serializable]
    internal sealed class ErrorResultFunc : FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>>
    {
      public string ErrorMessage;
      [DebuggerNonUserCode]
      internal ErrorResultFunc(string message)
      {
        ErrorMessage = message;
      }
      public override FSharpAsync<FSharpResult<string, string>> Invoke(Unit unit)
      {
        FSharpResult<string, string> error = FSharpResult<string, string>.NewError(ErrorMessage);
        return AsyncPrimitives.MakeAsync(new AiRuntimes.ErrorResultAsync3(error));
      }
    }
    
    /// <summary>
    /// Completes immediately with the layout Error.
    /// </summary>
    [Serializable]
    internal sealed class ErrorResultAsync3 : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpResult<string, string> value;
      [DebuggerNonUserCode]
      internal ErrorResultAsync3(FSharpResult<string, string> result)
      {
        value = result;
      }
      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> context)
      {
        return AsyncActivation<FSharpResult<string, string>>.Success(context, value);
      }
    }
    
    /// <summary>
    /// Verifier used by InstallPackageComputation, forwarding the path to
    /// SignatureVerifier.VerifyFile.
    /// </summary>
    [Serializable]
    internal sealed class PackageFileValidator2 : FSharpFunc<string, SignatureVerifier.FcResult>
    {
      [DebuggerNonUserCode]
      internal PackageFileValidator2() { }
      internal static readonly AiRuntimes.PackageFileValidator2 Checker = new AiRuntimes.PackageFileValidator2();
      public override SignatureVerifier.FcResult Invoke(string path)
      {
        return SignatureVerifier.VerifyFile(path);
      }
    }
    
    /// <summary>
    /// Completes immediately with the signature Error.
    /// </summary>
    [Serializable]
    internal sealed class ErrorResultAsync4 : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpResult<string, string> value;
      [DebuggerNonUserCode]
      internal ErrorResultAsync4(FSharpResult<string, string> result)
      {
        value = result;
      }
      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> context)
      {
        return AsyncActivation<FSharpResult<string, string>>.Success(context, value);
      }
    }
    
    /// <summary>
    /// Completes immediately with Ok binPath.
    /// </summary>
    [Serializable]
    internal sealed class ImmediateResultAsync2 : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpResult<string, string> value;
      [DebuggerNonUserCode]
      internal ImmediateResultAsync2(FSharpResult<string, string> result)
      {
        value = result;
      }
      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> context)
      {
        return AsyncActivation<FSharpResult<string, string>>.Success(context, value);
      }
    }
    
    /// <summary>
    /// Same guard as TryWithDeleteAsync, used for the cleanup after a failed run.
    /// </summary>
    [Serializable]
    internal sealed class TryWithCleanup : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<Unit> computation;
      [DebuggerNonUserCode]
      internal TryWithCleanup(FSharpAsync<Unit> body)
      {
        computation = body;
      }
      public override AsyncReturn Invoke(AsyncActivation<Unit> context)
      {
        return AsyncPrimitives.TryWith(context, computation, AiRuntimes.IgnoreExceptionHandler3.Handler);
      }
    }
    
    /// <summary>
    /// Accepts every exception from the post-run cleanup and continues with an empty unit async.
    /// </summary>
    [Serializable]
    internal sealed class IgnoreExceptionHandler3 : FSharpFunc<Exception, FSharpOption<FSharpAsync<Unit>>>
    {
      [DebuggerNonUserCode]
      internal IgnoreExceptionHandler3() { }
      internal static readonly AiRuntimes.IgnoreExceptionHandler3 Handler = new AiRuntimes.IgnoreExceptionHandler3();
      public override FSharpOption<FSharpAsync<Unit>> Invoke(Exception exception)
      {
        return FSharpOption<FSharpAsync<Unit>>.Some(ExtraTopLevelOperators.DefaultAsyncBuilder.Zero());
      }
    }
    
    /// <summary>
    /// Returns the stored run-error async for every call.
    /// </summary>
    [Serializable]
    internal sealed class ConstantResultFunc3 : FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<FSharpResult<string, string>> computation2;
      [DebuggerNonUserCode]
      internal ConstantResultFunc3(FSharpAsync<FSharpResult<string, string>> computation)
      {
        computation2 = computation;
      }
      public override FSharpAsync<FSharpResult<string, string>> Invoke(Unit unit)
      {
        return computation2;
      }
    }
    
    /// <summary>
    /// Runs the post-run cleanup first, then yields the stored run error.
    /// </summary>
    [Serializable]
    internal sealed class SequentialResultAsync3 : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<Unit> computation1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>> part2;
      [DebuggerNonUserCode]
      internal SequentialResultAsync3(FSharpAsync<Unit> first, FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>> second)
      {
        computation1 = first;
        part2 = second;
      }
      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> context)
      {
        return AsyncPrimitives.Bind(context, computation1, part2);
      }
    }
    
    /// <summary>
    /// Recursively deletes destDir after a failed run. Any exception, including one for a folder
    /// that is already gone, is absorbed by TryWithCleanup.
    /// </summary>
    [Serializable]
    internal sealed class DeleteDirectoryFunc2 : FSharpFunc<Unit, FSharpAsync<Unit>>
    {
      public string destDir;
      [DebuggerNonUserCode]
      internal DeleteDirectoryFunc2(string directory)
      {
        destDir = directory;
      }
      public override FSharpAsync<Unit> Invoke(Unit unit)
      {
        Directory.Delete(destDir, true);
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
      }
    }
    
    /// <summary>
    /// Delayed step that turns the captured run message into an Error result.
    /// </summary>
    [Serializable]
    internal sealed class ErrorResultFunc2 : FSharpFunc<Unit, FSharpAsync<FSharpResult<string, string>>>
    {
      public string ErrorMessage;
      [DebuggerNonUserCode]
      internal ErrorResultFunc2(string message)
      {
        ErrorMessage = message;
      }
      public override FSharpAsync<FSharpResult<string, string>> Invoke(Unit unit)
      {
        FSharpResult<string, string> error = FSharpResult<string, string>.NewError(ErrorMessage);
        return AsyncPrimitives.MakeAsync(new AiRuntimes.ErrorResultAsync5(error));
      }
    }
    
    /// <summary>
    /// Completes immediately with the run Error.
    /// </summary>
    [Serializable]
    internal sealed class ErrorResultAsync5 : FSharpFunc<AsyncActivation<FSharpResult<string, string>>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpResult<string, string> value;
      [DebuggerNonUserCode]
      internal ErrorResultAsync5(FSharpResult<string, string> result)
      {
        value = result;
      }
      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<string, string>> context)
      {
        return AsyncActivation<FSharpResult<string, string>>.Success(context, value);
      }
    }
    
    /// <summary>
    /// Keeps strings that have at least one character, and a null string also counts as non-empty
    /// and is kept. In FormatOutputTail every line has already been trimmed, so whitespace-only
    /// lines arrive empty and are dropped.
    /// </summary>
    [Serializable]
    internal sealed class NonEmptyLineFilter : FSharpFunc<string, bool>
    {
      [DebuggerNonUserCode]
      internal NonEmptyLineFilter() { }
      internal static readonly AiRuntimes.NonEmptyLineFilter Filter = new AiRuntimes.NonEmptyLineFilter();
      public override bool Invoke(string line)
      {
        bool isEmpty;
        if (line != null)
        {
          isEmpty = line.Length == 0;
        }
        else
        {
          isEmpty = false;
        }
        return !isEmpty;
      }
    }
    
    /// <summary>
    /// Attaches a handler to the captured process's OutputDataReceived event. OutputHandlerFactory
    /// builds that handler. The event only fires after BeginOutputReadLine has been called on the
    /// process.
    /// </summary>
    [Serializable]
    internal sealed class ProcessOutputSubscriber : FSharpFunc<DataReceivedEventHandler, Unit>
    {
      public Process proc;
      [DebuggerNonUserCode]
      internal ProcessOutputSubscriber(Process process)
      {
        proc = process;
      }
      public override Unit Invoke(DataReceivedEventHandler handler)
      {
        proc.OutputDataReceived += handler;
        return null;
      }
    }
    
    /// <summary>
    /// Detaches a handler from OutputDataReceived. Removal needs the delegate that was added,
    /// because each factory call wraps a new EventForwarder and so yields a delegate that is not
    /// equal to earlier ones.
    /// </summary>
    [Serializable]
    internal sealed class ProcessOutputUnsubscriber : FSharpFunc<DataReceivedEventHandler, Unit>
    {
      public Process proc;
      [DebuggerNonUserCode]
      internal ProcessOutputUnsubscriber(Process process)
      {
        proc = process;
      }
      public override Unit Invoke(DataReceivedEventHandler handler)
      {
        proc.OutputDataReceived -= handler;
        return null;
      }
    }
    
    /// <summary>
    /// Turns a curried F# callback, taking the sender and then the event args, into a
    /// DataReceivedEventHandler by wrapping it in a new EventForwarder.
    /// </summary>
    [Serializable]
    internal sealed class OutputHandlerFactory : FSharpFunc<FSharpFunc<object, FSharpFunc<DataReceivedEventArgs, Unit>>, DataReceivedEventHandler>
    {
      [DebuggerNonUserCode]
      internal OutputHandlerFactory() { }
      internal static readonly AiRuntimes.OutputHandlerFactory Factory = new AiRuntimes.OutputHandlerFactory();
      public override DataReceivedEventHandler Invoke(FSharpFunc<object, FSharpFunc<DataReceivedEventArgs, Unit>> callback)
      {
        return new DataReceivedEventHandler(new AiRuntimes.EventForwarder(callback).ForwardOutput);
      }
    }
    
    /// <summary>
    /// Holds the callback so ForwardOutput can match the delegate signature. InvokeFast passes both
    /// arguments to the curried function in one call.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class EventForwarder
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<object, FSharpFunc<DataReceivedEventArgs, Unit>> callback;
      public EventForwarder(FSharpFunc<object, FSharpFunc<DataReceivedEventArgs, Unit>> handler)
      {
        callback = handler;
      }
      internal void ForwardOutput(object sender, DataReceivedEventArgs args)
      {
        FSharpFunc<object, DataReceivedEventArgs>.InvokeFast<Unit>(callback, sender, args);
      }
    }
    
    /// <summary>
    /// Appends each received output line plus a newline to the shared builder. A null Data, which
    /// Process raises when the stream ends, adds nothing. The text is newline-separated, which is
    /// the form FormatOutputTail splits.
    /// </summary>
    [Serializable]
    internal sealed class OutputLineCollector : FSharpFunc<DataReceivedEventArgs, Unit>
    {
      public StringBuilder outputBuilder;
      [DebuggerNonUserCode]
      internal OutputLineCollector(StringBuilder builder)
      {
        outputBuilder = builder;
      }
      public override Unit Invoke(DataReceivedEventArgs args)
      {
        if (args.Data != null)
        {
          outputBuilder.AppendLine(args.Data);
        }
        return null;
      }
    }
    
    /// <summary>
    /// Attaches a handler to ErrorDataReceived. That event only fires after BeginErrorReadLine has
    /// been called on the process.
    /// </summary>
    [Serializable]
    internal sealed class ProcessErrorSubscriber : FSharpFunc<DataReceivedEventHandler, Unit>
    {
      public Process proc;
      [DebuggerNonUserCode]
      internal ProcessErrorSubscriber(Process process)
      {
        proc = process;
      }
      public override Unit Invoke(DataReceivedEventHandler handler)
      {
        proc.ErrorDataReceived += handler;
        return null;
      }
    }
    
    /// <summary>
    /// Detaches a handler from ErrorDataReceived. As with output, this needs the delegate instance
    /// that was added.
    /// </summary>
    [Serializable]
    internal sealed class ProcessErrorUnsubscriber : FSharpFunc<DataReceivedEventHandler, Unit>
    {
      public Process proc;
      [DebuggerNonUserCode]
      internal ProcessErrorUnsubscriber(Process process)
      {
        proc = process;
      }
      public override Unit Invoke(DataReceivedEventHandler handler)
      {
        proc.ErrorDataReceived -= handler;
        return null;
      }
    }
    
    /// <summary>
    /// Error-stream counterpart of OutputHandlerFactory. Each call wraps the callback in a new
    /// ErrorEventForwarder.
    /// </summary>
    [Serializable]
    internal sealed class ErrorHandlerFactory : FSharpFunc<FSharpFunc<object, FSharpFunc<DataReceivedEventArgs, Unit>>, DataReceivedEventHandler>
    {
      [DebuggerNonUserCode]
      internal ErrorHandlerFactory() { }
      internal static readonly AiRuntimes.ErrorHandlerFactory Factory = new AiRuntimes.ErrorHandlerFactory();
      public override DataReceivedEventHandler Invoke(FSharpFunc<object, FSharpFunc<DataReceivedEventArgs, Unit>> callback)
      {
        return new DataReceivedEventHandler(new AiRuntimes.ErrorEventForwarder(callback).ForwardError);
      }
    }
    
    /// <summary>
    /// Holds the callback so ForwardError can match the DataReceivedEventHandler signature.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class ErrorEventForwarder
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<object, FSharpFunc<DataReceivedEventArgs, Unit>> callback;
      public ErrorEventForwarder(FSharpFunc<object, FSharpFunc<DataReceivedEventArgs, Unit>> handler)
      {
        callback = handler;
      }
      internal void ForwardError(object sender, DataReceivedEventArgs args)
      {
        FSharpFunc<object, DataReceivedEventArgs>.InvokeFast<Unit>(callback, sender, args);
      }
    }
    
    /// <summary>
    /// Appends each non-null error line plus a newline to its own builder, kept separate from
    /// standard output.
    /// </summary>
    [Serializable]
    internal sealed class ErrorLineCollector : FSharpFunc<DataReceivedEventArgs, Unit>
    {
      public StringBuilder errorBuilder;
      [DebuggerNonUserCode]
      internal ErrorLineCollector(StringBuilder builder)
      {
        errorBuilder = builder;
      }
      public override Unit Invoke(DataReceivedEventArgs args)
      {
        if (args.Data != null)
        {
          errorBuilder.AppendLine(args.Data);
        }
        return null;
      }
    }
    
    /// <summary>
    /// Predicate for CheckLibraryFiles. File.Exists returns false rather than throwing for null,
    /// invalid or inaccessible paths, and it returns false for directories.
    /// </summary>
    [Serializable]
    internal sealed class FileExistsFilter : FSharpFunc<string, bool>
    {
      [DebuggerNonUserCode]
      internal FileExistsFilter() { }
      internal static readonly AiRuntimes.FileExistsFilter Filter = new AiRuntimes.FileExistsFilter();
      public override bool Invoke(string path)
      {
        return File.Exists(path);
      }
    }
    
    /// <summary>
    /// True when the path ends with one looked-up suffix. EndsWith with a single string argument
    /// uses the current culture's comparison, and a null path throws.
    /// </summary>
    [Serializable]
    internal sealed class ExtensionFilter : FSharpFunc<string, bool>
    {
      [DebuggerNonUserCode]
      internal ExtensionFilter() { }
      internal static readonly AiRuntimes.ExtensionFilter Filter = new AiRuntimes.ExtensionFilter();
      public override bool Invoke(string path)
      {
        return path.EndsWith(ResourceDecoder.LookupString(-1293199621));
      }
    }
    
    /// <summary>
    /// Predicate behind FindPackage. Platform is compared first and backend only when the platform
    /// matches, both with ordinal, case-sensitive equality.
    /// </summary>
    [Serializable]
    internal sealed class PackageMatcher : FSharpFunc<AiTypes.AiRuntimePackage, bool>
    {
      public string platform;
      public string backend;
      [DebuggerNonUserCode]
      internal PackageMatcher(string wantedPlatform, string wantedBackend)
      {
        platform = wantedPlatform;
        backend = wantedBackend;
      }
      public override bool Invoke(AiTypes.AiRuntimePackage package)
      {
        if (string.Equals(package.PlatformValue, platform))
        {
          return string.Equals(package.BackendValue, backend);
        }
        return false;
      }
    }
    
    /// <summary>
    /// Verifier used by ValidatePackage, forwarding the path to SignatureVerifier.VerifyFile.
    /// </summary>
    [Serializable]
    internal sealed class FileCheckerFunc : FSharpFunc<string, SignatureVerifier.FcResult>
    {
      [DebuggerNonUserCode]
      internal FileCheckerFunc() { }
      internal static readonly AiRuntimes.FileCheckerFunc Checker = new AiRuntimes.FileCheckerFunc();
      public override SignatureVerifier.FcResult Invoke(string path)
      {
        return SignatureVerifier.VerifyFile(path);
      }
    }
  }
}
