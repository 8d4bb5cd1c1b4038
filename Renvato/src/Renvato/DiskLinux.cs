/*
 * Defines the record shapes for block-device data and predicates that pick out the device holding
 * the root filesystem, with every data property forwarding to DiskLinuxValues. That class holds
 * the raw output, the FSharp.Json settings, the parsed root object, its device array and the
 * optional and selected device. A parent device has an optional mount point, an optional model, a
 * rotational flag and optional children. HasMatchingChildren runs MountpointPredicate over a
 * parent's children and is true when any child is mounted at "/".
 */
namespace Renvato;

using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using FSharp.Json;

/// <summary>
/// Static entry point for the benchmark agent; the value is the root disk's model paired with
/// whether it is rotational, and every property here defers to DiskLinuxValues for its value.
/// </summary>
public static class DiskLinux {
    public static Tuple<string, bool> getRootDisk => DiskLinuxValues.RootDisk;
    internal static string RawDiskOutput => DiskLinuxValues.RawDiskOutput;
    internal static JsonConfig JsonSettings => DiskLinuxValues.JsonSettings;
    internal static ObjectRecord RootObject => DiskLinuxValues.RootObject;
    internal static blockDeviceParent[] BlockDevices => DiskLinuxValues.BlockDevices;
    internal static FSharpOption<blockDeviceParent> OptionalBlockDevice => DiskLinuxValues.OptionalBlockDevice;
    internal static FSharpOption<blockDeviceParent> SelectedBlockDevice => DiskLinuxValues.SelectedBlockDevice;

    /// <summary>
    /// Top-level record whose only field, index 0, is the array of parent devices.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ObjectRecord {
        internal blockDeviceParent[] blockDevices;

        public ObjectRecord(blockDeviceParent[] blockdevices) {
            blockDevices = blockdevices;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public blockDeviceParent[] blockdevices => blockDevices;
    }

    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class blockDeviceChild {
        /// <summary>
        /// An F# None is held as null, so a child without a mount point has a null field here.
        /// </summary>
        internal FSharpOption<string> mountPoint;

        public blockDeviceChild(FSharpOption<string> mountpoint) {
            mountPoint = mountpoint;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public FSharpOption<string> mountpoint => mountPoint;
    }

    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class blockDeviceParent {
        internal FSharpOption<string> mountPointValue;
        internal FSharpOption<string> modelValue;
        /// <summary>
        /// Unlike the other fields this one is not an option, so every parent carries a definite
        /// true or false.
        /// </summary>
        internal bool rotationalValue;
        internal FSharpOption<blockDeviceChild[]> childrenValue;

        /// <summary>
        /// Parameters follow field indices 0 to 3, the order the mapping attributes below declare.
        /// </summary>
        public blockDeviceParent(FSharpOption<string> mountpoint, FSharpOption<string> model, bool rota, FSharpOption<blockDeviceChild[]> children) {
            mountPointValue = mountpoint;
            modelValue = model;
            rotationalValue = rota;
            childrenValue = children;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public FSharpOption<string> mountpoint => mountPointValue;

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpOption<string> model => modelValue;

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public bool rota => rotationalValue;

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpOption<blockDeviceChild[]> children => childrenValue;
    }

    internal sealed class MountpointPredicate : FSharpFunc<blockDeviceChild, bool> {
        internal static readonly MountpointPredicate Instance = new MountpointPredicate();

        internal MountpointPredicate() {
        }

        public override bool Invoke(blockDeviceChild d) {
            // The null test is the None check and must come before reading Value; only an exact
            // "/" matches, so "/boot" or "/home" do not.
            return d.mountPoint != null && d.mountPoint.Value == "/";
        }
    }

    internal sealed class HasMatchingChildren : FSharpFunc<blockDeviceParent, bool> {
        internal static readonly HasMatchingChildren Instance = new HasMatchingChildren();

        internal HasMatchingChildren() {
        }

        public override bool Invoke(blockDeviceParent d) {
            FSharpOption<blockDeviceChild[]> kidsOption = d.childrenValue;
            // A parent with no children returns false here, so a device mounted at "/" itself,
            // with no partitions, is never matched by this predicate.
            if (kidsOption == null) {
                return false;
            }
            // Filter builds a new array of matches, e.g. children [Some "/boot", Some "/"] gives
            // one match and true, while [None] gives none and false.
            blockDeviceChild[] matching = ArrayModule.Filter<blockDeviceChild>(MountpointPredicate.Instance, kidsOption.Value);
            return matching.Length > 0;
        }
    }
}
