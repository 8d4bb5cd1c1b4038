/*
 * Supplies ready-made parameterless function objects and default instances for the crash-report
 * protocol messages. Each nested class derives from FSharpFunc<Unit, T>, holds one shared Instance
 * and ignores its Unit argument when invoked, so a caller that needs a thunk can pass Instance
 * without allocating. The classes fall into five groups: constant integers, protobuf FieldCodec
 * builders for repeated or nested fields, builders of fresh default messages, parser lookups that
 * forward to DefaultFactories.Create*Parser, and static helpers that forward to each message
 * module's empty function. Codec thunks read shared parser values from DefaultFactories only when
 * invoked, so those parsers must be ready whenever a codec is first requested.
 */
using Google.Protobuf.Collections;
using Google.Protobuf;
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Renvato.Protocol { 
  internal static partial class DefaultFactories {
    /// <summary>
    /// Static holder whose only method forwards to CrashReportModule.empty; it keeps no state of
    /// its own, so whatever that module returns is passed straight through.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal static class CrashReportDefaults {
      /// <summary>
      /// Returns the value from CrashReportModule.empty unchanged; whether repeated calls yield one
      /// shared object or a new one is decided in that module, not here.
      /// </summary>
      internal static global::BraveBex.CrashReport EmptyCrashReport() {
        return global::BraveBex.CrashReportModule.empty();
      }
    }

    /// <summary>
    /// First of thirty-six classes, ReturnsInt1 through ReturnsInt36, each returning the constant
    /// in its name, so ReturnsInt7.Instance.Invoke(null) gives 7. They differ only in that
    /// constant, so a new one needs its own class, internal constructor and Instance field in this
    /// same shape.
    /// </summary>
    [Serializable]
    internal sealed class ReturnsInt1 : FSharpFunc<Unit, int> {
      /// <summary>
      /// The internal constructor keeps creation inside the assembly; the static Instance below is
      /// the copy meant to be used.
      /// </summary>
      [DebuggerNonUserCode]
      internal ReturnsInt1() {}

      /// <summary>
      /// Created once during type initialization; because Invoke reads no fields, threads sharing
      /// this one instance have no state to race on.
      /// </summary>
      internal static readonly ReturnsInt1 Instance = new ReturnsInt1();

      /// <summary>
      /// The Unit argument is ignored, so passing null or any Unit value gives the same 1.
      /// </summary>
      public override int Invoke(Unit unit) {
        return 1;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt2 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt2() {}

      internal static readonly ReturnsInt2 Instance = new ReturnsInt2();

      public override int Invoke(Unit unit) {
        return 2;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt3 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt3() {}

      internal static readonly ReturnsInt3 Instance = new ReturnsInt3();

      public override int Invoke(Unit unit) {
        return 3;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt4 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt4() {}

      internal static readonly ReturnsInt4 Instance = new ReturnsInt4();

      public override int Invoke(Unit unit) {
        return 4;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt5 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt5() {}

      internal static readonly ReturnsInt5 Instance = new ReturnsInt5();

      public override int Invoke(Unit unit) {
        return 5;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt6 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt6() {}

      internal static readonly ReturnsInt6 Instance = new ReturnsInt6();

      public override int Invoke(Unit unit) {
        return 6;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt7 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt7() {}

      internal static readonly ReturnsInt7 Instance = new ReturnsInt7();

      public override int Invoke(Unit unit) {
        return 7;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt8 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt8() {}

      internal static readonly ReturnsInt8 Instance = new ReturnsInt8();

      public override int Invoke(Unit unit) {
        return 8;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt9 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt9() {}

      internal static readonly ReturnsInt9 Instance = new ReturnsInt9();

      public override int Invoke(Unit unit) {
        return 9;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt10 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt10() {}

      internal static readonly ReturnsInt10 Instance = new ReturnsInt10();

      public override int Invoke(Unit unit) {
        return 10;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt11 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt11() {}

      internal static readonly ReturnsInt11 Instance = new ReturnsInt11();

      public override int Invoke(Unit unit) {
        return 11;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt12 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt12() {}

      internal static readonly ReturnsInt12 Instance = new ReturnsInt12();

      public override int Invoke(Unit unit) {
        return 12;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt13 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt13() {}

      internal static readonly ReturnsInt13 Instance = new ReturnsInt13();

      public override int Invoke(Unit unit) {
        return 13;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt14 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt14() {}

      internal static readonly ReturnsInt14 Instance = new ReturnsInt14();

      public override int Invoke(Unit unit) {
        return 14;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt15 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt15() {}

      internal static readonly ReturnsInt15 Instance = new ReturnsInt15();

      public override int Invoke(Unit unit) {
        return 15;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt16 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt16() {}

      internal static readonly ReturnsInt16 Instance = new ReturnsInt16();

      public override int Invoke(Unit unit) {
        return 16;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt17 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt17() {}

      internal static readonly ReturnsInt17 Instance = new ReturnsInt17();

      public override int Invoke(Unit unit) {
        return 17;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt18 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt18() {}

      internal static readonly ReturnsInt18 Instance = new ReturnsInt18();

      public override int Invoke(Unit unit) {
        return 18;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt19 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt19() {}

      internal static readonly ReturnsInt19 Instance = new ReturnsInt19();

      public override int Invoke(Unit unit) {
        return 19;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt20 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt20() {}

      internal static readonly ReturnsInt20 Instance = new ReturnsInt20();

      public override int Invoke(Unit unit) {
        return 20;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt21 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt21() {}

      internal static readonly ReturnsInt21 Instance = new ReturnsInt21();

      public override int Invoke(Unit unit) {
        return 21;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt22 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt22() {}

      internal static readonly ReturnsInt22 Instance = new ReturnsInt22();

      public override int Invoke(Unit unit) {
        return 22;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt23 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt23() {}

      internal static readonly ReturnsInt23 Instance = new ReturnsInt23();

      public override int Invoke(Unit unit) {
        return 23;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt24 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt24() {}

      internal static readonly ReturnsInt24 Instance = new ReturnsInt24();

      public override int Invoke(Unit unit) {
        return 24;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt25 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt25() {}

      internal static readonly ReturnsInt25 Instance = new ReturnsInt25();

      public override int Invoke(Unit unit) {
        return 25;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt26 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt26() {}

      internal static readonly ReturnsInt26 Instance = new ReturnsInt26();

      public override int Invoke(Unit unit) {
        return 26;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt27 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt27() {}

      internal static readonly ReturnsInt27 Instance = new ReturnsInt27();

      public override int Invoke(Unit unit) {
        return 27;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt28 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt28() {}

      internal static readonly ReturnsInt28 Instance = new ReturnsInt28();

      public override int Invoke(Unit unit) {
        return 28;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt29 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt29() {}

      internal static readonly ReturnsInt29 Instance = new ReturnsInt29();

      public override int Invoke(Unit unit) {
        return 29;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt30 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt30() {}

      internal static readonly ReturnsInt30 Instance = new ReturnsInt30();

      public override int Invoke(Unit unit) {
        return 30;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt31 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt31() {}

      internal static readonly ReturnsInt31 Instance = new ReturnsInt31();

      public override int Invoke(Unit unit) {
        return 31;
      }
    }

    /// <summary>
    /// The 32 in the name is the returned value, not a reference to the Int32 type; Invoke gives
    /// 32.
    /// </summary>
    [Serializable]
    internal sealed class ReturnsInt32 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt32() {}

      internal static readonly ReturnsInt32 Instance = new ReturnsInt32();

      public override int Invoke(Unit unit) {
        return 32;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt33 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt33() {}

      internal static readonly ReturnsInt33 Instance = new ReturnsInt33();

      public override int Invoke(Unit unit) {
        return 33;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt34 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt34() {}

      internal static readonly ReturnsInt34 Instance = new ReturnsInt34();

      public override int Invoke(Unit unit) {
        return 34;
      }
    }

    [Serializable]
    internal sealed class ReturnsInt35 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt35() {}

      internal static readonly ReturnsInt35 Instance = new ReturnsInt35();

      public override int Invoke(Unit unit) {
        return 35;
      }
    }

    /// <summary>
    /// Last of the ReturnsInt run; Invoke returns 36 whatever argument it receives.
    /// </summary>
    [Serializable]
    internal sealed class ReturnsInt36 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsInt36() {}

      internal static readonly ReturnsInt36 Instance = new ReturnsInt36();

      public override int Invoke(Unit unit) {
        return 36;
      }
    }

    /// <summary>
    /// Builds a string codec for a repeated string field; each Invoke calls FieldCodec.ForString
    /// again, giving a new codec object rather than a cached one.
    /// </summary>
    [Serializable]
    internal sealed class StringFieldCodec2 : FSharpFunc<Unit, FieldCodec<string>> {
      [DebuggerNonUserCode]
      internal StringFieldCodec2() {}

      internal static readonly StringFieldCodec2 Instance = new StringFieldCodec2();

      public override FieldCodec<string> Invoke(Unit unit) {
        // A protobuf tag is the field number shifted left three bits ORed with the wire type, so
        // 98 = (12 << 3) | 2, meaning field 12 with wire type 2, the length-delimited encoding
        // strings use. Changing the number changes which field this codec reads and writes.
        return FieldCodec.ForString(98U);
      }
    }

    /// <summary>
    /// Codec for nested CrashFrame messages; it reads DefaultFactories.CrashFrameParser.Value when
    /// invoked, not when Instance is created, so that parser is only touched once a codec is
    /// requested.
    /// </summary>
    [Serializable]
    internal sealed class CrashFrameFieldCodec : FSharpFunc<Unit, FieldCodec<global::BraveBex.CrashFrame>> {
      [DebuggerNonUserCode]
      internal CrashFrameFieldCodec() {}

      internal static readonly CrashFrameFieldCodec Instance = new CrashFrameFieldCodec();

      public override FieldCodec<global::BraveBex.CrashFrame> Invoke(Unit unit) {
        // 178 = (22 << 3) | 2, meaning field 22 with wire type 2, which embedded messages use; the
        // supplied parser decodes each length-delimited frame.
        return FieldCodec.ForMessage(178U, DefaultFactories.CrashFrameParser.Value);
      }
    }

    /// <summary>
    /// Each Invoke constructs a new CrashReportRequest, so callers never share the RepeatedField
    /// held inside it.
    /// </summary>
    [Serializable]
    internal sealed class CrashReportRequestFactory : FSharpFunc<Unit, global::BraveBex.CrashReportRequest> {
      [DebuggerNonUserCode]
      internal CrashReportRequestFactory() {}

      internal static readonly CrashReportRequestFactory Instance = new CrashReportRequestFactory();

      public override global::BraveBex.CrashReportRequest Invoke(Unit unit) {
        // A new RepeatedField per call keeps one request's EventLogPosition list from being
        // changed through another request; the remaining arguments are null, zeros and false.
        return new global::BraveBex.CrashReportRequest(null, new RepeatedField<global::BraveBex.EventLogPosition>(), 0, 0, 0L, false);
      }
    }

    /// <summary>
    /// Calls DefaultFactories.CreateCrashReportRequestParser on every Invoke; any caching of the
    /// parser belongs to that method, not to this class.
    /// </summary>
    [Serializable]
    internal sealed class CrashReportRequestParserProvider : FSharpFunc<Unit, MessageParser<global::BraveBex.CrashReportRequest>> {
      [DebuggerNonUserCode]
      internal CrashReportRequestParserProvider() {}

      internal static readonly CrashReportRequestParserProvider Instance = new CrashReportRequestParserProvider();

      public override MessageParser<global::BraveBex.CrashReportRequest> Invoke(Unit unit) {
        return DefaultFactories.CreateCrashReportRequestParser();
      }
    }

    /// <summary>
    /// Same forwarding shape as CrashReportDefaults, applied to CrashReportRequest.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal static class CrashReportRequestDefaults {
      /// <summary>
      /// Hands back CrashReportRequestModule.empty unchanged, whereas CrashReportRequestFactory
      /// above builds a fresh instance on each call.
      /// </summary>
      internal static global::BraveBex.CrashReportRequest EmptyCrashReportRequest() {
        return global::BraveBex.CrashReportRequestModule.empty();
      }
    }

    /// <summary>
    /// ReturnsSmallInt1 through ReturnsSmallInt5 repeat the constant pattern and return 1 to 5, the
    /// same values as ReturnsInt1 to ReturnsInt5; being separate types, each has its own Instance.
    /// </summary>
    [Serializable]
    internal sealed class ReturnsSmallInt1 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsSmallInt1() {}

      internal static readonly ReturnsSmallInt1 Instance = new ReturnsSmallInt1();

      public override int Invoke(Unit unit) {
        return 1;
      }
    }

    [Serializable]
    internal sealed class ReturnsSmallInt2 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsSmallInt2() {}

      internal static readonly ReturnsSmallInt2 Instance = new ReturnsSmallInt2();

      public override int Invoke(Unit unit) {
        return 2;
      }
    }

    [Serializable]
    internal sealed class ReturnsSmallInt3 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsSmallInt3() {}

      internal static readonly ReturnsSmallInt3 Instance = new ReturnsSmallInt3();

      public override int Invoke(Unit unit) {
        return 3;
      }
    }

    [Serializable]
    internal sealed class ReturnsSmallInt4 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsSmallInt4() {}

      internal static readonly ReturnsSmallInt4 Instance = new ReturnsSmallInt4();

      public override int Invoke(Unit unit) {
        return 4;
      }
    }

    [Serializable]
    internal sealed class ReturnsSmallInt5 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsSmallInt5() {}

      internal static readonly ReturnsSmallInt5 Instance = new ReturnsSmallInt5();

      public override int Invoke(Unit unit) {
        return 5;
      }
    }

    /// <summary>
    /// Codec for repeated EventLogPosition messages, the element type of the list that
    /// CrashReportRequestFactory creates.
    /// </summary>
    [Serializable]
    internal sealed class EventLogPositionFieldCodec : FSharpFunc<Unit, FieldCodec<global::BraveBex.EventLogPosition>> {
      [DebuggerNonUserCode]
      internal EventLogPositionFieldCodec() {}

      internal static readonly EventLogPositionFieldCodec Instance = new EventLogPositionFieldCodec();

      public override FieldCodec<global::BraveBex.EventLogPosition> Invoke(Unit unit) {
        // 10 = (1 << 3) | 2, meaning field 1 with wire type 2; EventLogPositionParser.Value is
        // read at Invoke time rather than when Instance is built.
        return FieldCodec.ForMessage(10U, DefaultFactories.EventLogPositionParser.Value);
      }
    }

    /// <summary>
    /// Builds a new CrashReportReply with two separate empty lists, one of CrashReport and one of
    /// EventLogChannelStatus, plus null and false for the other arguments.
    /// </summary>
    [Serializable]
    internal sealed class CrashReportReplyFactory : FSharpFunc<Unit, global::BraveBex.CrashReportReply> {
      [DebuggerNonUserCode]
      internal CrashReportReplyFactory() {}

      internal static readonly CrashReportReplyFactory Instance = new CrashReportReplyFactory();

      public override global::BraveBex.CrashReportReply Invoke(Unit unit) {
        // Both lists are created on every call, so an item added to one reply's reports never
        // appears in another reply.
        return new global::BraveBex.CrashReportReply(null, new RepeatedField<global::BraveBex.CrashReport>(), new RepeatedField<global::BraveBex.EventLogChannelStatus>(), false);
      }
    }

    /// <summary>
    /// Calls DefaultFactories.CreateCrashReportReplyParser on each Invoke and returns its result
    /// unchanged.
    /// </summary>
    [Serializable]
    internal sealed class CrashReportReplyParserProvider : FSharpFunc<Unit, MessageParser<global::BraveBex.CrashReportReply>> {
      [DebuggerNonUserCode]
      internal CrashReportReplyParserProvider() {}

      internal static readonly CrashReportReplyParserProvider Instance = new CrashReportReplyParserProvider();

      public override MessageParser<global::BraveBex.CrashReportReply> Invoke(Unit unit) {
        return DefaultFactories.CreateCrashReportReplyParser();
      }
    }

    /// <summary>
    /// Forwards to CrashReportReplyModule.empty, in the same shape as the other Defaults holders.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal static class CrashReportReplyDefaults {
      internal static global::BraveBex.CrashReportReply EmptyCrashReportReply() {
        return global::BraveBex.CrashReportReplyModule.empty();
      }
    }

    /// <summary>
    /// ReturnsTinyInt1 through ReturnsTinyInt3 return 1, 2 and 3, the same constants again under
    /// separate types.
    /// </summary>
    [Serializable]
    internal sealed class ReturnsTinyInt1 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsTinyInt1() {}

      internal static readonly ReturnsTinyInt1 Instance = new ReturnsTinyInt1();

      public override int Invoke(Unit unit) {
        return 1;
      }
    }

    [Serializable]
    internal sealed class ReturnsTinyInt2 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsTinyInt2() {}

      internal static readonly ReturnsTinyInt2 Instance = new ReturnsTinyInt2();

      public override int Invoke(Unit unit) {
        return 2;
      }
    }

    [Serializable]
    internal sealed class ReturnsTinyInt3 : FSharpFunc<Unit, int> {
      [DebuggerNonUserCode]
      internal ReturnsTinyInt3() {}

      internal static readonly ReturnsTinyInt3 Instance = new ReturnsTinyInt3();

      public override int Invoke(Unit unit) {
        return 3;
      }
    }

    /// <summary>
    /// Codec for repeated CrashReport elements, matching the CrashReport list that
    /// CrashReportReplyFactory creates.
    /// </summary>
    [Serializable]
    internal sealed class CrashReportFieldCodec : FSharpFunc<Unit, FieldCodec<global::BraveBex.CrashReport>> {
      [DebuggerNonUserCode]
      internal CrashReportFieldCodec() {}

      internal static readonly CrashReportFieldCodec Instance = new CrashReportFieldCodec();

      public override FieldCodec<global::BraveBex.CrashReport> Invoke(Unit unit) {
        // Tag 10 is field 1 with wire type 2; EventLogPositionFieldCodec uses the same number,
        // which is allowed because a field number only has to be unique within one message type.
        return FieldCodec.ForMessage(10U, DefaultFactories.CrashReportParser.Value);
      }
    }

    /// <summary>
    /// Codec for repeated EventLogChannelStatus elements, the second list that
    /// CrashReportReplyFactory creates.
    /// </summary>
    [Serializable]
    internal sealed class EventLogChannelStatusFieldCodec : FSharpFunc<Unit, FieldCodec<global::BraveBex.EventLogChannelStatus>> {
      [DebuggerNonUserCode]
      internal EventLogChannelStatusFieldCodec() {}

      internal static readonly EventLogChannelStatusFieldCodec Instance = new EventLogChannelStatusFieldCodec();

      public override FieldCodec<global::BraveBex.EventLogChannelStatus> Invoke(Unit unit) {
        // 18 = (2 << 3) | 2, meaning field 2 with wire type 2; EventLogChannelStatusParser.Value
        // is read each time Invoke runs.
        return FieldCodec.ForMessage(18U, DefaultFactories.EventLogChannelStatusParser.Value);
      }
    }

    /// <summary>
    /// Builds a new ProcessMetadataOptions from null and five false values on every Invoke.
    /// </summary>
    [Serializable]
    internal sealed class ProcessMetadataOptionsFactory : FSharpFunc<Unit, global::BraveBex.ProcessMetadataOptions> {
      [DebuggerNonUserCode]
      internal ProcessMetadataOptionsFactory() {}

      internal static readonly ProcessMetadataOptionsFactory Instance = new ProcessMetadataOptionsFactory();

      public override global::BraveBex.ProcessMetadataOptions Invoke(Unit unit) {
        return new global::BraveBex.ProcessMetadataOptions(null, false, false, false, false, false);
      }
    }

    /// <summary>
    /// Builds a new CrashCaptureStatusRequest whose only constructor argument is null; with no list
    /// inside, the message itself is the only new object per call.
    /// </summary>
    [Serializable]
    internal sealed class CrashCaptureStatusRequestFactory : FSharpFunc<Unit, global::BraveBex.CrashCaptureStatusRequest> {
      [DebuggerNonUserCode]
      internal CrashCaptureStatusRequestFactory() {}

      internal static readonly CrashCaptureStatusRequestFactory Instance = new CrashCaptureStatusRequestFactory();

      public override global::BraveBex.CrashCaptureStatusRequest Invoke(Unit unit) {
        return new global::BraveBex.CrashCaptureStatusRequest(null);
      }
    }

    /// <summary>
    /// Calls DefaultFactories.CreateCrashCaptureStatusRequestParser on each Invoke and passes its
    /// result through.
    /// </summary>
    [Serializable]
    internal sealed class CrashCaptureStatusRequestParserProvider : FSharpFunc<Unit, MessageParser<global::BraveBex.CrashCaptureStatusRequest>> {
      [DebuggerNonUserCode]
      internal CrashCaptureStatusRequestParserProvider() {}

      internal static readonly CrashCaptureStatusRequestParserProvider Instance = new CrashCaptureStatusRequestParserProvider();

      public override MessageParser<global::BraveBex.CrashCaptureStatusRequest> Invoke(Unit unit) {
        return DefaultFactories.CreateCrashCaptureStatusRequestParser();
      }
    }

    /// <summary>
    /// Forwards to CrashCaptureStatusRequestModule.empty, following the same pattern as the three
    /// Defaults holders above.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal static class CrashCaptureStatusRequestDefaults {
      /// <summary>
      /// Returns the module's empty value unchanged, with no copying or setup of its own.
      /// </summary>
      internal static global::BraveBex.CrashCaptureStatusRequest EmptyCrashCaptureStatusRequest() {
        return global::BraveBex.CrashCaptureStatusRequestModule.empty();
      }
    }
  }
}
