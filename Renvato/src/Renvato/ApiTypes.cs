/*
 * Supplies the ordering, hashing and equality logic for five record types: scheduled test,
 * collection and validation entries, network adapters and system-info snapshots. Each comparer
 * works through a fixed list of fields and returns the first non-zero result, so earlier fields
 * take precedence and later ones only break ties. Each hasher folds field hashes into one
 * accumulator, using the same shift-and-add step with a fixed seed. The network adapter and system
 * info orderings are split across two methods, where the first compares some fields and then hands
 * off to the second. The trailing Unit parameters are passed null by callers here, which is how F#
 * represents its unit value.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato {
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class ApiTypes {
        /// <summary>
        /// Orders two scheduled test entries by argMap, then cronExpression, then
        /// humanScheduleText, then nextRunTime, then legacyFlag. testTypeName and entryId are not
        /// read, so two entries that differ only in those fields compare as 0. The result is
        /// negative, zero or positive, as IComparable expects.
        /// </summary>
        internal static int CompareTestEntries(ApiTypes.ScheduledTestEntry @this, ApiTypes.ScheduledTestEntry obj, Unit unitVar) {
            // Map comparison uses F# structural ordering over the key/value pairs, so the order
            // does not depend on reference identity; a non-zero result here decides the whole
            // comparison.
            int argOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpMap<string, string>>(LanguagePrimitives.GenericComparer, @this.argMap, obj.argMap);
            if (argOrder < 0) {
                return argOrder;
            }
            if (argOrder > 0) {
                return argOrder;
            }
            var _ = LanguagePrimitives.GenericComparer;
            // Ordinal comparison orders by UTF-16 code unit and ignores culture, so "Z" sorts
            // before "a". A null string sorts before any non-null one. The returned value can be
            // any magnitude, not just -1 or 1.
            int cronOrder = string.CompareOrdinal(@this.cronExpression, obj.cronExpression);
            if (cronOrder < 0) {
                return cronOrder;
            }
            if (cronOrder > 0) {
                return cronOrder;
            }
            var _2 = LanguagePrimitives.GenericComparer;
            int textOrder = string.CompareOrdinal(@this.humanScheduleText, obj.humanScheduleText);
            if (textOrder < 0) {
                return textOrder;
            }
            if (textOrder > 0) {
                return textOrder;
            }
            // Under F# generic comparison None sorts before any Some, so an entry without a next
            // run time orders ahead of one that has it.
            int nextRunOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.nextRunTime, obj.nextRunTime);
            if (nextRunOrder < 0) {
                return nextRunOrder;
            }
            if (nextRunOrder > 0) {
                return nextRunOrder;
            }
            var _3 = LanguagePrimitives.GenericComparer;
            bool thisLegacy = @this.legacyFlag;
            bool otherLegacy = obj.legacyFlag;
            // Turns the flags into 0 or 1 and subtracts them. For example, true against false
            // gives 1 and false against true gives -1, so entries with the flag set sort last.
            return (thisLegacy ? 1 : 0) - (otherLegacy ? 1 : 0);
        }

        /// <summary>
        /// Uses the same field order and tie-breaking as CompareTestEntries. The only difference is
        /// that the supplied comparer is used for the map and option fields.
        /// </summary>
        internal static int CompareTestEntriesWith(IComparer comp, ApiTypes.ScheduledTestEntry @this, ApiTypes.ScheduledTestEntry objTemp, Unit unitVar) {
            int argOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpMap<string, string>>(comp, @this.argMap, objTemp.argMap);
            if (argOrder < 0) {
                return argOrder;
            }
            if (argOrder > 0) {
                return argOrder;
            }
            // The string fields are always compared ordinally, even when a different comparer is
            // passed in; comp affects only the generic map and option comparisons.
            int cronOrder = string.CompareOrdinal(@this.cronExpression, objTemp.cronExpression);
            if (cronOrder < 0) {
                return cronOrder;
            }
            if (cronOrder > 0) {
                return cronOrder;
            }
            int textOrder = string.CompareOrdinal(@this.humanScheduleText, objTemp.humanScheduleText);
            if (textOrder < 0) {
                return textOrder;
            }
            if (textOrder > 0) {
                return textOrder;
            }
            int nextRunOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.nextRunTime, objTemp.nextRunTime);
            if (nextRunOrder < 0) {
                return nextRunOrder;
            }
            if (nextRunOrder > 0) {
                return nextRunOrder;
            }
            bool thisLegacy = @this.legacyFlag;
            bool otherLegacy = objTemp.legacyFlag;
            return (thisLegacy ? 1 : 0) - (otherLegacy ? 1 : 0);
        }

        /// <summary>
        /// Hashes the seven entry fields, from legacyFlag back to entryId. Each step computes seed
        /// + (fieldHash + (hash &lt;&lt; 6) + (hash &gt;&gt; 2)), so the order of fields changes
        /// the result. The field set here is wider than the one CompareTestEntries reads.
        /// </summary>
        internal static int HashTestEntry(IEqualityComparer comp, ApiTypes.ScheduledTestEntry @this, Unit unitVar) {
            int hash = 0;
            // Worked step: starting from 0 with legacyFlag true, the shifts add nothing and hash
            // becomes -1640531527 + 1 = -1640531526. The shifts then spread that value into every
            // later step. Int arithmetic wraps in an unchecked context.
            hash = -1640531527 + ((@this.legacyFlag ? 1 : 0) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.nextRunTime) + ((hash << 6) + (hash >> 2)));
            int textSeed = -1640531527;
            string text = @this.humanScheduleText;
            int textHash;
            // A null string contributes 0 in place of a hash code. That keeps null fields from
            // throwing and still lets the seed and shifts advance the accumulator.
            if (text == null) {
                textHash = 0;
            } else {
                // string.GetHashCode is not guaranteed to be stable across processes, so these
                // hashes suit in-memory tables only and should not be persisted or compared
                // between runs.
                textHash = text.GetHashCode();
            }
            hash = textSeed + (textHash + ((hash << 6) + (hash >> 2)));
            int cronSeed = -1640531527;
            text = @this.cronExpression;
            int cronHash;
            if (text == null) {
                cronHash = 0;
            } else {
                cronHash = text.GetHashCode();
            }
            hash = cronSeed + (cronHash + ((hash << 6) + (hash >> 2)));
            // The map hash goes through the supplied comparer, so it is structural over the
            // entries rather than based on the map's reference.
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpMap<string, string>>(comp, @this.argMap) + ((hash << 6) + (hash >> 2)));
            int typeSeed = -1640531527;
            text = @this.testTypeName;
            int typeHash;
            if (text == null) {
                typeHash = 0;
            } else {
                typeHash = text.GetHashCode();
            }
            hash = typeSeed + (typeHash + ((hash << 6) + (hash >> 2)));
            int idSeed = -1640531527;
            text = @this.entryId;
            int idHash;
            if (text == null) {
                idHash = 0;
            } else {
                idHash = text.GetHashCode();
            }
            hash = idSeed + (idHash + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        /// <summary>
        /// Orders collection entries by collectorTarget, collectorLimit, cronExpression,
        /// humanScheduleText and finally nextRunTime. collectorName and entryId are not consulted.
        /// </summary>
        internal static int CompareCollectionEntries(ApiTypes.ScheduledCollectionEntry @this, ApiTypes.ScheduledCollectionEntry obj, Unit unitVar) {
            // A missing target (None) sorts before any present target. Two present targets are
            // compared by their string values.
            int targetOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.collectorTarget, obj.collectorTarget);
            if (targetOrder < 0) {
                return targetOrder;
            }
            if (targetOrder > 0) {
                return targetOrder;
            }
            // Option<int> ordering puts None first, and Some values follow numeric order. For
            // example, Some 5 sorts before Some 10, and None sorts before both.
            int limitOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, @this.collectorLimit, obj.collectorLimit);
            if (limitOrder < 0) {
                return limitOrder;
            }
            if (limitOrder > 0) {
                return limitOrder;
            }
            var _ = LanguagePrimitives.GenericComparer;
            int cronOrder = string.CompareOrdinal(@this.cronExpression, obj.cronExpression);
            if (cronOrder < 0) {
                return cronOrder;
            }
            if (cronOrder > 0) {
                return cronOrder;
            }
            var _2 = LanguagePrimitives.GenericComparer;
            int textOrder = string.CompareOrdinal(@this.humanScheduleText, obj.humanScheduleText);
            if (textOrder < 0) {
                return textOrder;
            }
            if (textOrder > 0) {
                return textOrder;
            }
            // The last field's comparison is returned as it stands, because no field follows it to
            // break a tie.
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.nextRunTime, obj.nextRunTime);
        }

        /// <summary>
        /// Uses the same field order as CompareCollectionEntries, but routes the option fields
        /// through comp. The two string fields stay ordinal either way.
        /// </summary>
        internal static int CompareCollectionEntriesWith(IComparer comp, ApiTypes.ScheduledCollectionEntry @this, ApiTypes.ScheduledCollectionEntry objTemp, Unit unitVar) {
            int targetOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.collectorTarget, objTemp.collectorTarget);
            if (targetOrder < 0) {
                return targetOrder;
            }
            if (targetOrder > 0) {
                return targetOrder;
            }
            int limitOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.collectorLimit, objTemp.collectorLimit);
            if (limitOrder < 0) {
                return limitOrder;
            }
            if (limitOrder > 0) {
                return limitOrder;
            }
            int cronOrder = string.CompareOrdinal(@this.cronExpression, objTemp.cronExpression);
            if (cronOrder < 0) {
                return cronOrder;
            }
            if (cronOrder > 0) {
                return cronOrder;
            }
            int textOrder = string.CompareOrdinal(@this.humanScheduleText, objTemp.humanScheduleText);
            if (textOrder < 0) {
                return textOrder;
            }
            if (textOrder > 0) {
                return textOrder;
            }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.nextRunTime, objTemp.nextRunTime);
        }

        /// <summary>
        /// Builds the hash from nextRunTime back to entryId, seven fields in all. The fold step is
        /// the same one the test-entry hash uses, so permuted field values still give different
        /// hashes.
        /// </summary>
        internal static int HashCollectionEntry(IEqualityComparer comp, ApiTypes.ScheduledCollectionEntry @this, Unit unitVar) {
            int hash = 0;
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.nextRunTime) + ((hash << 6) + (hash >> 2)));
            int textSeed = -1640531527;
            string text = @this.humanScheduleText;
            int textHash;
            if (text == null) {
                textHash = 0;
            } else {
                textHash = text.GetHashCode();
            }
            hash = textSeed + (textHash + ((hash << 6) + (hash >> 2)));
            int cronSeed = -1640531527;
            text = @this.cronExpression;
            int cronHash;
            if (text == null) {
                cronHash = 0;
            } else {
                cronHash = text.GetHashCode();
            }
            hash = cronSeed + (cronHash + ((hash << 6) + (hash >> 2)));
            // The optional limit is hashed through the supplied comparer, so None and each Some
            // value produce consistent contributions.
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, @this.collectorLimit) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.collectorTarget) + ((hash << 6) + (hash >> 2)));
            int nameSeed = -1640531527;
            text = @this.collectorName;
            int nameHash;
            if (text == null) {
                nameHash = 0;
            } else {
                nameHash = text.GetHashCode();
            }
            // collectorName takes part in the hash even though neither collection comparer reads
            // it.
            hash = nameSeed + (nameHash + ((hash << 6) + (hash >> 2)));
            int idSeed = -1640531527;
            text = @this.entryId;
            int idHash;
            if (text == null) {
                idHash = 0;
            } else {
                idHash = text.GetHashCode();
            }
            hash = idSeed + (idHash + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        /// <summary>
        /// Orders validation entries by bootstrapAction first, then revisionNumber, cronExpression,
        /// humanScheduleText and nextRunTime. entryId does not take part.
        /// </summary>
        internal static int CompareValidationEntries(ApiTypes.ScheduledValidationEntry @this, ApiTypes.ScheduledValidationEntry obj, Unit unitVar) {
            var _ = LanguagePrimitives.GenericComparer;
            int actionOrder = string.CompareOrdinal(@this.bootstrapAction, obj.bootstrapAction);
            if (actionOrder < 0) {
                return actionOrder;
            }
            if (actionOrder > 0) {
                return actionOrder;
            }
            var _2 = LanguagePrimitives.GenericComparer;
            int revisionOrder;
            int left = @this.revisionNumber;
            int right = obj.revisionNumber;
            // Produces exactly -1, 0 or 1 without subtracting the two ints. Plain subtraction
            // could overflow: for example, int.MinValue minus 1 would wrap to a positive number
            // and invert the order.
            revisionOrder = (left > right ? 1 : 0) - (left < right ? 1 : 0);
            if (revisionOrder < 0) {
                return revisionOrder;
            }
            if (revisionOrder > 0) {
                return revisionOrder;
            }
            var _3 = LanguagePrimitives.GenericComparer;
            // left is reused here and now holds the ordinal cron comparison, not a revision
            // number.
            left = string.CompareOrdinal(@this.cronExpression, obj.cronExpression);
            if (left < 0) {
                return left;
            }
            if (left > 0) {
                return left;
            }
            var _4 = LanguagePrimitives.GenericComparer;
            // right is reused the same way, for the humanScheduleText comparison.
            right = string.CompareOrdinal(@this.humanScheduleText, obj.humanScheduleText);
            if (right < 0) {
                return right;
            }
            if (right > 0) {
                return right;
            }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.nextRunTime, obj.nextRunTime);
        }

        /// <summary>
        /// Matches CompareValidationEntries field for field. comp is used only for the final
        /// optional nextRunTime comparison.
        /// </summary>
        internal static int CompareValidationEntriesWith(IComparer comp, ApiTypes.ScheduledValidationEntry @this, ApiTypes.ScheduledValidationEntry objTemp, Unit unitVar) {
            int actionOrder = string.CompareOrdinal(@this.bootstrapAction, objTemp.bootstrapAction);
            if (actionOrder < 0) {
                return actionOrder;
            }
            if (actionOrder > 0) {
                return actionOrder;
            }
            int revisionOrder;
            int left = @this.revisionNumber;
            int right = objTemp.revisionNumber;
            // Uses the same overflow-free three-way int comparison as the non-comparer version.
            revisionOrder = (left > right ? 1 : 0) - (left < right ? 1 : 0);
            if (revisionOrder < 0) {
                return revisionOrder;
            }
            if (revisionOrder > 0) {
                return revisionOrder;
            }
            left = string.CompareOrdinal(@this.cronExpression, objTemp.cronExpression);
            if (left < 0) {
                return left;
            }
            if (left > 0) {
                return left;
            }
            right = string.CompareOrdinal(@this.humanScheduleText, objTemp.humanScheduleText);
            if (right < 0) {
                return right;
            }
            if (right > 0) {
                return right;
            }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.nextRunTime, objTemp.nextRunTime);
        }

        /// <summary>
        /// Folds six fields, from nextRunTime back to entryId, into the hash. The fold starts from
        /// 0 and adds the fixed seed at each step.
        /// </summary>
        internal static int HashValidationEntry(IEqualityComparer comp, ApiTypes.ScheduledValidationEntry @this, Unit unitVar) {
            int hash = 0;
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.nextRunTime) + ((hash << 6) + (hash >> 2)));
            int textSeed = -1640531527;
            string text = @this.humanScheduleText;
            int textHash;
            if (text == null) {
                textHash = 0;
            } else {
                textHash = text.GetHashCode();
            }
            hash = textSeed + (textHash + ((hash << 6) + (hash >> 2)));
            int cronSeed = -1640531527;
            text = @this.cronExpression;
            int cronHash;
            if (text == null) {
                cronHash = 0;
            } else {
                cronHash = text.GetHashCode();
            }
            hash = cronSeed + (cronHash + ((hash << 6) + (hash >> 2)));
            // The revision number is added as its own value, because an int needs no separate hash
            // code. For example, revision 3 adds 3 before the shifted accumulator and the seed.
            hash = -1640531527 + (@this.revisionNumber + ((hash << 6) + (hash >> 2)));
            int actionSeed = -1640531527;
            text = @this.bootstrapAction;
            int actionHash;
            if (text == null) {
                actionHash = 0;
            } else {
                actionHash = text.GetHashCode();
            }
            hash = actionSeed + (actionHash + ((hash << 6) + (hash >> 2)));
            int idSeed = -1640531527;
            text = @this.entryId;
            int idHash;
            if (text == null) {
                idHash = 0;
            } else {
                idHash = text.GetHashCode();
            }
            hash = idSeed + (idHash + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        /// <summary>
        /// Compares the second group of adapter fields, in order: physicalAddress, addressList,
        /// dnsEntries, defaultGateway and interfaceKind. CompareNetworkAdaptersBasic calls it once
        /// the name, description, speed and primary flag all tie.
        /// </summary>
        internal static int CompareNetworkAdapters(ApiTypes.NetworkAdapter @this, ApiTypes.NetworkAdapter obj, Unit unitVar) {
            int macOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.physicalAddress, obj.physicalAddress);
            if (macOrder < 0) {
                return macOrder;
            }
            if (macOrder > 0) {
                return macOrder;
            }
            // F# generic comparison of arrays looks at length before contents, so a one-address
            // array sorts before any two-address array, whatever the strings are. Arrays of equal
            // length are then compared element by element.
            int addressOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(LanguagePrimitives.GenericComparer, @this.addressList, obj.addressList);
            if (addressOrder < 0) {
                return addressOrder;
            }
            if (addressOrder > 0) {
                return addressOrder;
            }
            int dnsOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(LanguagePrimitives.GenericComparer, @this.dnsEntries, obj.dnsEntries);
            if (dnsOrder < 0) {
                return dnsOrder;
            }
            if (dnsOrder > 0) {
                return dnsOrder;
            }
            int gatewayOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.defaultGateway, obj.defaultGateway);
            if (gatewayOrder < 0) {
                return gatewayOrder;
            }
            if (gatewayOrder > 0) {
                return gatewayOrder;
            }
            // The interface kind is the last tie-breaker in the full adapter ordering, and its
            // comparison result is returned directly.
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.interfaceKind, obj.interfaceKind);
        }

        /// <summary>
        /// Gives the full adapter ordering. It compares adapterName, adapterDescription, linkSpeed
        /// and isPrimaryAdapter here, then hands any tie on to CompareNetworkAdapters for the
        /// remaining fields.
        /// </summary>
        internal static int CompareNetworkAdaptersBasic(ApiTypes.NetworkAdapter @this, ApiTypes.NetworkAdapter obj, Unit unitVar) {
            var _ = LanguagePrimitives.GenericComparer;
            int nameOrder = string.CompareOrdinal(@this.adapterName, obj.adapterName);
            if (nameOrder < 0) {
                return nameOrder;
            }
            if (nameOrder > 0) {
                return nameOrder;
            }
            var _2 = LanguagePrimitives.GenericComparer;
            int descriptionOrder = string.CompareOrdinal(@this.adapterDescription, obj.adapterDescription);
            if (descriptionOrder < 0) {
                return descriptionOrder;
            }
            if (descriptionOrder > 0) {
                return descriptionOrder;
            }
            var _3 = LanguagePrimitives.GenericComparer;
            int speedOrder, primaryOrder;
            long thisSpeed = @this.linkSpeed;
            long otherSpeed = obj.linkSpeed;
            // Three-way comparison of the 64-bit speeds, which yields -1, 0 or 1 and avoids the
            // overflow a long subtraction could cause.
            speedOrder = (thisSpeed > otherSpeed ? 1 : 0) - (thisSpeed < otherSpeed ? 1 : 0);
            if (speedOrder < 0) {
                return speedOrder;
            }
            if (speedOrder > 0) {
                return speedOrder;
            }
            var _4 = LanguagePrimitives.GenericComparer;
            bool thisPrimary = @this.isPrimaryAdapter;
            bool otherPrimary = obj.isPrimaryAdapter;
            // A primary adapter sorts after a non-primary one with the same name, description and
            // speed.
            primaryOrder = (thisPrimary ? 1 : 0) - (otherPrimary ? 1 : 0);
            if (primaryOrder < 0) {
                return primaryOrder;
            }
            if (primaryOrder > 0) {
                return primaryOrder;
            }
            // null is passed for the Unit argument because F# represents unit as null. Whatever
            // this call returns becomes the final result.
            return CompareNetworkAdapters(@this, obj, null);
        }

        /// <summary>
        /// Comparer-aware counterpart of CompareNetworkAdapters with the same field order, and
        /// CompareNetworkAdaptersBasicWith calls it.
        /// </summary>
        internal static int CompareNetworkAdaptersWith(IComparer comp, ApiTypes.NetworkAdapter @this, ApiTypes.NetworkAdapter objTemp, Unit unitVar) {
            int macOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.physicalAddress, objTemp.physicalAddress);
            if (macOrder < 0) {
                return macOrder;
            }
            if (macOrder > 0) {
                return macOrder;
            }
            int addressOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comp, @this.addressList, objTemp.addressList);
            if (addressOrder < 0) {
                return addressOrder;
            }
            if (addressOrder > 0) {
                return addressOrder;
            }
            int dnsOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comp, @this.dnsEntries, objTemp.dnsEntries);
            if (dnsOrder < 0) {
                return dnsOrder;
            }
            if (dnsOrder > 0) {
                return dnsOrder;
            }
            int gatewayOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.defaultGateway, objTemp.defaultGateway);
            if (gatewayOrder < 0) {
                return gatewayOrder;
            }
            if (gatewayOrder > 0) {
                return gatewayOrder;
            }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.interfaceKind, objTemp.interfaceKind);
        }

        /// <summary>
        /// Comparer-aware full adapter ordering. The name and description stay ordinal and the
        /// speed and flag are compared directly; comp reaches only the fields handled by
        /// CompareNetworkAdaptersWith.
        /// </summary>
        internal static int CompareNetworkAdaptersBasicWith(IComparer comp, ApiTypes.NetworkAdapter @this, ApiTypes.NetworkAdapter objTemp, Unit unitVar) {
            int nameOrder = string.CompareOrdinal(@this.adapterName, objTemp.adapterName);
            if (nameOrder < 0) {
                return nameOrder;
            }
            if (nameOrder > 0) {
                return nameOrder;
            }
            int descriptionOrder = string.CompareOrdinal(@this.adapterDescription, objTemp.adapterDescription);
            if (descriptionOrder < 0) {
                return descriptionOrder;
            }
            if (descriptionOrder > 0) {
                return descriptionOrder;
            }
            int speedOrder, primaryOrder;
            long thisSpeed = @this.linkSpeed;
            long otherSpeed = objTemp.linkSpeed;
            speedOrder = (thisSpeed > otherSpeed ? 1 : 0) - (thisSpeed < otherSpeed ? 1 : 0);
            if (speedOrder < 0) {
                return speedOrder;
            }
            if (speedOrder > 0) {
                return speedOrder;
            }
            bool thisPrimary = @this.isPrimaryAdapter;
            bool otherPrimary = objTemp.isPrimaryAdapter;
            primaryOrder = (thisPrimary ? 1 : 0) - (otherPrimary ? 1 : 0);
            if (primaryOrder < 0) {
                return primaryOrder;
            }
            if (primaryOrder > 0) {
                return primaryOrder;
            }
            // Passes comp on so the option and array fields in the second group use the same
            // comparer.
            return CompareNetworkAdaptersWith(comp, @this, objTemp, null);
        }

        /// <summary>
        /// Hashes all nine adapter fields, from interfaceKind back to adapterName. This is the same
        /// field set the equality methods check, so adapters that compare equal through those
        /// methods get the same hash for a given comparer.
        /// </summary>
        internal static int HashNetworkAdapter(IEqualityComparer comp, ApiTypes.NetworkAdapter @this, Unit unitVar) {
            int hash = 0;
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.interfaceKind) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.defaultGateway) + ((hash << 6) + (hash >> 2)));
            // The string arrays are hashed structurally through comp, so two arrays with equal
            // contents contribute the same value.
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comp, @this.dnsEntries) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comp, @this.addressList) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.physicalAddress) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((@this.isPrimaryAdapter ? 1 : 0) + ((hash << 6) + (hash >> 2)));
            int speedSeed = -1640531527;
            long speed = @this.linkSpeed;
            // Folds the 64-bit speed into 32 bits by XOR-ing its low and high halves. For example,
            // 1000000000 has a zero high half and contributes 1000000000, while 4294967296 (2^32)
            // contributes 1.
            hash = speedSeed + (((int)speed ^ (int)(speed >> 32)) + ((hash << 6) + (hash >> 2)));
            int descriptionSeed = -1640531527;
            string text = @this.adapterDescription;
            int descriptionHash;
            if (text == null) {
                descriptionHash = 0;
            } else {
                descriptionHash = text.GetHashCode();
            }
            hash = descriptionSeed + (descriptionHash + ((hash << 6) + (hash >> 2)));
            int nameSeed = -1640531527;
            text = @this.adapterName;
            int nameHash;
            if (text == null) {
                nameHash = 0;
            } else {
                nameHash = text.GetHashCode();
            }
            hash = nameSeed + (nameHash + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        /// <summary>
        /// Structural equality over all nine adapter fields, with comp used for the option and
        /// array fields. The nested checks stop at the first field that differs and return false.
        /// </summary>
        internal static bool EqualNetworkAdaptersWith(ApiTypes.NetworkAdapter @this, ApiTypes.NetworkAdapter obj, IEqualityComparer comp, Unit unitVar) {
            // string.Equals here is ordinal and case-sensitive, and two null names count as equal.
            if (string.Equals(@this.adapterName, obj.adapterName)) {
                if (string.Equals(@this.adapterDescription, obj.adapterDescription)) {
                    if (@this.linkSpeed == obj.linkSpeed) {
                        if (@this.isPrimaryAdapter == obj.isPrimaryAdapter) {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.physicalAddress, obj.physicalAddress)) {
                                // The address arrays are equal only when they have the same length
                                // and equal elements in the same order; references are not
                                // compared.
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comp, @this.addressList, obj.addressList)) {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comp, @this.dnsEntries, obj.dnsEntries)) {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.defaultGateway, obj.defaultGateway)) {
                                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.interfaceKind, obj.interfaceKind);
                                        }
                                        return default(bool);
                                    }
                                    return default(bool);
                                }
                                return default(bool);
                            }
                            return default(bool);
                        }
                        return default(bool);
                    }
                    return default(bool);
                }
                return default(bool);
            }
            return default(bool);
        }

        /// <summary>
        /// Applies the same nine-field check as EqualNetworkAdaptersWith, but uses F# default
        /// generic equality in place of a supplied comparer.
        /// </summary>
        internal static bool EqualNetworkAdapters(ApiTypes.NetworkAdapter @this, ApiTypes.NetworkAdapter obj, Unit unitVar) {
            // A null other adapter gives false before any field is read.
            if (obj != null) {
                if (string.Equals(@this.adapterName, obj.adapterName)) {
                    if (string.Equals(@this.adapterDescription, obj.adapterDescription)) {
                        if (@this.linkSpeed == obj.linkSpeed) {
                            if (@this.isPrimaryAdapter == obj.isPrimaryAdapter) {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.physicalAddress, obj.physicalAddress)) {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(@this.addressList, obj.addressList)) {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(@this.dnsEntries, obj.dnsEntries)) {
                                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.defaultGateway, obj.defaultGateway)) {
                                                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.interfaceKind, obj.interfaceKind);
                                            }
                                            return default(bool);
                                        }
                                        return default(bool);
                                    }
                                    return default(bool);
                                }
                                return default(bool);
                            }
                            return default(bool);
                        }
                        return default(bool);
                    }
                    return default(bool);
                }
                return default(bool);
            }
            return default(bool);
        }

        /// <summary>
        /// Compares the first group of system info fields: alfEnabledValue, alfStealthValue,
        /// patchesPendingCountValue, patchesFailedCountValue and lastUpdateSuccessAtValue.
        /// CompareSystemInfoFrom calls it last.
        /// </summary>
        internal static int CompareSystemInfo(ApiTypes.SystemInfo @this, ApiTypes.SystemInfo obj, Unit unitVar) {
            // For Option<bool> fields the order is None, then Some false, then Some true.
            int alfOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, @this.alfEnabledValue, obj.alfEnabledValue);
            if (alfOrder < 0) {
                return alfOrder;
            }
            if (alfOrder > 0) {
                return alfOrder;
            }
            int stealthOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, @this.alfStealthValue, obj.alfStealthValue);
            if (stealthOrder < 0) {
                return stealthOrder;
            }
            if (stealthOrder > 0) {
                return stealthOrder;
            }
            // Pending counts compare numerically when present, and an unknown count (None) sorts
            // before any known count, zero included.
            int pendingOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, @this.patchesPendingCountValue, obj.patchesPendingCountValue);
            if (pendingOrder < 0) {
                return pendingOrder;
            }
            if (pendingOrder > 0) {
                return pendingOrder;
            }
            int failedOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, @this.patchesFailedCountValue, obj.patchesFailedCountValue);
            if (failedOrder < 0) {
                return failedOrder;
            }
            if (failedOrder > 0) {
                return failedOrder;
            }
            // The last update timestamp is compared as an optional string, so the order is ordinal
            // text order rather than time order.
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.lastUpdateSuccessAtValue, obj.lastUpdateSuccessAtValue);
        }
        /// <summary>
        /// Continues a system info comparison from an earlier result n. It then checks the defender
        /// tamper, last scan, active threats and CFA fields, and finally the fields in
        /// CompareSystemInfo.
        /// </summary>
        internal static int CompareSystemInfoFrom(ApiTypes.SystemInfo @this, ApiTypes.SystemInfo obj, int n, Unit unitVar) {
            // Only a positive n is returned as it stands. Zero or a negative n leads on to the
            // field comparisons below, and n plays no further part in the result.
            if (n > 0) {
                return n;
            }
            int tamperOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, @this.defenderTamperValue, obj.defenderTamperValue);
            if (tamperOrder < 0) {
                return tamperOrder;
            }
            if (tamperOrder > 0) {
                return tamperOrder;
            }
            // The last scan value is an optional string and is compared as text, so None sorts
            // first.
            int scanOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.defenderLastScanValue, obj.defenderLastScanValue);
            if (scanOrder < 0) {
                return scanOrder;
            }
            if (scanOrder > 0) {
                return scanOrder;
            }
            // Active threat counts compare numerically when present. Some 0 sorts after None and
            // before Some 1.
            int threatsOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, @this.defenderActiveThreatsValue, obj.defenderActiveThreatsValue);
            if (threatsOrder < 0) {
                return threatsOrder;
            }
            if (threatsOrder > 0) {
                return threatsOrder;
            }
            int cfaOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, @this.cfaEnabledValue, obj.cfaEnabledValue);
            if (cfaOrder < 0) {
                return cfaOrder;
            }
            if (cfaOrder > 0) {
                return cfaOrder;
            }
            // The remaining firewall and patch fields decide only when every defender and CFA
            // field ties.
            return CompareSystemInfo(@this, obj, null);
        }
    }
}
