/*
 * Turns an AG Grid filter model into a parameterized SQL WHERE clause. build walks the model's
 * entries, maps each field to a column through colMapper and gives each entry its own parameter
 * prefix. buildCondition then dispatches on filterType to the text, number or date builder. Each
 * builder returns Some of an SQL fragment and its parameters, or null (F#'s None) for a case it
 * does not handle. The fragments are wrapped in parentheses and joined with AND.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using Condition = System.Tuple<string, Microsoft.FSharp.Collections.FSharpList<System.Tuple<string, object>>>;

namespace Renvato
{
    public static partial class GridFilter
    {
        /// <summary>
        /// Passes FilterLists.JoinedFilter through unchanged.
        /// </summary>
        public static string searchColumn
        {
            get { return FilterLists.JoinedFilter; }
        }

        internal static FSharpList<string> TextConditionNames
        {
            get { return FilterLists.MappedNames; }
        }

        internal static FSharpList<string> NumericConditionNames
        {
            get { return FilterLists.FilterNames; }
        }

        /// Build a single SQL WHERE condition from an AG Grid filter JSON object.
        /// Returns None if the filter is unsupported.
        internal static FSharpOption<Condition> buildCondition(string sqlCol, string paramPrefix, object filterObj)
        {
            // Anything that is not a JObject, including null, yields None, because F# represents
            // None as null.
            var o = filterObj as JObject;
            if (o == null)
                return null;

            // A missing filterType or type becomes the empty string, which reaches the default
            // case and yields None.
            var typ = TextOf(o["filterType"]);
            var filter = TextOf(o["type"]);
            switch (typ)
            {
                case "text":
                    return TextCondition(sqlCol, paramPrefix, o, filter);
                case "number":
                    return NumericCondition(sqlCol, paramPrefix, o, filter);
                case "date":
                    // Date filters are compared using the raw dateFrom and dateTo strings as
                    // parameter values.
                    return SetCondition(sqlCol, paramPrefix, o, filter);
                default:
                    return null;
            }
        }

        internal static FSharpOption<Condition> TextCondition(string sqlCol, string paramPrefix, JObject jobj, string condType)
        {
            // The value is never placed in the SQL text. Wildcards are added only to the
            // parameter, so contains with "ab" binds "%ab%".
            var v = TextOf(jobj["filter"]);
            switch (condType)
            {
                case "startsWith":
                    return Result(sqlCol + " LIKE " + paramPrefix, Param(paramPrefix, v + "%"));
                case "endsWith":
                    return Result(sqlCol + " LIKE " + paramPrefix, Param(paramPrefix, "%" + v));
                case "contains":
                    return Result(sqlCol + " LIKE " + paramPrefix, Param(paramPrefix, "%" + v + "%"));
                case "notContains":
                    return Result(sqlCol + " NOT LIKE " + paramPrefix, Param(paramPrefix, "%" + v + "%"));
                case "equals":
                    return Result(sqlCol + " = " + paramPrefix, Param(paramPrefix, v));
                case "notEqual":
                    return Result(sqlCol + " != " + paramPrefix, Param(paramPrefix, v));
                default:
                    return null;
            }
        }

        internal static FSharpOption<Condition> NumericCondition(string sqlCol, string paramPrefix, JObject jobj, string condType)
        {
            // NumberOf gives 0.0 when filter is absent, so equals with no value compares the
            // column with 0.
            var v = NumberOf(jobj["filter"]);
            switch (condType)
            {
                case "equals":
                    return Result(sqlCol + " = " + paramPrefix, Param(paramPrefix, v));
                case "notEqual":
                    return Result(sqlCol + " != " + paramPrefix, Param(paramPrefix, v));
                case "lessThan":
                    return Result(sqlCol + " < " + paramPrefix, Param(paramPrefix, v));
                case "lessThanOrEqual":
                    return Result(sqlCol + " <= " + paramPrefix, Param(paramPrefix, v));
                case "greaterThan":
                    return Result(sqlCol + " > " + paramPrefix, Param(paramPrefix, v));
                case "greaterThanOrEqual":
                    return Result(sqlCol + " >= " + paramPrefix, Param(paramPrefix, v));
                case "inRange":
                    // Both bounds are inclusive and get their own names: prefix @f2 produces
                    // @f2Low and @f2High.
                    var hi = NumberOf(jobj["filterTo"]);
                    return Result($"{sqlCol} >= {paramPrefix}Low AND {sqlCol} <= {paramPrefix}High",
                                  Param(paramPrefix + "Low", v),
                                  Param(paramPrefix + "High", hi));
                default:
                    return null;
            }
        }

        internal static FSharpOption<Condition> SetCondition(string sqlCol, string paramPrefix, JObject jobj, string condType)
        {
            // dateFrom is read for every operator. Only inRange also reads dateTo.
            var v = TextOf(jobj["dateFrom"]);
            switch (condType)
            {
                case "equals":
                    return Result($"{sqlCol} = {paramPrefix}", Param(paramPrefix, v));
                case "notEqual":
                    return Result($"{sqlCol} != {paramPrefix}", Param(paramPrefix, v));
                case "lessThan":
                    return Result(sqlCol + " < " + paramPrefix, Param(paramPrefix, v));
                case "greaterThan":
                    return Result(sqlCol + " > " + paramPrefix, Param(paramPrefix, v));
                case "inRange":
                    // A missing dateTo becomes the empty string, which then serves as the upper
                    // bound.
                    var hi = TextOf(jobj["dateTo"]);
                    return Result($"{sqlCol} >= {paramPrefix}Low AND {sqlCol} <= {paramPrefix}High",
                                  Param(paramPrefix + "Low", v),
                                  Param(paramPrefix + "High", hi));
                default:
                    return null;
            }
        }

        /// Build the full WHERE clause from an AG Grid filter model.
        /// colMapper takes a field name and returns the corresponding column name.
        /// Returns the WHERE clause and its parameters.
        public static Condition build(FSharpMap<string, object> filterModel, FSharpFunc<string, FSharpOption<string>> colMapper)
        {
            // An empty model yields an empty clause and no parameters, so appending the clause
            // leaves a query unchanged.
            if (filterModel.IsEmpty)
                return Tuple.Create(string.Empty, FSharpList<Tuple<string, object>>.Empty);

            var conditions = new List<Condition>();
            // i advances for every entry, including unmapped or unsupported ones. Prefixes can
            // therefore skip numbers (@f0, @f2) but stay unique within one clause.
            var i = 0;
            foreach (var entry in filterModel)
            {
                var col = colMapper.Invoke(entry.Key);
                // colMapper returning None (null) means the field has no column, so the entry is
                // skipped.
                if (col != null)
                {
                    var paramPrefix = "@f" + i;
                    var condition = buildCondition(col.Value, paramPrefix, entry.Value);
                    if (condition != null)
                        conditions.Add(condition.Value);
                }
                i++;
            }

            // Filters that were all unmapped or unsupported give the same empty result as an empty
            // model.
            if (conditions.Count == 0)
                return Tuple.Create(string.Empty, FSharpList<Tuple<string, object>>.Empty);

            // The parentheses keep compound fragments such as the inRange AND grouped when they
            // are joined with other conditions.
            var parts = conditions.Select(c => "(" + c.Item1 + ")");
            var parameters = ListModule.OfSeq(conditions.SelectMany(c => c.Item2));
            // The leading space lets callers append the clause directly. For example, two
            // conditions give " WHERE (Name LIKE @f0) AND (Size >= @f1Low AND Size <= @f1High)".
            return Tuple.Create(" WHERE " + string.Join(" AND ", parts), parameters);
        }

        private static string TextOf(JToken token)
        {
            // A missing token gives the empty string rather than null, so later string
            // concatenation never sees null.
            return token == null ? string.Empty : token.ToString();
        }

        private static double NumberOf(JToken token)
        {
            // A missing token gives 0.0. Otherwise the token is converted with Json.NET's
            // ToObject.
            return token == null ? 0.0 : token.ToObject<double>();
        }

        private static Tuple<string, object> Param(string name, object value)
        {
            return Tuple.Create(name, value);
        }

        /// <summary>
        /// Result always wraps its input in Some. Unsupported cases return null directly instead of
        /// calling it.
        /// </summary>
        private static FSharpOption<Condition> Result(string sql, params Tuple<string, object>[] parameters)
        {
            return FSharpOption<Condition>.Some(Tuple.Create(sql, ListModule.OfArray(parameters)));
        }
    }
}
