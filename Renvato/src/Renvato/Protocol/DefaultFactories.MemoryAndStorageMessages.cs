/*
 * Supplies default building blocks for five protobuf message types: memory timing, memory profile,
 * SPD module info, storage SMART data and sensor data reply. They are F# function objects that
 * take Unit. For each message, a run of singleton FSharpFunc<Unit,int> classes returns consecutive
 * fixed integers. A factory builds a new instance from null, zero, empty-string and, where the
 * constructor takes one, fresh empty repeated-field arguments. A parser factory forwards to a
 * DefaultFactories.Create…Parser method on every call, and a static holder forwards to the
 * module's empty(). One further factory wraps the MemoryProfile parser in a FieldCodec under tag
 * 50; no class keeps state beyond its static Instance, so calls need no particular order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
namespace Renvato.Protocol {
    internal static partial class DefaultFactories {
        /// <summary>
        /// Memory-timing constant functions begin here and run from 3 to 7, one class per value.
        /// Each Invoke ignores its argument and returns its literal, so applying the same instance
        /// twice gives the same number, and no class depends on any other.
        /// </summary>
        [Serializable]
        internal sealed class MemoryTimingFieldThree : FSharpFunc<Unit, int> {
            /// <summary>
            /// The constructor is internal and sets nothing, so a second instance made with it
            /// returns the same literal as Instance; only reference identity tells them apart.
            /// </summary>
            internal MemoryTimingFieldThree() { }
            /// <summary>
            /// Built once during type initialization and shared by every caller; the class has no
            /// fields, so sharing it across threads involves no mutable state.
            /// </summary>
            internal static readonly MemoryTimingFieldThree Instance = new MemoryTimingFieldThree();
            /// <summary>
            /// The Unit argument is never read, so F#'s runtime unit value, which is null, or any
            /// other value yields 3.
            /// </summary>
            public override int Invoke(Unit a) =>
                3;
        }
        [Serializable]
        internal sealed class MemoryTimingFieldFour : FSharpFunc<Unit, int> {
            internal MemoryTimingFieldFour() { }
            internal static readonly MemoryTimingFieldFour Instance = new MemoryTimingFieldFour();
            public override int Invoke(Unit a) =>
                4;
        }
        /// <summary>
        /// Same shape as the classes around it; editing the literal 5 here changes only what this
        /// class returns, because none of these classes calls another.
        /// </summary>
        [Serializable]
        internal sealed class MemoryTimingFieldFive : FSharpFunc<Unit, int> {
            internal MemoryTimingFieldFive() { }
            internal static readonly MemoryTimingFieldFive Instance = new MemoryTimingFieldFive();
            public override int Invoke(Unit a) =>
                5;
        }
        [Serializable]
        internal sealed class MemoryTimingFieldSix : FSharpFunc<Unit, int> {
            internal MemoryTimingFieldSix() { }
            internal static readonly MemoryTimingFieldSix Instance = new MemoryTimingFieldSix();
            public override int Invoke(Unit a) =>
                6;
        }
        [Serializable]
        internal sealed class MemoryTimingFieldSeven : FSharpFunc<Unit, int> {
            internal MemoryTimingFieldSeven() { }
            internal static readonly MemoryTimingFieldSeven Instance = new MemoryTimingFieldSeven();
            public override int Invoke(Unit a) =>
                7;
        }
        /// <summary>
        /// Each Invoke allocates a new MemoryTimingInfo, so a caller may change the result without
        /// touching what later calls return.
        /// </summary>
        [Serializable]
        internal sealed class MemoryTimingInfoFactory : FSharpFunc<Unit, BraveBex.MemoryTimingInfo> {
            internal MemoryTimingInfoFactory() { }
            internal static readonly MemoryTimingInfoFactory Instance = new MemoryTimingInfoFactory();
            /// <summary>
            /// Nine positional arguments: null, then 0f, five int zeros, 0f and a final int zero.
            /// The 0f literals are what bind to the float parameters, so any edit must keep types
            /// and order matched to the constructor.
            /// </summary>
            public override BraveBex.MemoryTimingInfo Invoke(Unit a) =>
                new BraveBex.MemoryTimingInfo(null, 0f, 0, 0, 0, 0, 0, 0f, 0);
        }
        /// <summary>
        /// Returns whatever DefaultFactories.CreateMemoryTimingInfoParser() gives. It adds no caching
        /// of its own, so calling Invoke more than once calls CreateMemoryTimingInfoParser() each time.
        /// </summary>
        [Serializable]
        internal sealed class MemoryTimingInfoParserFactory : FSharpFunc<Unit, Google.Protobuf.MessageParser<BraveBex.MemoryTimingInfo>> {
            internal MemoryTimingInfoParserFactory() { }
            internal static readonly MemoryTimingInfoParserFactory Instance = new MemoryTimingInfoParserFactory();
            public override Google.Protobuf.MessageParser<BraveBex.MemoryTimingInfo> Invoke(Unit a) {
                return DefaultFactories.CreateMemoryTimingInfoParser();
            }
        }
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto), SpecialName, CompilationMapping(SourceConstructFlags.Closure)]
        internal static class MemoryTimingInfoDefaults {
            /// <summary>
            /// Goes through MemoryTimingInfoModule.empty() rather than MemoryTimingInfoFactory, so
            /// the two defaults stay equal only while both are kept in step. Whether repeated calls
            /// share one object is decided by empty(), not here.
            /// </summary>
            internal static BraveBex.MemoryTimingInfo CreateEmptyMemoryTimingInfo() {
                return BraveBex.MemoryTimingInfoModule.empty();
            }
        }
        /// <summary>
        /// The memory-profile group counts from 1 to 8 with the same pattern: a fixed int per
        /// class, reached through its Instance, with the Unit argument ignored.
        /// </summary>
        [Serializable]
        internal sealed class MemoryProfileFieldOne : FSharpFunc<Unit, int> {
            internal MemoryProfileFieldOne() { }
            internal static readonly MemoryProfileFieldOne Instance = new MemoryProfileFieldOne();
            public override int Invoke(Unit a) =>
                1;
        }
        [Serializable]
        internal sealed class MemoryProfileFieldTwo : FSharpFunc<Unit, int> {
            internal MemoryProfileFieldTwo() { }
            internal static readonly MemoryProfileFieldTwo Instance = new MemoryProfileFieldTwo();
            public override int Invoke(Unit a) =>
                2;
        }
        [Serializable]
        internal sealed class MemoryProfileFieldThree : FSharpFunc<Unit, int> {
            internal MemoryProfileFieldThree() { }
            internal static readonly MemoryProfileFieldThree Instance = new MemoryProfileFieldThree();
            public override int Invoke(Unit a) =>
                3;
        }
        [Serializable]
        internal sealed class MemoryProfileFieldFour : FSharpFunc<Unit, int> {
            internal MemoryProfileFieldFour() { }
            internal static readonly MemoryProfileFieldFour Instance = new MemoryProfileFieldFour();
            public override int Invoke(Unit a) =>
                4;
        }
        [Serializable]
        internal sealed class MemoryProfileFieldFive : FSharpFunc<Unit, int> {
            internal MemoryProfileFieldFive() { }
            internal static readonly MemoryProfileFieldFive Instance = new MemoryProfileFieldFive();
            public override int Invoke(Unit a) =>
                5;
        }
        [Serializable]
        internal sealed class MemoryProfileFieldSix : FSharpFunc<Unit, int> {
            internal MemoryProfileFieldSix() { }
            internal static readonly MemoryProfileFieldSix Instance = new MemoryProfileFieldSix();
            public override int Invoke(Unit a) =>
                6;
        }
        [Serializable]
        internal sealed class MemoryProfileFieldSeven : FSharpFunc<Unit, int> {
            internal MemoryProfileFieldSeven() { }
            internal static readonly MemoryProfileFieldSeven Instance = new MemoryProfileFieldSeven();
            public override int Invoke(Unit a) =>
                7;
        }
        [Serializable]
        internal sealed class MemoryProfileFieldEight : FSharpFunc<Unit, int> {
            internal MemoryProfileFieldEight() { }
            internal static readonly MemoryProfileFieldEight Instance = new MemoryProfileFieldEight();
            public override int Invoke(Unit a) =>
                8;
        }
        /// <summary>
        /// Builds a fresh MemoryProfile on every Invoke. Unlike the other defaults, the profile
        /// type is set to the named enum member ProfileJedec rather than a zero literal.
        /// </summary>
        [Serializable]
        internal sealed class MemoryProfileFactory : FSharpFunc<Unit, BraveBex.MemoryProfile> {
            internal MemoryProfileFactory() { }
            internal static readonly MemoryProfileFactory Instance = new MemoryProfileFactory();
            /// <summary>
            /// Eleven arguments: null, the ProfileType value, an int zero, seven 0f floats and a
            /// closing int zero. Changing the enum member here changes the starting profile type of
            /// every MemoryProfile this factory makes.
            /// </summary>
            public override BraveBex.MemoryProfile Invoke(Unit a) =>
                new BraveBex.MemoryProfile(null, BraveBex.MemoryProfileModule.Types.ProfileType.ProfileJedec, 0, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0);
        }
        /// <summary>
        /// Delegates to DefaultFactories.CreateMemoryProfileParser() on every Invoke, with no caching here.
        /// </summary>
        [Serializable]
        internal sealed class MemoryProfileParserFactory : FSharpFunc<Unit, Google.Protobuf.MessageParser<BraveBex.MemoryProfile>> {
            internal MemoryProfileParserFactory() { }
            internal static readonly MemoryProfileParserFactory Instance = new MemoryProfileParserFactory();
            public override Google.Protobuf.MessageParser<BraveBex.MemoryProfile> Invoke(Unit a) {
                return DefaultFactories.CreateMemoryProfileParser();
            }
        }
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto), SpecialName, CompilationMapping(SourceConstructFlags.Closure)]
        internal static class MemoryProfileDefaults {
            /// <summary>
            /// Independent of MemoryProfileFactory above, so a default changed in one place is not
            /// seen by callers of the other.
            /// </summary>
            internal static BraveBex.MemoryProfile CreateEmptyMemoryProfile() {
                return BraveBex.MemoryProfileModule.empty();
            }
        }
        /// <summary>
        /// SPD-module constants run from 1 to 10, the second-longest run here after the sensor-data
        /// group, each again a stateless singleton.
        /// </summary>
        [Serializable]
        internal sealed class SpdModuleFieldOne : FSharpFunc<Unit, int> {
            internal SpdModuleFieldOne() { }
            internal static readonly SpdModuleFieldOne Instance = new SpdModuleFieldOne();
            public override int Invoke(Unit a) =>
                1;
        }
        [Serializable]
        internal sealed class SpdModuleFieldTwo : FSharpFunc<Unit, int> {
            internal SpdModuleFieldTwo() { }
            internal static readonly SpdModuleFieldTwo Instance = new SpdModuleFieldTwo();
            public override int Invoke(Unit a) =>
                2;
        }
        [Serializable]
        internal sealed class SpdModuleFieldThree : FSharpFunc<Unit, int> {
            internal SpdModuleFieldThree() { }
            internal static readonly SpdModuleFieldThree Instance = new SpdModuleFieldThree();
            public override int Invoke(Unit a) =>
                3;
        }
        [Serializable]
        internal sealed class SpdModuleFieldFour : FSharpFunc<Unit, int> {
            internal SpdModuleFieldFour() { }
            internal static readonly SpdModuleFieldFour Instance = new SpdModuleFieldFour();
            public override int Invoke(Unit a) =>
                4;
        }
        [Serializable]
        internal sealed class SpdModuleFieldFive : FSharpFunc<Unit, int> {
            internal SpdModuleFieldFive() { }
            internal static readonly SpdModuleFieldFive Instance = new SpdModuleFieldFive();
            public override int Invoke(Unit a) =>
                5;
        }
        [Serializable]
        internal sealed class SpdModuleFieldSix : FSharpFunc<Unit, int> {
            internal SpdModuleFieldSix() { }
            internal static readonly SpdModuleFieldSix Instance = new SpdModuleFieldSix();
            public override int Invoke(Unit a) =>
                6;
        }
        [Serializable]
        internal sealed class SpdModuleFieldSeven : FSharpFunc<Unit, int> {
            internal SpdModuleFieldSeven() { }
            internal static readonly SpdModuleFieldSeven Instance = new SpdModuleFieldSeven();
            public override int Invoke(Unit a) =>
                7;
        }
        [Serializable]
        internal sealed class SpdModuleFieldEight : FSharpFunc<Unit, int> {
            internal SpdModuleFieldEight() { }
            internal static readonly SpdModuleFieldEight Instance = new SpdModuleFieldEight();
            public override int Invoke(Unit a) =>
                8;
        }
        [Serializable]
        internal sealed class SpdModuleFieldNine : FSharpFunc<Unit, int> {
            internal SpdModuleFieldNine() { }
            internal static readonly SpdModuleFieldNine Instance = new SpdModuleFieldNine();
            public override int Invoke(Unit a) =>
                9;
        }
        [Serializable]
        internal sealed class SpdModuleFieldTen : FSharpFunc<Unit, int> {
            internal SpdModuleFieldTen() { }
            internal static readonly SpdModuleFieldTen Instance = new SpdModuleFieldTen();
            public override int Invoke(Unit a) =>
                10;
        }
        /// <summary>
        /// Each Invoke returns a new SPDModuleInfo holding its own
        /// RepeatedField&lt;MemoryProfile&gt;, so profiles added to one result never show up in
        /// another.
        /// </summary>
        [Serializable]
        internal sealed class SpdModuleInfoFactory : FSharpFunc<Unit, BraveBex.SPDModuleInfo> {
            internal SpdModuleInfoFactory() { }
            internal static readonly SpdModuleInfoFactory Instance = new SpdModuleInfoFactory();
            /// <summary>
            /// Seven arguments: null, an int zero, three string.Empty values, another int zero and
            /// the new empty list. Passing string.Empty keeps these text arguments non-null.
            /// </summary>
            public override BraveBex.SPDModuleInfo Invoke(Unit a) =>
                new BraveBex.SPDModuleInfo(null, 0, string.Empty, string.Empty, string.Empty, 0, new Google.Protobuf.Collections.RepeatedField<BraveBex.MemoryProfile>());
        }
        /// <summary>
        /// Delegates to DefaultFactories.CreateSPDModuleInfoParser() on every Invoke.
        /// </summary>
        [Serializable]
        internal sealed class SpdModuleInfoParserFactory : FSharpFunc<Unit, Google.Protobuf.MessageParser<BraveBex.SPDModuleInfo>> {
            internal SpdModuleInfoParserFactory() { }
            internal static readonly SpdModuleInfoParserFactory Instance = new SpdModuleInfoParserFactory();
            public override Google.Protobuf.MessageParser<BraveBex.SPDModuleInfo> Invoke(Unit a) {
                return DefaultFactories.CreateSPDModuleInfoParser();
            }
        }
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto), SpecialName, CompilationMapping(SourceConstructFlags.Closure)]
        internal static class SpdModuleInfoDefaults {
            /// <summary>
            /// Forwards to SPDModuleInfoModule.empty() without calling SpdModuleInfoFactory, so the
            /// list in its result is whatever empty() supplies.
            /// </summary>
            internal static BraveBex.SPDModuleInfo CreateEmptySpdModuleInfo() {
                return BraveBex.SPDModuleInfoModule.empty();
            }
        }
        /// <summary>
        /// Storage SMART-data constants run from 1 to 6, following the same stateless singleton
        /// pattern.
        /// </summary>
        [Serializable]
        internal sealed class StorageSmartDataFieldOne : FSharpFunc<Unit, int> {
            internal StorageSmartDataFieldOne() { }
            internal static readonly StorageSmartDataFieldOne Instance = new StorageSmartDataFieldOne();
            public override int Invoke(Unit a) =>
                1;
        }
        [Serializable]
        internal sealed class StorageSmartDataFieldTwo : FSharpFunc<Unit, int> {
            internal StorageSmartDataFieldTwo() { }
            internal static readonly StorageSmartDataFieldTwo Instance = new StorageSmartDataFieldTwo();
            public override int Invoke(Unit a) =>
                2;
        }
        [Serializable]
        internal sealed class StorageSmartDataFieldThree : FSharpFunc<Unit, int> {
            internal StorageSmartDataFieldThree() { }
            internal static readonly StorageSmartDataFieldThree Instance = new StorageSmartDataFieldThree();
            public override int Invoke(Unit a) =>
                3;
        }
        [Serializable]
        internal sealed class StorageSmartDataFieldFour : FSharpFunc<Unit, int> {
            internal StorageSmartDataFieldFour() { }
            internal static readonly StorageSmartDataFieldFour Instance = new StorageSmartDataFieldFour();
            public override int Invoke(Unit a) =>
                4;
        }
        [Serializable]
        internal sealed class StorageSmartDataFieldFive : FSharpFunc<Unit, int> {
            internal StorageSmartDataFieldFive() { }
            internal static readonly StorageSmartDataFieldFive Instance = new StorageSmartDataFieldFive();
            public override int Invoke(Unit a) =>
                5;
        }
        [Serializable]
        internal sealed class StorageSmartDataFieldSix : FSharpFunc<Unit, int> {
            internal StorageSmartDataFieldSix() { }
            internal static readonly StorageSmartDataFieldSix Instance = new StorageSmartDataFieldSix();
            public override int Invoke(Unit a) =>
                6;
        }
        /// <summary>
        /// Wraps the MemoryProfile parser in a Google.Protobuf FieldCodec, the object that reads
        /// and writes one message-typed field, and builds a new codec on each Invoke.
        /// </summary>
        [Serializable]
        internal sealed class MemoryProfileFieldCodecFactory : FSharpFunc<Unit, Google.Protobuf.FieldCodec<BraveBex.MemoryProfile>> {
            internal MemoryProfileFieldCodecFactory() { }
            internal static readonly MemoryProfileFieldCodecFactory Instance = new MemoryProfileFieldCodecFactory();
            /// <summary>
            /// Tag 50 follows the protobuf rule tag = (field number &lt;&lt; 3) | wire type: 50 =
            /// (6 &lt;&lt; 3) | 2, which is field 6 with wire type 2, the length-delimited encoding
            /// used for embedded messages. The parser is read from
            /// DefaultFactories.MemoryProfileParser.Value at call time, so that member must be
            /// usable by then.
            /// </summary>
            public override Google.Protobuf.FieldCodec<BraveBex.MemoryProfile> Invoke(Unit a) =>
                Google.Protobuf.FieldCodec.ForMessage<BraveBex.MemoryProfile>(50U, DefaultFactories.MemoryProfileParser.Value);
        }
        /// <summary>
        /// Every Invoke makes a new StorageSmartData, so each caller owns its result.
        /// </summary>
        [Serializable]
        internal sealed class StorageSmartDataFactory : FSharpFunc<Unit, BraveBex.StorageSmartData> {
            internal StorageSmartDataFactory() { }
            internal static readonly StorageSmartDataFactory Instance = new StorageSmartDataFactory();
            /// <summary>
            /// Sixteen arguments: null, six 0L, one 0f, 0L, four string.Empty, 0L, then two
            /// string.Empty. That is eight longs, one float and six strings, and the 0L and 0f
            /// suffixes pick the parameter types, so order must follow the constructor.
            /// </summary>
            public override BraveBex.StorageSmartData Invoke(Unit a) =>
                new BraveBex.StorageSmartData(null, 0L, 0L, 0L, 0L, 0L, 0L, 0f, 0L, string.Empty, string.Empty, string.Empty, string.Empty, 0L, string.Empty, string.Empty);
        }
        /// <summary>
        /// Delegates to DefaultFactories.CreateStorageSmartDataParser() on every Invoke.
        /// </summary>
        [Serializable]
        internal sealed class StorageSmartDataParserFactory : FSharpFunc<Unit, Google.Protobuf.MessageParser<BraveBex.StorageSmartData>> {
            internal StorageSmartDataParserFactory() { }
            internal static readonly StorageSmartDataParserFactory Instance = new StorageSmartDataParserFactory();
            public override Google.Protobuf.MessageParser<BraveBex.StorageSmartData> Invoke(Unit a) {
                return DefaultFactories.CreateStorageSmartDataParser();
            }
        }
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto), SpecialName, CompilationMapping(SourceConstructFlags.Closure)]
        internal static class StorageSmartDataDefaults {
            /// <summary>
            /// Uses StorageSmartDataModule.empty(), not StorageSmartDataFactory, so the two
            /// defaults can differ if only one is edited.
            /// </summary>
            internal static BraveBex.StorageSmartData CreateEmptyStorageSmartData() {
                return BraveBex.StorageSmartDataModule.empty();
            }
        }
        /// <summary>
        /// Sensor-data constants run from 1 to 15, the longest run in this file; each class still
        /// holds no state and returns its literal through the shared Instance.
        /// </summary>
        [Serializable]
        internal sealed class SensorDataFieldOne : FSharpFunc<Unit, int> {
            internal SensorDataFieldOne() { }
            internal static readonly SensorDataFieldOne Instance = new SensorDataFieldOne();
            public override int Invoke(Unit a) =>
                1;
        }
        [Serializable]
        internal sealed class SensorDataFieldTwo : FSharpFunc<Unit, int> {
            internal SensorDataFieldTwo() { }
            internal static readonly SensorDataFieldTwo Instance = new SensorDataFieldTwo();
            public override int Invoke(Unit a) =>
                2;
        }
        [Serializable]
        internal sealed class SensorDataFieldThree : FSharpFunc<Unit, int> {
            internal SensorDataFieldThree() { }
            internal static readonly SensorDataFieldThree Instance = new SensorDataFieldThree();
            public override int Invoke(Unit a) =>
                3;
        }
        [Serializable]
        internal sealed class SensorDataFieldFour : FSharpFunc<Unit, int> {
            internal SensorDataFieldFour() { }
            internal static readonly SensorDataFieldFour Instance = new SensorDataFieldFour();
            public override int Invoke(Unit a) =>
                4;
        }
        [Serializable]
        internal sealed class SensorDataFieldFive : FSharpFunc<Unit, int> {
            internal SensorDataFieldFive() { }
            internal static readonly SensorDataFieldFive Instance = new SensorDataFieldFive();
            public override int Invoke(Unit a) =>
                5;
        }
        [Serializable]
        internal sealed class SensorDataFieldSix : FSharpFunc<Unit, int> {
            internal SensorDataFieldSix() { }
            internal static readonly SensorDataFieldSix Instance = new SensorDataFieldSix();
            public override int Invoke(Unit a) =>
                6;
        }
        [Serializable]
        internal sealed class SensorDataFieldSeven : FSharpFunc<Unit, int> {
            internal SensorDataFieldSeven() { }
            internal static readonly SensorDataFieldSeven Instance = new SensorDataFieldSeven();
            public override int Invoke(Unit a) =>
                7;
        }
        [Serializable]
        internal sealed class SensorDataFieldEight : FSharpFunc<Unit, int> {
            internal SensorDataFieldEight() { }
            internal static readonly SensorDataFieldEight Instance = new SensorDataFieldEight();
            public override int Invoke(Unit a) =>
                8;
        }
        [Serializable]
        internal sealed class SensorDataFieldNine : FSharpFunc<Unit, int> {
            internal SensorDataFieldNine() { }
            internal static readonly SensorDataFieldNine Instance = new SensorDataFieldNine();
            public override int Invoke(Unit a) =>
                9;
        }
        [Serializable]
        internal sealed class SensorDataFieldTen : FSharpFunc<Unit, int> {
            internal SensorDataFieldTen() { }
            internal static readonly SensorDataFieldTen Instance = new SensorDataFieldTen();
            public override int Invoke(Unit a) =>
                10;
        }
        [Serializable]
        internal sealed class SensorDataFieldEleven : FSharpFunc<Unit, int> {
            internal SensorDataFieldEleven() { }
            internal static readonly SensorDataFieldEleven Instance = new SensorDataFieldEleven();
            public override int Invoke(Unit a) =>
                11;
        }
        [Serializable]
        internal sealed class SensorDataFieldTwelve : FSharpFunc<Unit, int> {
            internal SensorDataFieldTwelve() { }
            internal static readonly SensorDataFieldTwelve Instance = new SensorDataFieldTwelve();
            public override int Invoke(Unit a) =>
                12;
        }
        [Serializable]
        internal sealed class SensorDataFieldThirteen : FSharpFunc<Unit, int> {
            internal SensorDataFieldThirteen() { }
            internal static readonly SensorDataFieldThirteen Instance = new SensorDataFieldThirteen();
            public override int Invoke(Unit a) =>
                13;
        }
        [Serializable]
        internal sealed class SensorDataFieldFourteen : FSharpFunc<Unit, int> {
            internal SensorDataFieldFourteen() { }
            internal static readonly SensorDataFieldFourteen Instance = new SensorDataFieldFourteen();
            public override int Invoke(Unit a) =>
                14;
        }
        [Serializable]
        internal sealed class SensorDataFieldFifteen : FSharpFunc<Unit, int> {
            internal SensorDataFieldFifteen() { }
            internal static readonly SensorDataFieldFifteen Instance = new SensorDataFieldFifteen();
            public override int Invoke(Unit a) =>
                15;
        }
        /// <summary>
        /// Each Invoke builds a new SensorDataReply from null and its own empty
        /// RepeatedField&lt;DeviceSensors&gt;, so sensor entries added to one reply never leak into
        /// another.
        /// </summary>
        [Serializable]
        internal sealed class SensorDataReplyFactory : FSharpFunc<Unit, BraveBex.SensorDataReply> {
            internal SensorDataReplyFactory() { }
            internal static readonly SensorDataReplyFactory Instance = new SensorDataReplyFactory();
            public override BraveBex.SensorDataReply Invoke(Unit a) =>
                new BraveBex.SensorDataReply(null, new Google.Protobuf.Collections.RepeatedField<BraveBex.DeviceSensors>());
        }
        /// <summary>
        /// Delegates to DefaultFactories.CreateSensorDataReplyParser() on every Invoke.
        /// </summary>
        [Serializable]
        internal sealed class SensorDataReplyParserFactory : FSharpFunc<Unit, Google.Protobuf.MessageParser<BraveBex.SensorDataReply>> {
            internal SensorDataReplyParserFactory() { }
            internal static readonly SensorDataReplyParserFactory Instance = new SensorDataReplyParserFactory();
            public override Google.Protobuf.MessageParser<BraveBex.SensorDataReply> Invoke(Unit a) {
                return DefaultFactories.CreateSensorDataReplyParser();
            }
        }
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto), SpecialName, CompilationMapping(SourceConstructFlags.Closure)]
        internal static class SensorDataReplyDefaults {
            /// <summary>
            /// Forwards to SensorDataReplyModule.empty() and, like the other Defaults methods, does
            /// not call the matching factory, so the two must be kept consistent by hand.
            /// </summary>
            internal static BraveBex.SensorDataReply CreateEmptySensorDataReply() {
                return BraveBex.SensorDataReplyModule.empty();
            }
        }
    }
}
