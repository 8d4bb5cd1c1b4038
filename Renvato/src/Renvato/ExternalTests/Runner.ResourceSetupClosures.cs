/*
 * Builds the asynchronous steps that prepare platform resources and then start a test-suite run,
 * with each step written as an FSharpFunc closure whose fields hold the values it captured. The
 * platform downloads run in parallel, and their Result values are folded into one Ok or into one
 * newline-joined Error. That outcome feeds SuiteExecutionWorkflow3, which turns a download error
 * into a suite Error; otherwise it may update a shared metrics-manager flag and then chains an
 * empty setup step before a delayed SuiteDelayedWorkflow. The continuation classes each wrap one
 * AsyncPrimitives.Bind or one Success call, so values flow through the AsyncActivation passed in
 * rather than being returned directly. The FSharpRef cells are handed down the chain as the same
 * objects, so a write made in one step is seen by the later steps.
 */
namespace Renvato.ExternalTests
{
  using System;
  using System.Runtime.InteropServices;
  using System.Threading;
  using Microsoft.FSharp.Collections;
  using Microsoft.FSharp.Control;
  using Microsoft.FSharp.Core;
  using Renvato.Sensors;
  using BraveBex;

  public static partial class Runner
  {
    // Starts every platform resource download at once and collects the results.
    internal sealed partial class PlatformResourceSetup : FSharpFunc<Unit, FSharpAsync<FSharpResult<Unit, string>>>
    {
      /// <summary>
      /// Maps each entry of platformResources to a DownloadResourceAsync call, passing cacheDir and
      /// testResourcesDir to every call. Those calls are only built here; they do not run until the
      /// returned async is started.
      /// </summary>
      public override FSharpAsync<FSharpResult<Unit, string>> Invoke(Unit unit)
      {
        FSharpAsync<FSharpResult<string, string>>[] downloads =
          ArrayModule.Map(
            FSharpFunc<ResourceDownload, FSharpAsync<FSharpResult<string, string>>>.FromConverter(
              resource => DownloadResourceAsync(resource, cacheDir, testResourcesDir)),
            platformResources);
        // Async.Parallel with no throttle limit starts all downloads together. It yields their
        // results in the same order as platformResources, so the later error text follows that
        // order. A download that returns Error does not stop the others, because the failure is an
        // ordinary value.
        FSharpAsync<FSharpResult<string, string>[]> results =
          FSharpAsync.Parallel<FSharpResult<string, string>>(downloads, FSharpOption<int>.None);
        // Binds the parallel results into ResourceErrorCollector2, so the caller receives a single
        // Result instead of an array.
        return AsyncPrimitives.MakeAsync<FSharpResult<Unit, string>>(
          new ResourceCheckContinuation(results, ResourceErrorCollector2.Instance));
      }
    }

    // Turns the download results into Ok, or into one error holding every failure.
    internal sealed class ResourceErrorCollector2 : FSharpFunc<FSharpResult<string, string>[], FSharpAsync<FSharpResult<Unit, string>>>
    {
      internal static readonly ResourceErrorCollector2 Instance = new ResourceErrorCollector2();

      internal ResourceErrorCollector2()
      {
      }

      public override FSharpAsync<FSharpResult<Unit, string>> Invoke(FSharpResult<string, string>[] results)
      {
        // Keeps only the strings that ErrorOptionSelector returns Some for, in their input order.
        string[] failures = ArrayModule.Choose<FSharpResult<string, string>, string>(FuncConvert.FromFunc<FSharpResult<string, string>, FSharpOption<string>>(ErrorOptionSelector), results);
        // An empty platformResources array gives an empty results array and therefore also reaches
        // this Ok branch.
        if (ArrayModule.IsEmpty(failures))
        {
          // Unit is represented as null in F#, so null here is the unit payload of Ok.
          FSharpResult<Unit, string> ok = FSharpResult<Unit, string>.NewOk(null);
          return AsyncPrimitives.MakeAsync<FSharpResult<Unit, string>>(new OkResultContinuation(ok));
        }
        // String.concat puts "\n" only between items. For example, failures "a" and "b" become
        // "a\nb", and a single failure "a" stays "a" with no newline.
        FSharpResult<Unit, string> error = FSharpResult<Unit, string>.NewError(StringModule.Concat("\n", failures));
        return AsyncPrimitives.MakeAsync<FSharpResult<Unit, string>>(new ErrorResultContinuation(error));
      }
    }

    /// <summary>
    /// Runs computation and hands its result array to binder. Exceptions and cancellation from
    /// computation travel through the same activation rather than reaching binder.
    /// </summary>
    internal sealed class ResourceCheckContinuation : FSharpFunc<AsyncActivation<FSharpResult<Unit, string>>, AsyncReturn>
    {
      public FSharpAsync<FSharpResult<string, string>[]> computation;
      public FSharpFunc<FSharpResult<string, string>[], FSharpAsync<FSharpResult<Unit, string>>> binder;

      internal ResourceCheckContinuation(
        FSharpAsync<FSharpResult<string, string>[]> computation,
        FSharpFunc<FSharpResult<string, string>[], FSharpAsync<FSharpResult<Unit, string>>> binder)
      {
        this.computation = computation;
        this.binder = binder;
      }

      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Unit, string>> activation)
      {
        return AsyncPrimitives.Bind(activation, computation, binder);
      }
    }

    /// <summary>
    /// Completes the activation with a Result that is already known.
    /// </summary>
    internal sealed class OkResultContinuation : FSharpFunc<AsyncActivation<FSharpResult<Unit, string>>, AsyncReturn>
    {
      public FSharpResult<Unit, string> value;

      internal OkResultContinuation(FSharpResult<Unit, string> value)
      {
        this.value = value;
      }

      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Unit, string>> activation)
      {
        return AsyncActivation<FSharpResult<Unit, string>>.Success(activation, value);
      }
    }

    /// <summary>
    /// Behaves exactly like OkResultContinuation. The Error is delivered down the success path as a
    /// value, not raised as an exception, so callers must check IsError themselves.
    /// </summary>
    internal sealed class ErrorResultContinuation : FSharpFunc<AsyncActivation<FSharpResult<Unit, string>>, AsyncReturn>
    {
      public FSharpResult<Unit, string> value;

      internal ErrorResultContinuation(FSharpResult<Unit, string> value)
      {
        this.value = value;
      }

      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Unit, string>> activation)
      {
        return AsyncActivation<FSharpResult<Unit, string>>.Success(activation, value);
      }
    }

    // Used when there is nothing to download.
    internal sealed class EmptyResourceSetup : FSharpFunc<Unit, FSharpAsync<FSharpResult<Unit, string>>>
    {
      internal static readonly EmptyResourceSetup Instance = new EmptyResourceSetup();

      internal EmptyResourceSetup()
      {
      }

      /// <summary>
      /// Finishes at once with Ok and does no I/O, giving the same Result type as
      /// PlatformResourceSetup so either one can feed the next step.
      /// </summary>
      public override FSharpAsync<FSharpResult<Unit, string>> Invoke(Unit unit)
      {
        FSharpResult<Unit, string> ok = FSharpResult<Unit, string>.NewOk(null);
        return AsyncPrimitives.MakeAsync<FSharpResult<Unit, string>>(new EmptyResultContinuation(ok));
      }
    }

    internal sealed class EmptyResultContinuation : FSharpFunc<AsyncActivation<FSharpResult<Unit, string>>, AsyncReturn>
    {
      public FSharpResult<Unit, string> value;

      internal EmptyResultContinuation(FSharpResult<Unit, string> value)
      {
        this.value = value;
      }

      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<Unit, string>> activation)
      {
        return AsyncActivation<FSharpResult<Unit, string>>.Success(activation, value);
      }
    }

    // Runs after the resource downloads: stops on a download error, otherwise prepares the metrics service and runs the suite.
    internal sealed class SuiteExecutionWorkflow3 : FSharpFunc<FSharpResult<Unit, string>, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>>
    {
      /// <summary>
      /// Fields hold the run state captured by the closure and are passed on unchanged to
      /// SuiteDelayedWorkflow. The FSharpRef fields are shared cells, so writes to them are visible
      /// to every holder of the same cell.
      /// </summary>
      public CancellationToken cancellationToken;
      public FSharpRef<bool> ownedMetricsManager;
      public Config config;
      public DateTime startTime;
      public FSharpRef<FSharpOption<string>> matchedRegistryKey;
      public FSharpRef<FSharpOption<string>> matchedPath;
      public FSharpOption<VersionDetection> versionDetection;
      public bool isResultFieldMethod;
      public string preExecAppVersion;
      public string cacheDir;
      public string testResourcesDir;

      internal SuiteExecutionWorkflow3(
        CancellationToken cancellationToken,
        FSharpRef<bool> ownedMetricsManager,
        Config config,
        DateTime startTime,
        FSharpRef<FSharpOption<string>> matchedRegistryKey,
        FSharpRef<FSharpOption<string>> matchedPath,
        FSharpOption<VersionDetection> versionDetection,
        bool isResultFieldMethod,
        string preExecAppVersion,
        string cacheDir,
        string testResourcesDir)
      {
        this.cancellationToken = cancellationToken;
        this.ownedMetricsManager = ownedMetricsManager;
        this.config = config;
        this.startTime = startTime;
        this.matchedRegistryKey = matchedRegistryKey;
        this.matchedPath = matchedPath;
        this.versionDetection = versionDetection;
        this.isResultFieldMethod = isResultFieldMethod;
        this.preExecAppVersion = preExecAppVersion;
        this.cacheDir = cacheDir;
        this.testResourcesDir = testResourcesDir;
      }

      public override FSharpAsync<FSharpResult<SuiteExecutionResult, string>> Invoke(FSharpResult<Unit, string> downloadResult)
      {
        // Stops before any metrics or suite work. For example, an error "a\nb" becomes "Failed to
        // download required resources for the platform:\na\nb".
        if (downloadResult.IsError)
        {
          FSharpResult<SuiteExecutionResult, string> failure = FSharpResult<SuiteExecutionResult, string>.NewError(
            "Failed to download required resources for the platform:\n" + downloadResult.ErrorValue);
          return AsyncPrimitives.MakeAsync<FSharpResult<SuiteExecutionResult, string>>(new SuiteResultContinuation(failure));
        }

        FSharpOption<SuiteResources> resources = config.Suite.SuiteResourceSet;
        // A null option means None, so a missing SuiteResourceSet passes None into
        // SelectOptionalLabel.
        FSharpOption<string> cleanupSetting = resources == null ? null : resources.Value.cleanupPolicy2;
        string cleanupMode = SelectOptionalLabel(cleanupSetting);

        // The && short-circuits, so IsServiceSupported is only called on Windows. On other
        // platforms the flag cell keeps whatever value it already holds.
        bool serviceSupported = RuntimeInformation.IsOSPlatform(OSPlatform.Windows) && L2Service.IsServiceSupported();
        if (serviceSupported)
        {
          FSharpOption<MetricsManagerStatusReply> status = L2Service.GetMetricsManagerStatus();
          // The flag is rewritten only when the status reply is absent or reports that the manager
          // is not running. When it is running, the cell is left as it was.
          if (status == null || !status.Value.Running)
          {
            ownedMetricsManager.contents = IsSensorServiceMissing();
          }
        }
        // Zero is an async that completes at once with unit. It fills the first slot of
        // SuiteRunContinuation2 ahead of the suite run.
        FSharpAsync<Unit> metricsSetup = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();

        // Delay postpones SuiteDelayedWorkflow.Invoke until suiteRun is started. Because of this,
        // the flag cell written above holds its updated value by the time the suite work begins.
        FSharpAsync<FSharpResult<SuiteExecutionResult, string>> suiteRun =
          ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<SuiteExecutionResult, string>>(
            new SuiteDelayedWorkflow(
              cancellationToken,
              ownedMetricsManager,
              config,
              startTime,
              matchedRegistryKey,
              matchedPath,
              versionDetection,
              isResultFieldMethod,
              preExecAppVersion,
              cacheDir,
              testResourcesDir,
              cleanupMode));
        // Runs metricsSetup first and then the suite run, which is reached through the thunk once
        // metricsSetup has finished.
        return AsyncPrimitives.MakeAsync<FSharpResult<SuiteExecutionResult, string>>(
          new SuiteRunContinuation2(metricsSetup, new SuiteComputationThunk(suiteRun)));
      }
    }

    /// <summary>
    /// Its types match a download Result being bound into a function such as
    /// SuiteExecutionWorkflow3.Invoke. Errors and cancellation in computation bypass binder.
    /// </summary>
    internal sealed class SuiteExecutionBind : FSharpFunc<AsyncActivation<FSharpResult<SuiteExecutionResult, string>>, AsyncReturn>
    {
      public FSharpAsync<FSharpResult<Unit, string>> computation;
      public FSharpFunc<FSharpResult<Unit, string>, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> binder;

      internal SuiteExecutionBind(
        FSharpAsync<FSharpResult<Unit, string>> computation,
        FSharpFunc<FSharpResult<Unit, string>, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> binder)
      {
        this.computation = computation;
        this.binder = binder;
      }

      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<SuiteExecutionResult, string>> activation)
      {
        return AsyncPrimitives.Bind(activation, computation, binder);
      }
    }

    /// <summary>
    /// Completes the activation with a suite Result that is already known, such as the
    /// download-failure Error built above.
    /// </summary>
    internal sealed class SuiteResultContinuation : FSharpFunc<AsyncActivation<FSharpResult<SuiteExecutionResult, string>>, AsyncReturn>
    {
      public FSharpResult<SuiteExecutionResult, string> value;

      internal SuiteResultContinuation(FSharpResult<SuiteExecutionResult, string> value)
      {
        this.value = value;
      }

      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<SuiteExecutionResult, string>> activation)
      {
        return AsyncActivation<FSharpResult<SuiteExecutionResult, string>>.Success(activation, value);
      }
    }

    /// <summary>
    /// Ignores its unit argument and returns the same async each time. Each start of that async
    /// runs the delayed workflow again.
    /// </summary>
    internal sealed class SuiteComputationThunk : FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>>
    {
      public FSharpAsync<FSharpResult<SuiteExecutionResult, string>> computation2;

      internal SuiteComputationThunk(FSharpAsync<FSharpResult<SuiteExecutionResult, string>> computation2)
      {
        this.computation2 = computation2;
      }

      public override FSharpAsync<FSharpResult<SuiteExecutionResult, string>> Invoke(Unit unit)
      {
        return computation2;
      }
    }

    /// <summary>
    /// Starts computation1, then calls part2 with its unit result and continues with the async that
    /// part2 returns.
    /// </summary>
    internal sealed class SuiteRunContinuation2 : FSharpFunc<AsyncActivation<FSharpResult<SuiteExecutionResult, string>>, AsyncReturn>
    {
      public FSharpAsync<Unit> computation1;
      public FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> part2;

      internal SuiteRunContinuation2(
        FSharpAsync<Unit> computation1,
        FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> part2)
      {
        this.computation1 = computation1;
        this.part2 = part2;
      }

      public override AsyncReturn Invoke(AsyncActivation<FSharpResult<SuiteExecutionResult, string>> activation)
      {
        return AsyncPrimitives.Bind(activation, computation1, part2);
      }
    }

    internal sealed partial class SuiteDelayedWorkflow : FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>>
    {
      /// <summary>
      /// Holds the same captured state as SuiteExecutionWorkflow3, plus cleanupMode. The ref cells
      /// are the same objects that SuiteExecutionWorkflow3 received.
      /// </summary>
      public CancellationToken cancellationToken;
      public FSharpRef<bool> ownedMetricsManager;
      public Config config;
      public DateTime startTime;
      public FSharpRef<FSharpOption<string>> matchedRegistryKey;
      public FSharpRef<FSharpOption<string>> matchedPath;
      public FSharpOption<VersionDetection> versionDetection;
      public bool isResultFieldMethod;
      public string preExecAppVersion;
      public string cacheDir;
      public string testResourcesDir;
      public string cleanupMode;

      /// <summary>
      /// Only stores its arguments; any use of them happens when the delayed workflow is invoked.
      /// </summary>
      internal SuiteDelayedWorkflow(
        CancellationToken cancellationToken,
        FSharpRef<bool> ownedMetricsManager,
        Config config,
        DateTime startTime,
        FSharpRef<FSharpOption<string>> matchedRegistryKey,
        FSharpRef<FSharpOption<string>> matchedPath,
        FSharpOption<VersionDetection> versionDetection,
        bool isResultFieldMethod,
        string preExecAppVersion,
        string cacheDir,
        string testResourcesDir,
        string cleanupMode)
      {
        this.cancellationToken = cancellationToken;
        this.ownedMetricsManager = ownedMetricsManager;
        this.config = config;
        this.startTime = startTime;
        this.matchedRegistryKey = matchedRegistryKey;
        this.matchedPath = matchedPath;
        this.versionDetection = versionDetection;
        this.isResultFieldMethod = isResultFieldMethod;
        this.preExecAppVersion = preExecAppVersion;
        this.cacheDir = cacheDir;
        this.testResourcesDir = testResourcesDir;
        this.cleanupMode = cleanupMode;
      }
    }
  }
}
