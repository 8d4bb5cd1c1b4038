/*
 * Evaluates policy probes against exported security data: a secedit export read through
 * SeceditParser and an auditpol CSV read through AuditpolParser. Every Evaluate method reports
 * Failed when no export is supplied. EvaluateSeceditPolicy gathers scalar settings into one row.
 * The other two methods map a probe parameter through a fixed table, report Unsupported when it is
 * not listed, and return Empty when the export holds no entry. PolicyRowBuilder uses TranslateSid
 * to pair each SID with an account name.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using System.Security.Principal;
using Renvato.Probes;
using System.Runtime.CompilerServices;

namespace Renvato.Probes.Windows
{
  public static class PolicyProbes
  {
    /// <summary>
    /// Off Windows it returns an empty string. It also returns empty when the SecurityIdentifier
    /// constructor rejects the string or Translate cannot map it, because both throw and the
    /// exception is caught here.
    /// </summary>
    public static string TranslateSid(string sid){
      if(RuntimeInformation.IsOSPlatform(OSPlatform.Windows)){
      }
      else
        return string.Empty;
      string result;
      try{
        SecurityIdentifier securityIdentifier = new SecurityIdentifier(sid);
        result = securityIdentifier.Translate(typeof(NTAccount)).Value;
      }
      catch(Exception){
        result = string.Empty;
      }
      return result;
    }

    /// <summary>
    /// For each name in DefaultListValues that SeceditLookup resolves, adds a (name, value) pair
    /// from the parsed export to a single row. An empty result is reported as Failed, not Empty.
    /// </summary>
    public static ProbeOutcome EvaluateSeceditPolicy(ProbeSpec probe, FSharpOption<PolicyExport> data){
      if(data != null){
      }
      else
        return ProbeOutcome.MakeFailed(ResourceDecoder.LookupString(-1293194766));
      FSharpOption<PolicyExport> opt = data;
      PolicyExport policyExport = opt.Value;
      SeceditExport seceditExport = SeceditParser.ParseExport(policyExport.SeceditInf);
      FSharpList<Tuple<string, string>> value = ListModule.Choose<string, Tuple<string, string>>(new SeceditLookup(seceditExport), SeceditParser.DefaultListValues);
      // TailOrNull is null only for the empty list.
      if(value.TailOrNull == null)
        return ProbeOutcome.MakeFailed(ResourceDecoder.LookupString(-1293345540));
      else
        return ProbeOutcome.MakeFound(FSharpList<FSharpList<Tuple<string, string>>>.Cons(value, FSharpList<FSharpList<Tuple<string, string>>>.Empty));
    }

    public static ProbeOutcome EvaluateAuditPolicy(ProbeSpec probe, FSharpOption<PolicyExport> data){
      if(data != null){
      }
      else
        return ProbeOutcome.MakeFailed(ResourceDecoder.LookupString(-1293194766));
      FSharpOption<string> opt;
      string text;
      FSharpOption<string> guidOpt;
      FSharpOption<string> statusOpt;
      FSharpOption<PolicyExport> exportOpt = data;
      PolicyExport policyExport = exportOpt.Value;
      opt = MapModule.TryFind<string, string>(ResourceDecoder.LookupString(-1293249013), probe.Parameters);
      string value;
      if(opt != null)
        value = opt.Value;
      else
        value = string.Empty;
      text = value;
      // A parameter absent from AuditPolicyMap gives Unsupported, with the parameter text appended
      // to the message.
      guidOpt = MapModule.TryFind<string, string>(text, AuditpolParser.AuditPolicyMap);
      if(guidOpt != null){
      }
      else
        return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293345744) + text);
      string guid = guidOpt.Value;
      // The CSV is parsed again on each call and looked up by the mapped GUID. No entry gives
      // Empty, and a status equal to the decoded string gives Failed. Any other status becomes the
      // single pair of a single row.
      statusOpt = MapModule.TryFind<string, string>(guid, AuditpolParser.ParseAuditpolOutput(policyExport.AuditpolCsv));
      if(statusOpt != null){
        if(string.Equals(statusOpt.Value, ResourceDecoder.LookupString(-1293346268)))
          return ProbeOutcome.MakeFailed(ResourceDecoder.LookupString(-1293345775));
      }
      else
        return ProbeOutcome.Empty;
      string text2 = statusOpt.Value;
      return ProbeOutcome.MakeFound(FSharpList<FSharpList<Tuple<string, string>>>.Cons(FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293345675), text2), FSharpList<Tuple<string, string>>.Empty), FSharpList<FSharpList<Tuple<string, string>>>.Empty));
    }

    public static ProbeOutcome EvaluateMultiValueSetting(ProbeSpec probe, FSharpOption<PolicyExport> data){
      if(data != null){
      }
      else
        return ProbeOutcome.MakeFailed(ResourceDecoder.LookupString(-1293194766));
      FSharpOption<string> opt;
      string text;
      FSharpOption<string> aliasOpt;
      FSharpOption<FSharpList<string>> valuesOpt;
      FSharpOption<PolicyExport> exportOpt = data;
      PolicyExport policyExport = exportOpt.Value;
      opt = MapModule.TryFind<string, string>(ResourceDecoder.LookupString(-1293248903), probe.Parameters);
      string value;
      if(opt != null)
        value = opt.Value;
      else
        value = string.Empty;
      text = value;
      aliasOpt = MapModule.TryFind<string, string>(text, SeceditParser.DefaultAliases);
      if(aliasOpt != null){
      }
      else
        return ProbeOutcome.MakeUnsupported(ResourceDecoder.LookupString(-1293345689) + text);
      string privName = aliasOpt.Value;
      // The export is parsed afresh and the aliased name's list is read. A missing or empty list
      // gives Empty; otherwise there is one row per entry.
      valuesOpt = MapModule.TryFind<string, FSharpList<string>>(privName, SeceditParser.ParseExport(policyExport.SeceditInf).ListValues);
      if(valuesOpt != null){
        if(valuesOpt.Value.TailOrNull != null){
        }
        else
          return ProbeOutcome.Empty;
      }
      else
        return ProbeOutcome.Empty;
      FSharpList<string> values = valuesOpt.Value;
      return ProbeOutcome.MakeFound(ListModule.Map<string, FSharpList<Tuple<string, string>>>(PolicyRowBuilder.PolicyRowBuilderInstance, values));
    }

    internal sealed class SeceditLookup : FSharpFunc<string, FSharpOption<Tuple<string, string>>>
    {
      private readonly SeceditExport parsed;

      internal SeceditLookup(SeceditExport parsed){
        this.parsed = parsed;
      }

      /// <summary>
      /// Reverse lookup: finds the first key, in map key order, of DefaultSingleValues whose value
      /// equals field, then reads that key from the parsed scalars. A miss at either step returns
      /// None, so ListModule.Choose drops the field.
      /// </summary>
      public override FSharpOption<Tuple<string, string>> Invoke(string field){
        FSharpOption<string> keyOpt = MapModule.TryFindKey<string, string>(new FieldValueMatcher(field), SeceditParser.DefaultSingleValues);
        if(keyOpt == null)
          return null;
        FSharpOption<string> valueOpt = parsed.ScalarValues.TryFind(keyOpt.Value);
        if(valueOpt == null)
          return null;
        return FSharpOption<Tuple<string, string>>.Some(new Tuple<string, string>(field, valueOpt.Value));
      }
    }

    internal sealed class FieldValueMatcher : OptimizedClosures.FSharpFunc<string, string, bool>
    {
      private readonly string field;

      internal FieldValueMatcher(string field){
        this.field = field;
      }

      /// <summary>
      /// The key is ignored; only an ordinal comparison of the value with the captured field
      /// decides the match.
      /// </summary>
      public override bool Invoke(string key, string value){
        return string.Equals(value, field);
      }
    }

    internal sealed class PolicyRowBuilder : FSharpFunc<string, FSharpList<Tuple<string, string>>>
    {
      internal static readonly PolicyRowBuilder PolicyRowBuilderInstance = new PolicyRowBuilder();

      internal PolicyRowBuilder(){
      }

      /// <summary>
      /// Builds two pairs: the translated name, which is empty when TranslateSid fails, followed by
      /// the raw SID.
      /// </summary>
      public override FSharpList<Tuple<string, string>> Invoke(string sid){
        return FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293346290), TranslateSid(sid)), FSharpList<Tuple<string, string>>.Cons(new Tuple<string, string>(ResourceDecoder.LookupString(-1293346280), sid), FSharpList<Tuple<string, string>>.Empty));
      }
    }
  }
}
