/*
 * Turns single power-log and pmset text lines into power transition events, and runs an external
 * process while racing its output drain against its exit, a timeout, an output limit and
 * cancellation. PowerLogLineParser and PmsetLineParser each map one line to an optional record,
 * and the key selectors project records to (timestamp, text) tuples. CandidateCollector walks
 * indexed pmset records and pairs a later non-sleep record with the pending sleep held in a shared
 * ref cell. For the process, ProcessCancellationContinuation races five tasks,
 * ProcessExitContinuation settles an exit-or-drain win with a second race, and
 * ProcessTimeoutContinuation maps the deciding task to cancellation, an error result or the
 * drained output.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Renvato;

public static partial class MacPowerTransitions
{
    internal sealed partial class PowerLogLineParser : Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpOption<Tuple<DateTimeOffset, string, BraveBex.PowerTransition>>>
    {
        /// <summary>
        /// Parses one power-log line into (timestamp, sourceIdentity, transition), or returns null
        /// (None) when any step fails. It reads and writes the shared cells inferredYear and
        /// previous, so lines must be fed in log order for year inference to work. Each parsed line
        /// moves previous to its own local time and inferredYear to that time's year.
        /// </summary>
        public override Microsoft.FSharp.Core.FSharpOption<Tuple<DateTimeOffset, string, BraveBex.PowerTransition>> Invoke(string line)
        {
            Microsoft.FSharp.Core.FSharpOption<string> patternInput;
            // The two prefix checks run in order and ignore case. A line matching the first prefix
            // gets a fixed state name from a separate lookup, while a line matching the second
            // keeps that prefix's own constant as its state.
            if (line.StartsWith(ResourceDecoder.LookupString(-1293378787), StringComparison.OrdinalIgnoreCase)) {
              patternInput = Microsoft.FSharp.Core.FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293263940));
            } else {
              patternInput = line.StartsWith(ResourceDecoder.LookupString(-1293263973), StringComparison.OrdinalIgnoreCase) ? Microsoft.FSharp.Core.FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293263973)) : null;
            }

            // A line with neither prefix yields None before any regex work, and the shared year
            // and previous-time cells stay untouched.
            if (!(patternInput is not null))
            {
              return null;
            }

            var stateLine = patternInput.Value;
            // The state prefix alone is not enough; the line must also match this pattern, whose
            // named groups supply the date parts and an optional year.
            var stateMatch = System.Text.RegularExpressions.Regex.Match(line, ResourceDecoder.LookupString(-1293378834));
            if (!stateMatch.Success)
            {
              return null;
            }

            var hasYear = stateMatch.Groups[ResourceDecoder.LookupString(-1293378954)].Success;
            // An explicit year in the line overrides the running inferred year, and lines after it
            // that lack a year go on from there.
            if (hasYear)
            {
              inferredYear.Value = int.Parse(stateMatch.Groups[ResourceDecoder.LookupString(-1293378954)].Value, System.Globalization.CultureInfo.InvariantCulture);
            }

            // The candidate date text is built from three regex groups plus the current
            // inferredYear, so a line without a year borrows the year of the line before it.
            string candidate = Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new Microsoft.FSharp.Core.PrintfFormat<string, Microsoft.FSharp.Core.Unit, string, string, Tuple<string, string, string, int>>(ResourceDecoder.LookupString(-1293379006), new object[] { stateMatch.Groups[ResourceDecoder.LookupString(-1293378947)].Value, stateMatch.Groups[ResourceDecoder.LookupString(-1293378967)].Value, stateMatch.Groups[ResourceDecoder.LookupString(-1293378985)].Value, inferredYear.Value }, null));
            var culture = System.Globalization.CultureInfo.InvariantCulture;
            var formats = new[] { ResourceDecoder.LookupString(-1293378120), ResourceDecoder.LookupString(-1293378154) };
            // The text must fit one of the two exact formats under the invariant culture, with
            // extra whitespace allowed. Otherwise the line yields None and the shared cells keep
            // their values.
            if (!DateTime.TryParseExact(candidate, formats, culture, System.Globalization.DateTimeStyles.AllowWhiteSpaces, out var parsed))
            {
              return null;
            }
            var local = parsed;

            // Year rollback: without an explicit year, the parsed time may not lie more than one
            // day after the previous parsed time, or after now for the first line. For example,
            // with a previous time of 2 Jan 2024 and a line reading 31 Dec, year 2024 gives 31 Dec
            // 2024, which is later than 3 Jan 2024, so one pass moves it to 31 Dec 2023.
            if (!hasYear)
            {
              var inferredReference = Microsoft.FSharp.Core.OptionModule.DefaultValue<DateTime>(now.DateTime, previous.Value);
              // The reference stays fixed while local moves back a whole year on each pass, so the
              // loop ends once local falls at or below reference plus one day.
              while (DateTime.Compare(local, inferredReference.AddDays(1d)) > 0)
              {
                local = local.AddYears(-1);
                inferredYear.Value = inferredYear.Value - 1;
              }
            }

            // Updated before resolveLocal runs, so a line whose local time cannot be resolved
            // still advances the year-inference state.
            previous.Value = Microsoft.FSharp.Core.FSharpOption<DateTime>.Some(local);
            inferredYear.Value = local.Year;
            // resolveLocal turns the wall-clock time into a DateTimeOffset. A None result drops
            // the line.
            var resolvedTimestamp = resolveLocal.Invoke(local);
            if (!(resolvedTimestamp is not null))
            {
              return null;
            }
            var timestamp = resolvedTimestamp.Value;
            var stateName = stateLine;
            string transitionType;
            string reason;
            // The fixed state name from the first prefix picks one transition type and reason
            // pair, and every other state picks the other pair. The same looked-up value serves as
            // the transition type in one branch and as the reason in the other.
            if (string.Equals(stateLine, ResourceDecoder.LookupString(-1293263940), StringComparison.Ordinal))
            {
              transitionType = ResourceDecoder.LookupString(-1293378167);
              reason = ResourceDecoder.LookupString(-1293378049);
            }
            else
            {
              transitionType = ResourceDecoder.LookupString(-1293378072);
              reason = ResourceDecoder.LookupString(-1293378167);
            }

            // The identity is the lowercase hex SHA-256 of the UTF-8 line, which is 64 characters.
            // Identical lines therefore get identical identities, and a one-character change gives
            // a different one.
            var sourceIdentity = Convert.ToHexString(System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(line))).ToLowerInvariant();
            var event_ = MacPowerTransitions.CreatePowerTransition(stateName, transitionType, reason, timestamp, ResourceDecoder.LookupString(-1293378086), sourceIdentity);
            return Microsoft.FSharp.Core.FSharpOption<Tuple<DateTimeOffset, string, BraveBex.PowerTransition>>.Some(new Tuple<DateTimeOffset, string, BraveBex.PowerTransition>(timestamp, sourceIdentity, event_));
        }
    }

    /// <summary>
    /// Stateless pmset line parser, shared through the single Instance.
    /// </summary>
    internal sealed class PmsetLineParser : Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpOption<PmsetRecord>>
    {
        internal PmsetLineParser()
        {
        }

        internal static readonly PmsetLineParser Instance = new PmsetLineParser();

        /// <summary>
        /// Lines without a parsable pmset timestamp yield None at once. Otherwise ParsePmsetLine
        /// gets the line, the parsed timestamp and null as its third argument, and its result is
        /// returned as is.
        /// </summary>
        public override Microsoft.FSharp.Core.FSharpOption<PmsetRecord> Invoke(string line)
        {
            var timestamp = MacPowerTransitions.ParsePmsetTimestamp(line);
            if (!(timestamp is not null))
            {
              return null;
            }

            return MacPowerTransitions.ParsePmsetLine(line, timestamp, null);
        }
    }

  /// <summary>
  /// Projects a pmset record to a (timestamp, description) tuple. Because System.Tuple compares by
  /// value, records with equal time and description give equal keys.
  /// </summary>
  internal sealed class PmsetRecordKeySelector : Microsoft.FSharp.Core.FSharpFunc<PmsetRecord, Tuple<DateTimeOffset, string>>
  {
      internal PmsetRecordKeySelector()
      {
      }

      internal static readonly PmsetRecordKeySelector Instance = new PmsetRecordKeySelector();

      public override Tuple<DateTimeOffset, string> Invoke(PmsetRecord record)
      {
          return new Tuple<DateTimeOffset, string>(record.timestamp, record.description);
      }
  }

  /// <summary>
  /// Same projection for unified records, using label as the text part of the (timestamp, text)
  /// key.
  /// </summary>
  internal sealed class RecordKeys : Microsoft.FSharp.Core.FSharpFunc<UnifiedRecord, Tuple<DateTimeOffset, string>>
  {
      internal RecordKeys()
      {
      }

      internal static readonly RecordKeys Instance = new RecordKeys();

      public override Tuple<DateTimeOffset, string> Invoke(UnifiedRecord record)
      {
          return new Tuple<DateTimeOffset, string>(record.timestamp, record.label);
      }
  }

  /// <summary>
  /// Called once per (index, record) pair. It appends a candidate for each sleep record and for
  /// each wake that closes a pending sleep, and shares pendingSleep with its creator.
  /// </summary>
  internal sealed class CandidateCollector : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<int, PmsetRecord, Microsoft.FSharp.Core.Unit>
  {
      /// <summary>
      /// Receives every candidate in call order, each tagged with the record's index.
      /// </summary>
      public List<MacPowerTransitions.Candidate> output;
      /// <summary>
      /// Holds the latest unpaired sleep record and its index, or None when no sleep is waiting.
      /// </summary>
      public Microsoft.FSharp.Core.FSharpRef<Microsoft.FSharp.Core.FSharpOption<Tuple<int, PmsetRecord>>> pendingSleep;

      internal CandidateCollector(List<MacPowerTransitions.Candidate> output, Microsoft.FSharp.Core.FSharpRef<Microsoft.FSharp.Core.FSharpOption<Tuple<int, PmsetRecord>>> pendingSleep)
      {
          this.output = output;
          this.pendingSleep = pendingSleep;
      }

      public override Microsoft.FSharp.Core.Unit Invoke(int num, PmsetRecord record)
      {
          // Records with no event kind produce nothing and leave the pending sleep unchanged.
          if (!(record.eventKind is not null))
          {
            return null;
          }
          string state;
          // Every non-sleep kind is handled as a possible wake. It pairs only when a sleep is
          // pending.
          if (!record.eventKind.Value.IsSleep)
          {
            var matchValue_1 = pendingSleep.Value;
            if (matchValue_1 is not null)
            {
              var matchValue = matchValue_1.Value;
              var sleep = matchValue.Item2;
              // A record earlier than the pending sleep is ignored, and the sleep stays pending
              // for a later record.
              if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericGreaterOrEqualIntrinsic<DateTimeOffset>(record.timestamp, sleep.timestamp))
              {
                if (sleep.eventKind is not null && sleep.eventKind.Value.IsSleep)
                {
                  var sleepState = ((PmsetEventKind.Sleep)sleep.eventKind.Value).State;
                  state = sleepState;
                }
                else
                {
                  // Fallback wake state, used only when the stored record's kind is not Sleep.
                  state = ResourceDecoder.LookupString(-1293239290);
                }

                var wakeState = state;
                var event_1 = MacPowerTransitions.CreatePowerTransition(ResourceDecoder.LookupString(-1293263954), wakeState, ResourceDecoder.LookupString(-1293378049), record.timestamp, ResourceDecoder.LookupString(-1293378111), record.description);
                // Links the wake to its sleep by prefixing the sleep record's description.
                event_1.CycleIdentity = ResourceDecoder.LookupString(-1293378099) + sleep.description;
                var span = record.timestamp - sleep.timestamp;
                // Milliseconds asleep, truncated by the cast. For example, a sleep at 10:00:00 and
                // a wake at 10:05:30.250 give 330250.
                event_1.InactiveDurationMs = Microsoft.FSharp.Core.FSharpValueOption<long>.NewValueSome((long)span.TotalMilliseconds);
                event_1.HeadlineMetric = ResourceDecoder.LookupString(-1293198176);
                event_1.Quality = ResourceDecoder.LookupString(-1293198841);
                event_1.Completeness = ResourceDecoder.LookupString(-1293378242);
                event_1.DetailRank = 1;
                event_1.WakeSource = record.source2;
                event_1.PowerSource = record.detail;
                output.Add(new MacPowerTransitions.Candidate(num, record.timestamp, record.description, event_1));
                // Clearing the cell means a second wake before the next sleep finds nothing
                // pending and adds no candidate.
                pendingSleep.Value = null;
              }
            }

            return null;
          }

          // Each sleep record becomes its own transition, with the sleep state as its reason,
          // added whether or not it is ever paired.
          var event_ = MacPowerTransitions.CreatePowerTransition(ResourceDecoder.LookupString(-1293263990), ResourceDecoder.LookupString(-1293378072), ((PmsetEventKind.Sleep)record.eventKind.Value).State, record.timestamp, ResourceDecoder.LookupString(-1293378111), record.description);
          event_.PowerSource = record.detail;
          output.Add(new MacPowerTransitions.Candidate(num, record.timestamp, record.description, event_));
          // A newer sleep replaces any sleep still pending, so the older one never gets a paired
          // wake.
          pendingSleep.Value = Microsoft.FSharp.Core.FSharpOption<Tuple<int, PmsetRecord>>.Some(new Tuple<int, PmsetRecord>(num, record));
          return null;
      }
  }

  /// <summary>
  /// Completes the shared cancellation source. TrySetResult makes repeated signals, or a signal
  /// after completion, a no-op instead of an exception.
  /// </summary>
  [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Closure)]
  internal sealed class CancellationSignal
  {
      public System.Threading.Tasks.TaskCompletionSource<Microsoft.FSharp.Core.Unit> cancelled;

      public CancellationSignal(System.Threading.Tasks.TaskCompletionSource<Microsoft.FSharp.Core.Unit> cancelled)
      {
          this.cancelled = cancelled;
      }

      internal void SignalCancelled()
      {
          this.cancelled.TrySetResult(null);
      }
  }

  /// <summary>
  /// First step of the process wait. It races the drain, the exit, the timeout, overflow and
  /// cancellation, and hands the first finished task to ProcessExitContinuation.
  /// </summary>
  internal sealed class ProcessCancellationContinuation : Microsoft.FSharp.Core.FSharpFunc<CancellationTokenRegistration, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>>>
  {
      public CancellationToken cancellationToken;
      public System.Diagnostics.Process proc;
      public System.Threading.Tasks.TaskCompletionSource<Microsoft.FSharp.Core.Unit> overflow;
      public System.Threading.Tasks.TaskCompletionSource<Microsoft.FSharp.Core.Unit> cancelled;
      public System.Threading.Tasks.Task<string[]> drainsTask;
      public System.Threading.Tasks.Task exitTask;
      public System.Threading.Tasks.Task timeoutTask;

      internal ProcessCancellationContinuation(CancellationToken cancellationToken, System.Diagnostics.Process proc, System.Threading.Tasks.TaskCompletionSource<Microsoft.FSharp.Core.Unit> overflow, System.Threading.Tasks.TaskCompletionSource<Microsoft.FSharp.Core.Unit> cancelled, System.Threading.Tasks.Task<string[]> drainsTask, System.Threading.Tasks.Task exitTask, System.Threading.Tasks.Task timeoutTask)
      {
          this.cancellationToken = cancellationToken;
          this.proc = proc;
          this.overflow = overflow;
          this.cancelled = cancelled;
          this.drainsTask = drainsTask;
          this.exitTask = exitTask;
          this.timeoutTask = timeoutTask;
      }

      /// <summary>
      /// The registration argument is not used here. Task.WhenAny returns the task instance that
      /// finished first, which lets the next steps identify it by reference.
      /// </summary>
      public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>> Invoke(CancellationTokenRegistration _arg_1)
      {
          var waitTask = Microsoft.FSharp.Control.FSharpAsync.AwaitTask(System.Threading.Tasks.Task.WhenAny(new System.Threading.Tasks.Task[] { drainsTask, exitTask, timeoutTask, overflow.Task, cancelled.Task }));
          Microsoft.FSharp.Core.FSharpFunc<System.Threading.Tasks.Task, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>>> binder = new ProcessExitContinuation(cancellationToken, proc, overflow, cancelled, drainsTask, exitTask, timeoutTask);
          return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new AsyncBindActivation(waitTask, binder));
      }
  }

  /// <summary>
  /// Second step. When the process exit or the output drain wins alone, it waits once more so that
  /// the final decision rests on a task that can end the run.
  /// </summary>
  internal sealed class ProcessExitContinuation : Microsoft.FSharp.Core.FSharpFunc<System.Threading.Tasks.Task, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>>>
  {
      public CancellationToken cancellationToken;
      public System.Diagnostics.Process proc;
      public System.Threading.Tasks.TaskCompletionSource<Microsoft.FSharp.Core.Unit> overflow;
      public System.Threading.Tasks.TaskCompletionSource<Microsoft.FSharp.Core.Unit> cancelled;
      public System.Threading.Tasks.Task<string[]> drainsTask;
      public System.Threading.Tasks.Task exitTask;
      public System.Threading.Tasks.Task timeoutTask;

      internal ProcessExitContinuation(CancellationToken cancellationToken, System.Diagnostics.Process proc, System.Threading.Tasks.TaskCompletionSource<Microsoft.FSharp.Core.Unit> overflow, System.Threading.Tasks.TaskCompletionSource<Microsoft.FSharp.Core.Unit> cancelled, System.Threading.Tasks.Task<string[]> drainsTask, System.Threading.Tasks.Task exitTask, System.Threading.Tasks.Task timeoutTask)
      {
          this.cancellationToken = cancellationToken;
          this.proc = proc;
          this.overflow = overflow;
          this.cancelled = cancelled;
          this.drainsTask = drainsTask;
          this.exitTask = exitTask;
          this.timeoutTask = timeoutTask;
      }

      public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>> Invoke(System.Threading.Tasks.Task completed)
      {
          Microsoft.FSharp.Control.FSharpAsync<System.Threading.Tasks.Task> section;
          // The process has exited but its output drain is still open. The process tree is killed
          // and the race repeats without exitTask, so exit cannot win twice.
          if (object.ReferenceEquals(completed, exitTask) && !drainsTask.IsCompleted)
          {
              try
              {
                  proc.Kill(true);
              }
              catch (Exception ex)
              {
                  // Any exception from Kill is caught and discarded, so the second race still
                  // starts.
                  var objArg = ex is System.Runtime.CompilerServices.RuntimeWrappedException rw ? rw.WrappedException : ex;
                  var _ = (Exception)objArg;
              }

              section = Microsoft.FSharp.Control.FSharpAsync.AwaitTask(System.Threading.Tasks.Task.WhenAny(new System.Threading.Tasks.Task[] { drainsTask, timeoutTask, overflow.Task, cancelled.Task }));
          }
          else
          {
              // If the drain won while the process is still running, the race waits for exit,
              // timeout, overflow or cancellation. In every other case the winning task passes
              // through unchanged.
              section = object.ReferenceEquals(completed, drainsTask) && !exitTask.IsCompleted ? Microsoft.FSharp.Control.FSharpAsync.AwaitTask(System.Threading.Tasks.Task.WhenAny(new System.Threading.Tasks.Task[] { exitTask, timeoutTask, overflow.Task, cancelled.Task })) : (Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new CompletedTaskAsync(completed)));
          }

          var stopTask = section;
          // The binder gets no exitTask. From here on only cancellation, timeout, overflow or the
          // finished drain decide the result.
          Microsoft.FSharp.Core.FSharpFunc<System.Threading.Tasks.Task, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>>> binder = new ProcessTimeoutContinuation(cancellationToken, proc, overflow, cancelled, drainsTask, timeoutTask);
          return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new BindAsyncComputation(stopTask, binder));
      }
  }

  /// <summary>
  /// Wraps an already-finished task as an async that succeeds with it at once, so both branches
  /// above produce the same async type.
  /// </summary>
  internal sealed class CompletedTaskAsync : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<System.Threading.Tasks.Task>, Microsoft.FSharp.Control.AsyncReturn>
  {
      public System.Threading.Tasks.Task completed;

      internal CompletedTaskAsync(System.Threading.Tasks.Task completed)
      {
          this.completed = completed;
      }

      public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<System.Threading.Tasks.Task> ctxt)
      {
          return Microsoft.FSharp.Control.AsyncActivation<System.Threading.Tasks.Task>.Success(ctxt, this.completed);
      }
  }

  /// <summary>
  /// Final step, which maps the deciding task to the outcome. Cancellation is checked first, then
  /// timeout, then overflow. Each of these kills the process tree and drains the streams before
  /// reporting.
  /// </summary>
  internal sealed class ProcessTimeoutContinuation : Microsoft.FSharp.Core.FSharpFunc<System.Threading.Tasks.Task, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>>>
  {
      public System.Threading.CancellationToken cancellationToken;
      public System.Diagnostics.Process proc;
      public System.Threading.Tasks.TaskCompletionSource<Microsoft.FSharp.Core.Unit> overflow;
      public System.Threading.Tasks.TaskCompletionSource<Microsoft.FSharp.Core.Unit> cancelled;
      public System.Threading.Tasks.Task<string[]> drainsTask;
      public System.Threading.Tasks.Task timeoutTask;

      internal ProcessTimeoutContinuation(System.Threading.CancellationToken cancellationToken, System.Diagnostics.Process proc, System.Threading.Tasks.TaskCompletionSource<Microsoft.FSharp.Core.Unit> overflow, System.Threading.Tasks.TaskCompletionSource<Microsoft.FSharp.Core.Unit> cancelled, System.Threading.Tasks.Task<string[]> drainsTask, System.Threading.Tasks.Task timeoutTask)
      {
          this.cancellationToken = cancellationToken;
          this.proc = proc;
          this.overflow = overflow;
          this.cancelled = cancelled;
          this.drainsTask = drainsTask;
          this.timeoutTask = timeoutTask;
      }

      public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>> Invoke(System.Threading.Tasks.Task completed)
      {
          if (object.ReferenceEquals(completed, cancelled.Task))
          {
              try
              {
                  proc.Kill(true);
              }
              catch (Exception ex)
              {
                  var objArg = ex is System.Runtime.CompilerServices.RuntimeWrappedException rw ? rw.WrappedException : ex;
                  var _ = (Exception)objArg;
              }

              MacPowerTransitions.drainStream(proc, drainsTask, null);
              // Cancellation is reported by throwing with the caller's token, not as an error
              // result.
              throw new OperationCanceledException(cancellationToken);
          }
          if (object.ReferenceEquals(completed, timeoutTask))
          {
              try
              {
                  proc.Kill(true);
              }
              catch (Exception ex)
              {
                  var objArg = ex is System.Runtime.CompilerServices.RuntimeWrappedException rw ? rw.WrappedException : ex;
                  var _ = (Exception)objArg;
              }

              MacPowerTransitions.drainStream(proc, drainsTask, null);
              // A timeout becomes the Timeout failure case after the process is stopped and its
              // output drained.
              var result = Microsoft.FSharp.Core.FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>.NewError(MacPowerTransitions.MacPowerCommandFailure.TimeoutCase);
              return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new StoredResultSuccessB(result));
          }

          if (object.ReferenceEquals(completed, overflow.Task))
          {
              try
              {
                  proc.Kill(true);
              }
              catch (Exception ex)
              {
                  var objArg = ex is System.Runtime.CompilerServices.RuntimeWrappedException rw ? rw.WrappedException : ex;
                  var _ = (Exception)objArg;
              }

              MacPowerTransitions.drainStream(proc, drainsTask, null);
              // Exceeding the output limit becomes the OutputLimitExceeded failure case.
              var result = Microsoft.FSharp.Core.FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>.NewError(MacPowerTransitions.MacPowerCommandFailure.OutputLimitExceededCase);
              return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new StoredResultSuccessC(result));
          }

          // Reached only after drainsTask has finished, in every path through the earlier steps.
          // The awaited lines and overflow then go to WaitForExitContinuation to build the
          // response.
          var outputTask = Microsoft.FSharp.Control.FSharpAsync.AwaitTask(drainsTask);
          Microsoft.FSharp.Core.FSharpFunc<string[], Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>>> binder = new WaitForExitContinuation(proc, overflow);
          return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new ArgumentsBindContinuation(outputTask, binder));
      }
  }

  /// <summary>
  /// Starts the given task-returning computation inside the current async context and feeds its
  /// result to the binder.
  /// </summary>
  internal sealed class BindAsyncComputation : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>>, Microsoft.FSharp.Control.AsyncReturn>
  {
      public Microsoft.FSharp.Control.FSharpAsync<System.Threading.Tasks.Task> computation;
      public Microsoft.FSharp.Core.FSharpFunc<System.Threading.Tasks.Task, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>>> binder;

      internal BindAsyncComputation(Microsoft.FSharp.Control.FSharpAsync<System.Threading.Tasks.Task> computation, Microsoft.FSharp.Core.FSharpFunc<System.Threading.Tasks.Task, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>>> binder)
      {
          this.computation = computation;
          this.binder = binder;
      }

      public override Microsoft.FSharp.Control.AsyncReturn Invoke(Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>> ctxt)
      {
          return Microsoft.FSharp.Control.AsyncPrimitives.Bind(ctxt, this.computation, this.binder);
      }
  }

  internal sealed partial class AsyncBindActivation : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>>, Microsoft.FSharp.Control.AsyncReturn>
  {
      /// <summary>
      /// The first five-way race, whose winning task is passed on to binder.
      /// </summary>
      public Microsoft.FSharp.Control.FSharpAsync<System.Threading.Tasks.Task> computation;
      public Microsoft.FSharp.Core.FSharpFunc<System.Threading.Tasks.Task, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>>> binder;

      internal AsyncBindActivation(Microsoft.FSharp.Control.FSharpAsync<System.Threading.Tasks.Task> computation, Microsoft.FSharp.Core.FSharpFunc<System.Threading.Tasks.Task, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpResult<MacPowerTransitions.MacPowerCommandResponse, MacPowerTransitions.MacPowerCommandFailure>>> binder)
      {
          this.computation = computation;
          this.binder = binder;
      }
  }
}
