/*
 * Closure objects that let F#-style higher-order calls run from C#. One is a fold step that
 * validates battery app-load selections into a list and stops at the first error, and another is a
 * version predicate over runtime packages. A further pair validates an included test's embedded
 * content and checks the result's reference against the test's group. The stateless closures share
 * one static Instance, while the two predicates capture their argument through a primary
 * constructor.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Renvato
{
    public static partial class ServerCommand
    {
        /// <summary>
        /// Fold step whose accumulator starts as Ok of a list. Once the accumulator is an Error,
        /// later items are not validated and the same error text is carried forward, so the first
        /// failure wins. Each validated item is prepended with Cons, so the list comes out in
        /// reverse input order: folding x then y from Ok [] gives Ok [y'; x'].
        /// </summary>
        internal sealed class FilterFold : OptimizedClosures.FSharpFunc<FSharpResult<FSharpList<BatteryTestRunner.BatteryAppLoadSelection>, string>, ServerTypes.BatteryAppLoadSelection, FSharpResult<FSharpList<BatteryTestRunner.BatteryAppLoadSelection>, string>>
        {
            internal static readonly FilterFold Instance = new FilterFold();

            internal FilterFold()
            {
            }

            public override FSharpResult<FSharpList<BatteryTestRunner.BatteryAppLoadSelection>, string> Invoke(FSharpResult<FSharpList<BatteryTestRunner.BatteryAppLoadSelection>, string> a, ServerTypes.BatteryAppLoadSelection b)
            {
                string err;
                if (a.IsError)
                {
                    err = a.ErrorValue;
                    return Microsoft.FSharp.Core.FSharpResult<FSharpList<BatteryTestRunner.BatteryAppLoadSelection>, string>.NewError(err);
                }

                FSharpList<BatteryTestRunner.BatteryAppLoadSelection> value = a.ResultValue;
                // Validation runs only on the Ok path, and its error replaces the whole
                // accumulated list.
                FSharpResult<BatteryTestRunner.BatteryAppLoadSelection, string> fSharpResult = ValidateBatteryAppLoad(b);
                if (fSharpResult.IsOk)
                {
                    BatteryTestRunner.BatteryAppLoadSelection a2 = fSharpResult.ResultValue;
                    return Microsoft.FSharp.Core.FSharpResult<FSharpList<BatteryTestRunner.BatteryAppLoadSelection>, string>.NewOk(Microsoft.FSharp.Collections.FSharpList<BatteryTestRunner.BatteryAppLoadSelection>.Cons(a2, value));
                }

                err = fSharpResult.ErrorValue;
                return Microsoft.FSharp.Core.FSharpResult<FSharpList<BatteryTestRunner.BatteryAppLoadSelection>, string>.NewError(err);
            }
        }

        internal sealed class MinimumVersionFilter(string minimum) : FSharpFunc<AiTypes.AiRuntimePackage, bool>
        {
            public override bool Invoke(AiTypes.AiRuntimePackage addon)
            {
                // If either string fails Version.TryParse, the package passes. When both parse,
                // the result is true only when the minimum is strictly greater. For example,
                // minimum "2.0" with package "1.5" gives true, while "1.5" against "2.0" gives
                // false, and so do equal versions.
                if (Version.TryParse(minimum, out var left) && Version.TryParse(addon.VersionValue, out var right))
                {
                    return left > right;
                }

                return true;
            }
        }

        /// <summary>
        /// Holds only when validation succeeded and the validated suite name equals the
        /// declared group exactly, with ordinal and case-sensitive comparison. A null on both sides
        /// also counts as a match.
        /// </summary>
        internal sealed class ResultMatchesTest(Renvato.ExternalTests.Included.IncludedTest test) : FSharpFunc<FSharpResult<Renvato.ExternalTests.Runner.ValidationResult, string>, bool>
        {
            public override bool Invoke(Microsoft.FSharp.Core.FSharpResult<Renvato.ExternalTests.Runner.ValidationResult, string> result)
            {
                if (result.IsError)
                {
                    return false;
                }

                Renvato.ExternalTests.Runner.ValidationResult validationResult = result.ResultValue;
                return string.Equals(validationResult.reference, test.testGroup);
            }
        }

        internal sealed class IncludedTestValidator : FSharpFunc<Renvato.ExternalTests.Included.IncludedTest, FSharpResult<Renvato.ExternalTests.Runner.ValidationResult, string>>
        {
            internal static readonly IncludedTestValidator Instance = new IncludedTestValidator();

            internal IncludedTestValidator()
            {
            }

            /// <summary>
            /// Wraps the test's content as an embedded source for Runner.Validate and returns its
            /// Ok or Error unchanged; ResultMatchesTest consumes this result.
            /// </summary>
            public override Microsoft.FSharp.Core.FSharpResult<Renvato.ExternalTests.Runner.ValidationResult, string> Invoke(Renvato.ExternalTests.Included.IncludedTest test)
            {
                return Renvato.ExternalTests.Runner.Validate(Renvato.ExternalTests.Runner.ValidateSource.CreateEmbeddedContent(test.content));
            }
        }

        internal sealed class CommandRunner2 : FSharpFunc<ServiceLifecycle.CommandSpec, ServiceLifecycle.CommandResult>
        {
            internal static readonly CommandRunner2 Instance = new CommandRunner2();

            internal CommandRunner2()
            {
            }

            /// <summary>
            /// Lets ServiceLifecycle.RunCommand be passed wherever an F# function from CommandSpec
            /// to CommandResult is expected.
            /// </summary>
            public override ServiceLifecycle.CommandResult Invoke(ServiceLifecycle.CommandSpec spec)
            {
                return ServiceLifecycle.RunCommand(spec);
            }
        }
    }
}
