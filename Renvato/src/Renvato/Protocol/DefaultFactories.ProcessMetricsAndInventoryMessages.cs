/*
 * Provides default values, protobuf field codecs and message parsers for the process-metrics,
 * installed-software and installed-driver messages, each wrapped as an FSharpFunc<Unit, T> object.
 * Every function class is sealed and stateless, and exposes one shared static readonly Instance,
 * so callers reuse a single object and get the value only when they call Invoke with unit. Some
 * functions return a fixed integer, some build a FieldCodec from a precomputed protobuf tag, and
 * some build an empty message or pass the work to a parser-creation helper. The nested Defaults
 * classes forward to each message module's empty function instead of constructing messages here.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Protocol
{
    internal static partial class DefaultFactories
    {
        /// <summary>
        /// Holds the default process-metrics value. It asks the message module for its empty value,
        /// so that module decides what "default" means, and a change there reaches every caller of
        /// this method.
        /// </summary>
        internal static class ProcessMetricsDefaults
        {
            internal static BraveBex.ProcessMetrics DefaultProcessMetrics()
            {
                return BraveBex.ProcessMetricsModule.empty();
            }
        }

        /// <summary>
        /// Ignores its unit argument and returns the fixed value 1. The unit parameter carries no
        /// data; it only fits the F# function shape, so the value can be handed around and produced
        /// on demand.
        /// </summary>
        [Serializable]
        internal sealed class ConstantOne : FSharpFunc<Unit, int>
        {
            /// <summary>
            /// The class holds no fields, so every instance behaves the same. The constructor is
            /// kept internal, and callers are expected to use the shared Instance rather than
            /// allocate copies.
            /// </summary>
            internal ConstantOne() { }
            /// <summary>
            /// The runtime initializes this once, during type initialization. That initialization
            /// is thread-safe, so every thread that reads the field sees the same object.
            /// </summary>
            internal static readonly ConstantOne Instance = new ConstantOne();
            /// <summary>
            /// Nothing in Invoke depends on state or input, so repeated calls are cheap and always
            /// return the same number.
            /// </summary>
            public override int Invoke(Unit unit) { return 1; }
        }

        /// <summary>
        /// Same shape as the class above, with the value 2. Each integer gets its own class because
        /// none of these classes takes the number as a constructor argument.
        /// </summary>
        [Serializable]
        internal sealed class ConstantTwo : FSharpFunc<Unit, int>
        {
            internal ConstantTwo() { }
            internal static readonly ConstantTwo Instance = new ConstantTwo();
            public override int Invoke(Unit unit) { return 2; }
        }

        /// <summary>
        /// Returns 3. To change the value a caller receives, the caller must reference a different
        /// class, not change this one, because other users of this Instance would see the change
        /// too.
        /// </summary>
        [Serializable]
        internal sealed class ConstantThree : FSharpFunc<Unit, int>
        {
            internal ConstantThree() { }
            internal static readonly ConstantThree Instance = new ConstantThree();
            public override int Invoke(Unit unit) { return 3; }
        }

        [Serializable]
        internal sealed class ConstantFour : FSharpFunc<Unit, int>
        {
            internal ConstantFour() { }
            internal static readonly ConstantFour Instance = new ConstantFour();
            public override int Invoke(Unit unit) { return 4; }
        }

        [Serializable]
        internal sealed class ConstantFive : FSharpFunc<Unit, int>
        {
            internal ConstantFive() { }
            internal static readonly ConstantFive Instance = new ConstantFive();
            public override int Invoke(Unit unit) { return 5; }
        }

        [Serializable]
        internal sealed class ConstantSix : FSharpFunc<Unit, int>
        {
            internal ConstantSix() { }
            internal static readonly ConstantSix Instance = new ConstantSix();
            public override int Invoke(Unit unit) { return 6; }
        }

        [Serializable]
        internal sealed class ConstantSeven : FSharpFunc<Unit, int>
        {
            internal ConstantSeven() { }
            internal static readonly ConstantSeven Instance = new ConstantSeven();
            public override int Invoke(Unit unit) { return 7; }
        }

        /// <summary>
        /// The run of constants goes from 7 to 19. A value between them, such as 8, has no
        /// ready-made function of this kind in this file.
        /// </summary>
        [Serializable]
        internal sealed class ConstantNineteen : FSharpFunc<Unit, int>
        {
            internal ConstantNineteen() { }
            internal static readonly ConstantNineteen Instance = new ConstantNineteen();
            public override int Invoke(Unit unit) { return 19; }
        }

        [Serializable]
        internal sealed class ConstantTwenty : FSharpFunc<Unit, int>
        {
            internal ConstantTwenty() { }
            internal static readonly ConstantTwenty Instance = new ConstantTwenty();
            public override int Invoke(Unit unit) { return 20; }
        }

        [Serializable]
        internal sealed class ConstantTwentyOne : FSharpFunc<Unit, int>
        {
            internal ConstantTwentyOne() { }
            internal static readonly ConstantTwentyOne Instance = new ConstantTwentyOne();
            public override int Invoke(Unit unit) { return 21; }
        }

        /// <summary>
        /// Returns 22. Like its neighbours, it is a stateless singleton whose Invoke ignores the
        /// unit argument.
        /// </summary>
        [Serializable]
        internal sealed class ConstantTwentyTwo : FSharpFunc<Unit, int>
        {
            internal ConstantTwentyTwo() { }
            internal static readonly ConstantTwentyTwo Instance = new ConstantTwentyTwo();
            public override int Invoke(Unit unit) { return 22; }
        }

        /// <summary>
        /// Returns 25. The values 23 and 24 have no class in this run.
        /// </summary>
        [Serializable]
        internal sealed class ConstantTwentyFive : FSharpFunc<Unit, int>
        {
            internal ConstantTwentyFive() { }
            internal static readonly ConstantTwentyFive Instance = new ConstantTwentyFive();
            public override int Invoke(Unit unit) { return 25; }
        }

        [Serializable]
        internal sealed class ConstantTwentySix : FSharpFunc<Unit, int>
        {
            internal ConstantTwentySix() { }
            internal static readonly ConstantTwentySix Instance = new ConstantTwentySix();
            public override int Invoke(Unit unit) { return 26; }
        }

        [Serializable]
        internal sealed class ConstantTwentySeven : FSharpFunc<Unit, int>
        {
            internal ConstantTwentySeven() { }
            internal static readonly ConstantTwentySeven Instance = new ConstantTwentySeven();
            public override int Invoke(Unit unit) { return 27; }
        }

        [Serializable]
        internal sealed class ConstantTwentyEight : FSharpFunc<Unit, int>
        {
            internal ConstantTwentyEight() { }
            internal static readonly ConstantTwentyEight Instance = new ConstantTwentyEight();
            public override int Invoke(Unit unit) { return 28; }
        }

        [Serializable]
        internal sealed class ConstantTwentyNine : FSharpFunc<Unit, int>
        {
            internal ConstantTwentyNine() { }
            internal static readonly ConstantTwentyNine Instance = new ConstantTwentyNine();
            public override int Invoke(Unit unit) { return 29; }
        }

        /// <summary>
        /// Returns 31. The value 30 has no class in this run.
        /// </summary>
        [Serializable]
        internal sealed class ConstantThirtyOne : FSharpFunc<Unit, int>
        {
            internal ConstantThirtyOne() { }
            internal static readonly ConstantThirtyOne Instance = new ConstantThirtyOne();
            public override int Invoke(Unit unit) { return 31; }
        }

        [Serializable]
        internal sealed class ConstantThirtyTwo : FSharpFunc<Unit, int>
        {
            internal ConstantThirtyTwo() { }
            internal static readonly ConstantThirtyTwo Instance = new ConstantThirtyTwo();
            public override int Invoke(Unit unit) { return 32; }
        }

        [Serializable]
        internal sealed class ConstantThirtyThree : FSharpFunc<Unit, int>
        {
            internal ConstantThirtyThree() { }
            internal static readonly ConstantThirtyThree Instance = new ConstantThirtyThree();
            public override int Invoke(Unit unit) { return 33; }
        }

        [Serializable]
        internal sealed class ConstantThirtyFour : FSharpFunc<Unit, int>
        {
            internal ConstantThirtyFour() { }
            internal static readonly ConstantThirtyFour Instance = new ConstantThirtyFour();
            public override int Invoke(Unit unit) { return 34; }
        }

        [Serializable]
        internal sealed class ConstantThirtyFive : FSharpFunc<Unit, int>
        {
            internal ConstantThirtyFive() { }
            internal static readonly ConstantThirtyFive Instance = new ConstantThirtyFive();
            public override int Invoke(Unit unit) { return 35; }
        }

        [Serializable]
        internal sealed class ConstantThirtySix : FSharpFunc<Unit, int>
        {
            internal ConstantThirtySix() { }
            internal static readonly ConstantThirtySix Instance = new ConstantThirtySix();
            public override int Invoke(Unit unit) { return 36; }
        }

        [Serializable]
        internal sealed class ConstantThirtySeven : FSharpFunc<Unit, int>
        {
            internal ConstantThirtySeven() { }
            internal static readonly ConstantThirtySeven Instance = new ConstantThirtySeven();
            public override int Invoke(Unit unit) { return 37; }
        }

        [Serializable]
        internal sealed class ConstantThirtyEight : FSharpFunc<Unit, int>
        {
            internal ConstantThirtyEight() { }
            internal static readonly ConstantThirtyEight Instance = new ConstantThirtyEight();
            public override int Invoke(Unit unit) { return 38; }
        }

        [Serializable]
        internal sealed class ConstantThirtyNine : FSharpFunc<Unit, int>
        {
            internal ConstantThirtyNine() { }
            internal static readonly ConstantThirtyNine Instance = new ConstantThirtyNine();
            public override int Invoke(Unit unit) { return 39; }
        }

        [Serializable]
        internal sealed class ConstantForty : FSharpFunc<Unit, int>
        {
            internal ConstantForty() { }
            internal static readonly ConstantForty Instance = new ConstantForty();
            public override int Invoke(Unit unit) { return 40; }
        }

        [Serializable]
        internal sealed class ConstantFortyOne : FSharpFunc<Unit, int>
        {
            internal ConstantFortyOne() { }
            internal static readonly ConstantFortyOne Instance = new ConstantFortyOne();
            public override int Invoke(Unit unit) { return 41; }
        }

        [Serializable]
        internal sealed class ConstantFortyTwo : FSharpFunc<Unit, int>
        {
            internal ConstantFortyTwo() { }
            internal static readonly ConstantFortyTwo Instance = new ConstantFortyTwo();
            public override int Invoke(Unit unit) { return 42; }
        }

        [Serializable]
        internal sealed class ConstantFortyThree : FSharpFunc<Unit, int>
        {
            internal ConstantFortyThree() { }
            internal static readonly ConstantFortyThree Instance = new ConstantFortyThree();
            public override int Invoke(Unit unit) { return 43; }
        }

        [Serializable]
        internal sealed class ConstantFortyFour : FSharpFunc<Unit, int>
        {
            internal ConstantFortyFour() { }
            internal static readonly ConstantFortyFour Instance = new ConstantFortyFour();
            public override int Invoke(Unit unit) { return 44; }
        }

        [Serializable]
        internal sealed class ConstantFortyFive : FSharpFunc<Unit, int>
        {
            internal ConstantFortyFive() { }
            internal static readonly ConstantFortyFive Instance = new ConstantFortyFive();
            public override int Invoke(Unit unit) { return 45; }
        }

        [Serializable]
        internal sealed class ConstantFortySix : FSharpFunc<Unit, int>
        {
            internal ConstantFortySix() { }
            internal static readonly ConstantFortySix Instance = new ConstantFortySix();
            public override int Invoke(Unit unit) { return 46; }
        }

        [Serializable]
        internal sealed class ConstantFortySeven : FSharpFunc<Unit, int>
        {
            internal ConstantFortySeven() { }
            internal static readonly ConstantFortySeven Instance = new ConstantFortySeven();
            public override int Invoke(Unit unit) { return 47; }
        }

        [Serializable]
        internal sealed class ConstantFortyEight : FSharpFunc<Unit, int>
        {
            internal ConstantFortyEight() { }
            internal static readonly ConstantFortyEight Instance = new ConstantFortyEight();
            public override int Invoke(Unit unit) { return 48; }
        }

        [Serializable]
        internal sealed class ConstantFortyNine : FSharpFunc<Unit, int>
        {
            internal ConstantFortyNine() { }
            internal static readonly ConstantFortyNine Instance = new ConstantFortyNine();
            public override int Invoke(Unit unit) { return 49; }
        }

        /// <summary>
        /// Returns 50. This run of integer functions ends at 51, just below.
        /// </summary>
        [Serializable]
        internal sealed class ConstantFifty : FSharpFunc<Unit, int>
        {
            internal ConstantFifty() { }
            internal static readonly ConstantFifty Instance = new ConstantFifty();
            public override int Invoke(Unit unit) { return 50; }
        }

        [Serializable]
        internal sealed class ConstantFiftyOne : FSharpFunc<Unit, int>
        {
            internal ConstantFiftyOne() { }
            internal static readonly ConstantFiftyOne Instance = new ConstantFiftyOne();
            public override int Invoke(Unit unit) { return 51; }
        }

        /// <summary>
        /// Builds a codec for 32-bit integers under tag 8. A protobuf tag is the field number times
        /// 8 plus the wire type, so 8 = 1 * 8 + 0: field number 1, varint wire type, which is how
        /// int32 values are encoded.
        /// </summary>
        [Serializable]
        internal sealed class Int32CodecFactory : FSharpFunc<Unit, FieldCodec<int>>
        {
            internal Int32CodecFactory() { }
            internal static readonly Int32CodecFactory Instance = new Int32CodecFactory();
            public override FieldCodec<int> Invoke(Unit unit)
            {
                // A new FieldCodec is created on every Invoke. No caching happens here, so callers
                // that want one shared codec must keep the result themselves.
                return FieldCodec.ForInt32(8u);
            }
        }

        /// <summary>
        /// Builds a string codec under tag 394. Worked through the tag rule, 394 = 49 * 8 + 2:
        /// field number 49, wire type 2 (length-delimited), the wire type protobuf uses for
        /// strings.
        /// </summary>
        [Serializable]
        internal sealed class StringCodecFactory : FSharpFunc<Unit, FieldCodec<string>>
        {
            internal StringCodecFactory() { }
            internal static readonly StringCodecFactory Instance = new StringCodecFactory();
            public override FieldCodec<string> Invoke(Unit unit)
            {
                return FieldCodec.ForString(394u);
            }
        }

        /// <summary>
        /// Builds an empty installed-software reply directly. It passes null as the first argument
        /// and a freshly allocated, empty RepeatedField of SoftwareInfo as the list.
        /// </summary>
        [Serializable]
        internal sealed class EmptyInstalledSoftwareReplyFactory : FSharpFunc<Unit, BraveBex.InstalledSoftwareReply>
        {
            internal EmptyInstalledSoftwareReplyFactory() { }
            internal static readonly EmptyInstalledSoftwareReplyFactory Instance = new EmptyInstalledSoftwareReplyFactory();
            public override BraveBex.InstalledSoftwareReply Invoke(Unit unit)
            {
                // A new RepeatedField is allocated on each call, so two replies made here never
                // share one list. Adding entries to one reply leaves any other reply empty.
                return new BraveBex.InstalledSoftwareReply(null, new RepeatedField<BraveBex.SoftwareInfo>());
            }
        }

        /// <summary>
        /// Returns the parser for installed-software replies by calling
        /// CreateInstalledSoftwareReplyParser on every Invoke. Whether callers get the same parser
        /// object each time depends on that helper, not on this class.
        /// </summary>
        [Serializable]
        internal sealed class InstalledSoftwareReplyParserFactory : FSharpFunc<Unit, MessageParser<BraveBex.InstalledSoftwareReply>>
        {
            internal InstalledSoftwareReplyParserFactory() { }
            internal static readonly InstalledSoftwareReplyParserFactory Instance = new InstalledSoftwareReplyParserFactory();
            public override MessageParser<BraveBex.InstalledSoftwareReply> Invoke(Unit unit)
            {
                return CreateInstalledSoftwareReplyParser();
            }
        }

        /// <summary>
        /// A second route to an empty installed-software reply, through the message module's empty
        /// function. The factory above builds one by direct construction, and the shown code does
        /// not require the two to be the same object.
        /// </summary>
        internal static class InstalledSoftwareReplyDefaults
        {
            internal static BraveBex.InstalledSoftwareReply DefaultInstalledSoftwareReply()
            {
                return BraveBex.InstalledSoftwareReplyModule.empty();
            }
        }

        /// <summary>
        /// Returns 1. It is a separate class from ConstantOne although it yields the same number.
        /// </summary>
        [Serializable]
        internal sealed class SoftwareTagOne : FSharpFunc<Unit, int>
        {
            internal SoftwareTagOne() { }
            internal static readonly SoftwareTagOne Instance = new SoftwareTagOne();
            public override int Invoke(Unit unit) { return 1; }
        }

        /// <summary>
        /// Builds the codec for the repeated SoftwareInfo entries. Tag 10 = 1 * 8 + 2 means field
        /// number 1 with the length-delimited wire type, which protobuf uses for embedded messages.
        /// </summary>
        [Serializable]
        internal sealed class SoftwareInfoCodecFactory : FSharpFunc<Unit, FieldCodec<BraveBex.SoftwareInfo>>
        {
            internal SoftwareInfoCodecFactory() { }
            internal static readonly SoftwareInfoCodecFactory Instance = new SoftwareInfoCodecFactory();
            public override FieldCodec<BraveBex.SoftwareInfo> Invoke(Unit unit)
            {
                // Each entry is decoded with the parser read from SoftwareInfoParser.Value. That
                // value must be available when this Invoke runs, or building the codec fails here.
                return FieldCodec.ForMessage<BraveBex.SoftwareInfo>(10u, SoftwareInfoParser.Value);
            }
        }

        /// <summary>
        /// Builds a SoftwareInfo whose first argument is null and whose seven string arguments are
        /// all empty. Empty strings match protobuf's default for unset string fields, so a message
        /// built here reads the same as one with none of those fields set.
        /// </summary>
        [Serializable]
        internal sealed class EmptySoftwareInfoFactory : FSharpFunc<Unit, BraveBex.SoftwareInfo>
        {
            internal EmptySoftwareInfoFactory() { }
            internal static readonly EmptySoftwareInfoFactory Instance = new EmptySoftwareInfoFactory();
            public override BraveBex.SoftwareInfo Invoke(Unit unit)
            {
                return new BraveBex.SoftwareInfo(null, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
            }
        }

        /// <summary>
        /// Returns the SoftwareInfo parser by calling CreateSoftwareInfoParser on every Invoke. No
        /// result is stored in this class.
        /// </summary>
        [Serializable]
        internal sealed class SoftwareInfoParserFactory : FSharpFunc<Unit, MessageParser<BraveBex.SoftwareInfo>>
        {
            internal SoftwareInfoParserFactory() { }
            internal static readonly SoftwareInfoParserFactory Instance = new SoftwareInfoParserFactory();
            public override MessageParser<BraveBex.SoftwareInfo> Invoke(Unit unit)
            {
                return CreateSoftwareInfoParser();
            }
        }

        /// <summary>
        /// Default SoftwareInfo taken from the message module's empty function. It is independent
        /// of EmptySoftwareInfoFactory above, which constructs its value field by field.
        /// </summary>
        internal static class SoftwareInfoDefaults
        {
            internal static BraveBex.SoftwareInfo DefaultSoftwareInfo()
            {
                return BraveBex.SoftwareInfoModule.empty();
            }
        }

        /// <summary>
        /// Returns 1. This starts a run of seven integer functions, 1 through 7, for the
        /// installed-drivers group. They equal ConstantOne to ConstantSeven in value but are
        /// distinct types.
        /// </summary>
        [Serializable]
        internal sealed class DriversTagOne : FSharpFunc<Unit, int>
        {
            internal DriversTagOne() { }
            internal static readonly DriversTagOne Instance = new DriversTagOne();
            public override int Invoke(Unit unit) { return 1; }
        }

        /// <summary>
        /// Returns 2. Like the rest of the run, it holds no state and ignores unit.
        /// </summary>
        [Serializable]
        internal sealed class DriversTagTwo : FSharpFunc<Unit, int>
        {
            internal DriversTagTwo() { }
            internal static readonly DriversTagTwo Instance = new DriversTagTwo();
            public override int Invoke(Unit unit) { return 2; }
        }

        [Serializable]
        internal sealed class DriversTagThree : FSharpFunc<Unit, int>
        {
            internal DriversTagThree() { }
            internal static readonly DriversTagThree Instance = new DriversTagThree();
            public override int Invoke(Unit unit) { return 3; }
        }

        [Serializable]
        internal sealed class DriversTagFour : FSharpFunc<Unit, int>
        {
            internal DriversTagFour() { }
            internal static readonly DriversTagFour Instance = new DriversTagFour();
            public override int Invoke(Unit unit) { return 4; }
        }

        /// <summary>
        /// Returns 5. The drivers run continues in the same way up to 7.
        /// </summary>
        [Serializable]
        internal sealed class DriversTagFive : FSharpFunc<Unit, int>
        {
            internal DriversTagFive() { }
            internal static readonly DriversTagFive Instance = new DriversTagFive();
            public override int Invoke(Unit unit) { return 5; }
        }

        [Serializable]
        internal sealed class DriversTagSix : FSharpFunc<Unit, int>
        {
            internal DriversTagSix() { }
            internal static readonly DriversTagSix Instance = new DriversTagSix();
            public override int Invoke(Unit unit) { return 6; }
        }

        [Serializable]
        internal sealed class DriversTagSeven : FSharpFunc<Unit, int>
        {
            internal DriversTagSeven() { }
            internal static readonly DriversTagSeven Instance = new DriversTagSeven();
            public override int Invoke(Unit unit) { return 7; }
        }

        /// <summary>
        /// Builds an empty installed-drivers reply: a null first argument and a new, empty
        /// RepeatedField of DriverInfo. Because the list is allocated per call, replies made here
        /// never share driver entries.
        /// </summary>
        [Serializable]
        internal sealed class EmptyInstalledDriversReplyFactory : FSharpFunc<Unit, BraveBex.InstalledDriversReply>
        {
            internal EmptyInstalledDriversReplyFactory() { }
            internal static readonly EmptyInstalledDriversReplyFactory Instance = new EmptyInstalledDriversReplyFactory();
            public override BraveBex.InstalledDriversReply Invoke(Unit unit)
            {
                return new BraveBex.InstalledDriversReply(null, new RepeatedField<BraveBex.DriverInfo>());
            }
        }

        /// <summary>
        /// Produces the installed-drivers reply parser by calling CreateInstalledDriversReplyParser
        /// each time Invoke runs, so any caching or reuse happens in that helper.
        /// </summary>
        [Serializable]
        internal sealed class InstalledDriversReplyParserFactory : FSharpFunc<Unit, MessageParser<BraveBex.InstalledDriversReply>>
        {
            internal InstalledDriversReplyParserFactory() { }
            internal static readonly InstalledDriversReplyParserFactory Instance = new InstalledDriversReplyParserFactory();
            public override MessageParser<BraveBex.InstalledDriversReply> Invoke(Unit unit)
            {
                return CreateInstalledDriversReplyParser();
            }
        }

        /// <summary>
        /// Default installed-drivers reply, forwarded to the message module's empty function. It
        /// mirrors InstalledSoftwareReplyDefaults for the drivers message.
        /// </summary>
        internal static class InstalledDriversReplyDefaults
        {
            internal static BraveBex.InstalledDriversReply DefaultInstalledDriversReply()
            {
                return BraveBex.InstalledDriversReplyModule.empty();
            }
        }

        /// <summary>
        /// Returns 1. It is a separate type from both DriversTagOne and ConstantOne even though all
        /// three give the same number.
        /// </summary>
        [Serializable]
        internal sealed class DriverTagOne : FSharpFunc<Unit, int>
        {
            internal DriverTagOne() { }
            internal static readonly DriverTagOne Instance = new DriverTagOne();
            public override int Invoke(Unit unit) { return 1; }
        }

        /// <summary>
        /// Builds the codec for the repeated DriverInfo entries. It uses tag 10 (field number 1,
        /// length-delimited), the same encoding as the SoftwareInfo codec above, but with a
        /// different message type.
        /// </summary>
        [Serializable]
        internal sealed class DriverInfoCodecFactory : FSharpFunc<Unit, FieldCodec<BraveBex.DriverInfo>>
        {
            internal DriverInfoCodecFactory() { }
            internal static readonly DriverInfoCodecFactory Instance = new DriverInfoCodecFactory();
            public override FieldCodec<BraveBex.DriverInfo> Invoke(Unit unit)
            {
                // Entries are parsed with DriverInfoParser.Value. That value is read each time
                // Invoke runs, not once when this class is loaded.
                return FieldCodec.ForMessage<BraveBex.DriverInfo>(10u, DriverInfoParser.Value);
            }
        }

        [Serializable]
        internal sealed partial class DriverInfoDefaultFactory : FSharpFunc<Unit, BraveBex.DriverInfo>
        {
            /// <summary>
            /// As with the other function classes, the constructor stays internal, and callers are
            /// expected to use the single Instance below.
            /// </summary>
            internal DriverInfoDefaultFactory() { }
            /// <summary>
            /// The shared DriverInfo default function. It is created once during type
            /// initialization and is safe to read from any thread after that.
            /// </summary>
            internal static readonly DriverInfoDefaultFactory Instance = new DriverInfoDefaultFactory();
        }
    }
}
