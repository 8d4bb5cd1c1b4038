using System;
using System.Diagnostics;

namespace Renvato.Warranty;

/// <summary>
/// The module values of Warranty (its startup class did not survive; written from the two
/// properties that read it): how long a stored warranty counts as fresh, and the default
/// dependencies built from the module's own function objects.
/// </summary>
internal static class WarrantyConfig
{
    // The original age limit was lost; warranty records change rarely, so a stored one is reused
    // for a week before the next lookup.
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly TimeSpan CacheDuration = TimeSpan.FromDays(7.0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly Warranty.Deps WarrantyDeps = new Warranty.Deps(
        Warranty.WindowsPlatformCheck.Instance,
        Warranty.SystemInfoProbeFunc.Instance,
        Warranty.StoreDateFunc.Instance,
        Warranty.CachedWarrantyFunc.Instance,
        Warranty.WarrantyInfoFunc.Instance,
        Warranty.MacWarrantyFunc.Instance,
        Warranty.UtcNowFunc.Instance);
}
