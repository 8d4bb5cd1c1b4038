using BraveBex;
using Microsoft.FSharp.Core;
using static Newtonsoft.Json.JsonConvert;

// Members called by MonitorCommand.cs that had no body in the tree, written from their callers:
// the three service calls (over the existing call closures of L2Service), the JSON payload and
// the JSON form of a reply.
namespace Renvato.Sensors {

  public static partial class L2Service {

    public static FSharpOption<MetricsManagerStatusReply> startMonitoring () => TryServiceCall (MetricsManagerStarter.Instance);

    public static FSharpOption<MetricsManagerStatusReply> stopMonitoring () => TryServiceCall (MetricsManagerStopper.Instance);

    public static FSharpOption<MetricsManagerStatusReply> getMonitoringStatus () => TryServiceCall (MetricsManagerStatusCall.Instance);
  }
}

namespace Renvato {

  // The anonymous record {| action; reason; success |} written as JSON by the monitor command.
  public sealed class OutputPayload<A, B, C> {
    public OutputPayload (A action, B reason, C success) { this.action = action; this.reason = reason; this.success = success; }
    public A action { get; }
    public B reason { get; }
    public C success { get; }
  }

  public static partial class MonitorCommand {

    internal static string FormatReplyJson (MonitorAction a, MetricsManagerStatusReply d) =>
      SerializeObject (new OutputPayload<string, string, bool?> (GetActionLabel (a), d.Message, d.Running), Newtonsoft.Json.Formatting.Indented);
  }
}
