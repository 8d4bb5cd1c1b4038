/*
 * Compares DNS test configurations, defines a comparable record of a double score and a long
 * iteration count, and builds JSON objects for DNS servers and DNS results. IsDnsConfigEqual
 * checks two configurations field by field and stops at the first difference. ComputeResult orders
 * by score and then by iterations, and hashes and compares both fields. BuildDnsServerJson copies
 * a fixed set of keys from a source object, and ParseDnsResultJson fills the same keys plus one
 * more by selecting paths from a second token. BuildDnsFailureResult wraps JSON into a single
 * NetDns result, and TryFindResult picks the first match from a result list.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using static Renvato.Net.DnsTest;

namespace Renvato
{
    /// <summary>
    /// Network Test
    /// </summary>
    public static partial class NetTest
    {
        /// <summary>
        /// Returns true only when second is non-null and every field matches, checked in this
        /// order: system servers, custom servers, load flag, protocol list, DNSSEC flag, pass query
        /// count, inter-query delay. Any mismatch returns false at once, so later fields are never
        /// read. first is dereferenced without a check, so it must be non-null.
        /// </summary>
        internal static bool IsDnsConfigEqual(NetTest.DnsExternalConfig first, NetTest.DnsExternalConfig second, IEqualityComparer comparer, Unit unit)
        {
            // A null second makes the result false whatever first holds.
            if (second != null)
            {
                FSharpList<DnsServerInfo> firstServers = first.systemServerList;
                FSharpList<DnsServerInfo> secondServers = second.systemServerList;
                // FSharpList.Equals with a comparer compares structurally, element by element, so
                // two lists are equal when they have the same items in the same order, even if
                // they are different list instances.
                if (firstServers.Equals(secondServers, comparer))
                {
                    firstServers = first.customServerList;
                    secondServers = second.customServerList;
                    if (firstServers.Equals(secondServers, comparer))
                    {
                        bool flag = first.loadPublicServersFlag == second.loadPublicServersFlag;
                        if (flag)
                        {
                            FSharpList<string> firstDomains = first.protocolList;
                            FSharpList<string> secondDomains = second.protocolList;
                            if (firstDomains.Equals(secondDomains, comparer))
                            {
                                flag = first.dnssecEnabled == second.dnssecEnabled;
                                if (flag)
                                {
                                    flag = first.passQueryCount == second.passQueryCount;
                                    if (flag)
                                    {
                                        // Every earlier field has matched, so the delay alone now
                                        // decides the result.
                                        return first.interQueryDelay == second.interQueryDelay;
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
        [CompilationMapping(SourceConstructFlags.RecordType)]
        [Serializable]
        public sealed partial class ComputeResult : 
          IEquatable<ComputeResult>,
          IStructuralEquatable,
          IComparable<ComputeResult>,
          IComparable,
          IStructuralComparable
        {
          /// <summary>
          /// Primary sort key of the record; a NaN value gets special handling in CompareTo, Equals
          /// and IsEqualTo.
          /// </summary>
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal double score;

          /// <summary>
          /// Secondary sort key, used only when the two scores compare as equal.
          /// </summary>
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal long iterations;

          /// <summary>
          /// Stores both values unchanged; there is no range check, so a negative, infinite or NaN
          /// score is kept as given.
          /// </summary>
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (NetTest.ComputeResult))]
          public ComputeResult(double score, long iterations)
          {
            this.score = score;
            this.iterations = iterations;
          }

          [CompilationMapping(SourceConstructFlags.Field, 0)]
          public double Score
          {
            [DebuggerNonUserCode] get
            {
              return this.score;
            }
          }

          [CompilationMapping(SourceConstructFlags.Field, 1)]
          public long Iterations
          {
            [DebuggerNonUserCode] get
            {
              return this.iterations;
            }
          }

          public override string ToString()
          {
            // Formats the record through an F# printf format taken from StringTable; the format
            // takes the record itself as its only argument.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<NetTest.ComputeResult, string>>(new PrintfFormat<FSharpFunc<NetTest.ComputeResult, string>, Unit, string, string, NetTest.ComputeResult>(StringTable.LookupString(-1293266506))).Invoke(this);
          }

          /// <summary>
          /// Null sorts before any non-null value, and two nulls compare as 0. For example, (1.5,
          /// 10) against (1.5, 20) has equal scores, so the iteration counts decide, giving -1.
          /// </summary>
          public int CompareTo(NetTest.ComputeResult other)
          {
            if (this != null)
            {
              if (other != null)
              {
                IComparer genericComparer = LanguagePrimitives.GenericComparer;
                double thisScore = this.score;
                double otherScore = other.score;
                int num;
                // The three direct tests cover ordinary numbers. Only when one score is NaN does
                // every test fail, and the generic F# comparer then settles the order.
                if (thisScore < otherScore)
                  num = -1;
                else if (thisScore > otherScore)
                  num = 1;
                else if (thisScore == otherScore)
                  num = 0;
                else
                  num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, thisScore, otherScore);
                // Iterations are consulted only when the scores tie.
                if (num != 0)
                  return num;
                long thisIterations = this.iterations;
                long otherIterations = other.iterations;
                // Turns the comparison into -1, 0 or 1 without subtracting, so large long values
                // cannot overflow. For 20 against 10 this is 0 + 1 = 1; for 10 against 20 it is -1
                // + 0 = -1.
                return (thisIterations >= otherIterations ? 0 : -1) + (thisIterations > otherIterations ? 1 : 0);
              }
              // A non-null record is greater than null.
              return 1;
            }
            return other != null ? -1 : 0;
          }

          public int CompareTo(object obj)
          {
            // The cast throws InvalidCastException for a non-ComputeResult argument. A null
            // argument passes the cast and yields 1.
            return this.CompareTo((NetTest.ComputeResult) obj);
          }

          public int CompareTo(object obj, IComparer comparer)
          {
            NetTest.ComputeResult other = (NetTest.ComputeResult) obj;
            if (this != null)
            {
              if ((NetTest.ComputeResult) obj != null)
              {
                // Unlike CompareTo(ComputeResult), every score comparison goes through the
                // supplied comparer, so the NaN ordering depends on that comparer.
                int comparisonWithComparerIntrinsic = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comparer, this.score, other.score);
                if (comparisonWithComparerIntrinsic != 0)
                  return comparisonWithComparerIntrinsic;
                long thisIterations = this.iterations;
                long otherIterations = other.iterations;
                return (thisIterations >= otherIterations ? 0 : -1) + (thisIterations > otherIterations ? 1 : 0);
              }
              return 1;
            }
            return (NetTest.ComputeResult) obj != null ? -1 : 0;
          }

          /// <summary>
          /// Builds the hash from iterations first and score second. Each step adds a fixed seed to
          /// the new field's hash plus shifted bits of the previous value, so records that are
          /// equal under this comparer get equal hashes.
          /// </summary>
          public int GetHashCode(IEqualityComparer comparer)
          {
            if (this != null)
            {
              int num1 = -1640531527;
              long iterationsValue = this.iterations;
              // Folds the 64-bit count into 32 bits by XOR-ing its low and high halves. For
              // example, 4294967298 has low half 2 and high half 1, giving 3.
              int num2 = (int) iterationsValue ^ (int) (iterationsValue >> 32);
              int num3 = 0;
              // num3 is 0, so this step reduces to the seed plus the iterations hash.
              int num4 = num1 + (num2 + ((num3 << 6) + (num3 >> 2)));
              int num5 = num4;
              int num6 = -1640531527;
              int genericHashWithComparerIntrinsic = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comparer, this.score);
              int num7 = num5;
              // Mixes the running value into the score hash by adding it shifted left by 6 and
              // right by 2.
              int num8 = genericHashWithComparerIntrinsic + ((num7 << 6) + (num7 >> 2));
              return num6 + num8;
            }
            return 0;
          }

          public sealed override int GetHashCode()
          {
            // Uses the F# generic equality comparer, so this hash agrees with structural equality.
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
          }

          public bool IsEqualTo(
            NetTest.ComputeResult other,
            IEqualityComparer comparer)
          {
            if (this != null)
            {
              if (other != null)
              {
                // Scores are compared with ==, so here a NaN score makes two records unequal.
                // Equals(ComputeResult) instead treats two NaN scores as equal.
                return this.score == other.score && this.iterations == other.iterations;
              }
              return false;
            }
            return other == null;
          }

          public bool Equals(object obj, IEqualityComparer comparer)
          {
            // A null argument, or one that is not a ComputeResult, gives false without calling
            // IsEqualTo.
            NetTest.ComputeResult other = obj as NetTest.ComputeResult;
            return other != null && this.IsEqualTo(other, comparer);
          }

          public bool Equals(NetTest.ComputeResult other)
          {
            if (this != null)
            {
              if (other != null)
              {
                double thisScore = this.score;
                double otherScore = other.score;
                // x != x holds only for NaN, so two NaN scores count as equal here; iterations
                // must still match exactly.
                return (thisScore == otherScore || thisScore != thisScore && otherScore != otherScore) && this.iterations == other.iterations;
              }
              return false;
            }
            return other == null;
          }
        }
        /// <summary>
        /// Wraps the given JSON, as Some, into a result whose only sub-result is in the NetDns
        /// group. That sub-result has -1, an empty sensor list and two null fields. The same
        /// looked-up string names both the result and its sub-result, and every trailing optional
        /// field is null.
        /// </summary>
        internal static NetTestResultData BuildDnsFailureResult(string json)
        {
            return new NetTestResultData(StringTable.LookupString(-1293257191), string.Empty, new[]
            {
                new TestTypes.SubResult(TestTypes.Group.NetDns, StringTable.LookupString(-1293257191), -1,
                    ListModule.Empty<TestTypes.SensorData>(), null, null)
            }, StringTable.LookupString(-1293270603), FSharpOption<string>.Some(json), null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        /// <summary>
        /// Copies a fixed set of keys from source into a new object. A key that is absent becomes
        /// an explicit JSON null, so the output always contains every key.
        /// </summary>
        internal static FSharpOption<JObject> BuildDnsServerJson(JObject source, Unit unit)
        {
            JObject jObject = new JObject();
            // The first key is copied as it is, without the presence check the other keys get.
            jObject[StringTable.LookupString(-1293373485)] = source[StringTable.LookupString(-1293373485)];
            JToken token = source[StringTable.LookupString(-1293330483)];
            JToken jToken;
            // The test is true only when the key is absent. A key present with a JSON null value
            // is a non-null token, so it is copied through unchanged.
            if (!LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<JToken>(token, null))
            {
                jToken = source[StringTable.LookupString(-1293330483)];
            }
            else
            {
                jToken = JValue.CreateNull();
            }
            jObject[StringTable.LookupString(-1293330483)] = jToken;
            token = source[StringTable.LookupString(-1293330632)];
            if (!LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<JToken>(token, null))
            {
                jToken = source[StringTable.LookupString(-1293330632)];
            }
            else
            {
                jToken = JValue.CreateNull();
            }
            jObject[StringTable.LookupString(-1293330632)] = jToken;
            token = source[StringTable.LookupString(-1293330651)];
            if (!LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<JToken>(token, null))
            {
                jToken = source[StringTable.LookupString(-1293330651)];
            }
            else
            {
                jToken = JValue.CreateNull();
            }
            jObject[StringTable.LookupString(-1293330651)] = jToken;
            token = source[StringTable.LookupString(-1293330665)];
            if (!LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<JToken>(token, null))
            {
                jToken = source[StringTable.LookupString(-1293330665)];
            }
            else
            {
                jToken = JValue.CreateNull();
            }
            jObject[StringTable.LookupString(-1293330665)] = jToken;
            // Both numeric fields are read before either is written, and they are handled alike
            // below.
            JToken firstNumber = source[StringTable.LookupString(-1293330681)];
            JToken secondNumber = source[StringTable.LookupString(-1293330570)];
            double number;
            // Unlike the plain copies, an explicit JSON null also counts as missing here.
            // Otherwise the token's text is parsed as a double: "12.5" becomes the number 12.5,
            // and text that fails to parse, such as "n/a", becomes null.
            if (!LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<JToken>(firstNumber, null) && firstNumber.Type != JTokenType.Null)
            {
                jToken = double.TryParse(firstNumber.ToString(), out number) ? new JValue(number) : JValue.CreateNull();
            }
            else
            {
                jToken = JValue.CreateNull();
            }
            jObject[StringTable.LookupString(-1293330681)] = jToken;
            if (!LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<JToken>(secondNumber, null) && secondNumber.Type != JTokenType.Null)
            {
                jToken = double.TryParse(secondNumber.ToString(), out number) ? new JValue(number) : JValue.CreateNull();
            }
            else
            {
                jToken = JValue.CreateNull();
            }
            jObject[StringTable.LookupString(-1293330570)] = jToken;
            token = source[StringTable.LookupString(-1293330586)];
            if (!LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<JToken>(token, null))
            {
                jToken = source[StringTable.LookupString(-1293330586)];
            }
            else
            {
                jToken = JValue.CreateNull();
            }
            jObject[StringTable.LookupString(-1293330586)] = jToken;
            token = source[StringTable.LookupString(-1293330601)];
            if (!LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<JToken>(token, null))
            {
                jToken = source[StringTable.LookupString(-1293330601)];
            }
            else
            {
                jToken = JValue.CreateNull();
            }
            jObject[StringTable.LookupString(-1293330601)] = jToken;
            token = source[StringTable.LookupString(-1293217478)];
            if (!LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<JToken>(token, null))
            {
                jToken = source[StringTable.LookupString(-1293217478)];
            }
            else
            {
                jToken = JValue.CreateNull();
            }
            jObject[StringTable.LookupString(-1293217478)] = jToken;
            // Always returns Some; missing data shows up as null values, never as None.
            return FSharpOption<JObject>.Some(jObject);
        }
        /// <summary>
        /// Takes the first key from source and every other key from JSONPath queries on tok. A
        /// query that matches nothing yields null, which is stored as an explicit JSON null, so
        /// every output key is always present.
        /// </summary>
        internal static FSharpOption<JObject> ParseDnsResultJson(
          JObject source,
          JToken tok,
          Unit unit)
        {
          JObject result = new JObject();
          result[StringTable.LookupString(-1293373485)] = source[StringTable.LookupString(-1293373485)];
          // SelectToken returns null when nothing matches, and Newtonsoft throws if the path
          // matches more than one token.
          JToken selected = tok.SelectToken(StringTable.LookupString(-1293330616));
          JToken value;
          if (!LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<JToken>(selected, null))
            value = selected;
          else
            value = JValue.CreateNull();
          result[StringTable.LookupString(-1293330483)] = value;
          // This field uses SelectTokens and TryHead instead, so several matches take the first
          // one and no match gives None, which becomes null.
          FSharpOption<JToken> head = SeqModule.TryHead<JToken>(tok.SelectTokens(StringTable.LookupString(-1293330756)));
          if (head != null)
            value = head.Value;
          else
            value = JValue.CreateNull();
          result[StringTable.LookupString(-1293330632)] = value;
          selected = tok.SelectToken(StringTable.LookupString(-1293330785));
          if (!LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<JToken>(selected, null))
            value = selected;
          else
            value = JValue.CreateNull();
          result[StringTable.LookupString(-1293330651)] = value;
          selected = tok.SelectToken(StringTable.LookupString(-1293330703));
          if (!LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<JToken>(selected, null))
            value = selected;
          else
            value = JValue.CreateNull();
          result[StringTable.LookupString(-1293330665)] = value;
          JToken firstSelected = tok.SelectToken(StringTable.LookupString(-1293330710));
          JToken secondSelected = tok.SelectToken(StringTable.LookupString(-1293330750));
          // As in BuildDnsServerJson, an explicit null counts as missing for these two fields, but
          // matched values are stored as found, without parsing them as doubles.
          if (!LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<JToken>(firstSelected, null) && firstSelected.Type != JTokenType.Null)
            value = firstSelected;
          else
            value = JValue.CreateNull();
          result[StringTable.LookupString(-1293330681)] = value;
          if (!LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<JToken>(secondSelected, null) && secondSelected.Type != JTokenType.Null)
            value = secondSelected;
          else
            value = JValue.CreateNull();
          result[StringTable.LookupString(-1293330570)] = value;
          selected = tok.SelectToken(StringTable.LookupString(-1293330885));
          if (!LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<JToken>(selected, null))
            value = selected;
          else
            value = JValue.CreateNull();
          result[StringTable.LookupString(-1293330586)] = value;
          selected = tok.SelectToken(StringTable.LookupString(-1293330903));
          // This field also turns an explicit JSON null into a fresh null value.
          if (!LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<JToken>(selected, null) && selected.Type != JTokenType.Null)
            value = selected;
          else
            value = JValue.CreateNull();
          // This key is the one BuildDnsServerJson never writes, so objects from the two builders
          // differ by this key.
          result[StringTable.LookupString(-1293330931)] = value;
          selected = tok.SelectToken(StringTable.LookupString(-1293330821));
          if (!LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<JToken>(selected, null))
            value = selected;
          else
            value = JValue.CreateNull();
          result[StringTable.LookupString(-1293330601)] = value;
          selected = tok.SelectToken(StringTable.LookupString(-1293330879));
          if (!LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<JToken>(selected, null))
            value = selected;
          else
            value = JValue.CreateNull();
          result[StringTable.LookupString(-1293217478)] = value;
          // Always returns Some, even when every query missed.
          return FSharpOption<JObject>.Some(result);
        }
        /// <summary>
        /// ListModule.TryPick runs the wrapped picker on each result in list order and stops at the
        /// first Some. An empty list, or one where every call returns None, yields None.
        /// </summary>
        internal static FSharpOption<T> TryFindResult<T>(FSharpList<NetTestResultData> results, FSharpFunc<NetTestResultData, FSharpOption<T>> func)
        {
            return ListModule.TryPick<NetTestResultData, T>(new DelegatingResultFunc<T>(func), results);
        }
    }
}
