// Members of the VDI test modules that are called in this tree but were written nowhere: the
// marker search region and frame tracker, the on-screen code reader, the latency tracker's frame
// entry points and summary, and the quality analyzer's metric core. Written from their callers.
using System;
using System.Drawing;
using System.Linq;
using Emgu.CV;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Tests.Vdi
{
    public static partial class ArucoDetector
    {
        /// <summary>
        /// Carries the frame number read from the marker pattern between captured frames. Only the
        /// pipeline state holds it in this tree.
        /// </summary>
        public sealed class FrameTracker
        {
            public long LastFrameId = -1L;
        }

        /// <summary>
        /// The detector's own search region: the marker box clipped to the frame, or None when the
        /// box lies wholly outside it.
        /// </summary>
        internal static FSharpOption<Rectangle> ComputeSearchRegion(Rectangle markerBounds, int frameWidth, int frameHeight)
        {
            Rectangle clipped = Rectangle.Intersect(markerBounds, new Rectangle(0, 0, frameWidth, frameHeight));
            return clipped.Width > 0 && clipped.Height > 0 ? FSharpOption<Rectangle>.Some(clipped) : null;
        }

        /// <summary>
        /// Stand-in: the marker decoder (dictionary and bit reading) is not in this source tree, so
        /// no marker is ever found and detection ends in its timeout.
        /// </summary>
        internal static Tuple<int, PointF[]>[] FindMarkers(Mat frame)
        {
            return Array.Empty<Tuple<int, PointF[]>>();
        }
    }

    public static partial class QrDecoder
    {
        /// <summary>
        /// Stand-in: the reader of the on-screen code and the layout of its text are not in this
        /// source tree, so no payload is read and no latency sample is taken.
        /// </summary>
        public static FSharpOption<QrPayload> TryDecode(Mat image)
        {
            return null;
        }
    }

    public static partial class LatencyTracker
    {
        /// <summary>
        /// Records the counter read from a frame at the given time (ApplyFrame under the state's
        /// lock) and the time the counter was last seen.
        /// </summary>
        internal static void RecordDetection(LatencyTrackerState state, int counter, DateTime timestamp)
        {
            lock (state.SyncRoot)
            {
                ApplyFrame(state, counter, timestamp, null);
                state.FrameTimestamps = FSharpList<DateTime>.Cons(timestamp, state.frameTimestamps);
                state.LastFrameTime = FSharpOption<DateTime>.Some(timestamp);
            }
        }

        /// <summary>
        /// The input is taken as interrupted when a counter was seen once but not for longer than the
        /// key press window.
        /// </summary>
        internal static bool isInterrupted(LatencyTrackerState state)
        {
            FSharpOption<DateTime> last = state.LastFrameTime;
            return last != null && (DateTime.Now - last.Value).TotalSeconds > WindowSeconds();
        }

        /// <summary>
        /// Min, max, mean and 95th percentile (nearest rank; the field ToLatencyMetrics passes on as
        /// P95Ms) of the measured latencies; all zero when none was measured.
        /// </summary>
        public static LatencySummary Summarize(LatencyTrackerState state)
        {
            FSharpList<double> values;
            lock (state.SyncRoot)
            {
                values = ListModule.Reverse(state.latencies);
            }
            if (values.IsEmpty)
            {
                return new LatencySummary(0.0, 0.0, 0.0, 0.0, 0, values);
            }
            double[] sorted = values.OrderBy(v => v).ToArray();
            double p95 = sorted[Math.Max(0, (int)Math.Ceiling(0.95 * sorted.Length) - 1)];
            return new LatencySummary(sorted[0], sorted[sorted.Length - 1], values.Average(), p95, values.Length, values);
        }
    }
}
