/*
 * Supplies default-value, parser and codec functions for the power-transition capture and
 * event-log protocol messages. Each is packaged as an F# function object that takes Unit, so the
 * work happens only when a caller runs Invoke. Most classes keep one shared static Instance and
 * read no instance state, so repeated Invoke calls give equivalent results. Creator classes build
 * messages from null, empty or zero arguments, parser providers forward to Create...Parser methods
 * of DefaultFactories, and empty factories forward to each message module's empty function. The
 * remaining classes return fixed integers, grouped by message: up to 2, 1, 4, 29 and 10.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Microsoft.FSharp.Core;
using BraveBex;

namespace Renvato.Protocol
{
    internal static partial class DefaultFactories
    {
        internal sealed partial class CaptureStatusReplyFactory : FSharpFunc<Unit, PowerTransitionCaptureStatusReply>
        {
            /// <summary>
            /// Ignores the Unit argument and passes null and two empty strings to the reply
            /// constructor, so both string arguments start as "" rather than null. Unlike the
            /// sibling classes, this class has no Instance field, so callers construct it with new.
            /// </summary>
            public override PowerTransitionCaptureStatusReply Invoke(Unit unit)
            {
                return new PowerTransitionCaptureStatusReply(null, string.Empty, string.Empty);
            }
        }

        /// <summary>
        /// Wraps CreatePowerTransitionCaptureStatusReplyParser as a Unit-taking F# function, so the
        /// parser is requested only when Invoke runs and not when this object is built.
        /// </summary>
        [Serializable]
        internal sealed class PowerTransitionCaptureStatusReplyParserProvider : FSharpFunc<Unit, MessageParser<PowerTransitionCaptureStatusReply>>
        {
            /// <summary>
            /// Has nothing to initialize; the constructor exists only so that Instance can be
            /// created.
            /// </summary>
            internal PowerTransitionCaptureStatusReplyParserProvider()
            {
            }

            /// <summary>
            /// Created once, during type initialization. Invoke reads no instance state, so every
            /// caller can share this one object without affecting the others' results.
            /// </summary>
            internal static readonly PowerTransitionCaptureStatusReplyParserProvider Instance = new PowerTransitionCaptureStatusReplyParserProvider();

            public override MessageParser<PowerTransitionCaptureStatusReply> Invoke(Unit unit)
            {
                // Each Invoke makes a new call to the factory method. Whether that returns a fresh
                // or a cached parser depends on CreatePowerTransitionCaptureStatusReplyParser
                // alone.
                return CreatePowerTransitionCaptureStatusReplyParser();
            }
        }

        /// <summary>
        /// A static class, so unlike the function objects it has no Instance; callers use
        /// CreateEmpty directly.
        /// </summary>
        [Serializable]
        internal static class PowerTransitionCaptureStatusReplyEmptyFactory
        {
            internal static PowerTransitionCaptureStatusReply CreateEmpty()
            {
                // Takes its value from PowerTransitionCaptureStatusReplyModule.empty rather than
                // from the constructor call in CaptureStatusReplyFactory. A change to either path
                // does not carry over to the other.
                return PowerTransitionCaptureStatusReplyModule.empty();
            }
        }

        /// <summary>
        /// A stateless Unit-to-int function whose Invoke always returns 1. Because nothing varies,
        /// one shared Instance serves every caller.
        /// </summary>
        [Serializable]
        internal sealed class PowerTransitionCaptureStatusValueOne : FSharpFunc<Unit, int>
        {
            internal PowerTransitionCaptureStatusValueOne()
            {
            }

            internal static readonly PowerTransitionCaptureStatusValueOne Instance = new PowerTransitionCaptureStatusValueOne();

            public override int Invoke(Unit unit)
            {
                return 1;
            }
        }

        /// <summary>
        /// Same pattern as the class above, but yields 2. These two are the only integer constants
        /// defined for the capture status reply.
        /// </summary>
        [Serializable]
        internal sealed class PowerTransitionCaptureStatusValueTwo : FSharpFunc<Unit, int>
        {
            internal PowerTransitionCaptureStatusValueTwo()
            {
            }

            internal static readonly PowerTransitionCaptureStatusValueTwo Instance = new PowerTransitionCaptureStatusValueTwo();

            public override int Invoke(Unit unit)
            {
                return 2;
            }
        }

        /// <summary>
        /// Produces a default SetPowerTransitionCaptureRequest. Invoke ignores its Unit argument
        /// and builds a new message on every call.
        /// </summary>
        [Serializable]
        internal sealed class SetPowerTransitionCaptureRequestCreator : FSharpFunc<Unit, SetPowerTransitionCaptureRequest>
        {
            internal SetPowerTransitionCaptureRequestCreator()
            {
            }

            internal static readonly SetPowerTransitionCaptureRequestCreator Instance = new SetPowerTransitionCaptureRequestCreator();

            public override SetPowerTransitionCaptureRequest Invoke(Unit unit)
            {
                // Passes null and false to the constructor; false is the zero value for a bool, so
                // the flag starts cleared.
                return new SetPowerTransitionCaptureRequest(null, false);
            }
        }

        /// <summary>
        /// Defers the request parser behind an F# function in the same way as the status reply
        /// provider.
        /// </summary>
        [Serializable]
        internal sealed class SetPowerTransitionCaptureRequestParserProvider : FSharpFunc<Unit, MessageParser<SetPowerTransitionCaptureRequest>>
        {
            internal SetPowerTransitionCaptureRequestParserProvider()
            {
            }

            internal static readonly SetPowerTransitionCaptureRequestParserProvider Instance = new SetPowerTransitionCaptureRequestParserProvider();

            public override MessageParser<SetPowerTransitionCaptureRequest> Invoke(Unit unit)
            {
                // Forwards every call to CreateSetPowerTransitionCaptureRequestParser, so this
                // provider and a direct call to that method give the same parser.
                return CreateSetPowerTransitionCaptureRequestParser();
            }
        }

        /// <summary>
        /// Static helper with no Instance; CreateEmpty is its only member.
        /// </summary>
        [Serializable]
        internal static class SetPowerTransitionCaptureRequestEmptyFactory
        {
            internal static SetPowerTransitionCaptureRequest CreateEmpty()
            {
                // Returns the module's empty value, which comes from a different source than
                // SetPowerTransitionCaptureRequestCreator's direct constructor call.
                return SetPowerTransitionCaptureRequestModule.empty();
            }
        }

        /// <summary>
        /// The only integer constant defined for SetPowerTransitionCaptureRequest, and it is fixed
        /// at 1.
        /// </summary>
        [Serializable]
        internal sealed class SetPowerTransitionCaptureValueOne : FSharpFunc<Unit, int>
        {
            internal SetPowerTransitionCaptureValueOne()
            {
            }

            internal static readonly SetPowerTransitionCaptureValueOne Instance = new SetPowerTransitionCaptureValueOne();

            public override int Invoke(Unit unit)
            {
                return 1;
            }
        }

        /// <summary>
        /// Builds a default EventLogRequest and is reached through the shared Instance.
        /// </summary>
        [Serializable]
        internal sealed class EventLogRequestCreator : FSharpFunc<Unit, EventLogRequest>
        {
            internal EventLogRequestCreator()
            {
            }

            internal static readonly EventLogRequestCreator Instance = new EventLogRequestCreator();

            public override EventLogRequest Invoke(Unit unit)
            {
                // Arguments in order: null, a newly allocated RepeatedField of EventLogPosition,
                // 0, false and an empty string. Each call allocates its own list, so positions
                // added to one request never appear in another.
                return new EventLogRequest(null, new RepeatedField<EventLogPosition>(), 0, false, string.Empty);
            }
        }

        /// <summary>
        /// Wraps the event-log request parser factory as a Unit-taking function, so the parser is
        /// requested only on Invoke.
        /// </summary>
        [Serializable]
        internal sealed class EventLogRequestParserProvider : FSharpFunc<Unit, MessageParser<EventLogRequest>>
        {
            internal EventLogRequestParserProvider()
            {
            }

            internal static readonly EventLogRequestParserProvider Instance = new EventLogRequestParserProvider();

            public override MessageParser<EventLogRequest> Invoke(Unit unit)
            {
                // Each call is forwarded unchanged. Any caching or reuse of the parser is up to
                // CreateEventLogRequestParser.
                return CreateEventLogRequestParser();
            }
        }

        /// <summary>
        /// Static holder for the event-log request's empty value; it has no instance.
        /// </summary>
        [Serializable]
        internal static class EventLogRequestEmptyFactory
        {
            internal static EventLogRequest CreateEmpty()
            {
                // Delegates to EventLogRequestModule.empty and does not call the constructor used
                // by EventLogRequestCreator.
                return EventLogRequestModule.empty();
            }
        }

        /// <summary>
        /// First of four event-log request constants. Together with the three classes below it
        /// returns 1, 2, 3 and 4, in class order.
        /// </summary>
        [Serializable]
        internal sealed class EventLogRequestValueOne : FSharpFunc<Unit, int>
        {
            internal EventLogRequestValueOne()
            {
            }

            internal static readonly EventLogRequestValueOne Instance = new EventLogRequestValueOne();

            public override int Invoke(Unit unit)
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns 2. It holds no fields, so the shared Instance always yields the same number.
        /// </summary>
        [Serializable]
        internal sealed class EventLogRequestValueTwo : FSharpFunc<Unit, int>
        {
            internal EventLogRequestValueTwo()
            {
            }

            internal static readonly EventLogRequestValueTwo Instance = new EventLogRequestValueTwo();

            public override int Invoke(Unit unit)
            {
                return 2;
            }
        }

        /// <summary>
        /// Returns 3, the third of the event-log request constants.
        /// </summary>
        [Serializable]
        internal sealed class EventLogRequestValueThree : FSharpFunc<Unit, int>
        {
            internal EventLogRequestValueThree()
            {
            }

            internal static readonly EventLogRequestValueThree Instance = new EventLogRequestValueThree();

            public override int Invoke(Unit unit)
            {
                return 3;
            }
        }

        /// <summary>
        /// Returns 4, the last and largest of the event-log request constants.
        /// </summary>
        [Serializable]
        internal sealed class EventLogRequestValueFour : FSharpFunc<Unit, int>
        {
            internal EventLogRequestValueFour()
            {
            }

            internal static readonly EventLogRequestValueFour Instance = new EventLogRequestValueFour();

            public override int Invoke(Unit unit)
            {
                return 4;
            }
        }

        /// <summary>
        /// Produces a default OperationRecord by delegating to a helper instead of calling a
        /// constructor.
        /// </summary>
        [Serializable]
        internal sealed class OperationRecordCreator : FSharpFunc<Unit, OperationRecord>
        {
            internal OperationRecordCreator()
            {
            }

            internal static readonly OperationRecordCreator Instance = new OperationRecordCreator();

            public override OperationRecord Invoke(Unit unit)
            {
                // Calls NewOperationRecord on every Invoke, so the initial values come from that
                // method rather than from this class.
                return NewOperationRecord();
            }
        }

        /// <summary>
        /// Supplies the FieldCodec that OperationRecord uses to read and write a field of
        /// EventLogPosition messages.
        /// </summary>
        [Serializable]
        internal sealed class OperationRecordEventPositionCodecProvider : FSharpFunc<Unit, FieldCodec<EventLogPosition>>
        {
            internal OperationRecordEventPositionCodecProvider()
            {
            }

            internal static readonly OperationRecordEventPositionCodecProvider Instance = new OperationRecordEventPositionCodecProvider();

            public override FieldCodec<EventLogPosition> Invoke(Unit unit)
            {
                // Tag 10 is the protobuf key (1 << 3) | 2: field number 1 with wire type 2, the
                // length-delimited form used for embedded messages. Moving the field to number 2
                // would need tag 18, that is (2 << 3) | 2. EventLogPositionParser.Value provides
                // the parser the codec uses for each element.
                return FieldCodec.ForMessage<EventLogPosition>(10u, EventLogPositionParser.Value);
            }
        }

        /// <summary>
        /// Wraps the OperationRecord parser factory as a Unit-taking function, so the parser is
        /// requested only when Invoke runs.
        /// </summary>
        [Serializable]
        internal sealed class OperationRecordParserProvider : FSharpFunc<Unit, MessageParser<OperationRecord>>
        {
            internal OperationRecordParserProvider()
            {
            }

            internal static readonly OperationRecordParserProvider Instance = new OperationRecordParserProvider();

            public override MessageParser<OperationRecord> Invoke(Unit unit)
            {
                // Forwards each call to CreateOperationRecordParser without caching anything here.
                return CreateOperationRecordParser();
            }
        }

        /// <summary>
        /// Static helper giving OperationRecord's empty value; it has no Instance.
        /// </summary>
        [Serializable]
        internal static class OperationRecordEmptyFactory
        {
            internal static OperationRecord CreateEmpty()
            {
                // Draws from OperationRecordModule.empty, which is separate from
                // NewOperationRecord used by OperationRecordCreator.
                return OperationRecordModule.empty();
            }
        }

        /// <summary>
        /// Start of a run of 29 stateless OperationRecord constants. Each class returns the number
        /// in its name, counting from 1 up to 29.
        /// </summary>
        [Serializable]
        internal sealed class OperationRecordValueOne : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueOne()
            {
            }

            internal static readonly OperationRecordValueOne Instance = new OperationRecordValueOne();

            public override int Invoke(Unit unit)
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns 2, following the same singleton pattern as the other constants.
        /// </summary>
        [Serializable]
        internal sealed class OperationRecordValueTwo : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueTwo()
            {
            }

            internal static readonly OperationRecordValueTwo Instance = new OperationRecordValueTwo();

            public override int Invoke(Unit unit)
            {
                return 2;
            }
        }

        [Serializable]
        internal sealed class OperationRecordValueThree : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueThree()
            {
            }

            internal static readonly OperationRecordValueThree Instance = new OperationRecordValueThree();

            public override int Invoke(Unit unit)
            {
                return 3;
            }
        }

        [Serializable]
        internal sealed class OperationRecordValueFour : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueFour()
            {
            }

            internal static readonly OperationRecordValueFour Instance = new OperationRecordValueFour();

            public override int Invoke(Unit unit)
            {
                return 4;
            }
        }

        /// <summary>
        /// Returns 5. Like every class in the run, it ignores the Unit argument.
        /// </summary>
        [Serializable]
        internal sealed class OperationRecordValueFive : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueFive()
            {
            }

            internal static readonly OperationRecordValueFive Instance = new OperationRecordValueFive();

            public override int Invoke(Unit unit)
            {
                return 5;
            }
        }

        [Serializable]
        internal sealed class OperationRecordValueSix : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueSix()
            {
            }

            internal static readonly OperationRecordValueSix Instance = new OperationRecordValueSix();

            public override int Invoke(Unit unit)
            {
                return 6;
            }
        }

        [Serializable]
        internal sealed class OperationRecordValueSeven : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueSeven()
            {
            }

            internal static readonly OperationRecordValueSeven Instance = new OperationRecordValueSeven();

            public override int Invoke(Unit unit)
            {
                return 7;
            }
        }

        [Serializable]
        internal sealed class OperationRecordValueEight : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueEight()
            {
            }

            internal static readonly OperationRecordValueEight Instance = new OperationRecordValueEight();

            public override int Invoke(Unit unit)
            {
                return 8;
            }
        }

        [Serializable]
        internal sealed class OperationRecordValueNine : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueNine()
            {
            }

            internal static readonly OperationRecordValueNine Instance = new OperationRecordValueNine();

            public override int Invoke(Unit unit)
            {
                return 9;
            }
        }

        /// <summary>
        /// Returns 10, the middle of the OperationRecord run, which continues without gaps up to
        /// 29.
        /// </summary>
        [Serializable]
        internal sealed class OperationRecordValueTen : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueTen()
            {
            }

            internal static readonly OperationRecordValueTen Instance = new OperationRecordValueTen();

            public override int Invoke(Unit unit)
            {
                return 10;
            }
        }

        [Serializable]
        internal sealed class OperationRecordValueEleven : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueEleven()
            {
            }

            internal static readonly OperationRecordValueEleven Instance = new OperationRecordValueEleven();

            public override int Invoke(Unit unit)
            {
                return 11;
            }
        }

        [Serializable]
        internal sealed class OperationRecordValueTwelve : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueTwelve()
            {
            }

            internal static readonly OperationRecordValueTwelve Instance = new OperationRecordValueTwelve();

            public override int Invoke(Unit unit)
            {
                return 12;
            }
        }

        [Serializable]
        internal sealed class OperationRecordValueThirteen : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueThirteen()
            {
            }

            internal static readonly OperationRecordValueThirteen Instance = new OperationRecordValueThirteen();

            public override int Invoke(Unit unit)
            {
                return 13;
            }
        }

        [Serializable]
        internal sealed class OperationRecordValueFourteen : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueFourteen()
            {
            }

            internal static readonly OperationRecordValueFourteen Instance = new OperationRecordValueFourteen();

            public override int Invoke(Unit unit)
            {
                return 14;
            }
        }

        /// <summary>
        /// Returns 15. The Instance field is the only static member, and it is set once.
        /// </summary>
        [Serializable]
        internal sealed class OperationRecordValueFifteen : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueFifteen()
            {
            }

            internal static readonly OperationRecordValueFifteen Instance = new OperationRecordValueFifteen();

            public override int Invoke(Unit unit)
            {
                return 15;
            }
        }

        [Serializable]
        internal sealed class OperationRecordValueSixteen : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueSixteen()
            {
            }

            internal static readonly OperationRecordValueSixteen Instance = new OperationRecordValueSixteen();

            public override int Invoke(Unit unit)
            {
                return 16;
            }
        }

        [Serializable]
        internal sealed class OperationRecordValueSeventeen : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueSeventeen()
            {
            }

            internal static readonly OperationRecordValueSeventeen Instance = new OperationRecordValueSeventeen();

            public override int Invoke(Unit unit)
            {
                return 17;
            }
        }

        [Serializable]
        internal sealed class OperationRecordValueEighteen : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueEighteen()
            {
            }

            internal static readonly OperationRecordValueEighteen Instance = new OperationRecordValueEighteen();

            public override int Invoke(Unit unit)
            {
                return 18;
            }
        }

        [Serializable]
        internal sealed class OperationRecordValueNineteen : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueNineteen()
            {
            }

            internal static readonly OperationRecordValueNineteen Instance = new OperationRecordValueNineteen();

            public override int Invoke(Unit unit)
            {
                return 19;
            }
        }

        /// <summary>
        /// Returns 20. The constructor is empty, so creating a new object gives the same result as
        /// using Instance.
        /// </summary>
        [Serializable]
        internal sealed class OperationRecordValueTwenty : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueTwenty()
            {
            }

            internal static readonly OperationRecordValueTwenty Instance = new OperationRecordValueTwenty();

            public override int Invoke(Unit unit)
            {
                return 20;
            }
        }

        [Serializable]
        internal sealed class OperationRecordValueTwentyOne : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueTwentyOne()
            {
            }

            internal static readonly OperationRecordValueTwentyOne Instance = new OperationRecordValueTwentyOne();

            public override int Invoke(Unit unit)
            {
                return 21;
            }
        }

        [Serializable]
        internal sealed class OperationRecordValueTwentyTwo : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueTwentyTwo()
            {
            }

            internal static readonly OperationRecordValueTwentyTwo Instance = new OperationRecordValueTwentyTwo();

            public override int Invoke(Unit unit)
            {
                return 22;
            }
        }

        [Serializable]
        internal sealed class OperationRecordValueTwentyThree : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueTwentyThree()
            {
            }

            internal static readonly OperationRecordValueTwentyThree Instance = new OperationRecordValueTwentyThree();

            public override int Invoke(Unit unit)
            {
                return 23;
            }
        }

        [Serializable]
        internal sealed class OperationRecordValueTwentyFour : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueTwentyFour()
            {
            }

            internal static readonly OperationRecordValueTwentyFour Instance = new OperationRecordValueTwentyFour();

            public override int Invoke(Unit unit)
            {
                return 24;
            }
        }

        /// <summary>
        /// Returns 25, one of the last five constants in the OperationRecord run.
        /// </summary>
        [Serializable]
        internal sealed class OperationRecordValueTwentyFive : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueTwentyFive()
            {
            }

            internal static readonly OperationRecordValueTwentyFive Instance = new OperationRecordValueTwentyFive();

            public override int Invoke(Unit unit)
            {
                return 25;
            }
        }

        [Serializable]
        internal sealed class OperationRecordValueTwentySix : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueTwentySix()
            {
            }

            internal static readonly OperationRecordValueTwentySix Instance = new OperationRecordValueTwentySix();

            public override int Invoke(Unit unit)
            {
                return 26;
            }
        }

        [Serializable]
        internal sealed class OperationRecordValueTwentySeven : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueTwentySeven()
            {
            }

            internal static readonly OperationRecordValueTwentySeven Instance = new OperationRecordValueTwentySeven();

            public override int Invoke(Unit unit)
            {
                return 27;
            }
        }

        [Serializable]
        internal sealed class OperationRecordValueTwentyEight : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueTwentyEight()
            {
            }

            internal static readonly OperationRecordValueTwentyEight Instance = new OperationRecordValueTwentyEight();

            public override int Invoke(Unit unit)
            {
                return 28;
            }
        }

        /// <summary>
        /// Returns 29, the highest OperationRecord constant and the end of that run.
        /// </summary>
        [Serializable]
        internal sealed class OperationRecordValueTwentyNine : FSharpFunc<Unit, int>
        {
            internal OperationRecordValueTwentyNine()
            {
            }

            internal static readonly OperationRecordValueTwentyNine Instance = new OperationRecordValueTwentyNine();

            public override int Invoke(Unit unit)
            {
                return 29;
            }
        }

        /// <summary>
        /// Produces a default OperationAttribution by delegating to NewOperationAttribution rather
        /// than to a constructor.
        /// </summary>
        [Serializable]
        internal sealed class OperationAttributionCreator : FSharpFunc<Unit, OperationAttribution>
        {
            internal OperationAttributionCreator()
            {
            }

            internal static readonly OperationAttributionCreator Instance = new OperationAttributionCreator();

            public override OperationAttribution Invoke(Unit unit)
            {
                // Calls NewOperationAttribution on every Invoke, so that helper decides the
                // initial field values.
                return NewOperationAttribution();
            }
        }

        /// <summary>
        /// Wraps the OperationAttribution parser factory as a Unit-taking function, so the parser
        /// is requested only on Invoke.
        /// </summary>
        [Serializable]
        internal sealed class OperationAttributionParserProvider : FSharpFunc<Unit, MessageParser<OperationAttribution>>
        {
            internal OperationAttributionParserProvider()
            {
            }

            internal static readonly OperationAttributionParserProvider Instance = new OperationAttributionParserProvider();

            public override MessageParser<OperationAttribution> Invoke(Unit unit)
            {
                // Forwards unchanged to CreateOperationAttributionParser.
                return CreateOperationAttributionParser();
            }
        }

        /// <summary>
        /// Static holder for OperationAttribution's empty value; it has no Instance.
        /// </summary>
        [Serializable]
        internal static class OperationAttributionEmptyFactory
        {
            internal static OperationAttribution CreateEmpty()
            {
                // Uses OperationAttributionModule.empty, which is separate from the
                // NewOperationAttribution path used by the creator.
                return OperationAttributionModule.empty();
            }
        }

        /// <summary>
        /// First of ten OperationAttribution constants. Each class returns the number in its name,
        /// from 1 to 10.
        /// </summary>
        [Serializable]
        internal sealed class OperationAttributionValueOne : FSharpFunc<Unit, int>
        {
            internal OperationAttributionValueOne()
            {
            }

            internal static readonly OperationAttributionValueOne Instance = new OperationAttributionValueOne();

            public override int Invoke(Unit unit)
            {
                return 1;
            }
        }

        [Serializable]
        internal sealed class OperationAttributionValueTwo : FSharpFunc<Unit, int>
        {
            internal OperationAttributionValueTwo()
            {
            }

            internal static readonly OperationAttributionValueTwo Instance = new OperationAttributionValueTwo();

            public override int Invoke(Unit unit)
            {
                return 2;
            }
        }

        [Serializable]
        internal sealed class OperationAttributionValueThree : FSharpFunc<Unit, int>
        {
            internal OperationAttributionValueThree()
            {
            }

            internal static readonly OperationAttributionValueThree Instance = new OperationAttributionValueThree();

            public override int Invoke(Unit unit)
            {
                return 3;
            }
        }

        [Serializable]
        internal sealed class OperationAttributionValueFour : FSharpFunc<Unit, int>
        {
            internal OperationAttributionValueFour()
            {
            }

            internal static readonly OperationAttributionValueFour Instance = new OperationAttributionValueFour();

            public override int Invoke(Unit unit)
            {
                return 4;
            }
        }

        /// <summary>
        /// Returns 5, halfway through the OperationAttribution run.
        /// </summary>
        [Serializable]
        internal sealed class OperationAttributionValueFive : FSharpFunc<Unit, int>
        {
            internal OperationAttributionValueFive()
            {
            }

            internal static readonly OperationAttributionValueFive Instance = new OperationAttributionValueFive();

            public override int Invoke(Unit unit)
            {
                return 5;
            }
        }

        [Serializable]
        internal sealed class OperationAttributionValueSix : FSharpFunc<Unit, int>
        {
            internal OperationAttributionValueSix()
            {
            }

            internal static readonly OperationAttributionValueSix Instance = new OperationAttributionValueSix();

            public override int Invoke(Unit unit)
            {
                return 6;
            }
        }

        [Serializable]
        internal sealed class OperationAttributionValueSeven : FSharpFunc<Unit, int>
        {
            internal OperationAttributionValueSeven()
            {
            }

            internal static readonly OperationAttributionValueSeven Instance = new OperationAttributionValueSeven();

            public override int Invoke(Unit unit)
            {
                return 7;
            }
        }

        [Serializable]
        internal sealed class OperationAttributionValueEight : FSharpFunc<Unit, int>
        {
            internal OperationAttributionValueEight()
            {
            }

            internal static readonly OperationAttributionValueEight Instance = new OperationAttributionValueEight();

            public override int Invoke(Unit unit)
            {
                return 8;
            }
        }

        [Serializable]
        internal sealed class OperationAttributionValueNine : FSharpFunc<Unit, int>
        {
            internal OperationAttributionValueNine()
            {
            }

            internal static readonly OperationAttributionValueNine Instance = new OperationAttributionValueNine();

            public override int Invoke(Unit unit)
            {
                return 9;
            }
        }

        /// <summary>
        /// Returns 10, the last OperationAttribution constant and the final class in
        /// DefaultFactories here.
        /// </summary>
        [Serializable]
        internal sealed class OperationAttributionValueTen : FSharpFunc<Unit, int>
        {
            internal OperationAttributionValueTen()
            {
            }

            internal static readonly OperationAttributionValueTen Instance = new OperationAttributionValueTen();

            public override int Invoke(Unit unit)
            {
                return 10;
            }
        }
    }
}
