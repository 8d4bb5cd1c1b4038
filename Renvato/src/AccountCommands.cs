/*
 * Turns parsed account arguments into one result string for the caller. RunAccountCommand reads
 * all parsed results as an F# list and branches on its shape. A lone sign-out argument flushes
 * pending work and reports the loaded account. A lone sign-in argument either reports an already
 * loadable primary account or runs one of two sign-in paths, both ending in AccountData.rqm. Every
 * other shape falls through to a report of the first name plus license text. Any exception
 * anywhere returns one fixed decoded message instead of propagating.
 */
using System;
using Microsoft.FSharp.Core;
using Renvato;

[CompilationMapping(SourceConstructFlags.Module)]
public static class AccountCommands{
    public static string RunAccountCommand(Argu.ParseResults<Renvato.CommandTypes.AccountArgs> args) {
      unchecked {try {
      var commands=args.GetAllResults(null);
      // An F# list node whose TailOrNull is null is the empty list, so this is true only with at
      // least one argument. An empty list skips straight to the report block below.
      if(commands.TailOrNull!=null) {
      if(commands.HeadOrDefault is Renvato.CommandTypes.AccountArgs._Signout) {
      // A non-null tail of the tail would mean a second argument. Sign-out then runs only when it
      // is the sole argument; otherwise control falls through to the report block.
      if(commands.TailOrNull.TailOrNull==null) {
      try {
      // Flush failures are swallowed so that the account lookup and reply still happen.
      TaskSchedule.FlushCollectorsAndSpool();
      } catch (System.Exception) {
      }
      var mSession=AccountData.LoadAccountAndRecord();
      // FSharpResult tags are 0 for Ok and 1 for Error, so Tag 0 means a session loaded.
      if(mSession.Tag==0) {
      var session=mSession.ResultValue;
      return (ResourceDecoder.LookupString(-1293241078))+session.firstName;
      } else {
      return mSession.ErrorValue;
      }
      }
      } else {
      // Any head that is not the sign-out case is cast to Signin. A head of another type throws
      // here, and the outer catch turns that into the fixed error message.
      var r=((Renvato.CommandTypes.AccountArgs.Signin)commands.HeadOrDefault);
      if(commands.TailOrNull.TailOrNull==null) {
      // When LoadPrimaryAccount succeeds, neither sign-in path runs; the reply uses the loaded
      // first name.
      var email=r._email;var mSession=AccountData.LoadPrimaryAccount();
      if(mSession.Tag==0) {
      var session=mSession.ResultValue;
      return (ResourceDecoder.LookupString(-1293241050))+session.firstName;
      } else {
      // The first path is taken only when the option is Some and IsEnabledValue is true. A None
      // option or a false flag takes the second path.
      var sso=Api.GetSsoConfig(email);if(sso!=null&&sso.Value.IsEnabledValue==true) {
      // parts is indexed at 0 and 1. An array with fewer than two entries throws and is caught by
      // the outer handler.
      var it=sso.Value;var parts=SSOHelper.ajfs(email, 
                          it.LoginUrlValue);var mSession2=AccountData.rqm(parts[0], 
                                   parts[1]);if(mSession2.Tag==1) {
      return mSession2.ErrorValue;
      } else {
      var session=mSession2.ResultValue;
      return (ResourceDecoder.LookupString(-1293240871))+session.firstName;
      }
      } else {
      // The return value of PostJsonString is discarded; only xfv's parts feed rqm.
      Api.PostJsonString(email);var parts=CognitoHelper.xfv(email);var mSession2=AccountData.rqm(parts[0], 
                       parts[1]);if(mSession2.Tag==1) {
      return mSession2.ErrorValue;
      } else {
      var session=mSession2.ResultValue;
      return (ResourceDecoder.LookupString(-1293240871))+session.firstName;
      }
      }
      }
      }
      }
      }
      {
      // This is reached for an empty list, for several arguments, and for sign-out combined with
      // other arguments.
      var mSession=AccountData.LoadPrimaryAccount();
      if(mSession.Tag==1) {
      return mSession.ErrorValue;
      } else {
      var session=mSession.ResultValue;
      var prefix=ResourceDecoder.LookupString(-1293240985)+session.firstName+ResourceDecoder.LookupString(-1293250727);
      var iv=CognitoHelper.xfu(session.lastName, 
                           CognitoHelper.PoolType.Primary);
      string licenseText;
      // There are three license outcomes: xfu failed; xfu succeeded with None as Item2; or it
      // succeeded with a license whose type and expiry are shown.
      if(iv.Tag==1) {
      licenseText=ResourceDecoder.LookupString(-1293241141);
      } else {
      var matchValue=iv.ResultValue.Item2;
      if(matchValue==null) {
      licenseText=ResourceDecoder.LookupString(-1293241093);
      } else {
      var license=matchValue.Value;
      var expiry=license.ExpiryDateValue.ToString(ResourceDecoder.LookupString(-1293241021));
      // DateTime.Compare is below zero only when the expiry is earlier than now. An expiry exactly
      // equal to now takes the second text.
      licenseText=ResourceDecoder.LookupString(-1293241168)+license.LicenseTypeText+ResourceDecoder.LookupString(-1293241178)
        +(DateTime.Compare(license.ExpiryDateValue, DateTime.Now)<0
          ?ResourceDecoder.LookupString(-1293241199)
          :ResourceDecoder.LookupString(-1293241211))+expiry;
      }
      }
      return prefix+licenseText;
      }
      }
      } catch (System.Exception) {
      return ResourceDecoder.LookupString(-1293241316);
      }
      }
      }
}
