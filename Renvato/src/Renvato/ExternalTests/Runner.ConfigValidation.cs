/*
 * Turns test and suite failures into result values, compares lists of F# choices, and checks a
 * suite configuration against the current machine. FailedTestAsync and the two suite handlers each
 * convert an exception into a failed result wrapped in an async computation. The suite handlers
 * read a shared boolean reference cell to decide whether a cleanup step runs before the error
 * result. ValidateConfig first probes for the suite's application with the detection rules for the
 * current operating system, then lists the resource downloads that need updating, and packs both
 * into one validation result.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato.ExternalTests;

public static partial class Runner
{
    /// <summary>
    /// Every branch builds the same failed result: empty metric maps, success false, a message
    /// whose prefix names the error kind, and elapsed time equal to DateTime.UtcNow minus
    /// startedAt. Only the prefix and the async wrapper differ between branches. startedAt must
    /// therefore be a UTC time, or the duration is shifted by the local offset.
    /// </summary>
    internal static FSharpAsync<Runner.TestExecutionResult> FailedTestAsync(Runner.Test test, DateTime startedAt, Exception error)
    {
        // This type test comes first, so a missing file gets its own message and wrapper. A null
        // FileName concatenates as an empty string, which leaves just the prefix.
        if (error is FileNotFoundException fileNotFound)
        {
            Runner.TestExecutionResult fileResult = new Runner.TestExecutionResult(test.testId, test.testName, MapModule.Empty<string, double>(), MapModule.Empty<string, double>(), false, FSharpOption<string>.Some("File not found: " + fileNotFound.FileName), DateTime.UtcNow - startedAt, null);
            return AsyncPrimitives.MakeAsync<Runner.TestExecutionResult>(new Runner.FileNotFoundResult(fileResult));
        }
        // The "Command not found" prefix is used for any Win32Exception, whatever its native error
        // code, and the exception's own message follows it.
        if (error is Win32Exception win32Error)
        {
            Runner.TestExecutionResult commandResult = new Runner.TestExecutionResult(test.testId, test.testName, MapModule.Empty<string, double>(), MapModule.Empty<string, double>(), false, FSharpOption<string>.Some("Command not found: " + win32Error.Message), DateTime.UtcNow - startedAt, null);
            return Runner.TestResultContinuation(commandResult);
        }
        // Any exception type not matched above lands here and is reported with the generic prefix.
        Runner.TestExecutionResult unexpectedResult = new Runner.TestExecutionResult(test.testId, test.testName, MapModule.Empty<string, double>(), MapModule.Empty<string, double>(), false, FSharpOption<string>.Some("Unexpected error: " + error.Message), DateTime.UtcNow - startedAt, null);
        return Runner.GenericErrorResult(unexpectedResult);
    }

    /// <summary>
    /// Compares two lists lexicographically, position by position. At a given position, a text case
    /// (Choice1Of2) sorts before a value case (Choice2Of2). Two texts compare ordinally, and two
    /// values use F# generic comparison. If one list is a prefix of the other, the shorter list
    /// sorts first. For example, ["a"] against [Choice2Of2 5] gives -1, and ["a"; "b"] against
    /// ["a"] gives 1.
    /// </summary>
    internal static int CompareChoiceLists<T>(FSharpList<FSharpChoice<string, T>> left, FSharpList<FSharpChoice<string, T>> right)
    {
        // The loop walks both lists in step, so long lists do not deepen the call stack.
        while (true)
        {
            if (left.IsEmpty)
            {
                // Two empty lists are equal. A list that runs out first is the smaller one.
                return right.IsEmpty ? 0 : -1;
            }
            if (right.IsEmpty)
            {
                return 1;
            }
            FSharpChoice<string, T> leftHead = left.Head;
            FSharpChoice<string, T> rightHead = right.Head;
            int result;
            // When right holds text and left holds a value, left is greater (1). When right holds
            // a value and left holds text, left is smaller (-1). The two checks together keep the
            // ordering antisymmetric.
            if (rightHead is FSharpChoice<string, T>.Choice1Of2 rightText)
            {
                if (!(leftHead is FSharpChoice<string, T>.Choice1Of2 leftText))
                {
                    return 1;
                }
                // Ordinal comparison is case-sensitive and culture-independent, so "B" sorts
                // before "a".
                result = string.Compare(leftText.Item, rightText.Item, StringComparison.Ordinal);
            }
            else
            {
                FSharpChoice<string, T>.Choice2Of2 rightValue = rightHead as FSharpChoice<string, T>.Choice2Of2;
                if (!(leftHead is FSharpChoice<string, T>.Choice2Of2 leftValue))
                {
                    return -1;
                }
                result = LanguagePrimitives.HashCompare.GenericComparisonIntrinsic<T>(leftValue.Item, rightValue.Item);
            }
            // The first position that differs decides the result, and later elements are not
            // examined.
            if (result != 0)
            {
                return result;
            }
            // This point is reached only when both heads compared equal.
            left = left.Tail;
            right = right.Tail;
        }
    }

    /// <summary>
    /// Returns the Name of each download in array order, keeping any duplicates. When no resources
    /// are configured, the result is an empty array rather than null.
    /// </summary>
    internal static string[] GetResourcePaths(FSharpOption<Runner.SuiteResources> resources)
    {
        FSharpOption<string[]> names = resources == null
            ? null
            : FSharpOption<string[]>.Some(Array.ConvertAll(resources.Value.Downloads, download => download.Name));
        if (names == null)
        {
            return Array.Empty<string>();
        }
        return names.Value;
    }

    /// <summary>
    /// The only return builds Ok. An application that cannot be found is reported through the
    /// detected flag inside the result, not as an Error.
    /// </summary>
    internal static FSharpResult<Runner.ValidationResult, string> ValidateConfig(Runner.Config config, Unit unit)
    {
        // The platform is tested in the order Windows, macOS, Linux. Any other platform becomes
        // "unknown" and is never detected.
        string platform;
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
        {
            platform = "windows";
        }
        else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
        {
            platform = "macos";
        }
        else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
        {
            platform = "linux";
        }
        else
        {
            platform = "unknown";
        }
        Runner.ApplicationDetection detection = config.Suite.SuiteApplication.applicationDetection;
        FSharpOption<bool> builtIn = detection.builtInFlag;
        FSharpOption<string> registryKeyFound = null;
        FSharpOption<string> installPath = null;
        bool detected;
        // An explicit built-in flag of true skips every probe and leaves registryKeyFound and
        // installPath as None. A flag of false or an absent flag falls through to the platform
        // probes.
        if (builtIn != null && builtIn.Value)
        {
            detected = true;
        }
        else if (string.Equals(platform, "windows"))
        {
            // On Windows the probes run in this order: explicit registry keys, then the registry
            // pattern, then fallback paths, then the fallback path pattern. The first probe that
            // succeeds wins.
            FSharpOption<Runner.WindowsDetection> windows = detection.windowsDetection;
            if (windows == null)
            {
                detected = false;
            }
            else
            {
                Runner.WindowsDetection windowsDetection = windows.Value;
                FSharpOption<Runner.RegistryKey[]> registryKeyOption = windowsDetection.RegistryKeys;
                // Absent key or path lists are replaced with empty arrays, so their probes simply
                // find nothing.
                Runner.RegistryKey[] registryKeys = registryKeyOption == null ? Array.Empty<Runner.RegistryKey>() : registryKeyOption.Value;
                FSharpOption<string[]> fallbackOption = windowsDetection.FallbackPathList;
                string[] fallbackPaths = fallbackOption == null ? Array.Empty<string>() : fallbackOption.Value;
                // TryPick stops at the first key for which ReadRegistryKey returns Some, and pairs
                // that key with the value it read.
                FSharpOption<Tuple<Runner.RegistryKey, object>> registryHit = ArrayModule.TryPick<Runner.RegistryKey, Tuple<Runner.RegistryKey, object>>(FuncConvert.FromFunc<Runner.RegistryKey, FSharpOption<Tuple<Runner.RegistryKey, object>>>(Runner.ReadRegistryKey), registryKeys);
                if (registryHit != null)
                {
                    object registryValue = registryHit.Value.Item2;
                    Runner.RegistryKey registryKey = registryHit.Value.Item1;
                    registryKeyFound = FSharpOption<string>.Some(registryKey.keyText);
                    // A registry hit whose value text is empty still records the key but sets
                    // detected to false. In that case the pattern and fallback probes are not
                    // tried.
                    string registryText = registryValue.ToString();
                    if (!string.IsNullOrEmpty(registryText))
                    {
                        installPath = FSharpOption<string>.Some(registryText);
                        detected = true;
                    }
                    else
                    {
                        detected = false;
                    }
                }
                else
                {
                    FSharpOption<Runner.RegistryPattern> registryPattern = windowsDetection.RegistryPatternValue;
                    // The pattern is consulted only when no listed key matched. A match supplies
                    // both the key text and the install path.
                    FSharpOption<Tuple<string, string>> registryMatch = registryPattern == null ? null : Runner.FindRegistryMatch(registryPattern.Value);
                    if (registryMatch != null)
                    {
                        registryKeyFound = FSharpOption<string>.Some(registryMatch.Value.Item1);
                        installPath = FSharpOption<string>.Some(registryMatch.Value.Item2);
                        detected = true;
                    }
                    else
                    {
                        // Fallback paths are checked in array order with ExistingPathCheck, and
                        // the first path that passes becomes the install path. A path found this
                        // way leaves registryKeyFound as None.
                        FSharpOption<string> existingPath = ArrayModule.TryFind<string>(FuncConvert.FromFunc<string, bool>(Runner.ExistingPathCheck), fallbackPaths);
                        if (existingPath != null)
                        {
                            installPath = FSharpOption<string>.Some(existingPath.Value);
                            detected = true;
                        }
                        else
                        {
                            FSharpOption<Runner.PathPattern> fallbackPattern = windowsDetection.FallbackPathPatternValue;
                            FSharpOption<string> patternMatch = fallbackPattern == null ? null : Runner.FindMatchingPath(null, fallbackPattern.Value);
                            if (patternMatch != null)
                            {
                                installPath = FSharpOption<string>.Some(patternMatch.Value);
                                detected = true;
                            }
                            else
                            {
                                detected = false;
                            }
                        }
                    }
                }
            }
        }
        else if (string.Equals(platform, "macos"))
        {
            // macOS uses a three-step order: candidate paths, then a single pattern, then a
            // pattern array. None of these steps ever sets registryKeyFound.
            FSharpOption<Runner.PlatformDetection> macos = detection.macosDetection;
            if (macos == null)
            {
                detected = false;
            }
            else
            {
                Runner.PlatformDetection platformDetection = macos.Value;
                FSharpOption<string[]> candidates = platformDetection.candidatePaths;
                // Each platform passes its own path-check function, so the Windows, macOS and
                // Linux checks can be changed independently.
                FSharpOption<string> existingPath = ArrayModule.TryFind<string>(FuncConvert.FromFunc<string, bool>(Runner.ExistingPathCheckC), candidates == null ? Array.Empty<string>() : candidates.Value);
                if (existingPath != null)
                {
                    installPath = FSharpOption<string>.Some(existingPath.Value);
                    detected = true;
                }
                else
                {
                    FSharpOption<Runner.PathPattern> pattern = platformDetection.pathPattern;
                    FSharpOption<string> patternMatch = pattern == null ? null : Runner.FindMatchingPath(null, pattern.Value);
                    if (patternMatch != null)
                    {
                        installPath = FSharpOption<string>.Some(patternMatch.Value);
                        detected = true;
                    }
                    else
                    {
                        FSharpOption<Runner.PathPattern[]> patterns = platformDetection.pathPatterns;
                        // The pattern array goes to OsxPatternDelegate, with OsxPatternFinder as
                        // the per-pattern function. This happens only when the array is present.
                        FSharpFunc<Runner.PathPattern[], FSharpOption<string>> pickPattern = FuncConvert.FromFunc<Runner.PathPattern[], FSharpOption<string>>(found => Runner.OsxPatternDelegate(FuncConvert.FromFunc<Runner.PathPattern, FSharpOption<string>>(Runner.OsxPatternFinder), found));
                        FSharpOption<string> patternsMatch = patterns == null ? null : pickPattern.Invoke(patterns.Value);
                        if (patternsMatch != null)
                        {
                            installPath = FSharpOption<string>.Some(patternsMatch.Value);
                            detected = true;
                        }
                        else
                        {
                            detected = false;
                        }
                    }
                }
            }
        }
        else if (string.Equals(platform, "linux"))
        {
            // Linux mirrors the macOS sequence exactly but calls the Linux-specific check,
            // delegate and finder.
            FSharpOption<Runner.PlatformDetection> linux = detection.linuxDetection;
            if (linux == null)
            {
                detected = false;
            }
            else
            {
                Runner.PlatformDetection platformDetection = linux.Value;
                FSharpOption<string[]> candidates = platformDetection.candidatePaths;
                FSharpOption<string> existingPath = ArrayModule.TryFind<string>(FuncConvert.FromFunc<string, bool>(Runner.ExistingPathCheckB), candidates == null ? Array.Empty<string>() : candidates.Value);
                if (existingPath != null)
                {
                    installPath = FSharpOption<string>.Some(existingPath.Value);
                    detected = true;
                }
                else
                {
                    FSharpOption<Runner.PathPattern> pattern = platformDetection.pathPattern;
                    FSharpOption<string> patternMatch = pattern == null ? null : Runner.FindMatchingPath(null, pattern.Value);
                    if (patternMatch != null)
                    {
                        installPath = FSharpOption<string>.Some(patternMatch.Value);
                        detected = true;
                    }
                    else
                    {
                        FSharpOption<Runner.PathPattern[]> patterns = platformDetection.pathPatterns;
                        FSharpFunc<Runner.PathPattern[], FSharpOption<string>> pickPattern = FuncConvert.FromFunc<Runner.PathPattern[], FSharpOption<string>>(found => Runner.LinuxPatternDelegate(FuncConvert.FromFunc<Runner.PathPattern, FSharpOption<string>>(Runner.LinuxPatternFinder), found));
                        FSharpOption<string> patternsMatch = patterns == null ? null : pickPattern.Invoke(patterns.Value);
                        if (patternsMatch != null)
                        {
                            installPath = FSharpOption<string>.Some(patternsMatch.Value);
                            detected = true;
                        }
                        else
                        {
                            detected = false;
                        }
                    }
                }
            }
        }
        else
        {
            // Reached only on the "unknown" platform, so detection is false there.
            detected = false;
        }
        // Resource status is computed whether or not the application was detected.
        FSharpOption<Runner.SuiteResources> resources = config.Suite.SuiteResourceSet;
        string runtimeIdentifier = Runner.GetRuntimeIdentifier();
        // The configured cache directory is used when resources exist and that directory is
        // non-empty. Otherwise the system temp path is used.
        string cacheDirectory = resources != null && !string.IsNullOrEmpty(resources.Value.cacheDirectory.Value)
            ? resources.Value.cacheDirectory.Value
            : Path.GetTempPath();
        // TotalSize is taken as configured, not summed from the downloads, and defaults to 0 when
        // it or the resources are absent.
        long totalSize = resources != null && resources.Value.TotalSize != null ? resources.Value.TotalSize.Value : 0L;
        // Keeps the names of downloads for which ResourceDownloadNeedsUpdate returns true for this
        // runtime identifier and cache directory, in array order. For example, with downloads [x;
        // y] where only y needs an update, missing is [y].
        FSharpList<string> missing = resources == null
            ? FSharpList<string>.Empty
            : ArrayModule.ToList<string>(Array.ConvertAll(ArrayModule.Filter<Runner.ResourceDownload>(FuncConvert.FromFunc<Runner.ResourceDownload, bool>(download => Runner.ResourceDownloadNeedsUpdate(runtimeIdentifier, cacheDirectory, download)), resources.Value.Downloads), download => download.Name));
        // The resource-ready flag is true exactly when missing is empty, which includes the case
        // where no resources are configured.
        return FSharpResult<Runner.ValidationResult, string>.NewOk(new Runner.ValidationResult(detected, config.Suite.SuiteMetadata.identifier, new Runner.ResourceStatus(missing.IsEmpty, totalSize, missing), registryKeyFound, installPath));
    }

    /// <summary>
    /// Builds an async that first runs the cleanup step and then yields an error result.
    /// needsCleanup.contents is read when this method is called, not when the async runs, so a
    /// later change to the cell does not affect the returned computation.
    /// </summary>
    internal static FSharpAsync<FSharpResult<Runner.SuiteExecutionResult, string>> HandleSuiteFailure(FSharpRef<bool> needsCleanup, Exception error)
    {
        FSharpAsync<Unit> cleanup;
        FSharpAsync<FSharpResult<Runner.SuiteExecutionResult, string>> result;
        FSharpFunc<Unit, FSharpAsync<FSharpResult<Runner.SuiteExecutionResult, string>>> continuation;
        if (error is Runner.ConfigurationException configurationError)
        {
            // A configuration error passes only its Reason string on to the result. Other
            // exceptions pass the exception object itself.
            string reason = configurationError.Reason;
            if (needsCleanup.contents)
            {
                // The cleanup is delayed through the async builder and wrapped in
                // TryWithCleanupStep, so it starts only when the bind runs.
                FSharpAsync<Unit> cleanupStep = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(Runner.SuiteFailureCleanup.Instance);
                cleanup = AsyncPrimitives.MakeAsync<Unit>(new Runner.TryWithCleanupStep(cleanupStep));
            }
            else
            {
                // When no cleanup is needed, Zero completes immediately and the bind continues
                // straight to the error result.
                cleanup = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
            // The error result is delayed, so it is produced only after the cleanup step has
            // finished.
            result = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<Runner.SuiteExecutionResult, string>>(new Runner.SuiteErrorResult(reason));
            continuation = new Runner.ConstantSuiteRun(result);
            // SuiteRunBind sequences cleanup before the continuation. ConstantSuiteRun ignores the
            // unit from cleanup and returns the prepared result.
            return AsyncPrimitives.MakeAsync<FSharpResult<Runner.SuiteExecutionResult, string>>(new Runner.SuiteRunBind(cleanup, continuation));
        }
        // Both exception kinds decide the cleanup step the same way and differ only in what is
        // passed to SuiteErrorResult.
        if (needsCleanup.contents)
        {
            FSharpAsync<Unit> cleanupStep = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(Runner.SuiteFailureCleanup.Instance);
            cleanup = AsyncPrimitives.MakeAsync<Unit>(new Runner.TryWithCleanupStep(cleanupStep));
        }
        else
        {
            cleanup = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
        }
        result = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<Runner.SuiteExecutionResult, string>>(new Runner.SuiteErrorResult(error));
        continuation = new Runner.ConstantSuiteRun(result);
        return AsyncPrimitives.MakeAsync<FSharpResult<Runner.SuiteExecutionResult, string>>(new Runner.SuiteRunBind(cleanup, continuation));
    }

    /// <summary>
    /// Has the same structure as HandleSuiteFailure, including reading the flag at call time. The
    /// difference is that it binds through AbortedSuiteRunner, so changing one handler does not
    /// change the other.
    /// </summary>
    internal static FSharpAsync<FSharpResult<Runner.SuiteExecutionResult, string>> HandleSuiteError(FSharpRef<bool> needsCleanup, Exception error)
    {
        FSharpAsync<Unit> cleanup;
        FSharpAsync<FSharpResult<Runner.SuiteExecutionResult, string>> result;
        FSharpFunc<Unit, FSharpAsync<FSharpResult<Runner.SuiteExecutionResult, string>>> continuation;
        if (error is Runner.ConfigurationException configurationError)
        {
            string reason = configurationError.Reason;
            if (needsCleanup.contents)
            {
                FSharpAsync<Unit> cleanupStep = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(Runner.SuiteFailureCleanup.Instance);
                cleanup = AsyncPrimitives.MakeAsync<Unit>(new Runner.TryWithCleanupStep(cleanupStep));
            }
            else
            {
                cleanup = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
            result = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<Runner.SuiteExecutionResult, string>>(new Runner.SuiteErrorResult(reason));
            // Only configuration errors here use AbortedSuiteWrapper as the continuation. Other
            // errors fall through to ConstantSuiteRun below.
            continuation = new Runner.AbortedSuiteWrapper(result);
            return AsyncPrimitives.MakeAsync<FSharpResult<Runner.SuiteExecutionResult, string>>(new Runner.AbortedSuiteRunner(cleanup, continuation));
        }
        if (needsCleanup.contents)
        {
            FSharpAsync<Unit> cleanupStep = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(Runner.SuiteFailureCleanup.Instance);
            cleanup = AsyncPrimitives.MakeAsync<Unit>(new Runner.TryWithCleanupStep(cleanupStep));
        }
        else
        {
            cleanup = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
        }
        result = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<Runner.SuiteExecutionResult, string>>(new Runner.SuiteErrorResult(error));
        continuation = new Runner.ConstantSuiteRun(result);
        // This branch shares ConstantSuiteRun with HandleSuiteFailure but sequences the cleanup
        // through AbortedSuiteRunner instead of SuiteRunBind.
        return AsyncPrimitives.MakeAsync<FSharpResult<Runner.SuiteExecutionResult, string>>(new Runner.AbortedSuiteRunner(cleanup, continuation));
    }
}
