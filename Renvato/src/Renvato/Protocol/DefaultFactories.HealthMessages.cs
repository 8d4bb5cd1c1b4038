/*
 * Holds small function objects that F# code calls with unit to get a fixed value: integer
 * constants, blank BraveBex HealthCounter, MonitoringHealth and ProcessMetricsQuality messages,
 * parsers for those messages, and two Protobuf field codecs for HealthCounter. Every function type
 * derives from FSharpFunc<Unit, T> and overrides Invoke without reading its argument. Apart from
 * CollectorConstantThirteen, each one exposes a single static readonly instance that is created
 * when its type is initialised. None of these types declares an instance field, so one instance
 * serves every caller with no state to share. The message functions build a new object on every
 * call. The parser and codec functions defer to other DefaultFactories members, so their results
 * are only as fresh as those members make them.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Protocol
{
    internal static partial class DefaultFactories
    {
        internal sealed partial class CollectorConstantThirteen : FSharpFunc<Unit, int>
        {
            /// <summary>
            /// Returns 13 for any argument, the same value as ConstantThirteenFactory. Because the
            /// two are separate types, their instances are never the same object, which matters to
            /// any code that compares function objects by reference.
            /// </summary>
            public override int Invoke(Unit _x) => 13;
        }

        /// <summary>
        /// Marked [Serializable] so serializers that honour the attribute accept it. With no
        /// instance fields, a serialized copy carries no data. A deserialized copy is a new object
        /// rather than ReturnFourteenInstance, which matters only for reference comparison.
        /// </summary>
        [Serializable]
        internal sealed class ReturnFourteen : FSharpFunc<Unit, int>
        {
            /// <summary>
            /// The constructor is internal, so code outside the assembly can reach only the shared
            /// instance. Extra instances made inside the assembly behave the same because the class
            /// holds no state.
            /// </summary>
            internal ReturnFourteen() { }
            /// <summary>
            /// Built once during type initialisation and handed to every caller, because Invoke
            /// depends on nothing but its literal.
            /// </summary>
            internal static readonly ReturnFourteen ReturnFourteenInstance = new ReturnFourteen();

            /// <summary>
            /// Yields 14, the same value as ConstantFourteenFactory but under a different type.
            /// </summary>
            public override int Invoke(Unit _x) => 14;
        }

        /// <summary>
        /// Produces a blank HealthCounter on each call. A caller that fills in or mutates the
        /// result therefore never changes the object another caller received.
        /// </summary>
        [Serializable]
        internal sealed class HealthCounterFactory : FSharpFunc<Unit, BraveBex.HealthCounter>
        {
            internal HealthCounterFactory() { }
            internal static readonly HealthCounterFactory HealthCounterFactoryInstance = new HealthCounterFactory();

            /// <summary>
            /// The arguments are positional (null, then string.Empty, then 0L) and must follow the
            /// HealthCounter constructor's parameter order. A change to that constructor's
            /// signature has to be mirrored here.
            /// </summary>
            public override BraveBex.HealthCounter Invoke(Unit _x) => new BraveBex.HealthCounter(null, string.Empty, 0L);
        }

        [Serializable]
        internal sealed class HealthCounterParserFactory : FSharpFunc<Unit, MessageParser<BraveBex.HealthCounter>>
        {
            internal HealthCounterParserFactory() { }
            /// <summary>
            /// Shared instance of the deferred parser function. Each invocation calls
            /// CreateHealthCounterParser again, so whether callers end up with one parser object or
            /// several depends entirely on that method.
            /// </summary>
            internal static readonly HealthCounterParserFactory HealthCounterParserFactoryInstance = new HealthCounterParserFactory();

            /// <summary>
            /// Returns whatever CreateHealthCounterParser produces. This wrapper only defers the call
            /// until the function is invoked.
            /// </summary>
            public override MessageParser<BraveBex.HealthCounter> Invoke(Unit _x) => DefaultFactories.CreateHealthCounterParser();
        }

        [Serializable]
        internal static class HealthCounterDefaults
        {
            /// <summary>
            /// Returns HealthCounterModule.empty() unchanged. Unlike HealthCounterFactory, this is
            /// a plain static method rather than a function object, so it takes no Unit argument
            /// and has no instance to share.
            /// </summary>
            internal static BraveBex.HealthCounter CreateEmptyHealthCounter() => BraveBex.HealthCounterModule.empty();
        }

        /// <summary>
        /// First of the plain integer constants. Every class of this kind has the same shape: an
        /// internal constructor, one static instance, and an Invoke that returns an unboxed int
        /// literal because the result type argument is int.
        /// </summary>
        [Serializable]
        internal sealed class ConstantOneFactory : FSharpFunc<Unit, int>
        {
            internal ConstantOneFactory() { }
            internal static readonly ConstantOneFactory ConstantOneFactoryInstance = new ConstantOneFactory();

            /// <summary>
            /// Ignores the Unit value and returns 1, so calling it any number of times yields the
            /// same result and allocates nothing.
            /// </summary>
            public override int Invoke(Unit _x) => 1;
        }

        [Serializable]
        internal sealed class ConstantTwoFactory : FSharpFunc<Unit, int>
        {
            internal ConstantTwoFactory() { }
            internal static readonly ConstantTwoFactory ConstantTwoFactoryInstance = new ConstantTwoFactory();

            /// <summary>
            /// Returns 2; ConstantTwoAltFactory and ConstantTwoThirdFactory below produce the same
            /// number under their own types.
            /// </summary>
            public override int Invoke(Unit _x) => 2;
        }

        /// <summary>
        /// Produces a blank MonitoringHealth on every call, the widest message built in this class.
        /// </summary>
        [Serializable]
        internal sealed class MonitoringHealthFactory : FSharpFunc<Unit, BraveBex.MonitoringHealth>
        {
            internal MonitoringHealthFactory() { }
            internal static readonly MonitoringHealthFactory MonitoringHealthFactoryInstance = new MonitoringHealthFactory();

            /// <summary>
            /// Every positional argument is a zero literal (null, 0, 0L or 0d) except the two
            /// HealthCounter lists. Those get fresh RepeatedField instances, so each returned
            /// message owns its own lists and adding a counter to one never appears in another. The
            /// literal at each position must match, or convert to, the constructor's parameter at
            /// that position, so adding a field means inserting a value at the matching spot.
            /// </summary>
            public override BraveBex.MonitoringHealth Invoke(Unit _x) => new BraveBex.MonitoringHealth(null, 0L, 0L, 0, 0, 0, 0, 0, 0, 0L, 0L, 0L, 0d, 0L, 0L, 0L, 0, 0L, 0L, 0L, 0, 0d, 0d, 0d, 0d, 0L, new RepeatedField<BraveBex.HealthCounter>(), new RepeatedField<BraveBex.HealthCounter>(), 0L, 0L, 0L, 0L, 0L, 0L, 0L, 0L, 0L, 0L, 0L, 0L, 0L, 0L, 0L, 0L);
        }

        [Serializable]
        internal sealed class MonitoringHealthParserFactory : FSharpFunc<Unit, MessageParser<BraveBex.MonitoringHealth>>
        {
            internal MonitoringHealthParserFactory() { }
            /// <summary>
            /// Shared instance of the deferred MonitoringHealth parser function. Each Invoke calls
            /// CreateMonitoringHealthParser afresh.
            /// </summary>
            internal static readonly MonitoringHealthParserFactory MonitoringHealthParserFactoryInstance = new MonitoringHealthParserFactory();

            /// <summary>
            /// Returns whatever CreateMonitoringHealthParser produces, deferred until the function is invoked.
            /// </summary>
            public override MessageParser<BraveBex.MonitoringHealth> Invoke(Unit _x) => DefaultFactories.CreateMonitoringHealthParser();
        }

        [Serializable]
        internal static class MonitoringHealthDefaults
        {
            /// <summary>
            /// Passes back MonitoringHealthModule.empty() with no changes, as a static method that
            /// callers can use without going through an FSharpFunc.
            /// </summary>
            internal static BraveBex.MonitoringHealth CreateEmptyMonitoringHealth() => BraveBex.MonitoringHealthModule.empty();
        }

        [Serializable]
        internal sealed class ConstantOneAltFactory : FSharpFunc<Unit, int>
        {
            internal ConstantOneAltFactory() { }
            internal static readonly ConstantOneAltFactory ConstantOneAltFactoryInstance = new ConstantOneAltFactory();

            /// <summary>
            /// Returns 1 exactly as ConstantOneFactory does. Being a separate type, it gives a
            /// second, distinct function object for the same value.
            /// </summary>
            public override int Invoke(Unit _x) => 1;
        }

        [Serializable]
        internal sealed class ConstantTwoAltFactory : FSharpFunc<Unit, int>
        {
            internal ConstantTwoAltFactory() { }
            internal static readonly ConstantTwoAltFactory ConstantTwoAltFactoryInstance = new ConstantTwoAltFactory();

            /// <summary>
            /// Returns 2, matching ConstantTwoFactory in value but not in type or instance
            /// identity.
            /// </summary>
            public override int Invoke(Unit _x) => 2;
        }

        /// <summary>
        /// Begins a run of integer constants. Each class in it returns the number its name spells:
        /// 3 through 40, then 42, 43 and 44.
        /// </summary>
        [Serializable]
        internal sealed class ConstantThreeFactory : FSharpFunc<Unit, int>
        {
            internal ConstantThreeFactory() { }
            internal static readonly ConstantThreeFactory ConstantThreeFactoryInstance = new ConstantThreeFactory();

            public override int Invoke(Unit _x) => 3;
        }

        [Serializable]
        internal sealed class ConstantFourFactory : FSharpFunc<Unit, int>
        {
            internal ConstantFourFactory() { }
            internal static readonly ConstantFourFactory ConstantFourFactoryInstance = new ConstantFourFactory();

            public override int Invoke(Unit _x) => 4;
        }

        [Serializable]
        internal sealed class ConstantFiveFactory : FSharpFunc<Unit, int>
        {
            internal ConstantFiveFactory() { }
            internal static readonly ConstantFiveFactory ConstantFiveFactoryInstance = new ConstantFiveFactory();

            public override int Invoke(Unit _x) => 5;
        }

        [Serializable]
        internal sealed class ConstantSixFactory : FSharpFunc<Unit, int>
        {
            internal ConstantSixFactory() { }
            internal static readonly ConstantSixFactory ConstantSixFactoryInstance = new ConstantSixFactory();

            public override int Invoke(Unit _x) => 6;
        }

        [Serializable]
        internal sealed class ConstantSevenFactory : FSharpFunc<Unit, int>
        {
            internal ConstantSevenFactory() { }
            internal static readonly ConstantSevenFactory ConstantSevenFactoryInstance = new ConstantSevenFactory();

            /// <summary>
            /// Returns 7. Like its neighbours, it performs no work beyond returning the literal, so
            /// the result never varies between calls.
            /// </summary>
            public override int Invoke(Unit _x) => 7;
        }

        [Serializable]
        internal sealed class ConstantEightFactory : FSharpFunc<Unit, int>
        {
            internal ConstantEightFactory() { }
            internal static readonly ConstantEightFactory ConstantEightFactoryInstance = new ConstantEightFactory();

            public override int Invoke(Unit _x) => 8;
        }

        [Serializable]
        internal sealed class ConstantNineFactory : FSharpFunc<Unit, int>
        {
            internal ConstantNineFactory() { }
            internal static readonly ConstantNineFactory ConstantNineFactoryInstance = new ConstantNineFactory();

            public override int Invoke(Unit _x) => 9;
        }

        [Serializable]
        internal sealed class ConstantTenFactory : FSharpFunc<Unit, int>
        {
            internal ConstantTenFactory() { }
            internal static readonly ConstantTenFactory ConstantTenFactoryInstance = new ConstantTenFactory();

            public override int Invoke(Unit _x) => 10;
        }

        [Serializable]
        internal sealed class ConstantElevenFactory : FSharpFunc<Unit, int>
        {
            internal ConstantElevenFactory() { }
            internal static readonly ConstantElevenFactory ConstantElevenFactoryInstance = new ConstantElevenFactory();

            public override int Invoke(Unit _x) => 11;
        }

        [Serializable]
        internal sealed class ConstantTwelveFactory : FSharpFunc<Unit, int>
        {
            internal ConstantTwelveFactory() { }
            internal static readonly ConstantTwelveFactory ConstantTwelveFactoryInstance = new ConstantTwelveFactory();

            /// <summary>
            /// Returns 12, and each call goes straight to the literal with nothing cached or
            /// computed.
            /// </summary>
            public override int Invoke(Unit _x) => 12;
        }

        [Serializable]
        internal sealed class ConstantThirteenFactory : FSharpFunc<Unit, int>
        {
            internal ConstantThirteenFactory() { }
            internal static readonly ConstantThirteenFactory ConstantThirteenFactoryInstance = new ConstantThirteenFactory();

            /// <summary>
            /// Returns 13, the same number as CollectorConstantThirteen. This class also provides a
            /// shared ConstantThirteenFactoryInstance.
            /// </summary>
            public override int Invoke(Unit _x) => 13;
        }

        [Serializable]
        internal sealed class ConstantFourteenFactory : FSharpFunc<Unit, int>
        {
            internal ConstantFourteenFactory() { }
            internal static readonly ConstantFourteenFactory ConstantFourteenFactoryInstance = new ConstantFourteenFactory();

            /// <summary>
            /// Returns 14, duplicating ReturnFourteen's value under another type.
            /// </summary>
            public override int Invoke(Unit _x) => 14;
        }

        [Serializable]
        internal sealed class ConstantFifteenFactory : FSharpFunc<Unit, int>
        {
            internal ConstantFifteenFactory() { }
            internal static readonly ConstantFifteenFactory ConstantFifteenFactoryInstance = new ConstantFifteenFactory();

            public override int Invoke(Unit _x) => 15;
        }

        [Serializable]
        internal sealed class ConstantSixteenFactory : FSharpFunc<Unit, int>
        {
            internal ConstantSixteenFactory() { }
            internal static readonly ConstantSixteenFactory ConstantSixteenFactoryInstance = new ConstantSixteenFactory();

            public override int Invoke(Unit _x) => 16;
        }

        [Serializable]
        internal sealed class ConstantSeventeenFactory : FSharpFunc<Unit, int>
        {
            internal ConstantSeventeenFactory() { }
            internal static readonly ConstantSeventeenFactory ConstantSeventeenFactoryInstance = new ConstantSeventeenFactory();

            public override int Invoke(Unit _x) => 17;
        }

        [Serializable]
        internal sealed class ConstantEighteenFactory : FSharpFunc<Unit, int>
        {
            internal ConstantEighteenFactory() { }
            internal static readonly ConstantEighteenFactory ConstantEighteenFactoryInstance = new ConstantEighteenFactory();

            public override int Invoke(Unit _x) => 18;
        }

        [Serializable]
        internal sealed class ConstantNineteenFactory : FSharpFunc<Unit, int>
        {
            internal ConstantNineteenFactory() { }
            internal static readonly ConstantNineteenFactory ConstantNineteenFactoryInstance = new ConstantNineteenFactory();

            public override int Invoke(Unit _x) => 19;
        }

        [Serializable]
        internal sealed class ConstantTwentyFactory : FSharpFunc<Unit, int>
        {
            internal ConstantTwentyFactory() { }
            internal static readonly ConstantTwentyFactory ConstantTwentyFactoryInstance = new ConstantTwentyFactory();

            /// <summary>
            /// Returns 20. As with every constant class here, the Unit argument is never read, so
            /// any Unit value, including the null F# uses for unit, gives the same answer.
            /// </summary>
            public override int Invoke(Unit _x) => 20;
        }

        [Serializable]
        internal sealed class ConstantTwentyOneFactory : FSharpFunc<Unit, int>
        {
            internal ConstantTwentyOneFactory() { }
            internal static readonly ConstantTwentyOneFactory ConstantTwentyOneFactoryInstance = new ConstantTwentyOneFactory();

            public override int Invoke(Unit _x) => 21;
        }

        [Serializable]
        internal sealed class ConstantTwentyTwoFactory : FSharpFunc<Unit, int>
        {
            internal ConstantTwentyTwoFactory() { }
            internal static readonly ConstantTwentyTwoFactory ConstantTwentyTwoFactoryInstance = new ConstantTwentyTwoFactory();

            public override int Invoke(Unit _x) => 22;
        }

        [Serializable]
        internal sealed class ConstantTwentyThreeFactory : FSharpFunc<Unit, int>
        {
            internal ConstantTwentyThreeFactory() { }
            internal static readonly ConstantTwentyThreeFactory ConstantTwentyThreeFactoryInstance = new ConstantTwentyThreeFactory();

            public override int Invoke(Unit _x) => 23;
        }

        [Serializable]
        internal sealed class ConstantTwentyFourFactory : FSharpFunc<Unit, int>
        {
            internal ConstantTwentyFourFactory() { }
            internal static readonly ConstantTwentyFourFactory ConstantTwentyFourFactoryInstance = new ConstantTwentyFourFactory();

            public override int Invoke(Unit _x) => 24;
        }

        [Serializable]
        internal sealed class ConstantTwentyFiveFactory : FSharpFunc<Unit, int>
        {
            internal ConstantTwentyFiveFactory() { }
            internal static readonly ConstantTwentyFiveFactory ConstantTwentyFiveFactoryInstance = new ConstantTwentyFiveFactory();

            public override int Invoke(Unit _x) => 25;
        }

        [Serializable]
        internal sealed class ConstantTwentySixFactory : FSharpFunc<Unit, int>
        {
            internal ConstantTwentySixFactory() { }
            internal static readonly ConstantTwentySixFactory ConstantTwentySixFactoryInstance = new ConstantTwentySixFactory();

            public override int Invoke(Unit _x) => 26;
        }

        [Serializable]
        internal sealed class ConstantTwentySevenFactory : FSharpFunc<Unit, int>
        {
            internal ConstantTwentySevenFactory() { }
            internal static readonly ConstantTwentySevenFactory ConstantTwentySevenFactoryInstance = new ConstantTwentySevenFactory();

            public override int Invoke(Unit _x) => 27;
        }

        [Serializable]
        internal sealed class ConstantTwentyEightFactory : FSharpFunc<Unit, int>
        {
            internal ConstantTwentyEightFactory() { }
            internal static readonly ConstantTwentyEightFactory ConstantTwentyEightFactoryInstance = new ConstantTwentyEightFactory();

            public override int Invoke(Unit _x) => 28;
        }

        [Serializable]
        internal sealed class ConstantTwentyNineFactory : FSharpFunc<Unit, int>
        {
            internal ConstantTwentyNineFactory() { }
            internal static readonly ConstantTwentyNineFactory ConstantTwentyNineFactoryInstance = new ConstantTwentyNineFactory();

            public override int Invoke(Unit _x) => 29;
        }

        [Serializable]
        internal sealed class ConstantThirtyFactory : FSharpFunc<Unit, int>
        {
            internal ConstantThirtyFactory() { }
            internal static readonly ConstantThirtyFactory ConstantThirtyFactoryInstance = new ConstantThirtyFactory();

            /// <summary>
            /// Returns 30, a single literal with no dependence on call order or prior calls.
            /// </summary>
            public override int Invoke(Unit _x) => 30;
        }

        [Serializable]
        internal sealed class ConstantThirtyOneFactory : FSharpFunc<Unit, int>
        {
            internal ConstantThirtyOneFactory() { }
            internal static readonly ConstantThirtyOneFactory ConstantThirtyOneFactoryInstance = new ConstantThirtyOneFactory();

            public override int Invoke(Unit _x) => 31;
        }

        [Serializable]
        internal sealed class ConstantThirtyTwoFactory : FSharpFunc<Unit, int>
        {
            internal ConstantThirtyTwoFactory() { }
            internal static readonly ConstantThirtyTwoFactory ConstantThirtyTwoFactoryInstance = new ConstantThirtyTwoFactory();

            public override int Invoke(Unit _x) => 32;
        }

        [Serializable]
        internal sealed class ConstantThirtyThreeFactory : FSharpFunc<Unit, int>
        {
            internal ConstantThirtyThreeFactory() { }
            internal static readonly ConstantThirtyThreeFactory ConstantThirtyThreeFactoryInstance = new ConstantThirtyThreeFactory();

            public override int Invoke(Unit _x) => 33;
        }

        [Serializable]
        internal sealed class ConstantThirtyFourFactory : FSharpFunc<Unit, int>
        {
            internal ConstantThirtyFourFactory() { }
            internal static readonly ConstantThirtyFourFactory ConstantThirtyFourFactoryInstance = new ConstantThirtyFourFactory();

            public override int Invoke(Unit _x) => 34;
        }

        [Serializable]
        internal sealed class ConstantThirtyFiveFactory : FSharpFunc<Unit, int>
        {
            internal ConstantThirtyFiveFactory() { }
            internal static readonly ConstantThirtyFiveFactory ConstantThirtyFiveFactoryInstance = new ConstantThirtyFiveFactory();

            public override int Invoke(Unit _x) => 35;
        }

        [Serializable]
        internal sealed class ConstantThirtySixFactory : FSharpFunc<Unit, int>
        {
            internal ConstantThirtySixFactory() { }
            internal static readonly ConstantThirtySixFactory ConstantThirtySixFactoryInstance = new ConstantThirtySixFactory();

            public override int Invoke(Unit _x) => 36;
        }

        [Serializable]
        internal sealed class ConstantThirtySevenFactory : FSharpFunc<Unit, int>
        {
            internal ConstantThirtySevenFactory() { }
            internal static readonly ConstantThirtySevenFactory ConstantThirtySevenFactoryInstance = new ConstantThirtySevenFactory();

            public override int Invoke(Unit _x) => 37;
        }

        [Serializable]
        internal sealed class ConstantThirtyEightFactory : FSharpFunc<Unit, int>
        {
            internal ConstantThirtyEightFactory() { }
            internal static readonly ConstantThirtyEightFactory ConstantThirtyEightFactoryInstance = new ConstantThirtyEightFactory();

            public override int Invoke(Unit _x) => 38;
        }

        [Serializable]
        internal sealed class ConstantThirtyNineFactory : FSharpFunc<Unit, int>
        {
            internal ConstantThirtyNineFactory() { }
            internal static readonly ConstantThirtyNineFactory ConstantThirtyNineFactoryInstance = new ConstantThirtyNineFactory();

            public override int Invoke(Unit _x) => 39;
        }

        [Serializable]
        internal sealed class ConstantFortyFactory : FSharpFunc<Unit, int>
        {
            internal ConstantFortyFactory() { }
            internal static readonly ConstantFortyFactory ConstantFortyFactoryInstance = new ConstantFortyFactory();

            /// <summary>
            /// Returns 40, the last value before the sequence continues at 42 in
            /// ConstantFortyTwoFactory.
            /// </summary>
            public override int Invoke(Unit _x) => 40;
        }

        [Serializable]
        internal sealed class ConstantFortyTwoFactory : FSharpFunc<Unit, int>
        {
            internal ConstantFortyTwoFactory() { }
            internal static readonly ConstantFortyTwoFactory ConstantFortyTwoFactoryInstance = new ConstantFortyTwoFactory();

            /// <summary>
            /// Returns 42.
            /// </summary>
            public override int Invoke(Unit _x) => 42;
        }

        [Serializable]
        internal sealed class ConstantFortyThreeFactory : FSharpFunc<Unit, int>
        {
            internal ConstantFortyThreeFactory() { }
            internal static readonly ConstantFortyThreeFactory ConstantFortyThreeFactoryInstance = new ConstantFortyThreeFactory();

            public override int Invoke(Unit _x) => 43;
        }

        [Serializable]
        internal sealed class ConstantFortyFourFactory : FSharpFunc<Unit, int>
        {
            internal ConstantFortyFourFactory() { }
            internal static readonly ConstantFortyFourFactory ConstantFortyFourFactoryInstance = new ConstantFortyFourFactory();

            /// <summary>
            /// Returns 44, the highest integer any constant class here produces.
            /// </summary>
            public override int Invoke(Unit _x) => 44;
        }

        /// <summary>
        /// Builds a Protobuf message codec for HealthCounter, the kind
        /// RepeatedField&lt;HealthCounter&gt; uses to read and write its entries.
        /// </summary>
        [Serializable]
        internal sealed class HealthCounterCodecFactory : FSharpFunc<Unit, FieldCodec<BraveBex.HealthCounter>>
        {
            internal HealthCounterCodecFactory() { }
            internal static readonly HealthCounterCodecFactory HealthCounterCodecFactoryInstance = new HealthCounterCodecFactory();

            /// <summary>
            /// Under the Protobuf tag rule (field number shifted left three bits, or-ed with the
            /// wire type), 210 is 26 * 8 + 2, meaning field 26 with wire type 2, which is
            /// length-delimited. The parser is read from DefaultFactories.HealthCounterParser.Value
            /// each time Invoke runs, and each call returns a new codec.
            /// </summary>
            public override FieldCodec<BraveBex.HealthCounter> Invoke(Unit _x) => FieldCodec.ForMessage<BraveBex.HealthCounter>(210U, DefaultFactories.HealthCounterParser.Value);
        }

        [Serializable]
        internal sealed class HealthCounterAltCodecFactory : FSharpFunc<Unit, FieldCodec<BraveBex.HealthCounter>>
        {
            internal HealthCounterAltCodecFactory() { }
            internal static readonly HealthCounterAltCodecFactory HealthCounterAltCodecFactoryInstance = new HealthCounterAltCodecFactory();

            /// <summary>
            /// 218 is 27 * 8 + 2, so this codec targets field 27, also length-delimited. It reads
            /// the same HealthCounter parser source as HealthCounterCodecFactory, so the field
            /// number is the only difference between the two codecs.
            /// </summary>
            public override FieldCodec<BraveBex.HealthCounter> Invoke(Unit _x) => FieldCodec.ForMessage<BraveBex.HealthCounter>(218U, DefaultFactories.HealthCounterParser.Value);
        }

        /// <summary>
        /// Produces a blank ProcessMetricsQuality on each call.
        /// </summary>
        [Serializable]
        internal sealed class ProcessMetricsQualityFactory : FSharpFunc<Unit, BraveBex.ProcessMetricsQuality>
        {
            internal ProcessMetricsQualityFactory() { }
            internal static readonly ProcessMetricsQualityFactory ProcessMetricsQualityFactoryInstance = new ProcessMetricsQualityFactory();

            /// <summary>
            /// Sets the state to MetricsManagerState.Stopped explicitly instead of leaving it to
            /// the enum's zero value. Every bool is set to false and the int to 0. The string list
            /// gets a fresh RepeatedField, so each result owns its own list.
            /// </summary>
            public override BraveBex.ProcessMetricsQuality Invoke(Unit _x) => new BraveBex.ProcessMetricsQuality(null, BraveBex.MetricsManagerState.Stopped, false, 0, new RepeatedField<string>(), false, false, false, false);
        }

        [Serializable]
        internal sealed class ProcessMetricsQualityParserFactory : FSharpFunc<Unit, MessageParser<BraveBex.ProcessMetricsQuality>>
        {
            internal ProcessMetricsQualityParserFactory() { }
            /// <summary>
            /// Shared instance of the deferred ProcessMetricsQuality parser function. Each Invoke
            /// calls CreateProcessMetricsQualityParser again.
            /// </summary>
            internal static readonly ProcessMetricsQualityParserFactory ProcessMetricsQualityParserFactoryInstance = new ProcessMetricsQualityParserFactory();

            /// <summary>
            /// Returns whatever CreateProcessMetricsQualityParser produces, deferred until the function is invoked.
            /// </summary>
            public override MessageParser<BraveBex.ProcessMetricsQuality> Invoke(Unit _x) => DefaultFactories.CreateProcessMetricsQualityParser();
        }

        [Serializable]
        internal static class ProcessMetricsQualityDefaults
        {
            /// <summary>
            /// Returns ProcessMetricsQualityModule.empty() unchanged, as a static method with no
            /// function object around it.
            /// </summary>
            internal static BraveBex.ProcessMetricsQuality CreateEmptyProcessMetricsQuality() => BraveBex.ProcessMetricsQualityModule.empty();
        }

        [Serializable]
        internal sealed class ConstantOneThirdFactory : FSharpFunc<Unit, int>
        {
            internal ConstantOneThirdFactory() { }
            internal static readonly ConstantOneThirdFactory ConstantOneThirdFactoryInstance = new ConstantOneThirdFactory();

            /// <summary>
            /// Returns the integer 1. This is the third class returning that value, after
            /// ConstantOneFactory and ConstantOneAltFactory, and each of the three has its own
            /// instance.
            /// </summary>
            public override int Invoke(Unit _x) => 1;
        }

        [Serializable]
        internal sealed class ConstantTwoThirdFactory : FSharpFunc<Unit, int>
        {
            internal ConstantTwoThirdFactory() { }
            internal static readonly ConstantTwoThirdFactory ConstantTwoThirdFactoryInstance = new ConstantTwoThirdFactory();

            /// <summary>
            /// Returns 2, the third type with that value alongside ConstantTwoFactory and
            /// ConstantTwoAltFactory.
            /// </summary>
            public override int Invoke(Unit _x) => 2;
        }

        [Serializable]
        internal sealed class ConstantThreeThirdFactory : FSharpFunc<Unit, int>
        {
            internal ConstantThreeThirdFactory() { }
            internal static readonly ConstantThreeThirdFactory ConstantThreeThirdFactoryInstance = new ConstantThreeThirdFactory();

            /// <summary>
            /// Returns 3, the same as ConstantThreeFactory. Code that distinguishes function
            /// objects by reference sees the two as different, while code that only invokes them
            /// gets identical results.
            /// </summary>
            public override int Invoke(Unit _x) => 3;
        }
    }
}
