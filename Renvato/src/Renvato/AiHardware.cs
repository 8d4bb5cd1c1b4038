/*
 * Turns a machine's hardware description into an ordered list of AI hardware targets, labels those
 * targets for display, and picks model artifacts for a given runtime. GetTargetsForSystem takes
 * the CPU name, memory, GPU list and optional NPU name from SystemInfo and passes them to
 * BuildTargets. BuildTargets tags each target with a backend string found through name-substring
 * and vendor-ID lookups (GetGpuVendor, ResolveBackend). GetTargetDisplayName, CapitalizeFirst and
 * GetTargetFlags later match on that same backend string, so their comparisons must stay in step
 * with the values the builders produce. TargetAvailability is a tagged union that records whether
 * a target can run a model, with structural equality, hashing and ordering.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

/// <summary>
/// Hardware detection for AI targets, display helpers and model artifact selection.
/// </summary>
public static partial class AiHardware
{
    /// <summary>
    /// These are compared with target.KindValue.Tag to pick the GPU and NPU branches, so they must
    /// equal the tags of those AiHardwareKind cases.
    /// </summary>
    private const int GpuTag = 1;
    private const int NpuTag = 2;

    /// <summary>
    /// Resolve a vendor name from its PCI vendor ID.
    /// </summary>
    public static string GetBackendName(int vendorId) => vendorId switch
    {
        0x1002 => StringTable.LookupString(-1293244877),
        0x106B => StringTable.LookupString(-1293244891),
        0x10DE => StringTable.LookupString(-1293244730),
        0x8086 => StringTable.LookupString(-1293244871),
        _ => StringTable.LookupString(-1293239290),
    };

    /// <summary>
    /// The vendor-ID result wins whenever it is not the fallback string; only an unrecognised ID
    /// falls back to searching the name, so a known vendor ID is never overridden by the name.
    /// </summary>
    internal static string ResolveBackend(string backend, int vendorId)
    {
        var arch = GetBackendName(vendorId);
        if (string.Equals(arch, StringTable.LookupString(-1293239290)))
        {
            // Any of three substrings maps to one backend, and the third is the same substring
            // GetGpuVendor tests first, so the two methods agree for names containing it.
            if (backend.Contains(StringTable.LookupString(-1293244911)) || backend.Contains(StringTable.LookupString(-1293244926)) || backend.Contains(StringTable.LookupString(-1293244915)))
                return StringTable.LookupString(-1293244830);
            return StringTable.LookupString(-1293239290);
        }
        return arch;
    }

    /// <summary>
    /// Substrings are tested in a fixed order and the first hit wins, so a name containing two of
    /// them resolves to whichever is checked earlier; Contains is ordinal and case-sensitive.
    /// </summary>
    internal static string GetGpuVendor(string name)
    {
        if (name.Contains(StringTable.LookupString(-1293244915)))
            return StringTable.LookupString(-1293244830);
        if (name.Contains(StringTable.LookupString(-1293244819)))
            return StringTable.LookupString(-1293244871);
        if (name.Contains(StringTable.LookupString(-1293244839)))
            return StringTable.LookupString(-1293244877);
        if (name.Contains(StringTable.LookupString(-1293244857)))
            return StringTable.LookupString(-1293244891);
        return StringTable.LookupString(-1293239290);
    }

    /// <summary>
    /// The name is lowercased before the two substring tests, so those tests see only the lowercase
    /// form; a missing DeviceType never excludes a GPU on its own.
    /// </summary>
    internal static bool IsExcludedGpu(InfoTypes.GpuPart gpu)
    {
        var name = gpu.Name.ToLowerInvariant();
        return (gpu.DeviceType != null && gpu.DeviceType.Value == 4) || name.Contains(StringTable.LookupString(-1293243981)) || name.Contains(StringTable.LookupString(-1293243998));
    }

    /// <summary>
    /// Build an <see cref="AiTypes.AiHardwareTarget"/> from a GPU.
    /// </summary>
    private static AiTypes.AiHardwareTarget TargetFromGpu(int deviceIndex, int resourcesMb, InfoTypes.GpuPart gpu)
    {
        // When the shared-memory flag is set, the system memory replaces the GPU's own MemorySize;
        // a missing flag counts as not shared. Example: flag true, resourcesMb 16384, MemorySize
        // 512 gives 16384.
        var ram = gpu.SharedMemoryFlag != null && gpu.SharedMemoryFlag.Value ? resourcesMb : gpu.MemorySize;
        return new AiTypes.AiHardwareTarget(
            AiTypes.AiHardwareKind.Gpu,
            ResolveBackend(gpu.Name, gpu.VendorId),
            deviceIndex,
            gpu.Name,
            FSharpOption<int>.Some(ram),
            FSharpOption<bool>.None); // GpuPart carries no support flag: unknown
    }

    /// <summary>
    /// Build the AI targets: CPU first, then the GPUs, then the NPU when its vendor allows it.
    /// </summary>
    public static FSharpList<AiTypes.AiHardwareTarget> BuildTargets(string deviceName, int memoryMb, FSharpList<InfoTypes.GpuPart> gpus, FSharpOption<string> npuName)
    {
        // The CPU vendor checks the same substrings as GetGpuVendor but in a different order, so a
        // name containing two of them can resolve differently here than it would for a GPU or NPU.
        string cpuVendor;
        if (deviceName.Contains(StringTable.LookupString(-1293244839)))
            cpuVendor = StringTable.LookupString(-1293244877);
        else if (deviceName.Contains(StringTable.LookupString(-1293244819)))
            cpuVendor = StringTable.LookupString(-1293244871);
        else if (deviceName.Contains(StringTable.LookupString(-1293244915)))
            cpuVendor = StringTable.LookupString(-1293244830);
        else if (deviceName.Contains(StringTable.LookupString(-1293244857)))
            cpuVendor = StringTable.LookupString(-1293244891);
        else
            cpuVendor = StringTable.LookupString(-1293239290);

        // CPU always first
        var cpuTarget = new AiTypes.AiHardwareTarget(
            AiTypes.AiHardwareKind.Cpu,
            cpuVendor,
            0,
            deviceName,
            FSharpOption<int>.Some(memoryMb),
            FSharpOption<bool>.None);

        // Filtering runs before Select, so device indices count only the kept GPUs. Example:
        // [excluded A, B, C] gives B index 0 and C index 1, which no longer match positions in the
        // input list.
        var discreteTargets = gpus
            .Where(g => !IsExcludedGpu(g))
            .Select((g, i) => TargetFromGpu(i, memoryMb, g))
            .ToList();

        // This list holds at most one entry, the NPU.
        var fallbackTargets = new List<AiTypes.AiHardwareTarget>();
        // A null FSharpOption is F#'s None, meaning no NPU was reported.
        if (npuName != null)
        {
            var name = npuName.Value;
            // An NPU whose name resolves to this one vendor string is left out; a name that
            // matches no substring is still added, with the fallback vendor.
            if (!string.Equals(GetGpuVendor(name), StringTable.LookupString(-1293244891)))
            {
                fallbackTargets.Add(new AiTypes.AiHardwareTarget(
                    AiTypes.AiHardwareKind.Npu,
                    GetGpuVendor(name),
                    0,
                    name,
                    FSharpOption<int>.Some(memoryMb),
                    FSharpOption<bool>.None));
            }
        }

        // The C# list is copied into an immutable F# list, keeping CPU, GPU and NPU order.
        var all = new List<AiTypes.AiHardwareTarget> { cpuTarget };
        all.AddRange(discreteTargets);
        all.AddRange(fallbackTargets);
        return ListModule.OfSeq(all);
    }

    /// <summary>
    /// Prepare AI targets from <see cref="InfoTypes.SystemInfo"/>.
    /// </summary>
    public static FSharpList<AiTypes.AiHardwareTarget> GetTargetsForSystem(InfoTypes.SystemInfo systemInfo)
    {
        var deviceName = systemInfo.PartStrings.Cpu;
        var memoryMb = systemInfo.MemorySize;
        // A None GPU list becomes an empty list, so a system without GPU data still yields the CPU
        // target and possibly an NPU.
        var discreteGpus = systemInfo.GpuParts == null
            ? FSharpList<InfoTypes.GpuPart>.Empty
            : SeqModule.ToList(systemInfo.GpuParts.Value);
        return BuildTargets(deviceName, memoryMb, discreteGpus, systemInfo.PartStrings.Npu);
    }

    /// <summary>
    /// Display name of an AI target.
    /// </summary>
    public static FSharpOption<string> GetTargetDisplayName(AiTypes.AiHardwareTarget target)
    {
        // IdValue holds the backend or vendor string chosen by the builders, which is why it is
        // compared against the same lookup keys.
        var backend = target.IdValue;
        switch (target.KindValue.Tag)
        {
            // Two backends and the unmatched case all share one label, so different GPUs can
            // display identically.
            case GpuTag:
                if (string.Equals(backend, StringTable.LookupString(-1293244730)))
                    return FSharpOption<string>.Some(StringTable.LookupString(-1293244016));
                if (string.Equals(backend, StringTable.LookupString(-1293244877)))
                    return FSharpOption<string>.Some(StringTable.LookupString(-1293244001));
                if (string.Equals(backend, StringTable.LookupString(-1293244871)))
                    return FSharpOption<string>.Some(StringTable.LookupString(-1293244001));
                if (string.Equals(backend, StringTable.LookupString(-1293244891)))
                    return FSharpOption<string>.Some(StringTable.LookupString(-1293244024));
                if (string.Equals(backend, StringTable.LookupString(-1293244830)))
                    return FSharpOption<string>.Some(StringTable.LookupString(-1293243916));
                return FSharpOption<string>.Some(StringTable.LookupString(-1293244001));
            // An NPU with an unrecognised backend yields None, leaving the caller with no label
            // rather than a default.
            case NpuTag:
                if (string.Equals(backend, StringTable.LookupString(-1293244830)))
                    return FSharpOption<string>.Some(StringTable.LookupString(-1293244716));
                if (string.Equals(backend, StringTable.LookupString(-1293244871)))
                    return FSharpOption<string>.Some(StringTable.LookupString(-1293243935));
                if (string.Equals(backend, StringTable.LookupString(-1293244877)))
                    return FSharpOption<string>.Some(StringTable.LookupString(-1293243952));
                return FSharpOption<string>.None;
            default:
                // Any kind whose tag is neither constant gets this single fixed label, whatever
                // its backend.
                return FSharpOption<string>.Some(StringTable.LookupString(-1293263443));
        }
    }

    /// <summary>
    /// Map a known lowercase name to its display form, otherwise capitalize the first letter.
    /// </summary>
    public static string CapitalizeFirst(string text)
    {
        // Lowercasing first makes the lookups case-insensitive. Every compared key is a label
        // returned by GetTargetDisplayName or GetTargetFlags, so those labels get a fixed display
        // form instead of simple capitalisation.
        var lower = text.ToLowerInvariant();
        if (string.Equals(lower, StringTable.LookupString(-1293263443))) return StringTable.LookupString(-1293243959);
        if (string.Equals(lower, StringTable.LookupString(-1293244016))) return StringTable.LookupString(-1293244105);
        if (string.Equals(lower, StringTable.LookupString(-1293244001))) return StringTable.LookupString(-1293244126);
        if (string.Equals(lower, StringTable.LookupString(-1293243916))) return StringTable.LookupString(-1293244113);
        if (string.Equals(lower, StringTable.LookupString(-1293244024))) return StringTable.LookupString(-1293244136);
        if (string.Equals(lower, StringTable.LookupString(-1293243966))) return StringTable.LookupString(-1293244156);
        if (string.Equals(lower, StringTable.LookupString(-1293244716))) return StringTable.LookupString(-1293244045);
        if (string.Equals(lower, StringTable.LookupString(-1293243935))) return StringTable.LookupString(-1293244035);
        if (string.Equals(lower, StringTable.LookupString(-1293243952))) return StringTable.LookupString(-1293244052);
        // An empty string is returned as is, which also keeps lower[0] from going out of range.
        if (lower.Length <= 0) return lower;

        // Only the first character is uppercased and the rest stay lowercase. Example: "xYZ"
        // becomes "Xyz".
        var first = char.ToUpperInvariant(lower[0]).ToString();
        var restLength = lower.Length - 1;
        // A one-character input has no rest, so "a" becomes "A".
        var rest = restLength <= 0 ? string.Empty : lower.Substring(1, restLength);
        return first + rest;
    }

    /// <summary>
    /// Extra flags for an AI target.
    /// </summary>
    public static FSharpList<string> GetTargetFlags(AiTypes.AiHardwareTarget target)
    {
        var backend = target.IdValue;
        // Only GPU targets can carry a flag, and at most one is returned.
        if (target.KindValue.Tag == GpuTag)
        {
            // This backend always gets its flag, regardless of the support value.
            if (string.Equals(backend, StringTable.LookupString(-1293244730)))
                return FSharpList<string>.Cons(StringTable.LookupString(-1293244001), FSharpList<string>.Empty);
            // A None support value counts as unsupported. Because TargetFromGpu always sets None,
            // every GPU target built here with the next backend receives the flag.
            var supported = target.SupportedValue != null && target.SupportedValue.Value;
            if (string.Equals(backend, StringTable.LookupString(-1293244877)) && !supported)
                return FSharpList<string>.Cons(StringTable.LookupString(-1293243966), FSharpList<string>.Empty);
        }
        return FSharpList<string>.Empty;
    }

    /// <summary>
    /// The set of accepted quantisation names is used only by the default branch of
    /// FindModelArtifact.
    /// </summary>
    internal static FSharpSet<string> SupportedBackends => NameSets.KnownNameSet;

    /// <summary>
    /// Find the model artifact that fits the given runtime and backend.
    /// </summary>
    public static FSharpOption<AiTypes.AiModelArtifact> FindModelArtifact(string runtime, string backend, AiTypes.AiModelDef modelDef)
    {
        // The runtime decides which artifact format is required; within it, the first matching
        // artifact in the model's list order is returned.
        if (string.Equals(runtime, StringTable.LookupString(-1293244065)))
        {
            return TryFindArtifact(modelDef, a => string.Equals(a.FormatValue, StringTable.LookupString(-1293244686)));
        }
        else if (string.Equals(runtime, StringTable.LookupString(-1293244240)))
        {
            return TryFindArtifact(modelDef, a => string.Equals(a.FormatValue, StringTable.LookupString(-1293244674)));
        }
        else
        {
            // For other runtimes the format must match. Only when the backend equals this one
            // value must the artifact's QuantValue also be in SupportedBackends; for any other
            // backend the quant is ignored. None is returned when nothing matches.
            return TryFindArtifact(modelDef, a =>
                string.Equals(a.FormatValue, StringTable.LookupString(-1293244695))
                && (!string.Equals(backend, StringTable.LookupString(-1293244716)) || SupportedBackends.Contains(a.QuantValue)));
        }
    }

    /// <summary>
    /// The C# predicate is converted to an F# function so ListModule.TryFind can return the first
    /// match, or None for no match or an empty list.
    /// </summary>
    private static FSharpOption<AiTypes.AiModelArtifact> TryFindArtifact(AiTypes.AiModelDef modelDef, Func<AiTypes.AiModelArtifact, bool> predicate)
        => ListModule.TryFind(FuncConvert.FromFunc(predicate), modelDef.ArtifactsValue);

    /// <summary>
    /// Whether a target can run a model.
    /// </summary>
    [Serializable]
    public class TargetAvailability : IEquatable<TargetAvailability>, IStructuralEquatable, IComparable<TargetAvailability>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Tag 0 is Runnable, 1 NotEnoughMemory, 2 Unsupported and 3 Disabled; the constructors set
        /// it, and equality, hashing and ordering all branch on it first.
        /// </summary>
        internal readonly int _tag;
        /// <summary>
        /// The two cases without data are shared singletons, so Unsupported and Disabled always
        /// return the same instance.
        /// </summary>
        internal static readonly TargetAvailability Unsupported2 = new TargetAvailability(2);
        internal static readonly TargetAvailability Disabled2 = new TargetAvailability(3);

        internal TargetAvailability(int tag)
        {
            _tag = tag;
        }

        public static TargetAvailability CreateRunnable(AiTypes.AiModelArtifact artifact) => new Runnable(artifact);

        public bool IsRunnable => Tag == 0;

        public static TargetAvailability CreateNotEnoughMemory(int required, int available) => new NotEnoughMemory(required, available);

        public bool IsNotEnoughMemory => Tag == 1;

        public static TargetAvailability Unsupported => Unsupported2;

        public bool IsUnsupported => Tag == 2;

        public static TargetAvailability Disabled => Disabled2;

        public bool IsDisabled => Tag == 3;

        public int Tag => _tag;

        public int CompareTo(TargetAvailability other) => CompareTo(other, LanguagePrimitives.GenericComparer);

        /// <summary>
        /// A null argument reaches the comparer's null check and sorts this value after it; an
        /// object of another type fails the cast and throws.
        /// </summary>
        public int CompareTo(object obj) => CompareTo((TargetAvailability)obj);

        public int CompareTo(object obj, IComparer comparer)
        {
            var other = (TargetAvailability)obj;
            if (other == null) return 1;
            // Values of different cases order by tag, giving Runnable < NotEnoughMemory <
            // Unsupported < Disabled. Example: Runnable against Disabled returns 0 - 3 = -3.
            if (_tag != other._tag) return _tag - other._tag;

            switch (this)
            {
                case Runnable runnable:
                    // Equal tags guarantee the other value is the same subclass, so this cast
                    // cannot fail.
                    return runnable.Artifact.CompareTo(((Runnable)other).Artifact, comparer);
                case NotEnoughMemory notEnoughMemory:
                {
                    var otherMemory = (NotEnoughMemory)other;
                    // Required is compared first and Available breaks ties. Example: (100, 50)
                    // against (100, 80) returns a negative value.
                    var result = notEnoughMemory.Required.CompareTo(otherMemory.Required);
                    if (result != 0) return result;
                    return notEnoughMemory.Available.CompareTo(otherMemory.Available);
                }
                default:
                    // The data-less cases compare equal once their tags match.
                    return 0;
            }
        }

        public int GetHashCode(IEqualityComparer comparer)
        {
            switch (this)
            {
                case Runnable runnable:
                {
                    var hash = 0;
                    // The artifact hash is mixed into a seed of 0, so equal artifacts give equal
                    // hashes.
                    hash = -1640531527 + (runnable.Artifact.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
                    return hash;
                }
                case NotEnoughMemory notEnoughMemory:
                {
                    // The seed is 1, then Available and Required are mixed in that order; equal
                    // fields always give equal hashes, as Equals requires.
                    var hash = 1;
                    hash = -1640531527 + (notEnoughMemory.Available + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + (notEnoughMemory.Required + ((hash << 6) + (hash >> 2)));
                    return hash;
                }
                default:
                    // The singleton cases hash to their tag, 2 or 3.
                    return _tag;
            }
        }

        public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        public bool StructurallyEquals(TargetAvailability other, IEqualityComparer comparer)
        {
            // A tag mismatch returns false before any subclass cast is tried.
            if (other == null || _tag != other._tag) return false;

            switch (this)
            {
                case Runnable runnable:
                    return runnable.Artifact.Equals(((Runnable)other).Artifact, comparer);
                case NotEnoughMemory notEnoughMemory:
                {
                    var otherMemory = (NotEnoughMemory)other;
                    return notEnoughMemory.Required == otherMemory.Required && notEnoughMemory.Available == otherMemory.Available;
                }
                default:
                    return true;
            }
        }

        public bool Equals(object obj, IEqualityComparer comparer) =>
            obj is TargetAvailability other && StructurallyEquals(other, comparer);

        /// <summary>
        /// Unlike StructurallyEquals, the artifact is compared with its default Equals rather than
        /// a supplied comparer.
        /// </summary>
        public bool Equals(TargetAvailability other)
        {
            if (other == null || _tag != other._tag) return false;

            switch (this)
            {
                case Runnable runnable:
                    return runnable.Artifact.Equals(((Runnable)other).Artifact);
                case NotEnoughMemory notEnoughMemory:
                {
                    var otherMemory = (NotEnoughMemory)other;
                    return notEnoughMemory.Required == otherMemory.Required && notEnoughMemory.Available == otherMemory.Available;
                }
                default:
                    return true;
            }
        }

        /// <summary>
        /// Object equality is routed to the typed Equals, so lookups in hashed collections agree
        /// with the hash code above.
        /// </summary>
        public sealed override bool Equals(object obj) => obj is TargetAvailability other && Equals(other);

        /// <summary>
        /// Tag 1; stores the required and available amounts exactly as given, and nothing here
        /// checks how they relate.
        /// </summary>
        [Serializable]
        public sealed class NotEnoughMemory : TargetAvailability
        {
            internal readonly int _required;
            internal readonly int _available;

            internal NotEnoughMemory(int required, int available) : base(1)
            {
                _required = required;
                _available = available;
            }

            public int Required => _required;

            public int Available => _available;
        }

        [Serializable]
        public sealed class Runnable : TargetAvailability
        {
            internal readonly AiTypes.AiModelArtifact item;

            internal Runnable(AiTypes.AiModelArtifact artifact) : base(0)
            {
                item = artifact;
            }

            public AiTypes.AiModelArtifact Artifact => item;
        }
    }
}
