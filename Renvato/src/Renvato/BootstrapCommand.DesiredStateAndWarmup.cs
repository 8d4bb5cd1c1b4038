/*
 * Supplies equality, hashing and ordering for validation-runtime actions and persisted
 * desired-state records, a parser that turns a prefixed JSON payload into an optional validation
 * result, and a warm-up loop for a metrics collector that is bounded by a deadline. Each hash
 * routine folds field hashes one at a time with the same shift-and-add step, and each equality
 * routine stops at the first field that differs. The desired-state comparers order by priority,
 * then by ordinal string fields, then by fallback and overrides. PollCollectorWarmup and
 * WaitForCollectorWarmup call each other, sharing the polling record's clock, poll, attempt and
 * delay functions, until the collector is warmed, a poll fails or is cancelled, or the deadline
 * passes.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using BraveBex;

namespace Renvato
{
    public static partial class BootstrapCommand
    {
        /// <summary>
        /// Builds a hash for a validation action by folding thirteen fields in a fixed order:
        /// Detail, Message, Label, Scope, After, Before, Tags, Settings, Response, Request,
        /// ActionType, ActionName and ActionId. Changing that order changes every hash value
        /// produced. The option, map and JObject fields are hashed through the supplied F#
        /// comparer, and the string fields through string.GetHashCode.
        /// </summary>
        internal static int ComputeValidationActionHash(IEqualityComparer comparer, ValidationRuntimeAction action, Unit unit)
        {
            // The running hash starts at zero. Each step computes hash = -1640531527 + fieldHash +
            // (hash << 6) + (hash >> 2), wrapping on overflow in C#'s default unchecked context.
            // For example, a first field hash of 5 gives -1640531522.
            int hash = 0;
            int detailHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<JObject>>(comparer, action.Detail2);
            hash = -1640531527 + (detailHash + ((hash << 6) + (hash >> 2)));
            int messageHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, action.Message2);
            hash = -1640531527 + (messageHash + ((hash << 6) + (hash >> 2)));
            string label = action.Label2;
            int labelHash;

            // A null string adds a field hash of 0, so a null label and a string whose hash is 0
            // contribute the same amount.
            if (label == null)
            {
                labelHash = 0;
            }
            else
            {
                labelHash = label.GetHashCode();
            }

            hash = -1640531527 + (labelHash + ((hash << 6) + (hash >> 2)));
            string scope = action.Scope2;
            int scopeHash;
            if (scope == null)
            {
                scopeHash = 0;
            }
            else
            {
                scopeHash = scope.GetHashCode();
            }

            hash = -1640531527 + (scopeHash + ((hash << 6) + (hash >> 2)));
            int afterHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<JObject>(comparer, action.After2);
            hash = -1640531527 + (afterHash + ((hash << 6) + (hash >> 2)));
            int beforeHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<JObject>(comparer, action.Before2);
            hash = -1640531527 + (beforeHash + ((hash << 6) + (hash >> 2)));
            int tagsHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpMap<string, string>>(comparer, action.Tags2);
            hash = -1640531527 + (tagsHash + ((hash << 6) + (hash >> 2)));
            int settingsHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<JObject>(comparer, action.Settings2);
            hash = -1640531527 + (settingsHash + ((hash << 6) + (hash >> 2)));
            int responseHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<JObject>(comparer, action.Response2);
            hash = -1640531527 + (responseHash + ((hash << 6) + (hash >> 2)));
            int requestHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<JObject>(comparer, action.Request2);
            hash = -1640531527 + (requestHash + ((hash << 6) + (hash >> 2)));
            string actionType = action.ActionType2;
            int actionTypeHash;
            if (actionType == null)
            {
                actionTypeHash = 0;
            }
            else
            {
                actionTypeHash = actionType.GetHashCode();
            }

            hash = -1640531527 + (actionTypeHash + ((hash << 6) + (hash >> 2)));
            string actionName = action.ActionName2;
            int actionNameHash;
            if (actionName == null)
            {
                actionNameHash = 0;
            }
            else
            {
                actionNameHash = actionName.GetHashCode();
            }

            hash = -1640531527 + (actionNameHash + ((hash << 6) + (hash >> 2)));
            string actionId = action.ActionId2;
            int actionIdHash;
            if (actionId == null)
            {
                actionIdHash = 0;
            }
            else
            {
                actionIdHash = actionId.GetHashCode();
            }

            hash = -1640531527 + (actionIdHash + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        /// <summary>
        /// Compares two actions field by field and stops at the first mismatch. Order: Request,
        /// Response, Settings, Tags, Before, After, Scope, Label, Message, and finally Detail.
        /// Structured fields go through the supplied comparer, and strings through static
        /// string.Equals, which is ordinal and treats two nulls as equal.
        /// </summary>
        internal static bool ValidationActionsEqual(ValidationRuntimeAction first, ValidationRuntimeAction second, IEqualityComparer comparer, Unit unit)
        {
            bool payloadsEqual = LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<JObject>(comparer, first.Request2, second.Request2)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<JObject>(comparer, first.Response2, second.Response2)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<JObject>(comparer, first.Settings2, second.Settings2)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpMap<string, string>>(comparer, first.Tags2, second.Tags2);
            if (payloadsEqual && 
                LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<JObject>(comparer, first.Before2, second.Before2)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<JObject>(comparer, first.After2, second.After2)
                && string.Equals(first.Scope2, second.Scope2)
                && string.Equals(first.Label2, second.Label2)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, first.Message2, second.Message2))
            {
                // Detail is only checked once every earlier field has matched, so its result
                // decides the outcome.
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<JObject>>(comparer, first.Detail2, second.Detail2);
            }

            return false;
        }

        /// <summary>
        /// Checks the same ten fields in the same order as ValidationActionsEqual. It uses F#'s
        /// equivalence-relation equality instead of a caller-supplied comparer and returns false at
        /// the first field that differs.
        /// </summary>
        internal static bool ValidationActionsStructurallyEqual(ValidationRuntimeAction first, ValidationRuntimeAction second, Unit unit)
        {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<JObject>(first.Request2, second.Request2))
            {
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<JObject>(first.Response2, second.Response2))
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<JObject>(first.Settings2, second.Settings2))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpMap<string, string>>(first.Tags2, second.Tags2))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<JObject>(first.Before2, second.Before2))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<JObject>(first.After2, second.After2))
                                {
                                    if (string.Equals(first.Scope2, second.Scope2))
                                    {
                                        if (string.Equals(first.Label2, second.Label2))
                                        {
                                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(first.Message2, second.Message2))
                                            {
                                                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<JObject>>(first.Detail2, second.Detail2);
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

            return false;
        }

        /// <summary>
        /// Parses a validation result from a payload whose JSON starts after its first 32
        /// characters. It returns Some only when the first looked-up key is present. A malformed
        /// document, or any token that cannot be read as a string, is caught and yields None.
        /// </summary>
        internal static FSharpOption<ValidationRuntimeResult> ParseValidationResult(string payload, Unit unit)
        {
            FSharpOption<ValidationRuntimeResult> result;
            JToken jToken;
            // The first 32 characters are dropped before parsing. The JSON must begin exactly at
            // index 32, otherwise JObject.Parse throws and the catch returns None.
            string json = payload.Substring(32);
            try
            {
                var root = JObject.Parse(json);
                // The root is indexed with keys produced by ResourceDecoder. A missing key yields
                // a null token, which is then carried as an F# None, represented as null.
                jToken = root[ResourceDecoder.LookupString(-1293248032)];
                FSharpOption<JToken> primaryToken;
                if (jToken != null)
                {
                    primaryToken = FSharpOption<JToken>.Some(jToken);
                }
                else
                {
                    primaryToken = null;
                }

                FSharpOption<JToken> tokenOption = primaryToken;
                FSharpOption<string> primaryText;
                if (tokenOption != null)
                {
                    jToken = tokenOption.Value;
                    // The required value is taken as-is. A present JSON null becomes Some(null)
                    // here rather than None.
                    primaryText = FSharpOption<string>.Some(Newtonsoft.Json.Linq.Extensions.Value<string>(jToken));
                }
                else
                {
                    primaryText = null;
                }

                FSharpOption<string> primaryValue = primaryText;
                // The secondary value follows the same rule as the primary one but is optional in
                // the result: a missing key gives None.
                jToken = root[ResourceDecoder.LookupString(-1293214951)];
                FSharpOption<JToken> secondaryToken;
                if (jToken != null)
                {
                    secondaryToken = FSharpOption<JToken>.Some(jToken);
                }
                else
                {
                    secondaryToken = null;
                }

                tokenOption = secondaryToken;
                FSharpOption<string> secondaryText;
                if (tokenOption != null)
                {
                    jToken = tokenOption.Value;
                    secondaryText = FSharpOption<string>.Some(Newtonsoft.Json.Linq.Extensions.Value<string>(jToken));
                }
                else
                {
                    secondaryText = null;
                }

                FSharpOption<string> secondaryValue = secondaryText;
                jToken = root[ResourceDecoder.LookupString(-1293213829)];
                FSharpOption<JToken> optionalToken;
                if (jToken != null)
                {
                    optionalToken = FSharpOption<JToken>.Some(jToken);
                }
                else
                {
                    optionalToken = null;
                }

                tokenOption = optionalToken;
                FSharpOption<string> optionalText;
                if (tokenOption != null)
                {
                    jToken = tokenOption.Value;
                    // For the third field, an explicit JSON null, an empty string or a
                    // whitespace-only string all become None. For example, "  " and null both give
                    // None, while "x" gives Some("x").
                    if (jToken.Type == JTokenType.Null)
                    {
                        optionalText = null;
                    }
                    else
                    {
                        string text = Newtonsoft.Json.Linq.Extensions.Value<string>(jToken);
                        optionalText = (!string.IsNullOrWhiteSpace(text)) ? FSharpOption<string>.Some(text) : null;
                    }
                }
                else
                {
                    optionalText = null;
                }

                FSharpOption<string> optionalValue = optionalText;
                jToken = root[ResourceDecoder.LookupString(-1293213869)];
                FSharpList<string> entryList;
                if (jToken != null)
                {
                    // The list field is only read when the token is a JSON array. Its elements are
                    // filtered and converted by ReadNonEmptyString.SharedInstance. Any other token
                    // type, or a missing key, gives an empty list instead of failing.
                    if (jToken.Type == JTokenType.Array)
                    {
                        JArray items = (JArray)jToken;
                        entryList = SeqModule.ToList<string>(SeqModule.Choose<JToken, string>(ReadNonEmptyString.SharedInstance, items));
                    }
                    else
                    {
                        entryList = FSharpList<string>.Empty;
                    }
                }
                else
                {
                    entryList = FSharpList<string>.Empty;
                }

                FSharpList<string> entries = entryList;
                FSharpOption<ValidationRuntimeResult> parsed;
                // Without the primary value the whole result is None, even if the other fields
                // parsed. This makes the first key the only mandatory one.
                if (primaryValue != null)
                {
                    string value = primaryValue.Value;
                    parsed = FSharpOption<ValidationRuntimeResult>.Some(new ValidationRuntimeResult(value, secondaryValue, optionalValue, entries));
                }
                else
                {
                    parsed = null;
                }

                result = parsed;
            }
            catch (Exception)
            {
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Orders desired states by priority, then ordinal owner, then ordinal description, then
        /// fallback, then the overrides list. It uses F#'s default generic comparer for the last
        /// two fields.
        /// </summary>
        internal static int CompareDesiredStates(DesiredStatePersistence first, DesiredStatePersistence second, Unit unit)
        {
            // Maps the priority difference to -1, 0 or 1 without subtracting the values, so
            // extreme priorities cannot overflow. For example, priorities 3 and 5 give 0 - 1 = -1.
            int priorityComparison = (first.priority > second.priority ? 1 : 0) - (first.priority < second.priority ? 1 : 0);
            if (priorityComparison != 0) 
                return priorityComparison;
            
            int ownerComparison = string.CompareOrdinal(first.owner, second.owner);
            if (ownerComparison != 0)
                return ownerComparison;

            int descriptionComparison = string.CompareOrdinal(first.description, second.description);
            if (descriptionComparison != 0)
                return descriptionComparison;

            // The optional fallback string is compared with F# generic comparison, which accepts
            // None (null) on either side.
            int fallbackComparison = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, first.fallback, second.fallback);
            if (fallbackComparison != 0)
                return fallbackComparison;

            IComparer comparer = LanguagePrimitives.GenericComparer;
            FSharpList<Tuple<string, string>> overrides = first.overrides;
            FSharpList<Tuple<string, string>> otherOverrides = second.overrides;
            // The overrides lists of string pairs are compared with F# list comparison through the
            // same generic comparer.
            return overrides.CompareTo(otherOverrides, comparer);
        }

        /// <summary>
        /// Compares category, scope, source and target ordinally in that order. Once all four
        /// match, it falls through to the priority-based ordering in CompareDesiredStates.
        /// </summary>
        internal static int CompareDesiredStatesAfterPriority(DesiredStatePersistence first, DesiredStatePersistence second, int previousComparison, Unit unit)
        {
            if (previousComparison > 0)
            {
                return previousComparison;
            }

            // string.CompareOrdinal compares by UTF-16 code unit, so "B" sorts before "a". The
            // separate < 0 and > 0 branches both return the value unchanged.
            int categoryComparison = string.CompareOrdinal(first.category, second.category);
            if (categoryComparison < 0)
            {
                return categoryComparison;
            }

            if (categoryComparison > 0)
            {
                return categoryComparison;
            }

            int scopeComparison = string.CompareOrdinal(first.scope, second.scope);
            if (scopeComparison < 0)
            {
                return scopeComparison;
            }

            if (scopeComparison > 0)
            {
                return scopeComparison;
            }

            int sourceComparison = string.CompareOrdinal(first.source, second.source);
            if (sourceComparison < 0)
            {
                return sourceComparison;
            }

            if (sourceComparison > 0)
            {
                return sourceComparison;
            }

            int targetComparison = string.CompareOrdinal(first.target, second.target);
            if (targetComparison < 0)
            {
                return targetComparison;
            }

            if (targetComparison > 0)
            {
                return targetComparison;
            }

            // Null is passed as the F# unit argument. That is how unit is represented at run time.
            return CompareDesiredStates(first, second, null);
        }

        /// <summary>
        /// Same ordering as CompareDesiredStates, except that fallback and overrides are compared
        /// through the caller's comparer instead of the default generic comparer.
        /// </summary>
        internal static int CompareDesiredStatesWithComparer(IComparer comparer, DesiredStatePersistence first, DesiredStatePersistence second, Unit unit)
        {
            int priorityComparison = (first.priority > second.priority ? 1 : 0) - (first.priority < second.priority ? 1 : 0);
            if (priorityComparison != 0) 
                return priorityComparison;
            
            int ownerComparison = string.CompareOrdinal(first.owner, second.owner);
            if (ownerComparison != 0)
                return ownerComparison;

            int descriptionComparison = string.CompareOrdinal(first.description, second.description);
            if (descriptionComparison != 0)
                return descriptionComparison;

            int fallbackComparison = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, first.fallback, second.fallback);
            if (fallbackComparison != 0)
                return fallbackComparison;

            FSharpList<Tuple<string, string>> overrides = first.overrides;
            FSharpList<Tuple<string, string>> otherOverrides = second.overrides; 
            return overrides.CompareTo(otherOverrides, comparer);
        }
        /// <summary>
        /// Same four-field prefix as CompareDesiredStatesAfterPriority. Once category, scope,
        /// source and target all match, it ends in the comparer-taking overload, so the caller's
        /// comparer is used for fallback and overrides.
        /// </summary>
        internal static int CompareDesiredStatesAfterPriorityWithComparer(IComparer comparer, DesiredStatePersistence first, DesiredStatePersistence second, int previousComparison, Unit unit)
        {
            if (previousComparison > 0)
            {
                return previousComparison;
            }

            int categoryComparison = string.CompareOrdinal(first.category, second.category);
            if (categoryComparison < 0)
            {
                return categoryComparison;
            }

            if (categoryComparison > 0)
            {
                return categoryComparison;
            }

            int scopeComparison = string.CompareOrdinal(first.scope, second.scope);
            if (scopeComparison < 0)
            {
                return scopeComparison;
            }

            if (scopeComparison > 0)
            {
                return scopeComparison;
            }

            int sourceComparison = string.CompareOrdinal(first.source, second.source);
            if (sourceComparison < 0)
            {
                return sourceComparison;
            }

            if (sourceComparison > 0)
            {
                return sourceComparison;
            }

            int targetComparison = string.CompareOrdinal(first.target, second.target);
            if (targetComparison < 0)
            {
                return targetComparison;
            }

            if (targetComparison > 0)
            {
                return targetComparison;
            }

            return CompareDesiredStatesWithComparer(comparer, first, second, null);
        }

        /// <summary>
        /// Hashes a desired state by folding its fields in this order: overrides, fallback,
        /// description, owner, priority, target, source, scope, category and name. It uses the same
        /// mix step as the action hash.
        /// </summary>
        internal static int ComputeDesiredStateHash(IEqualityComparer comparer, DesiredStatePersistence state, Unit unit)
        {
            int hash = 0;
            // The overrides list supplies its own structural hash through the given comparer.
            int overridesHash = state.overrides.GetHashCode(comparer);
            hash = -1640531527 + (overridesHash + ((hash << 6) + (hash >> 2)));
            int fallbackHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, state.fallback);
            hash = -1640531527 + (fallbackHash + ((hash << 6) + (hash >> 2)));
            string description = state.description;
            int descriptionHash;
            if (description == null)
            {
                descriptionHash = 0;
            }
            else
            {
                descriptionHash = description.GetHashCode();
            }

            hash = -1640531527 + (descriptionHash + ((hash << 6) + (hash >> 2)));
            string owner = state.owner;
            int ownerHash;
            if (owner == null)
            {
                ownerHash = 0;
            }
            else
            {
                ownerHash = owner.GetHashCode();
            }

            hash = -1640531527 + (ownerHash + ((hash << 6) + (hash >> 2)));
            // The priority integer is used directly as its own field hash, with no separate
            // hashing call.
            hash = -1640531527 + (state.priority + ((hash << 6) + (hash >> 2)));
            string target = state.target;
            int targetHash;
            if (target == null)
            {
                targetHash = 0;
            }
            else
            {
                targetHash = target.GetHashCode();
            }

            hash = -1640531527 + (targetHash + ((hash << 6) + (hash >> 2)));
            string source = state.source;
            int sourceHash;
            if (source == null)
            {
                sourceHash = 0;
            }
            else
            {
                sourceHash = source.GetHashCode();
            }

            hash = -1640531527 + (sourceHash + ((hash << 6) + (hash >> 2)));
            string scope = state.scope;
            int scopeHash;
            if (scope == null)
            {
                scopeHash = 0;
            }
            else
            {
                scopeHash = scope.GetHashCode();
            }

            hash = -1640531527 + (scopeHash + ((hash << 6) + (hash >> 2)));
            string category = state.category;
            int categoryHash;
            if (category == null)
            {
                categoryHash = 0;
            }
            else
            {
                categoryHash = category.GetHashCode();
            }

            hash = -1640531527 + (categoryHash + ((hash << 6) + (hash >> 2)));
            string name = state.name;
            int nameHash;
            if (name == null)
            {
                nameHash = 0;
            }
            else
            {
                nameHash = name.GetHashCode();
            }

            hash = -1640531527 + (nameHash + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        /// <summary>
        /// Checks category, scope, source, target, priority, owner and description first, then
        /// fallback and overrides, and stops at the first difference. Strings are compared
        /// ordinally, and the option and list fields through the supplied comparer.
        /// </summary>
        internal static bool DesiredStatesEqual(DesiredStatePersistence first, DesiredStatePersistence second, IEqualityComparer comparer, Unit unit)
        {
            return   string.Equals(first.category, second.category)
                  && string.Equals(first.scope, second.scope)
                  && string.Equals(first.source, second.source)
                  && string.Equals(first.target, second.target)
                  && first.priority == second.priority
                  && string.Equals(first.owner, second.owner)
                  && string.Equals(first.description, second.description)
                  && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, first.fallback, second.fallback)
                  && first.overrides.Equals((object)second.overrides, comparer);
        }

        /// <summary>
        /// Checks name, category, scope, source, target, priority, owner, description and fallback
        /// with F#'s equivalence-relation equality. Only if all of these match does it compare the
        /// overrides list.
        /// </summary>
        internal static bool DesiredStatesStructurallyEqual(DesiredStatePersistence first, DesiredStatePersistence second, Unit unit)
        {
            if (string.Equals(first.name, second.name)
                && string.Equals(first.category, second.category)
                && string.Equals(first.scope, second.scope)
                && string.Equals(first.source, second.source)
                && string.Equals(first.target, second.target)
                && first.priority == second.priority
                && string.Equals(first.owner, second.owner)
                && string.Equals(first.description, second.description)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(first.fallback, second.fallback))
            {
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Tuple<string, string>>>(first.overrides, second.overrides);
            }

            return false;
        }

        /// <summary>
        /// Turns a poll error into a final warm-up outcome. Cancelled and Failed keep the item they
        /// carry. Any other error case becomes Skipped.
        /// </summary>
        internal static CollectorWarmupResult ToWarmupResult(CollectorWarmupPollError error)
        {
            if (error is CollectorWarmupPollError.WarmupPollCancelled warmupPollCancelled)
            {
                return CollectorWarmupResult.Cancelled(warmupPollCancelled.item);
            }

            if (error is CollectorWarmupPollError.WarmupPollFailed warmupPollFailed)
            {
                return CollectorWarmupResult.Failed(warmupPollFailed.item);
            }

            return CollectorWarmupResult.Skipped;
        }

        /// <summary>
        /// Runs one warm-up round. It checks the deadline, polls the manager state, checks the
        /// deadline again, and, while the manager is Running or Degraded, asks the attempt function
        /// whether warm-up is done. Any state other than those two goes straight to the wait step.
        /// </summary>
        internal static CollectorWarmupResult PollCollectorWarmup(CollectorWarmupPolling polling, DateTime deadline, int attempt, Unit unit)
        {
            // The time left is measured before polling and handed to PollOnceFunc, so the poll can
            // limit itself to what remains of the deadline.
            TimeSpan preGetStateRemainingTime = deadline - polling.UtcNowFunc.Invoke(null);
            // Zero or negative time left ends the loop as Skipped, not as Failed.
            if (LanguagePrimitives.HashCompare.GenericLessOrEqualIntrinsic(preGetStateRemainingTime, TimeSpan.Zero))
            {
                return CollectorWarmupResult.Skipped;
            }

            FSharpResult<MetricsManagerState, CollectorWarmupPollError> stateResult = polling.PollOnceFunc.Invoke(preGetStateRemainingTime);
            // Tag 1 is the Error case of FSharpResult, and the error is mapped to a final outcome
            // through ToWarmupResult.
            if (stateResult.Tag == 1)
            {
                return ToWarmupResult(stateResult.ErrorValue);
            }

            MetricsManagerState resultValue = stateResult.ResultValue;
            // The clock is read a second time because the poll itself takes time. The attempt
            // function receives this fresher remaining time.
            TimeSpan preSleepRemainingTime = deadline - polling.UtcNowFunc.Invoke(null);
            if (LanguagePrimitives.HashCompare.GenericLessOrEqualIntrinsic(preSleepRemainingTime, TimeSpan.Zero))
            {
                return CollectorWarmupResult.Skipped;
            }

            MetricsManagerState metricsManagerState = resultValue;
            if (metricsManagerState == MetricsManagerState.Running || metricsManagerState == MetricsManagerState.Degraded)
            {
                // The attempt function is called with two arguments, the attempt number and the
                // remaining time. InvokeFast passes both in one call instead of applying them one
                // at a time.
                FSharpResult<bool, CollectorWarmupPollError> attemptResult = FSharpFunc<int, TimeSpan>.InvokeFast<FSharpResult<bool, CollectorWarmupPollError>>(polling.PollAttemptFunc, attempt, preSleepRemainingTime);
                if (attemptResult.Tag == 1)
                {
                    return ToWarmupResult(attemptResult.ErrorValue);
                }

                // True means warm-up has finished. False keeps looping after a delay.
                if (attemptResult.ResultValue)
                {
                    return CollectorWarmupResult.Warmed;
                }

                return WaitForCollectorWarmup(polling, deadline, attempt, null);
            }

            return WaitForCollectorWarmup(polling, deadline, attempt, null);
        }

        /// <summary>
        /// Sleeps for the shorter of 250 ms and the time left, then starts the next round. A
        /// deadline already passed gives Skipped without sleeping.
        /// </summary>
        internal static CollectorWarmupResult WaitForCollectorWarmup(CollectorWarmupPolling polling, DateTime deadline, int attempt, Unit unit)
        {
            TimeSpan remainingTime = deadline - polling.UtcNowFunc.Invoke(null);
            if (LanguagePrimitives.HashCompare.GenericLessOrEqualIntrinsic(remainingTime, TimeSpan.Zero))
            {
                return CollectorWarmupResult.Skipped;
            }

            FSharpFunc<TimeSpan, Unit> delay = polling.DelayFunc;
            TimeSpan pollInterval = TimeSpan.FromMilliseconds(250.0);
            // If 250 ms is shorter than the time left, the sleep is 250 ms; otherwise it is the
            // time left. For example, 2 s left gives 250 ms, and 100 ms left gives 100 ms, so the
            // next round wakes near the deadline and ends as Skipped.
            TimeSpan sleepTime = ((!LanguagePrimitives.HashCompare.GenericLessThanIntrinsic(pollInterval, remainingTime)) ? remainingTime : pollInterval);
            delay.Invoke(sleepTime);
            // The attempt number is passed back unchanged to the next polling round.
            return PollCollectorWarmup(polling, deadline, attempt, null);
        }
    }
}
