/*
 * Adapts string and JSON token operations into F# function objects: one wrapper forwards each
 * string to an inner function, one predicate flags collection type names that ParseDataset does
 * not recognise, one maps a token to an optional string, and one parses a JSON object into a load
 * condition. The last three expose a shared singleton Instance.
 */
namespace Renvato;

using System;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;

public static partial class ValidateCommand
{
    internal sealed partial class StringActionAdapter : FSharpFunc<String, Unit>
    {
        [DebuggerNonUserCode]
        internal StringActionAdapter(FSharpFunc<String, Unit> innerFunction)
        {
            // Invoke forwards every call to this inner function unchanged.
            this.InnerFunction = innerFunction;
        }

        public override Unit Invoke(String value) =>
            this.InnerFunction.Invoke(value);
    }

    [CompilationMapping(SourceConstructFlags.Closure)]
    [Serializable]
    internal sealed class UnknownCollectionTypeFilter : FSharpFunc<String, Boolean>
    {
        [DebuggerNonUserCode]
        internal UnknownCollectionTypeFilter()
        {
        }

        [CompilationMapping(SourceConstructFlags.Closure)]
        internal static readonly UnknownCollectionTypeFilter Instance = new();

        /// <summary>
        /// True when ParseDataset returns null, so the predicate keeps only unrecognised names.
        /// </summary>
        public override Boolean Invoke(String collectionType) =>
            CollectionTypes.ParseDataset(collectionType) == null;
    }

    [CompilationMapping(SourceConstructFlags.Closure)]
    [Serializable]
    internal sealed class TokenToOptionalString : FSharpFunc<JToken, FSharpOption<String>>
    {
        [DebuggerNonUserCode]
        internal TokenToOptionalString()
        {
        }

        [CompilationMapping(SourceConstructFlags.Closure)]
        internal static readonly TokenToOptionalString Instance = new();

        /// <summary>
        /// Delegates to ReadOptionalString so it can be passed where an F# function is expected.
        /// </summary>
        public override FSharpOption<String> Invoke(JToken token) =>
            ReadOptionalString(token);
    }

    [CompilationMapping(SourceConstructFlags.Closure)]
    [Serializable]
    internal sealed class ValidationLoadConditionParser : FSharpFunc<JToken, FSharpOption<ValidationLoadCondition>>
    {
        [DebuggerNonUserCode]
        internal ValidationLoadConditionParser()
        {
        }

        [CompilationMapping(SourceConstructFlags.Closure)]
        internal static readonly ValidationLoadConditionParser Instance = new();

        /// <summary>
        /// Returns None (null) for any token that is not a JObject, such as an array or string;
        /// otherwise the result is always Some.
        /// </summary>
        public override FSharpOption<ValidationLoadCondition> Invoke(JToken token)
        {
            // loadConditionOf
            JObject condition = token as JObject;
            if (condition != null)
            {
                JObject jOb_ = condition;
                // The second argument is the same table entry compared against below, so a kind
                // that falls back to it becomes empty.
                String kindText = GetStringOrDefault(StringTable.LookupString(-1293197696), StringTable.LookupString(-1293264700), jOb_);
                String valueText = GetStringOrDefault(StringTable.LookupString(-1293319297), StringTable.LookupString(-1293252508), jOb_);
                String kind;
                // The comparison trims and ignores case; any other kind is trimmed and lowercased,
                // so " Foo " becomes "foo".
                if (kindText.Trim().Equals(StringTable.LookupString(-1293264700), StringComparison.OrdinalIgnoreCase))
                    kind = String.Empty;
                else
                    kind = kindText.Trim().ToLowerInvariant();
                String value_;
                // A blank kind forces an empty value, so a condition never carries a value without
                // a kind.
                if (String.IsNullOrWhiteSpace(kind) || valueText.Trim().Equals(StringTable.LookupString(-1293252508), StringComparison.OrdinalIgnoreCase))
                    value_ = String.Empty;
                else
                    value_ = valueText.Trim().ToLowerInvariant();
                return FSharpOption<ValidationLoadCondition>.Some(new ValidationLoadCondition(kind, value_));
            }

            return null;
        }
    }
}
