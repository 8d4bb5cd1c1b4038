/*
 * Gives the traceroute round record ordering, hashing and equality, and supplies small function
 * objects that other code passes around as callbacks. Rounds are ordered by host, then by round
 * index, with the remaining tie-break handed to shared comparison helpers. Equality and hashing
 * cover the same fields: host, round index, timeout, target-reached and final flags, and hop list.
 * Most other classes are stateless singleton FSharpFunc subclasses that filter, map or format test
 * results, DNS servers, hops and IP addresses. The closure classes hold a captured path or
 * argument list, so a file check, cancel-file creation or deletion, or elevated run can be
 * scheduled and run later. The curried wrappers take their arguments one at a time and forward
 * each to an inner function.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato.Net;

namespace Renvato
{
  public static partial class NetTest
  {
    public sealed partial class TracertRound : IEquatable<NetTest.TracertRound>, IStructuralEquatable, IComparable<NetTest.TracertRound>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Orders rounds first by Host and then by RoundIndex. When the index comparison is zero or
      /// positive, that result is passed to CompareTracertRounds, which makes the final decision.
      /// </summary>
      public int CompareTo(NetTest.TracertRound obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // Ordinal comparison is culture-independent and case-sensitive. For example, "a"
            // against "B" gives a positive result because code unit 97 is greater than 66, so a
            // lowercase host can sort after an uppercase one.
            int hostOrder = string.CompareOrdinal(Host, obj.Host);
            // Any nonzero host result decides the order, so the round index is only consulted when
            // the hosts match exactly.
            if (hostOrder < 0)
            {
              return hostOrder;
            }
            if (hostOrder > 0)
            {
              return hostOrder;
            }
            int indexOrder;
            int left = RoundIndex; 
            int right = obj.RoundIndex; 
            // Produces exactly -1, 0 or 1 without subtracting, so extreme index values cannot
            // overflow. For example, left 3 and right 5 give 0 - 1 = -1, left 5 and right 3 give 1
            // - 0 = 1, and equal indexes give 0.
            indexOrder = (left > right ? 1 : 0) - (left < right ? 1 : 0);
            if (indexOrder < 0)
            {
              return indexOrder;
            }
            // Only 0 or 1 reaches this call, because a negative index order has already been
            // returned above.
            return NetTest.CompareTracertRounds(this, obj, indexOrder, null);
          }
          // A non-null round sorts after a null one.
          return 1;
        }
        else
        {
          if (obj != null)
          {
            return -1;
          }
          return 0;
        }
      }

      /// <summary>
      /// Non-generic IComparable entry point. The cast throws InvalidCastException for any object
      /// that is not a TracertRound. A null argument casts to null and then compares as greater,
      /// returning 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((NetTest.TracertRound) obj);
      }

      /// <summary>
      /// Structural comparison used when a custom comparer is supplied. Host is still compared
      /// ordinally here, and everything after the host goes to CompareTracertRoundsWithComparer
      /// together with comp.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        // The cast throws InvalidCastException for a foreign type before any comparison runs.
        NetTest.TracertRound other = (NetTest.TracertRound)obj;
        if (this != null)
        {
          if ((NetTest.TracertRound)obj != null)
          {
            int hostOrder = string.CompareOrdinal(Host, other.Host);
            if (hostOrder < 0)
            {
              return hostOrder;
            }
            if (hostOrder > 0)
            {
              return hostOrder;
            }
            return NetTest.CompareTracertRoundsWithComparer(comp, this, other, null);
          }
          return 1;
        }
        else
        {
          if((NetTest.TracertRound)obj != null)
          {
            return -1;
          }
          return 0;
        }
      }

      /// <summary>
      /// Folds every field into one value using the same mixing step each time: the new hash is the
      /// constant, plus the field's value, plus the old hash shifted left by 6, plus the old hash
      /// shifted right by 2. For example, with an old hash of 4 the shift terms are 256 + 1 = 257,
      /// so the new hash is the constant + field + 257. Additions wrap silently in the default
      /// unchecked context.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int hash = 0;
          // The hop list is hashed with the supplied comparer, so the hop elements follow the same
          // equality rules as Equals(obj, comp).
          hash = (-1640531527 + ((Hops.GetHashCode(comp)) + ((hash << 6) + (hash >> 2))));
          // Boolean fields contribute 1 for true and 0 for false.
          hash = (-1640531527 + (((!IsFinal ? 0 : 1)) + ((hash << 6) + (hash >> 2))));
          hash = (-1640531527 + (((!HasReachedTarget ? 0 : 1)) + ((hash << 6) + (hash >> 2))));
          // Timeout is cast to int before mixing, so only its integer value affects the hash.
          hash = (-1640531527 + ((int)Timeout + ((hash << 6) + (hash >> 2))));
          hash = (-1640531527 + (RoundIndex + ((hash << 6) + (hash >> 2))));
          int offset = (-1640531527);
          string host = Host;
          int hostHash;
          // A null Host contributes 0, which keeps hashing from throwing on a round without a
          // host.
          if (host == null)
          {
            hostHash = 0;
          }
          else
          {
            hostHash = host.GetHashCode();
          }
          // Host is mixed in last. Any change to this field order also changes every hash value
          // produced.
          hash = (offset + ((hostHash + ((hash << 6) + (hash >> 2)))));
          return hash;
        }
        else
        {
          return 0;
        }
      }

      public sealed override int GetHashCode()
      {
        // Uses F#'s generic equality comparer, so this hash agrees with the structural Equals
        // overloads for the same field values.
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Compares fields in the order Host, RoundIndex, Timeout, HasReachedTarget, IsFinal, then
      /// hops, and returns false at the first mismatch. The hop list is compared last because it is
      /// the costliest check.
      /// </summary>
      public bool Equals(NetTest.TracertRound obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // Static string.Equals is ordinal and treats two null hosts as equal.
            if (string.Equals(Host, obj.Host))
            {
               if (RoundIndex == obj.RoundIndex)
               {
                  if (Timeout == obj.Timeout)
                  {
                     if (HasReachedTarget == obj.HasReachedTarget)
                     {
                        if (IsFinal == obj.IsFinal)
                        {
                           FSharpList<NetTest.TracertHop> hops = Hops;
                           FSharpList<NetTest.TracertHop> otherHops = obj.Hops;
                           // The hop lists are compared element by element with the same comparer,
                           // so the lists' lengths and the order of their hops both matter.
                           return hops.Equals(otherHops, comp);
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
        
        return !(obj != null);      
        
      }

      /// <summary>
      /// Returns false for null or for any object that is not a TracertRound, and otherwise
      /// delegates to the typed comparer overload.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        NetTest.TracertRound self = this;
        NetTest.TracertRound other = obj as NetTest.TracertRound;
        if (other != null)
        {
          return self.Equals(other, comp);
        }
        return false;
      }

      /// <summary>
      /// Same field order as the comparer overload, but the hop lists are compared with F#'s
      /// generic structural equality instead of a caller-supplied comparer.
      /// </summary>
      public bool Equals(NetTest.TracertRound obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (string.Equals(Host, obj.Host))
            {
               if (RoundIndex == obj.RoundIndex)
               {
                  if (Timeout == obj.Timeout)
                  {
                     if (HasReachedTarget == obj.HasReachedTarget)
                     {
                        if (IsFinal == obj.IsFinal)
                        {
                           // F# generic equality walks both hop lists and compares each TracertHop
                           // structurally.
                           return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<NetTest.TracertHop>>(Hops, obj.Hops);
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
        return !(obj != null);
      }

      /// <summary>
      /// A null argument or an argument of another type gives false, so the override never throws
      /// on an incompatible argument.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        NetTest.TracertRound other = obj as NetTest.TracertRound;
        if (other != null)
        {
          return this.Equals(other);
        }
        return false;
      }
    }
    /// <summary>
    /// Predicate that keeps an HTTPS target result only when it has no error and its cold phase
    /// recorded at least one timing sample.
    /// </summary>
    [Serializable]
    internal sealed class HttpsResultFilter : FSharpFunc<HttpsTest.HttpsTargetResult, bool>
    {
      [DebuggerNonUserCode]
      internal HttpsResultFilter() { }
      internal static readonly NetTest.HttpsResultFilter Instance = new NetTest.HttpsResultFilter();
      public override bool Invoke(HttpsTest.HttpsTargetResult result)
      {
        if(result.error == null)
        {
            // An empty F# list has a null tail, so a non-null TailOrNull means at least one sample
            // exists.
            return !(result.coldPhase.sampleTimingsValue.TailOrNull == null);
        }
        return false;
      }
    }
    [Serializable]
    internal sealed class IdentityOptionTuple : FSharpFunc<FSharpOption<Tuple<string, string>>, FSharpOption<Tuple<string, string>>>
    {
      [DebuggerNonUserCode]
      internal IdentityOptionTuple() { }
      internal static readonly NetTest.IdentityOptionTuple Instance = new NetTest.IdentityOptionTuple();
      public override FSharpOption<Tuple<string, string>> Invoke(FSharpOption<Tuple<string, string>> value)
      {
        return value;
      }
    }
    /// <summary>
    /// Predicate that captures the chosen speed-test result and matches the region whose Name
    /// equals that result's Region.
    /// </summary>
    [Serializable]
    internal sealed class RegionMatcher : FSharpFunc<SpeedTest.Region, bool>
    {
      public SpeedTest.TestResult best;
      [DebuggerNonUserCode]
      internal RegionMatcher(SpeedTest.TestResult result) { best = result; }
      public override bool Invoke(SpeedTest.Region region)
      {
        // Ordinal and case-sensitive; a null name matches only a null region.
        return string.Equals(region.Name, best.Region);
      }
    }
    /// <summary>
    /// Captures a file path so that a later callback can check whether that file exists.
    /// </summary>
    [Serializable, StructLayout(LayoutKind.Auto,CharSet=CharSet.Auto), CompilationMapping(SourceConstructFlags.Closure), SpecialName]
    internal sealed class FileExistsExitGuard 
    {
      public string path;
      public FileExistsExitGuard(string filePath)
      {
          path = filePath;
      }

      /// <summary>
      /// Terminates the whole process with exit code 0 as soon as the captured file exists, and
      /// otherwise does nothing. The object parameter is ignored; its shape fits delegates that
      /// take a single state object.
      /// </summary>
      internal void ExitIfFileExists(object state)
      {
        if(File.Exists(path))
        {
            Environment.Exit(0);
            return;
        }
      }
    }
    /// <summary>
    /// Captures the cancel-file path so the file can be created later without arguments.
    /// </summary>
    [Serializable, StructLayout(LayoutKind.Auto,CharSet=CharSet.Auto), CompilationMapping(SourceConstructFlags.Closure), SpecialName]
    internal sealed class CancelFileCreator 
    {
      public string cancelFilePath;
      public CancelFileCreator(string filePath)
      {
          cancelFilePath = filePath;
      }

      internal void CreateCancelFile()
      {
        try
        { 
          // File.Create creates the file or truncates an existing one. The returned stream is
          // disposed immediately so no handle stays open that could block a later delete.
          File.Create(cancelFilePath).Dispose();
        }
        catch(Exception)
        {
        }
      }
    }
    /// <summary>
    /// Captures an argument list and a per-line output handler so an elevated process can be
    /// started later with no parameters.
    /// </summary>
    [Serializable, StructLayout(LayoutKind.Auto,CharSet=CharSet.Auto), CompilationMapping(SourceConstructFlags.Closure), SpecialName]
    internal sealed class ElevatedCommand
    {
      public FSharpList<string> args;
      public FSharpFunc<string, Unit> onLine;
      public ElevatedCommand(FSharpList<string> arguments, FSharpFunc<string, Unit> lineHandler)
      {
          args = arguments;
          onLine = lineHandler;
      }

      internal ElevatedProcess.ElevatedProcessResult RunElevated()
      {
        // RunnerExternal.PrimaryText is passed as the first argument, ahead of the captured
        // arguments, and each output line goes to onLine. The result is returned unchanged.
        ElevatedProcess.ElevatedProcessResult result = ElevatedProcess.RunElevated(RunnerExternal.PrimaryText, args, onLine);
        return result;
      }
    }
    /// <summary>
    /// Turns a test result into an optional message line, producing a message only for results that
    /// carry an error.
    /// </summary>
    [Serializable]
    internal sealed class MessageFormatter : FSharpFunc<NetTest.NetTestResultData, FSharpOption<string>> 
    {
      [DebuggerNonUserCode]
      internal MessageFormatter() { }
      internal static readonly NetTest.MessageFormatter Instance = new NetTest.MessageFormatter();
      public override FSharpOption<string> Invoke(NetTest.NetTestResultData data)
      {
        FSharpOption<string> errorMessage = data.errorMessage;
        // F# represents None as null, so a result without an error message maps straight to None.
        if (errorMessage == null)
        {
          return null;
        }
        FSharpOption<string> someMessage = errorMessage;
        string message = someMessage.Value;
        // Builds the title, then a separator looked up from resources, then the error text, and
        // wraps the whole string in Some.
        return FSharpOption<string>.Some(string.Concat(data.title, ResourceDecoder.LookupString(-1293200174), message));
      }
    }
    /// <summary>
    /// Singleton function object that passes each name through RunnerExternal.TransformName.
    /// </summary>
    [Serializable]
    internal sealed class ExternalNameTransform : FSharpFunc<string, string>
    {
      [DebuggerNonUserCode]
      internal ExternalNameTransform() { }
      internal static readonly NetTest.ExternalNameTransform Instance = new NetTest.ExternalNameTransform();
      public override string Invoke(string name)
      {
        return RunnerExternal.TransformName(name);
      }
    }
    /// <summary>
    /// Behaves identically to ExternalNameTransform, as a separate singleton type.
    /// </summary>
    [Serializable]
    internal sealed class ExternalNameTransformAlt : FSharpFunc<string, string>
    {
      [DebuggerNonUserCode]
      internal ExternalNameTransformAlt() { }
      internal static readonly NetTest.ExternalNameTransformAlt Instance = new NetTest.ExternalNameTransformAlt();
      public override string Invoke(string name)
      {
        return RunnerExternal.TransformName(name);
      }
    }
    /// <summary>
    /// Behaves identically to ExternalNameTransform, as a separate singleton type.
    /// </summary>
    [Serializable]
    internal sealed class ExternalNameTransformCopy : FSharpFunc<string, string>
    {
      [DebuggerNonUserCode]
      internal ExternalNameTransformCopy() { }
      internal static readonly NetTest.ExternalNameTransformCopy Instance = new NetTest.ExternalNameTransformCopy();
      public override string Invoke(string name)
      {
              return RunnerExternal.TransformName(name);
      }
    }
    /// <summary>
    /// Reports DNS test progress to the shared application state.
    /// </summary>
    [Serializable]
    internal sealed class DnsProgressDispatcher : FSharpFunc<string, Unit>
    {
      [DebuggerNonUserCode]
      internal DnsProgressDispatcher() { }
      internal static readonly NetTest.DnsProgressDispatcher Instance = new NetTest.DnsProgressDispatcher();
      public override Unit Invoke(string progress)
      {
                // Wraps the text in a NetDnsProgressAction and dispatches it to the global store.
                // Every progress string therefore becomes a separate state action.
                State.store.Dispatch(State.Actions.NewNetDnsProgress((new State.NetDnsProgressAction(progress))));
                // Unit is represented as null, so returning null completes the F# unit-returning
                // function.
                return null;
      }
    }
    /// <summary>
    /// Expands one public DNS server entry into one DnsServerInfo per IPv4 address.
    /// </summary>
    [Serializable]
    internal sealed class PublicDnsServerMapper : FSharpFunc<Api.PublicDnsServer, DnsTest.DnsServerInfo[]>
    {
      [DebuggerNonUserCode]
      internal PublicDnsServerMapper() { }
      internal static readonly NetTest.PublicDnsServerMapper Instance = new NetTest.PublicDnsServerMapper();
      public override DnsTest.DnsServerInfo[] Invoke(Api.PublicDnsServer server)
      {
        string[] addresses = server.Ipv4Addresses;
        // A missing address array throws ArgumentNullException instead of producing an empty
        // result.
        if (addresses == null)
        {
          throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
        }
        // The output has the same length as the input, so an empty address array yields an empty
        // result array. For example, two addresses yield two entries that share the server's name
        // and owner.
        DnsTest.DnsServerInfo[] servers = new DnsTest.DnsServerInfo[addresses.Length];
        int i = 0;
        for (; i < servers.Length; i = i + 1)
        {
          // Every entry copies the server's name and owner. The last flag is false here, whereas
          // adapter-derived servers built by StringToDnsServerInfo pass true.
          servers[i] = new DnsTest.DnsServerInfo(addresses[i], server.NameValue, server.OwnerValue, false);
        }
        return servers;
      }
    }
    /// <summary>
    /// Wraps another result function and forwards each call to it unchanged, returning whatever the
    /// inner function returns.
    /// </summary>
    [Serializable]
    internal sealed class DelegatingResultFunc<T> : FSharpFunc<NetTest.NetTestResultData, FSharpOption<T>>
    {
      public FSharpFunc<NetTest.NetTestResultData, FSharpOption<T>> Inner;
      [DebuggerNonUserCode]
      internal DelegatingResultFunc(FSharpFunc<NetTest.NetTestResultData, FSharpOption<T>> inner) { Inner = inner; }
      public override FSharpOption<T> Invoke(NetTest.NetTestResultData data)
      {
        FSharpOption<T> result = Inner.Invoke(data);
        return result;
      }
    }
    [Serializable]
    internal sealed class IsNonEmptyString : FSharpFunc<string, bool>
    {
      [DebuggerNonUserCode]
      internal IsNonEmptyString() { }
      internal static readonly NetTest.IsNonEmptyString Instance = new NetTest.IsNonEmptyString();
      /// <summary>
      /// Length greater than zero means non-empty. A null value throws NullReferenceException here
      /// instead of returning false.
      /// </summary>
      public override bool Invoke(string value)
      {
        return value.Length > 0;
      }
    }
    /// <summary>
    /// Maps a network adapter's configured DNS server addresses to DnsServerInfo entries,
    /// preserving their order.
    /// </summary>
    [Serializable]
    internal sealed class AdapterToDnsServers : FSharpFunc<InfoTypes.NetworkAdapter, FSharpList<DnsTest.DnsServerInfo>>
    {
      [DebuggerNonUserCode]
      internal AdapterToDnsServers() { }
      internal static readonly NetTest.AdapterToDnsServers Instance = new NetTest.AdapterToDnsServers();
      public override FSharpList<DnsTest.DnsServerInfo> Invoke(InfoTypes.NetworkAdapter adapter)
      {
        return ListModule.Map<string, DnsTest.DnsServerInfo>(NetTest.StringToDnsServerInfo.Instance, adapter.DnsServers);
      }
    }
    [Serializable]
    internal sealed class StringToDnsServerInfo : FSharpFunc<string, DnsTest.DnsServerInfo>
    {
      [DebuggerNonUserCode]
      internal StringToDnsServerInfo() { }
      internal static readonly NetTest.StringToDnsServerInfo Instance = new NetTest.StringToDnsServerInfo();
      /// <summary>
      /// Builds an entry from a bare address with a resource-looked-up name, an empty owner and the
      /// flag set to true.
      /// </summary>
      public override DnsTest.DnsServerInfo Invoke(string address)
      {
        return new DnsTest.DnsServerInfo(address, ResourceDecoder.LookupString(-1293375537), string.Empty, true);
      }
    }
    [Serializable]
    internal sealed class DnsServerAddressSelector : FSharpFunc<DnsTest.DnsServerInfo, string>
    {
      [DebuggerNonUserCode]
      internal DnsServerAddressSelector() { }
      internal static readonly NetTest.DnsServerAddressSelector Instance = new NetTest.DnsServerAddressSelector();
      /// <summary>
      /// Projects a DNS server entry to its address string.
      /// </summary>
      public override string Invoke(DnsTest.DnsServerInfo server)
      {
        return server.ipAddress;
      }
    }
    [Serializable]
    internal sealed class IsNotNullOrEmpty : FSharpFunc<string, bool>
    {
      [DebuggerNonUserCode]
      internal IsNotNullOrEmpty() { }
      internal static readonly NetTest.IsNotNullOrEmpty Instance = new NetTest.IsNotNullOrEmpty();
      /// <summary>
      /// An empty string yields false, and any non-empty string yields true.
      /// </summary>
      public override bool Invoke(string value)
      {
        bool isEmpty;
        if (value != null)
        {
          isEmpty = value.Length == 0;
        }
        else
        {
          isEmpty = false;
        }
        return !isEmpty;
      }
    }
    [Serializable]
    internal sealed class TupleValuesDifferIgnoreCase : FSharpFunc<Tuple<string, string>, bool>
    {
      [DebuggerNonUserCode]
      internal TupleValuesDifferIgnoreCase() { }
      internal static readonly NetTest.TupleValuesDifferIgnoreCase Instance = new NetTest.TupleValuesDifferIgnoreCase();
      /// <summary>
      /// True when the two strings differ even after ignoring case. For example, ("ABC", "abc")
      /// gives false and ("ABC", "abd") gives true. The comparison is ordinal, not culture-aware.
      /// </summary>
      public override bool Invoke(Tuple<string, string> pair)
      {
        string first = pair.Item1;
        string second = pair.Item2;
        return !string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
      }
    }
    [Serializable]
    internal sealed class RoundAddressCollector : FSharpFunc<NetTest.TracertRound, FSharpList<string>>
    {
      [DebuggerNonUserCode]
      internal RoundAddressCollector() { }
      internal static readonly NetTest.RoundAddressCollector Instance = new NetTest.RoundAddressCollector();
      /// <summary>
      /// Collects the addresses of a round's hops in hop order. Choose drops every hop whose
      /// address is None, so a round with no answering hops gives an empty list.
      /// </summary>
      public override FSharpList<string> Invoke(NetTest.TracertRound round)
      {
        return ListModule.Choose<NetTest.TracertHop, string>(NetTest.TracertHopName.Instance, round.Hops);
      }
    }
    [Serializable]
    internal sealed class TracertHopName : FSharpFunc<NetTest.TracertHop, FSharpOption<string>>
    {
      [DebuggerNonUserCode]
      internal TracertHopName() { }
      internal static readonly NetTest.TracertHopName Instance = new NetTest.TracertHopName();
      /// <summary>
      /// Returns the hop's optional address as is, which is what lets Choose skip hops without one.
      /// </summary>
      public override FSharpOption<string> Invoke(NetTest.TracertHop hop)
      {
        return hop.address;
      }
    }
    [Serializable]
    internal sealed class HopInfoFormatter : FSharpFunc<TraceTest.HopInfo, string>
    {
      [DebuggerNonUserCode]
      internal HopInfoFormatter() { }
      internal static readonly NetTest.HopInfoFormatter Instance = new NetTest.HopInfoFormatter();
      /// <summary>
      /// Formats one hop with one of three resource format strings, chosen by which optional values
      /// are present.
      /// </summary>
      public override string Invoke(TraceTest.HopInfo hop)
      {
        FSharpOption<string> address = hop.HostNameValue;
        FSharpOption<double> rtt = hop.RttValue;
        // Without a host name the third format is used, with TTL and loss only. Any RTT value is
        // ignored in that case.
        if (address == null)
        {
        }
        else
        {
          FSharpOption<string> someAddress = address;
          string addressText;
          if (rtt == null)
          {
          }
          else
          {
            FSharpOption<double> someRtt = rtt;
            double rttValue = someRtt.Value;
            addressText = someAddress.Value;
            // Both host name and RTT are present: formats TTL, host, RTT and loss percentage, in
            // that order.
            return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<byte, string, double, double>>(ResourceDecoder.LookupString(-1293375684), new object[]{hop.TtlValue, addressText, rttValue, hop.LossPercentValue}, null));
          }
          addressText = someAddress.Value;
          // A host name is present but no RTT: formats TTL, host and loss percentage.
          return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<byte, string, double>>(ResourceDecoder.LookupString(-1293375718), new object[]{hop.TtlValue, addressText, hop.LossPercentValue}, null));
        }
        return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<byte, double>>(ResourceDecoder.LookupString(-1293375731), new object[]{hop.TtlValue, hop.LossPercentValue}, null));
      }
    }
    [Serializable]
    internal sealed class AddressFamilyFilter : FSharpFunc<IPAddress, bool>
    {
      [DebuggerNonUserCode]
      internal AddressFamilyFilter() { }
      internal static readonly NetTest.AddressFamilyFilter Instance = new NetTest.AddressFamilyFilter();
      /// <summary>
      /// Accepts IPv4 and IPv6 addresses and rejects every other address family.
      /// </summary>
      public override bool Invoke(IPAddress address)
      {
        if (address.AddressFamily == AddressFamily.InterNetwork)
        {
          return true;
        }
        return address.AddressFamily == AddressFamily.InterNetworkV6;
      }
    }
    [Serializable]
    internal sealed class IsIpv4Address : FSharpFunc<IPAddress, bool>
    {
      [DebuggerNonUserCode]
      internal IsIpv4Address() { }
      internal static readonly NetTest.IsIpv4Address Instance = new NetTest.IsIpv4Address();
      /// <summary>
      /// Accepts IPv4 addresses only, so IPv6 addresses are filtered out.
      /// </summary>
      public override bool Invoke(IPAddress address)
      {
        return address.AddressFamily == AddressFamily.InterNetwork;
      }
    }
    /// <summary>
    /// Captures the cancel-file path so it can be removed after a task finishes.
    /// </summary>
    [Serializable, StructLayout(LayoutKind.Auto,CharSet=CharSet.Auto), CompilationMapping(SourceConstructFlags.Closure), SpecialName]
    internal sealed class CancelFileDeleter
    {
      public string cancelFilePath;
      public CancelFileDeleter(string filePath)
      {
          cancelFilePath = filePath;
      }

      /// <summary>
      /// The Task parameter is ignored; its shape fits a task continuation callback, so deletion
      /// runs whatever the task's outcome.
      /// </summary>
      internal void DeleteCancelFile(Task task)
      {
        try
        {
          // File.Delete does not throw when the file is already absent, and any other error is
          // swallowed below.
          File.Delete(cancelFilePath);
        }
        catch(Exception)
        {
        }
      }
    }

    /// <summary>
    /// Adapts a two-argument curried function: the first Invoke applies the first int, and the
    /// returned wrapper applies the second. Calling it with a and then b therefore has the same
    /// effect as calling Function with a and then b.
    /// </summary>
    [Serializable]
    internal sealed class CurriedIntClosure : FSharpFunc<int, FSharpFunc<int, Unit>>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<int, FSharpFunc<int, Unit>> Function;

        [DebuggerNonUserCode]
        internal CurriedIntClosure(FSharpFunc<int, FSharpFunc<int, Unit>> function) { Function = function; }

        public override FSharpFunc<int, Unit> Invoke(int value)
        {
            // The first argument is applied right away, so any work the inner function does on
            // partial application happens at this point.
            FSharpFunc<int, Unit> next = this.Function.Invoke(value);

            return new NetTest.IntClosureInvoker(next);
        }
    }

    /// <summary>
    /// Holds a partially applied function and forwards the final int to it.
    /// </summary>
    [Serializable]
    internal sealed class IntClosureInvoker : FSharpFunc<int, Unit>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<int, Unit> Function;

        [DebuggerNonUserCode]
        internal IntClosureInvoker(FSharpFunc<int, Unit> function) { Function = function; }

        public override Unit Invoke(int value)
        {   
            return this.Function.Invoke(value);
        }
    }

    /// <summary>
    /// First stage of a chain of wrappers for a four-argument curried function taking three ints
    /// and an optional string. Each stage applies one int and returns the wrapper for the next
    /// stage.
    /// </summary>
    [Serializable]
    internal sealed class CurriedOptionClosure : FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<FSharpOption<string>, Unit>>>>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<FSharpOption<string>, Unit>>>> Function;

        [DebuggerNonUserCode]
        internal CurriedOptionClosure(FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<FSharpOption<string>, Unit>>>> function) { Function = function; }

        public override FSharpFunc<int, FSharpFunc<int, FSharpFunc<FSharpOption<string>, Unit>>> Invoke(int value)
        {
            FSharpFunc<int, FSharpFunc<int, FSharpFunc<FSharpOption<string>, Unit>>> next = this.Function.Invoke(value);

            // After the first int is applied, CurriedOptionInvoker takes the second one.
            return new NetTest.CurriedOptionInvoker(next);
        }
    }

    /// <summary>
    /// Second stage: applies the second int and hands the remainder to CurriedIntHandler.
    /// </summary>
    [Serializable]
    internal sealed class CurriedOptionInvoker : FSharpFunc<int, FSharpFunc<int, FSharpFunc<FSharpOption<string>, Unit>>>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<int, FSharpFunc<int, FSharpFunc<FSharpOption<string>, Unit>>> Function;

        [DebuggerNonUserCode]
        internal CurriedOptionInvoker(FSharpFunc<int, FSharpFunc<int, FSharpFunc<FSharpOption<string>, Unit>>> function) { Function = function; }

        public override FSharpFunc<int, FSharpFunc<FSharpOption<string>, Unit>> Invoke(int value)
        {
            FSharpFunc<int, FSharpFunc<FSharpOption<string>, Unit>> next = this.Function.Invoke(value);

            // CurriedIntHandler receives the function that still needs the third int and the
            // optional string.
            return new NetTest.CurriedIntHandler(next);
        }
    }

    [Serializable]
    internal sealed partial class CurriedIntHandler : FSharpFunc<int, FSharpFunc<FSharpOption<string>, Unit>>
    {
        /// <summary>
        /// Holds the function that still needs the third int and the optional string.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FSharpFunc<int, FSharpFunc<FSharpOption<string>, Unit>> Function;

        [DebuggerNonUserCode]
        internal CurriedIntHandler(FSharpFunc<int, FSharpFunc<FSharpOption<string>, Unit>> function) { Function = function; }
    }
  }

}
