/*
 * Gathers evidence that the process is running inside a remote or virtual desktop session and
 * passes it to Renvato.Virtualization.Scoring.ScoreVdiSession. DetectVdiSession is the entry
 * point. It probes a system metric, Terminal Services session queries, an environment variable,
 * registry keys and the running process list, and turns each hit into a Signal with a strength
 * and, where one is known, a vendor. Each probe catches its own exceptions and reports absence as
 * a null option, so a failing source drops only its own signal. Buffers from
 * WTSQuerySessionInformationW are freed by the same helper that read them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.Win32;

namespace Renvato.Windows;

[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static partial class VdiDetector
{
    [DllImport("user32.dll", EntryPoint = "GetSystemMetrics", SetLastError = true)]
    public static extern int GetSystemMetrics(int index);

    /// <summary>
    /// On success the API allocates the buffer it writes into `buffer` and sets `bytesReturned` to
    /// its size. That memory belongs to the caller and must be passed to WTSFreeMemory once it has
    /// been read.
    /// </summary>
    [DllImport("wtsapi32.dll", EntryPoint = "WTSQuerySessionInformationW", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern bool WTSQuerySessionInformationW(nint serverHandle, uint sessionId, int infoClass, ref nint buffer, ref uint bytesReturned);

    [DllImport("wtsapi32.dll", EntryPoint = "WTSFreeMemory")]
    public static extern void WTSFreeMemory(nint memory);

    internal static nint NullHandle()
    {
        return 0;
    }

    /// <summary>
    /// Maps a session name to a vendor. Null, empty or whitespace-only input gives none.
    /// </summary>
    public static FSharpOption<VirtualizationTypes.VdiVendor>? ParseVendorFromName(string? name)
    {
        if (name == null) { return null; }
        var trimmed = name.Trim();
        var length = trimmed.Length;
        if (length == 0) { return null; }

        // The exact-match test comes before the prefix tests, so a name equal to this string gives
        // none even if it also starts with one of the prefixes below.
        if (trimmed.Equals(ResourceDecoder.LookupString(-1292993286), StringComparison.OrdinalIgnoreCase)) { return null; }
        if (trimmed.StartsWith(ResourceDecoder.LookupString(-1292993308), StringComparison.OrdinalIgnoreCase)) { return FSharpOption<VirtualizationTypes.VdiVendor>.Some(VirtualizationTypes.VdiVendor.Rdp); }
        if (trimmed.StartsWith(ResourceDecoder.LookupString(-1292993325), StringComparison.OrdinalIgnoreCase)) { return FSharpOption<VirtualizationTypes.VdiVendor>.Some(VirtualizationTypes.VdiVendor.Citrix); }
        // Any other non-blank name counts as some remote session of unknown kind, so a name that
        // matches no known prefix still produces a vendor.
        return FSharpOption<VirtualizationTypes.VdiVendor>.Some(VirtualizationTypes.VdiVendor.UnknownRemote);
    }

    /// <summary>
    /// Code 0 gives none, 1 gives Citrix and 2 gives Rdp. Every other value, for example 5 or -1,
    /// becomes UnknownRemote rather than none.
    /// </summary>
    public static FSharpOption<VirtualizationTypes.VdiVendor>? VendorFromCode(int code)
    {
        var vendor = code == 0 ? null : code == 1 ? FSharpOption<VirtualizationTypes.VdiVendor>.Some(VirtualizationTypes.VdiVendor.Citrix) : code == 2 ? FSharpOption<VirtualizationTypes.VdiVendor>.Some(VirtualizationTypes.VdiVendor.Rdp) : FSharpOption<VirtualizationTypes.VdiVendor>.Some(VirtualizationTypes.VdiVendor.UnknownRemote);
        return vendor;
    }

    /// <summary>
    /// Never returns null: an unset variable comes back as the empty string, so callers test Length
    /// rather than null.
    /// </summary>
    internal static string GetEnvironmentValue(string? variable)
    {
        var value = Environment.GetEnvironmentVariable(variable) ?? string.Empty;
        return value;
    }

    internal static Process[] GetProcessesSafe()
    {
        Process[] processes;
        try { processes = Process.GetProcesses(); }
        catch (Exception)
        {
            processes = Array.Empty<Process>();
        }
        return processes;
    }

    /// <summary>
    /// Reads a Unicode string session property for the given info class. It returns the trimmed
    /// text, or none when the call fails, the buffer is null or empty, the text is blank, or
    /// anything throws.
    /// </summary>
    internal static FSharpOption<string>? QuerySessionString(int infoClass)
    {
        FSharpOption<string>? result;
        var buffer = (nint)0L;
        string? text;
        var bytesReturned = 0u;
        try
        {
            // The zero server handle and uint.MaxValue session id are the same in all three query
            // helpers. Only the info class and the way the buffer is parsed differ.
            if (VdiDetector.WTSQuerySessionInformationW((nint)0L, uint.MaxValue, infoClass, ref buffer, ref bytesReturned))
            {
                if (buffer == (nint)0L || bytesReturned == 0) { result = null; }
                else
                {
                    text = Marshal.PtrToStringUni(buffer);
                    if (string.IsNullOrWhiteSpace(text)) { result = null; }
                    else { result = FSharpOption<string>.Some(text.Trim()); }
                }
            }
            else { result = null; }
        }
        catch (Exception)
        {
            result = null;
        }
        // The result is captured before freeing, and the free runs after the try/catch. The buffer
        // is therefore released whether parsing succeeded, returned none or threw, and a failure
        // inside WTSFreeMemory cannot change the answer.
        var output = result;
        if (buffer != (nint)0L)
        {
            try { VdiDetector.WTSFreeMemory(buffer); }
            catch (Exception)
            {
            }
        }
        return output;
    }

    /// <summary>
    /// Queries info class 16 and reads the first two bytes as a signed 16-bit value widened to int.
    /// DetectVdiSession maps that value through VendorFromCode.
    /// </summary>
    internal static FSharpOption<int>? QueryClientProtocol()
    {
        var buffer = (nint)0L;
        var bytesReturned = 0u;
        FSharpOption<int>? result;
        try
        {
            if (VdiDetector.WTSQuerySessionInformationW((nint)0L, uint.MaxValue, 16, ref buffer, ref bytesReturned))
            {
                // At least two bytes are required before ReadInt16. A shorter buffer gives none
                // instead of reading past the data.
                if (buffer == (nint)0L || bytesReturned < 2u) { result = null; }
                else
                {
                    result = FSharpOption<int>.Some(Marshal.ReadInt16(buffer));
                }
            }
            else { result = null; }
        }
        catch (Exception)
        {
            result = null;
        }
        var output = result;
        if (buffer != (nint)0L)
        {
            try { VdiDetector.WTSFreeMemory(buffer); }
            catch (Exception)
            {
            }
        }
        return output;
    }

    /// <summary>
    /// Queries info class 14 and reads the buffer as a fixed layout. Offset 0 holds a 32-bit
    /// address family, and offsets 6 to 9 hold the four address bytes.
    /// </summary>
    internal static FSharpOption<string>? QueryClientIpAddress()
    {
        var buffer = (nint)0L;
        FSharpOption<string>? result;
        int first, second, third, fourth;
        var bytesReturned = 0u;
        FSharpOption<string>? output;
        try
        {
            if (VdiDetector.WTSQuerySessionInformationW((nint)0L, uint.MaxValue, 14, ref buffer, ref bytesReturned))
            {
                // The 24-byte minimum covers the family field and the address bytes read below, so
                // every offset used stays inside the returned buffer.
                if (buffer == (nint)0L || bytesReturned < 24u) { result = null; }
                else
                {
                    var addressFamily = Marshal.ReadInt32(buffer);
                    // Only family value 2 is decoded. Any other family gives none, not a partial
                    // address.
                    var isIpv4 = addressFamily == 2;
                    if (isIpv4)
                    {
                        first = Marshal.ReadByte(buffer, 6);
                        second = Marshal.ReadByte(buffer, 7);
                        third = Marshal.ReadByte(buffer, 8);
                        fourth = Marshal.ReadByte(buffer, 9);
                        // An all-zero address is treated as no address.
                        if (first == 0 && second == 0 && third == 0 && fourth == 0) { result = null; }
                        else
                        {
                            // The looked-up format string takes four ints. For bytes 10, 0, 0 and
                            // 5 it receives first=10, second=0, third=0 and fourth=5 in that
                            // order, and the formatted text becomes the result.
                            var format = PrintfModule.PrintFormatToStringThen<FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>>>>(new PrintfFormat<FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>>>, Unit, string, string, Tuple<int, int, int, int>>(ResourceDecoder.LookupString(-1292993314)));
                            result = FSharpOption<string>.Some(FSharpFunc<int, int>.InvokeFast(format, first, second, third, fourth));
                        }
                    }
                    else { result = null; }
                }
            }
            else { result = null; }
        }
        catch (Exception)
        {
            result = null;
        }
        output = result;
        if (buffer != (nint)0L)
        {
            try { VdiDetector.WTSFreeMemory(buffer); }
            catch (Exception)
            {
            }
        }
        return output;
    }

    /// <summary>
    /// Same call as the extern, but a thrown exception yields 0, the value the caller reads as
    /// "metric not set".
    /// </summary>
    internal static int GetSystemMetricSafe(int index)
    {
        int metric;
        try { metric = VdiDetector.GetSystemMetrics(index); }
        catch (Exception)
        {
            metric = 0;
        }
        return metric;
    }

    internal static FSharpOption<int>? GetCurrentSessionId()
    {
        FSharpOption<int>? sessionId;
        try { sessionId = FSharpOption<int>.Some(Process.GetCurrentProcess().SessionId); }
        catch (Exception)
        {
            sessionId = null;
        }
        return sessionId;
    }

    /// <summary>
    /// True only when both the current process session id and the registry DWORD are present and
    /// differ. For example, current 2 against registry 1 gives true, while a missing value on
    /// either side gives false.
    /// </summary>
    internal static bool IsSessionIdMismatched()
    {
        var currentSession = VdiDetector.GetCurrentSessionId();
        var registeredSession = VdiDetector.ReadRegistryDword(Registry.LocalMachine, ResourceDecoder.LookupString(-1292993332), ResourceDecoder.LookupString(-1292993529));
        return currentSession != null && registeredSession != null && registeredSession.Value != currentSession.Value;
    }

    /// <summary>
    /// A null process name never matches. The comparison ignores case.
    /// </summary>
    internal static bool ProcessNameContains(string? processName, string? fragment)
    {
        if (processName != null)
        {
            return processName.Contains(fragment, StringComparison.OrdinalIgnoreCase);
        }
        return false;
    }

    /// <summary>
    /// Scans running processes and stops at the first whose name contains the fragment. If
    /// enumeration fails, the list is empty and the result is false.
    /// </summary>
    internal static bool AnyProcessNameContains(string? fragment)
    {
        Process[] fetched;
        try { fetched = Process.GetProcesses(); }
        catch (Exception)
        {
            fetched = Array.Empty<Process>();
        }
        var processes = fetched ?? throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
        var found = false;
        var index = 0;
        while (true)
        {
            if (found) { break; }
            var hasMore = index < processes.Length;
            if (hasMore == false) { break; }
            var process = processes[index];
            bool matches;
            // Reading one process's name can throw. That process counts as a non-match and the
            // scan moves on to the next one.
            try { matches = VdiDetector.ProcessNameContains(process.ProcessName, fragment); }
            catch (Exception)
            {
                matches = false;
            }
            found = matches;
            index = index + 1;
        }
        return found;
    }

    /// <summary>
    /// Builds two signal lists. Session signals come from the live session, and install signals
    /// only show that vendor software is present. The lists are then combined and scored together
    /// with the client name, client address and session name.
    /// </summary>
    public static VirtualizationTypes.VdiSessionInfo DetectVdiSession()
    {
        var sessionSignals = new List<Renvato.Virtualization.Scoring.Signal<VirtualizationTypes.VdiVendor>>();
        var installSignals = new List<Renvato.Virtualization.Scoring.Signal<VirtualizationTypes.VdiVendor>>();
        var vendorOption = (FSharpOption<VirtualizationTypes.VdiVendor>?)null;
        string? sessionName;
        FSharpOption<string>? clientName = null;
        int value;
        FSharpOption<VirtualizationTypes.VdiVendor>? matched;
        VirtualizationTypes.VdiVendor vendor;
        FSharpOption<string>? clientAddress = null, sessionNameOption = null;
        try { value = VdiDetector.GetSystemMetrics(4096); }
        catch (Exception)
        {
            value = 0;
        }
        // A nonzero metric adds a Moderate signal with no vendor attached, because this metric
        // alone does not identify who provides the session.
        if (value != 0) { sessionSignals.Add(new Renvato.Virtualization.Scoring.Signal<VirtualizationTypes.VdiVendor>(ResourceDecoder.LookupString(-1292993416), ResourceDecoder.LookupString(-1293269468), Renvato.Virtualization.Scoring.SignalStrength.Moderate, null)); }
        var protocol = VdiDetector.QueryClientProtocol();
        if (protocol != null)
        {
            var protocolOption = protocol;
            value = protocolOption.Value;
            // A protocol code of 0 maps to none and adds no signal. Any other code adds a Moderate
            // signal whose value is the code written in invariant culture.
            vendorOption = VdiDetector.VendorFromCode(value);
            if (vendorOption != null)
            {
                matched = vendorOption;
                vendor = matched.Value;
                sessionSignals.Add(new Renvato.Virtualization.Scoring.Signal<VirtualizationTypes.VdiVendor>(ResourceDecoder.LookupString(-1292993446), value.ToString(CultureInfo.InvariantCulture), Renvato.Virtualization.Scoring.SignalStrength.Moderate, FSharpOption<VirtualizationTypes.VdiVendor>.Some(vendor)));
            }
        }
        clientName = VdiDetector.QuerySessionString(10);
        clientAddress = VdiDetector.QueryClientIpAddress();
        sessionName = VdiDetector.GetEnvironmentValue(ResourceDecoder.LookupString(-1292992590));
        // GetEnvironmentValue never returns null, so this is true exactly when the variable is
        // non-empty. In that case the session name is passed to scoring even if
        // ParseVendorFromName returns none and adds no signal.
        var hasSessionName = sessionName == null || sessionName.Length != 0;
        if (hasSessionName)
        {
            sessionNameOption = FSharpOption<string>.Some(sessionName);
            vendorOption = VdiDetector.ParseVendorFromName(sessionName);
            if (vendorOption != null)
            {
                matched = vendorOption;
                vendor = matched.Value;
                sessionSignals.Add(new Renvato.Virtualization.Scoring.Signal<VirtualizationTypes.VdiVendor>(ResourceDecoder.LookupString(-1292992608), sessionName, Renvato.Virtualization.Scoring.SignalStrength.Moderate, FSharpOption<VirtualizationTypes.VdiVendor>.Some(vendor)));
            }
        }
        // A value found here adds a Moderate Horizon signal. It also fills in the client name, but
        // only when the session query above found none, so the session query's client name takes
        // priority.
        var horizonClient = VdiDetector.ReadRegistryString(Registry.CurrentUser, ResourceDecoder.LookupString(-1292992614), ResourceDecoder.LookupString(-1292992527));
        if (horizonClient != null)
        {
            var horizonOption = horizonClient;
            var horizonName = horizonOption.Value;
            sessionSignals.Add(new Renvato.Virtualization.Scoring.Signal<VirtualizationTypes.VdiVendor>(ResourceDecoder.LookupString(-1292992557), horizonName, Renvato.Virtualization.Scoring.SignalStrength.Moderate, FSharpOption<VirtualizationTypes.VdiVendor>.Some(VirtualizationTypes.VdiVendor.Horizon)));
            if (clientName == null) { clientName = FSharpOption<string>.Some(horizonName); }
        }
        var sessionMismatch = VdiDetector.IsSessionIdMismatched();
        // A session id mismatch is the only Weak signal. It points to UnknownRemote because it
        // does not indicate any particular vendor.
        if (sessionMismatch) { sessionSignals.Add(new Renvato.Virtualization.Scoring.Signal<VirtualizationTypes.VdiVendor>(ResourceDecoder.LookupString(-1292992734), ResourceDecoder.LookupString(-1292992764), Renvato.Virtualization.Scoring.SignalStrength.Weak, FSharpOption<VirtualizationTypes.VdiVendor>.Some(VirtualizationTypes.VdiVendor.UnknownRemote))); }
        // Each registry-key check below adds a Moderate install signal for one vendor, using the
        // same shared value string.
        if (VdiDetector.RegistryKeyExists(Registry.LocalMachine, ResourceDecoder.LookupString(-1292992647)))
        {
            installSignals.Add(new Renvato.Virtualization.Scoring.Signal<VirtualizationTypes.VdiVendor>(ResourceDecoder.LookupString(-1292992690), ResourceDecoder.LookupString(-1293350262), Renvato.Virtualization.Scoring.SignalStrength.Moderate, FSharpOption<VirtualizationTypes.VdiVendor>.Some(VirtualizationTypes.VdiVendor.WorkSpaces)));
        }
        if (VdiDetector.RegistryKeyExists(Registry.LocalMachine, ResourceDecoder.LookupString(-1292992851)))
        {
            installSignals.Add(new Renvato.Virtualization.Scoring.Signal<VirtualizationTypes.VdiVendor>(ResourceDecoder.LookupString(-1292992889), ResourceDecoder.LookupString(-1293350262), Renvato.Virtualization.Scoring.SignalStrength.Moderate, FSharpOption<VirtualizationTypes.VdiVendor>.Some(VirtualizationTypes.VdiVendor.Citrix)));
        }
        if (VdiDetector.RegistryKeyExists(Registry.CurrentUser, ResourceDecoder.LookupString(-1292992775)))
        {
            installSignals.Add(new Renvato.Virtualization.Scoring.Signal<VirtualizationTypes.VdiVendor>(ResourceDecoder.LookupString(-1292992808), ResourceDecoder.LookupString(-1293350262), Renvato.Virtualization.Scoring.SignalStrength.Moderate, FSharpOption<VirtualizationTypes.VdiVendor>.Some(VirtualizationTypes.VdiVendor.ParallelsRAS)));
        }
        // Because of short-circuiting, the process list is scanned only when the registry key is
        // absent.
        if (VdiDetector.RegistryKeyExists(Registry.LocalMachine, ResourceDecoder.LookupString(-1292992965)) || VdiDetector.AnyProcessNameContains(ResourceDecoder.LookupString(-1292993005)))
        {
            installSignals.Add(new Renvato.Virtualization.Scoring.Signal<VirtualizationTypes.VdiVendor>(ResourceDecoder.LookupString(-1292993016), ResourceDecoder.LookupString(-1293350262), Renvato.Virtualization.Scoring.SignalStrength.Moderate, FSharpOption<VirtualizationTypes.VdiVendor>.Some(VirtualizationTypes.VdiVendor.Teradici)));
        }
        if (VdiDetector.AnyProcessNameContains(ResourceDecoder.LookupString(-1293366962)))
        {
            installSignals.Add(new Renvato.Virtualization.Scoring.Signal<VirtualizationTypes.VdiVendor>(ResourceDecoder.LookupString(-1292992928), ResourceDecoder.LookupString(-1293378072), Renvato.Virtualization.Scoring.SignalStrength.Moderate, FSharpOption<VirtualizationTypes.VdiVendor>.Some(VirtualizationTypes.VdiVendor.NiceDcv)));
        }
        // Install signals are kept only when at least one session signal exists. With no session
        // signals the list is empty, so, for example, a present Citrix key on a local machine adds
        // nothing to the score.
        var signals = sessionSignals.Count > 0 ? Operators.op_Append<Renvato.Virtualization.Scoring.Signal<VirtualizationTypes.VdiVendor>>(SeqModule.ToList<Renvato.Virtualization.Scoring.Signal<VirtualizationTypes.VdiVendor>>(sessionSignals), SeqModule.ToList<Renvato.Virtualization.Scoring.Signal<VirtualizationTypes.VdiVendor>>(installSignals)) : SeqModule.ToList<Renvato.Virtualization.Scoring.Signal<VirtualizationTypes.VdiVendor>>(sessionSignals);
        return Renvato.Virtualization.Scoring.ScoreVdiSession(signals, clientName, clientAddress, sessionNameOption);
    }
}
