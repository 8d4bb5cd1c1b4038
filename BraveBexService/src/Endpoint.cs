/// <summary>
/// Immutable pairing of a poller with an enabled flag; Optional defaults to false.
/// </summary>
internal sealed record Endpoint(RetryingPollerBase Poller, bool Enabled, bool Optional = false);
