using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.FSharp.Collections;

namespace Renvato.Tests.Vdi
{
    public static partial class FrameMetrics
    {
        /// <summary>
        /// The frames the counter ran through while sampling: highest frame number minus lowest,
        /// plus one. Numbers skipped between samples are frames that were not captured.
        /// </summary>
        internal static int CountExpectedFrames(List<Tuple<long, DateTime>> samples, Microsoft.FSharp.Core.Unit unitVar)
        {
            FSharpList<long> numbers = SeqModule.ToList(SeqModule.Map(FrameNumberSelector.Instance, samples));
            return (int)(SeqModule.Max(numbers) - SeqModule.Min(numbers) + 1L);
        }
    }

    public static partial class ArucoDetector
    {
        /// <summary>Mean length of the marker's edges, corner to corner and back to the first.</summary>
        internal static float AverageEdgeLength(PointF[] corners)
        {
            float sum = 0f;
            for (int i = 0; i < corners.Length; i++)
            {
                PointF a = corners[i];
                PointF b = corners[(i + 1) % corners.Length];
                sum += (float)Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y));
            }
            return corners.Length == 0 ? 0f : sum / corners.Length;
        }
    }
    public static partial class LatencyTracker
    {
        /// <summary>
        /// Records a key press sent at the given time. Pending presses older than the window
        /// (five seconds before this one) are dropped; the list stays in time order.
        /// </summary>
        internal static void RecordEmit(LatencyTrackerState state, DateTime emitted)
        {
            lock (state.SyncRoot)
            {
                state.Keypresses = ListModule.Append(ListModule.Filter(new KeypressAgeFilter(emitted), state.keypresses), ListModule.Singleton(new KeypressRecord(emitted)));
            }
        }
    }
}
