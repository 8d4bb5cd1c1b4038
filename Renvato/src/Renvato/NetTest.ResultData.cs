/*
 * Defines value semantics for immutable records: a DNS test configuration, a test result with many
 * optional values, and an object-typed Equals for ComputeResult. Every parameterless or
 * object-typed Equals, CompareTo and GetHashCode routes into a typed or comparer-taking overload,
 * so all of them agree on one field order. DnsExternalConfig compares its first three fields
 * inline and passes the tie-break to NetTest helpers. NetTestResultData checks a few leading
 * fields itself and hands the rest to NetTest helpers. A field added to either record must be
 * handled in Equals, CompareTo and GetHashCode together, or equal values could hash differently.
 * ServiceFailureFallback holds one static instance for its FallBackToElevatedSubprocess case.
 */
using System;
namespace Renvato
{
  public static partial class NetTest
  {
    public sealed partial class ComputeResult : global::System.IEquatable<global::Renvato.NetTest.ComputeResult>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.NetTest.ComputeResult>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// The as-cast yields null both for a null argument and for any object that is not a
      /// ComputeResult, and both cases return false. Otherwise the typed Equals overload decides.
      /// </summary>
      public sealed override bool Equals(object a)
      {
        global::Renvato.NetTest.ComputeResult b = a as global::Renvato.NetTest.ComputeResult;
        if (b != null)
        {
          global::Renvato.NetTest.ComputeResult a2 = b;
          return Equals(a2);
        }
        return false;
      }
    }// ComputeResult
    /// <summary>
    /// Immutable record of DNS test settings. The constructor sets the seven internal fields and
    /// each property only reads one of them. Because the fields are internal, NetTest helpers can
    /// read them directly during comparison and equality checks.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class DnsExternalConfig : global::System.IEquatable<global::Renvato.NetTest.DnsExternalConfig>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.NetTest.DnsExternalConfig>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Tells the trimmer to keep every field and property of this type, so reflection over the
      /// record still finds its members after trimming.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties), typeof(global::Renvato.NetTest.DnsExternalConfig))]
      public DnsExternalConfig(
        global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.Net.DnsTest.DnsServerInfo> systemServers,
        global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.Net.DnsTest.DnsServerInfo> customServers,
        bool loadPublicServers,
        global::Microsoft.FSharp.Collections.FSharpList<string> protocols,
        bool dnssec,
        int queriesPerPass,
        int interQueryDelayMs)
      {
        // Arguments are stored exactly as given, with no validation: null lists, a zero or
        // negative query count and a negative delay are all accepted.
        systemServerList = systemServers;
        customServerList = customServers;
        loadPublicServersFlag = loadPublicServers;
        protocolList = protocols;
        dnssecEnabled = dnssec;
        passQueryCount = queriesPerPass;
        interQueryDelay = interQueryDelayMs;
      }
      /// <summary>
      /// Each CompilationMapping index, from 0 to 6, gives the field's position in the record, and
      /// the constructor parameters follow the same order.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.Net.DnsTest.DnsServerInfo> systemServers
      {
        get
        {
          return systemServerList;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.Net.DnsTest.DnsServerInfo> customServers
      {
        get
        {
          return customServerList;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public bool loadPublicServers
      {
        get
        {
          return loadPublicServersFlag;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public global::Microsoft.FSharp.Collections.FSharpList<string> protocols
      {
        get
        {
          return protocolList;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public bool dnssec
      {
        get
        {
          return dnssecEnabled;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public int queriesPerPass
      {
        get
        {
          return passQueryCount;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public int interQueryDelayMs
      {
        get
        {
          return interQueryDelay;
        }
      }
      public override string ToString()
      {
        // Builds a PrintfFormat from the string that ResourceDecoder.LookupString returns for this
        // key and applies it to the record. NetTestResultData.ToString uses the same key.
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.NetTest.DnsExternalConfig, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.NetTest.DnsExternalConfig, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.NetTest.DnsExternalConfig>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      /// <summary>
      /// Orders records lexicographically by systemServerList, then customServerList, then
      /// loadPublicServersFlag, and lets CompareDnsExternalConfigs break any remaining tie. A null
      /// sorts before any non-null record, and two nulls compare equal. Example: equal lists, this
      /// flag true and the other false give num3 = 1 - 0 = 1, which is returned at once.
      /// </summary>
      public int CompareTo(global::Renvato.NetTest.DnsExternalConfig obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // GenericComparer is F#'s default comparer, and the lists compare element by element
            // through it. The first element that differs decides the order.
            global::System.Collections.IComparer comp = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
            // The first nonzero result is returned as it is, so the caller may see any
            // sign-carrying value and not just -1 or 1.
            int num = systemServerList.CompareTo(obj.systemServerList, comp);
            if (num < 0)
            {
              return num;
            }
            if (num > 0)
            {
              return num;
            }
            comp = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
            int num2 = customServerList.CompareTo(obj.customServerList, comp);
            if (num2 < 0)
            {
              return num2;
            }
            if (num2 > 0)
            {
              return num2;
            }
            comp = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
            // Mapping each bool to 0 or 1 and subtracting yields -1, 0 or 1, so false sorts before
            // true.
            int num3 = (loadPublicServersFlag ? 1 : 0) - (obj.loadPublicServersFlag ? 1 : 0);
            if (num3 < 0)
            {
              return num3;
            }
            if (num3 > 0)
            {
              return num3;
            }
            // Only records that tie on both server lists and the flag reach this call. The helper
            // receives both records and a null third argument.
            return global::Renvato.NetTest.CompareDnsExternalConfigs(this, obj, null);
          }
          // A non-null record sorts after a null argument.
          return 1;
        }
        if (obj != null)
        {
          return -1;
        }
        return 0;
      }
      /// <summary>
      /// A null argument casts to null and gets 1. An object of another type makes the cast throw
      /// InvalidCastException instead of returning an order.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((global::Renvato.NetTest.DnsExternalConfig)obj);
      }
      /// <summary>
      /// Same ordering as the typed CompareTo, but the caller's comparer is used for the list
      /// comparisons in place of GenericComparer.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        // The cast happens before any null check, so an object of another type throws
        // InvalidCastException here.
        global::Renvato.NetTest.DnsExternalConfig dnsExternalConfig = (global::Renvato.NetTest.DnsExternalConfig)obj;
        if (this != null)
        {
          if ((global::Renvato.NetTest.DnsExternalConfig)obj != null)
          {
            int num = systemServerList.CompareTo(dnsExternalConfig.systemServerList, comp);
            if (num < 0)
            {
              return num;
            }
            if (num > 0)
            {
              return num;
            }
            int num2 = customServerList.CompareTo(dnsExternalConfig.customServerList, comp);
            if (num2 < 0)
            {
              return num2;
            }
            if (num2 > 0)
            {
              return num2;
            }
            bool flag = loadPublicServersFlag;
            bool flag2 = dnsExternalConfig.loadPublicServersFlag;
            // Bool difference as in the typed overload: -1, 0 or 1.
            int num3 = (flag ? 1 : 0) - (flag2 ? 1 : 0);
            if (num3 < 0)
            {
              return num3;
            }
            // Only a negative flag difference returns directly here. A zero or positive num3 is
            // handed to CompareDnsConfigsWithPrior together with comp and both records, so that
            // helper settles both the tie and the positive case.
            return global::Renvato.NetTest.CompareDnsConfigsWithPrior(comp, this, dnsExternalConfig, num3, null);
          }
          return 1;
        }
        if ((global::Renvato.NetTest.DnsExternalConfig)obj != null)
        {
          return -1;
        }
        return 0;
      }
      /// <summary>
      /// Folds the fields from last to first with num = C + (field + (num &lt;&lt; 6) + (num
      /// &gt;&gt; 2)), where C is -1640531527. Bools count as 0 or 1, and the lists are hashed
      /// through the supplied comparer. Example: starting from num = 0 with interQueryDelay = 250,
      /// the first step gives -1640531527 + 250 = -1640531277. In C#'s default unchecked context,
      /// overflow wraps instead of throwing.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          int num = 0;
          // The >> on an int is an arithmetic shift, so a negative num stays negative in that
          // term.
          num = -1640531527 + (interQueryDelay + ((num << 6) + (num >> 2)));
          num = -1640531527 + (passQueryCount + ((num << 6) + (num >> 2)));
          num = -1640531527 + ((dnssecEnabled ? 1 : 0) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (protocolList.GetHashCode(comp) + ((num << 6) + (num >> 2)));
          num = -1640531527 + ((loadPublicServersFlag ? 1 : 0) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (customServerList.GetHashCode(comp) + ((num << 6) + (num >> 2)));
          // systemServerList is mixed in last. Changing the order of these steps changes every
          // hash value, though the equality rules stay the same.
          return -1640531527 + (systemServerList.GetHashCode(comp) + ((num << 6) + (num >> 2)));
        }
        return 0;
      }
      /// <summary>
      /// Uses F#'s GenericEqualityComparer, so the lists hash in the same way the typed Equals
      /// compares them.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// For a non-null instance, both records and the comparer go to IsDnsConfigEqual, and obj is
      /// passed on even when it is null.
      /// </summary>
      public bool Equals(global::Renvato.NetTest.DnsExternalConfig obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          return global::Renvato.NetTest.IsDnsConfigEqual(this, obj, comp, null);
        }
        return obj == null;
      }
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        // Any argument that is not a DnsExternalConfig, null included, yields false before the
        // comparer is used.
        global::Renvato.NetTest.DnsExternalConfig dnsExternalConfig = this;
        global::Renvato.NetTest.DnsExternalConfig dnsExternalConfig2 = obj as global::Renvato.NetTest.DnsExternalConfig;
        if (dnsExternalConfig2 != null)
        {
          return dnsExternalConfig.Equals(dnsExternalConfig2, comp);
        }
        return false;
      }
      /// <summary>
      /// Compares all seven fields in declaration order and stops at the first mismatch. A null
      /// argument gives false. The lists use F# generic equality, so lists of equal length with
      /// equal elements in the same order match even when they are different objects.
      /// </summary>
      public bool Equals(global::Renvato.NetTest.DnsExternalConfig obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.Net.DnsTest.DnsServerInfo>>(systemServerList, obj.systemServerList) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.Net.DnsTest.DnsServerInfo>>(customServerList, obj.customServerList))
            {
              if (loadPublicServersFlag == obj.loadPublicServersFlag)
              {
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Collections.FSharpList<string>>(protocolList, obj.protocolList) && dnssecEnabled == obj.dnssecEnabled && passQueryCount == obj.passQueryCount)
                {
                  return interQueryDelay == obj.interQueryDelay;
                }
                return false;
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }
      public sealed override bool Equals(object obj)
      {
        // A null argument or one of another type yields false, and anything else goes to the typed
        // Equals.
        global::Renvato.NetTest.DnsExternalConfig obj2 = obj as global::Renvato.NetTest.DnsExternalConfig;
        if (obj2 != null)
        {
          global::Renvato.NetTest.DnsExternalConfig obj3 = obj2;
          return Equals(obj3);
        }
        return false;
      }
      /// <summary>
      /// Backing fields, hidden from the debugger's variable view. The public properties above give
      /// read-only access to them.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.Net.DnsTest.DnsServerInfo> systemServerList;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.Net.DnsTest.DnsServerInfo> customServerList;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool loadPublicServersFlag;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Collections.FSharpList<string> protocolList;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool dnssecEnabled;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal int passQueryCount;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal int interQueryDelay;
    }// DnsExternalConfig
    /// <summary>
    /// Immutable record of 18 result values: strings, an array of SubResult, and F# options of
    /// string, double, int and bool. Equality, ordering and hashing are mostly delegated to NetTest
    /// helpers that receive the whole record.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class NetTestResultData : global::System.IEquatable<global::Renvato.NetTest.NetTestResultData>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.NetTest.NetTestResultData>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties), typeof(global::Renvato.NetTest.NetTestResultData))]
      public NetTestResultData(string description, string category, global::Renvato.TestTypes.SubResult[] sub_results, string testType, global::Microsoft.FSharp.Core.FSharpOption<string> vendor, global::Microsoft.FSharp.Core.FSharpOption<double> download_speed, global::Microsoft.FSharp.Core.FSharpOption<double> upload_speed, global::Microsoft.FSharp.Core.FSharpOption<double> average_speed, global::Microsoft.FSharp.Core.FSharpOption<double> sd, global::Microsoft.FSharp.Core.FSharpOption<double> avg_latency, global::Microsoft.FSharp.Core.FSharpOption<double> median, global::Microsoft.FSharp.Core.FSharpOption<double> score, global::Microsoft.FSharp.Core.FSharpOption<int> isp_id, global::Microsoft.FSharp.Core.FSharpOption<int> city_actual_id, global::Microsoft.FSharp.Core.FSharpOption<double> variability, global::Microsoft.FSharp.Core.FSharpOption<string> variability_reason, global::Microsoft.FSharp.Core.FSharpOption<int> dns_discard_count, global::Microsoft.FSharp.Core.FSharpOption<bool> loss_unknown)
      {
        // Each parameter is stored by position, not by name, and the names differ from the fields.
        // For example, vendor becomes errorMessage, download_speed becomes averageScore, and
        // isp_id becomes sampleCount. Callers must pass the arguments in the order of the
        // CompilationMapping indices 0 to 17.
        title = description;
        summary = category;
        // The array is stored by reference. Later writes to its elements show through SubResults
        // and change the results of Equals and GetHashCode for this record.
        subResults = sub_results;
        status = testType;
        errorMessage = vendor;
        averageScore = download_speed;
        medianScore = upload_speed;
        peakScore = average_speed;
        lowScore = sd;
        latency2 = avg_latency;
        throughput = median;
        jitter = score;
        sampleCount = isp_id;
        retryCount = city_actual_id;
        duration = variability;
        label = variability_reason;
        revision = dns_discard_count;
        isValid = loss_unknown;
      }
      /// <summary>
      /// The CompilationMapping indices 0 to 17 give each property's position in the record and
      /// match the constructor's argument order.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public string Title
      {
        get
        {
          return title;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public string Summary
      {
        get
        {
          return summary;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public global::Renvato.TestTypes.SubResult[] SubResults
      {
        get
        {
          return subResults;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public string Status
      {
        get
        {
          return status;
        }
      }
      /// <summary>
      /// F# represents None as null, so this and every other option-typed property can return null
      /// when the value is absent.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public global::Microsoft.FSharp.Core.FSharpOption<string> ErrorMessage
      {
        get
        {
          return errorMessage;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public global::Microsoft.FSharp.Core.FSharpOption<double> AverageScore
      {
        get
        {
          return averageScore;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public global::Microsoft.FSharp.Core.FSharpOption<double> MedianScore
      {
        get
        {
          return medianScore;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
      public global::Microsoft.FSharp.Core.FSharpOption<double> PeakScore
      {
        get
        {
          return peakScore;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
      public global::Microsoft.FSharp.Core.FSharpOption<double> LowScore
      {
        get
        {
          return lowScore;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
      public global::Microsoft.FSharp.Core.FSharpOption<double> Latency
      {
        get
        {
          return latency2;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
      public global::Microsoft.FSharp.Core.FSharpOption<double> Throughput
      {
        get
        {
          return throughput;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 11)]
      public global::Microsoft.FSharp.Core.FSharpOption<double> Jitter
      {
        get
        {
          return jitter;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 12)]
      public global::Microsoft.FSharp.Core.FSharpOption<int> SampleCount
      {
        get
        {
          return sampleCount;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 13)]
      public global::Microsoft.FSharp.Core.FSharpOption<int> RetryCount
      {
        get
        {
          return retryCount;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 14)]
      public global::Microsoft.FSharp.Core.FSharpOption<double> Duration
      {
        get
        {
          return duration;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 15)]
      public global::Microsoft.FSharp.Core.FSharpOption<string> Label
      {
        get
        {
          return label;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 16)]
      public global::Microsoft.FSharp.Core.FSharpOption<int> Revision
      {
        get
        {
          return revision;
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode]
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 17)]
      public global::Microsoft.FSharp.Core.FSharpOption<bool> IsValid
      {
        get
        {
          return isValid;
        }
      }
      public override string ToString()
      {
        // Same format lookup as in DnsExternalConfig.ToString: the string from
        // ResourceDecoder.LookupString is applied to this record.
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.NetTest.NetTestResultData, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.NetTest.NetTestResultData, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.NetTest.NetTestResultData>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      /// <summary>
      /// The whole ordering of a non-null record is delegated to CompareNetTestResults, with the
      /// argument passed through even when it is null. A null receiver sorts before a non-null
      /// argument.
      /// </summary>
      public int CompareTo(global::Renvato.NetTest.NetTestResultData a)
      {
        if (this != null)
        {
          return global::Renvato.NetTest.CompareNetTestResults(this, a, null);
        }
        if (a != null)
        {
          return -1;
        }
        return 0;
      }
      public int CompareTo(object a)
      {
        // A null argument casts to null and goes to the typed overload. An object of another type
        // throws InvalidCastException.
        return CompareTo((global::Renvato.NetTest.NetTestResultData)a);
      }
      public int CompareTo(object a, global::System.Collections.IComparer b)
      {
        // The cast comes first, so an object of another type throws before any comparison runs.
        global::Renvato.NetTest.NetTestResultData netTestResultData = (global::Renvato.NetTest.NetTestResultData)a;
        if (this != null)
        {
          // This five-argument helper overload receives the caller's comparer, this record, and
          // the argument both as the raw object and as the cast record.
          return global::Renvato.NetTest.CompareNetTestResults(b, this, a, netTestResultData, null);
        }
        if ((global::Renvato.NetTest.NetTestResultData)a != null)
        {
          return -1;
        }
        return 0;
      }
      public int GetHashCode(global::System.Collections.IEqualityComparer a)
      {
        if (this != null)
        {
          // The hash comes entirely from ComputeResultHash with the supplied comparer. A field
          // that matters for equality must be covered there too.
          return global::Renvato.NetTest.ComputeResultHash(a, this, null);
        }
        return 0;
      }
      public sealed override int GetHashCode()
      {
        // Uses F#'s GenericEqualityComparer, so the default hash follows F# structural rules for
        // the array and the options.
        return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// Checks title and summary first with static string.Equals, which compares ordinally and
      /// treats two null strings as equal. Only when both match does ResultsEqualWithComparer check
      /// the remaining fields with comparer b. A null argument gives false.
      /// </summary>
      public bool EqualsWithComparer(global::Renvato.NetTest.NetTestResultData a, global::System.Collections.IEqualityComparer b)
      {
        if (this != null)
        {
          if (a != null)
          {
            if (string.Equals(title, a.title) && string.Equals(summary, a.summary))
            {
              return global::Renvato.NetTest.ResultsEqualWithComparer(this, a, b, null);
            }
            return false;
          }
          return false;
        }
        return a == null;
      }
      public bool Equals(object a, global::System.Collections.IEqualityComparer b)
      {
        // An argument of another type, or null, returns false before comparer b is used.
        global::Renvato.NetTest.NetTestResultData netTestResultData = a as global::Renvato.NetTest.NetTestResultData;
        if (netTestResultData != null)
        {
          return EqualsWithComparer(netTestResultData, b);
        }
        return false;
      }
      /// <summary>
      /// Checks the first eight fields inline: title, summary, subResults, status, errorMessage,
      /// averageScore, medianScore and peakScore. ResultsEqual then checks the rest. F# generic
      /// equality compares the SubResult arrays element by element instead of by reference. The ER
      /// form treats NaN as equal to NaN, so an option holding NaN still equals itself.
      /// </summary>
      public bool Equals(global::Renvato.NetTest.NetTestResultData a)
      {
        if (this != null)
        {
          if (a != null)
          {
            if (string.Equals(title, a.title) && string.Equals(summary, a.summary) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.TestTypes.SubResult[]>(subResults, a.subResults) && string.Equals(status, a.status) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(errorMessage, a.errorMessage) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(averageScore, a.averageScore) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(medianScore, a.medianScore) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<double>>(peakScore, a.peakScore))
            {
              return global::Renvato.NetTest.ResultsEqual(this, a, null);
            }
            return false;
          }
          return false;
        }
        return a == null;
      }
      public sealed override bool Equals(object a)
      {
        // A null argument or one of another type yields false, and anything else goes to the typed
        // Equals.
        global::Renvato.NetTest.NetTestResultData netTestResultData = a as global::Renvato.NetTest.NetTestResultData;
        if (netTestResultData != null)
        {
          global::Renvato.NetTest.NetTestResultData a2 = netTestResultData;
          return Equals(a2);
        }
        return false;
      }
      /// <summary>
      /// Backing fields, hidden from the debugger. The properties above expose them as read-only
      /// values, and the NetTest helpers read them directly.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string title;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string summary;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Renvato.TestTypes.SubResult[] subResults;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string status;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<string> errorMessage;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<double> averageScore;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<double> medianScore;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<double> peakScore;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<double> lowScore;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<double> latency2;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<double> throughput;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<double> jitter;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<int> sampleCount;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<int> retryCount;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<double> duration;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<string> label;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<int> revision;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<bool> isValid;
    }// NetTestResultData
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType | global::Microsoft.FSharp.Core.SourceConstructFlags.NonPublicRepresentation)]
    [global::System.Serializable]
    internal abstract partial class ServiceFailureFallback : global::System.IEquatable<global::Renvato.NetTest.ServiceFailureFallback>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.NetTest.ServiceFailureFallback>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// The one instance of the FallBackToElevatedSubprocess case. It is created when the type is
      /// initialized and is readonly, so this reference cannot be replaced afterwards.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly global::Renvato.NetTest.ServiceFailureFallback uniqueFallBackToElevatedSubprocess = new global::Renvato.NetTest.ServiceFailureFallback._FallBackToElevatedSubprocess();
    }
  }// NetTest
}
