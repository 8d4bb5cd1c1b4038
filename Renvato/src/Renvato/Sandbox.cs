using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
namespace Renvato;

public static class Sandbox
{
    static Sandbox() { FlagHolder.Counter = 0; _ = FlagHolder.Counter; }

    internal static bool IsSandboxed { get => FlagHolder.IsEnabled; set => FlagHolder.IsEnabled = value; }

    public static bool GetSandboxed() => IsSandboxed;

    public static void SetSandboxed(bool a) { IsSandboxed = a; }

    /// <summary>
    /// Removes every element equal to one fixed string; order of the rest is kept. An input with no
    /// match, or an empty array, leaves the flag unchanged.
    /// </summary>
    public static string[] FilterStrings(string[] a)
    {
        string[] b = ArrayModule.Filter(NotEqualFilter.Instance, a);
        // Only turns the flag on, never off, so a later clean call cannot clear it.
        if (b.Length < a.Length) { IsSandboxed = true; }
        return b;
    }

    [Serializable]
    internal sealed class NotEqualFilter : FSharpFunc<string, bool>
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal NotEqualFilter() { }
        internal static readonly NotEqualFilter Instance = new();
        /// <summary>
        /// string.Equals with null arguments returns false rather than throwing, so null elements
        /// are kept.
        /// </summary>
        public override bool Invoke(string a) => !string.Equals(a, global::ResourceDecoder.LookupString(-1293343735));
    }
}
