/*
 * Supports sign-in against two Amazon Cognito user pools and checks licenses: it picks a pool from
 * a PoolType value, reads claims out of JWTs, turns Unix timestamps and JSON into values, and
 * renews an ID token with a refresh token. GetPoolSettings is the one place that maps a pool case
 * to its user pool, client id and client secret, and GetUserPool, GetClientId, GetClientSecret and
 * RefreshSession all go through it. RefreshSession uses GetTokenClaim to read the token's exp
 * claim and calls Cognito only when that time has passed or a re-login is forced. Keys, the
 * reference date, the client and the pools are read from CognitoSettings on every property access.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Runtime.CompilerServices;
using Amazon.CognitoIdentityProvider;
using Amazon.Extensions.CognitoAuthentication;
using FSharp.Json;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class CognitoHelper
{
    /// <summary>
    /// True only for a license whose type is exactly "Concurrent" and whose start date falls
    /// strictly before ReferenceDate. Any other type returns false whatever its dates are, and the
    /// expiry date is not looked at.
    /// </summary>
    public static bool IsLicenseCurrent(License license)
    {
        // string.Equals with no comparison argument is ordinal and case-sensitive, so "concurrent"
        // or "Concurrent " does not match.
        if (string.Equals(license.licenseType, "Concurrent"))
        {
            // DateTime.Compare compares ticks and ignores Kind. A start date one tick before
            // ReferenceDate gives -1 and true, while an equal start date gives 0 and false.
            return DateTime.Compare(license.startDate, ReferenceDate) < 0;
        }
        return false;
    }

    /// <summary>
    /// Strips a fixed set of characters and then decodes what is left as standard Base64.
    /// </summary>
    public static byte[] DecodeBase64Stripped(string text)
    {
        // Every _, +, =, -, * and % is removed, wherever it appears. The remaining text must still
        // be valid Base64 on its own, with a length that is a multiple of four, or
        // Convert.FromBase64String throws FormatException. A null argument throws at the first
        // Replace call.
        string s = text.Replace("_", string.Empty).Replace("+", string.Empty).Replace("=", string.Empty).Replace("-", string.Empty).Replace("*", string.Empty).Replace("%", string.Empty);
        return Convert.FromBase64String(s);
    }

    /// <summary>
    /// Key bytes come straight from CognitoSettings on each read, so callers get whatever array
    /// that class exposes.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static byte[] PrimaryKeyBytes => CognitoSettings.FirstKeyBytes;

    [CompilationMapping(SourceConstructFlags.Value)]
    public static byte[] SecondaryKeyBytes => CognitoSettings.SecondKeyBytes;

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static DateTime ReferenceDate => CognitoSettings.BuildDate;

    /// <summary>
    /// Tag 1 selects the secondary key. Every other tag, including Primary's 0, falls through to
    /// the primary key.
    /// </summary>
    public static byte[] GetPoolKeyBytes(PoolType poolType) => poolType.Tag == 1 ? SecondaryKeyBytes : PrimaryKeyBytes;

    public static string GetPoolName(PoolType poolType)
    {
        // Same selection rule as GetPoolKeyBytes: only tag 1 counts as secondary. The name is
        // looked up by its numeric id through ResourceDecoder.
        if (poolType.Tag != 1)
        {
            return ResourceDecoder.LookupString(-1293165647);
        }

        return ResourceDecoder.LookupString(-1293165635);
    }

    /// <summary>
    /// Returns DateTime.Now (local time) when the option is None, when the text is not a whole
    /// number, or when it is negative, so a caller cannot tell a fallback from a real timestamp.
    /// </summary>
    public static DateTime ParseUnixTimestamp(FSharpOption<string> timestamp)
    {
        var b = timestamp;
        if (b != null)
        {
            var c = b.Value;
            if (long.TryParse(c, out long value) && value >= 0)
            {
                long d = value;
                // Counts seconds from the Unix epoch and yields a UTC DateTime. For example,
                // "86400" gives the epoch plus one day, and "0" gives the epoch itself.
                return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(d);
            }
            return DateTime.Now;
        }
        return DateTime.Now;
    }

    /// <summary>
    /// Returns the named payload claim as text, or None when the claim cannot be read.
    /// </summary>
    public static FSharpOption<string> GetTokenClaim(string token, string claimName)
    {
        var jwtSecurityTokenHandler = new JwtSecurityTokenHandler();
        // ReadJwtToken only parses the token, and it sits outside the try, so a malformed token
        // string throws to the caller instead of returning None.
        var jwtSecurityToken = jwtSecurityTokenHandler.ReadJwtToken(token);
        FSharpOption<string> result;
        try
        {
            // A missing claim makes the payload indexer throw KeyNotFoundException, and a null
            // claim value makes ToString throw. Both are caught and become None. A numeric claim
            // such as exp comes back as its digits.
            result = FSharpOption<string>.Some(jwtSecurityToken.Payload[claimName].ToString());
        }
        catch (Exception)
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// None maps to None. Some text is parsed into a License, and any deserialization error
    /// propagates to the caller.
    /// </summary>
    public static FSharpOption<License> DeserializeLicense(FSharpOption<string> json)
    {
        var b = json;
        if (b != null)
        {
            var c = b.Value;
            // All JsonConfig options are left at their defaults except the fifth one, which is
            // explicitly set to false.
            var jsonConfig = JsonConfig.create(null, null, null, null, FSharpOption<bool>.Some(false), null);
            return FSharpOption<License>.Some(Json.deserializeEx<License>(jsonConfig, c));
        }
        return null;
    }

    /// <summary>
    /// Immutable record holding a license type, start and expiry dates, and an optional feature
    /// list. Equality, ordering and hashing all use the four fields in declaration order.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class License : IEquatable<License>, System.Collections.IStructuralEquatable, IComparable<License>, IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Backing fields are set once by the constructor and are exposed read-only through the
        /// lower-case properties.
        /// </summary>
        internal string LicenseTypeText;
        internal DateTime StartDateValue;
        internal DateTime ExpiryDateValue;
        /// <summary>
        /// None means no feature list was present, which is different from Some of an empty list.
        /// </summary>
        internal FSharpOption<FSharpList<string>> FeatureList;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(License))]
        public License(string licenseType, DateTime startDate, DateTime expiryDate, FSharpOption<FSharpList<string>> features)
        {
            LicenseTypeText = licenseType;
            StartDateValue = startDate;
            ExpiryDateValue = expiryDate;
            FeatureList = features;
        }

        /// <summary>
        /// The Field index gives each property's position in the record, from 0 to 3, matching the
        /// constructor's parameter order.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string licenseType
        {
            [DebuggerNonUserCode]
            get
            {
                return LicenseTypeText;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public DateTime startDate
        {
            [DebuggerNonUserCode]
            get
            {
                return StartDateValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public DateTime expiryDate
        {
            [DebuggerNonUserCode]
            get
            {
                return ExpiryDateValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpOption<FSharpList<string>> features
        {
            [DebuggerNonUserCode]
            get
            {
                return FeatureList;
            }
        }

        /// <summary>
        /// Formats the record with F#'s %+A structural printer, which shows every field by name.
        /// </summary>
        public override string ToString() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<CognitoHelper.License, string>, Unit, string, string, CognitoHelper.License>("%+A")).Invoke(this);

        /// <summary>
        /// Orders records by license type (ordinal string order), then start date, then expiry
        /// date, then feature list. The first field that differs decides the result; for example,
        /// "A" sorts before "B" whatever the dates are.
        /// </summary>
        public int CompareTo(CognitoHelper.License obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = string.CompareOrdinal(LicenseTypeText, obj.LicenseTypeText);
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    int num2 = DateTime.Compare(StartDateValue, obj.StartDateValue);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    if (num2 > 0)
                    {
                        return num2;
                    }
                    int num3 = System.DateTime.Compare(ExpiryDateValue, obj.ExpiryDateValue);
                    if (num3 < 0)
                    {
                        return num3;
                    }
                    if (num3 > 0)
                    {
                        return num3;
                    }
                    // Only reached when type and both dates are equal. The feature options are
                    // then compared structurally with F#'s generic comparer.
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, FeatureList, obj.FeatureList);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// The cast throws InvalidCastException when obj is not a License. A null obj reaches the
        /// typed overload and returns 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((CognitoHelper.License)obj);
        }

        /// <summary>
        /// Same field order as the typed CompareTo, except that the supplied comparer is used for
        /// the feature list.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            CognitoHelper.License license = (CognitoHelper.License)obj;
            if (this != null)
            {
                if ((CognitoHelper.License)obj != null)
                {
                    int num = string.CompareOrdinal(LicenseTypeText, license.LicenseTypeText);
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    int num2 = DateTime.Compare(StartDateValue, license.StartDateValue);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    if (num2 > 0)
                    {
                        return num2;
                    }
                    int num3 = DateTime.Compare(ExpiryDateValue, license.ExpiryDateValue);
                    if (num3 < 0)
                    {
                        return num3;
                    }
                    if (num3 > 0)
                    {
                        return num3;
                    }
                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, FeatureList, license.FeatureList);
                }
                return 1;
            }
            if ((CognitoHelper.License)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Hash for structural equality. Equal records produce equal hashes because every field
        /// that Equals checks is mixed in.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                int hash = 0;
                // Fields are folded in reverse declaration order. Each step adds the field's hash
                // to a shifted copy of the running value and to a constant, so the order of the
                // fields changes the result.
                hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, FeatureList) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ExpiryDateValue) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, StartDateValue) + ((hash << 6) + (hash >> 2)));
                // A null type text contributes 0 instead of throwing.
                hash = -1640531527 + (((LicenseTypeText == null) ? 0 : LicenseTypeText.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            return 0;
        }

        /// <summary>
        /// Uses F#'s generic equality comparer so that the result matches Equals.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Two records are equal only when the type text (ordinal), both dates and the feature
        /// lists all match. The supplied comparer is used only for the feature list.
        /// </summary>
        public bool Equals(CognitoHelper.License obj, System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(LicenseTypeText, obj.LicenseTypeText))
                    {
                        if (DateTime.Equals(StartDateValue, obj.StartDateValue))
                        {
                            if (DateTime.Equals(ExpiryDateValue, obj.ExpiryDateValue))
                            {
                                return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, FeatureList, obj.FeatureList);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return !(obj != null);
        }

        /// <summary>
        /// Any non-License object, including null, is unequal.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            CognitoHelper.License license = obj as CognitoHelper.License;
            if (license != null)
            {
                return Equals(license, comp);
            }
            return false;
        }

        /// <summary>
        /// Same field checks as the comparer overload, but the feature lists are compared with F#'s
        /// default structural equality.
        /// </summary>
        public bool Equals(CognitoHelper.License obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(LicenseTypeText, obj.LicenseTypeText))
                    {
                        if (DateTime.Equals(StartDateValue, obj.StartDateValue))
                        {
                            if (DateTime.Equals(ExpiryDateValue, obj.ExpiryDateValue))
                            {
                                return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(FeatureList, obj.FeatureList);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return !(obj != null);
        }

        /// <summary>
        /// Non-License objects and null return false without throwing.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            CognitoHelper.License license = obj as CognitoHelper.License;
            if (license != null)
            {
                return Equals(license);
            }
            return false;
        }
    }

    /// <summary>
    /// Two-case choice between the primary and secondary Cognito pool. Each case is just an integer
    /// tag: 0 is Primary and 1 is Secondary.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public sealed class PoolType : IEquatable<CognitoHelper.PoolType>, System.Collections.IStructuralEquatable, IComparable<CognitoHelper.PoolType>, IComparable, System.Collections.IStructuralComparable
    {
        internal readonly int _tag;

        /// <summary>
        /// A single shared instance per case. The Primary and Secondary properties always hand out
        /// these same objects.
        /// </summary>
        internal static readonly CognitoHelper.PoolType PrimaryCase = new PoolType(0);

        internal static readonly CognitoHelper.PoolType SecondaryCase = new PoolType(1);

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(CognitoHelper.PoolType))]
        [DebuggerNonUserCode]
        internal PoolType(int tag)
        {
            _tag = tag;
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static CognitoHelper.PoolType Primary
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            [DebuggerNonUserCode]
            get
            {
                return PrimaryCase;
            }
        }

        /// <summary>
        /// Checks the tag, not the reference, so an instance built with tag 0 through the internal
        /// constructor also counts as primary.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsPrimary
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 0;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static CognitoHelper.PoolType Secondary
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            [DebuggerNonUserCode]
            get
            {
                return SecondaryCase;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsSecondary
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 1;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [DebuggerNonUserCode]
            get
            {
                return _tag;
            }
        }

        /// <summary>
        /// Backs the DebuggerDisplay attribute and uses the same %+A format as ToString.
        /// </summary>
        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<PoolType, string>, Unit, string, string, string>("%+A"))!.Invoke(this);
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<PoolType, string>, Unit, string, string, PoolType>("%+A"))!.Invoke(this);
        }

        /// <summary>
        /// Orders by tag difference, so Primary sorts before Secondary: 0 - 1 gives -1. A null
        /// argument sorts before any instance.
        /// </summary>
        public int CompareTo(PoolType obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int tag = _tag;
                    int tag2 = obj._tag;
                    if (tag == tag2)
                    {
                        return 0;
                    }
                    return tag - tag2;
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Throws InvalidCastException for an object that is not a PoolType.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((PoolType)obj);
        }

        /// <summary>
        /// The comparer is not used, because a tag is a plain integer.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            CognitoHelper.PoolType poolType = (CognitoHelper.PoolType)obj;
            if (this != null)
            {
                if ((CognitoHelper.PoolType)obj != null)
                {
                    int tag = _tag;
                    int tag2 = poolType._tag;
                    if (tag == tag2)
                    {
                        return 0;
                    }
                    return tag - tag2;
                }
                return 1;
            }
            if ((CognitoHelper.PoolType)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// The hash is the tag itself, 0 or 1, which is consistent with equality by tag.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                return _tag;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Equality by tag only. The comparer is ignored.
        /// </summary>
        public bool TagEquals(CognitoHelper.PoolType obj, System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int tag = _tag;
                    int tag2 = obj._tag;
                    return tag == tag2;
                }
                return false;
            }
            return !(obj != null);
        }

        /// <summary>
        /// Non-PoolType objects and null are unequal.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            PoolType poolType = this;
            CognitoHelper.PoolType poolType2 = obj as CognitoHelper.PoolType;
            if (poolType2 != null)
            {
                return poolType.TagEquals(poolType2, comp);
            }
            return false;
        }

        /// <summary>
        /// Equal exactly when both tags match.
        /// </summary>
        public bool Equals(CognitoHelper.PoolType obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int tag = _tag;
                    int tag2 = obj._tag;
                    return tag == tag2;
                }
                return false;
            }
            return !(obj != null);
        }

        /// <summary>
        /// Non-PoolType objects and null return false.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            CognitoHelper.PoolType poolType = obj as CognitoHelper.PoolType;
            if (poolType != null)
            {
                return Equals(poolType);
            }
            return false;
        }
    }

    /// <summary>
    /// Each of these three accessors builds the settings tuple and keeps one of its parts.
    /// </summary>
    public static CognitoUserPool GetUserPool(PoolType poolType)
    {
        return GetPoolSettings(poolType).Item1;
    }

    public static string GetClientId(PoolType poolType)
    {
        return GetPoolSettings(poolType).Item2;
    }

    public static string GetClientSecret(PoolType poolType)
    {
        return GetPoolSettings(poolType).Item3;
    }

    /// <summary>
    /// The Cognito identity-provider client shared by every CognitoUser this class creates.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static AmazonCognitoIdentityProviderClient IdentityProviderClient => CognitoSettings.IdentityClient;

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static AmazonCognitoIdentityProviderConfig IdentityProviderConfig => CognitoSettings.IdentityClientConfig;

    [CompilationMapping(SourceConstructFlags.Value)]
    public static CognitoUserPool UserPoolPrimary => CognitoSettings.UserPool;

    [CompilationMapping(SourceConstructFlags.Value)]
    public static CognitoUserPool UserPoolSecondary => CognitoSettings.BackupUserPool;

    /// <summary>
    /// Tag 1 maps to the backup pool and the secondary client strings. Any other tag maps to the
    /// main pool and the primary strings. Client id and secret are the literal texts shown here.
    /// </summary>
    public static System.Tuple<CognitoUserPool, string, string> GetPoolSettings(PoolType poolType)
    {
        return (poolType.Tag != 1)
            ? new System.Tuple<CognitoUserPool, string, string>(UserPoolPrimary, "PRIMARY_CLIENT_ID", "PRIMARY_CLIENT_SECRET")
            : new System.Tuple<CognitoUserPool, string, string>(UserPoolSecondary, "SECONDARY_CLIENT_ID", "SECONDARY_CLIENT_SECRET");
    }

    /// <summary>
    /// Returns a two-element array of ID token and refresh token. It holds renewed tokens when the
    /// ID token has expired (or forceReLogin is set) and Cognito returns a result; otherwise it
    /// holds the inputs unchanged.
    /// </summary>
    public static string[] RefreshSession(string username, string idToken, string refreshToken, bool forceReLogin, PoolType poolType)
    {
        var expirationTime = default(DateTime);
        string accessToken;
        string newRefreshToken;
        AuthFlowResponse authFlowResponse;
        try
        {
            // A missing exp claim leaves the expiry at 0, which is always in the past, so a
            // refresh is attempted. A malformed idToken makes GetTokenClaim throw, which the catch
            // below handles.
            var expiryClaim = CognitoHelper.GetTokenClaim(idToken, "exp");
            long num;
            if (expiryClaim != null)
            {
                var value = expiryClaim.Value;
                // exp is seconds since the Unix epoch. Non-numeric text throws here and ends in
                // the catch block.
                num = Microsoft.FSharp.Core.LanguagePrimitives.ParseInt64(value);
            }
            else
            {
                num = 0;
            }
            var num2 = num;
            // Converting local DateTime.Now through DateTimeOffset yields true UTC epoch seconds,
            // which can be compared directly with exp.
            var dateTimeOffset = new DateTimeOffset(DateTime.Now);
            long unixTimeSeconds = dateTimeOffset.ToUnixTimeSeconds();
            // For example, with exp 1000 and now 1001, the token is refreshed. With now 999 and no
            // forced login, the inputs are returned untouched.
            if (unixTimeSeconds > num2 || forceReLogin)
            {
                // Each call builds a fresh tuple, but all three come from the same pool case.
                var userPool = GetPoolSettings(poolType).Item1;
                var clientId = GetPoolSettings(poolType).Item2;
                var clientSecret = GetPoolSettings(poolType).Item3;
                var cognitoUser = new CognitoUser(username, clientId, userPool, IdentityProviderClient, clientSecret);
                var sessionTokens = cognitoUser;
                var currentIdToken = idToken;
                accessToken = string.Empty;
                var currentRefreshToken = refreshToken;
                // expirationTime is still default(DateTime) at this point, so the session's issued
                // time is DateTime.MinValue. The expiry becomes one hour after the current local
                // time.
                var now = expirationTime;
                expirationTime = DateTime.Now;
                // The refresh-token flow reads the refresh token from the user's SessionTokens, so
                // this session has to be set before the request starts. The access token is left
                // empty.
                sessionTokens.SessionTokens = new CognitoUserSession(currentIdToken, accessToken, currentRefreshToken, now, expirationTime.AddHours(1.0));
                var refreshTokenAuth = new InitiateRefreshTokenAuthRequest();
                refreshTokenAuth.AuthFlowType = AuthFlowType.REFRESH_TOKEN_AUTH;
                // Wraps the Cognito call in an F# async that just returns its response.
                // RunSynchronously then blocks the calling thread until the call completes or
                // throws.
                var authFlowRequest = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(FSharpFunc<Unit, FSharpAsync<AuthFlowResponse>>.FromConverter(_ =>
                    ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(
                        FSharpAsync.AwaitTask(cognitoUser.StartWithRefreshTokenAuthAsync(refreshTokenAuth)),
                        FSharpFunc<AuthFlowResponse, FSharpAsync<AuthFlowResponse>>.FromConverter(authResponse => ExtraTopLevelOperators.DefaultAsyncBuilder.Return(authResponse)))));
                authFlowResponse = FSharpAsync.RunSynchronously(authFlowRequest, null, null);
                // No AuthenticationResult means Cognito answered without tokens, so the caller
                // keeps its old pair.
                if (authFlowResponse.AuthenticationResult == null)
                {
                    return [idToken, refreshToken];
                }
                // Cognito may leave the refresh token out of a refresh response. In that case the
                // caller's refresh token is carried forward, so the second element is the input
                // when nothing new was returned.
                newRefreshToken = authFlowResponse.AuthenticationResult.RefreshToken;
                string text;
                if (newRefreshToken == null)
                {
                    text = refreshToken;
                }
                else
                {
                    text = newRefreshToken;
                }
                var str = text;
                // The first element is the renewed ID token.
                return [authFlowResponse.AuthenticationResult.IdToken, str];
            }
            // Token still valid and no forced login, so Cognito is not called.
            return [idToken, refreshToken];
        }
        catch (Exception ex)
        {
            // Unwraps non-Exception objects thrown by other languages so that their message can be
            // printed.
            object exception = ((ex is System.Runtime.CompilerServices.RuntimeWrappedException) ? ((System.Runtime.CompilerServices.RuntimeWrappedException)ex).WrappedException : ex);
            var ex2 = (Exception?)exception;
            var format = new PrintfFormat<FSharpFunc<string, FSharpFunc<string, Unit>>, TextWriter, Unit, Unit, Tuple<string, string>>("username:%s error:%s");
            // Writes one line in the form "username:<name> error:<message>" to standard error.
            var func = PrintfModule.PrintFormatLineToTextWriter(System.Console.Error, format);
            FSharpFunc<string, string>.InvokeFast(
                func,
                username,
                ex2!.Message
            );
            // Every failure, from parsing, network or Cognito, returns the original tokens. Apart
            // from the stderr line, a caller cannot tell a failure from a refresh that was not
            // needed.
            return [idToken, refreshToken];
        }
    }
}
