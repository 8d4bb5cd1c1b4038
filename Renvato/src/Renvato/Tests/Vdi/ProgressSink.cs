/*
 * Defines the progress events a run reports (waiting, marker detected, countdown, capturing
 * metrics, and three payload-free outcomes) and publishes them to at most one subscriber at a
 * time. ProgressEvent is a tagged union: each case subclass passes a fixed tag to the base, and
 * equality, ordering and hashing switch on that tag before comparing the case's fields. Publish
 * reads the current handler from ProgressSinkState and does nothing when none is set. Subscribe
 * installs ProgressPrinter, which turns each event into a one-line JSON object via ToJson and
 * writes it to stderr. MarkerBox is the four-integer box carried by Detected events.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;
using Unit = Microsoft.FSharp.Core.Unit;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Renvato.Tests.Vdi
{
    /// <summary>
    /// Structured JSON progress updates emitted as a run ticks (waiting, detected, countdown,
    /// capturing with fps/quality/latency, and the final outcome).
    ///
    /// Subscribers: any code that wants to observe ticker progress. The default sink writes each
    /// event to stderr as one JSON line.
    /// </summary>
    public static class ProgressSink
    {
        /// <summary>
        /// Base of a closed set of event cases, told apart by Tag rather than by type tests.
        /// Instances are built only through the New* factories or the shared Finished, Cancelled
        /// and Failed instances, because the constructors are internal.
        /// </summary>
        public class ProgressEvent : IEquatable<ProgressEvent>, IStructuralEquatable, IComparable<ProgressEvent>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The case number: 0 Waiting, 1 Detected, 2 Countdown, 3 Capturing, 4 Finished, 5
            /// Cancelled, 6 Failed. Comparison orders events by this value first.
            /// </summary>
            internal readonly int _tag;

            /// <summary>
            /// The fieldless cases are single shared instances, so every Finished event is the same
            /// object, and the same holds for Cancelled and for Failed.
            /// </summary>
            internal static readonly ProgressEvent FinishedCase = new ProgressEvent(4);

            internal static readonly ProgressEvent CancelledCase = new ProgressEvent(5);

            internal static readonly ProgressEvent FailedCase = new ProgressEvent(6);

            internal ProgressEvent(int tag)
            {
                _tag = tag;
            }

            /// <summary>
            /// Each New* factory allocates a fresh case object, and that object's constructor sets
            /// the tag that the matching Is* property tests.
            /// </summary>
            public static ProgressEvent NewWaiting(int durationSeconds)
            { return new Waiting(durationSeconds); }

            public bool IsWaiting => Tag == 0;

            public static ProgressEvent NewDetected(int monitorIndex, MarkerBox markerBox)
            { return new Detected(monitorIndex, markerBox); }

            public bool IsDetected => Tag == 1;

            public static ProgressEvent NewCountdown(int secondsLeft)
            { return new Countdown(secondsLeft); }

            public bool IsCountdown => Tag == 2;

            public static ProgressEvent NewCapturing(int elapsedSeconds, int durationSeconds, double fps, double quality, double latencyMs)
            { return new Capturing(elapsedSeconds, durationSeconds, fps, quality, latencyMs); }

            public bool IsCapturing => Tag == 3;

            public static ProgressEvent Finished => FinishedCase;

            public bool IsFinished => Tag == 4;

            public static ProgressEvent Cancelled => CancelledCase;

            public bool IsCancelled => Tag == 5;

            public static ProgressEvent Failed => FailedCase;

            public bool IsFailed => Tag == 6;

            /// <summary>
            /// Every Is* property and every switch in this type reads this value, so a new case
            /// needs a new tag here and a new branch in each of those switches.
            /// </summary>
            public int Tag => _tag;

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ProgressSink.ProgressEvent, string>, Unit, string, string, ProgressSink.ProgressEvent>("")).Invoke(this);
            }

            /// <summary>
            /// Orders events first by case and then field by field within the case, so events sort
            /// Waiting, Detected, Countdown, Capturing, Finished, Cancelled, Failed. A null
            /// argument sorts before any event.
            /// </summary>
            public int CompareTo(ProgressEvent other)
            {
                if (this == null)
                {
                    if (other == null)
                    {
                        return 0;
                    }
                    return -1;
                }
                if (other == null)
                {
                    return 1;
                }
                // The tag difference sets the order between cases; for example, Waiting (0)
                // against Capturing (3) returns -3.
                if (_tag != other._tag)
                {
                    return _tag - other._tag;
                }
                switch (Tag)
                {
                    case 0:
                        return ((Waiting)this)._durationSeconds.CompareTo(((Waiting)other)._durationSeconds);

                    case 1:
                    {
                        var left = (Detected)this;
                        var right = (Detected)other;
                        var result = left._monitorIndex.CompareTo(right._monitorIndex);
                        if (result != 0)
                        {
                            return result;
                        }
                        // Marker boxes are compared by x, then y, then width, then height. The
                        // comparer passed here does not change that result.
                        return left._markerBox.CompareTo(right._markerBox, LanguagePrimitives.GenericComparer);
                    }

                    case 2:
                        return ((Countdown)this)._secondsLeft.CompareTo(((Countdown)other)._secondsLeft);

                    case 3:
                    {
                        var left = (Capturing)this;
                        var right = (Capturing)other;
                        var result = left._elapsedSeconds.CompareTo(right._elapsedSeconds);
                        if (result != 0)
                        {
                            return result;
                        }
                        result = left._durationSeconds.CompareTo(right._durationSeconds);
                        if (result != 0)
                        {
                            return result;
                        }
                        // Ties on elapsed and duration seconds fall through to fps, then quality,
                        // then latency. For example, (5, 30, 29.9, …) against (5, 30, 30.0, …)
                        // returns -1.
                        return ProgressSink.CompareCapturing(left, right, null);
                    }

                    // Finished, Cancelled and Failed carry no fields, so two events with the same
                    // tag of those cases compare as equal.
                    default:
                        return 0;
                }
            }

            /// <summary>
            /// Throws InvalidCastException when obj is not a ProgressEvent.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((ProgressSink.ProgressEvent)obj);
            }

            /// <summary>
            /// Same ordering as the typed CompareTo, but passes the caller's comparer down to the
            /// marker and double comparisons.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var other = (ProgressSink.ProgressEvent)obj;
                if (this == null)
                {
                    if (other == null)
                    {
                        return 0;
                    }
                    return -1;
                }
                if (other == null)
                {
                    return 1;
                }
                if (_tag != other._tag)
                {
                    return _tag - other._tag;
                }
                switch (Tag)
                {
                    case 0:
                        return ((Waiting)this)._durationSeconds.CompareTo(((Waiting)other)._durationSeconds);

                    case 1:
                    {
                        var left = (Detected)this;
                        var right = (Detected)other;
                        var result = left._monitorIndex.CompareTo(right._monitorIndex);
                        if (result != 0)
                        {
                            return result;
                        }
                        return left._markerBox.CompareTo(right._markerBox, comp);
                    }

                    case 2:
                        return ((Countdown)this)._secondsLeft.CompareTo(((Countdown)other)._secondsLeft);

                    case 3:
                    {
                        var left = (Capturing)this;
                        var right = (Capturing)other;
                        var result = left._elapsedSeconds.CompareTo(right._elapsedSeconds);
                        if (result != 0)
                        {
                            return result;
                        }
                        result = left._durationSeconds.CompareTo(right._durationSeconds);
                        if (result != 0)
                        {
                            return result;
                        }
                        return ProgressSink.CompareCapturingWithComparer(comp, left, right, null);
                    }

                    default:
                        return 0;
                }
            }

            /// <summary>
            /// Folds each field of the case into a running integer. Each step adds the constant,
            /// the field's hash, and the running value shifted left 6 and right 2. Fields are taken
            /// in reverse declaration order, and arithmetic wraps on overflow in the default
            /// unchecked context.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this == null)
                {
                    return 0;
                }
                var num = 0;
                switch (Tag)
                {
                    case 0:
                        // Unlike the other cases, Waiting starts from 0 rather than its tag.
                        // Waiting(10) therefore hashes to the constant plus 10.
                        num = -1640531527 + (((Waiting)this)._durationSeconds + ((num << 6) + (num >> 2)));
                        return num;

                    case 1:
                    {
                        var detected = (Detected)this;
                        // Seeding with the tag separates cases that have equal fields. For
                        // Countdown(3), the seed 2 gives 2<<6 = 128 and 2>>2 = 0, so the hash is
                        // the constant plus 131.
                        num = 1;
                        num = -1640531527 + (detected._markerBox.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                        num = -1640531527 + (detected._monitorIndex + ((num << 6) + (num >> 2)));
                        return num;
                    }

                    case 2:
                        num = 2;
                        num = -1640531527 + (((Countdown)this)._secondsLeft + ((num << 6) + (num >> 2)));
                        return num;

                    case 3:
                    {
                        var capturing = (Capturing)this;
                        num = 3;
                        // The double fields are hashed through the supplied comparer, and latency,
                        // quality and fps are mixed in before the two integer fields.
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, capturing._latencyMs) + ((num << 6) + (num >> 2)));
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, capturing._quality) + ((num << 6) + (num >> 2)));
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, capturing._fps) + ((num << 6) + (num >> 2)));
                        num = -1640531527 + (capturing._durationSeconds + ((num << 6) + (num >> 2)));
                        num = -1640531527 + (capturing._elapsedSeconds + ((num << 6) + (num >> 2)));
                        return num;
                    }

                    // Payload-free cases hash to their tag, so Finished gives 4, Cancelled 5 and
                    // Failed 6.
                    default:
                        return _tag;
                }
            }

            /// <summary>
            /// Uses F#'s generic equality comparer, so the hash stays consistent with the
            /// structural Equals overloads.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Structural equality using the given comparer for marker boxes. Capturing doubles are
            /// compared with ==, so a NaN field makes two otherwise identical events unequal here.
            /// </summary>
            public bool EqualsWithComparer(ProgressEvent other, IEqualityComparer comp)
            {
                if (this == null)
                {
                    return other == null;
                }
                if (other == null)
                {
                    return false;
                }
                if (_tag != other._tag)
                {
                    return false;
                }
                switch (Tag)
                {
                    case 0:
                        return ((Waiting)this)._durationSeconds == ((Waiting)other)._durationSeconds;

                    case 1:
                    {
                        var left = (Detected)this;
                        var right = (Detected)other;
                        if (left._monitorIndex == right._monitorIndex)
                        {
                            return left._markerBox.MatchesWith(right._markerBox, comp);
                        }
                        return false;
                    }

                    case 2:
                        return ((Countdown)this)._secondsLeft == ((Countdown)other)._secondsLeft;

                    case 3:
                    {
                        var left = (Capturing)this;
                        var right = (Capturing)other;
                        // All five fields must match. Integers are checked first, so the double
                        // comparisons run only when both seconds values already agree.
                        return left._elapsedSeconds == right._elapsedSeconds
                            && left._durationSeconds == right._durationSeconds
                            && left._fps == right._fps
                            && left._quality == right._quality
                            && left._latencyMs == right._latencyMs;
                    }

                    // Two events with the same payload-free tag are equal.
                    default:
                        return true;
                }
            }

            /// <summary>
            /// Returns false when obj is null or not a ProgressEvent; otherwise delegates to
            /// EqualsWithComparer.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                var valueTmp = this;
                var other = obj as ProgressSink.ProgressEvent;
                if (other != null)
                {
                    return valueTmp.EqualsWithComparer(other, comp);
                }
                return false;
            }

            /// <summary>
            /// Typed equality used by Equals(object) and by IEquatable consumers. A null argument
            /// equals only a null receiver.
            /// </summary>
            public bool Equals(ProgressEvent other)
            {
                if (this == null)
                {
                    return other == null;
                }
                if (other == null)
                {
                    return false;
                }
                if (_tag != other._tag)
                {
                    return false;
                }
                switch (Tag)
                {
                    case 0:
                        return ((Waiting)this)._durationSeconds == ((Waiting)other)._durationSeconds;

                    case 1:
                    {
                        var left = (Detected)this;
                        var right = (Detected)other;
                        if (left._monitorIndex == right._monitorIndex)
                        {
                            return left._markerBox.Equals(right._markerBox);
                        }
                        return false;
                    }

                    case 2:
                        return ((Countdown)this)._secondsLeft == ((Countdown)other)._secondsLeft;

                    case 3:
                        // For Capturing, CapturingEquals treats two NaN values in the same field
                        // as equal, unlike the == check in EqualsWithComparer.
                        return ProgressSink.CapturingEquals(this, other, null);

                    default:
                        return true;
                }
            }

            /// <summary>
            /// Sealed so that GetHashCode and Equals stay paired across all case subclasses.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                var other = obj as ProgressSink.ProgressEvent;
                if (other != null)
                {
                    return Equals(other);
                }
                return false;
            }

            /// <summary>
            /// Tag 0 case holding the run duration in seconds.
            /// </summary>
            public sealed class Waiting : ProgressEvent
            {
                internal readonly int _durationSeconds;

                internal Waiting(int durationSeconds) : base(0)
                {
                    _durationSeconds = durationSeconds;
                }

                public int DurationSeconds => _durationSeconds;
            }

            /// <summary>
            /// Tag 1 case holding the monitor index and the detected marker box.
            /// </summary>
            public sealed class Detected : ProgressEvent
            {
                internal readonly int _monitorIndex;

                internal readonly MarkerBox _markerBox;

                internal Detected(int monitorIndex, MarkerBox markerBox) : base(1)
                {
                    _monitorIndex = monitorIndex;
                    _markerBox = markerBox;
                }

                public int MonitorIndex => _monitorIndex;

                /// <summary>
                /// Read by ToJson to build the nested marker object.
                /// </summary>
                public MarkerBox MarkerBox2 => _markerBox;
            }

            public sealed class Countdown : ProgressEvent
            {
                internal readonly int _secondsLeft;

                internal Countdown(int secondsLeft) : base(2)
                {
                    _secondsLeft = secondsLeft;
                }

                public int SecondsLeft => _secondsLeft;
            }

            /// <summary>
            /// Tag 3 case carrying a capture snapshot: elapsed and total seconds plus fps, quality
            /// and latency in milliseconds.
            /// </summary>
            public sealed class Capturing : ProgressEvent
            {
                internal readonly int _elapsedSeconds;

                internal readonly int _durationSeconds;

                internal readonly double _fps;

                internal readonly double _quality;

                internal readonly double _latencyMs;

                internal Capturing(int elapsedSeconds, int durationSeconds, double fps, double quality, double latencyMs) : base(3)
                {
                    _elapsedSeconds = elapsedSeconds;
                    _durationSeconds = durationSeconds;
                    _fps = fps;
                    _quality = quality;
                    _latencyMs = latencyMs;
                }

                public int ElapsedSeconds => _elapsedSeconds;

                public int DurationSeconds => _durationSeconds;

                public double Fps => _fps;

                public double Quality => _quality;

                public double LatencyMs => _latencyMs;
            }
        }

        /// <summary>
        /// Returns the same literal that ToJson writes as the outcome of a Finished event.
        /// </summary>
        [DebuggerNonUserCode]
        public static string DefaultLabel()
        {
            return "pass";
        }

        /// <summary>
        /// Builds a flat JSON object that always has an "image" key and an "event" key naming the
        /// case, plus that case's fields, and serializes it without indentation.
        /// </summary>
        public static string /* string */ ToJson(ProgressSink.ProgressEvent /* ProgressSink.ProgressEvent */ evt)
        {
            var o = new JObject();
            // Written for every event, so each line can be told apart by this key alone.
            o["image"] = new JValue("renvato-vdi");
            // Waiting has no explicit branch and is handled by the default branch, which casts to
            // Waiting.
            switch (evt.Tag)
            {
                case 1: /* ProgressEvent.Detected */
                    var detectedNum = ((ProgressEvent.Detected)evt).MonitorIndex;
                    var marker = ((ProgressEvent.Detected)evt).MarkerBox2;
                    o["event"] = new JValue("detected");
                    o["monitorIndex"] = new JValue(detectedNum);
                    // The four box integers go into a nested object under "marker", not at the top
                    // level.
                    var markerO = new JObject();
                    markerO["red"] = new JValue(marker.X);
                    markerO["green"] = new JValue(marker.Y);
                    markerO["blue"] = new JValue(marker.Width);
                    markerO["padding"] = new JValue(marker.Height);
                    o["marker"] = markerO;
                    break;

                case 2: /* ProgressEvent.Countdown */
                    var secondsLeft = ((ProgressEvent.Countdown)evt).SecondsLeft;
                    o["event"] = new JValue("countdown");
                    o["secondsLeft"] = new JValue(secondsLeft);
                    break;

                case 3: /* ProgressEvent.Capturing */
                    var quality = ((ProgressEvent.Capturing)evt).Quality;
                    var latencyMs = ((ProgressEvent.Capturing)evt).LatencyMs;
                    var fpsV = ((ProgressEvent.Capturing)evt).Fps;
                    var elapsed = ((ProgressEvent.Capturing)evt).ElapsedSeconds;
                    var dur = ((ProgressEvent.Capturing)evt).DurationSeconds;
                    o["event"] = new JValue("capturing");
                    o["elapsedSeconds"] = new JValue(elapsed);
                    o["durationSeconds"] = new JValue(dur);
                    // Math.Round to 3 places uses round-half-to-even by default, so 29.97003
                    // becomes 29.97.
                    o["fps"] = new JValue(Math.Round(fpsV, 3));
                    o["quality"] = new JValue(Math.Round(quality, 3));
                    o["latencyMs"] = new JValue(Math.Round(latencyMs, 3));
                    break;

                // Fieldless outcome cases add no payload. Only the Finished branch adds an
                // "outcome" key.
                case 4: /* ProgressEvent.Finished */
                    o["event"] = new JValue("capturing");
                    o["outcome"] = new JValue("pass");
                    break;

                case 5: /* ProgressEvent.Cancelled */
                    o["event"] = new JValue("capturing");
                    break;

                case 6: /* ProgressEvent.Failed */
                    o["event"] = new JValue("done");
                    break;

                // Waiting reports elapsedSeconds as a fixed 0 alongside its duration.
                default: /* ProgressEvent.Waiting */
                    var dSec = ((ProgressEvent.Waiting)evt).DurationSeconds;
                    o["event"] = new JValue("waiting");
                    o["elapsedSeconds"] = new JValue(0);
                    o["durationSeconds"] = new JValue(dSec);
                    break;
            }
            // Formatting.None keeps the output on one line, which the printer depends on to emit
            // exactly one JSON object per stderr line.
            return o.ToString(Formatting.None);
        }

        /// <summary>
        /// Reads and writes the single handler slot kept in ProgressSinkState, which holds F#
        /// Some(handler) or null for None.
        /// </summary>
        internal static FSharpOption<FSharpFunc<ProgressSink.ProgressEvent, Unit>> Handler
        {
            get => ProgressSinkState.ProgressHandler;
            set => ProgressSinkState.ProgressHandler = value;
        }

        /// <summary>
        /// Replaces any existing handler with the stderr printer. Calling it twice leaves one
        /// printer installed, not two.
        /// </summary>
        public static void Subscribe()
        {
            Handler = FSharpOption<FSharpFunc<ProgressSink.ProgressEvent, Unit>>.Some(ProgressPrinter.Instance);
        }

        /// <summary>
        /// Null is the F# None value, so Publish becomes a no-op afterward.
        /// </summary>
        public static void Unsubscribe()
        {
            Handler = null;
        }

        /// <summary>
        /// True exactly when Handler holds Some, that is, after Subscribe and before Unsubscribe.
        /// </summary>
        public static bool HasSubscriber()
        {
            return Handler != null;
        }

        /// <summary>
        /// Delivers the event synchronously on the caller's thread to the current handler, if there
        /// is one.
        /// </summary>
        public static void Publish(ProgressSink.ProgressEvent evt)
        {
            // Reading Handler once means the null check and the invoke use the same value even if
            // Unsubscribe runs in between.
            var sink = Handler;
            if (sink == null)
            {
                return;
            }
            var some = sink.Value;
            some.Invoke(evt);
        }

        /// <summary>
        /// Lexicographic order on x, y, width, height. For example, (1, 2, 9, 9) against (1, 3, 0,
        /// 0) returns -1 at the y step.
        /// </summary>
        internal static int CompareMarkerBoxes(MarkerBox left, MarkerBox right, Unit unit)
        {
            var result = left.x.CompareTo(right.x);
            if (result != 0)
            {
                return result;
            }
            result = left.y.CompareTo(right.y);
            if (result != 0)
            {
                return result;
            }
            result = left.width.CompareTo(right.width);
            if (result != 0)
            {
                return result;
            }
            return left.height.CompareTo(right.height);
        }

        /// <summary>
        /// Same field order as CompareMarkerBoxes; this one is used by the IStructuralComparable
        /// overload.
        /// </summary>
        internal static int CompareMarkerBoxesStructural(MarkerBox left, MarkerBox right, Unit unit)
        {
            var result = left.x.CompareTo(right.x);
            if (result != 0)
            {
                return result;
            }
            result = left.y.CompareTo(right.y);
            if (result != 0)
            {
                return result;
            }
            result = left.width.CompareTo(right.width);
            if (result != 0)
            {
                return result;
            }
            return left.height.CompareTo(right.height);
        }

        /// <summary>
        /// Orders two Capturing events by fps, then quality, then latency, using F#'s generic
        /// comparer.
        /// </summary>
        internal static int CompareCapturing(ProgressEvent.Capturing left, ProgressEvent.Capturing right, Unit unit)
        {
            IComparer comparer = LanguagePrimitives.GenericComparer;
            // The <, > and == tests settle every pair of non-NaN doubles, so only a NaN on either
            // side reaches the generic comparison.
            var result = left._fps < right._fps ? -1
                : left._fps > right._fps ? 1
                : left._fps == right._fps ? 0
                : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left._fps, right._fps);
            if (result != 0)
            {
                return result;
            }
            comparer = LanguagePrimitives.GenericComparer;
            result = left._quality < right._quality ? -1
                : left._quality > right._quality ? 1
                : left._quality == right._quality ? 0
                : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left._quality, right._quality);
            if (result != 0)
            {
                return result;
            }
            comparer = LanguagePrimitives.GenericComparer;
            return left._latencyMs < right._latencyMs ? -1
                : left._latencyMs > right._latencyMs ? 1
                : left._latencyMs == right._latencyMs ? 0
                : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left._latencyMs, right._latencyMs);
        }

        /// <summary>
        /// Same three-field order as CompareCapturing, but any NaN pair falls through to the
        /// caller's comparer.
        /// </summary>
        internal static int CompareCapturingWithComparer(IComparer comparer, ProgressEvent.Capturing left, ProgressEvent.Capturing right, Unit unit)
        {
            var result = left._fps < right._fps ? -1
                : left._fps > right._fps ? 1
                : left._fps == right._fps ? 0
                : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left._fps, right._fps);
            if (result != 0)
            {
                return result;
            }
            result = left._quality < right._quality ? -1
                : left._quality > right._quality ? 1
                : left._quality == right._quality ? 0
                : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left._quality, right._quality);
            if (result != 0)
            {
                return result;
            }
            return left._latencyMs < right._latencyMs ? -1
                : left._latencyMs > right._latencyMs ? 1
                : left._latencyMs == right._latencyMs ? 0
                : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left._latencyMs, right._latencyMs);
        }

        /// <summary>
        /// Callers must pass Capturing instances, or the casts throw. Integers compare with ==, and
        /// each double matches when equal or when both sides are NaN.
        /// </summary>
        internal static bool CapturingEquals(ProgressEvent a, ProgressEvent b, Unit unit)
        {
            var left = (ProgressEvent.Capturing)a;
            var right = (ProgressEvent.Capturing)b;
            return left._elapsedSeconds == right._elapsedSeconds
                && left._durationSeconds == right._durationSeconds
                && (left._fps == right._fps || (double.IsNaN(left._fps) && double.IsNaN(right._fps)))
                && (left._quality == right._quality || (double.IsNaN(left._quality) && double.IsNaN(right._quality)))
                && (left._latencyMs == right._latencyMs || (double.IsNaN(left._latencyMs) && double.IsNaN(right._latencyMs)));
        }

        /// <summary>
        /// Immutable after construction. Equality, hashing and ordering all use the four integers
        /// in x, y, width, height order.
        /// </summary>
        public sealed class MarkerBox : IEquatable<MarkerBox>, IStructuralEquatable, IComparable<MarkerBox>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int x;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int y;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int width;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int height;

            /// <summary>
            /// Tells the trimmer to keep this type's fields and properties, so reflection over them
            /// still works in a trimmed build.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ProgressSink.MarkerBox))]
            public MarkerBox(int x, int y, int width, int height)
            {
                this.x = x;
                this.y = y;
                this.width = width;
                this.height = height;
            }

            /// <summary>
            /// The mapping index, 0 to 3, records the declared order of the four fields.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public int X
            {
                get => x;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public int Y
            {
                get => y;
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public int Width
            {
                get => width;
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public int Height
            {
                get => height;
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ProgressSink.MarkerBox, string>, Unit, string, string, ProgressSink.MarkerBox>("")).Invoke(this);
            }

            /// <summary>
            /// A null argument sorts first; otherwise the box fields are compared in declaration
            /// order.
            /// </summary>
            public int CompareTo(MarkerBox other)
            {
                if (this == null)
                {
                    if (other == null)
                    {
                        return 0;
                    }
                    return -1;
                }
                if (other == null)
                {
                    return 1;
                }
                return ProgressSink.CompareMarkerBoxes(this, other, null);
            }

            /// <summary>
            /// Throws InvalidCastException when obj is not a MarkerBox.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((ProgressSink.MarkerBox)obj);
            }

            /// <summary>
            /// Null handling mirrors the typed CompareTo. The comparer argument does not affect the
            /// result.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var other = (ProgressSink.MarkerBox)obj;
                if (this == null)
                {
                    if ((ProgressSink.MarkerBox)obj == null)
                    {
                        return 0;
                    }
                    return -1;
                }
                if ((ProgressSink.MarkerBox)obj == null)
                {
                    return 1;
                }
                return ProgressSink.CompareMarkerBoxesStructural(this, other, null);
            }

            /// <summary>
            /// Mixes height, width, y, then x into a value that starts at 0, using the same
            /// constant-plus-shift step as ProgressEvent.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this == null)
                {
                    return 0;
                }
                var num = 0;
                // Because x goes in last, it has the least shifting applied to it of the four
                // fields.
                num = -1640531527 + (height + ((num << 6) + (num >> 2)));
                num = -1640531527 + (width + ((num << 6) + (num >> 2)));
                num = -1640531527 + (y + ((num << 6) + (num >> 2)));
                num = -1640531527 + (x + ((num << 6) + (num >> 2)));
                return num;
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Field-by-field equality in x, y, width, height order. The comparer is accepted but
            /// not consulted.
            /// </summary>
            public bool MatchesWith(MarkerBox other, IEqualityComparer comp)
            {
                if (this == null)
                {
                    return other == null;
                }
                if (other == null)
                {
                    return false;
                }
                if (x == other.x)
                {
                    if (y == other.y)
                    {
                        if (width == other.width)
                        {
                            return height == other.height;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }

            /// <summary>
            /// Returns false when obj is null or not a MarkerBox.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                var valueTmp = this;
                var other = obj as ProgressSink.MarkerBox;
                if (other != null)
                {
                    return valueTmp.MatchesWith(other, comp);
                }
                return false;
            }

            /// <summary>
            /// Gives the same result as MatchesWith for non-null arguments.
            /// </summary>
            public bool Equals(MarkerBox other)
            {
                if (this == null)
                {
                    return other == null;
                }
                if (other == null)
                {
                    return false;
                }
                if (x == other.x)
                {
                    if (y == other.y)
                    {
                        if (width == other.width)
                        {
                            return height == other.height;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }

            /// <summary>
            /// A null or non-MarkerBox obj yields false before the typed Equals runs.
            /// </summary>
            public override bool Equals(object obj)
            {
                var other = obj as ProgressSink.MarkerBox;
                if (other != null)
                {
                    return Equals(other);
                }
                return false;
            }
        }


        /// <summary>
        /// Handler installed by Subscribe. It is an F# function object, so it can sit in the
        /// option-typed Handler slot.
        /// </summary>
        internal sealed class ProgressPrinter : FSharpFunc<ProgressSink.ProgressEvent, Unit>
        {
            [DebuggerNonUserCode]
            internal ProgressPrinter()
            {
            }

            internal static readonly ProgressPrinter Instance = new ProgressPrinter();

            /// <summary>
            /// Writes one JSON line per event to stderr. Stdout is left untouched.
            /// </summary>
            public override Unit Invoke(ProgressSink.ProgressEvent evt)
            {
                Console.Error.WriteLine(ToJson(evt));
                // Null is how F# represents the unit return value.
                return null;
            }
        }
    }
}
