using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    // The rest of the SensorTask module, written from its callers in SensorTask.cs.
    public static partial class SensorTask
    {
        /// <summary>
        /// True while a sampling task that outlived CollectSamples is still running; finished
        /// tasks are dropped from ActiveTasks here.
        /// </summary>
        internal static bool IsSensorReadPending()
        {
            lock (SyncRoot)
            {
                ActiveTasks.RemoveAll(TaskCompletionProbe.IsTaskCompleted);
                return ActiveTasks.Count > 0;
            }
        }

        internal static void ReportUnfinishedTask(Task task)
        {
            lock (SyncRoot)
            {
                ActiveTasks.Add(task);
            }
        }

        internal sealed partial class Recording
        {
            internal Recording(int intervalMs)
            {
                this.intervalMs = intervalMs;
                samples = new List<Tuple<DateTime, InfoTypes.Sensors>>();
                lastTimestamp = null;
            }

            /// <summary>
            /// Adds the gap since the previous sample start (Stopwatch ticks) to the measured
            /// interval.
            /// </summary>
            internal void MarkSampleStart(long timestamp)
            {
                lock (samples)
                {
                    if (lastTimestamp != null)
                    {
                        gapSum += timestamp - lastTimestamp.Value;
                        gapCount++;
                    }
                    lastTimestamp = FSharpOption<long>.Some(timestamp);
                }
            }

            internal void Add(Tuple<DateTime, InfoTypes.Sensors> sample)
            {
                lock (samples)
                {
                    samples.Add(sample);
                }
            }

            /// <summary>
            /// The samples so far and the mean measured interval in ms; the requested interval
            /// while fewer than two samples have started.
            /// </summary>
            internal Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double> BuildResult()
            {
                lock (samples)
                {
                    double interval = gapCount > 0 ? (double)gapSum / gapCount * 1000.0 / Stopwatch.Frequency : intervalMs;
                    return new Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>(ListModule.OfSeq(samples.ToArray()), interval);
                }
            }
        }

        internal sealed partial class SensorHandle
        {
            internal SensorHandle(Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> sensorTask, CancellationTokenSource sensorCancelToken)
            {
                this.sensorTask = sensorTask;
                this.sensorCancelToken = sensorCancelToken;
            }

            /// <summary>
            /// Stops the sampling loop; the token source is disposed once the task has ended.
            /// </summary>
            public void Dispose()
            {
                sensorCancelToken.Cancel();
                SensorTokenOwner owner = new SensorTokenOwner(sensorCancelToken);
                sensorTask.ContinueWith(task => owner.DisposeSensorToken(task));
            }
        }
    }
}
