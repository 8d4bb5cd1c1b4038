/*
 * Decides whether the primary account holds an unexpired license. GetValidLicense initialises the
 * database, loads the primary account, asks CognitoHelper for its license, and checks the expiry
 * against local time. GetLicenseKey and IsLicenseValid build on that result, so each call repeats
 * the whole lookup.
 */
using Microsoft.FSharp.Core;

public static class LicenseStatus
{
  /// <summary>
  /// Tag 0 is the Ok case of each F# Result. An error at either step, a missing license, or an
  /// expiry earlier than now gives None. An expiry exactly equal to now still counts as valid.
  /// </summary>
  public static FSharpOption<global::Renvato.CognitoHelper.License> GetValidLicense()
  {
    global::Renvato.Database.init();
    var result = global::Renvato.AccountData.LoadPrimaryAccount();
    if (result.Tag == 0)
    {
      var account = result.ResultValue;
      var cognitoResult = global::Renvato.CognitoHelper.getProAccountLicense(account.lastName, global::Renvato.CognitoHelper.PoolType.Primary);
      if (cognitoResult.Tag == 0)
      {
        var option = cognitoResult.ResultValue.Item2;
        if (option != null)
        {
          var v = option;
          var license = v.Value;
          var expires = license.ExpiryDateValue;
          var now = global::System.DateTime.Now;
          if (!(global::System.DateTime.Compare(expires, now) < 0))
          {
            var license1 = v.Value;
            return FSharpOption<global::Renvato.CognitoHelper.License>.Some(license1);
          }
        }

        return null;
      }
    }

    return null;
  }

  public static FSharpOption<string> GetLicenseKey()
  {
    var option = GetValidLicense();
    if (option != null)
    {
      var v = option;
      var value = v.Value;
      return FSharpOption<string>.Some(value.LicenseTypeText);
    }

    return null;
  }

  /// <summary>
  /// With no license the result is false; otherwise it is CognitoHelper.IsLicenseCurrent applied to
  /// the unexpired license.
  /// </summary>
  public static bool IsLicenseValid()
  {
    FSharpOption<bool> value4;
    var option = GetValidLicense();
    if (option == null)
    {
      value4 = null;
    }
    else
    {
      var v = option;
      var value = v.Value;
      value4 = FSharpOption<bool>.Some(global::Renvato.CognitoHelper.IsLicenseCurrent(value));
    }

    var v1 = value4;
    bool result;
    if (v1 == null)
    {
      result = false;
    }
    else
    {
      var value5 = v1.Value;
      result = value5;
    }

    return result;
  }
}
