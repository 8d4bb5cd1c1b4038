/*
 * Supplies F# function objects over marker detections, each a tuple of marker id and corner
 * points, so ArucoDetector can pass them to F# sequence operations as projections, filters and
 * grouping keys. The stateless ones are shared through a single static instance. The filters
 * instead capture their comparison value when they are built, so each distinct median or id needs
 * its own object.
 */
using System;
using System.Drawing;
using Microsoft.FSharp.Core;

namespace Renvato.Tests.Vdi
{
    public static partial class ArucoDetector
    {
        internal sealed class CornerSelector : FSharpFunc<Tuple<int, PointF[]>, PointF[]>
        {
            /// <summary>
            /// One shared object is enough because Invoke reads nothing but its argument.
            /// </summary>
            internal static readonly CornerSelector Instance;

            static CornerSelector()
            {
                Instance = new CornerSelector();
            }

            internal CornerSelector()
            {
            }

            public override PointF[] Invoke(Tuple<int, PointF[]> detection)
            {
                return detection.Item2;
            }
        }

        internal sealed class MedianSizeSelector : FSharpFunc<Tuple<int, PointF[]>, bool>
        {
            /// <summary>
            /// This is the reference edge length, captured at construction; the tolerance in Invoke
            /// is derived from it.
            /// </summary>
            internal readonly float medianSize;

            internal MedianSizeSelector(float medianSize)
            {
                this.medianSize = medianSize;
            }

            public override bool Invoke(Tuple<int, PointF[]> detection)
            {
                PointF[] corners = detection.Item2;
                // A detection is accepted when its average edge length, as computed by
                // ArucoDetector.AverageEdgeLength, lies within 30% of the median. For example,
                // with a median of 20 the tolerance is 6, so averages from 14 to 26 pass and 27
                // fails. If the median is zero, only an exact zero average passes.
                return Math.Abs(ArucoDetector.AverageEdgeLength(corners) - medianSize) <= medianSize * 0.3f;
            }
        }

        internal sealed class IdKeySelector : FSharpFunc<Tuple<int, PointF[]>, int>
        {
            internal static readonly IdKeySelector Instance;

            static IdKeySelector()
            {
                Instance = new IdKeySelector();
            }

            internal IdKeySelector()
            {
            }

            /// <summary>
            /// This returns the id, so detections can be grouped or keyed by marker.
            /// </summary>
            public override int Invoke(Tuple<int, PointF[]> detection)
            {
                return detection.Item1;
            }
        }

        internal sealed class IdMatchFilter : FSharpFunc<Tuple<int, PointF[]>, bool>
        {
            internal readonly int id;

            internal IdMatchFilter(int id)
            {
                this.id = id;
            }

            public override bool Invoke(Tuple<int, PointF[]> detection)
            {
                int markerId = detection.Item1;
                // Only detections whose id equals the captured id pass.
                return markerId == id;
            }
        }

        internal sealed class MarkerIdProjection : FSharpFunc<Tuple<int, PointF[]>, int>
        {
            internal static readonly MarkerIdProjection Instance;

            static MarkerIdProjection()
            {
                Instance = new MarkerIdProjection();
            }

            internal MarkerIdProjection()
            {
            }

            public override int Invoke(Tuple<int, PointF[]> detection)
            {
                // This projects the same Item1 as IdKeySelector.
                return detection.Item1;
            }
        }
    }
}
