/*
 * Reads status values through CIM (Microsoft.Management.Infrastructure) and turns raw property
 * values into F# options. QueryDefenderStatus and QueryProtectionInfo each run one query and keep
 * only the first instance returned. They pass its fields to the parsing helpers, which return None
 * for blank, missing or unparsable input instead of failing. Both public queries catch every
 * exception and return None or a pair of Nones. Callers therefore cannot tell a failed query from
 * an empty result. GetDefenderNamespace returns the same decoded string both queries pass as their
 * first argument.
 */
using System;
using System.Globalization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.Management.Infrastructure;

[CompilationMapping(SourceConstructFlags.Module)]
public static class DefenderQueries{
    internal static string GetDefenderNamespace() {
      return ResourceDecoder.LookupString(-1293006787);
    }
    /// <summary>
    /// null or whitespace gives None. int.TryParse uses the current culture with integer styles, so
    /// "42" gives Some 42 and "-3" gives Some -3. Both "4.2" and "99999999999" (overflow) give
    /// None.
    /// </summary>
    internal static FSharpOption<int> ParseOptionalInt(string text) {
      if(string.IsNullOrWhiteSpace(text)) {
        return null;
      } else {
        int parsed;
        var 
           matchValue=int.TryParse(text, 
        out parsed);if(matchValue) {
        return FSharpOption<int>.Some(parsed);
        } else {
        return null;
        }
      }
      }
    internal static FSharpOption<bool> ParseOptionalBool(string text) {
      if(string.IsNullOrWhiteSpace(text)) {
        return null;
      } else {
        // The text is trimmed and lower-cased with the invariant culture before comparing, so
        // surrounding spaces and letter case do not matter. Two decoded spellings map to true and
        // two to false; anything else is None.
        var normalized=text.Trim().ToLowerInvariant();if(string.Equals(normalized, 
          ResourceDecoder.LookupString(-1293203729))||string.Equals(normalized, 
          ResourceDecoder.LookupString(-1293269468))) {
      return FSharpOption<bool>.Some(true);
        } else if(string.Equals(normalized, 
          ResourceDecoder.LookupString(-1293270031))||string.Equals(normalized, 
          ResourceDecoder.LookupString(-1293270135))) {
        return FSharpOption<bool>.Some(false);
        } else {
        return null;
        }
      }
      }
    internal static FSharpOption<DateTime> ReadDateProperty(CimInstance instance,string propertyName) {
      unchecked {try {
      // A value already typed as DateTime is returned as is. Any exception from the property
      // lookup or the conversion yields None.
      var raw=instance.CimInstanceProperties[propertyName].Value;if(raw is DateTime dt) {
        return FSharpOption<DateTime>.Some(dt);
      } else {
        if(raw!=null) {
          DateTime parsed;
          // Other non-null values are parsed from their ToString text with the invariant culture.
          // A text without zone information is taken as local time.
          if(DateTime.TryParse(raw.ToString(), 
             CultureInfo.InvariantCulture, 
             DateTimeStyles.AssumeLocal, 
             out parsed)) {
            return FSharpOption<DateTime>.Some(parsed);
          } else {
            return null;
          }
        } else {
        return null;
        }
      }
      } catch (System.Exception) {
      return null;
      }
      }
      }
    public static FSharpOption<Renvato.InfoTypes.DefenderStatus> QueryDefenderStatus() {
      unchecked {try {
      var 
         matchValue=SeqModule.TryHead(SeqModule.Cast<CimInstance>(CimHelpers.CimQuery.QueryInstances(ResourceDecoder.LookupString(-1293006787), 
                                        ResourceDecoder.LookupString(-1293189317), 
      ResourceDecoder.LookupString(-1293006841))));if(matchValue!=null) {
      // Each of the six fields is read and parsed on its own. An absent or unparsable field
      // becomes None inside a Some status rather than failing the whole query.
      var fields=matchValue.Value;var realTimeProt=ParseOptionalBool(CimHelpers.GetString(string.Empty, fields, ResourceDecoder.LookupString(-1293005846)));var antivirus=ParseOptionalBool(CimHelpers.GetString(string.Empty, fields, ResourceDecoder.LookupString(-1293005878)));var lastQuick=ReadDateProperty(fields, 
                                                               ResourceDecoder.LookupString(-1293006046));var lastFull=ReadDateProperty(fields, 
                                                               ResourceDecoder.LookupString(-1293006059));var sigAgeMaybe=ParseOptionalInt(CimHelpers.GetString(string.Empty, fields, ResourceDecoder.LookupString(-1293006065)));var engAgeMaybe=ParseOptionalInt(CimHelpers.GetString(string.Empty, fields, ResourceDecoder.LookupString(-1293005980)));return FSharpOption<Renvato.InfoTypes.DefenderStatus>.Some(new Renvato.InfoTypes.DefenderStatus(realTimeProt, 
                                                                              antivirus, 
            lastQuick, 
            lastFull, 
            sigAgeMaybe, 
            engAgeMaybe));
      } else {
      return null;
      }
      } catch (System.Exception) {
      return null;
      }
      }
      }
    public static Tuple<FSharpOption<string>,FSharpOption<bool>> QueryProtectionInfo() {
      unchecked {try {
      var 
         matchValue=SeqModule.TryHead(SeqModule.Cast<CimInstance>(CimHelpers.CimQuery.QueryInstances(ResourceDecoder.LookupString(-1293006787), 
                                        ResourceDecoder.LookupString(-1293189317), 
      ResourceDecoder.LookupString(-1293006016))));if(matchValue!=null) {
      // The instance is passed still wrapped in its Some option, with null standing for the unit
      // argument.
      return ReadProtectionInfo(matchValue, 
      null);
      } else {
      return new Tuple<FSharpOption<string>, 
                      FSharpOption<bool>>(null, 
      null);
      }
      } catch (System.Exception) {
      return new Tuple<FSharpOption<string>, 
      FSharpOption<bool>>(null, 
      null);
      }
      }
      }
    /// <summary>
    /// instance.Value assumes the option is Some, which is what QueryProtectionInfo passes. The two
    /// properties are read in separate try blocks, so a failure reading one leaves the other
    /// intact.
    /// </summary>
    internal static Tuple<FSharpOption<string>,FSharpOption<bool>> ReadProtectionInfo(FSharpOption<CimInstance> instance,Unit unit) {
      unchecked {
      var fields=instance.Value;int[] range128;try {
      var vObj=fields.CimInstanceProperties[ResourceDecoder.LookupString(-1293006133)].Value;
      if(vObj is byte[] byteValues) {
      // Five array element types are widened to int[]; any other type, null, or a lookup failure
      // gives an empty array. For example, byte[]{1,2} becomes int[]{1,2}. In the unchecked block,
      // uint 4294967295 becomes -1.
      range128=Array.ConvertAll(byteValues, v=>(int)v);
      } else if(vObj is int[] intValues) {
      range128=intValues;
      } else if(vObj is short[] shortValues) {
      range128=Array.ConvertAll(shortValues, v=>(int)v);
      } else if(vObj is ushort[] ushortValues) {
      range128=Array.ConvertAll(ushortValues, v=>(int)v);
      } else if(vObj is uint[] uintValues) {
      range128=Array.ConvertAll(uintValues, v=>(int)v);
      } else {
      range128=Array.Empty<int>();
      }
      } catch (System.Exception) {
      range128=Array.Empty<int>();
      }
      // The summary of the normalized array becomes the first element of the returned pair.
      var rp=Renvato.EndpointSecurity.SummarizeActions(range128);
      FSharpOption<bool> flagValue;
      try {
      var vObj=fields.CimInstanceProperties[ResourceDecoder.LookupString(-1293006319)].Value;
      // bool is used directly; byte, int and uint count as true when nonzero. Any other non-null
      // value is parsed from its text, so "0" gives Some false and "yes" gives None.
      if(vObj is bool boolValue) {
      flagValue=FSharpOption<bool>.Some(boolValue);
      } else if(vObj is byte byteValue) {
      flagValue=FSharpOption<bool>.Some(byteValue!=0);
      } else if(vObj is int i) {
      flagValue=FSharpOption<bool>.Some(i!=0);
      } else if(vObj is uint u) {
      flagValue=FSharpOption<bool>.Some(u!=0U);
      } else if(vObj!=null) {
      int parsed;
      if(int.TryParse(vObj.ToString(), 
      out parsed)) {
      flagValue=FSharpOption<bool>.Some(parsed!=0);
      } else {
      flagValue=null;
      }
      } else {
      flagValue=null;
      }
      } catch (System.Exception) {
      flagValue=null;
      }
      return new Tuple<FSharpOption<string>, 
                      FSharpOption<bool>>(rp, flagValue);
      }
      }
}
