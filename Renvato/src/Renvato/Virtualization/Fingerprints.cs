using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Virtualization
{
    /// <summary>
    /// Vendor fingerprints of hardware identity strings (DMI/SMBIOS fields, model names). The
    /// module did not survive; written from its callers with the well-known vendor markers.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class Fingerprints
    {
        /// <summary>
        /// Which identity field a value was read from.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public sealed class FingerprintField
        {
            internal readonly int _tag;

            internal FingerprintField(int tag)
            {
                this._tag = tag;
            }

            public int Tag => this._tag;

            public static FingerprintField Manufacturer { get; } = new FingerprintField(0);
            public static FingerprintField Product { get; } = new FingerprintField(1);
            public static FingerprintField Board { get; } = new FingerprintField(2);
            public static FingerprintField BoardVendor { get; } = new FingerprintField(3);
            public static FingerprintField Version { get; } = new FingerprintField(4);
            public static FingerprintField Bios { get; } = new FingerprintField(5);
            public static FingerprintField BiosVendor { get; } = new FingerprintField(6);
            public static FingerprintField ChassisAssetTag { get; } = new FingerprintField(7);
            public static FingerprintField Device { get; } = new FingerprintField(8);
            public static FingerprintField HardwareModel { get; } = new FingerprintField(9);
            public static FingerprintField MacModel { get; } = new FingerprintField(10);
        }

        internal static Tuple<string, VirtualizationTypes.VmVendor>[] Markers => new[]
        {
            Tuple.Create("VMware", VirtualizationTypes.VmVendor.VMware),
            Tuple.Create("VirtualBox", VirtualizationTypes.VmVendor.VirtualBox),
            Tuple.Create("innotek", VirtualizationTypes.VmVendor.VirtualBox),
            Tuple.Create("QEMU", VirtualizationTypes.VmVendor.Qemu),
            Tuple.Create("KVM", VirtualizationTypes.VmVendor.Kvm),
            Tuple.Create("Xen", VirtualizationTypes.VmVendor.Xen),
            Tuple.Create("Parallels", VirtualizationTypes.VmVendor.Parallels),
            Tuple.Create("BHYVE", VirtualizationTypes.VmVendor.Bhyve),
            Tuple.Create("Hyper-V", VirtualizationTypes.VmVendor.HyperV),
            Tuple.Create("Amazon EC2", VirtualizationTypes.VmVendor.AwsNitro),
            Tuple.Create("Google Compute Engine", VirtualizationTypes.VmVendor.GcpKvm),
            Tuple.Create("VirtualMac", VirtualizationTypes.VmVendor.AppleVz),
        };

        /// <summary>
        /// The vendor whose marker the value holds (case-insensitive), with the marker matched.
        /// </summary>
        public static FSharpOption<Tuple<VirtualizationTypes.VmVendor, string>> FindVendorByField(FingerprintField field, string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;
            foreach (Tuple<string, VirtualizationTypes.VmVendor> marker in Markers)
            {
                if (value.IndexOf(marker.Item1, StringComparison.OrdinalIgnoreCase) >= 0)
                    return FSharpOption<Tuple<VirtualizationTypes.VmVendor, string>>.Some(Tuple.Create(marker.Item2, marker.Item1));
            }
            return null;
        }

        /// <summary>
        /// Manufacturer and product together: Microsoft's "Virtual Machine" is Hyper-V, which
        /// neither value shows on its own.
        /// </summary>
        public static FSharpOption<Tuple<VirtualizationTypes.VmVendor, string>> DetectVendor(string manufacturer, string product)
        {
            if (manufacturer != null && product != null
                && manufacturer.IndexOf("Microsoft", StringComparison.OrdinalIgnoreCase) >= 0
                && product.IndexOf("Virtual Machine", StringComparison.OrdinalIgnoreCase) >= 0)
                return FSharpOption<Tuple<VirtualizationTypes.VmVendor, string>>.Some(Tuple.Create(VirtualizationTypes.VmVendor.HyperV, manufacturer + " " + product));
            return null;
        }
    }
}
