/*
 * Builds a read-only status report of the bootstrap desired state. GetBootstrapStatus reads the
 * stored records, BuildResourceIndex reads each record's local resources into a map keyed by
 * record name, and BuildBootstrapStatus turns both into a BootstrapStatus that carries cleanup
 * blockers, an auto-update pin flag and one status entry per record. The index has to come from
 * the same record array later passed to BuildBootstrapStatus, because every lookup goes by record
 * name and a name that is missing quietly yields no resources. Resource configs are replaced by a
 * marker whose redacted flag is true, and run ids and errors pass through RedactText. Separately,
 * CanonicalizeJson and ComputeJsonHash sort object keys recursively, so equal JSON values get one
 * compact text and one SHA-256 hex digest.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;
using static Microsoft.FSharp.Core.LanguagePrimitives;

namespace Renvato;

[CompilationMapping(SourceConstructFlags.Module)]
public static partial class BootstrapDesiredState
{
    /// <summary>
    /// One report entry per desired-state record, built by ToDesiredStateStatus and serialized with
    /// the snake_case names given by its JsonProperty attributes. Instances are immutable after
    /// construction. Equality, ordering and hashing all walk the same 13 fields in declaration
    /// order: id, teamId, bootstrapConfigId, bootstrapRunId, actionId, feature, revision,
    /// configHash, desiredStatus, appliedStatus, lastAppliedAt, lastError and resources2. Strings
    /// are always compared ordinally. The later fields are handled by static helpers such as
    /// CompareDesiredStatus, HashDesiredStatus and EqualDesiredStatus, so a field added here must
    /// be added to each of them as well.
    /// </summary>
    [System.Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class BootstrapDesiredStateStatus :
      IEquatable<BootstrapDesiredState.BootstrapDesiredStateStatus>, IStructuralEquatable,
      IComparable<BootstrapDesiredState.BootstrapDesiredStateStatus>, IComparable,
      IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string teamId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string bootstrapConfigId;
        /// <summary>
        /// Holds an F# option, so None is stored as null. ToDesiredStateStatus fills it from the
        /// record's checksum after passing it through NormalizeOptional.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> bootstrapRunId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string actionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string feature;
        /// <summary>
        /// Compared numerically, not as text. For example, revision 3 against revision 5 yields -1
        /// in CompareDesiredStateOrder.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int revision;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string configHash;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string desiredStatus;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string appliedStatus;
        /// <summary>
        /// Either None, or Some of a UTC timestamp that ToDesiredStateStatus formats with the same
        /// format key as ToUtcTimestamp. It stays None when the source record has no expiresAt
        /// value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> lastAppliedAt;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> lastError;
        /// <summary>
        /// Backs the Resources property and is serialized as "resources". Equality and ordering
        /// treat it as an F# structural array, element by element, through
        /// BootstrapLocalResourceStatus equality and comparison.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal BootstrapDesiredState.BootstrapLocalResourceStatus[] resources2;

        /// <summary>
        /// Stores each argument exactly as given. There is no validation, so null strings and null
        /// arrays are accepted here. Null strings hash to 0 and compare ordinally as smaller than
        /// any non-null string. The resources parameter lands in the resources2 field.
        /// </summary>
        public BootstrapDesiredStateStatus(string id, string teamId, string bootstrapConfigId, FSharpOption<string> bootstrapRunId, string actionId, string feature, int revision, string configHash, string desiredStatus, string appliedStatus, FSharpOption<string> lastAppliedAt, FSharpOption<string> lastError, BootstrapDesiredState.BootstrapLocalResourceStatus[] resources) {
            this.id = id;
            this.teamId = teamId;
            this.bootstrapConfigId = bootstrapConfigId;
            this.bootstrapRunId = bootstrapRunId;
            this.actionId = actionId;
            this.feature = feature;
            this.revision = revision;
            this.configHash = configHash;
            this.desiredStatus = desiredStatus;
            this.appliedStatus = appliedStatus;
            this.lastAppliedAt = lastAppliedAt;
            this.lastError = lastError;
            resources2 = resources;
        }

        [JsonProperty("id")]
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Id {
            [DebuggerNonUserCode]
            get { return id; }
        }

        [JsonProperty("team_id")]
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string TeamId {
            [DebuggerNonUserCode]
            get { return teamId; }
        }

        [JsonProperty("bootstrap_config_id")]
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public string BootstrapConfigId {
            [DebuggerNonUserCode]
            get { return bootstrapConfigId; }
        }

        /// <summary>
        /// The option type is kept in the public shape, so the value seen by callers is either None
        /// or Some of the redacted run id.
        /// </summary>
        [JsonProperty("bootstrap_run_id")]
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpOption<string> BootstrapRunId {
            [DebuggerNonUserCode]
            get { return bootstrapRunId; }
        }

        [JsonProperty("action_id")]
        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public string ActionId {
            [DebuggerNonUserCode]
            get { return actionId; }
        }

        [JsonProperty("feature")]
        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public string Feature {
            [DebuggerNonUserCode]
            get { return feature; }
        }

        [JsonProperty("revision")]
        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public int Revision {
            [DebuggerNonUserCode]
            get { return revision; }
        }

        [JsonProperty("config_hash")]
        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public string ConfigHash {
            [DebuggerNonUserCode]
            get { return configHash; }
        }

        [JsonProperty("desired_status")]
        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public string DesiredStatus {
            [DebuggerNonUserCode]
            get { return desiredStatus; }
        }

        [JsonProperty("applied_status")]
        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public string AppliedStatus {
            [DebuggerNonUserCode]
            get { return appliedStatus; }
        }

        [JsonProperty("last_applied_at")]
        [CompilationMapping(SourceConstructFlags.Field, 10)]
        public FSharpOption<string> LastAppliedAt {
            [DebuggerNonUserCode]
            get { return lastAppliedAt; }
        }

        [JsonProperty("last_error")]
        [CompilationMapping(SourceConstructFlags.Field, 11)]
        public FSharpOption<string> LastError {
            [DebuggerNonUserCode]
            get { return lastError; }
        }

        /// <summary>
        /// Each element comes from ToResourceStatus, so its ResourceConfig is always a
        /// RedactedResourceConfig whose Redacted value is true.
        /// </summary>
        [JsonProperty("resources")]
        [CompilationMapping(SourceConstructFlags.Field, 12)]
        public BootstrapDesiredState.BootstrapLocalResourceStatus[] Resources {
            [DebuggerNonUserCode]
            get { return resources2; }
        }

        /// <summary>
        /// Renders the record through F# printf formatting with a format string fetched by key.
        /// Every record and union type in this class uses that same key for ToString.
        /// </summary>
        public override string ToString()
        {
            return PrintFormatToString(new PrintfFormat<FSharpFunc<BootstrapDesiredState.BootstrapDesiredStateStatus, string>, Unit, string, string, BootstrapDesiredState.BootstrapDesiredStateStatus>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// A null obj is not checked here. It reaches CompareDesiredStatus, which returns 1 when
        /// its second argument is null, so a non-null instance sorts after null.
        /// </summary>
        public int CompareTo(BootstrapDesiredState.BootstrapDesiredStateStatus obj)
        {
            if (this == null)
            {
                if (obj == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                return BootstrapDesiredState.CompareDesiredStatus(this, obj, null);
            }
        }

        /// <summary>
        /// Casts first. An argument of another type throws InvalidCastException, while a null
        /// argument passes the cast and yields 1 through the typed overload.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((BootstrapDesiredState.BootstrapDesiredStateStatus)obj);
        }

        /// <summary>
        /// Variant used when F# structural comparison supplies an IComparer. The first four fields
        /// are compared here. The comparer is applied only to the option field; strings still use
        /// CompareOrdinal.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            BootstrapDesiredState.BootstrapDesiredStateStatus other = (BootstrapDesiredState.BootstrapDesiredStateStatus)obj;
            if (this == null)
            {
                if (obj == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else if (obj == null)
            {
                return 1;
            }
            else
            {
                int res = string.CompareOrdinal(id, other.id);
                if (res != 0)
                {
                    return res;
                }
                else
                {
                    res = string.CompareOrdinal(teamId, other.teamId);
                    if (res != 0)
                    {
                        return res;
                    }
                    else
                    {
                        res = string.CompareOrdinal(bootstrapConfigId, other.bootstrapConfigId);
                        if (res != 0)
                        {
                            return res;
                        }
                        else
                        {
                            res = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, bootstrapRunId, other.bootstrapRunId);
                            if (res != 0)
                            {
                                return res;
                            }
                            else
                            {
                                // Passes 0 as the prior result, so CompareDesiredStateOrderWith
                                // does not short-circuit. It continues from actionId through to
                                // the resources array, using the same comparer.
                                return BootstrapDesiredState.CompareDesiredStateOrderWith(comp, this, other, 0, null);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Delegates to HashDesiredStatus, which folds all 13 fields. Records that are equal under
        /// Equals therefore produce equal hashes. String hashes come from string.GetHashCode, which
        /// is randomized per process on modern .NET, so these values must not be stored or compared
        /// across runs.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return BootstrapDesiredState.HashDesiredStatus(comp, this, null);
            }
            else
            {
                return 0;
            }
        }

        public override sealed int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// The run id is checked here, and EqualDesiredStatusWith covers actionId through
        /// resources2. Together they compare all 13 fields, and a mismatch on the first string
        /// fields ends the check early.
        /// </summary>
        public bool EqualsWithComparer(BootstrapDesiredState.BootstrapDesiredStateStatus obj, IEqualityComparer comp)
        {
            if (this == null)
            {
                return obj == null;
            }
            else if (obj == null)
            {
                return false;
            }
            else if (!string.Equals(id, obj.id))
            {
                return false;
            }
            else if (!string.Equals(teamId, obj.teamId))
            {
                return false;
            }
            else if (!string.Equals(bootstrapConfigId, obj.bootstrapConfigId))
            {
                return false;
            }
            else if (!HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, bootstrapRunId, obj.bootstrapRunId))
            {
                return false;
            }
            else
            {
                return BootstrapDesiredState.EqualDesiredStatusWith(this, obj, comp, null);
            }
        }

        /// <summary>
        /// Returns false for null or for any other type; it never throws. A matching object goes
        /// through the comparer-aware path.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (obj is BootstrapDesiredState.BootstrapDesiredStateStatus)
            {
                BootstrapDesiredState.BootstrapDesiredStateStatus other = (BootstrapDesiredState.BootstrapDesiredStateStatus)obj;
                return this.EqualsWithComparer(other, comp);
            }
            return false;
        }

        /// <summary>
        /// Unlike EqualsWithComparer, this overload leaves the run id to EqualDesiredStatus, which
        /// checks it first. Both overloads therefore cover the same fields in slightly different
        /// orders.
        /// </summary>
        public bool Equals(BootstrapDesiredState.BootstrapDesiredStateStatus obj)
        {
            if (this == null)
            {
                return obj == null;
            }
            else if (obj == null)
            {
                return false;
            }
            else if (!string.Equals(id, obj.id))
            {
                return false;
            }
            else if (!string.Equals(teamId, obj.teamId))
            {
                return false;
            }
            else if (!string.Equals(bootstrapConfigId, obj.bootstrapConfigId))
            {
                return false;
            }
            else
            {
                return BootstrapDesiredState.EqualDesiredStatus(this, obj, null);
            }
        }

        /// <summary>
        /// Any other runtime type gives false rather than an exception. This differs from
        /// CompareTo(object), which casts and can throw.
        /// </summary>
        public override sealed bool Equals(object obj)
        {
            if (obj is BootstrapDesiredState.BootstrapDesiredStateStatus)
            {
                BootstrapDesiredState.BootstrapDesiredStateStatus other = (BootstrapDesiredState.BootstrapDesiredStateStatus)obj;
                return this.Equals(other);
            }
            return false;
        }
    }

    /// <summary>
    /// Report entry for one local resource, built only from name, source and path by
    /// ToResourceStatus. Equality and ordering run id, resourceType, resourceId and then
    /// resourceConfig. Strings are compared ordinally and the config is compared by its single
    /// bool.
    /// </summary>
    [System.Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class BootstrapLocalResourceStatus : IEquatable<BootstrapDesiredState.BootstrapLocalResourceStatus>, IStructuralEquatable, IComparable<BootstrapDesiredState.BootstrapLocalResourceStatus>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string resourceType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string resourceId;
        /// <summary>
        /// Always a marker object in reports built here. ToResourceStatus sets it to a config whose
        /// redacted flag is true, so no real configuration is copied into the report.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal BootstrapDesiredState.RedactedResourceConfig resourceConfig;

        public BootstrapLocalResourceStatus(string id, string resourceType, string resourceId, BootstrapDesiredState.RedactedResourceConfig resourceConfig) {
            this.id = id;
            this.resourceType = resourceType;
            this.resourceId = resourceId;
            this.resourceConfig = resourceConfig;
        }

        [JsonProperty("id")]
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Id {
            [DebuggerNonUserCode]
            get { return id; }
        }

        [JsonProperty("resource_type")]
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string ResourceType {
            [DebuggerNonUserCode]
            get { return resourceType; }
        }

        [JsonProperty("resource_id")]
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public string ResourceId {
            [DebuggerNonUserCode]
            get { return resourceId; }
        }

        [JsonProperty("resource_config")]
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public BootstrapDesiredState.RedactedResourceConfig ResourceConfig {
            [DebuggerNonUserCode]
            get { return resourceConfig; }
        }

        public override string ToString()
        {
            return PrintFormatToString(new PrintfFormat<FSharpFunc<BootstrapDesiredState.BootstrapLocalResourceStatus, string>, Unit, string, string, BootstrapDesiredState.BootstrapLocalResourceStatus>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Default ordering. When the three strings tie, the config comparison falls back to F#'s
        /// generic comparer. For example, a redacted config sorts after a non-redacted one, because
        /// 1 - 0 = 1.
        /// </summary>
        public int CompareTo(BootstrapDesiredState.BootstrapLocalResourceStatus obj)
        {
            if (this == null)
            {
                if (obj == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else if (obj == null)
            {
                return 1;
            }
            else
            {
                int res = string.CompareOrdinal(id, obj.id);
                if (res != 0)
                {
                    return res;
                }
                else
                {
                    res = string.CompareOrdinal(resourceType, obj.resourceType);
                    if (res != 0)
                    {
                        return res;
                    }
                    else
                    {
                        res = string.CompareOrdinal(resourceId, obj.resourceId);
                        if (res != 0)
                        {
                            return res;
                        }
                        else
                        {
                            return resourceConfig.CompareTo(obj.resourceConfig, LanguagePrimitives.GenericComparer);
                        }
                    }
                }
            }
        }

        public int CompareTo(object obj)
        {
            return this.CompareTo((BootstrapDesiredState.BootstrapLocalResourceStatus)obj);
        }

        /// <summary>
        /// Same field order as the typed overload, but the supplied comparer is passed down to the
        /// resource config comparison.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            BootstrapDesiredState.BootstrapLocalResourceStatus other = (BootstrapDesiredState.BootstrapLocalResourceStatus)obj;
            if (this == null)
            {
                if (obj == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else if (obj == null)
            {
                return 1;
            }
            else
            {
                int res = string.CompareOrdinal(id, other.id);
                if (res != 0)
                {
                    return res;
                }
                else
                {
                    res = string.CompareOrdinal(resourceType, other.resourceType);
                    if (res != 0)
                    {
                        return res;
                    }
                    else
                    {
                        res = string.CompareOrdinal(resourceId, other.resourceId);
                        if (res != 0)
                        {
                            return res;
                        }
                        else
                        {
                            return resourceConfig.CompareTo(other.resourceConfig, comp);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fields are folded in reverse order: resourceConfig first, id last. Each step adds a
        /// fixed constant, the field hash and (num &lt;&lt; 6) + (num &gt;&gt; 2) of the running
        /// value, with int arithmetic that wraps. For example, a redacted config hashes to
        /// -1640531526, so the first step gives -1640531527 + -1640531526 + 0, which wraps to
        /// 1013904243.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                num = ((-1640531527 + resourceConfig.GetHashCode(comp)) + ((num << 6) + (num >> 2)));
                num = ((-1640531527 + (!((object)resourceId == null) ? resourceId.GetHashCode() : 0)) + ((num << 6) + (num >> 2)));
                num = ((-1640531527 + (!((object)resourceType == null) ? resourceType.GetHashCode() : 0)) + ((num << 6) + (num >> 2)));
                num = ((-1640531527 + (!((object)id == null) ? id.GetHashCode() : 0)) + ((num << 6) + (num >> 2)));
                return num;
            }
            else
            {
                return 0;
            }
        }

        public override sealed int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// The comparer is passed to the config check, but RedactedResourceConfig compares only its
        /// bool, so the result is the same as Equals.
        /// </summary>
        public bool EqualsWithComparer(BootstrapDesiredState.BootstrapLocalResourceStatus obj, IEqualityComparer comp)
        {
            if (this == null)
            {
                return obj == null;
            }
            else if (obj == null)
            {
                return false;
            }
            else if (!string.Equals(id, obj.id))
            {
                return false;
            }
            else if (!string.Equals(resourceType, obj.resourceType))
            {
                return false;
            }
            else if (!string.Equals(resourceId, obj.resourceId))
            {
                return false;
            }
            else
            {
                return resourceConfig.EqualsWithComparer(obj.resourceConfig, comp);
            }
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (obj is BootstrapDesiredState.BootstrapLocalResourceStatus)
            {
                BootstrapDesiredState.BootstrapLocalResourceStatus other = (BootstrapDesiredState.BootstrapLocalResourceStatus)obj;
                return this.EqualsWithComparer(other, comp);
            }
            return false;
        }

        public bool Equals(BootstrapDesiredState.BootstrapLocalResourceStatus obj)
        {
            if (this == null)
            {
                return obj == null;
            }
            else if (obj == null)
            {
                return false;
            }
            else if (!string.Equals(id, obj.id))
            {
                return false;
            }
            else if (!string.Equals(resourceType, obj.resourceType))
            {
                return false;
            }
            else if (!string.Equals(resourceId, obj.resourceId))
            {
                return false;
            }
            else
            {
                return resourceConfig.Equals(obj.resourceConfig);
            }
        }

        public override sealed bool Equals(object obj)
        {
            if (obj is BootstrapDesiredState.BootstrapLocalResourceStatus)
            {
                BootstrapDesiredState.BootstrapLocalResourceStatus other = (BootstrapDesiredState.BootstrapLocalResourceStatus)obj;
                return this.Equals(other);
            }
            return false;
        }
    }

    /// <summary>
    /// Top-level report returned by GetBootstrapStatus. BuildBootstrapStatus always sets
    /// SchemaVersion to 1, cleanupAllowed to whether the blocker list is empty, and DesiredState to
    /// one entry per record, in input order. Ordering compares schemaVersion first, then
    /// generatedAt as ordinal text, then the remaining fields in declaration order.
    /// </summary>
    [System.Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class BootstrapStatus : IEquatable<BootstrapDesiredState.BootstrapStatus>, IStructuralEquatable, IComparable<BootstrapDesiredState.BootstrapStatus>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int schemaVersion;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string generatedAt;
        /// <summary>
        /// Derived, not independent. BuildBootstrapStatus sets it true exactly when cleanupBlockers
        /// is empty, so the two must be kept in step if either source changes.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool cleanupAllowed;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal BootstrapDesiredState.CleanupBlocker[] cleanupBlockers;
        /// <summary>
        /// True when at least one record passes IsAutoUpdateDisabled, meaning its feature flag
        /// reads explicitly false.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool residentClientAutoUpdatePinned;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal BootstrapDesiredState.BootstrapDesiredStateStatus[] desiredState;

        public BootstrapStatus(int schemaVersion, string generatedAt, bool cleanupAllowed, BootstrapDesiredState.CleanupBlocker[] cleanupBlockers, bool residentClientAutoUpdatePinned, BootstrapDesiredState.BootstrapDesiredStateStatus[] desiredState) {
            this.schemaVersion = schemaVersion;
            this.generatedAt = generatedAt;
            this.cleanupAllowed = cleanupAllowed;
            this.cleanupBlockers = cleanupBlockers;
            this.residentClientAutoUpdatePinned = residentClientAutoUpdatePinned;
            this.desiredState = desiredState;
        }

        [JsonProperty("schema_version")]
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public int SchemaVersion {
            [DebuggerNonUserCode]
            get { return schemaVersion; }
        }

        [JsonProperty("generated_at")]
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string GeneratedAt {
            [DebuggerNonUserCode]
            get { return generatedAt; }
        }

        [JsonProperty("cleanup_allowed")]
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public bool CleanupAllowed {
            [DebuggerNonUserCode]
            get { return cleanupAllowed; }
        }

        [JsonProperty("cleanup_blockers")]
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public BootstrapDesiredState.CleanupBlocker[] CleanupBlockers {
            [DebuggerNonUserCode]
            get { return cleanupBlockers; }
        }

        [JsonProperty("resident_client_auto_update_pinned")]
        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public bool ResidentClientAutoUpdatePinned {
            [DebuggerNonUserCode]
            get { return residentClientAutoUpdatePinned; }
        }

        [JsonProperty("desired_state")]
        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public BootstrapDesiredState.BootstrapDesiredStateStatus[] DesiredState {
            [DebuggerNonUserCode]
            get { return desiredState; }
        }

        public override string ToString()
        {
            return PrintFormatToString(new PrintfFormat<FSharpFunc<BootstrapDesiredState.BootstrapStatus, string>, Unit, string, string, BootstrapDesiredState.BootstrapStatus>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(BootstrapDesiredState.BootstrapStatus obj)
        {
            if (this == null)
            {
                if (obj == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else if (obj == null)
            {
                return 1;
            }
            else
            {
                // Three-way comparison without subtraction. For example, a schema version of 1
                // against 2 yields -1, and equal versions move on to CompareBootstrapStatus.
                int res = (schemaVersion > obj.schemaVersion ? 1 : (schemaVersion < obj.schemaVersion ? -1 : 0));
                if (res != 0)
                {
                    return res;
                }
                else
                {
                    return BootstrapDesiredState.CompareBootstrapStatus(this, obj, null);
                }
            }
        }

        public int CompareTo(object obj)
        {
            return this.CompareTo((BootstrapDesiredState.BootstrapStatus)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            BootstrapDesiredState.BootstrapStatus other = (BootstrapDesiredState.BootstrapStatus)obj;
            if (this == null)
            {
                if (obj == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else if (obj == null)
            {
                return 1;
            }
            else
            {
                int res = (schemaVersion > (other.schemaVersion) ? 1 : (schemaVersion < (other.schemaVersion) ? -1 : 0));
                if (res != 0)
                {
                    return res;
                }
                else
                {
                    return BootstrapDesiredState.CompareBootstrapStatusWith(comp, this, other, null);
                }
            }
        }

        /// <summary>
        /// Folds desiredState first and schemaVersion last, using the same mixing step as the other
        /// records. Booleans contribute 1 or 0, and the schema version is added as its raw int
        /// value.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                num = ((-1640531527 + HashCompare.GenericHashWithComparerIntrinsic<BootstrapDesiredState.BootstrapDesiredStateStatus[]>(comp, desiredState)) + ((num << 6) + (num >> 2)));
                num = ((-1640531527 + (residentClientAutoUpdatePinned ? 1 : 0)) + ((num << 6) + (num >> 2)));
                num = ((-1640531527 + HashCompare.GenericHashWithComparerIntrinsic<BootstrapDesiredState.CleanupBlocker[]>(comp, cleanupBlockers)) + ((num << 6) + (num >> 2)));
                num = ((-1640531527 + (cleanupAllowed ? 1 : 0)) + ((num << 6) + (num >> 2)));
                num = ((-1640531527 + (!((object)generatedAt == null) ? generatedAt.GetHashCode() : 0)) + ((num << 6) + (num >> 2)));
                num = ((-1640531527 + schemaVersion) + ((num << 6) + (num >> 2)));
                return num;
            }
            else
            {
                return 0;
            }
        }

        public override sealed int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool EqualsWithComparer(BootstrapDesiredState.BootstrapStatus obj, IEqualityComparer comp)
        {
            if (this == null)
            {
                return obj == null;
            }
            else if (obj == null)
            {
                return false;
            }
            else if (schemaVersion != obj.schemaVersion)
            {
                return false;
            }
            else if (!string.Equals(generatedAt, obj.generatedAt))
            {
                return false;
            }
            else if (cleanupAllowed != obj.cleanupAllowed)
            {
                return false;
            }
            else if (!HashCompare.GenericEqualityWithComparerIntrinsic<BootstrapDesiredState.CleanupBlocker[]>(comp, cleanupBlockers, obj.cleanupBlockers))
            {
                return false;
            }
            else if (residentClientAutoUpdatePinned != obj.residentClientAutoUpdatePinned)
            {
                return false;
            }
            else
            {
                return HashCompare.GenericEqualityWithComparerIntrinsic<BootstrapDesiredState.BootstrapDesiredStateStatus[]>(comp, desiredState, obj.desiredState);
            }
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (obj is BootstrapDesiredState.BootstrapStatus)
            {
                BootstrapDesiredState.BootstrapStatus other = (BootstrapDesiredState.BootstrapStatus)obj;
                return this.EqualsWithComparer(other, comp);
            }
            return false;
        }

        /// <summary>
        /// The arrays are compared with F# structural equality, element by element, so two reports
        /// with equal blockers and entries in the same order are equal even when the arrays are
        /// different instances.
        /// </summary>
        public bool Equals(BootstrapDesiredState.BootstrapStatus obj)
        {
            if (this == null)
            {
                return obj == null;
            }
            else if (obj == null)
            {
                return false;
            }
            else if (schemaVersion != obj.schemaVersion)
            {
                return false;
            }
            else if (!string.Equals(generatedAt, obj.generatedAt))
            {
                return false;
            }
            else if (cleanupAllowed != obj.cleanupAllowed)
            {
                return false;
            }
            else if (!HashCompare.GenericEqualityERIntrinsic<BootstrapDesiredState.CleanupBlocker[]>(cleanupBlockers, obj.cleanupBlockers))
            {
                return false;
            }
            else if (residentClientAutoUpdatePinned != obj.residentClientAutoUpdatePinned)
            {
                return false;
            }
            else
            {
                return HashCompare.GenericEqualityERIntrinsic<BootstrapDesiredState.BootstrapDesiredStateStatus[]>(desiredState, obj.desiredState);
            }
        }

        public override sealed bool Equals(object obj)
        {
            if (obj is BootstrapDesiredState.BootstrapStatus)
            {
                BootstrapDesiredState.BootstrapStatus other = (BootstrapDesiredState.BootstrapStatus)obj;
                return this.Equals(other);
            }
            return false;
        }
    }

    /// <summary>
    /// One reason cleanup is blocked. CreateStateBlocker produces state-level entries with None for
    /// resourceType and resourceId. CreateResourceBlocker produces resource-level entries with Some
    /// of the resource's source and path. The two kinds carry different type strings. Ordering and
    /// equality walk all nine fields in declaration order through the static helpers near the end
    /// of the class.
    /// </summary>
    [System.Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class CleanupBlocker : IEquatable<BootstrapDesiredState.CleanupBlocker>, IStructuralEquatable, IComparable<BootstrapDesiredState.CleanupBlocker>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string type;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string desiredStateId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string teamId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string bootstrapConfigId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string actionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string feature;
        /// <summary>
        /// Some only for resource-level blockers, where it holds the resource's source string; None
        /// for state-level blockers.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> resourceType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> resourceId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string reason;

        public CleanupBlocker(string type, string desiredStateId, string teamId, string bootstrapConfigId, string actionId, string feature, FSharpOption<string> resourceType, FSharpOption<string> resourceId, string reason) {
            this.type = type;
            this.desiredStateId = desiredStateId;
            this.teamId = teamId;
            this.bootstrapConfigId = bootstrapConfigId;
            this.actionId = actionId;
            this.feature = feature;
            this.resourceType = resourceType;
            this.resourceId = resourceId;
            this.reason = reason;
        }

        [JsonProperty("type")]
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Type {
            [DebuggerNonUserCode]
            get { return type; }
        }

        [JsonProperty("desired_state_id")]
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string DesiredStateId {
            [DebuggerNonUserCode]
            get { return desiredStateId; }
        }

        [JsonProperty("team_id")]
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public string TeamId {
            [DebuggerNonUserCode]
            get { return teamId; }
        }

        [JsonProperty("bootstrap_config_id")]
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public string BootstrapConfigId {
            [DebuggerNonUserCode]
            get { return bootstrapConfigId; }
        }

        [JsonProperty("action_id")]
        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public string ActionId {
            [DebuggerNonUserCode]
            get { return actionId; }
        }

        [JsonProperty("feature")]
        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public string Feature {
            [DebuggerNonUserCode]
            get { return feature; }
        }

        [JsonProperty("resource_type")]
        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public FSharpOption<string> ResourceType {
            [DebuggerNonUserCode]
            get { return resourceType; }
        }

        [JsonProperty("resource_id")]
        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public FSharpOption<string> ResourceId {
            [DebuggerNonUserCode]
            get { return resourceId; }
        }

        [JsonProperty("reason")]
        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public string Reason {
            [DebuggerNonUserCode]
            get { return reason; }
        }

        public override string ToString()
        {
            return PrintFormatToString(new PrintfFormat<FSharpFunc<BootstrapDesiredState.CleanupBlocker, string>, Unit, string, string, BootstrapDesiredState.CleanupBlocker>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// A null obj is handled inside CompareCleanupBlockers, which returns 1, so a non-null
        /// blocker sorts after null.
        /// </summary>
        public int CompareTo(BootstrapDesiredState.CleanupBlocker obj)
        {
            if (this == null)
            {
                if (obj == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                return BootstrapDesiredState.CompareCleanupBlockers(this, obj, null);
            }
        }

        public int CompareTo(object obj)
        {
            return this.CompareTo((BootstrapDesiredState.CleanupBlocker)obj);
        }

        /// <summary>
        /// Passes both the untyped argument and its cast. CompareCleanupBlockersWith tests the
        /// untyped one for null before reading fields from the cast.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            BootstrapDesiredState.CleanupBlocker other = (BootstrapDesiredState.CleanupBlocker)obj;
            if (this == null)
            {
                if (obj == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                return BootstrapDesiredState.CompareCleanupBlockersWith(comp, this, obj, other, null);
            }
        }

        /// <summary>
        /// HashCleanupBlocker folds the same nine fields that equality checks, so equal blockers
        /// hash the same within one process.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return BootstrapDesiredState.HashCleanupBlocker(comp, this, null);
            }
            else
            {
                return 0;
            }
        }

        public override sealed int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool EqualsWithComparer(BootstrapDesiredState.CleanupBlocker obj, IEqualityComparer comp)
        {
            if (this == null)
            {
                return obj == null;
            }
            else if (obj == null)
            {
                return false;
            }
            else
            {
                return BootstrapDesiredState.EqualCleanupBlockersWith(this, obj, comp, null);
            }
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (obj is BootstrapDesiredState.CleanupBlocker)
            {
                BootstrapDesiredState.CleanupBlocker other = (BootstrapDesiredState.CleanupBlocker)obj;
                return this.EqualsWithComparer(other, comp);
            }
            return false;
        }

        /// <summary>
        /// There is no null check here. EqualCleanupBlockers returns false when obj is null.
        /// </summary>
        public bool Equals(BootstrapDesiredState.CleanupBlocker obj)
        {
            if (this == null)
            {
                return obj == null;
            }
            else
            {
                return BootstrapDesiredState.EqualCleanupBlockers(this, obj, null);
            }
        }

        public override sealed bool Equals(object obj)
        {
            if (obj is BootstrapDesiredState.CleanupBlocker)
            {
                BootstrapDesiredState.CleanupBlocker other = (BootstrapDesiredState.CleanupBlocker)obj;
                return this.Equals(other);
            }
            return false;
        }
    }

    /// <summary>
    /// Result of one lifecycle step: an optional detail, a kind, a retryable flag and an optional
    /// reason. Unlike the other records, it has no JsonProperty names. Ordering runs detail, kind
    /// by tag, retryable with false before true, then reason.
    /// </summary>
    [System.Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class LifecycleOutcome : IEquatable<BootstrapDesiredState.LifecycleOutcome>, IStructuralEquatable, IComparable<BootstrapDesiredState.LifecycleOutcome>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> detail;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal BootstrapDesiredState.LifecycleOutcomeKind kind;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool retryable;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> reason;

        public LifecycleOutcome(FSharpOption<string> detail, BootstrapDesiredState.LifecycleOutcomeKind kind, bool retryable, FSharpOption<string> reason) {
            this.detail = detail;
            this.kind = kind;
            this.retryable = retryable;
            this.reason = reason;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public FSharpOption<string> Detail {
            [DebuggerNonUserCode]
            get { return detail; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public BootstrapDesiredState.LifecycleOutcomeKind Kind {
            [DebuggerNonUserCode]
            get { return kind; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public bool Retryable {
            [DebuggerNonUserCode]
            get { return retryable; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpOption<string> Reason {
            [DebuggerNonUserCode]
            get { return reason; }
        }

        public override string ToString()
        {
            return PrintFormatToString(new PrintfFormat<FSharpFunc<BootstrapDesiredState.LifecycleOutcome, string>, Unit, string, string, BootstrapDesiredState.LifecycleOutcome>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(BootstrapDesiredState.LifecycleOutcome obj)
        {
            if (this == null)
            {
                if (obj == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else if (obj == null)
            {
                return 1;
            }
            else
            {
                // Detail is compared before kind. Two outcomes with different details therefore
                // order by detail text even when their kinds differ. Option comparison places None
                // before Some.
                int res = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, detail, obj.detail);
                if (res != 0)
                {
                    return res;
                }
                else
                {
                    res = kind.CompareTo(obj.kind, LanguagePrimitives.GenericComparer);
                    if (res != 0)
                    {
                        return res;
                    }
                    else
                    {
                        // Maps the flags to 0 or 1 and subtracts. For example, false against true
                        // gives 0 - 1 = -1.
                        res = (retryable ? 1 : 0) - (obj.retryable ? 1 : 0);
                        if (res != 0)
                        {
                            return res;
                        }
                        else
                        {
                            return HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, reason, obj.reason);
                        }
                    }
                }
            }
        }

        public int CompareTo(object obj)
        {
            return this.CompareTo((BootstrapDesiredState.LifecycleOutcome)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            BootstrapDesiredState.LifecycleOutcome other = (BootstrapDesiredState.LifecycleOutcome)obj;
            if (this == null)
            {
                if (obj == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else if (obj == null)
            {
                return 1;
            }
            else
            {
                int res = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, detail, other.detail);
                if (res != 0)
                {
                    return res;
                }
                else
                {
                    res = kind.CompareTo(other.kind, comp);
                    if (res != 0)
                    {
                        return res;
                    }
                    else
                    {
                        res = (retryable ? 1 : 0) - (other.retryable ? 1 : 0);
                        if (res != 0)
                        {
                            return res;
                        }
                        else
                        {
                            return HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, reason, other.reason);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Folds reason first and detail last. The kind contributes its tag, which is 0 to 4.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                num = ((-1640531527 + HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, reason)) + ((num << 6) + (num >> 2)));
                num = ((-1640531527 + (retryable ? 1 : 0)) + ((num << 6) + (num >> 2)));
                num = ((-1640531527 + kind.GetHashCode(comp)) + ((num << 6) + (num >> 2)));
                num = ((-1640531527 + HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, detail)) + ((num << 6) + (num >> 2)));
                return num;
            }
            else
            {
                return 0;
            }
        }

        public override sealed int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool EqualsWithComparer(BootstrapDesiredState.LifecycleOutcome obj, IEqualityComparer comp)
        {
            if (this == null)
            {
                return obj == null;
            }
            else if (obj == null)
            {
                return false;
            }
            else if (!HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, detail, obj.detail))
            {
                return false;
            }
            else if (!kind.EqualsWithComparer(obj.kind, comp))
            {
                return false;
            }
            else if (retryable != obj.retryable)
            {
                return false;
            }
            else
            {
                return HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, reason, obj.reason);
            }
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (obj is BootstrapDesiredState.LifecycleOutcome)
            {
                BootstrapDesiredState.LifecycleOutcome other = (BootstrapDesiredState.LifecycleOutcome)obj;
                return this.EqualsWithComparer(other, comp);
            }
            return false;
        }

        public bool Equals(BootstrapDesiredState.LifecycleOutcome obj)
        {
            if (this == null)
            {
                return obj == null;
            }
            else if (obj == null)
            {
                return false;
            }
            else if (!HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(detail, obj.detail))
            {
                return false;
            }
            else if (!kind.Equals(obj.kind))
            {
                return false;
            }
            else if (retryable != obj.retryable)
            {
                return false;
            }
            else
            {
                return HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(reason, obj.reason);
            }
        }

        public override sealed bool Equals(object obj)
        {
            if (obj is BootstrapDesiredState.LifecycleOutcome)
            {
                BootstrapDesiredState.LifecycleOutcome other = (BootstrapDesiredState.LifecycleOutcome)obj;
                return this.Equals(other);
            }
            return false;
        }
    }

    /// <summary>
    /// Five-case union with no case data. Each case is a shared static instance, and Tag is 0 for
    /// Succeeded, 1 for Failed, 2 for Skipped, 3 for Blocked and 4 for TimedOut. Equality, hashing
    /// and ordering use only the tag, so order follows declaration order.
    /// </summary>
    [System.Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class LifecycleOutcomeKind : IEquatable<BootstrapDesiredState.LifecycleOutcomeKind>, IStructuralEquatable, IComparable<BootstrapDesiredState.LifecycleOutcomeKind>, IComparable, IStructuralComparable
    {
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static BootstrapDesiredState.LifecycleOutcomeKind Succeeded {
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            [DebuggerNonUserCode]
            get { return succeededCase; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsSucceeded {
            [DebuggerNonUserCode]
            get { return this.Tag == 0; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static BootstrapDesiredState.LifecycleOutcomeKind Failed {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            [DebuggerNonUserCode]
            get { return failedCase; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsFailed {
            [DebuggerNonUserCode]
            get { return this.Tag == 1; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static BootstrapDesiredState.LifecycleOutcomeKind Skipped {
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            [DebuggerNonUserCode]
            get { return skippedCase; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsSkipped {
            [DebuggerNonUserCode]
            get { return this.Tag == 2; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static BootstrapDesiredState.LifecycleOutcomeKind Blocked {
            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            [DebuggerNonUserCode]
            get { return blockedCase; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsBlocked {
            [DebuggerNonUserCode]
            get { return this.Tag == 3; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static BootstrapDesiredState.LifecycleOutcomeKind TimedOut {
            [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
            [DebuggerNonUserCode]
            get { return timedOutCase; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsTimedOut {
            [DebuggerNonUserCode]
            get { return this.Tag == 4; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag {
            [DebuggerNonUserCode]
            get { return this._tag; }
        }

        /// <summary>
        /// The case number. It is the only state in this type and drives every Is* property,
        /// comparison, equality and hash.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;
        /// <summary>
        /// One instance per case, created once when the type is initialized. The static case
        /// properties return these, but equality still compares tags, not references.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly BootstrapDesiredState.LifecycleOutcomeKind succeededCase = new BootstrapDesiredState.LifecycleOutcomeKind(0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly BootstrapDesiredState.LifecycleOutcomeKind failedCase = new BootstrapDesiredState.LifecycleOutcomeKind(1);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly BootstrapDesiredState.LifecycleOutcomeKind skippedCase = new BootstrapDesiredState.LifecycleOutcomeKind(2);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly BootstrapDesiredState.LifecycleOutcomeKind blockedCase = new BootstrapDesiredState.LifecycleOutcomeKind(3);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly BootstrapDesiredState.LifecycleOutcomeKind timedOutCase = new BootstrapDesiredState.LifecycleOutcomeKind(4);

        /// <summary>
        /// Internal, so code outside the assembly cannot create cases. Inside the assembly, any int
        /// is stored as it is given.
        /// </summary>
        [DebuggerNonUserCode]
        internal LifecycleOutcomeKind(int tag) {
            this._tag = tag;
        }

        /// <summary>
        /// Called by the DebuggerDisplay attribute on this type. It formats the case through printf
        /// with a separate format key from ToString.
        /// </summary>
        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            return PrintFormatToString(new PrintfFormat<FSharpFunc<BootstrapDesiredState.LifecycleOutcomeKind, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
        }

        public override string ToString()
        {
            return PrintFormatToString(new PrintfFormat<FSharpFunc<BootstrapDesiredState.LifecycleOutcomeKind, string>, Unit, string, string, BootstrapDesiredState.LifecycleOutcomeKind>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(BootstrapDesiredState.LifecycleOutcomeKind obj)
        {
            if (this == null)
            {
                if (obj == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else if (obj == null)
            {
                return 1;
            }
            else
            {
                // The result is the difference of the tags. For example, Succeeded against
                // TimedOut gives 0 - 4 = -4, so callers must test only the sign.
                int tag1 = this._tag;
                int tag2 = obj._tag;
                if (tag1 == tag2)
                {
                    return 0;
                }
                else
                {
                    return tag1 - tag2;
                }
            }
        }

        public int CompareTo(object obj)
        {
            return this.CompareTo((BootstrapDesiredState.LifecycleOutcomeKind)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            BootstrapDesiredState.LifecycleOutcomeKind other = (BootstrapDesiredState.LifecycleOutcomeKind)obj;
            if (this == null)
            {
                if (obj == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else if (obj == null)
            {
                return 1;
            }
            else
            {
                int tag1 = this._tag;
                int tag2 = other._tag;
                if (tag1 == tag2)
                {
                    return 0;
                }
                else
                {
                    return tag1 - tag2;
                }
            }
        }

        /// <summary>
        /// The hash is the tag itself, 0 to 4. The comparer is not used.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return this._tag;
            }
            else
            {
                return 0;
            }
        }

        public override sealed int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool EqualsWithComparer(BootstrapDesiredState.LifecycleOutcomeKind obj, IEqualityComparer comp)
        {
            if (this == null)
            {
                return obj == null;
            }
            else if (obj == null)
            {
                return false;
            }
            else
            {
                int tag1 = this._tag;
                int tag2 = obj._tag;
                return tag1 == tag2;
            }
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (obj is BootstrapDesiredState.LifecycleOutcomeKind)
            {
                BootstrapDesiredState.LifecycleOutcomeKind obj2 = (BootstrapDesiredState.LifecycleOutcomeKind)obj;
                return this.EqualsWithComparer(obj2, comp);
            }
            return false;
        }

        public bool Equals(BootstrapDesiredState.LifecycleOutcomeKind obj)
        {
            if (this == null)
            {
                return obj == null;
            }
            else if (obj == null)
            {
                return false;
            }
            else
            {
                int tag1 = this._tag;
                int tag2 = obj._tag;
                return tag1 == tag2;
            }
        }

        public override sealed bool Equals(object obj)
        {
            if (obj is BootstrapDesiredState.LifecycleOutcomeKind)
            {
                BootstrapDesiredState.LifecycleOutcomeKind obj2 = (BootstrapDesiredState.LifecycleOutcomeKind)obj;
                return this.Equals(obj2);
            }
            return false;
        }
    }

    /// <summary>
    /// Single-flag marker that stands in for a resource's configuration in the report.
    /// ToResourceStatus always builds it with redacted set to true.
    /// </summary>
    [System.Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class RedactedResourceConfig : IEquatable<BootstrapDesiredState.RedactedResourceConfig>, IStructuralEquatable, IComparable<BootstrapDesiredState.RedactedResourceConfig>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool redacted;

        public RedactedResourceConfig(bool redacted) {
            this.redacted = redacted;
        }

        [JsonProperty("redacted")]
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public bool Redacted {
            [DebuggerNonUserCode]
            get { return redacted; }
        }

        public override string ToString()
        {
            return PrintFormatToString(new PrintfFormat<FSharpFunc<BootstrapDesiredState.RedactedResourceConfig, string>, Unit, string, string, BootstrapDesiredState.RedactedResourceConfig>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int CompareTo(BootstrapDesiredState.RedactedResourceConfig obj)
        {
            if (this == null)
            {
                if (obj == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else if (obj == null)
            {
                return 1;
            }
            else
            {
                // false sorts before true. For example, false against true gives 0 - 1 = -1.
                return (redacted ? 1 : 0) - (obj.redacted ? 1 : 0);
            }
        }

        public int CompareTo(object obj)
        {
            return this.CompareTo((BootstrapDesiredState.RedactedResourceConfig)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            BootstrapDesiredState.RedactedResourceConfig other = (BootstrapDesiredState.RedactedResourceConfig)obj;
            if (this == null)
            {
                if (obj == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else if (obj == null)
            {
                return 1;
            }
            else
            {
                return (redacted ? 1 : 0) - (other.redacted ? 1 : 0);
            }
        }

        /// <summary>
        /// With only one field, the hash is the constant plus the flag. A redacted value gives
        /// -1640531526 and a non-redacted value gives -1640531527.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                num = ((-1640531527 + (redacted ? 1 : 0)) + ((num << 6) + (num >> 2)));
                return num;
            }
            else
            {
                return 0;
            }
        }

        public override sealed int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool EqualsWithComparer(BootstrapDesiredState.RedactedResourceConfig obj, IEqualityComparer comp)
        {
            if (this == null)
            {
                return obj == null;
            }
            else if (obj == null)
            {
                return false;
            }
            else
            {
                return redacted == obj.redacted;
            }
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (obj is BootstrapDesiredState.RedactedResourceConfig)
            {
                BootstrapDesiredState.RedactedResourceConfig other = (BootstrapDesiredState.RedactedResourceConfig)obj;
                return this.EqualsWithComparer(other, comp);
            }
            return false;
        }

        public bool Equals(BootstrapDesiredState.RedactedResourceConfig obj)
        {
            if (this == null)
            {
                return obj == null;
            }
            else if (obj == null)
            {
                return false;
            }
            else
            {
                return redacted == obj.redacted;
            }
        }

        public override sealed bool Equals(object obj)
        {
            if (obj is BootstrapDesiredState.RedactedResourceConfig)
            {
                BootstrapDesiredState.RedactedResourceConfig other = (BootstrapDesiredState.RedactedResourceConfig)obj;
                return this.Equals(other);
            }
            return false;
        }
    }

    /// <summary>
    /// Closure used by CollectCleanupBlockers. It carries the resource index so each record can
    /// look up its own resources by name.
    /// </summary>
    [System.Serializable]
    internal sealed class ResourceCleanupMapper : FSharpFunc<BootstrapDesiredStateRecord, CleanupBlocker[]>
    {
        public FSharpMap<string, BootstrapLocalResourceRecord[]> resourcesByStateId;

        internal ResourceCleanupMapper(FSharpMap<string, BootstrapLocalResourceRecord[]> resourcesByStateId)
        {
            this.resourcesByStateId = resourcesByStateId;
        }

        /// <summary>
        /// Builds the blockers for one record. First comes at most one state-level blocker, from
        /// GetBlockerReason. Then comes one blocker per resource that LocalResourceBlockerSelector
        /// picks, in resource order. For example, a record whose description is a blocking type and
        /// that has two resources, one of a local type, yields three blockers: one for the state
        /// and one for each resource.
        /// </summary>
        public override CleanupBlocker[] Invoke(BootstrapDesiredStateRecord state)
        {
            // A record with no entry in the index gets an empty array. It can still get a
            // state-level blocker, through the pinned-update check.
            BootstrapLocalResourceRecord[] resources = BootstrapDesiredState.GetResourcesForState(resourcesByStateId, state.name);
            FSharpOption<string> reason = BootstrapDesiredState.GetBlockerReason(state, resources);
            FSharpList<CleanupBlocker> stateBlockers;
            if (reason == null)
            {
                stateBlockers = FSharpList<CleanupBlocker>.Empty;
            }
            else
            {
                stateBlockers = FSharpList<CleanupBlocker>.Cons(BootstrapDesiredState.CreateStateBlocker(state, reason.Value), FSharpList<CleanupBlocker>.Empty);
            }
            FSharpList<CleanupBlocker> resourceBlockers = ArrayModule.ToList<CleanupBlocker>(ArrayModule.Choose<BootstrapLocalResourceRecord, CleanupBlocker>(new LocalResourceBlockerSelector(state, resources), resources));
            // State-level blockers always come before resource-level ones for the same record.
            // Callers that read the first blocker rely on this order.
            return ListModule.ToArray<CleanupBlocker>(Operators.op_Append<CleanupBlocker>(stateBlockers, resourceBlockers));
        }
    }

    /// <summary>
    /// Orders JSON properties by name with ordinal char comparison, which is culture-independent.
    /// For example, "B" sorts before "a", because 'B' is 66 and 'a' is 97. A single shared instance
    /// is kept, since the comparer holds no state.
    /// </summary>
    [System.Serializable]
    internal sealed class JPropertyNameComparer : OptimizedClosures.FSharpFunc<JProperty, JProperty, int>
    {
        internal static readonly JPropertyNameComparer Instance = new JPropertyNameComparer();

        internal JPropertyNameComparer()
        {
        }

        public override int Invoke(JProperty left, JProperty right)
        {
            return StringComparer.Ordinal.Compare(left.Name, right.Name);
        }
    }

    /// <summary>
    /// Closure for SortJsonKeys. It fills a fresh object from properties that arrive already sorted
    /// by name, so insertion order becomes the output order.
    /// </summary>
    [System.Serializable]
    internal sealed class SortedObjectFiller : FSharpFunc<JProperty, Unit>
    {
        public JObject sortedObject;

        internal SortedObjectFiller(JObject sortedObject)
        {
            this.sortedObject = sortedObject;
        }

        public override Unit Invoke(JProperty property)
        {
            // The value is sorted recursively before it is added, so nested objects at any depth
            // come out with sorted keys.
            sortedObject.Add(property.Name, BootstrapDesiredState.SortJsonKeys(property.Value));
            return null;
        }
    }

    /// <summary>
    /// Closure for SortJsonKeys. It copies array items in their original order and sorts each item
    /// recursively. Array order is data and is never changed.
    /// </summary>
    [System.Serializable]
    internal sealed class SortedArrayFiller : FSharpFunc<JToken, Unit>
    {
        public JArray sortedArray;

        internal SortedArrayFiller(JArray sortedArray)
        {
            this.sortedArray = sortedArray;
        }

        public override Unit Invoke(JToken item)
        {
            sortedArray.Add(BootstrapDesiredState.SortJsonKeys(item));
            return null;
        }
    }

    internal static class RegexMatchFormatter
    {
        /// <summary>
        /// Returns the text of capture group 1 followed by a fixed suffix fetched by key. The
        /// signature fits Regex.Replace's MatchEvaluator.
        /// </summary>
        internal static string AppendSuffixToFirstGroup(Match match)
        {
            return match.Groups[1].Value + ResourceDecoder.LookupString(-1293213306);
        }
    }

    /// <summary>
    /// Per-resource selector used through Array.choose in ResourceCleanupMapper. It holds the
    /// record and its full resource array, because the shared-type rule depends on the whole set,
    /// not on one resource.
    /// </summary>
    [System.Serializable]
    internal sealed class LocalResourceBlockerSelector : FSharpFunc<BootstrapLocalResourceRecord, FSharpOption<CleanupBlocker>>
    {
        public BootstrapDesiredStateRecord state;
        public BootstrapLocalResourceRecord[] resources;

        internal LocalResourceBlockerSelector(BootstrapDesiredStateRecord state, BootstrapLocalResourceRecord[] resources)
        {
            this.state = state;
            this.resources = resources;
        }

        /// <summary>
        /// The checks are ordered. A resource whose source is a local type gets the local-type
        /// reason even when the record also has blocking resources. Otherwise, if the record's
        /// description is a blocking type and it has at least one resource, every resource gets the
        /// second reason. Otherwise the resource is dropped, because Choose skips None.
        /// </summary>
        public override FSharpOption<CleanupBlocker> Invoke(BootstrapLocalResourceRecord resource)
        {
            if (BootstrapDesiredState.IsLocalResourceType(resource.source))
            {
                return FSharpOption<CleanupBlocker>.Some(BootstrapDesiredState.CreateResourceBlocker(state, resource, ResourceDecoder.LookupString(-1293213196)));
            }
            if (BootstrapDesiredState.HasBlockingResources(state, resources))
            {
                return FSharpOption<CleanupBlocker>.Some(BootstrapDesiredState.CreateResourceBlocker(state, resource, ResourceDecoder.LookupString(-1293213383)));
            }
            return null;
        }
    }

    /// <summary>
    /// Set used by IsPinnedClientUpdate. Members are matched against NormalizeKey output, so they
    /// only match if they are stored trimmed and lower-case. Each set here has a list companion
    /// from the same source.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static FSharpSet<string> PinnableFeatures {
        get { return FilterLists2.PrimarySkipSet; }
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static FSharpList<string> PinnableFeatureList {
        get { return FilterLists2.PrimarySkipList; }
    }

    /// <summary>
    /// Set that HasBlockingResources checks against a record's normalized description.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static FSharpSet<string> CleanupBlockingTypes {
        get { return FilterLists2.SecondarySkipSet; }
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static FSharpList<string> CleanupBlockingTypeList {
        get { return FilterLists2.SecondarySkipList; }
    }

    /// <summary>
    /// Set that IsLocalResourceType checks against a normalized resource source. It is public,
    /// unlike the other sets.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static FSharpSet<string> LocalResourceTypes {
        get { return FilterLists2.TertiarySkipSet; }
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static FSharpList<string> LocalResourceTypeList {
        get { return FilterLists2.TertiarySkipList; }
    }

    /// <summary>
    /// ToUniversalTime treats a DateTime of Unspecified kind as local time and leaves Utc values
    /// unchanged. Callers should pass Utc or Local values. The format string is fetched by key and
    /// is shared with the timestamp formatting in ToDesiredStateStatus and BuildBootstrapStatus.
    /// </summary>
    internal static string ToUtcTimestamp(DateTime t)
    {
        DateTime utc = t.ToUniversalTime();
        return utc.ToString(ResourceDecoder.LookupString(-1293243366));
    }

    /// <summary>
    /// Canonical key for set lookups and title checks. Null, empty or whitespace-only input becomes
    /// the empty string, and anything else is trimmed and lower-cased with invariant rules. For
    /// example, "  Foo " becomes "foo".
    /// </summary>
    internal static string NormalizeKey(string s)
    {
        if (string.IsNullOrWhiteSpace(s))
        {
            return string.Empty;
        }
        else
        {
            return s.Trim().ToLowerInvariant();
        }
    }

    /// <summary>
    /// Returns a new token tree in which every object, however deeply nested, has its properties in
    /// ordinal name order. Arrays keep their order, and leaf values are deep-cloned, so the input
    /// token is never changed. For example, {"b":1,"a":[{"d":2,"c":3}]} becomes
    /// {"a":[{"c":3,"d":2}],"b":1}.
    /// </summary>
    internal static JToken SortJsonKeys(JToken token)
    {
        switch (token.Type)
        {
            case JTokenType.Object:
                {
                    JObject sortedObject = new JObject();
                    // Sorting happens before filling, so insertion into the new object fixes the
                    // final property order.
                    SeqModule.Iterate<JProperty>(new SortedObjectFiller(sortedObject), SeqModule.SortWith<JProperty>(JPropertyNameComparer.Instance, ((JObject)token).Properties()));
                    return sortedObject;
                }

            case JTokenType.Array:
                {
                    JArray sortedArray = new JArray();
                    SeqModule.Iterate<JToken>(new SortedArrayFiller(sortedArray), (JArray)token);
                    return sortedArray;
                }

            default:
                {
                    // Strings, numbers, booleans, nulls and the other leaf token kinds are cloned,
                    // so the result shares no nodes with the input.
                    return token.DeepClone();
                }
        }
    }

    /// <summary>
    /// Produces one compact text for JSON values that differ only in whitespace or object key
    /// order. Input that is empty, whitespace-only or null gives an Error with a fixed message.
    /// Parse failures also give an Error, with the exception message after a fixed prefix. The
    /// method does not throw.
    /// </summary>
    public static FSharpResult<string, string> CanonicalizeJson(string s)
    {
        FSharpResult<string, string> res;
        try
        {
            if (string.IsNullOrWhiteSpace(s))
            {
                res = FSharpResult<string, string>.NewError(ResourceDecoder.LookupString(-1293213315));
            }
            else
            {
                // JToken.Parse accepts any JSON value, not only objects. A bare array or number is
                // canonicalized too.
                JToken parsed = JToken.Parse(s);
                JToken normalized = BootstrapDesiredState.SortJsonKeys(parsed);
                // Formatting.None writes with no indentation or extra spaces, so the output text
                // depends only on the sorted tree.
                res = FSharpResult<string, string>.NewOk(normalized.ToString(Newtonsoft.Json.Formatting.None));
            }
        }
        catch (System.Exception caught)
        {
            // A caught exception that wraps another Exception object is unwrapped, so the inner
            // object's message goes into the error. Otherwise the caught exception's own message
            // is used.
            Exception ex = caught is RuntimeWrappedException ? ((RuntimeWrappedException)caught).WrappedException is Exception ? (Exception)((RuntimeWrappedException)caught).WrappedException : caught : caught;

            res = FSharpResult<string, string>.NewError(string.Concat(ResourceDecoder.LookupString(-1293213370), ex.Message));
        }
        return res;
    }

    /// <summary>
    /// Hashes the canonical text rather than the raw input, so {"a":1,"b":2} and { "b": 2, "a": 1 }
    /// get the same digest. Errors from CanonicalizeJson are returned unchanged.
    /// </summary>
    public static FSharpResult<string, string> ComputeJsonHash(string s)
    {
        FSharpResult<string, string> decision = CanonicalizeJson(s);
        // Tag 0 is the Ok case of an F# Result. Any other tag is Error, and the method returns
        // early with that error.
        if (decision.Tag == 0)
        {
        }
        else
        {
            return FSharpResult<string, string>.NewError(decision.ErrorValue);
        }
        string normalized = decision.ResultValue;
        byte[] bytes = Encoding.UTF8.GetBytes(normalized);
        byte[] hash = SHA256.HashData(bytes);
        // SHA-256 gives 32 bytes, and ToHexString writes two uppercase hex digits per byte.
        // Lower-casing makes the result a 64-character lowercase string.
        return FSharpResult<string, string>.NewOk(Convert.ToHexString(hash).ToLowerInvariant());
    }

    /// <summary>
    /// Regex taken from a shared holder. Its pattern is defined elsewhere.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static Regex ResourceIdPattern {
        get { return FilterLists2.LeadingPattern; }
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static Regex ResourceConfigPattern {
        get { return FilterLists2.TrailingPattern; }
    }

    /// <summary>
    /// None stays None. A present value is passed through RedactText and wrapped again as Some.
    /// </summary>
    internal static FSharpOption<string> NormalizeOptional(FSharpOption<string> value)
    {
        if (value != null)
        {
        }
        else
        {
            return null;
        }
        string text = value.Value;
        return FSharpOption<string>.Some(RedactText(text));
    }

    /// <summary>
    /// A state id with no entry in the map gives an empty array, so callers can index and loop
    /// without a None check. A present entry is returned as stored.
    /// </summary>
    internal static BootstrapLocalResourceRecord[] GetResourcesForState(FSharpMap<string, BootstrapLocalResourceRecord[]> resourcesByStateId, string stateId)
    {
        FSharpOption<BootstrapLocalResourceRecord[]> o = MapModule.TryFind<string, BootstrapLocalResourceRecord[]>(stateId, resourcesByStateId);
        BootstrapLocalResourceRecord[] arr = Array.Empty<BootstrapLocalResourceRecord>();
        if (o != null)
        {
        }
        else
        {
            return arr;
        }
        return o.Value;
    }

    /// <summary>
    /// Two conditions must both hold. The normalized title must equal a fixed key fetched by
    /// lookup, and the normalized description must be in PinnableFeatures. For example, a record
    /// whose title matches but whose description is blank normalizes to "" and is pinned only if
    /// the set contains "".
    /// </summary>
    internal static bool IsPinnedClientUpdate(BootstrapDesiredStateRecord m)
    {
        if (string.Equals(BootstrapDesiredState.NormalizeKey(m.title), ResourceDecoder.LookupString(-1293263234)))
        {
            return BootstrapDesiredState.PinnableFeatures.Contains(BootstrapDesiredState.NormalizeKey(m.description));
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Trims and lower-cases before the lookup, so " Foo" and "foo" give the same result. A null
    /// source normalizes to "".
    /// </summary>
    internal static bool IsLocalResourceType(string s)
    {
        return BootstrapDesiredState.LocalResourceTypes.Contains(BootstrapDesiredState.NormalizeKey(s));
    }

    /// <summary>
    /// Requires at least one resource. A record whose description is a blocking type but that has
    /// no resources does not count.
    /// </summary>
    internal static bool HasBlockingResources(BootstrapDesiredStateRecord m, BootstrapLocalResourceRecord[] resources)
    {
        if (resources.Length > 0)
        {
            return BootstrapDesiredState.CleanupBlockingTypes.Contains(BootstrapDesiredState.NormalizeKey(m.description));
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Boolean form of the blocking rules used for the blocker list. It is true when the record is
    /// a pinned client update, when it has resources and a blocking-type description, or when any
    /// resource has a local type. It stops at the first rule that holds.
    /// </summary>
    public static bool IsCleanupBlocked(BootstrapDesiredStateRecord model, BootstrapLocalResourceRecord[] resources)
    {
        if (!BootstrapDesiredState.IsPinnedClientUpdate(model))
        {
            if (!BootstrapDesiredState.HasBlockingResources(model, resources))
            {
                if (resources == null)
                {
                    throw new System.ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
                }
                else
                {
                    // Stops on the first local-type resource. For example, with resources
                    // [non-local, local, non-local] it checks two items, leaves i at 2, and
                    // returns true.
                    bool hasLocalType = false;
                    int i = 0;
                    while (true)
                    {
                        if (hasLocalType)
                        {
                            break;
                        }
                        else if (i < resources.Length)
                        {
                            BootstrapLocalResourceRecord resource = resources[i];
                            hasLocalType = BootstrapDesiredState.IsLocalResourceType(resource.source);
                            i = i + 1;
                            continue;
                        }
                        else
                        {
                            break;
                        }
                    }
                    return hasLocalType;
                }
            }
            else
            {
                return true;
            }
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// The pinned-update reason wins when both rules apply, so a record gets at most one
    /// state-level blocker. Local-type resources do not count here; they get resource-level
    /// blockers in LocalResourceBlockerSelector.
    /// </summary>
    internal static FSharpOption<string> GetBlockerReason(BootstrapDesiredStateRecord model, BootstrapLocalResourceRecord[] resources)
    {
        if (BootstrapDesiredState.IsPinnedClientUpdate(model))
        {
            return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293213545));
        }
        else if (BootstrapDesiredState.HasBlockingResources(model, resources))
        {
            return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293213470));
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// State-level blocker. It maps name to desiredStateId, version to teamId, source to
    /// bootstrapConfigId, path to actionId and url to feature. Resource fields stay None, and the
    /// type string is fetched by key.
    /// </summary>
    internal static CleanupBlocker CreateStateBlocker(BootstrapDesiredStateRecord model, string reason) => new CleanupBlocker(ResourceDecoder.LookupString(-1293213656), model.name, model.version, model.source, model.path, model.url, null, null, reason);

    /// <summary>
    /// Resource-level blocker. It uses the same record field mapping as CreateStateBlocker, plus
    /// Some of the resource's source and path, and a different type string fetched by key.
    /// </summary>
    internal static CleanupBlocker CreateResourceBlocker(BootstrapDesiredStateRecord model, BootstrapLocalResourceRecord resource, string reason) => new CleanupBlocker(ResourceDecoder.LookupString(-1293213668), model.name, model.version, model.source, model.path, model.url, FSharpOption<string>.Some(resource.source), FSharpOption<string>.Some(resource.path), reason);

    /// <summary>
    /// Runs ResourceCleanupMapper on each record and concatenates the results in record order.
    /// Within each record, state-level blockers come before resource-level ones. The output is not
    /// sorted.
    /// </summary>
    public static CleanupBlocker[] CollectCleanupBlockers(BootstrapDesiredStateRecord[] models, FSharpMap<string, BootstrapLocalResourceRecord[]> resourcesByStateId)
    {
        return ArrayModule.Collect<BootstrapDesiredStateRecord, CleanupBlocker>(new BootstrapDesiredState.ResourceCleanupMapper(resourcesByStateId), models);
    }

    /// <summary>
    /// Builds the full blocker list and tests it for emptiness. Every record is evaluated, even
    /// after the first blocker is found.
    /// </summary>
    public static bool HasNoCleanupBlockers(BootstrapDesiredStateRecord[] models, FSharpMap<string, BootstrapLocalResourceRecord[]> resourcesByStateId)
    {
        return ArrayModule.IsEmpty<CleanupBlocker>(BootstrapDesiredState.CollectCleanupBlockers(models, resourcesByStateId));
    }

    /// <summary>
    /// Reads one boolean setting from a JSON config. The feature type chooses which of three JSON
    /// paths to select; all three are fetched by key. The feature type is compared ordinally and
    /// case-sensitively, without NormalizeKey. It returns None for an unknown feature type, a
    /// missing token, a non-boolean token, a null input or unparsable JSON.
    /// </summary>
    internal static FSharpOption<bool> TryReadFeatureFlag(string featureType, string resolvedConfigJson)
    {
        FSharpOption<bool> result;

        try
        {
            JToken token = JToken.Parse(resolvedConfigJson);

            JToken setting =
              featureType == ResourceDecoder.LookupString(-1293264199)
              ? token.SelectToken(ResourceDecoder.LookupString(-1293213681))
              : featureType == ResourceDecoder.LookupString(-1293264093)
              ? token.SelectToken(ResourceDecoder.LookupString(-1293213585))
              : featureType == ResourceDecoder.LookupString(-1293264019)
              ? token.SelectToken(ResourceDecoder.LookupString(-1293213619))
              : null;

            if (setting != null)
            {
                // Only a real JSON boolean counts. A string such as "false" or the number 0 gives
                // None, not Some(false).
                if (setting.Type == JTokenType.Boolean)
                {
                    result = FSharpOption<bool>.Some(Newtonsoft.Json.Linq.Extensions.Value<bool>(setting));
                }
                else
                {
                    result = null;
                }
            }
            else
            {
                result = null;
            }
        }
        catch (System.Exception)
        {
            result = null;
        }

        return result;
    }

    /// <summary>
    /// The title must match the same fixed key as IsPinnedClientUpdate. Then url is read as the
    /// feature type and target as the config JSON. The result is true only for an explicit
    /// Some(false); Some(true) and None both give false.
    /// </summary>
    internal static bool IsAutoUpdateDisabled(BootstrapDesiredStateRecord m)
    {
        if (string.Equals(BootstrapDesiredState.NormalizeKey(m.title), ResourceDecoder.LookupString(-1293263234)))
        {
            return LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<FSharpOption<bool>>(BootstrapDesiredState.TryReadFeatureFlag(m.url, m.target), FSharpOption<bool>.Some(false));
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// True when any record has its feature flag explicitly set to false. It stops at the first
    /// match; for example, with three records where the second matches, the third is never read. A
    /// null array throws ArgumentNullException.
    /// </summary>
    public static bool AnyAutoUpdateDisabled(BootstrapDesiredStateRecord[] current)
    {
        if (current == null)
        {
            throw new System.ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
        }
        else
        {
            bool disabled = false;
            int i = 0;
            while (true)
            {
                if (disabled)
                {
                    break;
                }
                else if (i < current.Length)
                {
                    disabled = BootstrapDesiredState.IsAutoUpdateDisabled(current[i]);
                    i = i + 1;
                    continue;
                }
                else
                {
                    break;
                }
            }
            return disabled;
        }
    }

    /// <summary>
    /// Copies name, source and path into id, resourceType and resourceId. The record's own
    /// configuration is not copied; a redacted marker takes its place.
    /// </summary>
    internal static BootstrapLocalResourceStatus ToResourceStatus(BootstrapLocalResourceRecord resource)
    {
        return new BootstrapLocalResourceStatus(resource.name, resource.source, resource.path, new RedactedResourceConfig(true));
    }

    /// <summary>
    /// Maps one stored record to its report entry. The field mapping is: name to id, version to
    /// teamId, source to bootstrapConfigId, checksum to bootstrapRunId, path to actionId, url to
    /// feature, priority to revision, category to configHash, title to desiredStatus, description
    /// to appliedStatus, expiresAt to lastAppliedAt, and note to lastError. The resources come from
    /// the index entry with the same name.
    /// </summary>
    internal static BootstrapDesiredStateStatus ToDesiredStateStatus(FSharpMap<string, BootstrapLocalResourceRecord[]> resourcesByStateId, BootstrapDesiredStateRecord model)
    {
        // The checksum and the note go through NormalizeOptional, so their text is redacted before
        // it reaches the report. The other strings are copied as they are.
        FSharpOption<string> runId = BootstrapDesiredState.NormalizeOptional(model.checksum);
        FSharpOption<string> lastApplied = null;
        FSharpOption<DateTime> appliedAt = model.expiresAt;
        if (appliedAt != null)
        {
            // The optional time is converted to UTC and formatted with the same format key as
            // ToUtcTimestamp. A missing value leaves lastApplied as None.
            DateTime utc = appliedAt.Value.ToUniversalTime();
            lastApplied = FSharpOption<string>.Some(utc.ToString(ResourceDecoder.LookupString(-1293243366)));
        }
        FSharpOption<string> err = BootstrapDesiredState.NormalizeOptional(model.note);
        BootstrapLocalResourceRecord[] arr = BootstrapDesiredState.GetResourcesForState(resourcesByStateId, model.name);
        // GetResourcesForState gives an empty array for a missing name, so this throws only when
        // the map itself stores a null array for the name.
        if (arr == null)
        {
            throw new System.ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
        }
        // One status per resource, in the same order as the index entry. Each status has a
        // redacted config marker.
        BootstrapLocalResourceStatus[] statuses = new BootstrapLocalResourceStatus[arr.Length];
        int i = 0;
        while (i < statuses.Length)
        {
            statuses[i] = BootstrapDesiredState.ToResourceStatus(arr[i]);
            i = i + 1;
        }
        return new BootstrapDesiredStateStatus(model.name, model.version, model.source, runId, model.path, model.url, model.priority, model.category, model.title, model.description, lastApplied, err, statuses);
    }

    /// <summary>
    /// Assembles the full report. Blockers, the pin flag and the per-record entries are all derived
    /// from the same records and index. The generation time is converted to UTC and formatted as
    /// text. The records are passed in separately from the index, so they must be the records the
    /// index was built from.
    /// </summary>
    public static BootstrapStatus BuildBootstrapStatus(DateTime generatedAt, BootstrapDesiredStateRecord[] current, FSharpMap<string, BootstrapLocalResourceRecord[]> resourcesByStateId)
    {
        // Blockers are computed before the entries and stored as produced, in record order.
        CleanupBlocker[] blockers = BootstrapDesiredState.CollectCleanupBlockers(current, resourcesByStateId);
        int schemaVersion = 1;
        DateTime utc = generatedAt.ToUniversalTime();
        string generatedAtText = utc.ToString(ResourceDecoder.LookupString(-1293243366));
        // The cleanup flag is derived only from the blocker list. For example, one state-level
        // blocker on any record makes cleanupAllowed false for the whole report.
        bool cleanupAllowed = ArrayModule.IsEmpty<CleanupBlocker>(blockers);
        bool autoUpdatePinned = BootstrapDesiredState.AnyAutoUpdateDisabled(current);
        if (current != null)
        {
        }
        else
        {
            throw new System.ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
        }
        // Entries keep the input record order. Each index has one entry, and an empty record array
        // gives an empty array.
        BootstrapDesiredStateStatus[] desiredState = new BootstrapDesiredStateStatus[current.Length];
        int i = 0;
        while (i < desiredState.Length)
        {
            desiredState[i] = BootstrapDesiredState.ToDesiredStateStatus(resourcesByStateId, current[i]);
            i = i + 1;
        }
        return new BootstrapStatus(schemaVersion, generatedAtText, cleanupAllowed, blockers, autoUpdatePinned, desiredState);
    }

    /// <summary>
    /// Builds the name-to-resources map that BuildBootstrapStatus and its helpers look up. For each
    /// record, it reads that record's local resources by name. Any exception, including a null
    /// record array, becomes an Error whose message has a fixed prefix followed by the exception
    /// message.
    /// </summary>
    public static FSharpResult<FSharpMap<string, BootstrapLocalResourceRecord[]>, string> BuildResourceIndex(BootstrapDesiredStateRecord[] current)
    {
        FSharpResult<FSharpMap<string, BootstrapLocalResourceRecord[]>, string> result;
        try
        {
            if (current == null)
            {
                throw new System.ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
            }
            else
            {
                Tuple<string, BootstrapLocalResourceRecord[]>[] entries = new Tuple<string, BootstrapLocalResourceRecord[]>[current.Length];

                for (int i = 0; i < entries.Length; ++i)
                {
                    BootstrapDesiredStateRecord state = current[i];
                    // One read per record, in record order. If one read throws, the whole index
                    // fails and no partial map is returned.
                    entries[i] = new Tuple<string, BootstrapLocalResourceRecord[]>(state.name, BootstrapDesiredStateData.ReadLocalResources(state.name));
                }

                // When two records share a name, Map.ofArray keeps the later entry, so both
                // records then see the second record's resources.
                result = FSharpResult<FSharpMap<string, BootstrapLocalResourceRecord[]>, string>.NewOk(MapModule.OfArray<string, BootstrapLocalResourceRecord[]>(entries));
            }
        }
        catch (Exception caught)
        {
            Exception ex = caught is RuntimeWrappedException ? ((RuntimeWrappedException)caught).WrappedException is Exception ? (Exception)((RuntimeWrappedException)caught).WrappedException : caught : caught;

            result = FSharpResult<FSharpMap<string, BootstrapLocalResourceRecord[]>, string>.NewError(string.Concat(ResourceDecoder.LookupString(-1293212758), ex.Message));
        }

        return result;
    }

    /// <summary>
    /// Entry point. It reads the stored records, builds the resource index, and then builds the
    /// report, using the current UTC time as its generation time. An error from the index is passed
    /// through unchanged. Exceptions from reading the records or building the report become an
    /// Error with a different fixed prefix, so the caller gets a Result and no exception.
    /// </summary>
    public static FSharpResult<BootstrapStatus, string> GetBootstrapStatus()
    {
        FSharpResult<BootstrapStatus, string> result;

        try
        {
            // The same array is used for both the index and the report, which keeps name lookups
            // consistent between them.
            BootstrapDesiredStateRecord[] current = BootstrapDesiredStateData.ReadRecords();

            FSharpResult<FSharpMap<string, BootstrapLocalResourceRecord[]>, string> index = BootstrapDesiredState.BuildResourceIndex(current);

            // Tag 0 is the Ok case of an F# Result. Only an Ok index leads to building the report.
            if (index.Tag == 0)
            {
                FSharpMap<string, BootstrapLocalResourceRecord[]> saved = index.ResultValue;
                result = FSharpResult<BootstrapStatus, string>.NewOk(BootstrapDesiredState.BuildBootstrapStatus(DateTime.UtcNow, current, saved));
            }
            else
            {
                result = FSharpResult<BootstrapStatus, string>.NewError(index.ErrorValue);
            }
        }
        catch (Exception caught)
        {
            Exception ex = caught is RuntimeWrappedException ? ((RuntimeWrappedException)caught).WrappedException is Exception ? (Exception)((RuntimeWrappedException)caught).WrappedException : caught : caught;

            result = FSharpResult<BootstrapStatus, string>.NewError(string.Concat(ResourceDecoder.LookupString(-1293212677), ex.Message));
        }
        return result;
    }

    /// <summary>
    /// Second half of blocker ordering, reached only when type, desiredStateId, teamId and
    /// bootstrapConfigId tie. It compares actionId, then feature, then resourceType, then
    /// resourceId, then reason. Strings are compared ordinally. Options are compared with F#'s
    /// generic comparer, which puts None before Some, so state-level blockers sort before
    /// resource-level ones when everything else ties.
    /// </summary>
    internal static int CompareBlockerDetails(CleanupBlocker x, CleanupBlocker y, Unit __unused)
    {
        int num_ = string.CompareOrdinal(x.actionId, y.actionId);

        if (num_ < 0)
        {
            return num_;
        }
        else if (num_ > 0)
        {
            return num_;
        }
        else
        {
            int num_1 = string.CompareOrdinal(x.feature, y.feature);

            if (num_1 < 0)
            {
                return num_1;
            }
            else if (num_1 > 0)
            {
                return num_1;
            }
            else
            {
                int num_2 =
                  HashCompare.GenericComparisonWithComparerIntrinsic<
                    FSharpOption<string>
                  >(LanguagePrimitives.GenericComparer, x.resourceType, y.resourceType);

                if (num_2 < 0)
                {
                    return num_2;
                }
                else if (num_2 > 0)
                {
                    return num_2;
                }
                else
                {
                    int num_3 =
                      HashCompare.GenericComparisonWithComparerIntrinsic<
                        FSharpOption<string>
                      >(LanguagePrimitives.GenericComparer, x.resourceId, y.resourceId);

                    if (num_3 < 0)
                    {
                        return num_3;
                    }
                    else if (num_3 > 0)
                    {
                        return num_3;
                    }
                    else
                    {
                        return string.CompareOrdinal(x.reason, y.reason);
                    }
                }
            }
        }
    }

    /// <summary>
    /// First half of blocker ordering: type, desiredStateId, teamId, bootstrapConfigId, then
    /// CompareBlockerDetails. A null y returns 1, so a non-null blocker sorts after null. Each step
    /// returns the first non-zero ordinal result, which can be any negative or positive value, not
    /// just -1 or 1.
    /// </summary>
    internal static int CompareCleanupBlockers(CleanupBlocker x, CleanupBlocker y, Unit __unused)
    {
        if (y != null)
        {
            int num_ = string.CompareOrdinal(x.type, y.type);

            if (num_ < 0)
            {
                return num_;
            }
            else if (num_ > 0)
            {
                return num_;
            }
            else
            {
                int num_1 = string.CompareOrdinal(x.desiredStateId, y.desiredStateId);

                if (num_1 < 0)
                {
                    return num_1;
                }
                else if (num_1 > 0)
                {
                    return num_1;
                }
                else
                {
                    int num_2 = string.CompareOrdinal(x.teamId, y.teamId);

                    if (num_2 < 0)
                    {
                        return num_2;
                    }
                    else if (num_2 > 0)
                    {
                        return num_2;
                    }
                    else
                    {
                        int num_3 = string.CompareOrdinal(x.bootstrapConfigId, y.bootstrapConfigId);

                        if (num_3 < 0)
                        {
                            return num_3;
                        }
                        else if (num_3 > 0)
                        {
                            return num_3;
                        }
                        else
                        {
                            return BootstrapDesiredState.CompareBlockerDetails(x, y, null);
                        }
                    }
                }
            }
        }
        else
        {
            return 1;
        }
    }

    /// <summary>
    /// Same field order as CompareBlockerDetails, but the supplied comparer is used for the two
    /// option fields. Strings are still compared ordinally.
    /// </summary>
    internal static int CompareBlockerDetailsWith(IComparer comp, CleanupBlocker x, CleanupBlocker y, Unit __unused)
    {
        int num = string.CompareOrdinal(x.actionId, y.actionId);

        if (num < 0)
        {
            return num;
        }
        else if (num > 0)
        {
            return num;
        }
        else
        {
            int num_1 = string.CompareOrdinal(x.feature, y.feature);

            if (num_1 < 0)
            {
                return num_1;
            }
            else if (num_1 > 0)
            {
                return num_1;
            }
            else
            {
                int num_2 =
                  HashCompare.GenericComparisonWithComparerIntrinsic<
                    FSharpOption<string>
                  >(comp, x.resourceType, y.resourceType);

                if (num_2 < 0)
                {
                    return num_2;
                }
                else if (num_2 > 0)
                {
                    return num_2;
                }
                else
                {
                    int num_3 =
                      HashCompare.GenericComparisonWithComparerIntrinsic<
                        FSharpOption<string>
                      >(comp, x.resourceId, y.resourceId);

                    if (num_3 < 0)
                    {
                        return num_3;
                    }
                    else if (num_3 > 0)
                    {
                        return num_3;
                    }
                    else
                    {
                        return string.CompareOrdinal(x.reason, y.reason);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Comparer-aware version of CompareCleanupBlockers. The untyped obj is tested for null, and y,
    /// its cast, supplies the field values. The comparer reaches only the option fields.
    /// </summary>
    internal static int CompareCleanupBlockersWith(IComparer comp, CleanupBlocker x, object obj, CleanupBlocker y, Unit __unused)
    {
        if (obj != null)
        {
            int num_ = string.CompareOrdinal(x.type, y.type);

            if (num_ < 0)
            {
                return num_;
            }
            else if (num_ > 0)
            {
                return num_;
            }
            else
            {
                int num_1 = string.CompareOrdinal(x.desiredStateId, y.desiredStateId);

                if (num_1 < 0)
                {
                    return num_1;
                }
                else if (num_1 > 0)
                {
                    return num_1;
                }
                else
                {
                    int num_2 = string.CompareOrdinal(x.teamId, y.teamId);

                    if (num_2 < 0)
                    {
                        return num_2;
                    }
                    else if (num_2 > 0)
                    {
                        return num_2;
                    }
                    else
                    {
                        int num_3 = string.CompareOrdinal(x.bootstrapConfigId, y.bootstrapConfigId);

                        if (num_3 < 0)
                        {
                            return num_3;
                        }
                        else if (num_3 > 0)
                        {
                            return num_3;
                        }
                        else
                        {
                            return BootstrapDesiredState.CompareBlockerDetailsWith(comp, x, y, null);
                        }
                    }
                }
            }
        }
        else
        {
            return 1;
        }
    }

    /// <summary>
    /// Folds the nine blocker fields from reason back to type, the reverse of their declaration
    /// order. Each step adds the constant, the field's hash and (num &lt;&lt; 6) + (num &gt;&gt; 2)
    /// of the running value. A null string contributes 0. Options are hashed with the supplied
    /// comparer. The int arithmetic wraps on overflow.
    /// </summary>
    internal static int HashCleanupBlocker(IEqualityComparer comp, CleanupBlocker x, Unit __unused)
    {
        int num = 0;
        string s_ = x.reason;
        int h0 = s_ == null ? 0 : s_.GetHashCode();
        num = -1640531527 + (h0 + ((num << 6) + (num >> 2)));

        num = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, x.resourceId) + ((num << 6) + (num >> 2)));

        num = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, x.resourceType) + ((num << 6) + (num >> 2)));

        string s_1 = x.feature;
        int h1 = s_1 == null ? 0 : s_1.GetHashCode();
        num = -1640531527 + (h1 + ((num << 6) + (num >> 2)));

        string s_2 = x.actionId;
        int h2 = s_2 == null ? 0 : s_2.GetHashCode();
        num = -1640531527 + (h2 + ((num << 6) + (num >> 2)));

        string s_3 = x.bootstrapConfigId;
        int h3 = s_3 == null ? 0 : s_3.GetHashCode();
        num = -1640531527 + (h3 + ((num << 6) + (num >> 2)));

        string s_4 = x.teamId;
        int h4 = s_4 == null ? 0 : s_4.GetHashCode();
        num = -1640531527 + (h4 + ((num << 6) + (num >> 2)));

        string s_5 = x.desiredStateId;
        int h5 = s_5 == null ? 0 : s_5.GetHashCode();
        num = -1640531527 + (h5 + ((num << 6) + (num >> 2)));

        string s_6 = x.type;
        int h6 = s_6 == null ? 0 : s_6.GetHashCode();
        return -1640531527 + (h6 + ((num << 6) + (num >> 2)));
    }

    /// <summary>
    /// Compares all nine fields in declaration order, using string.Equals, which is ordinal, for
    /// the strings and the supplied comparer for the options. The first mismatch returns false.
    /// Callers must rule out a null y first; EqualsWithComparer does so.
    /// </summary>
    internal static bool EqualCleanupBlockersWith(CleanupBlocker x, CleanupBlocker y, IEqualityComparer comp, Unit __unused)
    {
        if (string.Equals(x.type, y.type))
        {
            if (string.Equals(x.desiredStateId, y.desiredStateId))
            {
                if (string.Equals(x.teamId, y.teamId))
                {
                    if (string.Equals(x.bootstrapConfigId, y.bootstrapConfigId))
                    {
                        if (string.Equals(x.actionId, y.actionId))
                        {
                            if (string.Equals(x.feature, y.feature))
                            {
                                if (HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, x.resourceType, y.resourceType))
                                {
                                    if (HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, x.resourceId, y.resourceId))
                                    {
                                        return string.Equals(x.reason, y.reason);
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Same checks as EqualCleanupBlockersWith, but with F# default equality for the options. It
    /// also handles a null y itself by returning false, so Equals(CleanupBlocker) needs no separate
    /// null check.
    /// </summary>
    internal static bool EqualCleanupBlockers(CleanupBlocker x, CleanupBlocker y, Unit __unused)
    {
        if (y != null)
        {
            if (string.Equals(x.type, y.type))
            {
                if (string.Equals(x.desiredStateId, y.desiredStateId))
                {
                    if (string.Equals(x.teamId, y.teamId))
                    {
                        if (string.Equals(x.bootstrapConfigId, y.bootstrapConfigId))
                        {
                            if (string.Equals(x.actionId, y.actionId))
                            {
                                if (string.Equals(x.feature, y.feature))
                                {
                                    if (HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(x.resourceType, y.resourceType))
                                    {
                                        if (HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(x.resourceId, y.resourceId))
                                        {
                                            return string.Equals(x.reason, y.reason);
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Tail of the default status ordering, reached after configHash ties. It compares
    /// desiredStatus, then appliedStatus ordinally, then lastAppliedAt and lastError with None
    /// first, and finally the resource arrays with F# generic comparison.
    /// </summary>
    internal static int CompareDesiredStateTail(BootstrapDesiredStateStatus x, BootstrapDesiredStateStatus y, Unit __unused)
    {
        int num_ = string.CompareOrdinal(x.desiredStatus, y.desiredStatus);

        if (num_ < 0)
        {
            return num_;
        }
        else if (num_ > 0)
        {
            return num_;
        }
        else
        {
            int num_1 = string.CompareOrdinal(x.appliedStatus, y.appliedStatus);

            if (num_1 < 0)
            {
                return num_1;
            }
            else if (num_1 > 0)
            {
                return num_1;
            }
            else
            {
                int num_2 = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, x.lastAppliedAt, y.lastAppliedAt);

                if (num_2 < 0)
                {
                    return num_2;
                }
                else if (num_2 > 0)
                {
                    return num_2;
                }
                else
                {
                    int num_3 = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, x.lastError, y.lastError);

                    if (num_3 < 0)
                    {
                        return num_3;
                    }
                    else if (num_3 > 0)
                    {
                        return num_3;
                    }
                    else
                    {
                        return HashCompare.GenericComparisonWithComparerIntrinsic<BootstrapDesiredState.BootstrapLocalResourceStatus[]>(LanguagePrimitives.GenericComparer, x.resources2, y.resources2);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Middle of the default status ordering. It compares actionId, then feature ordinally, then
    /// revision numerically, then configHash ordinally, and finally moves on to
    /// CompareDesiredStateTail.
    /// </summary>
    internal static int CompareDesiredStateOrder(BootstrapDesiredStateStatus x, BootstrapDesiredStateStatus y, Unit __unused)
    {
        int num_ = string.CompareOrdinal(x.actionId, y.actionId);

        if (num_ < 0)
        {
            return num_;
        }
        else if (num_ > 0)
        {
            return num_;
        }
        else
        {
            int num_1 = string.CompareOrdinal(x.feature, y.feature);

            if (num_1 < 0)
            {
                return num_1;
            }
            else if (num_1 > 0)
            {
                return num_1;
            }
            else
            {
                // Gives -1, 0 or 1 without subtraction, so large revision values cannot overflow.
                // For example, revision 7 against 2 gives 1 - 0 = 1.
                int num_2 =
                  ((x.revision > y.revision) ? 1 : 0)
                    -
                    ((x.revision < y.revision) ? 1 : 0);

                if (num_2 < 0)
                {
                    return num_2;
                }
                else if (num_2 > 0)
                {
                    return num_2;
                }
                else
                {
                    int num_3 = string.CompareOrdinal(x.configHash, y.configHash);

                    if (num_3 < 0)
                    {
                        return num_3;
                    }
                    else if (num_3 > 0)
                    {
                        return num_3;
                    }
                    else
                    {
                        return BootstrapDesiredState.CompareDesiredStateTail(x, y, null);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Head of the default status ordering. A null y returns 1. Otherwise it compares id, teamId
    /// and bootstrapConfigId ordinally, then the run id option with None before Some, then
    /// continues in CompareDesiredStateOrder.
    /// </summary>
    internal static int CompareDesiredStatus(BootstrapDesiredStateStatus x, BootstrapDesiredStateStatus y, Unit __unused)
    {
        if (y != null)
        {
            int num_ = string.CompareOrdinal(x.id, y.id);

            if (num_ < 0)
            {
                return num_;
            }
            else if (num_ > 0)
            {
                return num_;
            }
            else
            {
                int num_1 = string.CompareOrdinal(x.teamId, y.teamId);

                if (num_1 < 0)
                {
                    return num_1;
                }
                else if (num_1 > 0)
                {
                    return num_1;
                }
                else
                {
                    int num_2 = string.CompareOrdinal(x.bootstrapConfigId, y.bootstrapConfigId);

                    if (num_2 < 0)
                    {
                        return num_2;
                    }
                    else if (num_2 > 0)
                    {
                        return num_2;
                    }
                    else
                    {
                        int num_3 = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, x.bootstrapRunId, y.bootstrapRunId);

                        if (num_3 < 0)
                        {
                            return num_3;
                        }
                        else if (num_3 > 0)
                        {
                            return num_3;
                        }
                        else
                        {
                            return BootstrapDesiredState.CompareDesiredStateOrder(x, y, null);
                        }
                    }
                }
            }
        }
        else
        {
            return 1;
        }
    }

    /// <summary>
    /// Comparer-aware form of CompareDesiredStateTail. The supplied comparer is used for the two
    /// options and the resource array, while strings stay ordinal.
    /// </summary>
    internal static int CompareDesiredStateTailWith(IComparer comp, BootstrapDesiredStateStatus x, BootstrapDesiredStateStatus y, Unit __unused)
    {
        int num = string.CompareOrdinal(x.desiredStatus, y.desiredStatus);

        if (num < 0)
        {
            return num;
        }
        else if (num > 0)
        {
            return num;
        }
        else
        {
            int num_ = string.CompareOrdinal(x.appliedStatus, y.appliedStatus);

            if (num_ < 0)
            {
                return num_;
            }
            else if (num_ > 0)
            {
                return num_;
            }
            else
            {
                int num_1 = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, x.lastAppliedAt, y.lastAppliedAt);

                if (num_1 < 0)
                {
                    return num_1;
                }
                else if (num_1 > 0)
                {
                    return num_1;
                }
                else
                {
                    int num_2 = HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, x.lastError, y.lastError);

                    if (num_2 < 0)
                    {
                        return num_2;
                    }
                    else if (num_2 > 0)
                    {
                        return num_2;
                    }
                    else
                    {
                        return HashCompare.GenericComparisonWithComparerIntrinsic<BootstrapDesiredState.BootstrapLocalResourceStatus[]>(comp, x.resources2, y.resources2);
                    }
                }
            }
        }
    }

    /// <summary>
    /// res carries a prior comparison result, and a positive value is returned as it is.
    /// BootstrapDesiredStateStatus.CompareTo(object, IComparer) passes 0, so the comparison always
    /// goes on from actionId in the same field order as CompareDesiredStateOrder.
    /// </summary>
    internal static int CompareDesiredStateOrderWith(IComparer comp, BootstrapDesiredStateStatus x, BootstrapDesiredStateStatus y, int res, Unit __unused)
    {
        if (res > 0)
        {
            return res;
        }
        else
        {
            int num_ = string.CompareOrdinal(x.actionId, y.actionId);

            if (num_ < 0)
            {
                return num_;
            }
            else if (num_ > 0)
            {
                return num_;
            }
            else
            {
                int num_1 = string.CompareOrdinal(x.feature, y.feature);

                if (num_1 < 0)
                {
                    return num_1;
                }
                else if (num_1 > 0)
                {
                    return num_1;
                }
                else
                {
                    int num_2 =
                      ((x.revision > y.revision) ? 1 : 0)
                        -
                        ((x.revision < y.revision) ? 1 : 0);

                    if (num_2 < 0)
                    {
                        return num_2;
                    }
                    else if (num_2 > 0)
                    {
                        return num_2;
                    }
                    else
                    {
                        int num_3 = string.CompareOrdinal(x.configHash, y.configHash);

                        if (num_3 < 0)
                        {
                            return num_3;
                        }
                        else if (num_3 > 0)
                        {
                            return num_3;
                        }
                        else
                        {
                            return BootstrapDesiredState.CompareDesiredStateTailWith(comp, x, y, null);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Folds all 13 status fields from resources2 back to id, using the same mixing step and
    /// wrapping int arithmetic as the other hashes. The revision is added as its raw value, options
    /// and arrays are hashed with the supplied comparer, and null strings contribute 0.
    /// </summary>
    internal static int HashDesiredStatus(IEqualityComparer comp, BootstrapDesiredStateStatus x, Unit __unused)
    {
        int num = 0;
        num = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<BootstrapDesiredState.BootstrapLocalResourceStatus[]>(comp, x.resources2) + ((num << 6) + (num >> 2)));

        num = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, x.lastError) + ((num << 6) + (num >> 2)));

        num = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, x.lastAppliedAt) + ((num << 6) + (num >> 2)));

        string s_ = x.appliedStatus;
        int h0 = s_ == null ? 0 : s_.GetHashCode();
        num = -1640531527 + (h0 + ((num << 6) + (num >> 2)));

        string s_1 = x.desiredStatus;
        int h1 = s_1 == null ? 0 : s_1.GetHashCode();
        num = -1640531527 + (h1 + ((num << 6) + (num >> 2)));

        string s_2 = x.configHash;
        int h2 = s_2 == null ? 0 : s_2.GetHashCode();
        num = -1640531527 + (h2 + ((num << 6) + (num >> 2)));

        num = -1640531527 + (x.revision + ((num << 6) + (num >> 2)));

        string s_3 = x.feature;
        int h3 = s_3 == null ? 0 : s_3.GetHashCode();
        num = -1640531527 + (h3 + ((num << 6) + (num >> 2)));

        string s_4 = x.actionId;
        int h4 = s_4 == null ? 0 : s_4.GetHashCode();
        num = -1640531527 + (h4 + ((num << 6) + (num >> 2)));

        num = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, x.bootstrapRunId) + ((num << 6) + (num >> 2)));

        string s_5 = x.bootstrapConfigId;
        int h5 = s_5 == null ? 0 : s_5.GetHashCode();
        num = -1640531527 + (h5 + ((num << 6) + (num >> 2)));

        string s_6 = x.teamId;
        int h6 = s_6 == null ? 0 : s_6.GetHashCode();
        num = -1640531527 + (h6 + ((num << 6) + (num >> 2)));

        string s_7 = x.id;
        int h7 = s_7 == null ? 0 : s_7.GetHashCode();
        return -1640531527 + (h7 + ((num << 6) + (num >> 2)));
    }

    /// <summary>
    /// Covers actionId through resources2. The caller, EqualsWithComparer, has already checked id,
    /// teamId, bootstrapConfigId and the run id, so the two together cover every field. Options and
    /// the resource array use the supplied comparer.
    /// </summary>
    internal static bool EqualDesiredStatusWith(BootstrapDesiredStateStatus x, BootstrapDesiredStateStatus y, IEqualityComparer comp, Unit __unused)
    {
        if (string.Equals(x.actionId, y.actionId))
        {
            if (string.Equals(x.feature, y.feature))
            {
                if (x.revision == y.revision)
                {
                    if (string.Equals(x.configHash, y.configHash))
                    {
                        if (string.Equals(x.desiredStatus, y.desiredStatus))
                        {
                            if (string.Equals(x.appliedStatus, y.appliedStatus))
                            {
                                if (HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, x.lastAppliedAt, y.lastAppliedAt))
                                {
                                    if (HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, x.lastError, y.lastError))
                                    {
                                        return HashCompare.GenericEqualityWithComparerIntrinsic<BootstrapDesiredState.BootstrapLocalResourceStatus[]>(comp, x.resources2, y.resources2);
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Starts with the run id because Equals(BootstrapDesiredStateStatus) checks only the first
    /// three strings before calling this. It then covers the remaining fields with F# default
    /// equality, so the resource arrays are compared element by element.
    /// </summary>
    internal static bool EqualDesiredStatus(BootstrapDesiredStateStatus x, BootstrapDesiredStateStatus y, Unit __unused)
    {
        if (HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(x.bootstrapRunId, y.bootstrapRunId))
        {
            if (string.Equals(x.actionId, y.actionId))
            {
                if (string.Equals(x.feature, y.feature))
                {
                    if (x.revision == y.revision)
                    {
                        if (string.Equals(x.configHash, y.configHash))
                        {
                            if (string.Equals(x.desiredStatus, y.desiredStatus))
                            {
                                if (string.Equals(x.appliedStatus, y.appliedStatus))
                                {
                                    if (HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(x.lastAppliedAt, y.lastAppliedAt))
                                    {
                                        if (HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(x.lastError, y.lastError))
                                        {
                                            return HashCompare.GenericEqualityERIntrinsic<BootstrapDesiredState.BootstrapLocalResourceStatus[]>(x.resources2, y.resources2);
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Used after schemaVersion ties. It compares generatedAt as ordinal text, then cleanupAllowed
    /// with false first, then the blocker arrays, the pin flag and the entry arrays with F#'s
    /// generic comparer. The first non-zero result decides.
    /// </summary>
    internal static int CompareBootstrapStatus(BootstrapStatus x, BootstrapStatus y, Unit __unused)
    {
        // The timestamp is compared as text, not parsed. Its order depends on the format string
        // fetched by key.
        int num_0 = string.CompareOrdinal(x.generatedAt, y.generatedAt);

        if (num_0 < 0)
        {
            return num_0;
        }
        else if (num_0 > 0)
        {
            return num_0;
        }

        int num_ = ((x.cleanupAllowed) ? 1 : 0) - ((y.cleanupAllowed) ? 1 : 0);

        if (num_ < 0)
        {
            return num_;
        }
        else if (num_ > 0)
        {
            return num_;
        }
        else
        {
            int num_1 = HashCompare.GenericComparisonWithComparerIntrinsic<BootstrapDesiredState.CleanupBlocker[]>(LanguagePrimitives.GenericComparer, x.cleanupBlockers, y.cleanupBlockers);

            if (num_1 < 0)
            {
                return num_1;
            }
            else if (num_1 > 0)
            {
                return num_1;
            }
            else
            {
                int num_2 = ((x.residentClientAutoUpdatePinned) ? 1 : 0) - ((y.residentClientAutoUpdatePinned) ? 1 : 0);

                if (num_2 < 0)
                {
                    return num_2;
                }
                else if (num_2 > 0)
                {
                    return num_2;
                }
                else
                {
                    return HashCompare.GenericComparisonWithComparerIntrinsic<BootstrapDesiredState.BootstrapDesiredStateStatus[]>(LanguagePrimitives.GenericComparer, x.desiredState, y.desiredState);
                }
            }
        }
    }

    /// <summary>
    /// Same field order as CompareBootstrapStatus, but the supplied comparer is passed into both
    /// array comparisons. The string and the two bools are compared directly.
    /// </summary>
    internal static int CompareBootstrapStatusWith(IComparer comp, BootstrapStatus x, BootstrapStatus y, Unit __unused)
    {
        int num_0 = string.CompareOrdinal(x.generatedAt, y.generatedAt);

        if (num_0 < 0)
        {
            return num_0;
        }
        else if (num_0 > 0)
        {
            return num_0;
        }

        int num = ((x.cleanupAllowed) ? 1 : 0) - ((y.cleanupAllowed) ? 1 : 0);

        if (num < 0)
        {
            return num;
        }
        else if (num > 0)
        {
            return num;
        }
        else
        {
            int num_ = HashCompare.GenericComparisonWithComparerIntrinsic<BootstrapDesiredState.CleanupBlocker[]>(comp, x.cleanupBlockers, y.cleanupBlockers);

            if (num_ < 0)
            {
                return num_;
            }
            else if (num_ > 0)
            {
                return num_;
            }
            else
            {
                int num_1 = ((x.residentClientAutoUpdatePinned) ? 1 : 0) - ((y.residentClientAutoUpdatePinned) ? 1 : 0);

                if (num_1 < 0)
                {
                    return num_1;
                }
                else if (num_1 > 0)
                {
                    return num_1;
                }
                else
                {
                    return HashCompare.GenericComparisonWithComparerIntrinsic<BootstrapDesiredState.BootstrapDesiredStateStatus[]>(comp, x.desiredState, y.desiredState);
                }
            }
        }
    }
}
