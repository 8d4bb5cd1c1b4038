using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

// Storage of module-level mutable values (F# keeps these in a startup class of their own).
namespace Renvato
{
    internal static class FlagHolder
    {
        internal static int Counter;
        internal static bool IsEnabled;
    }

    internal static class SchedulerState
    {
        internal static FSharpOption<Timer> RefreshTimer;
    }

    /// <summary>
    /// TestRunner's module values. The two excluded-name collections start empty: the names they
    /// held are not known here.
    /// </summary>
    internal static class TestRunnerState
    {
        internal static FSharpSet<string> ActiveTestNames = SetModule.Empty<string>();
        internal static FSharpList<string> TestNameList = FSharpList<string>.Empty;
        internal static FSharpMap<string, TestTypes.IteratedSubResult> SubResults = MapModule.Empty<string, TestTypes.IteratedSubResult>();
        internal static TestTypes.IteratedGroupResults GroupResults = TestTypes.emptyIteratedGroupResults;
        internal static FSharpOption<FSharpFunc<Unit, FSharpx.Collections.Queue<TestTypes.Unit>>> PendingQueueFactory;
        internal static readonly object QueueLock = new object();
        internal static FSharpOption<CancellationTokenSource> CancellationSource;
        internal static readonly object StateLock = new object();
        internal static bool IsRunning;
    }

    /// <summary>
    /// PowerPolicy's module values: the reading every failure returns (nothing known) and the
    /// documented Windows power-setting GUIDs (processor subgroup, maximum and minimum processor
    /// state, energy performance preference).
    /// </summary>
    internal static class PowerPolicyDefaults
    {
        internal static readonly PowerPolicy.Reading EmptyReading = new PowerPolicy.Reading(null, null, null, null, null, null, null, null, null, null);
        internal static readonly Guid PowerPolicyGuid = new Guid("54533251-82be-4824-96c1-47b60b740d00");
        internal static readonly Guid ProcessorPolicyGuid = new Guid("bc5038f7-23e0-4960-96da-33abaf5935ec");
        internal static readonly Guid DisplayPolicyGuid = new Guid("893dee8e-2bef-41e0-89c6-b55d0929964c");
        internal static readonly Guid SleepPolicyGuid = new Guid("36687f9e-e3a5-4dbf-b1dc-15eb381c6863");
    }

    /// <summary>The culture OpenVinoBench parses benchmark numbers with.</summary>
    internal static class Formatting2
    {
        internal static readonly CultureInfo Culture = CultureInfo.InvariantCulture;
    }

    /// <summary>SoftwareEnrichment's lookup cache and the record used when nothing is known.</summary>
    internal static class SoftwareCache
    {
        internal static readonly SoftwareEnrichment.Record EmptyRecord = new SoftwareEnrichment.Record(string.Empty, string.Empty, string.Empty, false);
        internal static readonly ConcurrentDictionary<string, SoftwareEnrichment.Record> Entries = new ConcurrentDictionary<string, SoftwareEnrichment.Record>();
    }

    /// <summary>The assembly the included test suites are embedded in.</summary>
    internal static class AssemblyHost
    {
        internal static readonly Assembly ExecutingAssembly = typeof(AssemblyHost).Assembly;
    }
}
