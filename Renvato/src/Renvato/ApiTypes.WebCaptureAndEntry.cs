/*
 * Gives three record types under ApiTypes value semantics and read access: ordering, equality and
 * hashing for WarrantyEntitlement, plus the WebCapture and WebCaptureEntry data holders. The
 * comparison and equality methods check the leading fields inline and pass the remaining work to
 * ApiTypes helpers such as CompareEntitlementsWithChained, EqualsEntitlement and HashWebCapture.
 * Each comparer-free overload routes to a companion that takes a comparer or a helper, so both
 * routes share one notion of equality. WebCapture and WebCaptureEntry are filled once through
 * their constructors and read through snake_case properties that carry the constructor parameter
 * names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class ApiTypes
  {
    public sealed partial class WarrantyEntitlement : IEquatable<WarrantyEntitlement>, IStructuralEquatable, IComparable<WarrantyEntitlement>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Orders by EntitlementId, then Kind, then Name, with the remaining fields settled in
      /// CompareEntitlementsWithChained. A non-null object of another type makes the cast throw
      /// InvalidCastException rather than return a result.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        // A null obj casts to a null other and takes the return below, so any instance sorts after
        // null.
        var other = (WarrantyEntitlement)obj;
        if (other == null)
        {
          return 1;
        }
        // Ordinal comparison goes by UTF-16 code unit and ignores culture: "B" (66) sorts before
        // "a" (97), and a null string sorts before any non-null one.
        int result = string.CompareOrdinal(EntitlementId, other.EntitlementId);
        if (result != 0)
        {
          return result;
        }
        result = string.CompareOrdinal(Kind, other.Kind);
        if (result != 0)
        {
          return result;
        }
        // Name is compared through F# generic comparison with the comparer the caller passed, so
        // the ordering of None against Some follows F# option rules.
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, Name, other.Name);
        // Only a negative Name result returns here. Zero and positive results are both passed
        // to CompareEntitlementsWithChained as its fourth argument.
        if (result < 0)
        {
          return result;
        }
        return ApiTypes.CompareEntitlementsWithChained(comp, this, other, result, null);
      }

      public int GetHashCode(IEqualityComparer comp)
      {
        // The hash is computed entirely by HashEntitlement; any field it covers must also be
        // covered by the Equals paths, so that equal records hash alike.
        return ApiTypes.HashEntitlement(comp, this, null);
      }

      public sealed override int GetHashCode()
      {
        // Passing GenericEqualityComparer makes the default hash the same as the structural hash
        // under F#'s default comparer.
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      public bool Equals(WarrantyEntitlement obj, IEqualityComparer comp)
      {
        if (obj == null)
        {
          return false;
        }
        // The plain string checks come first, so a record that differs in EntitlementId or Kind
        // never reaches the comparer calls or the helper.
        return string.Equals(EntitlementId, obj.EntitlementId)
          && string.Equals(Kind, obj.Kind)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, Name, obj.Name)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, Provider, obj.Provider)
          && ApiTypes.EqualsEntitlementWithComparer(this, obj, comp, null);
      }

      public bool Equals(object obj, IEqualityComparer comp)
      {
        // The type pattern gives false for null or for any other type instead of throwing, which
        // differs from the cast in CompareTo.
        return obj is WarrantyEntitlement other && Equals(other, comp);
      }

      public bool Equals(WarrantyEntitlement obj)
      {
        if (obj == null)
        {
          return false;
        }
        // Unlike the comparer overload, this path does not check Name and Provider itself. It
        // relies on EqualsEntitlement for everything past EntitlementId and Kind.
        return string.Equals(EntitlementId, obj.EntitlementId)
          && string.Equals(Kind, obj.Kind)
          && ApiTypes.EqualsEntitlement(this, obj, null);
      }

      public sealed override bool Equals(object obj)
      {
        return obj is WarrantyEntitlement other && Equals(other);
      }
    }

    /// <summary>
    /// Holds one capture record. Its fields are internal and set only in the constructor, and
    /// outside this assembly they are readable only through the properties.
    /// </summary>
    [Serializable]
    public sealed class WebCapture : IEquatable<WebCapture>, IStructuralEquatable
    {
      internal string CaptureId;
      internal string CapturedAt;
      internal string Browser;
      internal int PolicyRevision;
      internal string SiteDomain;
      internal string TriggerKind;
      internal string TriggerUrlTemplate;
      internal FSharpOption<int> TriggerStatus;
      internal FSharpOption<string> TriggerErrorCode;
      internal string WindowStart;
      internal string WindowEnd;
      /// <summary>
      /// EntryCount is stored as passed; the constructor does not compare it with the length of
      /// entries.
      /// </summary>
      internal int EntryCount;
      internal int ChainHops;
      internal FSharpOption<string> TabId;
      /// <summary>
      /// The array reference is stored as given, so later changes the caller makes to its elements
      /// show through Entries.
      /// </summary>
      internal WebCaptureEntry[] Entries;

      public WebCapture(
        string capture_id,
        string captured_at,
        string browser,
        int policy_revision,
        string site_domain,
        string trigger_kind,
        string trigger_url_template,
        FSharpOption<int> trigger_status,
        FSharpOption<string> trigger_error_code,
        string window_start,
        string window_end,
        int entry_count,
        int chain_hops,
        FSharpOption<string> tab_id,
        WebCaptureEntry[] entries)
      {
        this.CaptureId = capture_id;
        this.CapturedAt = captured_at;
        this.Browser = browser;
        this.PolicyRevision = policy_revision;
        this.SiteDomain = site_domain;
        this.TriggerKind = trigger_kind;
        this.TriggerUrlTemplate = trigger_url_template;
        this.TriggerStatus = trigger_status;
        this.TriggerErrorCode = trigger_error_code;
        this.WindowStart = window_start;
        this.WindowEnd = window_end;
        this.EntryCount = entry_count;
        this.ChainHops = chain_hops;
        this.TabId = tab_id;
        this.Entries = entries;
      }

      /// <summary>
      /// The properties expose each field under its constructor parameter name and have no setters.
      /// </summary>
      public string capture_id => CaptureId;
      public string captured_at => CapturedAt;
      public string browser => Browser;
      public int policy_revision => PolicyRevision;
      public string site_domain => SiteDomain;
      public string trigger_kind => TriggerKind;
      public string trigger_url_template => TriggerUrlTemplate;
      public FSharpOption<int> trigger_status => TriggerStatus;
      public FSharpOption<string> trigger_error_code => TriggerErrorCode;
      public string window_start => WindowStart;
      public string window_end => WindowEnd;
      public int entry_count => EntryCount;
      public int chain_hops => ChainHops;
      public FSharpOption<string> tab_id => TabId;
      public WebCaptureEntry[] entries => Entries;

      public override string ToString()
      {
        // The format text is looked up by numeric id on every call; the printf format takes one
        // WebCapture argument, and the resulting function is invoked with this.
        var format = new PrintfFormat<FSharpFunc<WebCapture, string>, Unit, string, string, WebCapture>(ResourceDecoder.LookupString(-1293266506));
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<WebCapture, string>>(format).Invoke(this);
      }

      public int GetHashCode(IEqualityComparer comp)
      {
        // Hashing is left to HashWebCapture with the given comparer; the parameterless override
        // below calls this one with F#'s default comparer.
        return ApiTypes.HashWebCapture(comp, this, null);
      }

      public sealed override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      public bool Equals(WebCapture obj, IEqualityComparer comp)
      {
        if (obj == null)
        {
          return false;
        }
        // Static string.Equals treats two nulls as equal and a null and a non-null as unequal. The
        // inline checks run from CaptureId through TriggerKind, and every remaining field is left
        // to EqualsWebCaptureWithComparer.
        return string.Equals(CaptureId, obj.CaptureId)
          && string.Equals(CapturedAt, obj.CapturedAt)
          && string.Equals(Browser, obj.Browser)
          && PolicyRevision == obj.PolicyRevision
          && string.Equals(SiteDomain, obj.SiteDomain)
          && string.Equals(TriggerKind, obj.TriggerKind)
          && ApiTypes.EqualsWebCaptureWithComparer(this, obj, comp, null);
      }

      public bool Equals(object obj, IEqualityComparer comp)
      {
        return obj is WebCapture other && Equals(other, comp);
      }

      public bool Equals(WebCapture obj)
      {
        if (obj == null)
        {
          return false;
        }
        // This overload checks CaptureId through SiteDomain inline and then relies on
        // EqualsWebCaptureStructural, which takes no comparer argument.
        return string.Equals(CaptureId, obj.CaptureId)
          && string.Equals(CapturedAt, obj.CapturedAt)
          && string.Equals(Browser, obj.Browser)
          && PolicyRevision == obj.PolicyRevision
          && string.Equals(SiteDomain, obj.SiteDomain)
          && ApiTypes.EqualsWebCaptureStructural(this, obj, null);
      }

      public sealed override bool Equals(object obj)
      {
        // As in WarrantyEntitlement, null or a different type yields false rather than an
        // exception.
        return obj is WebCapture other && Equals(other);
      }
    }

    [Serializable]
    public sealed partial class WebCaptureEntry : IEquatable<WebCaptureEntry>, IStructuralEquatable
    {
      /// <summary>
      /// Holds one entry of a capture. Some fields take different names from their parameters: ts
      /// is stored in Timestamp, and each t_ parameter goes to the matching field ending in Ms.
      /// </summary>
      internal int Seq;
      internal string Kind;
      internal string Timestamp;
      internal string UrlDomain;
      internal string UrlPath;
      internal string UrlQuery;
      internal string Method;
      internal string ResourceType;
      internal string Initiator;
      internal bool SameSite;
      internal string AuthRole;
      /// <summary>
      /// FSharpOption fields allow a value to be absent; with the F# library, None is represented
      /// as a null reference.
      /// </summary>
      internal FSharpOption<int> Status;
      internal FSharpOption<string> ErrorCode;
      internal FSharpOption<string> RedirectDomain;
      internal bool FromCache;
      internal FSharpOption<string> ServerIp;
      internal FSharpOption<double> BeforeRequestMs;
      internal FSharpOption<double> HeadersSentMs;
      internal FSharpOption<double> HeadersReceivedMs;
      internal FSharpOption<double> CompletedMs;
      /// <summary>
      /// The three dictionaries are stored by reference, so later edits by the caller show through
      /// this entry.
      /// </summary>
      internal Dictionary<string, string> RequestHeaders;
      internal Dictionary<string, string> ResponseHeaders;
      internal Dictionary<string, string> FormParams;
      internal string Message;
      internal string Source;

      /// <summary>
      /// Each argument is assigned unchanged. There is no validation, so null strings, null
      /// dictionaries and any int value are accepted.
      /// </summary>
      public WebCaptureEntry(
        int seq,
        string kind,
        string ts,
        string url_domain,
        string url_path,
        string url_query,
        string method,
        string resource_type,
        string initiator,
        bool same_site,
        string auth_role,
        FSharpOption<int> status,
        FSharpOption<string> error_code,
        FSharpOption<string> redirect_domain,
        bool from_cache,
        FSharpOption<string> server_ip,
        FSharpOption<double> t_before_request,
        FSharpOption<double> t_headers_sent,
        FSharpOption<double> t_headers_received,
        FSharpOption<double> t_completed,
        Dictionary<string, string> request_headers,
        Dictionary<string, string> response_headers,
        Dictionary<string, string> form_params,
        string message,
        string source)
      {
        this.Seq = seq;
        this.Kind = kind;
        this.Timestamp = ts;
        this.UrlDomain = url_domain;
        this.UrlPath = url_path;
        this.UrlQuery = url_query;
        this.Method = method;
        this.ResourceType = resource_type;
        this.Initiator = initiator;
        this.SameSite = same_site;
        this.AuthRole = auth_role;
        this.Status = status;
        this.ErrorCode = error_code;
        this.RedirectDomain = redirect_domain;
        this.FromCache = from_cache;
        this.ServerIp = server_ip;
        this.BeforeRequestMs = t_before_request;
        this.HeadersSentMs = t_headers_sent;
        this.HeadersReceivedMs = t_headers_received;
        this.CompletedMs = t_completed;
        this.RequestHeaders = request_headers;
        this.ResponseHeaders = response_headers;
        this.FormParams = form_params;
        this.Message = message;
        this.Source = source;
      }

      /// <summary>
      /// As in WebCapture, each property reads one field under the constructor parameter name; the
      /// property ts reads Timestamp.
      /// </summary>
      public int seq => Seq;
      public string kind => Kind;
      public string ts => Timestamp;
      public string url_domain => UrlDomain;
      public string url_path => UrlPath;
      public string url_query => UrlQuery;
      public string method => Method;
      public string resource_type => ResourceType;
      public string initiator => Initiator;
      public bool same_site => SameSite;
      public string auth_role => AuthRole;
      public FSharpOption<int> status => Status;
      public FSharpOption<string> error_code => ErrorCode;
      public FSharpOption<string> redirect_domain => RedirectDomain;
      public bool from_cache => FromCache;
      public FSharpOption<string> server_ip => ServerIp;
    }
  }
}
