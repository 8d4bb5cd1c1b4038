/*
 * Gives access to VDI session detection in three forms: a default empty session, a wrapper that
 * lets detection errors propagate, and TryGetVdiSession, which turns any exception into None.
 */
using System;
using Microsoft.FSharp.Core;
using static Renvato.VirtualizationTypes;
using Renvato.Windows;

public static class VdiSessionProvider
{
    internal static VdiSessionInfo CurrentVdiSession
    {
        // Always returns the default empty session; no detection runs.
        get { return VdiSessionDefaults.EmptySession; }
    }

    internal static FSharpOption<VdiSessionInfo> WrapVdiSession()
    {
        return FSharpOption<VdiSessionInfo>.Some(VdiDetector.DetectVdiSession());
    }

    public static FSharpOption<VdiSessionInfo> TryGetVdiSession()
    {
        try
        {
            return FSharpOption<VdiSessionInfo>.Some(VdiDetector.DetectVdiSession());
        }
        catch (Exception)
        {
            return null;
        }
    }
}
