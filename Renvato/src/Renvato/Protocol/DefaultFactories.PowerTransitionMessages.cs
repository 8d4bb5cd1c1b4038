/*
 * Supplies argument-less F# function objects for the power-transition protobuf messages: fixed
 * integers, repeated-field codecs, fresh default messages and message parsers. Each class derives
 * from FSharpFunc<Unit, T>, ignores the unit argument and builds or returns its value only when
 * Invoke runs. Most classes expose one static Instance, and none of the shown classes has instance
 * fields, so a single object per type can be shared. The codec objects pair a protobuf tag with a
 * parser read from DefaultFactories at call time. The message objects build new instances with new
 * empty lists, while the parser objects and the Empty helpers pass the work on to methods in
 * DefaultFactories and in the message modules.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using System;
using Microsoft.FSharp.Core;
using BraveBex;

namespace Renvato.Protocol
{
    internal static partial class DefaultFactories
    {
        internal sealed partial class ConstantTwo2 : FSharpFunc<Unit, int>
        {
            /// <summary>
            /// Invoke ignores the F# unit argument and returns 2, so the value is produced only
            /// when a caller applies the function to unit.
            /// </summary>
            public override int Invoke(Unit unitVar)
            {
                // The literal is the whole result; changing it changes every caller that receives
                // this function object, with no other check here.
                return 2;
            }
        }

        /// <summary>
        /// Marked [Serializable] so the function object can be serialized with whatever holds it;
        /// the class declares no instance fields that would need to be carried.
        /// </summary>
        [Serializable]
        internal sealed class ConstantThree2 : FSharpFunc<Unit, int>
        {
            /// <summary>
            /// An empty internal constructor limits new instances to this assembly; the static
            /// Instance below already supplies a shared one.
            /// </summary>
            internal ConstantThree2()
            {
            }
            /// <summary>
            /// Created once by the type's static initializer; because the class holds no state,
            /// every caller can receive this same object and compare it by reference.
            /// </summary>
            internal static readonly ConstantThree2 Instance = new ConstantThree2();
            public override int Invoke(Unit unitVar)
            {
                // Returns 3 regardless of the argument; with the classes around it, this forms an
                // unbroken run of types returning each value from 2 to 31, one type per value.
                return 3;
            }
        }

        [Serializable]
        internal sealed class ConstantFour2 : FSharpFunc<Unit, int>
        {
            internal ConstantFour2()
            {
            }
            /// <summary>
            /// One shared object per type, the same arrangement as every other Instance field in
            /// this file.
            /// </summary>
            internal static readonly ConstantFour2 Instance = new ConstantFour2();
            public override int Invoke(Unit unitVar)
            {
                return 4;
            }
        }

        [Serializable]
        internal sealed class ConstantFive2 : FSharpFunc<Unit, int>
        {
            internal ConstantFive2()
            {
            }
            internal static readonly ConstantFive2 Instance = new ConstantFive2();
            public override int Invoke(Unit unitVar)
            {
                // Returns 5; the value 5 appears again in later runs (ConstantFiveAlt,
                // ConstantFiveB), but those are separate types, so editing one leaves the others
                // unchanged.
                return 5;
            }
        }

        [Serializable]
        internal sealed class ConstantSix2 : FSharpFunc<Unit, int>
        {
            internal ConstantSix2()
            {
            }
            internal static readonly ConstantSix2 Instance = new ConstantSix2();
            public override int Invoke(Unit unitVar)
            {
                return 6;
            }
        }

        [Serializable]
        internal sealed class ConstantSeven2 : FSharpFunc<Unit, int>
        {
            internal ConstantSeven2()
            {
            }
            internal static readonly ConstantSeven2 Instance = new ConstantSeven2();
            public override int Invoke(Unit unitVar)
            {
                // Returns 7; each value in the 2 to 31 run comes from exactly one type in that
                // run, so no two types in it overlap.
                return 7;
            }
        }

        [Serializable]
        internal sealed class ConstantEight : FSharpFunc<Unit, int>
        {
            internal ConstantEight()
            {
            }
            internal static readonly ConstantEight Instance = new ConstantEight();
            public override int Invoke(Unit unitVar)
            {
                // Returns 8; callers depend on the returned number, not on the type's name.
                return 8;
            }
        }

        [Serializable]
        internal sealed class ConstantNine : FSharpFunc<Unit, int>
        {
            internal ConstantNine()
            {
            }
            internal static readonly ConstantNine Instance = new ConstantNine();
            public override int Invoke(Unit unitVar)
            {
                return 9;
            }
        }

        [Serializable]
        internal sealed class ConstantTen : FSharpFunc<Unit, int>
        {
            internal ConstantTen()
            {
            }
            internal static readonly ConstantTen Instance = new ConstantTen();
            public override int Invoke(Unit unitVar)
            {
                return 10;
            }
        }

        [Serializable]
        internal sealed class ConstantEleven : FSharpFunc<Unit, int>
        {
            internal ConstantEleven()
            {
            }
            internal static readonly ConstantEleven Instance = new ConstantEleven();
            public override int Invoke(Unit unitVar)
            {
                // Returns 11, continuing the run one step above ConstantTen.
                return 11;
            }
        }

        [Serializable]
        internal sealed class ConstantTwelve : FSharpFunc<Unit, int>
        {
            internal ConstantTwelve()
            {
            }
            internal static readonly ConstantTwelve Instance = new ConstantTwelve();
            public override int Invoke(Unit unitVar)
            {
                return 12;
            }
        }

        [Serializable]
        internal sealed class ConstantThirteen : FSharpFunc<Unit, int>
        {
            internal ConstantThirteen()
            {
            }
            internal static readonly ConstantThirteen Instance = new ConstantThirteen();
            public override int Invoke(Unit unitVar)
            {
                // Returns 13; as with the rest of the run, nothing is computed, so there are no
                // edge cases beyond the literal itself.
                return 13;
            }
        }

        [Serializable]
        internal sealed class ConstantFourteen : FSharpFunc<Unit, int>
        {
            internal ConstantFourteen()
            {
            }
            internal static readonly ConstantFourteen Instance = new ConstantFourteen();
            public override int Invoke(Unit unitVar)
            {
                return 14;
            }
        }

        [Serializable]
        internal sealed class ConstantFifteen : FSharpFunc<Unit, int>
        {
            internal ConstantFifteen()
            {
            }
            internal static readonly ConstantFifteen Instance = new ConstantFifteen();
            public override int Invoke(Unit unitVar)
            {
                // Returns 15, the midpoint of nothing in particular; it is simply the next integer
                // after ConstantFourteen.
                return 15;
            }
        }

        [Serializable]
        internal sealed class ConstantSixteen : FSharpFunc<Unit, int>
        {
            internal ConstantSixteen()
            {
            }
            internal static readonly ConstantSixteen Instance = new ConstantSixteen();
            public override int Invoke(Unit unitVar)
            {
                return 16;
            }
        }

        [Serializable]
        internal sealed class ConstantSeventeen : FSharpFunc<Unit, int>
        {
            internal ConstantSeventeen()
            {
            }
            internal static readonly ConstantSeventeen Instance = new ConstantSeventeen();
            public override int Invoke(Unit unitVar)
            {
                // Returns 17; no arithmetic is involved, so overflow or range checks do not apply.
                return 17;
            }
        }

        [Serializable]
        internal sealed class ConstantEighteen : FSharpFunc<Unit, int>
        {
            internal ConstantEighteen()
            {
            }
            internal static readonly ConstantEighteen Instance = new ConstantEighteen();
            public override int Invoke(Unit unitVar)
            {
                return 18;
            }
        }

        [Serializable]
        internal sealed class ConstantNineteen2 : FSharpFunc<Unit, int>
        {
            internal ConstantNineteen2()
            {
            }
            internal static readonly ConstantNineteen2 Instance = new ConstantNineteen2();
            public override int Invoke(Unit unitVar)
            {
                // Returns 19, the next step of the run after ConstantEighteen.
                return 19;
            }
        }

        [Serializable]
        internal sealed class ConstantTwenty2 : FSharpFunc<Unit, int>
        {
            internal ConstantTwenty2()
            {
            }
            internal static readonly ConstantTwenty2 Instance = new ConstantTwenty2();
            public override int Invoke(Unit unitVar)
            {
                return 20;
            }
        }

        [Serializable]
        internal sealed class ConstantTwentyOne2 : FSharpFunc<Unit, int>
        {
            internal ConstantTwentyOne2()
            {
            }
            internal static readonly ConstantTwentyOne2 Instance = new ConstantTwentyOne2();
            public override int Invoke(Unit unitVar)
            {
                // Returns 21; the argument is never read, so passing any unit value gives the same
                // result.
                return 21;
            }
        }

        [Serializable]
        internal sealed class ConstantTwentyTwo2 : FSharpFunc<Unit, int>
        {
            internal ConstantTwentyTwo2()
            {
            }
            internal static readonly ConstantTwentyTwo2 Instance = new ConstantTwentyTwo2();
            public override int Invoke(Unit unitVar)
            {
                return 22;
            }
        }

        [Serializable]
        internal sealed class ConstantTwentyThree : FSharpFunc<Unit, int>
        {
            internal ConstantTwentyThree()
            {
            }
            internal static readonly ConstantTwentyThree Instance = new ConstantTwentyThree();
            public override int Invoke(Unit unitVar)
            {
                // Returns 23, following ConstantTwentyTwo2.
                return 23;
            }
        }

        [Serializable]
        internal sealed class ConstantTwentyFour : FSharpFunc<Unit, int>
        {
            internal ConstantTwentyFour()
            {
            }
            internal static readonly ConstantTwentyFour Instance = new ConstantTwentyFour();
            public override int Invoke(Unit unitVar)
            {
                return 24;
            }
        }

        [Serializable]
        internal sealed class ConstantTwentyFive2 : FSharpFunc<Unit, int>
        {
            internal ConstantTwentyFive2()
            {
            }
            internal static readonly ConstantTwentyFive2 Instance = new ConstantTwentyFive2();
            public override int Invoke(Unit unitVar)
            {
                // Returns 25; this type and its neighbours differ only in the literal they return.
                return 25;
            }
        }

        [Serializable]
        internal sealed class ConstantTwentySix2 : FSharpFunc<Unit, int>
        {
            internal ConstantTwentySix2()
            {
            }
            internal static readonly ConstantTwentySix2 Instance = new ConstantTwentySix2();
            public override int Invoke(Unit unitVar)
            {
                return 26;
            }
        }

        [Serializable]
        internal sealed class ConstantTwentySeven2 : FSharpFunc<Unit, int>
        {
            internal ConstantTwentySeven2()
            {
            }
            internal static readonly ConstantTwentySeven2 Instance = new ConstantTwentySeven2();
            public override int Invoke(Unit unitVar)
            {
                // Returns 27, two below the first field number used by the codec factories that
                // follow the run.
                return 27;
            }
        }

        [Serializable]
        internal sealed class ConstantTwentyEight2 : FSharpFunc<Unit, int>
        {
            internal ConstantTwentyEight2()
            {
            }
            internal static readonly ConstantTwentyEight2 Instance = new ConstantTwentyEight2();
            public override int Invoke(Unit unitVar)
            {
                return 28;
            }
        }

        [Serializable]
        internal sealed class ConstantTwentyNine2 : FSharpFunc<Unit, int>
        {
            internal ConstantTwentyNine2()
            {
            }
            internal static readonly ConstantTwentyNine2 Instance = new ConstantTwentyNine2();
            public override int Invoke(Unit unitVar)
            {
                // Returns 29.
                return 29;
            }
        }

        [Serializable]
        internal sealed class ConstantThirty : FSharpFunc<Unit, int>
        {
            internal ConstantThirty()
            {
            }
            internal static readonly ConstantThirty Instance = new ConstantThirty();
            public override int Invoke(Unit unitVar)
            {
                // Returns 30.
                return 30;
            }
        }

        [Serializable]
        internal sealed class ConstantThirtyOne2 : FSharpFunc<Unit, int>
        {
            internal ConstantThirtyOne2()
            {
            }
            internal static readonly ConstantThirtyOne2 Instance = new ConstantThirtyOne2();
            public override int Invoke(Unit unitVar)
            {
                // Returns 31, the last value of the 2 to 31 run; the codec factories that follow
                // use protobuf tags for field numbers 29, 30 and 31.
                return 31;
            }
        }

        [Serializable]
        internal sealed class PowerTransitionPhaseCodec2 : FSharpFunc<Unit, pb::FieldCodec<PowerTransitionPhase>>
        {
            internal PowerTransitionPhaseCodec2()
            {
            }
            internal static readonly PowerTransitionPhaseCodec2 Instance = new PowerTransitionPhaseCodec2();
            public override pb::FieldCodec<PowerTransitionPhase> Invoke(Unit unitVar)
            {
                // A protobuf tag is (field number << 3) | wire type, so 234 = (29 << 3) | 2 gives
                // field 29 with wire type 2 (length-delimited), the encoding for embedded
                // messages. PowerTransitionPhaseParser.Value is read each time Invoke runs, not
                // when this class loads. Changing the tag moves the repeated field to another
                // field number and stops it matching data already encoded with 234.
                return pb::FieldCodec.ForMessage<PowerTransitionPhase>(234U, DefaultFactories.PowerTransitionPhaseParser.Value);
            }
        }

        [Serializable]
        internal sealed class PowerTransitionContributorCodec2 : FSharpFunc<Unit, pb::FieldCodec<PowerTransitionContributor>>
        {
            internal PowerTransitionContributorCodec2()
            {
            }
            internal static readonly PowerTransitionContributorCodec2 Instance = new PowerTransitionContributorCodec2();
            public override pb::FieldCodec<PowerTransitionContributor> Invoke(Unit unitVar)
            {
                // 242 = (30 << 3) | 2 gives field 30, length-delimited, so each
                // PowerTransitionContributor element is written as a nested message and parsed
                // with the parser read through PowerTransitionContributorParser.Value.
                return pb::FieldCodec.ForMessage<PowerTransitionContributor>(242U, DefaultFactories.PowerTransitionContributorParser.Value);
            }
        }

        [Serializable]
        internal sealed class StringCodec3 : FSharpFunc<Unit, pb::FieldCodec<string>>
        {
            internal StringCodec3()
            {
            }
            internal static readonly StringCodec3 Instance = new StringCodec3();
            public override pb::FieldCodec<string> Invoke(Unit unitVar)
            {
                // 250 = (31 << 3) | 2 gives field 31; strings also use wire type 2. ForString
                // needs no parser because the library decodes UTF-8 text itself.
                return pb::FieldCodec.ForString(250U);
            }
        }

        [Serializable]
        internal sealed class NewSourceStatusFactory : FSharpFunc<Unit, PowerTransitionSourceStatus>
        {
            internal NewSourceStatusFactory()
            {
            }
            internal static readonly NewSourceStatusFactory Instance = new NewSourceStatusFactory();
            public override PowerTransitionSourceStatus Invoke(Unit unitVar)
            {
                // Builds a new message on every call. The three strings start as string.Empty
                // rather than null, which is the protobuf default for strings, and the flag starts
                // false. A new RepeatedField<string> is allocated each time, so two default
                // messages never share a list and adding to one does not change another.
                return new PowerTransitionSourceStatus(null, string.Empty, string.Empty, string.Empty, false, new pbc::RepeatedField<string>());
            }
        }

        [Serializable]
        internal sealed class SourceStatusParserFactory : FSharpFunc<Unit, pb::MessageParser<PowerTransitionSourceStatus>>
        {
            internal SourceStatusParserFactory()
            {
            }
            internal static readonly SourceStatusParserFactory Instance = new SourceStatusParserFactory();
            public override pb::MessageParser<PowerTransitionSourceStatus> Invoke(Unit unitVar)
            {
                // Each Invoke calls CreatePowerTransitionSourceStatusParser again; this object
                // keeps nothing between calls.
                return DefaultFactories.CreatePowerTransitionSourceStatusParser();
            }
        }

        [Serializable]
        internal static class SourceStatusModule
        {
            internal static PowerTransitionSourceStatus Empty()
            {
                // Passes the call to PowerTransitionSourceStatusModule.empty, so the empty value
                // comes from that module. It is a separate code path from NewSourceStatusFactory
                // above, and changing one does not change the other.
                return PowerTransitionSourceStatusModule.empty();
            }
        }

        [Serializable]
        internal sealed class ConstantOne2 : FSharpFunc<Unit, int>
        {
            internal ConstantOne2()
            {
            }
            internal static readonly ConstantOne2 Instance = new ConstantOne2();
            public override int Invoke(Unit unitVar)
            {
                // Starts a second run returning 1 to 5. Its values 2 to 5 repeat ones from the
                // first run, but in distinct types.
                return 1;
            }
        }

        [Serializable]
        internal sealed class ConstantTwoAlt : FSharpFunc<Unit, int>
        {
            internal ConstantTwoAlt()
            {
            }
            internal static readonly ConstantTwoAlt Instance = new ConstantTwoAlt();
            public override int Invoke(Unit unitVar)
            {
                // Returns 2, as ConstantTwo2 does; callers that hold this type see only this
                // literal.
                return 2;
            }
        }

        [Serializable]
        internal sealed class ConstantThreeAlt : FSharpFunc<Unit, int>
        {
            internal ConstantThreeAlt()
            {
            }
            internal static readonly ConstantThreeAlt Instance = new ConstantThreeAlt();
            public override int Invoke(Unit unitVar)
            {
                return 3;
            }
        }

        [Serializable]
        internal sealed class ConstantFourAlt : FSharpFunc<Unit, int>
        {
            internal ConstantFourAlt()
            {
            }
            internal static readonly ConstantFourAlt Instance = new ConstantFourAlt();
            public override int Invoke(Unit unitVar)
            {
                return 4;
            }
        }

        [Serializable]
        internal sealed class ConstantFiveAlt : FSharpFunc<Unit, int>
        {
            internal ConstantFiveAlt()
            {
            }
            internal static readonly ConstantFiveAlt Instance = new ConstantFiveAlt();
            public override int Invoke(Unit unitVar)
            {
                // Returns 5, the end of the second run.
                return 5;
            }
        }

        [Serializable]
        internal sealed class OtherStringCodec : FSharpFunc<Unit, pb::FieldCodec<string>>
        {
            internal OtherStringCodec()
            {
            }
            internal static readonly OtherStringCodec Instance = new OtherStringCodec();
            public override pb::FieldCodec<string> Invoke(Unit unitVar)
            {
                // 42 = (5 << 3) | 2 gives field 5 with the length-delimited wire type used for
                // strings. This is a different field number from StringCodec3's 31, so the two
                // codecs are not interchangeable.
                return pb::FieldCodec.ForString(42U);
            }
        }

        [Serializable]
        internal sealed class NewRequestFactory : FSharpFunc<Unit, PowerTransitionRequest>
        {
            internal NewRequestFactory()
            {
            }
            internal static readonly NewRequestFactory Instance = new NewRequestFactory();
            public override PowerTransitionRequest Invoke(Unit unitVar)
            {
                // Fills every constructor argument with its empty value: null first, a new empty
                // cursor list (allocated per call, so never shared), 0L for the long, zero for
                // both ints and false. These are the proto3 defaults for int64, int32 and bool.
                return new PowerTransitionRequest(null, new pbc::RepeatedField<PowerTransitionCursor>(), 0L, 0, 0, false);
            }
        }

        [Serializable]
        internal sealed class RequestParserFactory : FSharpFunc<Unit, pb::MessageParser<PowerTransitionRequest>>
        {
            internal RequestParserFactory()
            {
            }
            internal static readonly RequestParserFactory Instance = new RequestParserFactory();
            public override pb::MessageParser<PowerTransitionRequest> Invoke(Unit unitVar)
            {
                // Calls CreatePowerTransitionRequestParser on every Invoke; this object does no
                // caching of its own.
                return DefaultFactories.CreatePowerTransitionRequestParser();
            }
        }

        [Serializable]
        internal static class RequestModule2
        {
            internal static PowerTransitionRequest Empty()
            {
                // The empty request comes from PowerTransitionRequestModule.empty, not from
                // NewRequestFactory, so the two can differ if either is edited.
                return PowerTransitionRequestModule.empty();
            }
        }

        [Serializable]
        internal sealed class ConstantOneB : FSharpFunc<Unit, int>
        {
            internal ConstantOneB()
            {
            }
            internal static readonly ConstantOneB Instance = new ConstantOneB();
            public override int Invoke(Unit unitVar)
            {
                // Starts a third run returning 1 to 5, in types separate from ConstantOne2 and the
                // Alt classes.
                return 1;
            }
        }

        [Serializable]
        internal sealed class ConstantTwoB : FSharpFunc<Unit, int>
        {
            internal ConstantTwoB()
            {
            }
            internal static readonly ConstantTwoB Instance = new ConstantTwoB();
            public override int Invoke(Unit unitVar)
            {
                return 2;
            }
        }

        [Serializable]
        internal sealed class ConstantThreeB : FSharpFunc<Unit, int>
        {
            internal ConstantThreeB()
            {
            }
            internal static readonly ConstantThreeB Instance = new ConstantThreeB();
            public override int Invoke(Unit unitVar)
            {
                // Returns 3; changing it affects only callers that hold ConstantThreeB.
                return 3;
            }
        }

        [Serializable]
        internal sealed class ConstantFourB : FSharpFunc<Unit, int>
        {
            internal ConstantFourB()
            {
            }
            internal static readonly ConstantFourB Instance = new ConstantFourB();
            public override int Invoke(Unit unitVar)
            {
                return 4;
            }
        }

        [Serializable]
        internal sealed class ConstantFiveB : FSharpFunc<Unit, int>
        {
            internal ConstantFiveB()
            {
            }
            internal static readonly ConstantFiveB Instance = new ConstantFiveB();
            public override int Invoke(Unit unitVar)
            {
                // Returns 5, the end of the third run.
                return 5;
            }
        }

        [Serializable]
        internal sealed class CursorCodec : FSharpFunc<Unit, pb::FieldCodec<PowerTransitionCursor>>
        {
            internal CursorCodec()
            {
            }
            internal static readonly CursorCodec Instance = new CursorCodec();
            public override pb::FieldCodec<PowerTransitionCursor> Invoke(Unit unitVar)
            {
                // 10 = (1 << 3) | 2 gives field 1, length-delimited, for nested
                // PowerTransitionCursor messages. TransitionCodec uses the same tag 10 without
                // conflict, because a field number is only meaningful inside the message type
                // being encoded.
                return pb::FieldCodec.ForMessage<PowerTransitionCursor>(10U, DefaultFactories.PowerTransitionCursorParser.Value);
            }
        }

        [Serializable]
        internal sealed class NewReplyFactory : FSharpFunc<Unit, PowerTransitionReply>
        {
            internal NewReplyFactory()
            {
            }
            internal static readonly NewReplyFactory Instance = new NewReplyFactory();
            public override PowerTransitionReply Invoke(Unit unitVar)
            {
                // Allocates two new empty lists, one of PowerTransition and one of
                // PowerTransitionSourceStatus, plus a false flag and a null first argument.
                // Because the lists are new on each call, separate replies never share them.
                return new PowerTransitionReply(null, new pbc::RepeatedField<PowerTransition>(), new pbc::RepeatedField<PowerTransitionSourceStatus>(), false);
            }
        }

        [Serializable]
        internal sealed class ReplyParserFactory : FSharpFunc<Unit, pb::MessageParser<PowerTransitionReply>>
        {
            internal ReplyParserFactory()
            {
            }
            internal static readonly ReplyParserFactory Instance = new ReplyParserFactory();
            public override pb::MessageParser<PowerTransitionReply> Invoke(Unit unitVar)
            {
                // Calls CreatePowerTransitionReplyParser on every Invoke, the same pattern as the
                // other parser objects.
                return DefaultFactories.CreatePowerTransitionReplyParser();
            }
        }

        [Serializable]
        internal static class ReplyModule
        {
            internal static PowerTransitionReply Empty()
            {
                // Passes the call to PowerTransitionReplyModule.empty, independent of
                // NewReplyFactory.
                return PowerTransitionReplyModule.empty();
            }
        }

        [Serializable]
        internal sealed class ConstantOneC : FSharpFunc<Unit, int>
        {
            internal ConstantOneC()
            {
            }
            internal static readonly ConstantOneC Instance = new ConstantOneC();
            public override int Invoke(Unit unitVar)
            {
                // Starts a fourth, shorter run returning 1 to 3.
                return 1;
            }
        }

        [Serializable]
        internal sealed class ConstantTwoC : FSharpFunc<Unit, int>
        {
            internal ConstantTwoC()
            {
            }
            internal static readonly ConstantTwoC Instance = new ConstantTwoC();
            public override int Invoke(Unit unitVar)
            {
                return 2;
            }
        }

        [Serializable]
        internal sealed class ConstantThreeC : FSharpFunc<Unit, int>
        {
            internal ConstantThreeC()
            {
            }
            internal static readonly ConstantThreeC Instance = new ConstantThreeC();
            public override int Invoke(Unit unitVar)
            {
                // Returns 3, the end of the fourth run.
                return 3;
            }
        }

        [Serializable]
        internal sealed class TransitionCodec : FSharpFunc<Unit, pb::FieldCodec<PowerTransition>>
        {
            internal TransitionCodec()
            {
            }
            internal static readonly TransitionCodec Instance = new TransitionCodec();
            public override pb::FieldCodec<PowerTransition> Invoke(Unit unitVar)
            {
                // Tag 10 again gives field 1, length-delimited, here for PowerTransition elements
                // parsed with PowerTransitionParser.Value, which is read at Invoke time.
                return pb::FieldCodec.ForMessage<PowerTransition>(10U, DefaultFactories.PowerTransitionParser.Value);
            }
        }

        [Serializable]
        internal sealed class SourceStatusCodec : FSharpFunc<Unit, pb::FieldCodec<PowerTransitionSourceStatus>>
        {
            internal SourceStatusCodec()
            {
            }
            internal static readonly SourceStatusCodec Instance = new SourceStatusCodec();
            public override pb::FieldCodec<PowerTransitionSourceStatus> Invoke(Unit unitVar)
            {
                // 18 = (2 << 3) | 2 gives field 2, length-delimited, for nested
                // PowerTransitionSourceStatus messages. It uses the same parser that
                // SourceStatusParserFactory produces through DefaultFactories.
                return pb::FieldCodec.ForMessage<PowerTransitionSourceStatus>(18U, DefaultFactories.PowerTransitionSourceStatusParser.Value);
            }
        }

        [Serializable]
        internal sealed partial class CaptureStatusReplyFactory : FSharpFunc<Unit, PowerTransitionCaptureStatusReply>
        {
            /// <summary>
            /// An internal, empty constructor, as in the other function classes.
            /// </summary>
            internal CaptureStatusReplyFactory()
            {
            }
            /// <summary>
            /// Shared single object, created by the type's static initializer like the other
            /// Instance fields.
            /// </summary>
            internal static readonly CaptureStatusReplyFactory Instance = new CaptureStatusReplyFactory();
        }
    }
}
