namespace Renvato;

// The zero value ProcessMetricsDerive.Empty returns: all sums zero, no processors and nothing
// uncollected, so Combine with it leaves the other side's sums as they are.
internal static class MetricsDefaults
{
  internal static ProcessMetricsDerive.Integrals EmptyIntegrals { get; } = new ProcessMetricsDerive.Integrals(
    0.0, 0.0, 0.0, 0.0, 0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0,
    Microsoft.FSharp.Collections.SetModule.Empty<string>());
}
