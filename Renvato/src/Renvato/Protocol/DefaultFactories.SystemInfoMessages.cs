/*
 * Supplies fixed integers, protobuf field codecs, empty-message factories and parser factories for
 * the SystemInfoReply, ProcessorInfo, CoreInfo, GraphicsInfo and MemoryModuleInfo message types.
 * Most classes are sealed FSharpFunc<Unit, T> subclasses with one static readonly Instance, so
 * each can be passed wherever an F# unit -> T function is expected. Their Invoke ignores its Unit
 * argument and returns either a literal or the result of a fresh library or helper call. The codec
 * providers pair a Google.Protobuf wire tag with a parser read from elsewhere in DefaultFactories.
 * The static ...Defaults classes do not follow that pattern: their Empty method forwards to the
 * matching BraveBex module's empty function.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Protocol {

  internal static partial class DefaultFactories {

    /// <summary>
    /// Returns 6 on every call. The Unit argument carries no data and is never read, so callers
    /// invoke the shared Instance with () and always get the same value.
    /// </summary>
    internal sealed class AlphaSixProvider : FSharpFunc<Unit, int> {
      /// <summary>
      /// Created once when the type is initialised. The class holds no fields, so this single
      /// readonly object can serve every caller, and the other providers below rely on the same
      /// arrangement.
      /// </summary>
      internal static readonly AlphaSixProvider Instance = new AlphaSixProvider();
      public override int Invoke(Unit unit) { return 6; }
    }

    internal sealed class AlphaSevenProvider : FSharpFunc<Unit, int> {
      internal static readonly AlphaSevenProvider Instance = new AlphaSevenProvider();
      public override int Invoke(Unit unit) { return 7; }
    }

    internal sealed class AlphaEightProvider : FSharpFunc<Unit, int> {
      internal static readonly AlphaEightProvider Instance = new AlphaEightProvider();
      public override int Invoke(Unit unit) { return 8; }
    }

    internal sealed class AlphaNineProvider : FSharpFunc<Unit, int> {
      internal static readonly AlphaNineProvider Instance = new AlphaNineProvider();
      public override int Invoke(Unit unit) { return 9; }
    }

    internal sealed class AlphaTenProvider : FSharpFunc<Unit, int> {
      internal static readonly AlphaTenProvider Instance = new AlphaTenProvider();
      public override int Invoke(Unit unit) { return 10; }
    }

    internal sealed class AlphaElevenProvider : FSharpFunc<Unit, int> {
      internal static readonly AlphaElevenProvider Instance = new AlphaElevenProvider();
      public override int Invoke(Unit unit) { return 11; }
    }

    internal sealed class AlphaTwelveProvider : FSharpFunc<Unit, int> {
      internal static readonly AlphaTwelveProvider Instance = new AlphaTwelveProvider();
      public override int Invoke(Unit unit) { return 12; }
    }

    internal sealed class AlphaThirteenProvider : FSharpFunc<Unit, int> {
      internal static readonly AlphaThirteenProvider Instance = new AlphaThirteenProvider();
      public override int Invoke(Unit unit) { return 13; }
    }

    /// <summary>
    /// Builds a string codec for wire tag 10. Under protobuf's (fieldNumber &lt;&lt; 3) | wireType
    /// rule, 1 &lt;&lt; 3 = 8 and 8 | 2 = 10, so this is field 1 with wire type 2
    /// (length-delimited). FieldCodec.ForString is called again on each Invoke rather than cached
    /// here.
    /// </summary>
    internal sealed class StringFieldCodecTen : FSharpFunc<Unit, FieldCodec<string>> {
      internal static readonly StringFieldCodecTen Instance = new StringFieldCodecTen();
      public override FieldCodec<string> Invoke(Unit unit) { return FieldCodec.ForString(10u); }
    }

    /// <summary>
    /// Tag 16 decodes as 16 &gt;&gt; 3 = field 2 and 16 &amp; 7 = wire type 0, the varint encoding
    /// that ForInt32 uses for int values.
    /// </summary>
    internal sealed class Int32FieldCodecSixteen : FSharpFunc<Unit, FieldCodec<int>> {
      internal static readonly Int32FieldCodecSixteen Instance = new Int32FieldCodecSixteen();
      public override FieldCodec<int> Invoke(Unit unit) { return FieldCodec.ForInt32(16u); }
    }

    /// <summary>
    /// Tag 24 decodes as 24 &gt;&gt; 3 = 3 and 24 &amp; 7 = 0, so field 3 as a varint. Changing the
    /// tag changes the field number written and read, so it has to stay in step with the field's
    /// number in the message.
    /// </summary>
    internal sealed class Int32FieldCodecTwentyFour : FSharpFunc<Unit, FieldCodec<int>> {
      internal static readonly Int32FieldCodecTwentyFour Instance = new Int32FieldCodecTwentyFour();
      public override FieldCodec<int> Invoke(Unit unit) { return FieldCodec.ForInt32(24u); }
    }

    /// <summary>
    /// Tag 34 decodes as 34 &gt;&gt; 3 = 4 and 34 &amp; 7 = 2, so field 4 as a length-delimited
    /// string.
    /// </summary>
    internal sealed class StringFieldCodecThirtyFour : FSharpFunc<Unit, FieldCodec<string>> {
      internal static readonly StringFieldCodecThirtyFour Instance = new StringFieldCodecThirtyFour();
      public override FieldCodec<string> Invoke(Unit unit) { return FieldCodec.ForString(34u); }
    }

    /// <summary>
    /// Tag 40 decodes as field 5 (40 &gt;&gt; 3) with wire type 0 (40 &amp; 7), a varint int32.
    /// </summary>
    internal sealed class Int32FieldCodecForty : FSharpFunc<Unit, FieldCodec<int>> {
      internal static readonly Int32FieldCodecForty Instance = new Int32FieldCodecForty();
      public override FieldCodec<int> Invoke(Unit unit) { return FieldCodec.ForInt32(40u); }
    }

    /// <summary>
    /// Delegates to NewSystemInfoReply and keeps nothing, so each call yields whatever that helper
    /// constructs at that moment.
    /// </summary>
    internal sealed class SystemInfoReplyFactory : FSharpFunc<Unit, BraveBex.SystemInfoReply> {
      internal static readonly SystemInfoReplyFactory Instance = new SystemInfoReplyFactory();
      public override BraveBex.SystemInfoReply Invoke(Unit unit) { return NewSystemInfoReply(); }
    }

    /// <summary>
    /// Wraps NewSystemInfoReplyParser in the same way. Each Invoke calls the helper again instead
    /// of reusing a stored parser.
    /// </summary>
    internal sealed class SystemInfoReplyParserFactory : FSharpFunc<Unit, MessageParser<BraveBex.SystemInfoReply>> {
      internal static readonly SystemInfoReplyParserFactory Instance = new SystemInfoReplyParserFactory();
      public override MessageParser<BraveBex.SystemInfoReply> Invoke(Unit unit) { return NewSystemInfoReplyParser(); }
    }

    /// <summary>
    /// A plain static helper rather than an FSharpFunc. Empty adds no logic of its own, so the
    /// reply's default field values come entirely from BraveBex.SystemInfoReplyModule.empty.
    /// </summary>
    internal static class SystemInfoReplyDefaults {
      internal static BraveBex.SystemInfoReply Empty() {
        return BraveBex.SystemInfoReplyModule.empty();
      }
    }

    /// <summary>
    /// The Beta providers repeat the Alpha pattern for the values 1 through 8. Each one returns its
    /// literal and ignores its argument.
    /// </summary>
    internal sealed class BetaOneProvider : FSharpFunc<Unit, int> {
      internal static readonly BetaOneProvider Instance = new BetaOneProvider();
      public override int Invoke(Unit unit) { return 1; }
    }

    internal sealed class BetaTwoProvider : FSharpFunc<Unit, int> {
      internal static readonly BetaTwoProvider Instance = new BetaTwoProvider();
      public override int Invoke(Unit unit) { return 2; }
    }

    internal sealed class BetaThreeProvider : FSharpFunc<Unit, int> {
      internal static readonly BetaThreeProvider Instance = new BetaThreeProvider();
      public override int Invoke(Unit unit) { return 3; }
    }

    internal sealed class BetaFourProvider : FSharpFunc<Unit, int> {
      internal static readonly BetaFourProvider Instance = new BetaFourProvider();
      public override int Invoke(Unit unit) { return 4; }
    }

    internal sealed class BetaFiveProvider : FSharpFunc<Unit, int> {
      internal static readonly BetaFiveProvider Instance = new BetaFiveProvider();
      public override int Invoke(Unit unit) { return 5; }
    }

    internal sealed class BetaSixProvider : FSharpFunc<Unit, int> {
      internal static readonly BetaSixProvider Instance = new BetaSixProvider();
      public override int Invoke(Unit unit) { return 6; }
    }

    internal sealed class BetaSevenProvider : FSharpFunc<Unit, int> {
      internal static readonly BetaSevenProvider Instance = new BetaSevenProvider();
      public override int Invoke(Unit unit) { return 7; }
    }

    internal sealed class BetaEightProvider : FSharpFunc<Unit, int> {
      internal static readonly BetaEightProvider Instance = new BetaEightProvider();
      public override int Invoke(Unit unit) { return 8; }
    }

    /// <summary>
    /// Builds a codec for an embedded-message field with tag 26, which is field 3 (26 &gt;&gt; 3)
    /// with wire type 2 (26 &amp; 7); embedded messages are always length-delimited.
    /// ProcessorInfoParser.Value is read at each Invoke, not when Instance is created.
    /// </summary>
    internal sealed class ProcessorInfoCodecProvider : FSharpFunc<Unit, FieldCodec<BraveBex.ProcessorInfo>> {
      internal static readonly ProcessorInfoCodecProvider Instance = new ProcessorInfoCodecProvider();
      public override FieldCodec<BraveBex.ProcessorInfo> Invoke(Unit unit) {
        return FieldCodec.ForMessage<BraveBex.ProcessorInfo>(26u, ProcessorInfoParser.Value);
      }
    }

    /// <summary>
    /// Tag 34 decodes to field 4, wire type 2. GraphicsInfo values are parsed through
    /// GraphicsInfoParser.Value.
    /// </summary>
    internal sealed class GraphicsInfoCodecProvider : FSharpFunc<Unit, FieldCodec<BraveBex.GraphicsInfo>> {
      internal static readonly GraphicsInfoCodecProvider Instance = new GraphicsInfoCodecProvider();
      public override FieldCodec<BraveBex.GraphicsInfo> Invoke(Unit unit) {
        return FieldCodec.ForMessage<BraveBex.GraphicsInfo>(34u, GraphicsInfoParser.Value);
      }
    }

    /// <summary>
    /// Tag 42 decodes as 42 &gt;&gt; 3 = 5 and 42 &amp; 7 = 2, so field 5 holds length-delimited
    /// MemoryModuleInfo messages.
    /// </summary>
    internal sealed class MemoryModuleInfoCodecProvider : FSharpFunc<Unit, FieldCodec<BraveBex.MemoryModuleInfo>> {
      internal static readonly MemoryModuleInfoCodecProvider Instance = new MemoryModuleInfoCodecProvider();
      public override FieldCodec<BraveBex.MemoryModuleInfo> Invoke(Unit unit) {
        return FieldCodec.ForMessage<BraveBex.MemoryModuleInfo>(42u, MemoryModuleInfoParser.Value);
      }
    }

    /// <summary>
    /// Tag 50 decodes as field 6 (50 &gt;&gt; 3) with wire type 2 (50 &amp; 7), parsed by
    /// StorageSmartDataParser.Value.
    /// </summary>
    internal sealed class StorageSmartDataCodecProvider : FSharpFunc<Unit, FieldCodec<BraveBex.StorageSmartData>> {
      internal static readonly StorageSmartDataCodecProvider Instance = new StorageSmartDataCodecProvider();
      public override FieldCodec<BraveBex.StorageSmartData> Invoke(Unit unit) {
        return FieldCodec.ForMessage<BraveBex.StorageSmartData>(50u, StorageSmartDataParser.Value);
      }
    }

    /// <summary>
    /// Tag 66 decodes as field 8, since 66 &gt;&gt; 3 = 8 and 66 &amp; 7 = 2. Elements are read
    /// through SPDModuleInfoParser.Value.
    /// </summary>
    internal sealed class SpdModuleInfoCodecProvider : FSharpFunc<Unit, FieldCodec<BraveBex.SPDModuleInfo>> {
      internal static readonly SpdModuleInfoCodecProvider Instance = new SpdModuleInfoCodecProvider();
      public override FieldCodec<BraveBex.SPDModuleInfo> Invoke(Unit unit) {
        return FieldCodec.ForMessage<BraveBex.SPDModuleInfo>(66u, SPDModuleInfoParser.Value);
      }
    }

    /// <summary>
    /// Builds a zero-valued ProcessorInfo directly instead of going through
    /// ProcessorInfoDefaults.Empty. It passes null first, then an empty string, zeros, and a
    /// brand-new RepeatedField for the CoreInfo list. A new list is made on every call, so two
    /// results never share one collection, and adding cores to one leaves the other untouched.
    /// </summary>
    internal sealed class ProcessorInfoFactory : FSharpFunc<Unit, BraveBex.ProcessorInfo> {
      internal static readonly ProcessorInfoFactory Instance = new ProcessorInfoFactory();
      public override BraveBex.ProcessorInfo Invoke(Unit unit) {
        return new BraveBex.ProcessorInfo(null, string.Empty, 0, 0, new RepeatedField<BraveBex.CoreInfo>(), 0);
      }
    }

    /// <summary>
    /// Each Invoke calls NewProcessorInfoParser afresh. This is separate from
    /// ProcessorInfoParser.Value, which the codec provider above reads.
    /// </summary>
    internal sealed class ProcessorInfoParserFactory : FSharpFunc<Unit, MessageParser<BraveBex.ProcessorInfo>> {
      internal static readonly ProcessorInfoParserFactory Instance = new ProcessorInfoParserFactory();
      public override MessageParser<BraveBex.ProcessorInfo> Invoke(Unit unit) { return NewProcessorInfoParser(); }
    }

    /// <summary>
    /// Forwards to BraveBex.ProcessorInfoModule.empty, so its result need not match what
    /// ProcessorInfoFactory builds by hand.
    /// </summary>
    internal static class ProcessorInfoDefaults {
      internal static BraveBex.ProcessorInfo Empty() {
        return BraveBex.ProcessorInfoModule.empty();
      }
    }

    /// <summary>
    /// The Gamma providers return the literals 1 through 5, each ignoring its Unit argument.
    /// </summary>
    internal sealed class GammaOneProvider : FSharpFunc<Unit, int> {
      internal static readonly GammaOneProvider Instance = new GammaOneProvider();
      public override int Invoke(Unit unit) { return 1; }
    }

    internal sealed class GammaTwoProvider : FSharpFunc<Unit, int> {
      internal static readonly GammaTwoProvider Instance = new GammaTwoProvider();
      public override int Invoke(Unit unit) { return 2; }
    }

    internal sealed class GammaThreeProvider : FSharpFunc<Unit, int> {
      internal static readonly GammaThreeProvider Instance = new GammaThreeProvider();
      public override int Invoke(Unit unit) { return 3; }
    }

    internal sealed class GammaFourProvider : FSharpFunc<Unit, int> {
      internal static readonly GammaFourProvider Instance = new GammaFourProvider();
      public override int Invoke(Unit unit) { return 4; }
    }

    internal sealed class GammaFiveProvider : FSharpFunc<Unit, int> {
      internal static readonly GammaFiveProvider Instance = new GammaFiveProvider();
      public override int Invoke(Unit unit) { return 5; }
    }

    /// <summary>
    /// Tag 34 decodes to field 4 with wire type 2. A FieldCodec like this one is what
    /// Google.Protobuf's RepeatedField takes to read and write its elements, each element framed as
    /// a length-delimited CoreInfo.
    /// </summary>
    internal sealed class CoreInfoCodecProvider : FSharpFunc<Unit, FieldCodec<BraveBex.CoreInfo>> {
      internal static readonly CoreInfoCodecProvider Instance = new CoreInfoCodecProvider();
      public override FieldCodec<BraveBex.CoreInfo> Invoke(Unit unit) {
        return FieldCodec.ForMessage<BraveBex.CoreInfo>(34u, CoreInfoParser.Value);
      }
    }

    /// <summary>
    /// CoreInfo takes no string or list arguments, so null followed by three zeros makes up its
    /// whole zero-valued shape.
    /// </summary>
    internal sealed class CoreInfoFactory : FSharpFunc<Unit, BraveBex.CoreInfo> {
      internal static readonly CoreInfoFactory Instance = new CoreInfoFactory();
      public override BraveBex.CoreInfo Invoke(Unit unit) {
        return new BraveBex.CoreInfo(null, 0, 0, 0);
      }
    }

    /// <summary>
    /// Returns a new parser from NewCoreInfoParser on each call. Nothing is shared with
    /// CoreInfoParser.Value beyond what that helper does.
    /// </summary>
    internal sealed class CoreInfoParserFactory : FSharpFunc<Unit, MessageParser<BraveBex.CoreInfo>> {
      internal static readonly CoreInfoParserFactory Instance = new CoreInfoParserFactory();
      public override MessageParser<BraveBex.CoreInfo> Invoke(Unit unit) { return NewCoreInfoParser(); }
    }

    /// <summary>
    /// A thin forward to BraveBex.CoreInfoModule.empty.
    /// </summary>
    internal static class CoreInfoDefaults {
      internal static BraveBex.CoreInfo Empty() {
        return BraveBex.CoreInfoModule.empty();
      }
    }

    /// <summary>
    /// The Delta providers return 1, 2 and 3.
    /// </summary>
    internal sealed class DeltaOneProvider : FSharpFunc<Unit, int> {
      internal static readonly DeltaOneProvider Instance = new DeltaOneProvider();
      public override int Invoke(Unit unit) { return 1; }
    }

    internal sealed class DeltaTwoProvider : FSharpFunc<Unit, int> {
      internal static readonly DeltaTwoProvider Instance = new DeltaTwoProvider();
      public override int Invoke(Unit unit) { return 2; }
    }

    internal sealed class DeltaThreeProvider : FSharpFunc<Unit, int> {
      internal static readonly DeltaThreeProvider Instance = new DeltaThreeProvider();
      public override int Invoke(Unit unit) { return 3; }
    }

    /// <summary>
    /// The layout matches ProcessorInfoFactory without the list: null, an empty string, then four
    /// zeros.
    /// </summary>
    internal sealed class GraphicsInfoFactory : FSharpFunc<Unit, BraveBex.GraphicsInfo> {
      internal static readonly GraphicsInfoFactory Instance = new GraphicsInfoFactory();
      public override BraveBex.GraphicsInfo Invoke(Unit unit) {
        return new BraveBex.GraphicsInfo(null, string.Empty, 0, 0, 0, 0);
      }
    }

    /// <summary>
    /// Each call produces a new parser through NewGraphicsInfoParser.
    /// </summary>
    internal sealed class GraphicsInfoParserFactory : FSharpFunc<Unit, MessageParser<BraveBex.GraphicsInfo>> {
      internal static readonly GraphicsInfoParserFactory Instance = new GraphicsInfoParserFactory();
      public override MessageParser<BraveBex.GraphicsInfo> Invoke(Unit unit) { return NewGraphicsInfoParser(); }
    }

    /// <summary>
    /// Defers to BraveBex.GraphicsInfoModule.empty for the default GraphicsInfo.
    /// </summary>
    internal static class GraphicsInfoDefaults {
      internal static BraveBex.GraphicsInfo Empty() {
        return BraveBex.GraphicsInfoModule.empty();
      }
    }

    /// <summary>
    /// The Epsilon providers return the literals 1 through 5, one per class.
    /// </summary>
    internal sealed class EpsilonOneProvider : FSharpFunc<Unit, int> {
      internal static readonly EpsilonOneProvider Instance = new EpsilonOneProvider();
      public override int Invoke(Unit unit) { return 1; }
    }

    internal sealed class EpsilonTwoProvider : FSharpFunc<Unit, int> {
      internal static readonly EpsilonTwoProvider Instance = new EpsilonTwoProvider();
      public override int Invoke(Unit unit) { return 2; }
    }

    internal sealed class EpsilonThreeProvider : FSharpFunc<Unit, int> {
      internal static readonly EpsilonThreeProvider Instance = new EpsilonThreeProvider();
      public override int Invoke(Unit unit) { return 3; }
    }

    internal sealed class EpsilonFourProvider : FSharpFunc<Unit, int> {
      internal static readonly EpsilonFourProvider Instance = new EpsilonFourProvider();
      public override int Invoke(Unit unit) { return 4; }
    }

    internal sealed class EpsilonFiveProvider : FSharpFunc<Unit, int> {
      internal static readonly EpsilonFiveProvider Instance = new EpsilonFiveProvider();
      public override int Invoke(Unit unit) { return 5; }
    }

    /// <summary>
    /// Two string.Empty arguments follow the leading null, then five zeros. Only the first argument
    /// is null; the string arguments get an empty string instead.
    /// </summary>
    internal sealed class MemoryModuleInfoFactory : FSharpFunc<Unit, BraveBex.MemoryModuleInfo> {
      internal static readonly MemoryModuleInfoFactory Instance = new MemoryModuleInfoFactory();
      public override BraveBex.MemoryModuleInfo Invoke(Unit unit) {
        return new BraveBex.MemoryModuleInfo(null, string.Empty, string.Empty, 0, 0, 0, 0, 0);
      }
    }

    /// <summary>
    /// Each call asks NewMemoryModuleInfoParser for a parser rather than caching one.
    /// </summary>
    internal sealed class MemoryModuleInfoParserFactory : FSharpFunc<Unit, MessageParser<BraveBex.MemoryModuleInfo>> {
      internal static readonly MemoryModuleInfoParserFactory Instance = new MemoryModuleInfoParserFactory();
      public override MessageParser<BraveBex.MemoryModuleInfo> Invoke(Unit unit) { return NewMemoryModuleInfoParser(); }
    }

    /// <summary>
    /// Forwards to BraveBex.MemoryModuleInfoModule.empty for the default MemoryModuleInfo.
    /// </summary>
    internal static class MemoryModuleInfoDefaults {
      internal static BraveBex.MemoryModuleInfo Empty() {
        return BraveBex.MemoryModuleInfoModule.empty();
      }
    }

    /// <summary>
    /// The Zeta providers return 1 and 2, built the same way as the providers above.
    /// </summary>
    internal sealed class ZetaOneProvider : FSharpFunc<Unit, int> {
      internal static readonly ZetaOneProvider Instance = new ZetaOneProvider();
      public override int Invoke(Unit unit) { return 1; }
    }

    internal sealed class ZetaTwoProvider : FSharpFunc<Unit, int> {
      internal static readonly ZetaTwoProvider Instance = new ZetaTwoProvider();
      public override int Invoke(Unit unit) { return 2; }
    }
  }
}
