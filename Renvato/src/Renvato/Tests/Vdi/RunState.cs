using Microsoft.FSharp.Core;

/// <summary>Storage of VdiLog's module values: whether logging is on and the pending message.</summary>
internal static class RunState
{
    internal static bool IsEnabled;
    internal static FSharpOption<string> PendingMessage;
}
