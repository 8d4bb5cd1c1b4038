// Types that BraveBexService's declarations name (interface signatures, fields, base classes) and that no BraveBexService
// file defines. Nothing in BraveBexService reads or writes their members, so they carry none.
using System;

internal sealed class InspectionResult { }
internal sealed class ProcessExitInfo { }
internal sealed class LaunchRequest { }
internal enum IoControlCode : uint { }
[Flags] internal enum IoControlOptions : uint { None = 0 }
[Flags] internal enum PermissionOptions { None = 0 }
internal abstract class BatchSourceBase { }
internal sealed class LogEntry { }
internal sealed class MetadataNode { }
internal sealed class ProbeRequest { }
public sealed class FlaggedName { }
internal sealed class RecordEntry { }
internal sealed class RecordInput { }
internal sealed class RecordContext { }
internal sealed class ApiResponse { }
internal sealed class RequestOptions { }
internal sealed class ResolvedEntry { }
public sealed class ErrorDetails { }
internal sealed class SessionSettings { }
internal sealed class MetricSampleKey { }
internal readonly record struct LongRange(long Start, long End);
internal sealed class CounterSource { }
public abstract class RetryingPollerBase { }
