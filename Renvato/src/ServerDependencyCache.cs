internal static partial class ServerDependencyCache
{
    /// <summary>
    /// Hidden from debugger variable windows like every field here; being readonly, only this
    /// type's static constructor can assign it.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly global::Renvato.ServerTypes.CrashCaptureStatusDto CrashCaptureStatus;

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly global::Renvato.ServerCommand.CrashCaptureServerDependencies CrashCaptureDependencies;

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly global::Renvato.ServerTypes.PowerTransitionCaptureStatusDto PowerTransitionStatus;

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly global::Renvato.ServerCommand.PowerTransitionServerDependencies PowerTransitionDependencies;

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly global::Renvato.ServerCommand.AiModelResolutionDependencies AiModelDependencies;

    /// <summary>
    /// Readonly like the dependency records, so only the static constructor could set this
    /// lifetime.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly global::System.TimeSpan CacheLifetime;

    /// <summary>
    /// Unlike the readonly fields above, this can be reassigned at run time; it holds an optional
    /// pair of a time and a filter result, and its null default reads in F# as None.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static global::Microsoft.FSharp.Core.FSharpOption<global::System.Tuple<global::System.DateTime, global::Renvato.NetFilters.NetFiltersResult>> NetFiltersCache;

    /// <summary>
    /// A function that takes the next handler (context in, task of optional context out) and
    /// returns a handler of the same shape, so filters can be chained.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>> PrimaryHttpFilter;

    /// <summary>
    /// Same handler-wrapping shape as PrimaryHttpFilter, so the two can be composed in either
    /// order.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.AspNetCore.Http.HttpContext, global::System.Threading.Tasks.Task<global::Microsoft.FSharp.Core.FSharpOption<global::Microsoft.AspNetCore.Http.HttpContext>>>> SecondaryHttpFilter;

    /// <summary>
    /// Mutable counter that starts at zero; nothing in this type changes it.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static int CacheVersion;

    /// <summary>
    /// The dependency records are built from the closures that stand next to their record types,
    /// in the record's field order. The default status records, the cache lifetime and the two
    /// filters are left at their defaults: their values are not in the tree.
    /// </summary>
    static ServerDependencyCache()
    {
        // Three singleton instances, passed in the order the record's constructor expects them.
        CrashCaptureDependencies = new global::Renvato.ServerCommand.CrashCaptureServerDependencies(global::Renvato.ServerCommand.CrashCaptureStatusProvider.Instance, global::Renvato.ServerCommand.CrashCaptureStatusSelector.Instance, global::Renvato.ServerCommand.HasCollectorConfigsCheck.Instance);
        // Reading BootTimesConfig.BootTimeDependencies runs that type's static initialization
        // first, so its value must not depend on this type's fields.
        PowerTransitionDependencies = new global::Renvato.ServerCommand.PowerTransitionServerDependencies(global::Renvato.BootTimesConfig.BootTimeDependencies, global::Renvato.ServerCommand.OptionalStringProvider.Instance, global::Renvato.ServerCommand.PowerCaptureStatusProvider.Instance, global::Renvato.ServerCommand.PowerCaptureStatusByFlag.Instance, global::Renvato.ServerCommand.HasCollectorConfigsCheck2.Instance);
        // Takes the existing DefaultDependencies member instead of building a new record, so it
        // holds whatever that member has when this type initializes.
        AiModelDependencies = global::Renvato.ServerCommand.DefaultDependencies;
    }
}
