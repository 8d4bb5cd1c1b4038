using System;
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

        /// <summary>Loads the suite definition and validates it for this host.</summary>
        public static FSharpResult<ValidationResult, string> Validate(ValidateSource source)
        {
            FSharpResult<Config, string> config = LoadConfig(source);
            return config.IsError ? FSharpResult<ValidationResult, string>.NewError(config.ErrorValue) : ValidateConfig(config.ResultValue, null);
        }
    }
}
