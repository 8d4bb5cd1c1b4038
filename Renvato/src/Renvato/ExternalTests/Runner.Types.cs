using System;
using System.Collections;
using System.Threading;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.ExternalTests
{
    // Runner types its callers use that were missing: one test of a suite, the outcome of running
    // it, where a suite definition comes from and the result of validating a suite for this host.
    public static partial class Runner
    {
        /// <summary>One test of a suite definition (JSON: id, name, execution, results).</summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class Test
        {
            internal string testId;
            internal string testName;
            internal Execution testExecution;
            internal FSharpOption<TestResult[]> testResults2;

            public Test(string id, string name, Execution execution, FSharpOption<TestResult[]> results)
            {
                testId = id;
                testName = name;
                testExecution = execution;
                testResults2 = results;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string id => testId;
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string name => testName;
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public Execution execution => testExecution;
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<TestResult[]> results => testResults2;
        }

        /// <summary>
        /// The outcome of one test run. The names are the ones the comparison helpers use: Output
        /// holds the test id and ErrorText the test name.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed partial class TestExecutionResult
        {
            public TestExecutionResult(string output, string errorText, FSharpMap<string, double> measurements, FSharpMap<string, double> metrics, bool passed, FSharpOption<string> failureReason, TimeSpan duration, FSharpOption<string> message)
            {
                Output = output;
                ErrorText = errorText;
                Measurements = measurements;
                Metrics = metrics;
                Passed = passed;
                FailureReason = failureReason;
                Duration = duration;
                Message = message;
            }

            public string Output { get; }
            public string ErrorText { get; }
            public FSharpMap<string, double> Measurements { get; }
            public FSharpMap<string, double> Metrics { get; }
            public bool Passed { get; }
            public FSharpOption<string> FailureReason { get; }
            public TimeSpan Duration { get; }
            public FSharpOption<string> Message { get; }

        }

        /// <summary>Where a suite definition is read from: a file, or the JSON text itself.</summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public abstract class ValidateSource
        {
            internal ValidateSource()
            {
            }

            public static ValidateSource CreateFilePath(string item) => new FilePath(item);

            public static ValidateSource CreateEmbeddedContent(string item) => new EmbeddedContent(item);

            [Serializable]
            public sealed class FilePath : ValidateSource
            {
                internal readonly string item;

                internal FilePath(string item)
                {
                    this.item = item;
                }

                public string Item => item;
            }

            [Serializable]
            public sealed class EmbeddedContent : ValidateSource
            {
                internal readonly string item;

                internal EmbeddedContent(string item)
                {
                    this.item = item;
                }

                public string Item => item;
            }
        }

        /// <summary>Whether the suite's application was found on this host, and what it still needs.</summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class ValidationResult
        {
            public ValidationResult(bool isValid, string reference, ResourceStatus resourceStatus, FSharpOption<string> matchedRegistryKey, FSharpOption<string> installPath)
            {
                this.isValid = isValid;
                this.reference = reference;
                this.resourceStatus = resourceStatus;
                this.matchedRegistryKey = matchedRegistryKey;
                this.installPath = installPath;
            }

            public bool isValid { get; }
            public string reference { get; }
            public ResourceStatus resourceStatus { get; }
            public FSharpOption<string> matchedRegistryKey { get; }
            public FSharpOption<string> installPath { get; }
        }

        /// <summary>
        /// ExecuteScenarioAsync's work, run when the async starts: validate the source, load its
        /// config, then run the referenced scenario. A failing step returns its error as is.
        /// </summary>
        [Serializable]
        internal sealed class ScenarioRunStep : FSharpFunc<Unit, FSharpAsync<FSharpResult<ScenarioExecutionResult, string>>>
        {
            public ValidateSource source;
            public ScenarioRef reference;
            public FSharpOption<int> repeat;
            public CancellationToken cancellationToken;

            internal ScenarioRunStep(ValidateSource source, ScenarioRef reference, FSharpOption<int> repeat, CancellationToken cancellationToken)
            {
                this.source = source;
                this.reference = reference;
                this.repeat = repeat;
                this.cancellationToken = cancellationToken;
            }

            public override FSharpAsync<FSharpResult<ScenarioExecutionResult, string>> Invoke(Unit unitVar)
            {
                FSharpResult<ValidationResult, string> validation = Validate(source);
                if (validation.IsError)
                {
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(FSharpResult<ScenarioExecutionResult, string>.NewError(validation.ErrorValue));
                }
                FSharpResult<Config, string> config = LoadConfig(source);
                if (config.IsError)
                {
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(FSharpResult<ScenarioExecutionResult, string>.NewError(config.ErrorValue));
                }
                return RunScenarioRefAsync(reference, repeat, cancellationToken, validation.ResultValue, config, null);
            }
        }

        public sealed partial class VersionDetection
        {
            internal FSharpOption<VersionDetectionMethod> WindowsDetectionMethod;
            internal FSharpOption<VersionDetectionMethod> MacosDetectionMethod;
            internal FSharpOption<VersionDetectionMethod> LinuxDetectionMethod;

            public VersionDetection(FSharpOption<VersionDetectionMethod> windows, FSharpOption<VersionDetectionMethod> macos, FSharpOption<VersionDetectionMethod> linux)
            {
                WindowsDetectionMethod = windows;
                MacosDetectionMethod = macos;
                LinuxDetectionMethod = linux;
            }
        }

        // Structural equality and ordering of WindowsDetection and SuiteResources, field by field
        // through RecordOps.
        public sealed partial class WindowsDetection
        {
            public int CompareTo(WindowsDetection obj) => RecordOps.Compare(LanguagePrimitives.GenericComparer, this, obj);
            public int CompareTo(object obj) => CompareTo((WindowsDetection)obj);
            public int CompareTo(object obj, IComparer comp) => RecordOps.Compare(comp, this, (WindowsDetection)obj);
            public int GetHashCode(IEqualityComparer comp) => RecordOps.Hash(comp, this);
            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            public bool Equals(object obj, IEqualityComparer comp) => obj is WindowsDetection other && RecordOps.Equal(comp, this, other);
            public bool Equals(WindowsDetection obj) => RecordOps.EqualER(this, obj);
            public override bool Equals(object obj) => obj is WindowsDetection other && Equals(other);
        }

        /// <summary>The downloads a suite needs, where they are cached and how they are cleaned up.</summary>
        public sealed partial class SuiteResources
        {
            public SuiteResources(FSharpOption<string> cache_dir, FSharpOption<string> cleanup, ResourceDownload[] downloads, FSharpOption<long> total_size)
            {
                cacheDirectory = cache_dir;
                cleanupPolicy2 = cleanup;
                resourceDownloads = downloads;
                sizeLimit = total_size;
            }

            public FSharpOption<string> CacheDirectory => cacheDirectory;
            public FSharpOption<string> Cleanup => cleanupPolicy2;
            public ResourceDownload[] Downloads => resourceDownloads;
            public FSharpOption<long> TotalSize => sizeLimit;

            public int CompareTo(SuiteResources obj) => RecordOps.Compare(LanguagePrimitives.GenericComparer, this, obj);
            public int CompareTo(object obj) => CompareTo((SuiteResources)obj);
            public int CompareTo(object obj, IComparer comp) => RecordOps.Compare(comp, this, (SuiteResources)obj);
            public int GetHashCode(IEqualityComparer comp) => RecordOps.Hash(comp, this);
            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            public bool Equals(object obj, IEqualityComparer comp) => obj is SuiteResources other && RecordOps.Equal(comp, this, other);
            public bool Equals(SuiteResources obj) => RecordOps.EqualER(this, obj);
            public override bool Equals(object obj) => obj is SuiteResources other && Equals(other);
        }

        /// <summary>Lower-case hex SHA-256 of the file's bytes, as resource checksums are written.</summary>
        internal static string ComputeFileChecksum(string path)
        {
            using System.IO.FileStream stream = System.IO.File.OpenRead(path);
            return Convert.ToHexString(System.Security.Cryptography.SHA256.HashData(stream)).ToLowerInvariant();
        }

        /// <summary>Loads the suite definition and validates it for this host.</summary>
        public static FSharpResult<ValidationResult, string> Validate(ValidateSource source)
        {
            FSharpResult<Config, string> config = LoadConfig(source);
            return config.IsError ? FSharpResult<ValidationResult, string>.NewError(config.ErrorValue) : ValidateConfig(config.ResultValue, null);
        }
    }
}
