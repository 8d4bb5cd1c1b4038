/*
 * Keeps a process-wide cache of collected machine information, with each kind of information held
 * in its own optional entry stamped with an absolute expiry time. SystemInfoSnapshot is a record
 * of 44 such entries. The current snapshot is read and written as a whole through CurrentSnapshot,
 * which forwards to SystemInfoCacheState.CachedInfo; ClearPatchesDigest shows the update pattern
 * of building a new snapshot from the old one. CreateEntry stamps a value with an expiry taken
 * from the local clock, and IsEntryFresh checks that expiry against the same clock unless the
 * caller forces a refresh. The static Are*FieldsEqual helpers and ComputeSnapshotHash carry the
 * snapshot's field-by-field equality and hashing. CacheEntry, ClockProbe and GetOptions are small
 * record and union types with structural equality and ordering.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    /// <summary>
    /// Static holder for the cache helpers and the nested types. No cache state is stored here:
    /// CurrentSnapshot forwards to SystemInfoCacheState.CachedInfo, and every other member works
    /// only on its arguments or on the process environment.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static class SystemInfoCache
    {
        /// <summary>
        /// Returns true only when the environment variable named by the first looked-up string
        /// exists, is non-empty, and matches none of the four other looked-up strings. The
        /// environment is read on every call and nothing is cached, so a change to the variable in
        /// this process is seen on the next call.
        /// </summary>
        public static bool IsEnvironmentOverrideActive()
        {
            // The variable name is not a literal here; it is whatever ResourceDecoder.LookupString
            // returns for this key, so renaming the variable means changing that table, not this
            // line.
            string text = Environment.GetEnvironmentVariable(ResourceDecoder.LookupString(-1293292135));
            // GetEnvironmentVariable returns null for an undefined variable, and that case drops
            // through to the false at the end.
            if (text != null)
            {
                // An empty value counts as unset, so a variable defined as empty never switches
                // the override on.
                bool flag = text.Length == 0;

                // string.Equals on two strings compares ordinally and is case-sensitive, so a
                // value that differs from an excluded string only in letter case still returns
                // true. Any value equal to one of the four excluded strings makes the whole
                // condition false and ends at the final return.
                if (!flag && !string.Equals(text, ResourceDecoder.LookupString(-1293270135)) && !string.Equals(text, ResourceDecoder.LookupString(-1293270031)) && !string.Equals(text, ResourceDecoder.LookupString(-1293383351)) && !string.Equals(text, ResourceDecoder.LookupString(-1293292061)))
                {
                    return true;
                }
            }

            // Reached for an unset variable, an empty value, or a value that equals one of the
            // excluded strings.
            return false;
        }

        /// <summary>
        /// Single read and write point for the shared snapshot. Both accessors forward to
        /// SystemInfoCacheState.CachedInfo without copying or locking at this level, so any
        /// stronger guarantee has to come from that holder.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static SystemInfoSnapshot CurrentSnapshot
        {
            get
            {
                // Returns the stored reference itself; callers that want a consistent view should
                // read it once into a local, as ClearPatchesDigest does.
                return SystemInfoCacheState.CachedInfo;
            }

            set
            {
                // Replaces the whole snapshot in one assignment; there is no per-field setter, so
                // a change to one item means building a new SystemInfoSnapshot.
                SystemInfoCacheState.CachedInfo = value;
            }
        }

        /// <summary>
        /// Drops the cached patches digest by storing a rebuilt snapshot whose PatchesField is
        /// null, which is how an F# option represents None. Every other entry, including its expiry
        /// time, is carried over by reference. A later check of that item sees no entry, and
        /// IsEntryFresh reports it as not fresh, so the next lookup has to collect it again.
        /// </summary>
        public static void ClearPatchesDigest()
        {
            // Read once so that all 44 constructor arguments come from the same snapshot instance
            // rather than from repeated reads of the shared property.
            SystemInfoSnapshot caches = CurrentSnapshot;
            // Arguments follow the constructor's parameter order exactly, and the null sits in the
            // 29th position, the patches parameter. Several neighbouring parameters share a type,
            // for example label and caption, or alias, origin and source. Misplacing one of those
            // still compiles and silently moves a value into the wrong slot, so any field added to
            // SystemInfoSnapshot must be added here in the same position.
            CurrentSnapshot = new SystemInfoSnapshot(caches.ArchitectureField, caches.CoreInfoField, caches.MemoryModulesField, caches.GpusField, caches.StorageField, caches.ReadableSummaryField, caches.OsIdentityField, caches.IsVirtualField, caches.IsPortableField, caches.DiagnosticsField, caches.BatteryField, caches.NetworkAdaptersField, caches.DeviceListsField, caches.BiosVersionField, caches.ModelField, caches.ServiceReplyField, caches.KernelVersionField, caches.LocaleField, caches.IdentifiersField, caches.MachineIdField, caches.CpuFlagsField, caches.ChassisField, caches.TpmField, caches.BootIntegrityField, caches.EndpointProtectionField, caches.OsDetailsField, caches.ResolutionField, caches.FeatureToggleField, null, caches.SequenceField, caches.ProfilerRecordField, caches.ComputerNameField, caches.RevisionField, caches.GenerationField, caches.LabelField, caches.CaptionField, caches.SensorsField, caches.IndexField, caches.VendorField, caches.AliasField, caches.OriginField, caches.SourceField, caches.EndpointField, caches.CacheLevelsField);
        }

        /// <summary>
        /// Decides whether a cached entry may still be used. force set to true always reports not
        /// fresh, even for a valid entry. A missing entry (null option) is not fresh. Otherwise the
        /// entry is fresh only while its expiry is strictly later than DateTime.Now. Example: an
        /// entry made by CreateEntry(x, 30) is fresh for just under 30 seconds; at the exact expiry
        /// tick DateTime.Compare returns 0 and the method returns false.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        internal static bool IsEntryFresh<T>(FSharpOption<CacheEntry<T>> opt, bool force)
        {
            // Checked before the option so that a forced refresh never looks at the entry at all.
            if (force)
            {
                return false;
            }

            // A null FSharpOption is None, meaning nothing has been cached for this item.
            if (opt != null)
            {
                FSharpOption<CacheEntry<T>> obj = opt;
                CacheEntry<T> cacheEntry = obj.Value;
                // Uses local time, as CreateEntry does. Moving only one of the two methods to
                // UtcNow would shift every entry's lifetime by the local UTC offset, so both must
                // change together.
                return DateTime.Compare(cacheEntry.ExpiryTime, DateTime.Now) > 0;
            }

            return false;
        }

        /// <summary>
        /// Wraps a value in Some with an expiry of DateTime.Now plus the given seconds. Example:
        /// seconds = 60 gives an entry that IsEntryFresh accepts for the next 60 seconds. seconds =
        /// 0 gives an entry whose expiry is already no later than any later reading of the clock,
        /// so it is never reported fresh. A negative value produces an entry that is already
        /// expired.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        public static FSharpOption<CacheEntry<T>> CreateEntry<T>(T x, int seconds)
        {
            T val = x;
            // The clock is read once, so the expiry is measured from the moment the entry is built
            // and not from when the value was collected.
            DateTime now = DateTime.Now;
            // Always returns Some; an item is only ever None because a caller stored null, as
            // ClearPatchesDigest does.
            return FSharpOption<CacheEntry<T>>.Some(new CacheEntry<T>(val, now.AddSeconds(seconds)));
        }

        /// <summary>
        /// Hash for SystemInfoSnapshot. It folds all 44 fields through Mix, starting from 0 and
        /// going from the last declared field, CacheLevels, back to the first, Architecture. Each
        /// field is an option of a CacheEntry, so the hash also covers each entry's expiry time, in
        /// line with the equality chains, which compare expiry times too. Reordering these lines
        /// changes the hash values but not their consistency with equality, as long as every field
        /// is still included.
        /// </summary>
        internal static int ComputeSnapshotHash(IEqualityComparer eh, SystemInfoSnapshot caches, Unit _arg1)
        {
            // Mix adds part to acc shifted left by 6 and acc shifted right by 2 (an arithmetic
            // shift that keeps the sign), then adds the constant; sums wrap on overflow in the
            // default unchecked context. Example: Mix(0, 5) = -1640531527 + (5 + (0 + 0)) =
            // -1640531522.
            static int Mix(int acc, int part) => -1640531527 + (part + ((acc << 6) + (acc >> 2)));

            // The same starting value and mixing step are used by the CacheEntry and GetOptions
            // hashes.
            int num = 0;
            // eh is passed down through the option and the CacheEntry, so a custom comparer
            // reaches the payload values. A null option hashes through the F# generic hash like
            // any other value.
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.CacheLevelsField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.EndpointField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.SourceField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.OriginField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.AliasField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.VendorField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.IndexField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.SensorsField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.CaptionField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.LabelField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.GenerationField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.RevisionField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.ComputerNameField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.ProfilerRecordField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.SequenceField));
            // PatchesField is part of the hash, so ClearPatchesDigest changes the snapshot's hash
            // whenever a patches entry was present.
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.PatchesField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.FeatureToggleField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.ResolutionField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.OsDetailsField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.EndpointProtectionField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.BootIntegrityField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.TpmField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.ChassisField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.CpuFlagsField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.MachineIdField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.IdentifiersField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.LocaleField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.KernelVersionField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.ServiceReplyField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.ModelField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.BiosVersionField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.DeviceListsField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.NetworkAdaptersField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.BatteryField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.DiagnosticsField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.IsPortableField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.IsVirtualField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.OsIdentityField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.ReadableSummaryField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.StorageField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.GpusField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.MemoryModulesField));
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.CoreInfoField));
            // Architecture is folded last, so it has the least-shifted influence on the result.
            num = Mix(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, caches.ArchitectureField));
            // No final scrambling step; the folded value is returned as is.
            return num;
        }

        /// <summary>
        /// Last link of the comparer-based equality chain, covering the final eight fields, Sensors
        /// through CacheLevels. EqualsWithComparer checks the first four fields, then
        /// AreStorageFieldsEqual, AreDeviceFieldsEqual, AreCpuFieldsEqual, ArePlatformFieldsEqual
        /// and this method take eight each, which accounts for all 44. Each link calls the next
        /// only after its own fields match, so the first mismatch ends the walk. The Unit argument
        /// carries nothing, and callers pass null.
        /// </summary>
        internal static bool AreSensorAndCacheFieldsEqual(SystemInfoSnapshot a, SystemInfoSnapshot b, IEqualityComparer eh, Unit _arg)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.SensorsField, b.SensorsField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.IndexField, b.IndexField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.VendorField, b.VendorField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.AliasField, b.AliasField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.OriginField, b.OriginField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.SourceField, b.SourceField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.EndpointField, b.EndpointField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.CacheLevelsField, b.CacheLevelsField);
        }

        /// <summary>
        /// Compares Patches through Caption with eh, then hands on to AreSensorAndCacheFieldsEqual;
        /// reached only from AreCpuFieldsEqual.
        /// </summary>
        internal static bool ArePlatformFieldsEqual(SystemInfoSnapshot a, SystemInfoSnapshot b, IEqualityComparer eh, Unit _arg)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.PatchesField, b.PatchesField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.SequenceField, b.SequenceField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.ProfilerRecordField, b.ProfilerRecordField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.ComputerNameField, b.ComputerNameField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.RevisionField, b.RevisionField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.GenerationField, b.GenerationField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.LabelField, b.LabelField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.CaptionField, b.CaptionField)
                && SystemInfoCache.AreSensorAndCacheFieldsEqual(a, b, eh, null);
        }

        /// <summary>
        /// Compares CpuFlags through FeatureToggle, then continues with ArePlatformFieldsEqual;
        /// reached only from AreDeviceFieldsEqual.
        /// </summary>
        internal static bool AreCpuFieldsEqual(SystemInfoSnapshot a, SystemInfoSnapshot b, IEqualityComparer eh, Unit _arg)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.CpuFlagsField, b.CpuFlagsField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.ChassisField, b.ChassisField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.TpmField, b.TpmField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.BootIntegrityField, b.BootIntegrityField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.EndpointProtectionField, b.EndpointProtectionField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.OsDetailsField, b.OsDetailsField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.ResolutionField, b.ResolutionField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.FeatureToggleField, b.FeatureToggleField)
                && SystemInfoCache.ArePlatformFieldsEqual(a, b, eh, null);
        }

        /// <summary>
        /// Compares DeviceLists through MachineId, then continues with AreCpuFieldsEqual.
        /// DeviceLists holds an array, and F# generic equality compares arrays element by element
        /// rather than by reference.
        /// </summary>
        internal static bool AreDeviceFieldsEqual(SystemInfoSnapshot a, SystemInfoSnapshot b, IEqualityComparer eh, Unit _arg)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.DeviceListsField, b.DeviceListsField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.BiosVersionField, b.BiosVersionField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.ModelField, b.ModelField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.ServiceReplyField, b.ServiceReplyField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.KernelVersionField, b.KernelVersionField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.LocaleField, b.LocaleField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.IdentifiersField, b.IdentifiersField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.MachineIdField, b.MachineIdField)
                && SystemInfoCache.AreCpuFieldsEqual(a, b, eh, null);
        }

        /// <summary>
        /// First helper in the comparer-based chain, entered from EqualsWithComparer once
        /// Architecture, CoreInfo, MemoryModules and Gpus match. It compares Storage through
        /// NetworkAdapters, then continues with AreDeviceFieldsEqual.
        /// </summary>
        internal static bool AreStorageFieldsEqual(SystemInfoSnapshot a, SystemInfoSnapshot b, IEqualityComparer eh, Unit _arg)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.StorageField, b.StorageField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.ReadableSummaryField, b.ReadableSummaryField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.OsIdentityField, b.OsIdentityField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.IsVirtualField, b.IsVirtualField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.IsPortableField, b.IsPortableField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.DiagnosticsField, b.DiagnosticsField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.BatteryField, b.BatteryField)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, a.NetworkAdaptersField, b.NetworkAdaptersField)
                && SystemInfoCache.AreDeviceFieldsEqual(a, b, eh, null);
        }

        /// <summary>
        /// Last link of the chain used by Equals(SystemInfoSnapshot), covering the ten fields Label
        /// through CacheLevels. That chain is split differently from the comparer chain: Equals
        /// checks seven fields, AreSystemFieldsEqual, AreSecurityFieldsEqual and
        /// AreFirmwareFieldsEqual nine each, and this method ten. The ER comparisons use
        /// equivalence-relation semantics, where a floating-point NaN equals itself, so Equals
        /// stays reflexive. Any new snapshot field has to go into both chains and into
        /// ComputeSnapshotHash.
        /// </summary>
        internal static bool AreLastFieldsEqual(SystemInfoSnapshot a, SystemInfoSnapshot b, Unit _arg)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.LabelField, b.LabelField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.CaptionField, b.CaptionField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.SensorsField, b.SensorsField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.IndexField, b.IndexField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.VendorField, b.VendorField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.AliasField, b.AliasField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.OriginField, b.OriginField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.SourceField, b.SourceField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.EndpointField, b.EndpointField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.CacheLevelsField, b.CacheLevelsField);
        }

        /// <summary>
        /// Compares OsDetails through Generation, Patches included, then hands on to
        /// AreLastFieldsEqual; reached only from AreSecurityFieldsEqual.
        /// </summary>
        internal static bool AreFirmwareFieldsEqual(SystemInfoSnapshot a, SystemInfoSnapshot b, Unit _arg)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.OsDetailsField, b.OsDetailsField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ResolutionField, b.ResolutionField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FeatureToggleField, b.FeatureToggleField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PatchesField, b.PatchesField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.SequenceField, b.SequenceField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ProfilerRecordField, b.ProfilerRecordField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ComputerNameField, b.ComputerNameField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.RevisionField, b.RevisionField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.GenerationField, b.GenerationField)
                && SystemInfoCache.AreLastFieldsEqual(a, b, null);
        }

        /// <summary>
        /// Compares KernelVersion through EndpointProtection, then continues with
        /// AreFirmwareFieldsEqual; reached only from AreSystemFieldsEqual.
        /// </summary>
        internal static bool AreSecurityFieldsEqual(SystemInfoSnapshot a, SystemInfoSnapshot b, Unit _arg)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.KernelVersionField, b.KernelVersionField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.LocaleField, b.LocaleField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.IdentifiersField, b.IdentifiersField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.MachineIdField, b.MachineIdField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.CpuFlagsField, b.CpuFlagsField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ChassisField, b.ChassisField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TpmField, b.TpmField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BootIntegrityField, b.BootIntegrityField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.EndpointProtectionField, b.EndpointProtectionField)
                && SystemInfoCache.AreFirmwareFieldsEqual(a, b, null);
        }

        /// <summary>
        /// First helper in the ER chain, entered from Equals once the first seven fields, up to
        /// OsIdentity, match. It compares IsVirtual through ServiceReply, then continues with
        /// AreSecurityFieldsEqual.
        /// </summary>
        internal static bool AreSystemFieldsEqual(SystemInfoSnapshot a, SystemInfoSnapshot b, Unit _arg)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.IsVirtualField, b.IsVirtualField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.IsPortableField, b.IsPortableField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DiagnosticsField, b.DiagnosticsField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BatteryField, b.BatteryField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.NetworkAdaptersField, b.NetworkAdaptersField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DeviceListsField, b.DeviceListsField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BiosVersionField, b.BiosVersionField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ModelField, b.ModelField)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ServiceReplyField, b.ServiceReplyField)
                && SystemInfoCache.AreSecurityFieldsEqual(a, b, null);
        }

        /// <summary>
        /// Holds one cached value together with the absolute local time after which it is no longer
        /// fresh. Equality, hashing and ordering all cover both parts, so two entries holding the
        /// same value but created at different moments are not equal.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class CacheEntry<T> : IEquatable<CacheEntry<T>>, IStructuralEquatable, IComparable<CacheEntry<T>>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The cached value, exposed read-only through Value.
            /// </summary>
            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal T Payload;

            /// <summary>
            /// Absolute local time compared against DateTime.Now by IsEntryFresh; CreateEntry sets
            /// it to the creation time plus the lifetime in seconds.
            /// </summary>
            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal DateTime ExpiryTime;

            /// <summary>
            /// Stores both values as given. Nothing checks that the expiry lies in the future; an
            /// entry built with a past time is simply never fresh.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields, typeof(CacheEntry<>))]
            public CacheEntry(T value, DateTime expiry)
            {
                Payload = value;
                ExpiryTime = expiry;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public T Value
            {
                [DebuggerNonUserCode]
                get
                {
                    return Payload;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public DateTime Expiry
            {
                [DebuggerNonUserCode]
                get
                {
                    return ExpiryTime;
                }
            }

            /// <summary>
            /// Formats through the F# printf machinery. The format string comes from
            /// ResourceDecoder.LookupString under the same key that the ToString overrides of
            /// ClockProbe, GetOptions and SystemInfoSnapshot use.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CacheEntry<T>, string>>(new PrintfFormat<FSharpFunc<CacheEntry<T>, string>, Unit, string, string, CacheEntry<T>>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by payload through F#'s GenericComparer first, then by expiry. A null
            /// argument sorts below any instance, because this branch returns 1, and two nulls
            /// compare equal. Example: two entries with equal payloads whose expiries are 10 and 20
            /// seconds ahead give a negative result for the first.
            /// </summary>
            public int CompareTo(CacheEntry<T> obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Any non-zero payload result is returned unchanged, so only its sign is
                        // meaningful.
                        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, Payload, obj.Payload);
                        if (num < 0)
                        {
                            return num;
                        }

                        if (num > 0)
                        {
                            return num;
                        }

                        // Reached only when the payloads tie; the earlier expiry sorts first.
                        return DateTime.Compare(ExpiryTime, obj.ExpiryTime);
                    }

                    // A non-null entry sorts after null.
                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// The cast throws InvalidCastException for an object of any other type, while null
            /// passes through and makes the typed overload return 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((CacheEntry<T>)obj);
            }

            /// <summary>
            /// Same ordering as the typed overload, except that the payload comparison uses comp;
            /// the expiry is still compared with DateTime.Compare, because the comparer is never
            /// applied to it.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // Cast once up front; the later null tests cast obj again, but they test the same
                // reference.
                CacheEntry<T> cacheEntry = (CacheEntry<T>)obj;
                if (this != null)
                {
                    if ((CacheEntry<T>)obj != null)
                    {
                        // comp replaces GenericComparer here, so the caller's comparer decides the
                        // payload order.
                        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, Payload, cacheEntry.Payload);
                        if (num < 0)
                        {
                            return num;
                        }

                        if (num > 0)
                        {
                            return num;
                        }

                        return DateTime.Compare(ExpiryTime, cacheEntry.ExpiryTime);
                    }

                    return 1;
                }

                if ((CacheEntry<T>)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// Folds the expiry first and the payload second, with the same step as Mix in
            /// ComputeSnapshotHash. Example: from num = 0, the first step gives -1640531527 plus
            /// the expiry's hash, because both shift terms are 0. The fold order differs from the
            /// comparison order, but that does not matter, since the hash only has to agree with
            /// equality.
            /// </summary>
            public int GetHashCode(IEqualityComparer eh)
            {
                if (this != null)
                {
                    int num = 0;
                    // Only the expiry's hash and the constant contribute here, because num is
                    // still 0.
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, ExpiryTime) + ((num << 6) + (num >> 2)));
                    int num2 = -1640531527;
                    T obj = Payload;
                    // num2 only holds the constant; the expression is the same step as the line
                    // above, applied to the payload.
                    num = num2 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(eh, obj) + ((num << 6) + (num >> 2)));

                    return num;
                }

                return 0;
            }

            /// <summary>
            /// The default hash uses F#'s GenericEqualityComparer, so payloads are hashed by F#
            /// structural rules, in line with Equals(CacheEntry&lt;T&gt;).
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equality with a caller-supplied comparer for the payload. The expiry is compared
            /// with DateTime.Equals, which compares ticks, so two entries one tick apart are not
            /// equal.
            /// </summary>
            public bool EqualsWithComparer(CacheEntry<T> obj, IEqualityComparer eh)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        T val = Payload;
                        T val2 = obj.Payload;
                        // The payload is compared first, and the expiry is looked at only when the
                        // payloads match.
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, val, val2))
                        {
                            // Expiry decides the result once the payloads are equal.
                            return DateTime.Equals(ExpiryTime, obj.ExpiryTime);
                        }

                        return false;
                    }

                    return false;
                }

                return obj == null;
            }

            /// <summary>
            /// Objects that are not a CacheEntry&lt;T&gt;, including null and entries with another
            /// T, give false instead of throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer eh)
            {
                CacheEntry<T> cacheEntry = this;
                // An as-cast, so a type mismatch becomes null rather than an exception.
                CacheEntry<T> cacheEntry2 = obj as CacheEntry<T>;
                if (cacheEntry2 != null)
                {
                    return cacheEntry.EqualsWithComparer(cacheEntry2, eh);
                }

                return false;
            }

            /// <summary>
            /// Equality behind IEquatable&lt;T&gt; and Equals(object). The payload uses ER
            /// semantics, which keep a NaN payload equal to itself so that entries work as
            /// dictionary keys.
            /// </summary>
            public bool Equals(CacheEntry<T> obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        T val = Payload;
                        T val2 = obj.Payload;
                        // Payloads are compared structurally, so lists and tuples with equal
                        // contents count as equal.
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(val, val2))
                        {
                            return DateTime.Equals(ExpiryTime, obj.ExpiryTime);
                        }

                        return false;
                    }

                    return false;
                }

                return obj == null;
            }

            /// <summary>
            /// Delegates to the typed overload, which keeps it consistent with the parameterless
            /// GetHashCode.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                CacheEntry<T> cacheEntry = obj as CacheEntry<T>;
                if (cacheEntry != null)
                {
                    return Equals(cacheEntry);
                }

                return false;
            }
        }

        /// <summary>
        /// A two-case union without data: Precise has tag 0 and Coarse has tag 1. Each case is a
        /// single shared instance, but equality, hashing and ordering all go by the tag, so Precise
        /// sorts before Coarse.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public sealed class ClockProbe : IEquatable<ClockProbe>, IStructuralEquatable, IComparable<ClockProbe>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Only ever 0 or 1, because the constructor is internal and the type only hands out
            /// the two shared instances.
            /// </summary>
            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Shared Precise instance, returned by the Precise property.
            /// </summary>
            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly ClockProbe PreciseInstance = new(0);

            /// <summary>
            /// Shared Coarse instance, returned by the Coarse property.
            /// </summary>
            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly ClockProbe CoarseInstance = new(1);

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes, typeof(ClockProbe))]
            [DebuggerNonUserCode]
            internal ClockProbe(int tag)
            {
                // Stores the case number without checking its range.
                _tag = tag;
            }

            /// <summary>
            /// Returns the same shared instance on every call.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static ClockProbe Precise
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                [DebuggerNonUserCode]
                get
                {
                    return PreciseInstance;
                }
            }

            /// <summary>
            /// True only for tag 0.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsPrecise
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag == 0;
                }
            }

            /// <summary>
            /// Returns the same shared Coarse instance on every call.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static ClockProbe Coarse
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                [DebuggerNonUserCode]
                get
                {
                    return CoarseInstance;
                }
            }

            /// <summary>
            /// True only for tag 1.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsCoarse
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag == 1;
                }
            }

            /// <summary>
            /// The raw case number, 0 for Precise and 1 for Coarse, and the value GetHashCode
            /// returns.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public int Tag
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag;
                }
            }

            /// <summary>
            /// Target of the DebuggerDisplay attribute. Its printf format is looked up under a
            /// different key from the one ToString uses.
            /// </summary>
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                // The lookup key here differs from the one in ToString, so the debugger view can
                // differ from the ToString text.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ClockProbe, string>>(new PrintfFormat<FSharpFunc<ClockProbe, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
            }

            /// <summary>
            /// Uses the same looked-up format key as the other ToString overrides in this file.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ClockProbe, string>>(new PrintfFormat<FSharpFunc<ClockProbe, string>, Unit, string, string, ClockProbe>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by tag difference. Precise against Coarse gives 0 - 1 = -1 and the reverse
            /// gives +1; with tags limited to 0 and 1, the subtraction cannot overflow. A null
            /// argument sorts below any instance.
            /// </summary>
            public int CompareTo(ClockProbe obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num = _tag;
                        int num2 = obj._tag;
                        if (num == num2)
                        {
                            return 0;
                        }

                        // Only reached when the tags differ, so the result is -1 or +1.
                        return num - num2;
                    }

                    // A non-null instance sorts after null.
                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// The cast throws InvalidCastException for other types, and null gives 1 through the
            /// typed overload.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((ClockProbe)obj);
            }

            /// <summary>
            /// comp is not used; the tags are compared directly, exactly as in the typed overload.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                ClockProbe clockProbe = (ClockProbe)obj;
                if (this != null)
                {
                    if ((ClockProbe)obj != null)
                    {
                        int num = _tag;
                        int num2 = clockProbe._tag;
                        if (num == num2)
                        {
                            return 0;
                        }

                        return num - num2;
                    }

                    return 1;
                }

                if ((ClockProbe)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// The hash is the tag itself, so Precise hashes to 0 and Coarse to 1; eh is ignored.
            /// </summary>
            public int GetHashCode(IEqualityComparer eh)
            {
                if (this != null)
                {
                    // Equal tags give equal hashes, which keeps the hash consistent with tag
                    // equality.
                    return _tag;
                }

                return 0;
            }

            /// <summary>
            /// Produces the same value as the overload above, since the comparer is ignored there.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// eh is ignored, and equality is plain tag equality.
            /// </summary>
            public bool EqualsWithComparer(ClockProbe obj, IEqualityComparer eh)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num = _tag;
                        int num2 = obj._tag;
                        return num == num2;
                    }

                    return false;
                }

                return obj == null;
            }

            /// <summary>
            /// An object that is not a ClockProbe, null included, gives false rather than an
            /// exception.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer eh)
            {
                ClockProbe clockProbe = this;
                ClockProbe clockProbe2 = obj as ClockProbe;
                if (clockProbe2 != null)
                {
                    return clockProbe.EqualsWithComparer(clockProbe2, eh);
                }

                return false;
            }

            /// <summary>
            /// Tag equality; since each case is a shared instance, this matches reference equality
            /// for the instances the type hands out.
            /// </summary>
            public bool Equals(ClockProbe obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num = _tag;
                        int num2 = obj._tag;
                        return num == num2;
                    }

                    return false;
                }

                return obj == null;
            }

            /// <summary>
            /// Delegates to the typed overload after an as-cast, so an object of another type gives
            /// false.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                ClockProbe clockProbe = obj as ClockProbe;
                if (clockProbe != null)
                {
                    return Equals(clockProbe);
                }

                return false;
            }
        }

        /// <summary>
        /// Record with two flags and a ClockProbe. Equality, hashing and ordering cover all three
        /// fields; ordering follows the declared order, BypassCache, then AllowStale, then Clock.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class GetOptions : IEquatable<GetOptions>, IStructuralEquatable, IComparable<GetOptions>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// First sort key; false sorts before true.
            /// </summary>
            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool BypassCacheFlag;

            /// <summary>
            /// Second sort key, looked at only when BypassCache ties.
            /// </summary>
            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool AllowStaleFlag;

            /// <summary>
            /// Last sort key. It is dereferenced without a null check in comparison, hashing and
            /// equality.
            /// </summary>
            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal ClockProbe ClockValue;

            /// <summary>
            /// Stores the arguments without validation. A GetOptions built with a null clock throws
            /// NullReferenceException from CompareTo, GetHashCode and Equals, because each of them
            /// calls a method on the clock.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields, typeof(GetOptions))]
            public GetOptions(bool bypassCache, bool allowStale, ClockProbe clock)
            {
                BypassCacheFlag = bypassCache;
                AllowStaleFlag = allowStale;
                ClockValue = clock;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public bool BypassCache
            {
                [DebuggerNonUserCode]
                get
                {
                    return BypassCacheFlag;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public bool AllowStale
            {
                [DebuggerNonUserCode]
                get
                {
                    return AllowStaleFlag;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public ClockProbe Clock
            {
                [DebuggerNonUserCode]
                get
                {
                    return ClockValue;
                }
            }

            /// <summary>
            /// Uses the same looked-up format key as the other ToString overrides in this file.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GetOptions, string>>(new PrintfFormat<FSharpFunc<GetOptions, string>, Unit, string, string, GetOptions>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Each flag becomes 0 or 1 and their difference is returned at the first mismatch.
            /// Example: (false, true, Precise) against (true, false, Precise) gives 0 - 1 = -1 on
            /// BypassCache, and AllowStale is never looked at.
            /// </summary>
            public int CompareTo(GetOptions obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // The difference is always -1, 0 or +1, so it cannot overflow.
                        int num = (BypassCacheFlag ? 1 : 0) - (obj.BypassCacheFlag ? 1 : 0);
                        if (num < 0)
                        {
                            return num;
                        }

                        if (num > 0)
                        {
                            return num;
                        }

                        // Tie-breaker, reached only when both BypassCache flags are equal.
                        num = (AllowStaleFlag ? 1 : 0) - (obj.AllowStaleFlag ? 1 : 0);
                        if (num < 0)
                        {
                            return num;
                        }

                        if (num > 0)
                        {
                            return num;
                        }

                        // The clock decides the order only when both flags tie.
                        ClockProbe clockProbe = ClockValue;
                        ClockProbe obj2 = obj.ClockValue;
                        // GenericComparer is passed in, but ClockProbe ignores the comparer and
                        // compares its tags.
                        return clockProbe.CompareTo(obj2, LanguagePrimitives.GenericComparer);
                    }

                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// The cast throws InvalidCastException for other types, and null gives 1 through the
            /// typed overload.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((GetOptions)obj);
            }

            /// <summary>
            /// Same ordering as the typed overload, with comp passed on to the clock comparison,
            /// which ignores it.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                int num;
                int num2;
                GetOptions getOptions = (GetOptions)obj;
                if (this != null)
                {
                    if ((GetOptions)obj != null)
                    {
                        // Same 0/1 difference as the typed overload; the first non-zero difference
                        // is returned.
                        num = (BypassCacheFlag ? 1 : 0) - (getOptions.BypassCacheFlag ? 1 : 0);
                        if (num < 0)
                        {
                            return num;
                        }

                        if (num > 0)
                        {
                            return num;
                        }

                        num2 = (AllowStaleFlag ? 1 : 0) - (getOptions.AllowStaleFlag ? 1 : 0);
                        if (num2 < 0)
                        {
                            return num2;
                        }

                        if (num2 > 0)
                        {
                            return num2;
                        }

                        ClockProbe clockProbe = ClockValue;
                        ClockProbe obj2 = getOptions.ClockValue;
                        // Final tie-breaker by clock tag.
                        return clockProbe.CompareTo(obj2, comp);
                    }

                    return 1;
                }

                if ((GetOptions)obj != null)
                {
                    return -1;
                }

                return 0;
            }

            /// <summary>
            /// Folds the fields in reverse order: Clock, then AllowStale, then BypassCache, each
            /// flag counting as 0 or 1. Example: a Precise clock hashes to 0, so after the first
            /// step num is -1640531527.
            /// </summary>
            public int GetHashCode(IEqualityComparer eh)
            {
                if (this != null)
                {
                    int num = 0;
                    // Calls the clock's GetHashCode, so a null clock throws here.
                    num = -1640531527 + (ClockValue.GetHashCode(eh) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + ((AllowStaleFlag ? 1 : 0) + ((num << 6) + (num >> 2)));
                    // BypassCache goes in last, so it has the least-shifted influence on the hash.
                    num = -1640531527 + ((BypassCacheFlag ? 1 : 0) + ((num << 6) + (num >> 2)));

                    return num;
                }

                return 0;
            }

            /// <summary>
            /// Same value as the comparer overload, since neither field type's hash depends on the
            /// comparer here.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// The flags are compared directly; the clock goes through its EqualsWithComparer,
            /// which ignores eh and compares tags.
            /// </summary>
            public bool EqualsWithComparer(GetOptions obj, IEqualityComparer eh)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // The first flag mismatch ends the comparison.
                        if (BypassCacheFlag == obj.BypassCacheFlag)
                        {
                            if (AllowStaleFlag == obj.AllowStaleFlag)
                            {
                                ClockProbe clockProbe = ClockValue;
                                ClockProbe obj2 = obj.ClockValue;
                                // Throws on a null clock in this instance; a null clock in obj
                                // only makes the tag comparison return false.
                                return clockProbe.EqualsWithComparer(obj2, eh);
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return obj == null;
            }

            /// <summary>
            /// An object of another type, null included, gives false rather than an exception.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer eh)
            {
                GetOptions getOptions = this;
                GetOptions getOptions2 = obj as GetOptions;
                if (getOptions2 != null)
                {
                    return getOptions.EqualsWithComparer(getOptions2, eh);
                }

                return false;
            }

            /// <summary>
            /// Same checks as EqualsWithComparer, without a comparer.
            /// </summary>
            public bool Equals(GetOptions obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (BypassCacheFlag == obj.BypassCacheFlag)
                        {
                            if (AllowStaleFlag == obj.AllowStaleFlag)
                            {
                                // Resolves to ClockProbe.Equals(ClockProbe), which compares tags.
                                return ClockValue.Equals(obj.ClockValue);
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return obj == null;
            }

            /// <summary>
            /// Delegates to the typed overload after an as-cast; this matches the parameterless
            /// GetHashCode.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                GetOptions getOptions = obj as GetOptions;
                if (getOptions != null)
                {
                    return Equals(getOptions);
                }

                return false;
            }
        }

        /// <summary>
        /// Record of 44 cached items, each an optional CacheEntry with its own expiry. A null field
        /// means nothing is cached for that item; a present field may still be past its expiry,
        /// which callers check with IsEntryFresh. The type has equality and hashing but no
        /// IComparable, so snapshots cannot be sorted with generic comparison.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class SystemInfoSnapshot : IEquatable<SystemInfoSnapshot>, IStructuralEquatable
        {
            /// <summary>
            /// First declared field and the last one folded into ComputeSnapshotHash.
            /// </summary>
            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<InfoTypes.Architecture>> ArchitectureField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<Tuple<int, FSharpOption<int>>>> CoreInfoField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<Tuple<int, FSharpOption<string>>>> MemoryModulesField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpList<InfoTypes.GpuPart>>> GpusField;

            /// <summary>
            /// Two levels of option: a null outer option means no entry at all, while a cached
            /// inner None records that the item was looked up and had no value. The same pattern
            /// holds for every field whose entry wraps another FSharpOption.
            /// </summary>
            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<FSharpList<InfoTypes.StoragePart>>>> StorageField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<InfoTypes.SystemInfoReadable>> ReadableSummaryField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<Tuple<FSharpOption<string>, FSharpOption<string>, FSharpOption<string>>>> OsIdentityField;

            /// <summary>
            /// A plain bool entry: once cached, it always holds a value, unlike the fields with an
            /// inner option.
            /// </summary>
            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<bool>> IsVirtualField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<bool>> IsPortableField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<InfoTypes.Diagnostics>>> DiagnosticsField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<InfoTypes.BatteryInfo>>> BatteryField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpList<InfoTypes.NetworkAdapter>>> NetworkAdaptersField;

            /// <summary>
            /// An array of lists inside the entry. F# structural equality and hashing walk the
            /// array elements, so two separately built arrays with the same contents compare equal.
            /// </summary>
            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpList<string>[]>> DeviceListsField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<string>>> BiosVersionField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<string>>> ModelField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<BraveBex.SystemInfoReply>>> ServiceReplyField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<Tuple<string, string>>>> KernelVersionField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<Tuple<string, string>>>> LocaleField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<Tuple<string, string, string, string, string>>>> IdentifiersField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<string>> MachineIdField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<InfoTypes.CpuFeatures>>> CpuFlagsField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<InfoTypes.ChassisType>>> ChassisField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<InfoTypes.TpmInfo>>> TpmField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<InfoTypes.BootIntegrity>>> BootIntegrityField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<InfoTypes.EndpointSecurity>>> EndpointProtectionField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<InfoTypes.OsExtended>>> OsDetailsField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<Tuple<int, int>>> ResolutionField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<bool>>> FeatureToggleField;

            /// <summary>
            /// The only field that ClearPatchesDigest resets to null.
            /// </summary>
            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<InfoTypes.PatchesDigest>>> PatchesField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<int>>> SequenceField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<Renvato.Mac.ProfilerTypes.ObjectRecord>> ProfilerRecordField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<string>> ComputerNameField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<int>>> RevisionField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<int>> GenerationField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<string>>> LabelField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<string>>> CaptionField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<InfoTypes.Sensors>>> SensorsField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<int>> IndexField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<string>> VendorField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<string>>> AliasField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<string>>> OriginField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<string>>> SourceField;

            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<Tuple<string, int, FSharpOption<int>>>> EndpointField;

            /// <summary>
            /// Last declared field and the first one folded into ComputeSnapshotHash.
            /// </summary>
            [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<CacheEntry<FSharpOption<FSharpList<InfoTypes.CacheLevel>>>> CacheLevelsField;

            /// <summary>
            /// Takes one argument per field, in declaration order, and stores each reference
            /// unchecked; null means no entry for that item. The 44 parameters must stay in step
            /// with the field list, the property indices, ClearPatchesDigest and the two equality
            /// chains.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields, typeof(SystemInfoSnapshot))]
            public SystemInfoSnapshot(FSharpOption<CacheEntry<InfoTypes.Architecture>> architecture, FSharpOption<CacheEntry<Tuple<int, FSharpOption<int>>>> coreInfo, FSharpOption<CacheEntry<Tuple<int, FSharpOption<string>>>> memoryModules, FSharpOption<CacheEntry<FSharpList<InfoTypes.GpuPart>>> gpus, FSharpOption<CacheEntry<FSharpOption<FSharpList<InfoTypes.StoragePart>>>> storage, FSharpOption<CacheEntry<InfoTypes.SystemInfoReadable>> readableSummary, FSharpOption<CacheEntry<Tuple<FSharpOption<string>, FSharpOption<string>, FSharpOption<string>>>> osIdentity, FSharpOption<CacheEntry<bool>> isVirtual, FSharpOption<CacheEntry<bool>> isPortable, FSharpOption<CacheEntry<FSharpOption<InfoTypes.Diagnostics>>> diagnostics, FSharpOption<CacheEntry<FSharpOption<InfoTypes.BatteryInfo>>> battery, FSharpOption<CacheEntry<FSharpList<InfoTypes.NetworkAdapter>>> networkAdapters, FSharpOption<CacheEntry<FSharpList<string>[]>> deviceLists, FSharpOption<CacheEntry<FSharpOption<string>>> biosVersion, FSharpOption<CacheEntry<FSharpOption<string>>> model, FSharpOption<CacheEntry<FSharpOption<BraveBex.SystemInfoReply>>> serviceReply, FSharpOption<CacheEntry<FSharpOption<Tuple<string, string>>>> kernelVersion, FSharpOption<CacheEntry<FSharpOption<Tuple<string, string>>>> locale, FSharpOption<CacheEntry<FSharpOption<Tuple<string, string, string, string, string>>>> identifiers, FSharpOption<CacheEntry<string>> machineId, FSharpOption<CacheEntry<FSharpOption<InfoTypes.CpuFeatures>>> cpuFlags, FSharpOption<CacheEntry<FSharpOption<InfoTypes.ChassisType>>> chassis, FSharpOption<CacheEntry<FSharpOption<InfoTypes.TpmInfo>>> tpm, FSharpOption<CacheEntry<FSharpOption<InfoTypes.BootIntegrity>>> bootIntegrity, FSharpOption<CacheEntry<FSharpOption<InfoTypes.EndpointSecurity>>> endpointProtection, FSharpOption<CacheEntry<FSharpOption<InfoTypes.OsExtended>>> osDetails, FSharpOption<CacheEntry<Tuple<int, int>>> resolution, FSharpOption<CacheEntry<FSharpOption<bool>>> featureToggle, FSharpOption<CacheEntry<FSharpOption<InfoTypes.PatchesDigest>>> patches, FSharpOption<CacheEntry<FSharpOption<int>>> sequence, FSharpOption<CacheEntry<Renvato.Mac.ProfilerTypes.ObjectRecord>> profilerRecord, FSharpOption<CacheEntry<string>> computerName, FSharpOption<CacheEntry<FSharpOption<int>>> revision, FSharpOption<CacheEntry<int>> generation, FSharpOption<CacheEntry<FSharpOption<string>>> label, FSharpOption<CacheEntry<FSharpOption<string>>> caption, FSharpOption<CacheEntry<FSharpOption<InfoTypes.Sensors>>> sensors, FSharpOption<CacheEntry<int>> index, FSharpOption<CacheEntry<string>> vendor, FSharpOption<CacheEntry<FSharpOption<string>>> alias, FSharpOption<CacheEntry<FSharpOption<string>>> origin, FSharpOption<CacheEntry<FSharpOption<string>>> source, FSharpOption<CacheEntry<Tuple<string, int, FSharpOption<int>>>> endpoint, FSharpOption<CacheEntry<FSharpOption<FSharpList<InfoTypes.CacheLevel>>>> cacheLevels)
            {
                // The assignment order mirrors the parameter order, which ClearPatchesDigest
                // relies on when it copies fields across.
                ArchitectureField = architecture;
                CoreInfoField = coreInfo;
                MemoryModulesField = memoryModules;
                GpusField = gpus;
                StorageField = storage;
                ReadableSummaryField = readableSummary;
                OsIdentityField = osIdentity;
                IsVirtualField = isVirtual;
                IsPortableField = isPortable;
                DiagnosticsField = diagnostics;
                BatteryField = battery;
                NetworkAdaptersField = networkAdapters;
                DeviceListsField = deviceLists;
                BiosVersionField = biosVersion;
                ModelField = model;
                ServiceReplyField = serviceReply;
                KernelVersionField = kernelVersion;
                LocaleField = locale;
                IdentifiersField = identifiers;
                MachineIdField = machineId;
                CpuFlagsField = cpuFlags;
                ChassisField = chassis;
                TpmField = tpm;
                BootIntegrityField = bootIntegrity;
                EndpointProtectionField = endpointProtection;
                OsDetailsField = osDetails;
                ResolutionField = resolution;
                FeatureToggleField = featureToggle;
                // The 29th parameter, the slot where ClearPatchesDigest passes null.
                PatchesField = patches;
                SequenceField = sequence;
                ProfilerRecordField = profilerRecord;
                ComputerNameField = computerName;
                RevisionField = revision;
                GenerationField = generation;
                LabelField = label;
                CaptionField = caption;
                SensorsField = sensors;
                IndexField = index;
                VendorField = vendor;
                AliasField = alias;
                OriginField = origin;
                SourceField = source;
                EndpointField = endpoint;
                CacheLevelsField = cacheLevels;
            }

            /// <summary>
            /// Read-only view of the field; the CompilationMapping index gives the field's
            /// position, 0 to 43, for F# record reflection.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<CacheEntry<InfoTypes.Architecture>> Architecture
            {
                [DebuggerNonUserCode]
                get
                {
                    return ArchitectureField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<CacheEntry<Tuple<int, FSharpOption<int>>>> CoreInfo
            {
                [DebuggerNonUserCode]
                get
                {
                    return CoreInfoField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<CacheEntry<Tuple<int, FSharpOption<string>>>> MemoryModules
            {
                [DebuggerNonUserCode]
                get
                {
                    return MemoryModulesField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<CacheEntry<FSharpList<InfoTypes.GpuPart>>> Gpus
            {
                [DebuggerNonUserCode]
                get
                {
                    return GpusField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpOption<CacheEntry<FSharpOption<FSharpList<InfoTypes.StoragePart>>>> Storage
            {
                [DebuggerNonUserCode]
                get
                {
                    return StorageField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpOption<CacheEntry<InfoTypes.SystemInfoReadable>> ReadableSummary
            {
                [DebuggerNonUserCode]
                get
                {
                    return ReadableSummaryField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public FSharpOption<CacheEntry<Tuple<FSharpOption<string>, FSharpOption<string>, FSharpOption<string>>>> OsIdentity
            {
                [DebuggerNonUserCode]
                get
                {
                    return OsIdentityField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public FSharpOption<CacheEntry<bool>> IsVirtual
            {
                [DebuggerNonUserCode]
                get
                {
                    return IsVirtualField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public FSharpOption<CacheEntry<bool>> IsPortable
            {
                [DebuggerNonUserCode]
                get
                {
                    return IsPortableField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 9)]
            public FSharpOption<CacheEntry<FSharpOption<InfoTypes.Diagnostics>>> Diagnostics
            {
                [DebuggerNonUserCode]
                get
                {
                    return DiagnosticsField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 10)]
            public FSharpOption<CacheEntry<FSharpOption<InfoTypes.BatteryInfo>>> Battery
            {
                [DebuggerNonUserCode]
                get
                {
                    return BatteryField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 11)]
            public FSharpOption<CacheEntry<FSharpList<InfoTypes.NetworkAdapter>>> NetworkAdapters
            {
                [DebuggerNonUserCode]
                get
                {
                    return NetworkAdaptersField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 12)]
            public FSharpOption<CacheEntry<FSharpList<string>[]>> DeviceLists
            {
                [DebuggerNonUserCode]
                get
                {
                    return DeviceListsField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 13)]
            public FSharpOption<CacheEntry<FSharpOption<string>>> BiosVersion
            {
                [DebuggerNonUserCode]
                get
                {
                    return BiosVersionField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 14)]
            public FSharpOption<CacheEntry<FSharpOption<string>>> Model
            {
                [DebuggerNonUserCode]
                get
                {
                    return ModelField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 15)]
            public FSharpOption<CacheEntry<FSharpOption<BraveBex.SystemInfoReply>>> ServiceReply
            {
                [DebuggerNonUserCode]
                get
                {
                    return ServiceReplyField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 16)]
            public FSharpOption<CacheEntry<FSharpOption<Tuple<string, string>>>> KernelVersion
            {
                [DebuggerNonUserCode]
                get
                {
                    return KernelVersionField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 17)]
            public FSharpOption<CacheEntry<FSharpOption<Tuple<string, string>>>> Locale
            {
                [DebuggerNonUserCode]
                get
                {
                    return LocaleField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 18)]
            public FSharpOption<CacheEntry<FSharpOption<Tuple<string, string, string, string, string>>>> Identifiers
            {
                [DebuggerNonUserCode]
                get
                {
                    return IdentifiersField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 19)]
            public FSharpOption<CacheEntry<string>> MachineId
            {
                [DebuggerNonUserCode]
                get
                {
                    return MachineIdField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 20)]
            public FSharpOption<CacheEntry<FSharpOption<InfoTypes.CpuFeatures>>> CpuFlags
            {
                [DebuggerNonUserCode]
                get
                {
                    return CpuFlagsField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 21)]
            public FSharpOption<CacheEntry<FSharpOption<InfoTypes.ChassisType>>> Chassis
            {
                [DebuggerNonUserCode]
                get
                {
                    return ChassisField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 22)]
            public FSharpOption<CacheEntry<FSharpOption<InfoTypes.TpmInfo>>> Tpm
            {
                [DebuggerNonUserCode]
                get
                {
                    return TpmField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 23)]
            public FSharpOption<CacheEntry<FSharpOption<InfoTypes.BootIntegrity>>> BootIntegrity
            {
                [DebuggerNonUserCode]
                get
                {
                    return BootIntegrityField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 24)]
            public FSharpOption<CacheEntry<FSharpOption<InfoTypes.EndpointSecurity>>> EndpointProtection
            {
                [DebuggerNonUserCode]
                get
                {
                    return EndpointProtectionField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 25)]
            public FSharpOption<CacheEntry<FSharpOption<InfoTypes.OsExtended>>> OsDetails
            {
                [DebuggerNonUserCode]
                get
                {
                    return OsDetailsField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 26)]
            public FSharpOption<CacheEntry<Tuple<int, int>>> Resolution
            {
                [DebuggerNonUserCode]
                get
                {
                    return ResolutionField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 27)]
            public FSharpOption<CacheEntry<FSharpOption<bool>>> FeatureToggle
            {
                [DebuggerNonUserCode]
                get
                {
                    return FeatureToggleField;
                }
            }

            /// <summary>
            /// Index 28 in F# record reflection, the same slot ClearPatchesDigest clears.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 28)]
            public FSharpOption<CacheEntry<FSharpOption<InfoTypes.PatchesDigest>>> Patches
            {
                [DebuggerNonUserCode]
                get
                {
                    return PatchesField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 29)]
            public FSharpOption<CacheEntry<FSharpOption<int>>> Sequence
            {
                [DebuggerNonUserCode]
                get
                {
                    return SequenceField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 30)]
            public FSharpOption<CacheEntry<Renvato.Mac.ProfilerTypes.ObjectRecord>> ProfilerRecord
            {
                [DebuggerNonUserCode]
                get
                {
                    return ProfilerRecordField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 31)]
            public FSharpOption<CacheEntry<string>> ComputerName
            {
                [DebuggerNonUserCode]
                get
                {
                    return ComputerNameField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 32)]
            public FSharpOption<CacheEntry<FSharpOption<int>>> Revision
            {
                [DebuggerNonUserCode]
                get
                {
                    return RevisionField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 33)]
            public FSharpOption<CacheEntry<int>> Generation
            {
                [DebuggerNonUserCode]
                get
                {
                    return GenerationField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 34)]
            public FSharpOption<CacheEntry<FSharpOption<string>>> Label
            {
                [DebuggerNonUserCode]
                get
                {
                    return LabelField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 35)]
            public FSharpOption<CacheEntry<FSharpOption<string>>> Caption
            {
                [DebuggerNonUserCode]
                get
                {
                    return CaptionField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 36)]
            public FSharpOption<CacheEntry<FSharpOption<InfoTypes.Sensors>>> Sensors
            {
                [DebuggerNonUserCode]
                get
                {
                    return SensorsField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 37)]
            public FSharpOption<CacheEntry<int>> Index
            {
                [DebuggerNonUserCode]
                get
                {
                    return IndexField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 38)]
            public FSharpOption<CacheEntry<string>> Vendor
            {
                [DebuggerNonUserCode]
                get
                {
                    return VendorField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 39)]
            public FSharpOption<CacheEntry<FSharpOption<string>>> Alias
            {
                [DebuggerNonUserCode]
                get
                {
                    return AliasField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 40)]
            public FSharpOption<CacheEntry<FSharpOption<string>>> Origin
            {
                [DebuggerNonUserCode]
                get
                {
                    return OriginField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 41)]
            public FSharpOption<CacheEntry<FSharpOption<string>>> Source
            {
                [DebuggerNonUserCode]
                get
                {
                    return SourceField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 42)]
            public FSharpOption<CacheEntry<Tuple<string, int, FSharpOption<int>>>> Endpoint
            {
                [DebuggerNonUserCode]
                get
                {
                    return EndpointField;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 43)]
            public FSharpOption<CacheEntry<FSharpOption<FSharpList<InfoTypes.CacheLevel>>>> CacheLevels
            {
                [DebuggerNonUserCode]
                get
                {
                    return CacheLevelsField;
                }
            }

            /// <summary>
            /// Uses the same looked-up format key as the other ToString overrides in this file, and
            /// prints every field.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SystemInfoSnapshot, string>>(new PrintfFormat<FSharpFunc<SystemInfoSnapshot, string>, Unit, string, string, SystemInfoSnapshot>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Delegates to ComputeSnapshotHash so that the 44-field fold lives in one place.
            /// </summary>
            public int GetHashCode(IEqualityComparer eh)
            {
                if (this != null)
                {
                    // The Unit argument is null, since it carries no data.
                    return SystemInfoCache.ComputeSnapshotHash(eh, this, null);
                }

                return 0;
            }

            /// <summary>
            /// The default hash uses F#'s GenericEqualityComparer, which matches
            /// Equals(SystemInfoSnapshot).
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Compares Architecture, CoreInfo, MemoryModules and Gpus with eh, then continues with
            /// AreStorageFieldsEqual for the remaining 40 fields. Because each entry includes its
            /// expiry, snapshots that hold the same values with different expiry times are not
            /// equal. The nested ifs stop at the first mismatch.
            /// </summary>
            public bool EqualsWithComparer(SystemInfoSnapshot obj, IEqualityComparer eh)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Two null options are equal, while a null against a present entry is not,
                        // so an item cached in one snapshot and missing from the other makes them
                        // differ.
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, ArchitectureField, obj.ArchitectureField))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, CoreInfoField, obj.CoreInfoField))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, MemoryModulesField, obj.MemoryModulesField))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(eh, GpusField, obj.GpusField))
                                    {
                                        // Hands the remaining fields to the helper chain, which
                                        // ends in AreSensorAndCacheFieldsEqual.
                                        return SystemInfoCache.AreStorageFieldsEqual(this, obj, eh, null);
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

                // A null receiver only arises from a non-C# caller; it equals only a null
                // argument.
                return obj == null;
            }

            /// <summary>
            /// A null argument or one of another type gives false, so this never throws on a type
            /// mismatch.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer eh)
            {
                // An as-cast, so a mismatch becomes null and ends in false.
                SystemInfoSnapshot snapshot = obj as SystemInfoSnapshot;
                if (snapshot != null)
                {
                    return EqualsWithComparer(snapshot, eh);
                }

                return false;
            }

            /// <summary>
            /// ER equality behind IEquatable and Equals(object). It checks the first seven fields
            /// here, Architecture through OsIdentity, then continues with AreSystemFieldsEqual,
            /// which starts the nine-nine-nine-ten split over the other 37 fields.
            /// </summary>
            public bool Equals(SystemInfoSnapshot obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // ER semantics keep a NaN inside any payload equal to itself, so this
                        // method stays reflexive.
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(ArchitectureField, obj.ArchitectureField))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(CoreInfoField, obj.CoreInfoField))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(MemoryModulesField, obj.MemoryModulesField))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(GpusField, obj.GpusField))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(StorageField, obj.StorageField))
                                        {
                                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(ReadableSummaryField, obj.ReadableSummaryField))
                                            {
                                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(OsIdentityField, obj.OsIdentityField))
                                                {
                                                    // Reached only after the first seven fields match;
                                                    // the helper chain covers IsVirtual through
                                                    // CacheLevels.
                                                    return SystemInfoCache.AreSystemFieldsEqual(this, obj, null);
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

                    return false;
                }

                // Equal to null only when both sides are null.
                return obj == null;
            }

            /// <summary>
            /// Delegates to the typed overload after an as-cast, so the result agrees with the
            /// parameterless GetHashCode.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                SystemInfoSnapshot snapshot = obj as SystemInfoSnapshot;
                if (snapshot != null)
                {
                    return Equals(snapshot);
                }

                return false;
            }
        }
    }
}
