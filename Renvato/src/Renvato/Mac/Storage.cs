/*
 * Turns an array of spStorageDataType entries into StoragePart records by joining each entry with
 * data from external commands: per-volume encryption flags read from an XML document, NVMe and
 * SATA link details read from JSON reports, and health counters taken from either an XML query or
 * a base64 log printed by a helper. The four public entry points first gather these shared inputs
 * once, all keyed by BSD names cut at their first slice suffix by StripPartitionSuffix. They then
 * pick representative entries and pass each one to BuildStoragePart, which needs a drive, a BSD
 * name, a size and a free-space value before CreateStoragePart assembles the record. Health
 * counters are looked up per device first and fall back to the machine-wide result, and any
 * counter set equal to DefaultIokitStats counts as absent. Each helper that runs a command catches
 * its own exceptions and returns None or an empty collection, so a failed side query only removes
 * detail from the result.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp;
using Json = FSharp.Json.Json;
using JsonConfig = FSharp.Json.JsonConfig;
using Renvato.Mac;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml;
using static Renvato.InfoTypes;
using static Renvato.Mac.ProfilerTypes;
using System.Diagnostics.CodeAnalysis;



namespace Renvato.Mac {
  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class Storage {

    /// <summary>
    /// Function object used by CollectStorageWithFallback with Array.choose. It holds the shared
    /// inputs and hands each entry to BuildStoragePartFromData, so entries that BuildStoragePart
    /// rejects turn into None and drop out of the result.
    /// </summary>
    [Serializable]
    internal sealed class StoragePartBuilder : Microsoft.FSharp.Core.FSharpFunc<spStorageDataType, FSharpOption<StoragePart>> {
      /// <summary>
      /// Gathered once per collection run and reused for every entry, so the encryption, link-map
      /// and machine-wide counter queries are not repeated per entry.
      /// </summary>
      public FSharpOption<MacExtendedInfo> extendedInfo;

      public FSharpOption<Dictionary<string, bool>> encryptionInfo;

      public FSharpMap<string, NvmePcieInfo> nvmeMap;

      /// <summary>
      /// Machine-wide counters that FallbackIokitStats returns when the per-device query gives
      /// nothing.
      /// </summary>
      public FSharpOption<NvmeIokitStats> ioregFallback;

      /// <summary>
      /// Maps a stripped BSD name to the distinct full BSD names sharing it, as built by
      /// BuildVolumeMap.
      /// </summary>
      public FSharpMap<string, FSharpList<string>> volumeMap;

      [System.Diagnostics.DebuggerNonUserCode]
      internal StoragePartBuilder(FSharpOption<MacExtendedInfo> a, FSharpOption<Dictionary<string, bool>> b, FSharpMap<string, NvmePcieInfo> c, FSharpOption<NvmeIokitStats> e, FSharpMap<string, FSharpList<string>> f) {
        extendedInfo = a;
        encryptionInfo = b;
        nvmeMap = c;
        ioregFallback = e;
        volumeMap = f;
      }

      public override FSharpOption<StoragePart> Invoke(spStorageDataType a) {
        return BuildStoragePartFromData(extendedInfo, encryptionInfo, nvmeMap, ioregFallback, volumeMap, a);
      }
    }

    /// <summary>
    /// Keys each entry by its bsdName cut with StripPartitionSuffix, so all slices of one disk
    /// share a key; for example "disk3s1" and "disk3s5" both key to "disk3". Entries with no
    /// bsdName map to None, and Array.choose drops them before grouping.
    /// </summary>
    [Serializable]
    internal sealed class MountPointKeyMapper : Microsoft.FSharp.Core.FSharpFunc<spStorageDataType, FSharpOption<Tuple<string, spStorageDataType>>> {
      internal static readonly MountPointKeyMapper Instance = new MountPointKeyMapper();

      [System.Diagnostics.DebuggerNonUserCode]
      internal MountPointKeyMapper() {
      }

      public override FSharpOption<Tuple<string, spStorageDataType>> Invoke(spStorageDataType a) {
        FSharpOption<string> b;
        if ((b = a.bsdName) != null) {
          FSharpOption<string> fSharpOption = b;
          string value = fSharpOption.Value;
          return FSharpOption<Tuple<string, spStorageDataType>>.Some(Tuple.Create(StripPartitionSuffix(value), a));
        }
        return null;
      }
    }

    /// <summary>
    /// Returns the stripped-name key of a pair, which GroupBy in CollectStorageParts groups on.
    /// </summary>
    [Serializable]
    internal sealed class PathKeySelector : Microsoft.FSharp.Core.FSharpFunc<Tuple<string, spStorageDataType>, string> {
      internal static readonly PathKeySelector Instance = new PathKeySelector();

      [System.Diagnostics.DebuggerNonUserCode]
      internal PathKeySelector() {
      }

      public override string Invoke(Tuple<string, spStorageDataType> a) {
        return a.Item1;
      }
    }

    /// <summary>
    /// Identity on options; passed to Array.choose so Some picks are unwrapped and None picks are
    /// dropped.
    /// </summary>
    [Serializable]
    internal sealed class OptionalIdentity : Microsoft.FSharp.Core.FSharpFunc<FSharpOption<spStorageDataType>, FSharpOption<spStorageDataType>> {
      internal static readonly OptionalIdentity Instance = new OptionalIdentity();

      [System.Diagnostics.DebuggerNonUserCode]
      internal OptionalIdentity() {
      }

      public override FSharpOption<spStorageDataType> Invoke(FSharpOption<spStorageDataType> a) {
        return a;
      }
    }

    /// <summary>
    /// Same keying as MountPointKeyMapper, by stripped bsdName with entries lacking a bsdName
    /// dropped; used by CollectStorageWithFallback.
    /// </summary>
    [Serializable]
    internal sealed class BsdNameKeyMapper : Microsoft.FSharp.Core.FSharpFunc<spStorageDataType, FSharpOption<Tuple<string, spStorageDataType>>> {
      internal static readonly BsdNameKeyMapper Instance = new BsdNameKeyMapper();

      [System.Diagnostics.DebuggerNonUserCode]
      internal BsdNameKeyMapper() {
      }

      public override FSharpOption<Tuple<string, spStorageDataType>> Invoke(spStorageDataType a) {
        FSharpOption<string> b;
        if ((b = a.bsdName) != null) {
          FSharpOption<string> fSharpOption = b;
          string value = fSharpOption.Value;
          return FSharpOption<Tuple<string, spStorageDataType>>.Some(Tuple.Create(StripPartitionSuffix(value), a));
        }
        return null;
      }
    }

    /// <summary>
    /// Group key selector for CollectStorageWithFallback; returns the stripped BSD name of a pair.
    /// </summary>
    [Serializable]
    internal sealed class PairKeySelector : Microsoft.FSharp.Core.FSharpFunc<Tuple<string, spStorageDataType>, string> {
      internal static readonly PairKeySelector Instance = new PairKeySelector();

      [System.Diagnostics.DebuggerNonUserCode]
      internal PairKeySelector() {
      }

      public override string Invoke(Tuple<string, spStorageDataType> a) {
        return a.Item1;
      }
    }

    /// <summary>
    /// Identity on options that CollectStorageWithFallback passes to Array.choose to discard empty
    /// group picks.
    /// </summary>
    [Serializable]
    internal sealed class OptionalIdentityMapper : Microsoft.FSharp.Core.FSharpFunc<FSharpOption<spStorageDataType>, FSharpOption<spStorageDataType>> {
      internal static readonly OptionalIdentityMapper Instance = new OptionalIdentityMapper();

      [System.Diagnostics.DebuggerNonUserCode]
      internal OptionalIdentityMapper() {
      }

      public override FSharpOption<spStorageDataType> Invoke(FSharpOption<spStorageDataType> a) {
        return a;
      }
    }

    /// <summary>
    /// Function object used by CollectStorageParts; it repeats the steps of
    /// BuildStoragePartFromData inline for each chosen entry and yields None whenever
    /// BuildStoragePart rejects the entry.
    /// </summary>
    [Serializable]
    internal sealed class VolumeStoragePartMapper : Microsoft.FSharp.Core.FSharpFunc<spStorageDataType, FSharpOption<StoragePart>> {
      public FSharpOption<MacExtendedInfo> extendedInfo;

      public FSharpOption<Dictionary<string, bool>> encryptionInfo;

      public FSharpMap<string, NvmePcieInfo> nvmeMap;

      public FSharpOption<NvmeIokitStats> ioregFallback;

      public FSharpMap<string, FSharpList<string>> volumeMap;

      [System.Diagnostics.DebuggerNonUserCode]
      internal VolumeStoragePartMapper(FSharpOption<MacExtendedInfo> a, FSharpOption<Dictionary<string, bool>> b, FSharpMap<string, NvmePcieInfo> c, FSharpOption<NvmeIokitStats> e, FSharpMap<string, FSharpList<string>> f) {
        extendedInfo = a;
        encryptionInfo = b;
        nvmeMap = c;
        ioregFallback = e;
        volumeMap = f;
      }

      public override FSharpOption<StoragePart> Invoke(spStorageDataType a) {
        FSharpOption<string> b;
        // The stripped name is the key for both the volume map and the per-device counter query.
        // With no bsdName the key is empty and finds no volume list, and BuildStoragePart rejects
        // such an entry in any case.
        string text = ((b = a.bsdName) == null) ? string.Empty : StripPartitionSuffix(b.Value);
        FSharpOption<FSharpList<string>> found = MapModule.TryFind(text, volumeMap);
        FSharpList<string> bsdNames = (found == null) ? FSharpList<string>.Empty : found.Value;
        // The purgeable lookup uses the full bsdName, not the stripped one, because
        // PurgeableByBsdName compares VolumeName with exact equality.
        FSharpOption<long> physicalSize = (((b = a.bsdName) == null) ? null : FindPurgeableBytes(extendedInfo, b.Value));
        return BuildStoragePart(a, encryptionInfo, nvmeMap, FallbackIokitStats(ioregFallback, text), bsdNames, physicalSize);
      }
    }

    /// <summary>
    /// Predicate for List.tryFind in FindPurgeableBytes: true only when VolumeName is exactly equal
    /// to the held BSD name, using ordinal comparison with no case folding.
    /// </summary>
    [Serializable]
    internal sealed class PurgeableByBsdName : Microsoft.FSharp.Core.FSharpFunc<MacVolumePurgeable, bool> {
      public string bsdName;

      [System.Diagnostics.DebuggerNonUserCode]
      internal PurgeableByBsdName(string a) {
        bsdName = a;
      }

      public override bool Invoke(MacVolumePurgeable a) {
        return string.Equals(a.VolumeName, bsdName);
      }
    }

    /// <summary>
    /// Converts a dictionary entry into a (key, list) tuple.
    /// </summary>
    [Serializable]
    internal sealed class KeyValuePairToTuple : Microsoft.FSharp.Core.FSharpFunc<KeyValuePair<string, FSharpList<string>>, Tuple<string, FSharpList<string>>> {
      internal static readonly KeyValuePairToTuple Instance = new KeyValuePairToTuple();

      [System.Diagnostics.DebuggerNonUserCode]
      internal KeyValuePairToTuple() {
      }

      public override Tuple<string, FSharpList<string>> Invoke(KeyValuePair<string, FSharpList<string>> a) {
        return new Tuple<string, FSharpList<string>>(a.Key, a.Value);
      }
    }

    /// <summary>
    /// Produces (stripped BSD name, full BSD name) pairs for BuildVolumeMap. For example, "disk4s2"
    /// gives ("disk4", "disk4s2"). Entries without a bsdName give None and are skipped.
    /// </summary>
    [Serializable]
    internal sealed class PathToBsdNamePair : Microsoft.FSharp.Core.FSharpFunc<spStorageDataType, FSharpOption<Tuple<string, string>>> {
      internal static readonly PathToBsdNamePair Instance = new PathToBsdNamePair();

      [System.Diagnostics.DebuggerNonUserCode]
      internal PathToBsdNamePair() {
      }

      public override FSharpOption<Tuple<string, string>> Invoke(spStorageDataType a) {
        FSharpOption<string> b;
        if ((b = a.bsdName) != null) {
          FSharpOption<string> fSharpOption = b;
          string value = fSharpOption.Value;
          string item = StripPartitionSuffix(value);
          return FSharpOption<Tuple<string, string>>.Some(Tuple.Create(item, value));
        }
        return null;
      }
    }

    /// <summary>
    /// Returns the stripped-name part of a pair, which BuildVolumeMap groups on.
    /// </summary>
    [Serializable]
    internal sealed class PairFirstSelector : Microsoft.FSharp.Core.FSharpFunc<Tuple<string, string>, string> {
      internal static readonly PairFirstSelector Instance = new PairFirstSelector();

      [System.Diagnostics.DebuggerNonUserCode]
      internal PairFirstSelector() {
      }

      public override string Invoke(Tuple<string, string> a) {
        return a.Item1;
      }
    }

    /// <summary>
    /// Keeps entries whose physical drive has isInternalDisk exactly equal to the looked-up string
    /// that ParseYesNo reads as true. Here there is no trimming or lower-casing, and an entry with
    /// no physical drive or any other value is excluded. CollectStorageParts filters with it.
    /// </summary>
    [Serializable]
    internal sealed class HasYesPhysicalFlag : Microsoft.FSharp.Core.FSharpFunc<spStorageDataType, bool> {
      internal static readonly HasYesPhysicalFlag Instance = new HasYesPhysicalFlag();

      [System.Diagnostics.DebuggerNonUserCode]
      internal HasYesPhysicalFlag() {
      }

      public override bool Invoke(spStorageDataType a) {
        FSharpOption<physicalDrive> drive = a.physicalDriveValue;
        if (drive != null) {
          return LanguagePrimitives.HashCompare.GenericEqualityIntrinsic(drive.Value.isInternalDisk, FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293388746)));
        }
        return false;
      }
    }

    /// <summary>
    /// Same test as HasYesPhysicalFlag, applied by CollectStorageWithFallback.
    /// </summary>
    [Serializable]
    internal sealed class HasYesPhysicalFlagFilter : Microsoft.FSharp.Core.FSharpFunc<spStorageDataType, bool> {
      internal static readonly HasYesPhysicalFlagFilter Instance = new HasYesPhysicalFlagFilter();

      [System.Diagnostics.DebuggerNonUserCode]
      internal HasYesPhysicalFlagFilter() {
      }

      public override bool Invoke(spStorageDataType a) {
        FSharpOption<physicalDrive> drive = a.physicalDriveValue;
        if (drive != null) {
          return LanguagePrimitives.HashCompare.GenericEqualityIntrinsic(drive.Value.isInternalDisk, FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293388746)));
        }
        return false;
      }
    }

    /// <summary>
    /// Reads a volume's flag by key. The indexer throws KeyNotFoundException on a missing key, so
    /// CreateStoragePart only passes keys it took from this same dictionary.
    /// </summary>
    [Serializable]
    internal sealed class EncryptionStatusLookup : Microsoft.FSharp.Core.FSharpFunc<string, bool> {
      public Dictionary<string, bool> statuses;

      [System.Diagnostics.DebuggerNonUserCode]
      internal EncryptionStatusLookup(Dictionary<string, bool> a) {
        statuses = a;
      }

      public override bool Invoke(string a) {
        return statuses[a];
      }
    }

    /// <summary>
    /// Matches encryption-dictionary keys against one full BSD name. A key matches when it equals
    /// that name, or when the name begins with the key followed by a looked-up separator string,
    /// compared ordinally. A key that is only a bare text prefix of the name, with no separator
    /// after it, does not match.
    /// </summary>
    [Serializable]
    internal sealed class BsdNamePrefixMatch : Microsoft.FSharp.Core.FSharpFunc<string, bool> {
      public string bsdName;

      [System.Diagnostics.DebuggerNonUserCode]
      internal BsdNamePrefixMatch(string a) {
        bsdName = a;
      }

      public override bool Invoke(string a) {
        if (string.Equals(bsdName, a)) {
          return true;
        }
        return bsdName.StartsWith(a + ResourceDecoder.LookupString(-1293247983), StringComparison.Ordinal);
      }
    }

    /// <summary>
    /// Holds when the absolute path begins with the entry's mount point under ordinal comparison.
    /// Because GetStoragePartForPath tries mount points longest first, the first hit is the deepest
    /// one.
    /// </summary>
    [Serializable]
    internal sealed class PathPrefixMatch : Microsoft.FSharp.Core.FSharpFunc<Tuple<string, spStorageDataType>, bool> {
      public string absolutePath;

      [System.Diagnostics.DebuggerNonUserCode]
      internal PathPrefixMatch(string a) {
        absolutePath = a;
      }

      public override bool Invoke(Tuple<string, spStorageDataType> a) {
        string item = a.Item1;
        return absolutePath.StartsWith(item, StringComparison.Ordinal);
      }
    }

    /// <summary>
    /// Pairs each entry with its mountPoint for GetStoragePartForPath, dropping entries that have
    /// no mount point.
    /// </summary>
    [Serializable]
    internal sealed class NameKeyedSelector : Microsoft.FSharp.Core.FSharpFunc<spStorageDataType, FSharpOption<Tuple<string, spStorageDataType>>> {
      internal static readonly NameKeyedSelector Instance = new NameKeyedSelector();

      [System.Diagnostics.DebuggerNonUserCode]
      internal NameKeyedSelector() {
      }

      public override FSharpOption<Tuple<string, spStorageDataType>> Invoke(spStorageDataType a) {
        FSharpOption<string> b;
        if ((b = a.mountPoint) != null) {
          FSharpOption<string> fSharpOption = b;
          string value = fSharpOption.Value;
          return FSharpOption<Tuple<string, spStorageDataType>>.Some(Tuple.Create(value, a));
        }
        return null;
      }
    }

    /// <summary>
    /// Orders (mount point, entry) pairs by mount-point length, longest first, so the prefix search
    /// tries specific mounts before broad ones.
    /// </summary>
    [Serializable]
    internal sealed class ComparePathLength : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Tuple<string, spStorageDataType>, Tuple<string, spStorageDataType>, int> {
      internal static readonly ComparePathLength Instance = new ComparePathLength();

      [System.Diagnostics.DebuggerNonUserCode]
      internal ComparePathLength() {
      }

      public override int Invoke(Tuple<string, spStorageDataType> a, Tuple<string, spStorageDataType> b) {
        int length = b.Item1.Length;
        string item = a.Item1;
        int length2 = item.Length;
        // Gives 1 when b's key is longer, -1 when a's is longer, and 0 on equal length. For
        // example, a = "/" (length 1) and b = "/Volumes/Data" (length 13) give 1, so "/" sorts
        // after the longer path.
        return ((length > length2) ? 1 : 0) - ((length < length2) ? 1 : 0);
      }
    }

    /// <summary>
    /// Flattens one NVMe section into its items; a missing Items value becomes an empty array, so
    /// Array.collect never sees null.
    /// </summary>
    [Serializable]
    internal sealed class NvmeItemsSelector : Microsoft.FSharp.Core.FSharpFunc<spNVMeDataType, spNVMeItem[]> {
      internal static readonly NvmeItemsSelector Instance = new NvmeItemsSelector();

      [System.Diagnostics.DebuggerNonUserCode]
      internal NvmeItemsSelector() {
      }

      public override spNVMeItem[] Invoke(spNVMeDataType a) {
        FSharpOption<spNVMeItem[]> sPNVMeItem;
        if ((sPNVMeItem = a.ItemsValue) != null) {
          return sPNVMeItem.Value;
        }
        return Array.Empty<spNVMeItem>();
      }
    }

    /// <summary>
    /// Turns an NVMe report item into a (stripped BSD name, NvmePcieInfo) pair for
    /// BuildNvmePcieMap. Items without a BSD name give None and are skipped.
    /// </summary>
    [Serializable]
    internal sealed class NvmeItemToPcieEntry : Microsoft.FSharp.Core.FSharpFunc<spNVMeItem, FSharpOption<Tuple<string, NvmePcieInfo>>> {
      internal static readonly NvmeItemToPcieEntry Instance = new NvmeItemToPcieEntry();

      [System.Diagnostics.DebuggerNonUserCode]
      internal NvmeItemToPcieEntry() {
      }

      public override FSharpOption<Tuple<string, NvmePcieInfo>> Invoke(spNVMeItem a) {
        FSharpOption<string> sPController;
        if ((sPController = a.BsdNameValue) != null) {
          FSharpOption<string> fSharpOption = sPController;
          string value = fSharpOption.Value;
          FSharpOption<string> linkWidth;
          // The LinkSpeed text gives the PCIe generation (ParseOsTier) and the LinkWidth text the
          // lane count. The record's first slot, named linkWidth, is read by CreateStoragePart as
          // pcieGen and the second, linkSpeed, as pcieLanes, so this order is the right one.
          FSharpOption<int> obj = ((linkWidth = a.LinkSpeedValue) == null) ? null : VersionParser.ParseOsTier(linkWidth.Value);
          FSharpOption<string> linkSpeed;
          FSharpOption<int> obj2 = ((linkSpeed = a.LinkWidthValue) == null) ? null : ParseIntegerText(linkSpeed.Value);
          // The vendor slot receives the item's DeviceRevision text, trimmed; blank or missing
          // text leaves it None.
          FSharpOption<string> capacity = TrimToNullIfBlank(a.DeviceRevisionValue);
          // TrimSupport text becomes true, false or None through ParseYesNo; unrecognised text
          // stays None.
          FSharpOption<bool> removable = ParseYesNo(a.TrimSupportValue);
          // The driver slot is always the same looked-up string, which SataItemToPcieEntry also
          // produces for one medium type and which CreateStoragePart compares mediumType against.
          NvmePcieInfo item = new NvmePcieInfo(obj, obj2, capacity, FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293369136)), removable);
          return FSharpOption<Tuple<string, NvmePcieInfo>>.Some(Tuple.Create(StripPartitionSuffix(value), item));
        }
        return null;
      }
    }

    /// <summary>
    /// True for a pair whose first char is 's' and whose second is a decimal digit.
    /// StripPartitionSuffix cuts at the first such pair.
    /// </summary>
    [Serializable]
    internal sealed class SliceDigitPair : Microsoft.FSharp.Core.FSharpFunc<Tuple<char, char>, bool> {
      internal static readonly SliceDigitPair Instance = new SliceDigitPair();

      [System.Diagnostics.DebuggerNonUserCode]
      internal SliceDigitPair() {
      }

      public override bool Invoke(Tuple<char, char> a) {
        char item = a.Item1;
        char item2 = a.Item2;
        if (item != 's') {
          return false;
        }
        return char.IsDigit(item2);
      }
    }

    /// <summary>
    /// Matches entries whose mountPoint is exactly one looked-up string, the same one
    /// StorageNameComparer ranks first. FindPrimaryStoragePart uses it on the unfiltered array.
    /// </summary>
    [Serializable]
    internal sealed class MatchesNamePrimary : Microsoft.FSharp.Core.FSharpFunc<spStorageDataType, bool> {
      internal static readonly MatchesNamePrimary Instance = new MatchesNamePrimary();

      [System.Diagnostics.DebuggerNonUserCode]
      internal MatchesNamePrimary() {
      }

      public override bool Invoke(spStorageDataType a) {
        return LanguagePrimitives.HashCompare.GenericEqualityIntrinsic(a.mountPoint, FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293242667)));
      }
    }

    /// <summary>
    /// Same exact mountPoint test as MatchesNamePrimary; used by CollectStorageWithFallback to find
    /// its preferred entry.
    /// </summary>
    [Serializable]
    internal sealed class MatchesNameSecondary : Microsoft.FSharp.Core.FSharpFunc<spStorageDataType, bool> {
      internal static readonly MatchesNameSecondary Instance = new MatchesNameSecondary();

      [System.Diagnostics.DebuggerNonUserCode]
      internal MatchesNameSecondary() {
      }

      public override bool Invoke(spStorageDataType a) {
        return LanguagePrimitives.HashCompare.GenericEqualityIntrinsic(a.mountPoint, FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293242667)));
      }
    }

    /// <summary>
    /// Flattens one SATA section into its items; a missing Items value gives an empty array.
    /// </summary>
    [Serializable]
    internal sealed class SataItemsSelector : Microsoft.FSharp.Core.FSharpFunc<spSerialATADataType, spSerialATAItem[]> {
      internal static readonly SataItemsSelector Instance = new SataItemsSelector();

      [System.Diagnostics.DebuggerNonUserCode]
      internal SataItemsSelector() {
      }

      public override spSerialATAItem[] Invoke(spSerialATADataType a) {
        FSharpOption<spSerialATAItem[]> items;
        if ((items = a.ItemsValue) != null) {
          return items.Value;
        }
        return Array.Empty<spSerialATAItem>();
      }
    }

    /// <summary>
    /// Turns a SATA report item into a (stripped BSD name, NvmePcieInfo) pair. SATA items carry no
    /// link width or speed, so both are None.
    /// </summary>
    [Serializable]
    internal sealed class SataItemToPcieEntry : Microsoft.FSharp.Core.FSharpFunc<spSerialATAItem, FSharpOption<Tuple<string, NvmePcieInfo>>> {
      internal static readonly SataItemToPcieEntry Instance = new SataItemToPcieEntry();

      [System.Diagnostics.DebuggerNonUserCode]
      internal SataItemToPcieEntry() {
      }

      public override FSharpOption<Tuple<string, NvmePcieInfo>> Invoke(spSerialATAItem a) {
        FSharpOption<string> modelName;
        if ((modelName = a.BsdNameValue) != null) {
          FSharpOption<string> fSharpOption = modelName;
          string value = fSharpOption.Value;
          FSharpOption<string> capacity = TrimToNullIfBlank(a.DeviceRevisionValue);
          FSharpOption<string> mediumType;
          // MediumType is lower-cased before matching, so the comparisons below are not
          // case-sensitive.
          FSharpOption<string> obj = ((mediumType = a.MediumTypeValue) != null) ? FSharpOption<string>.Some(mediumType.Value.ToLowerInvariant()) : null;
          FSharpOption<string> driver;
          if (obj != null) {
            // One lower-cased medium value is rewritten to the looked-up string
            // NvmeItemToPcieEntry uses as its driver. A second value is kept as the same constant,
            // and any other value passes through lower-cased. Missing medium type leaves the
            // driver None.
            if (string.Equals(obj.Value, ResourceDecoder.LookupString(-1293359412))) {
              driver = FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293369136));
            }
            else if (string.Equals(obj.Value, ResourceDecoder.LookupString(-1293369117))) {
              driver = FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293369117));
            }
            else {
              driver = FSharpOption<string>.Some(obj.Value);
            }
          }
          else {
            driver = null;
          }
          NvmePcieInfo item7 = new NvmePcieInfo(null, null, capacity, driver, ParseYesNo(a.TrimSupportValue));
          return FSharpOption<Tuple<string, NvmePcieInfo>>.Some(Tuple.Create(StripPartitionSuffix(value), item7));
        }
        return null;
      }
    }

    /// <summary>
    /// Ranks the slices of one disk so CollectStorageParts can take the first as its
    /// representative. A mountPoint exactly equal to one looked-up string ranks first. Next come
    /// mount points that contain a second looked-up string, and all other entries, including those
    /// with no mount point, compare as equal.
    /// </summary>
    [Serializable]
    internal sealed class StorageNameComparer : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<spStorageDataType, spStorageDataType, int> {
      internal static readonly StorageNameComparer Instance = new StorageNameComparer();

      [System.Diagnostics.DebuggerNonUserCode]
      internal StorageNameComparer() {
      }

      public override int Invoke(spStorageDataType a, spStorageDataType b) {
        FSharpOption<string> lookupKey1 = a.mountPoint;
        FSharpOption<string> lookupKey2 = b.mountPoint;
        // When a has the first-rank mount point it wins at once, whatever b holds; otherwise b's
        // exact match is checked before either containment test.
        if (lookupKey1 != null) {
          if (string.Equals(lookupKey1.Value, ResourceDecoder.LookupString(-1293242667))) {
            return -1;
          }
          if (lookupKey2 != null) {
            if (string.Equals(lookupKey2.Value, ResourceDecoder.LookupString(-1293242667))) {
              return 1;
            }
            if (lookupKey1.Value.Contains(ResourceDecoder.LookupString(-1293359582))) {
              return -1;
            }
            return lookupKey2.Value.Contains(ResourceDecoder.LookupString(-1293359582)) ? 1 : 0;
          }
          return lookupKey1.Value.Contains(ResourceDecoder.LookupString(-1293359582)) ? -1 : 0;
        }
        // With a lacking a mount point, a only loses, and only when b has the first-rank value or
        // contains the second string.
        if (lookupKey2 == null) {
          return 0;
        }
        if (string.Equals(lookupKey2.Value, ResourceDecoder.LookupString(-1293242667))) {
          return 1;
        }
        return lookupKey2.Value.Contains(ResourceDecoder.LookupString(-1293359582)) ? 1 : 0;
      }
    }

    /// <summary>
    /// Same ranking as StorageNameComparer, used for the groups in CollectStorageWithFallback.
    /// </summary>
    [Serializable]
    internal sealed class StorageNameComparerAlt : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<spStorageDataType, spStorageDataType, int> {
      internal static readonly StorageNameComparerAlt Instance = new StorageNameComparerAlt();

      [System.Diagnostics.DebuggerNonUserCode]
      internal StorageNameComparerAlt() {
      }

      public override int Invoke(spStorageDataType a, spStorageDataType b) {
        FSharpOption<string> lookupKey1 = a.mountPoint;
        FSharpOption<string> lookupKey2 = b.mountPoint;
        if (lookupKey1 != null) {
          if (string.Equals(lookupKey1.Value, ResourceDecoder.LookupString(-1293242667))) {
            return -1;
          }
          if (lookupKey2 != null) {
            if (string.Equals(lookupKey2.Value, ResourceDecoder.LookupString(-1293242667))) {
              return 1;
            }
            if (lookupKey1.Value.Contains(ResourceDecoder.LookupString(-1293359582))) {
              return -1;
            }
            return lookupKey2.Value.Contains(ResourceDecoder.LookupString(-1293359582)) ? 1 : 0;
          }
          return lookupKey1.Value.Contains(ResourceDecoder.LookupString(-1293359582)) ? -1 : 0;
        }
        if (lookupKey2 == null) {
          return 0;
        }
        if (string.Equals(lookupKey2.Value, ResourceDecoder.LookupString(-1293242667))) {
          return 1;
        }
        return lookupKey2.Value.Contains(ResourceDecoder.LookupString(-1293359582)) ? 1 : 0;
      }
    }

    /// <summary>
    /// Health counters for one drive, each optional. Equality covers all seven fields. Ordering
    /// checks powerOnHours and powerCycles first and then CompareIokitStats for the rest, and
    /// hashing goes through HashIokitStats. DefaultIokitStats of this type marks a result with no
    /// data.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
    internal sealed class NvmeIokitStats : IEquatable<NvmeIokitStats>, IStructuralEquatable, IComparable<NvmeIokitStats>, IComparable, IStructuralComparable {
      /// <summary>
      /// Counter fields in record order: hours, cycles, data written, data read, available spare,
      /// percent used, critical warning.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<long> powerOnHours;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<long> powerCycles;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<long> dataWritten;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<long> dataRead;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<int> availableSpare;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<int> percentUsed;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<int> criticalWarning;

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      internal FSharpOption<long> PowerOnHours {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return powerOnHours;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      internal FSharpOption<long> PowerCycles {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return powerCycles;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      internal FSharpOption<long> DataWritten {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return dataWritten;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 3)]
      internal FSharpOption<long> DataRead {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return dataRead;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 4)]
      internal FSharpOption<int> AvailableSpare {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return availableSpare;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 5)]
      internal FSharpOption<int> PercentUsed {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return percentUsed;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 6)]
      internal FSharpOption<int> CriticalWarning {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return criticalWarning;
        }
      }

      /// <summary>
      /// Arguments map by position to the fields in declared order; DecodeNvmeLog and
      /// ParseIokitStatsXml rely on this order.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NvmeIokitStats))]
      internal NvmeIokitStats(FSharpOption<long> a, FSharpOption<long> b, FSharpOption<long> c, FSharpOption<long> e, FSharpOption<int> f, FSharpOption<int> g, FSharpOption<int> i) {
        powerOnHours = a;
        powerCycles = b;
        dataWritten = c;
        dataRead = e;
        availableSpare = f;
        percentUsed = g;
        criticalWarning = i;
      }

      /// <summary>
      /// Formats the record through a printf format taken from a looked-up string, shared with the
      /// other two records here.
      /// </summary>
      public override string ToString() {
        return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<NvmeIokitStats, string>, Unit, string, string, NvmeIokitStats>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Lexicographic: powerOnHours, then powerCycles, then CompareIokitStats for the remaining
      /// five fields. Under F# generic comparison None sorts before any Some, and a null argument
      /// sorts before this instance.
      /// </summary>
      public int CompareTo(NvmeIokitStats a) {
        if (this != null) {
          if (a != null) {
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(LanguagePrimitives.GenericComparer, powerOnHours, a.powerOnHours);
            if (num < 0) {
              return num;
            }
            if (num > 0) {
              return num;
            }
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(LanguagePrimitives.GenericComparer, powerCycles, a.powerCycles);
            if (num2 < 0) {
              return num2;
            }
            if (num2 > 0) {
              return num2;
            }
            return CompareIokitStats(this, a, null);
          }
          return 1;
        }
        if (a != null) {
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// The cast throws InvalidCastException for an object of another type; null passes the cast
      /// and compares as 1.
      /// </summary>
      public int CompareTo(object a) {
        return CompareTo((NvmeIokitStats)a);
      }

      /// <summary>
      /// Same order as CompareTo(NvmeIokitStats) but with the given comparer on every field, ending
      /// in CompareIokitStatsWith.
      /// </summary>
      public int CompareTo(object a, System.Collections.IComparer b) {
        NvmeIokitStats nvmeIokitStats = (NvmeIokitStats)a;
        if (this != null) {
          if ((NvmeIokitStats)a != null) {
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(b, powerOnHours, nvmeIokitStats.powerOnHours);
            if (num < 0) {
              return num;
            }
            if (num > 0) {
              return num;
            }
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(b, powerCycles, nvmeIokitStats.powerCycles);
            if (num2 < 0) {
              return num2;
            }
            if (num2 > 0) {
              return num2;
            }
            return CompareIokitStatsWith(b, this, nvmeIokitStats, null);
          }
          return 1;
        }
        if ((NvmeIokitStats)a != null) {
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// Delegates to HashIokitStats, which folds all seven fields, so records that IsEqualTo calls
      /// equal hash alike.
      /// </summary>
      public int GetHashCode(System.Collections.IEqualityComparer a) {
        if (this != null) {
          return HashIokitStats(a, this, null);
        }
        return 0;
      }

      public sealed override int GetHashCode() {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Field-by-field equality under the given comparer, stopping at the first mismatch.
      /// ParseIokitStatsXml and DecodeBase64NvmeStats call it with GenericEqualityComparer to
      /// compare against DefaultIokitStats.
      /// </summary>
      internal bool IsEqualTo(NvmeIokitStats a, System.Collections.IEqualityComparer b) {
        if (this != null) {
          if (a != null) {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(b, powerOnHours, a.powerOnHours)) {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(b, powerCycles, a.powerCycles)) {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(b, dataWritten, a.dataWritten)) {
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(b, dataRead, a.dataRead)) {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(b, availableSpare, a.availableSpare)) {
                      if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(b, percentUsed, a.percentUsed)) {
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(b, criticalWarning, a.criticalWarning);
                      }
                      return false;
                    }
                    return false;
                  }
                  return false;
                }
                return false;
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return a == null;
      }

      /// <summary>
      /// Objects of another type, and null, are never equal.
      /// </summary>
      public bool Equals(object a, System.Collections.IEqualityComparer b) {
        NvmeIokitStats nvmeIokitStats = a as NvmeIokitStats;
        if (nvmeIokitStats != null) {
          return IsEqualTo(nvmeIokitStats, b);
        }
        return false;
      }

      /// <summary>
      /// Same field sequence as IsEqualTo but with F# ER equality; for these option-of-integer
      /// fields both give the same answer.
      /// </summary>
      public bool Equals(NvmeIokitStats a) {
        if (this != null) {
          if (a != null) {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(powerOnHours, a.powerOnHours)) {
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(powerCycles, a.powerCycles)) {
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(dataWritten, a.dataWritten)) {
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(dataRead, a.dataRead)) {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(availableSpare, a.availableSpare)) {
                      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(percentUsed, a.percentUsed)) {
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(criticalWarning, a.criticalWarning);
                      }
                      return false;
                    }
                    return false;
                  }
                  return false;
                }
                return false;
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return a == null;
      }

      public sealed override bool Equals(object a) {
        NvmeIokitStats nvmeIokitStats = a as NvmeIokitStats;
        if (nvmeIokitStats != null) {
          return Equals(nvmeIokitStats);
        }
        return false;
      }
    }

    /// <summary>
    /// Link and drive details for one disk, built from the NVMe and SATA reports and keyed in
    /// BuildNvmePcieMap by stripped BSD name. CreateStoragePart reads each slot by position.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
    internal sealed class NvmePcieInfo : IEquatable<NvmePcieInfo>, IStructuralEquatable, IComparable<NvmePcieInfo>, IComparable, IStructuralComparable {
      /// <summary>
      /// Slots in record order: linkWidth, linkSpeed, vendor, driver, trimSupported.
      /// CreateStoragePart reads them in this order into the StoragePart.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<int> linkWidth;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<int> linkSpeed;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> vendor;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> driver;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<bool> trimSupported;

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      internal FSharpOption<int> LinkWidth {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return linkWidth;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      internal FSharpOption<int> LinkSpeed {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return linkSpeed;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      internal FSharpOption<string> Vendor {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return vendor;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 3)]
      internal FSharpOption<string> Driver {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return driver;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 4)]
      internal FSharpOption<bool> TrimSupported {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return trimSupported;
        }
      }

      /// <summary>
      /// Arguments fill the slots in declared order; both report mappers rely on this position.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NvmePcieInfo))]
      internal NvmePcieInfo(FSharpOption<int> a, FSharpOption<int> b, FSharpOption<string> c, FSharpOption<string> e, FSharpOption<bool> f) {
        linkWidth = a;
        linkSpeed = b;
        vendor = c;
        driver = e;
        trimSupported = f;
      }

      public override string ToString() {
        return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<NvmePcieInfo, string>, Unit, string, string, NvmePcieInfo>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Null sorts before any instance; two instances go through CompareNvmePcieInfo.
      /// </summary>
      public int CompareTo(NvmePcieInfo a) {
        if (this != null) {
          if (a != null) {
            return CompareNvmePcieInfo(this, a, null);
          }
          return 1;
        }
        if (a != null) {
          return -1;
        }
        return 0;
      }

      public int CompareTo(object a) {
        return CompareTo((NvmePcieInfo)a);
      }

      /// <summary>
      /// The cast throws InvalidCastException for a non-NvmePcieInfo argument; a null argument
      /// gives 1.
      /// </summary>
      public int CompareTo(object a, System.Collections.IComparer b) {
        NvmePcieInfo nvmePcieInfo = (NvmePcieInfo)a;
        if (this != null) {
          if ((NvmePcieInfo)a != null) {
            return CompareNvmePcieInfoWith(b, this, nvmePcieInfo, null);
          }
          return 1;
        }
        if ((NvmePcieInfo)a != null) {
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// Folds the five slots from trimSupported back to linkWidth. Each step sets num to the
      /// constant plus the slot hash plus num&lt;&lt;6 plus num&gt;&gt;2. With num starting at 0,
      /// the first step is just the constant plus the hash of trimSupported.
      /// </summary>
      public int GetHashCode(System.Collections.IEqualityComparer a) {
        if (this != null) {
          int num = 0;
          num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, trimSupported) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, driver) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, vendor) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, linkSpeed) + ((num << 6) + (num >> 2)));
          return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, linkWidth) + ((num << 6) + (num >> 2)));
        }
        return 0;
      }

      public sealed override int GetHashCode() {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Equality under the given comparer over all five slots, stopping at the first mismatch.
      /// </summary>
      internal bool IsEqualTo(NvmePcieInfo a, System.Collections.IEqualityComparer b) {
        if (this != null) {
          if (a != null) {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(b, linkWidth, a.linkWidth)) {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(b, linkSpeed, a.linkSpeed)) {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(b, vendor, a.vendor)) {
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(b, driver, a.driver)) {
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(b, trimSupported, a.trimSupported);
                  }
                  return false;
                }
                return false;
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return a == null;
      }

      public bool Equals(object a, System.Collections.IEqualityComparer b) {
        NvmePcieInfo nvmePcieInfo = a as NvmePcieInfo;
        if (nvmePcieInfo != null) {
          return IsEqualTo(nvmePcieInfo, b);
        }
        return false;
      }

      public bool Equals(NvmePcieInfo a) {
        if (this != null) {
          if (a != null) {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(linkWidth, a.linkWidth)) {
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(linkSpeed, a.linkSpeed)) {
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(vendor, a.vendor)) {
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(driver, a.driver)) {
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(trimSupported, a.trimSupported);
                  }
                  return false;
                }
                return false;
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return a == null;
      }

      public sealed override bool Equals(object a) {
        NvmePcieInfo nvmePcieInfo = a as NvmePcieInfo;
        if (nvmePcieInfo != null) {
          return Equals(nvmePcieInfo);
        }
        return false;
      }
    }

    /// <summary>
    /// Deserialization target for the storage report read in GetStoragePartForPath; it wraps the
    /// entry array as its only field. Equality and ordering compare the arrays element by element
    /// through F# generic structural comparison.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ObjectReduced : IEquatable<ObjectReduced>, IStructuralEquatable, IComparable<ObjectReduced>, IComparable, IStructuralComparable {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal spStorageDataType[] storageData;

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public spStorageDataType[] SPStorageDataType {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return storageData;
        }
      }

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ObjectReduced))]
      public ObjectReduced(spStorageDataType[] sPStorageDataType) {
        storageData = sPStorageDataType;
      }

      public override string ToString() {
        return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ObjectReduced, string>, Unit, string, string, ObjectReduced>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Arrays compare structurally, element by element, with a null other record sorting first.
      /// </summary>
      public int CompareTo(ObjectReduced a) {
        if (this != null) {
          if (a != null) {
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, storageData, a.storageData);
          }
          return 1;
        }
        if (a != null) {
          return -1;
        }
        return 0;
      }

      public int CompareTo(object a) {
        return CompareTo((ObjectReduced)a);
      }

      public int CompareTo(object a, System.Collections.IComparer b) {
        ObjectReduced objectReduced = (ObjectReduced)a;
        if (this != null) {
          if ((ObjectReduced)a != null) {
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(b, storageData, objectReduced.storageData);
          }
          return 1;
        }
        if ((ObjectReduced)a != null) {
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// With a single field the shift terms are both zero, so the hash is the constant plus the
      /// array's structural hash.
      /// </summary>
      public int GetHashCode(System.Collections.IEqualityComparer a) {
        if (this != null) {
          return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, storageData) + ((0 << 6) + (0 >> 2)));
        }
        return 0;
      }

      public sealed override int GetHashCode() {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Structural array equality under the given comparer; a null other record is unequal.
      /// </summary>
      public bool Equals(ObjectReduced a, System.Collections.IEqualityComparer b) {
        if (this != null) {
          if (a != null) {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(b, storageData, a.storageData);
          }
          return false;
        }
        return a == null;
      }

      public bool Equals(object a, System.Collections.IEqualityComparer b) {
        ObjectReduced objectReduced = a as ObjectReduced;
        if (objectReduced != null) {
          return Equals(objectReduced, b);
        }
        return false;
      }

      public bool Equals(ObjectReduced a) {
        if (this != null) {
          if (a != null) {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(storageData, a.storageData);
          }
          return false;
        }
        return a == null;
      }

      public sealed override bool Equals(object a) {
        ObjectReduced objectReduced = a as ObjectReduced;
        if (objectReduced != null) {
          return Equals(objectReduced);
        }
        return false;
      }
    }

    /// <summary>
    /// Cuts a BSD name at the first 's' that is followed by a digit, leaving the whole-disk name.
    /// For example, "disk3s1" gives pairs (d,i) (i,s) (s,k) (k,3) (3,s) (s,1), so the first match
    /// is at index 5 and the result is "disk3". The 's' in "disk" is followed by 'k', so it is
    /// skipped. Names with no such pair, and empty strings, come back unchanged.
    /// </summary>
    internal static string StripPartitionSuffix(string a) {
      FSharpOption<int>b = SeqModule.TryFindIndex(SliceDigitPair.Instance, SeqModule.Pairwise(a.ToCharArray()));
      if (b != null) {
        FSharpOption<int> fSharpOption = b;
        return a.Substring(0, fSharpOption.Value);
      }
      return a;
    }

    /// <summary>
    /// Maps a status string, lower-cased, to a code: 0 for one looked-up value, 2 for another, 1
    /// for any other present text, and None when the status is missing. CreateStoragePart applies
    /// it to the drive's smartStatus.
    /// </summary>
    internal static FSharpOption<int> ParseTrimStatus(FSharpOption<string> a) {
      if (a != null) {
        FSharpOption<string> fSharpOption = a;
        if (String.Equals(fSharpOption.Value.ToLowerInvariant(), ResourceDecoder.LookupString(-1293359591))) {
          return FSharpOption<int>.Some(0);
        }
        if (String.Equals(fSharpOption.Value.ToLowerInvariant(), ResourceDecoder.LookupString(-1293359608))) {
          return FSharpOption<int>.Some(2);
        }
        return FSharpOption<int>.Some(1);
      }
      return null;
    }

    /// <summary>
    /// Rewrites two exact medium-type strings to two other looked-up strings and passes any other
    /// value through. None stays None. The match is case-sensitive.
    /// </summary>
    internal static FSharpOption<string> NormalizeProtocolName(FSharpOption<string> a) {
      if (a != null) {
        FSharpOption<string> fSharpOption = a;
        if (String.Equals(fSharpOption.Value, ResourceDecoder.LookupString(-1293369136))) {
          return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293359494));
        }
        if (String.Equals(fSharpOption.Value, ResourceDecoder.LookupString(-1293369117))) {
          return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293359520));
        }
        string value = fSharpOption.Value;
        return FSharpOption<string>.Some(value);
      }
      return null;
    }

    /// <summary>
    /// Gives Some 0 only when the text equals one looked-up string exactly; every other value, and
    /// a missing value, give None.
    /// </summary>
    internal static FSharpOption<int> ParseInternalFlag(FSharpOption<string> a) {
      if (a != null) {
        FSharpOption<string> fSharpOption = a;
        if (String.Equals(fSharpOption.Value, ResourceDecoder.LookupString(-1293369136))) {
          return FSharpOption<int>.Some(0);
        }
      }
      return null;
    }

    /// <summary>
    /// Trims the text, removes two looked-up substrings, then parses an Int32. Any failure,
    /// including null input or non-numeric text, returns None instead of throwing.
    /// NvmeItemToPcieEntry applies it to the LinkWidth text.
    /// </summary>
    internal static FSharpOption<int> ParseIntegerText(string a) {
      try {
        return FSharpOption<int>.Some(LanguagePrimitives.ParseInt32(a.Trim().Replace(ResourceDecoder.LookupString(-1293207822), string.Empty).Replace(ResourceDecoder.LookupString(-1293359506), string.Empty)));
      }
      catch (Exception arg) {
        object obj = arg is RuntimeWrappedException ? ((RuntimeWrappedException)(object)arg).WrappedException : arg;
        _ = (Exception)obj;
        return null;
      }
    }

    /// <summary>
    /// The default link record, held in NvmeStatsDefaults.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static NvmePcieInfo DefaultPcieInfo {
      get {
        return NvmeStatsDefaults.PcieInfoDefault;
      }
    }

    /// <summary>
    /// Reads yes/no text after trimming and lower-casing. One looked-up value gives true, another
    /// gives false, and anything else or a missing value gives None. HasYesPhysicalFlag compares
    /// against the same true value, but exactly.
    /// </summary>
    internal static FSharpOption<bool> ParseYesNo(FSharpOption<string> a) {
      if (a != null) {
        FSharpOption<string> fSharpOption = a;
        string a2 = fSharpOption.Value.Trim().ToLowerInvariant();
        if (String.Equals(a2, ResourceDecoder.LookupString(-1293388746))) {
          return FSharpOption<bool>.Some(true);
        }
        if (String.Equals(a2, ResourceDecoder.LookupString(-1293270037))) {
          return FSharpOption<bool>.Some(false);
        }
        return null;
      }
      return null;
    }

    /// <summary>
    /// Trims a present string and returns it, or None when it is missing, empty or only whitespace.
    /// </summary>
    internal static FSharpOption<string> TrimToNullIfBlank(FSharpOption<string> a) {
      FSharpOption<string> text;
      var text2 = (((text = a) != null) ? FSharpOption<string>.Some(text.Value.Trim()) : null);
      FSharpOption<string> a2;
      if ((a2 = text2) != null) {
        FSharpOption<string> fSharpOption = a2;
        string value = fSharpOption.Value;
        if (String.IsNullOrWhiteSpace(value)) {
          return null;
        }
        return FSharpOption<string>.Some(value);
      }
      return null;
    }

    /// <summary>
    /// The empty counter record from NvmeStatsDefaults. Parsers treat a result equal to it as no
    /// data and return None.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static NvmeIokitStats DefaultIokitStats {
      get {
        return NvmeStatsDefaults.IokitStatsDefault;
      }
    }

    /// <summary>
    /// Builds an XPath from a looked-up format string and the key name, then parses the first
    /// matching node's text as Int64. A missing node, unparsable text, or any exception such as a
    /// bad XPath gives None.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static FSharpOption<long> ReadXmlLong(XmlDocument a, string b) {
      try {
        string cmdText = PrintfModule.PrintFormatToStringThen(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293359530)))
          .Invoke(b);
        XmlNode xmlNode = ((XmlNode)(object)a).SelectSingleNode(cmdText);
        if (xmlNode == null) {
            return null;
        }

        if (long.TryParse(xmlNode.InnerText, out var value)) {
            return FSharpOption<long>.Some(value);
        }

        return null;
    }
      catch (Exception arg) {
        object obj = arg is RuntimeWrappedException ? ((RuntimeWrappedException)(object)arg).WrappedException : arg;
        _ = (Exception)obj;
        return null;
      }
    }

    /// <summary>
    /// Narrows ReadXmlLong to Int32 and keeps only values from 0 to Int32.MaxValue. For example, -1
    /// or 3000000000 give None rather than a wrapped number.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static FSharpOption<int> ReadXmlInt(XmlDocument a, string b) {
      FSharpOption<long> fSharpOption = ReadXmlLong(a, b);
      if (fSharpOption != null) {
        FSharpOption<long> fSharpOption2 = fSharpOption;
        long value = fSharpOption2.Value;
        if (value >= 0L && value <= 2147483647L) {
          return FSharpOption<int>.Some((int)value);
        }
        return null;
      }
      return null;
    }

    /// <summary>
    /// Reads six counters from an XML document by key. Blank input, malformed XML, or a result
    /// equal to DefaultIokitStats all give None.
    /// </summary>
    internal static FSharpOption<NvmeIokitStats> ParseIokitStatsXml(string a) {
      try {
        if (string.IsNullOrWhiteSpace(a)) {
          return null;
        }
        XmlDocument xmlDocument = new XmlDocument();
        xmlDocument.LoadXml(a);
        // XML supplies no critical-warning value, so that slot is always None on this path; only
        // the per-device base64 log fills it.
        NvmeIokitStats nvmeIokitStats = new NvmeIokitStats(ReadXmlLong(xmlDocument, ResourceDecoder.LookupString(-1293358679)), ReadXmlLong(xmlDocument, ResourceDecoder.LookupString(-1293358718)), ReadXmlLong(xmlDocument, ResourceDecoder.LookupString(-1293358598)), ReadXmlLong(xmlDocument, ResourceDecoder.LookupString(-1293358611)), ReadXmlInt(xmlDocument, ResourceDecoder.LookupString(-1293358649)), ReadXmlInt(xmlDocument, ResourceDecoder.LookupString(-1293358791)), null);
        if (nvmeIokitStats.IsEqualTo(DefaultIokitStats, LanguagePrimitives.GenericEqualityComparer)) {
          return null;
        }
        return FSharpOption<NvmeIokitStats>.Some(nvmeIokitStats);
      }
      catch (Exception arg) {
        object obj = arg is RuntimeWrappedException ? ((RuntimeWrappedException)(object)arg).WrappedException : arg;
        _ = (Exception)obj;
        return null;
      }
    }

    /// <summary>
    /// Reads c bytes at offset b as an unsigned little-endian number and saturates to Int64. A null
    /// array, negative offset, non-positive length, or a range past the array end gives None.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    internal static FSharpOption<long> ReadLittleEndianLong(byte[] a, int b, int c) {
      if (a == null || b < 0 || c <= 0 || b + c > a.Length) {
        return null;
      }

      ulong num = 0uL;
      bool flag = false;
      int num2;
      int num3;
      // Only the low eight bytes can contribute bits; for a 16-byte field the upper eight bytes
      // are only checked for being zero.
      if (c >= 8) {
        num2 = 8;
      }
      else {
        num2 = c;
      }
      num3 = num2;
      int num4 = 0;
      int num5 = num3 - 1;
      if (num5 >= num4) {
        do {
          // Byte k shifts left by 8*k. For example, bytes 2C 01 00 ... give 0x012C = 300.
          num = num | ((ulong)(int)a[b + num4] << (num4 * 8));
          num4++;
        } while (num4 != num5 + 1);
      }
      // Any nonzero byte beyond the eighth means the value cannot fit, so the overflow flag is
      // set.
      num4 = num3;
      num5 = c - 1;
      if (num5 >= num4) {
        do {
          if (a[b + num4] != 0) {
            flag = true;
          }
          num4++;
        } while (num4 != num5 + 1);
      }

      // Saturates at Int64.MaxValue when the upper bytes are nonzero or the low eight bytes exceed
      // the signed range, for example when the eighth byte is 0x80 or more.
      if (flag || num > 9223372036854775807uL) {
        return FSharpOption<long>.Some(long.MaxValue);
      }
      return FSharpOption<long>.Some((long)num);
    }

    /// <summary>
    /// Reads fixed offsets from a binary log. The critical warning comes from byte 0, available
    /// spare from byte 3, percent used from byte 5, and data read and written from the 16-byte
    /// fields at 32 and 48. Power cycles and power-on hours come from the 16-byte fields at 112 and
    /// 128. A null or empty array gives DefaultIokitStats, and offsets past a short array give None
    /// for that field.
    /// </summary>
    internal static NvmeIokitStats DecodeNvmeLog(byte[] a) {
      if (a == null || a.Length == 0) {
        return DefaultIokitStats;
      }
      FSharpOption<int> criticalWarning = ReadByteAt(a, 0);
      FSharpOption<int> availableSpare = ReadByteAt(a, 3);
      FSharpOption<int> percentUsed = ReadByteAt(a, 5);
      FSharpOption<long> dataRead = ReadCapacityBytes(a, 32);
      FSharpOption<long> dataWritten = ReadCapacityBytes(a, 48);
      FSharpOption<long> powerCycles = ReadLittleEndianLong(a, 112, 16);
      return new NvmeIokitStats(ReadLittleEndianLong(a, 128, 16), powerCycles, dataWritten, dataRead, availableSpare, percentUsed, criticalWarning);
    }

    /// <summary>
    /// Tries the XML query with a first looked-up argument and only runs the second query when the
    /// first gives None.
    /// </summary>
    internal static FSharpOption<NvmeIokitStats> GetIokitNvmeStats() {
      FSharpOption<NvmeIokitStats> a = QueryIokitNvme(ResourceDecoder.LookupString(-1293358829));
      FSharpOption<NvmeIokitStats> a2;
      if ((a2 = a) != null) {
        FSharpOption<NvmeIokitStats> fSharpOption = a2;
        return fSharpOption;
      }
      return QueryIokitNvme(ResourceDecoder.LookupString(-1293358736));
    }

    /// <summary>
    /// Accepts a helper's exit code and output. Any exit code other than 0, or blank output, gives
    /// None. The output must decode from base64 to exactly 512 bytes, and a decoded result equal to
    /// DefaultIokitStats is also None. A base64 format error is caught and gives None.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static FSharpOption<NvmeIokitStats> DecodeBase64NvmeStats(int a, string b) {
      if (a != 0 || string.IsNullOrWhiteSpace(b)) {
        return null;
      }
      try {
        byte[] array = Convert.FromBase64String(b.Trim());
        if (array.Length != 512) {
          return null;
        }
        NvmeIokitStats nvmeIokitStats = DecodeNvmeLog(array);
        if (nvmeIokitStats.IsEqualTo(DefaultIokitStats, LanguagePrimitives.GenericEqualityComparer)) {
          return null;
        }
        return FSharpOption<NvmeIokitStats>.Some(nvmeIokitStats);
      }
      catch (Exception arg) {
        object obj = arg is RuntimeWrappedException ? ((RuntimeWrappedException)(object)arg).WrappedException : arg;
        _ = (Exception)obj;
        return null;
      }
    }

    /// <summary>
    /// Process-wide, settable function that replaces the helper run in QueryNvmeStatsForPath. It
    /// takes the device name and returns the exit code and output. While it is set, every later
    /// query uses it; setting it back to None restores the normal path.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static FSharpOption<FSharpFunc<string, Tuple<int, string>>> ProcessOverride {
      get {
        return NvmeStatsDefaults.NameParser;
      }
      set {
        NvmeStatsDefaults.NameParser = value;
      }
    }

    /// <summary>
    /// True only when the process itself runs as Arm64 and Sandbox.GetSandboxed reports false; the
    /// helper is run only in that case.
    /// </summary>
    internal static bool IsNativeArm64Unsandboxed() {
      if (RuntimeInformation.ProcessArchitecture == System.Runtime.InteropServices.Architecture.Arm64) {
        return !Sandbox.GetSandboxed();
      }
      return false;
    }

    /// <summary>
    /// Gets per-device counters for a stripped BSD name. The override is used first; otherwise the
    /// helper in the application base directory runs with a fixed looked-up argument followed by
    /// the name. Without an override, on other architectures or in a sandbox, the call yields (-1,
    /// ""), which DecodeBase64NvmeStats rejects.
    /// </summary>
    internal static FSharpOption<NvmeIokitStats> QueryNvmeStatsForPath(string a) {
      try {
        FSharpOption<FSharpFunc<string, Tuple<int, string>>> nvmeSmartCaptureOverride = ProcessOverride;
        Tuple<int, string> tuple;
        if (nvmeSmartCaptureOverride != null) {
          tuple = nvmeSmartCaptureOverride.Value.Invoke(a);
        }
        else if (IsNativeArm64Unsandboxed()) {
          string helperPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ResourceDecoder.LookupString(-1293358766));
          ProcessHelper.CapturedProcessResult result = ProcessHelper.RunCaptured(helperPath, FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293358756), FSharpList<string>.Cons(a, FSharpList<string>.Empty)));
          tuple = new Tuple<int, string>(result.ExitCodeValue, result.StandardOutput);
        }
        else {
          tuple = new Tuple<int, string>(-1, string.Empty);
        }
        return DecodeBase64NvmeStats(tuple.Item1, tuple.Item2);
      }
      catch (Exception arg) {
        object obj = arg is RuntimeWrappedException ? ((RuntimeWrappedException)(object)arg).WrappedException : arg;
        _ = (Exception)obj;
        return null;
      }
    }

    /// <summary>
    /// Prefers the per-device result and returns the machine-wide fallback only when that is None.
    /// Each call can start the helper process once.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static FSharpOption<NvmeIokitStats> FallbackIokitStats(FSharpOption<NvmeIokitStats> a, string b) {
      FSharpOption<NvmeIokitStats> fSharpOption;
      if ((fSharpOption = QueryNvmeStatsForPath(b)) == null) {
        return a;
      }
      return fSharpOption;
    }

    /// <summary>
    /// Integer division by 1048576 (2^20), truncating; for example, 5000000 gives 4. None stays
    /// None.
    /// </summary>
    internal static FSharpOption<long> BytesToMegabytes(FSharpOption<long> a) {
      if (a != null) {
        FSharpOption<long> fSharpOption = a;
        long value = fSharpOption.Value;
        return FSharpOption<long>.Some(value / 1048576);
      }
      return null;
    }

    /// <summary>
    /// Turns a used percentage into a remaining percentage floored at zero: 7 gives 93.0 and 120
    /// gives 0.0. None stays None.
    /// </summary>
    internal static FSharpOption<double> ToRemainingPercent(FSharpOption<int> a) {
      if (a != null) {
        FSharpOption<int> fSharpOption = a;
        int value = fSharpOption.Value;
        return FSharpOption<double>.Some(Math.Max(0.0, 100.0 - value));
      }
      return null;
    }

    /// <summary>
    /// Runs the same program twice with two different arguments, parsing the NVMe JSON and then the
    /// SATA JSON into (stripped BSD name, NvmePcieInfo) pairs. Each run fails on its own: a failed
    /// command or parse leaves only that half empty.
    /// </summary>
    internal static FSharpMap<string, NvmePcieInfo> BuildNvmePcieMap() {
      Tuple<string, NvmePcieInfo>[] first;
      try {
        string text = ProcessHelper.RunAndCaptureOutput(ResourceDecoder.LookupString(-1293359175), ResourceDecoder.LookupString(-1293358927));
        JsonConfig jsonConfig = JsonConfig.create(null, null, null, null, FSharpOption<bool>.Some(true), null);
        NvmeDocument<spNVMeDataType[]> nvmeDocument = Json.deserializeEx<NvmeDocument<spNVMeDataType[]>>(jsonConfig, text);
        first = ArrayModule.Choose(NvmeItemToPcieEntry.Instance, ArrayModule.Collect(NvmeItemsSelector.Instance, nvmeDocument.SPNVMeDataType));
      }
      catch (Exception arg) {
        object obj = arg is RuntimeWrappedException ? ((RuntimeWrappedException)(object)arg).WrappedException : arg;
        _ = (Exception)obj;
        first = Array.Empty<Tuple<string, NvmePcieInfo>>();
      }
      Tuple<string, NvmePcieInfo>[] second;
      try {
        string text = ProcessHelper.RunAndCaptureOutput(ResourceDecoder.LookupString(-1293359175), ResourceDecoder.LookupString(-1293358932));
        JsonConfig jsonConfig = JsonConfig.create(null, null, null, null, FSharpOption<bool>.Some(true), null);
        SataDocument<spSerialATADataType[]> sataDocument = Json.deserializeEx<SataDocument<spSerialATADataType[]>>(jsonConfig, text);
        second = ArrayModule.Choose(SataItemToPcieEntry.Instance, ArrayModule.Collect(SataItemsSelector.Instance, sataDocument.SPSerialATADataType));
      }
      catch (Exception arg) {
        object obj = arg is RuntimeWrappedException ? ((RuntimeWrappedException)(object)arg).WrappedException : arg;
        _ = (Exception)obj;
        second = Array.Empty<Tuple<string, NvmePcieInfo>>();
      }
      // Map.ofArray keeps the last entry for a duplicate key, so a SATA entry replaces an NVMe
      // entry with the same stripped name.
      return MapModule.OfArray(ArrayModule.Append(first, second));
    }

    /// <summary>
    /// Rebuilds the map on every call, so each caller reruns both commands.
    /// </summary>
    internal static FSharpMap<string, NvmePcieInfo> GetNvmePcieMap() {
      return BuildNvmePcieMap();
    }

    /// <summary>
    /// Runs a command, loads its XML output, converts one selected node with ReadPlistDictionary,
    /// and fills a name-to-flag dictionary through CollectEncryptionFlags. Any exception, including
    /// a cast failure inside CollectEncryptionFlags, gives None.
    /// </summary>
    internal static FSharpOption<Dictionary<string, bool>> ReadEncryptionStatuses() {
      try {
        string text = ProcessHelper.RunAndCaptureOutput(ResourceDecoder.LookupString(-1293358964), ResourceDecoder.LookupString(-1293358875));
        XmlDocument xmlDocument = new XmlDocument();
        xmlDocument.LoadXml(text);
        XmlNode afterItemsNode = ((XmlNode)(object)xmlDocument).SelectSingleNode(ResourceDecoder.LookupString(-1293358884));
        Dictionary<string, object> dictionary = ReadPlistDictionary(afterItemsNode);
        Dictionary<string, bool> dictionary2 = new Dictionary<string, bool>();
        // Without the top-level list key the result is Some of an empty dictionary, which
        // CreateStoragePart reads as encryption unknown for every disk.
        if (dictionary.ContainsKey(ResourceDecoder.LookupString(-1293360983))) {
          CollectEncryptionFlags(dictionary, dictionary2, null);
        }
        return FSharpOption<Dictionary<string, bool>>.Some(dictionary2);
      }
      catch (Exception arg) {
        object obj = arg is RuntimeWrappedException ? ((RuntimeWrappedException)(object)arg).WrappedException : arg;
        _ = (Exception)obj;
        return null;
      }
    }

    /// <summary>
    /// Returns None unless the entry has a physical drive, a bsdName, a size and a free-space
    /// value. Only then does it unwrap them for CreateStoragePart, which always returns Some.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1, 1, 1, 1 })]
    internal static FSharpOption<StoragePart> BuildStoragePart(spStorageDataType a, FSharpOption<Dictionary<string, bool>> b, FSharpMap<string, NvmePcieInfo> c, FSharpOption<NvmeIokitStats> e, FSharpList<string> f, FSharpOption<long> g) {
      FSharpOption<physicalDrive> fSharpOption = a.physicalDriveValue;
      FSharpOption<string> fSharpOption2 = a.bsdName;
      FSharpOption<long> fSharpOption3 = a.sizeInBytes;
      FSharpOption<long> fSharpOption4 = a.freeSpaceInBytes;
      if (fSharpOption != null) {
        FSharpOption<physicalDrive> a2 = fSharpOption;
        if (fSharpOption2 != null) {
          FSharpOption<string> a3 = fSharpOption2;
          if (fSharpOption3 != null) {
            FSharpOption<long> a4 = fSharpOption3;
            if (fSharpOption4 != null) {
              FSharpOption<long> a5 = fSharpOption4;
              long rSizeBytes = a4.Value;
              long rPartitionSizeBytes = a5.Value;
              physicalDrive value = a2.Value;
              string value2 = a3.Value;
              // The size becomes the first megabyte figure and the free-space value the second.
              return CreateStoragePart(a, b, c, e, f, g, rSizeBytes, rPartitionSizeBytes, value, value2, null);
            }
          }
        }
      }
      return null;
    }

    /// <summary>
    /// Maps each stripped BSD name to the distinct full names found in the array, ignoring entries
    /// without a bsdName. For example, "disk3s1", "disk3s5", "disk3s1" and "disk4s2" give disk3 →
    /// [disk3s1; disk3s5] and disk4 → [disk4s2]. Array.distinct keeps first occurrences in order.
    /// </summary>
    internal static FSharpMap<string, FSharpList<string>> BuildVolumeMap(spStorageDataType[] a) {
      var groupedByPhysicalDriveDevice = ArrayModule.GroupBy(PairFirstSelector.Instance, ArrayModule.Choose(PathToBsdNamePair.Instance, a)) ?? throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
      Tuple<string, FSharpList<string>>[] array = new Tuple<string, FSharpList<string>>[groupedByPhysicalDriveDevice.Length];
      for (int i = 0; i < array.Length; i++) {
        var group = groupedByPhysicalDriveDevice[i];
        var pairList = group.Item2
                           ?? throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
        string[] volumeNames = new string[pairList.Length];
        for (int j = 0; j < volumeNames.Length; j++) {
          volumeNames[j] = pairList[j].Item2;
        }
        array[i] = Tuple.Create(group.Item1, ArrayModule.ToList(ArrayModule.Distinct(volumeNames)));
      }
      return MapModule.OfArray(array);
    }

    /// <summary>
    /// Finds the first volume in the extended info whose VolumeName equals the full BSD name and
    /// returns its ByteCount. It returns None with no extended info or no match.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static FSharpOption<long> FindPurgeableBytes(FSharpOption<MacExtendedInfo> a, string b) {
      if (a != null) {
        FSharpOption<MacExtendedInfo> apfsCache = a;
        MacExtendedInfo value = apfsCache.Value;
        var lookupResult = ListModule.TryFind(new PurgeableByBsdName(b), value.Volumes);
        if (lookupResult != null) {
          FSharpOption<MacVolumePurgeable> value3 = lookupResult;
          MacVolumePurgeable value2 = value3.Value;
          return FSharpOption<long>.Some(value2.ByteCount);
        }
        return null;
      }
      return null;
    }

    /// <summary>
    /// Builds one StoragePart per internal disk. The filtered entries are grouped by stripped BSD
    /// name, each group is ranked with StorageNameComparer, and the first of each group is built
    /// with VolumeStoragePartMapper. An empty result, or any exception, gives None.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    public static FSharpOption<FSharpList<StoragePart>> CollectStorageParts(spStorageDataType[] a, FSharpOption<MacExtendedInfo> b) {
      try {
        // The side queries run once here and are shared by every entry through the mapper's
        // fields.
        FSharpOption<Dictionary<string, bool>> fSharpOption = ReadEncryptionStatuses();
        FSharpMap<string, NvmePcieInfo> fSharpMap = GetNvmePcieMap();
        FSharpOption<NvmeIokitStats> fSharpOption2 = GetIokitNvmeStats();
        FSharpMap<string, FSharpList<string>> fSharpMap2 = BuildVolumeMap(a);
        spStorageDataType[] spStorageDataTypes = ArrayModule.Filter(HasYesPhysicalFlag.Instance, a);
        FSharpFunc<FSharpOption<spStorageDataType>, FSharpOption<spStorageDataType>> func = OptionalIdentity.Instance;
        var array = ArrayModule.GroupBy(PathKeySelector.Instance, ArrayModule.Choose(MountPointKeyMapper.Instance, spStorageDataTypes)) ?? throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
        FSharpOption<spStorageDataType>[] array2 = new FSharpOption<spStorageDataType>[array.Length];
        for (int i = 0; i < array2.Length; i++) {
          var pairList = array[i].Item2 ?? throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
          spStorageDataType[] array5 = new spStorageDataType[pairList.Length];
          for (int j = 0; j < array5.Length; j++) {
            array5[j] = pairList[j].Item2;
          }
          spStorageDataType[] arg = ArrayModule.SortWith<spStorageDataType>(StorageNameComparer.Instance, array5);
          // Groups from GroupBy are never empty, so each group contributes its top-ranked slice.
          array2[i] = ArrayModule.IsEmpty(arg) ? null : FSharpOption<spStorageDataType>.Some(arg[0]);
        }
        var source = ArrayModule.Choose(func, array2);
        FSharpList<StoragePart> fSharpList = ArrayModule.ToList(ArrayModule.Choose(new VolumeStoragePartMapper(b, fSharpOption, fSharpMap, fSharpOption2, fSharpMap2), source));
        // A non-empty F# list has a non-null tail, so an empty list becomes None.
        return fSharpList.TailOrNull != null ? FSharpOption<FSharpList<StoragePart>>.Some(fSharpList) : null;
      }
      catch (Exception arg3) {
        object obj = arg3 is RuntimeWrappedException ? ((RuntimeWrappedException)(object)arg3).WrappedException : arg3;
        _ = (Exception)obj;
        return null;
      }
    }

    /// <summary>
    /// Prefers the entry whose mountPoint matches MatchesNamePrimary, searched in the whole array
    /// without the internal-disk filter. If there is no such entry, or BuildStoragePart rejects it,
    /// the first disk from CollectStorageParts is used instead. Any exception gives None.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    public static FSharpOption<StoragePart> FindPrimaryStoragePart(spStorageDataType[] a, FSharpOption<MacExtendedInfo> b) {
      try {
        FSharpOption<Dictionary<string, bool>> fSharpOption = ReadEncryptionStatuses();
        FSharpMap<string, NvmePcieInfo> fSharpMap = GetNvmePcieMap();
        FSharpOption<NvmeIokitStats> fSharpOption2 = GetIokitNvmeStats();
        FSharpMap<string, FSharpList<string>> fSharpMap2 = BuildVolumeMap(a);
        FSharpOption<spStorageDataType> fSharpOption3 = ArrayModule.TryFind(MatchesNamePrimary.Instance, a);
        FSharpOption<StoragePart> fSharpOption5;
        if (fSharpOption3 != null) {
          FSharpOption<spStorageDataType> value = fSharpOption3;
          spStorageDataType value2 = value.Value;
          FSharpOption<string> bsdName = value2.bsdName;
          string bsdName2 = (bsdName != null) ? StripPartitionSuffix(bsdName.Value) : string.Empty;
          FSharpOption<FSharpList<string>> fSharpOption4 = MapModule.TryFind(bsdName2, fSharpMap2);
          FSharpList<string> fSharpList = ((fSharpOption4 == null) ? FSharpList<string>.Empty : fSharpOption4.Value);
          FSharpOption<string> bsdName3 = value2.bsdName;
          FSharpOption<long> purgeableBytes = ((bsdName3 != null) ? FindPurgeableBytes(b, bsdName3.Value) : null);
          // Counters for this entry come from the per-device query first, then from the
          // machine-wide result.
          fSharpOption5 = BuildStoragePart(value2, fSharpOption, fSharpMap, FallbackIokitStats(fSharpOption2, bsdName2), fSharpList, purgeableBytes);
        }
        else {
          fSharpOption5 = null;
        }
        if (fSharpOption5 != null) {
          return fSharpOption5;
        }
        // CollectStorageParts gathers its own inputs, so this fallback runs the external commands
        // a second time.
        FSharpOption<FSharpList<StoragePart>> storageParts = CollectStorageParts(a, b);
        if (storageParts != null && storageParts.Value.TailOrNull != null) {
          return FSharpOption<StoragePart>.Some(ListModule.Head(storageParts.Value));
        }
        return null;
      }
      catch (Exception arg) {
        object obj = (!(arg is RuntimeWrappedException)) ? arg : ((RuntimeWrappedException)(object)arg).WrappedException;
        _ = (Exception)obj;
        return null;
      }
    }

    /// <summary>
    /// Returns the disk list and a primary disk from one set of side queries. The list is built
    /// like CollectStorageParts, using the parallel selector and comparer types. The primary disk
    /// is the MatchesNameSecondary entry when it builds, otherwise the head of the list. Any
    /// exception returns (None, None).
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    public static Tuple<FSharpOption<FSharpList<StoragePart>>, FSharpOption<StoragePart>> CollectStorageWithFallback(spStorageDataType[] a, FSharpOption<MacExtendedInfo> b) {
      try {
        FSharpOption<Dictionary<string, bool>> fSharpOption = ReadEncryptionStatuses();
        FSharpMap<string, NvmePcieInfo> fSharpMap = GetNvmePcieMap();
        FSharpOption<NvmeIokitStats> fSharpOption2 = GetIokitNvmeStats();
        FSharpMap<string, FSharpList<string>> fSharpMap2 = BuildVolumeMap(a);
        spStorageDataType[] spStorageDataTypes = ArrayModule.Filter(HasYesPhysicalFlagFilter.Instance, a);
        FSharpOption<spStorageDataType> fSharpOption3 = ArrayModule.TryFind(MatchesNameSecondary.Instance, a);
        FSharpFunc<FSharpOption<spStorageDataType>, FSharpOption<spStorageDataType>> func = OptionalIdentityMapper.Instance;
        var array = ArrayModule.GroupBy(PairKeySelector.Instance, ArrayModule.Choose(BsdNameKeyMapper.Instance, spStorageDataTypes)) ?? throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
        FSharpOption<spStorageDataType>[] array2 = new FSharpOption<spStorageDataType>[array.Length];
        for (int i = 0; i < array2.Length; i++) {
          var pairList = array[i].Item2 ?? throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
          spStorageDataType[] array5 = new spStorageDataType[pairList.Length];
          for (int j = 0; j < array5.Length; j++) {
            array5[j] = pairList[j].Item2;
          }
          spStorageDataType[] arg = ArrayModule.SortWith<spStorageDataType>(StorageNameComparerAlt.Instance, array5);
          array2[i] = ArrayModule.IsEmpty(arg) ? null : FSharpOption<spStorageDataType>.Some(arg[0]);
        }
        var source = ArrayModule.Choose(func, array2);
        FSharpFunc<spStorageDataType, FSharpOption<StoragePart>> func2 = new StoragePartBuilder(b, fSharpOption, fSharpMap, fSharpOption2, fSharpMap2);
        FSharpList<StoragePart> fSharpList = ArrayModule.ToList(ArrayModule.Choose(func2, source));
        // An empty list becomes None rather than Some of an empty list.
        FSharpOption<FSharpList<StoragePart>> storageParts = fSharpList.TailOrNull != null ? FSharpOption<FSharpList<StoragePart>>.Some(fSharpList) : null;
        // The preferred entry comes from the unfiltered array, so it can be a disk that the
        // internal-disk filter left out of the list.
        FSharpOption<StoragePart> rootStoragePart = (fSharpOption3 != null)
          ? BuildStoragePartFromData(b, fSharpOption, fSharpMap, fSharpOption2, fSharpMap2, fSharpOption3.Value)
          : null;
        FSharpOption<StoragePart> primaryStoragePart;
        if (rootStoragePart != null) {
          primaryStoragePart = FSharpOption<StoragePart>.Some(rootStoragePart.Value);
        }
        else if (storageParts != null && storageParts.Value.TailOrNull != null) {
          primaryStoragePart = FSharpOption<StoragePart>.Some(ListModule.Head(storageParts.Value));
        }
        else {
          primaryStoragePart = null;
        }
        return new Tuple<FSharpOption<FSharpList<StoragePart>>, FSharpOption<StoragePart>>(storageParts, primaryStoragePart);
      }
      catch (Exception arg3) {
        object obj = arg3 is RuntimeWrappedException ? ((RuntimeWrappedException)(object)arg3).WrappedException : arg3;
        _ = (Exception)obj;
        return new Tuple<FSharpOption<FSharpList<StoragePart>>, FSharpOption<StoragePart>>(null, null);
      }
    }

    /// <summary>
    /// Finds the disk holding a file-system path. It runs the storage report, deserializes it as
    /// ObjectReduced, resolves the path to absolute form, and picks the entry with the longest
    /// mount point that prefixes it. None comes back when no mount point matches, when
    /// BuildStoragePart rejects the entry, or on any exception.
    /// </summary>
    public static FSharpOption<StoragePart> GetStoragePartForPath(string a) {
      try {
        string text = ProcessHelper.RunAndCaptureOutput(ResourceDecoder.LookupString(-1293359175), ResourceDecoder.LookupString(-1293359036));
        ObjectReduced objectReduced = Json.deserializeEx<ObjectReduced>(JsonConfig.create(null, null, null, null, FSharpOption<bool>.Some(true), null), text);
        spStorageDataType[] sPStorageDataType = objectReduced.storageData;
        string fullPath = Path.GetFullPath(a);
        FSharpOption<Dictionary<string, bool>> volumeEncryptionStatuses = ReadEncryptionStatuses();
        FSharpMap<string, NvmePcieInfo> nvmeMap = GetNvmePcieMap();
        FSharpOption<NvmeIokitStats> ioregFallback = GetIokitNvmeStats();
        FSharpMap<string, FSharpList<string>> volumeMap = BuildVolumeMap(sPStorageDataType);
        Tuple<string, spStorageDataType>[] lookupTuples = ArrayModule.Choose(NameKeyedSelector.Instance, sPStorageDataType) ?? throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
        // Sorting longest first makes the first prefix hit the deepest mount. For example,
        // "/Volumes/Data/file" matches "/Volumes/Data" before "/".
        Tuple<string, spStorageDataType>[] sortedTuples = ArrayModule.SortWith<Tuple<string, spStorageDataType>>(ComparePathLength.Instance, lookupTuples);
        FSharpOption<Tuple<string, spStorageDataType>> found = ArrayModule.TryFind(new PathPrefixMatch(fullPath), sortedTuples);
        if (found == null) {
          return null;
        }
        spStorageDataType item = found.Value.Item2;
        FSharpOption<string> bsdName = item.bsdName;
        string bsdName2 = (bsdName != null) ? StripPartitionSuffix(bsdName.Value) : string.Empty;
        FSharpOption<FSharpList<string>> fSharpOption = MapModule.TryFind(bsdName2, volumeMap);
        FSharpList<string> bsdNames = ((fSharpOption != null) ? fSharpOption.Value : FSharpList<string>.Empty);
        // No extended info is available here, so the purgeable figure is always None.
        return BuildStoragePart(item, volumeEncryptionStatuses, nvmeMap, FallbackIokitStats(ioregFallback, bsdName2), bsdNames, null);
      }
      catch (Exception arg) {
        object obj = arg is RuntimeWrappedException ? ((RuntimeWrappedException)(object)arg).WrappedException : arg;
        _ = (Exception)obj;
        return null;
      }
    }

    /// <summary>
    /// Shared per-entry builder. It looks up the volume names by stripped BSD name, purgeable bytes
    /// by full BSD name, and counters by stripped name with the fallback, then calls
    /// BuildStoragePart.
    /// </summary>
    internal static FSharpOption<StoragePart> BuildStoragePartFromData(FSharpOption<MacExtendedInfo> a, FSharpOption<Dictionary<string, bool>> b, FSharpMap<string, NvmePcieInfo> c, FSharpOption<NvmeIokitStats> e, FSharpMap<string, FSharpList<string>> f, spStorageDataType g) {
      FSharpOption<string> a2 = g.bsdName;
      string b2 = ((a2 != null) ? StripPartitionSuffix(a2.Value) : string.Empty);
      FSharpOption<FSharpList<string>> fSharpOption = MapModule.TryFind(b2, f);
      FSharpList<string> fSharpList = ((fSharpOption != null) ? fSharpOption.Value : FSharpList<string>.Empty);
      a2 = g.bsdName;
      FSharpOption<long> r = ((a2 != null) ? FindPurgeableBytes(a, a2.Value) : null);
      return BuildStoragePart(g, b, c, FallbackIokitStats(e, b2), fSharpList,r);
    }

    /// <summary>
    /// Returns the byte at index b as an int, or None when b is past the end; it is called only
    /// with fixed small offsets.
    /// </summary>
    internal static FSharpOption<int> ReadByteAt(byte[] a, int b) {
      if (b < a.Length) {
        return FSharpOption<int>.Some(a[b]);
      }
      return null;
    }

    /// <summary>
    /// Reads a 16-byte little-endian value and multiplies it by 512000; for example, a raw value of
    /// 3 gives 1536000. Values above Int64.MaxValue / 512000 (about 1.8e13) saturate to
    /// Int64.MaxValue instead of overflowing.
    /// </summary>
    internal static FSharpOption<long> ReadCapacityBytes(byte[] a, int b) {
      FSharpOption<long> fSharpOption = ReadLittleEndianLong(a, b, 16);
      FSharpOption<long> a2;
      if ((a2 = fSharpOption) != null) {
        FSharpOption<long> fSharpOption2 = a2;
        long value = fSharpOption2.Value;
        if (value > long.MaxValue / 512000L) {
          return FSharpOption<long>.Some(long.MaxValue);
        }
        return FSharpOption<long>.Some(value * 512000L);
      }
      return null;
    }

    /// <summary>
    /// Runs one program with the given argument and parses its output as counter XML. Command
    /// failures are caught and give None.
    /// </summary>
    internal static FSharpOption<NvmeIokitStats> QueryIokitNvme(string a) {
      try {
        return ParseIokitStatsXml(ProcessHelper.RunAndCaptureOutput(ResourceDecoder.LookupString(-1293388775), a));
      }
      catch (Exception arg) {
        object obj = arg is RuntimeWrappedException ? ((RuntimeWrappedException)(object)arg).WrappedException : arg;
        _ = (Exception)obj;
        return null;
      }
    }

    /// <summary>
    /// Walks the dictionary from ReadPlistDictionary: a top-level list of dictionaries, each of
    /// which may hold an inner list of volume dictionaries. Every volume dictionary with a name key
    /// adds one name-to-flag entry. Entries of an unexpected type throw InvalidCastException, which
    /// ReadEncryptionStatuses catches.
    /// </summary>
    internal static void CollectEncryptionFlags(Dictionary<string, object> a, Dictionary<string, bool> b, Unit c) {
      List<object> list = (List<object>)a[ResourceDecoder.LookupString(-1293360983)];
      List<object>.Enumerator enumerator = list.GetEnumerator();
      try {
        while (enumerator.MoveNext()) {
          object current = enumerator.Current;
          Dictionary<string, object> dictionary = (Dictionary<string, object>)current;
          if (dictionary.ContainsKey(ResourceDecoder.LookupString(-1293358170))) {
            List<object> list2 = (List<object>)dictionary[ResourceDecoder.LookupString(-1293358170)];
            List<object>.Enumerator enumerator2 = list2.GetEnumerator();
            try {
              while (enumerator2.MoveNext()) {
                object current2 = enumerator2.Current;
                Dictionary<string, object> dictionary2 = (Dictionary<string, object>)current2;
                if (dictionary2.ContainsKey(ResourceDecoder.LookupString(-1293259254))) {
                  string key = (string)dictionary2[ResourceDecoder.LookupString(-1293259254)];
                  bool flag;
                  // The flag is true when the first boolean key is present and true; otherwise it
                  // is the second boolean key's value if present, else false.
                  if (dictionary2.ContainsKey(ResourceDecoder.LookupString(-1293358192)) && (bool)dictionary2[ResourceDecoder.LookupString(-1293358192)]) {
                    flag = true;
                  }
                  else if (dictionary2.ContainsKey(ResourceDecoder.LookupString(-1293358207))) {
                    flag = (bool)dictionary2[ResourceDecoder.LookupString(-1293358207)];
                  }
                  else {
                    flag = false;
                  }
                  // Assigning through the indexer lets a later volume with the same name overwrite
                  // an earlier one.
                  b[key] = flag;
                }
              }
            }
            finally {
              enumerator2.Dispose();
            }
          }
        }
      }
      finally {
        enumerator.Dispose();
      }
    }

    /// <summary>
    /// Assembles the StoragePart from the already checked entry (a), its drive (l), full BSD name
    /// (m), size (i) and free space (k), together with the shared inputs. It chooses a display name
    /// and a medium label, converts sizes to megabytes, derives encryption from the matching keys,
    /// and merges link details with health counters. It always returns Some.
    /// </summary>
    internal static FSharpOption<StoragePart> CreateStoragePart(spStorageDataType a, FSharpOption<Dictionary<string, bool>> b, FSharpMap<string, NvmePcieInfo> c, FSharpOption<NvmeIokitStats> e, FSharpList<string> f, FSharpOption<long> g, long i, long k, physicalDrive l, string m, Unit n) {
      FSharpOption<string> fSharpOption = l.deviceName;
      FSharpOption<string> fSharpOption2 = a.bsdName;
      string item;
      // The name is the drive's deviceName with one looked-up substring replaced. Failing that, it
      // is the bsdName when it contains a looked-up marker, and otherwise a fixed looked-up
      // default.
      if (fSharpOption != null) {
        item = fSharpOption.Value.Replace(ResourceDecoder.LookupString(-1293358095), ResourceDecoder.LookupString(-1293244857));
      }
      else if (fSharpOption2 != null && fSharpOption2.Value.Contains(ResourceDecoder.LookupString(-1293358083))) {
        item = fSharpOption2.Value;
      }
      else {
        item = ResourceDecoder.LookupString(-1293358099);
      }
      FSharpOption<string> fSharpOption3 = l.mediumType;
      string item2;
      // The medium label is one looked-up string when mediumType equals it exactly. Otherwise it
      // is a second label when mediaName equals a specific looked-up value, and a third label in
      // every other case.
      if (fSharpOption3 != null && String.Equals(fSharpOption3.Value, ResourceDecoder.LookupString(-1293369136))) {
        item2 = ResourceDecoder.LookupString(-1293369136);
      }
      else if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<FSharpOption<string>>(l.mediaName, FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293369171)))) {
        item2 = ResourceDecoder.LookupString(-1293358143);
      }
      else {
        item2 = ResourceDecoder.LookupString(-1293369122);
      }
      // Bytes become whole MiB through two divisions by 1024. For example, 500107862016 bytes give
      // 476940.
      int rSizeMB = (int)(i / 1024L / 1024L);
      int partSizeMB = (int)(k / 1024L / 1024L);
      FSharpOption<string> a2 = a.name;
      string item3;
      if (a2 == null) {
        item3 = string.Empty;
      }
      else {
        FSharpOption<string> fSharpOption4 = a2;
        item3 = fSharpOption4.Value;
      }
      // Only dictionary keys that match this BSD name count. No matching key gives None (unknown);
      // otherwise the result is true if any matching key's flag is true.
      FSharpFunc<string, bool> func = new BsdNamePrefixMatch(m);
      FSharpOption<Dictionary<string, bool>> fSharpOption5 = b;
      FSharpOption<bool> fSharpOption6;
      if (fSharpOption5 != null) {
        Dictionary<string, bool> a3 = fSharpOption5.Value;
        var volumeDictionaryKeys = a3.Keys;
        FSharpList<string> fSharpList3 = SeqModule.ToList(SeqModule.Filter(func, volumeDictionaryKeys));
        fSharpOption6 = (fSharpList3.TailOrNull == null) ? null : FSharpOption<bool>.Some(ListModule.Exists(new EncryptionStatusLookup(a3), fSharpList3));
      }
      else {
        fSharpOption6 = null;
      }
      // The stripped name keys the link map and is also stored in the SmartInfo record.
      string item4 = StripPartitionSuffix(m);
      FSharpOption<string> normalizedModel = VersionParser.NormalizeEdition(l.mediaName);
      FSharpOption<NvmePcieInfo> ssdEntry = MapModule.TryFind(item4, c);
      FSharpOption<int> fSharpOption7 = (ssdEntry == null) ? null : ssdEntry.Value.linkWidth;
      FSharpOption<int> fSharpOption8 = (ssdEntry == null) ? null : ssdEntry.Value.linkSpeed;
      FSharpOption<string> fSharpOption9 = (ssdEntry == null) ? null : ssdEntry.Value.vendor;
      FSharpOption<string> pcieDriver = (ssdEntry == null) ? null : ssdEntry.Value.driver;
      FSharpOption<string> fSharpOption10;
      // Link data from the reports wins. Without it, the driver falls back to the drive's own
      // mediumType text, and it is None when that is missing too.
      if (pcieDriver != null) {
        fSharpOption10 = pcieDriver;
      }
      else if (l.mediumType == null) {
        fSharpOption10 = null;
      }
      else if (String.Equals(l.mediumType.Value, ResourceDecoder.LookupString(-1293369136))) {
        fSharpOption10 = FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293369136));
      }
      else if (String.Equals(l.mediumType.Value, ResourceDecoder.LookupString(-1293369117))) {
        fSharpOption10 = FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293369117));
      }
      else {
        fSharpOption10 = FSharpOption<string>.Some(l.mediumType.Value);
      }
      FSharpOption<bool> removableFromNvme = (ssdEntry == null) ? null : ssdEntry.Value.trimSupported;
      // Each counter is None when no counter record was found for this disk.
      FSharpOption<long> fSharpOption16 = ((e == null) ? null : e.Value.powerOnHours);
      FSharpOption<long> b2 = ((e == null) ? null : e.Value.powerCycles);
      FSharpOption<long> c2 = ((e == null) ? null : e.Value.dataWritten);
      // Data written and read are stored in MiB through BytesToMegabytes.
      FSharpOption<long> a4 = BytesToMegabytes(c2);
      FSharpOption<long> d = ((e == null) ? null : e.Value.dataRead);
      FSharpOption<long> d2 = BytesToMegabytes(d);
      // These two SmartInfo slots are always None here.
      FSharpOption<long> e2 = null;
      FSharpOption<long> f2 = null;
      FSharpOption<int> b3 = ((e == null) ? null : e.Value.percentUsed);
      // The remaining-percent slot comes from percentUsed; for example, 12 used gives 88.0.
      FSharpOption<double> sparePercentage = ToRemainingPercent(b3);
      FSharpOption<int> a5 = ParseTrimStatus(l.smartStatus);
      FSharpOption<string> device = l.mediaName;
      FSharpOption<string> bus = NormalizeProtocolName(l.mediumType);
      FSharpOption<int> protocol = ParseInternalFlag(l.mediumType);
      FSharpOption<string> g2 = FSharpOption<string>.Some(item4);
      FSharpOption<string> driveDeviceName = l.deviceName;
      FSharpOption<int> d3 = ((e == null) ? null : e.Value.criticalWarning);
      SmartInfo a6 = new SmartInfo(fSharpOption16, b2, a4, d2, e2, f2, sparePercentage, a5, fSharpOption9, device, bus, protocol, g2, driveDeviceName, normalizedModel, d3);
      // Positional arguments include name, size and free-space MiB, encryption, entry name, medium
      // label, SmartInfo, model, link width and speed, two None slots, vendor, driver, trim
      // support, critical warning, volume names, and purgeable bytes.
      return FSharpOption<StoragePart>.Some(new StoragePart(item, rSizeMB, partSizeMB, fSharpOption6, item3, item2, FSharpOption<SmartInfo>.Some(a6), normalizedModel, fSharpOption7, fSharpOption8, null, null, fSharpOption9, fSharpOption10, removableFromNvme, ((e == null) ? null : e.Value.criticalWarning), f, g));
    }

    /// <summary>
    /// Lexicographic order over linkWidth, linkSpeed, vendor, driver and trimSupported with F#
    /// generic comparison, where None sorts before Some. The first nonzero result decides.
    /// </summary>
    internal static int CompareNvmePcieInfo(NvmePcieInfo a, NvmePcieInfo b, Unit c) {
		int value = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, a.linkWidth, b.linkWidth);
		if (value < 0) {
			return value;
		}
		if (value > 0) {
			return value;
		}
		int value2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, a.linkSpeed, b.linkSpeed);
		if (value2 < 0) {
			return value2;
		}
		if (value2 > 0) {
			return value2;
		}
		int value3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, a.vendor, b.vendor);
		if (value3 < 0) {
			return value3;
		}
		if (value3 > 0) {
			return value3;
		}
		int value4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, a.driver, b.driver);
		if (value4 < 0) {
			return value4;
		}
		if (value4 > 0) {
			return value4;
		}
		return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, a.trimSupported, b.trimSupported);
    }

    /// <summary>
    /// Same field order as CompareNvmePcieInfo, but using the supplied comparer for each slot.
    /// </summary>
    internal static int CompareNvmePcieInfoWith(System.Collections.IComparer a, NvmePcieInfo b, NvmePcieInfo c, Unit e) {
		int value = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(a, b.linkWidth, c.linkWidth);
		if (value < 0) {
			return value;
		}
		if (value > 0) {
			return value;
		}
		int value2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(a, b.linkSpeed, c.linkSpeed);
		if (value2 < 0) {
			return value2;
		}
		if (value2 > 0) {
			return value2;
		}
		int value3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(a, b.vendor, c.vendor);
		if (value3 < 0) {
			return value3;
		}
		if (value3 > 0) {
			return value3;
		}
		int value4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(a, b.driver, c.driver);
		if (value4 < 0) {
			return value4;
		}
		if (value4 > 0) {
			return value4;
		}
		return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(a, b.trimSupported, c.trimSupported);
    }

    /// <summary>
    /// Tail of the NvmeIokitStats ordering after powerOnHours and powerCycles: data written, data
    /// read, available spare, percent used, then critical warning.
    /// </summary>
    internal static int CompareIokitStats(NvmeIokitStats a, NvmeIokitStats b, Unit c) {
		int value = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(LanguagePrimitives.GenericComparer, a.dataWritten, b.dataWritten);
		if (value < 0) {
			return value;
		}
		if (value > 0) {
			return value;
		}
		int value2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(LanguagePrimitives.GenericComparer, a.dataRead, b.dataRead);
		if (value2 < 0) {
			return value2;
		}
		if (value2 > 0) {
			return value2;
		}
		int value3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, a.availableSpare, b.availableSpare);
		if (value3 < 0) {
			return value3;
		}
		if (value3 > 0) {
			return value3;
		}
		int value4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, a.percentUsed, b.percentUsed);
		if (value4 < 0) {
			return value4;
		}
		if (value4 > 0) {
			return value4;
		}
		return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, a.criticalWarning, b.criticalWarning);
    }

    /// <summary>
    /// Same tail order as CompareIokitStats, using the supplied comparer.
    /// </summary>
    internal static int CompareIokitStatsWith(System.Collections.IComparer a, NvmeIokitStats b, NvmeIokitStats c, Unit e) {
		int value = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(a, b.dataWritten, c.dataWritten);
		if (value < 0) {
			return value;
		}
		if (value > 0) {
			return value;
		}
		int value2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<long>>(a, b.dataRead, c.dataRead);
		if (value2 < 0) {
			return value2;
		}
		if (value2 > 0) {
			return value2;
		}
		int value3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(a, b.availableSpare, c.availableSpare);
		if (value3 < 0) {
			return value3;
		}
		if (value3 > 0) {
			return value3;
		}
		int value4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(a, b.percentUsed, c.percentUsed);
		if (value4 < 0) {
			return value4;
		}
		if (value4 > 0) {
			return value4;
		}
		return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(a, b.criticalWarning, c.criticalWarning);
    }

    /// <summary>
    /// Folds all seven counters from criticalWarning back to powerOnHours with the same combine
    /// step as NvmePcieInfo, so every field that IsEqualTo checks affects the hash.
    /// </summary>
    internal static int HashIokitStats(System.Collections.IEqualityComparer a, NvmeIokitStats b, Unit c) {
      int tupleStart = 0;
      tupleStart = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, b.criticalWarning) + ((tupleStart << 6) + (tupleStart >> 2)));
      tupleStart = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, b.percentUsed) + ((tupleStart << 6) + (tupleStart >> 2)));
      tupleStart = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, b.availableSpare) + ((tupleStart << 6) + (tupleStart >> 2)));
      tupleStart = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, b.dataRead) + ((tupleStart << 6) + (tupleStart >> 2)));
      tupleStart = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, b.dataWritten) + ((tupleStart << 6) + (tupleStart >> 2)));
      tupleStart = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, b.powerCycles) + ((tupleStart << 6) + (tupleStart >> 2)));
      return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(a, b.powerOnHours) + ((tupleStart << 6) + (tupleStart >> 2)));
  }
}
}
