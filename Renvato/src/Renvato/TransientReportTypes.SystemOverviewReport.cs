/*
 * Gives the system overview payload field-by-field equality, ordering and hashing, and defines two
 * immutable string records: a report request and a response that pairs payload JSON text with a
 * signature. It also defines a record of optional strings that describes the machine. Each record
 * compares its fields in a fixed order and returns at the first non-zero or false result.
 * GetHashCode folds every field through the same mixing step, so records that are equal field by
 * field also hash alike. The payload's comparer-aware methods hand their later fields to helpers
 * on TransientReportTypes and pass along the comparer they were given. Properties carry
 * Newtonsoft.Json names, so JSON keys come from those attribute strings and not from the backing
 * field names.
 */
using System;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
namespace Renvato
{
  public static partial class TransientReportTypes
  {
    public sealed partial class SystemOverviewPayloadV1 : IEquatable<SystemOverviewPayloadV1>, global::System.Collections.IStructuralEquatable, global::System.IComparable<SystemOverviewPayloadV1>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Orders two payloads by Version, then Timestamp and Nonce, then SystemInfo,
      /// OperatingSystem, Cpu and Memory, and stops at the first difference. The cast throws
      /// InvalidCastException when obj is some other type. A null obj returns 1, because a non-null
      /// instance sorts after null.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        global::Renvato.TransientReportTypes.SystemOverviewPayloadV1 other = (global::Renvato.TransientReportTypes.SystemOverviewPayloadV1)obj;
        if (this != null)
        {
          if (other != null)
          {
            int thisVersion = this.Version;
            int otherVersion = other.Version;
            // Yields -1, 0 or 1 without subtracting, so extreme values cannot overflow. For
            // example, Version 3 against 5 gives 0 - 1 = -1, and int.MinValue against 1 still
            // gives -1 and not a wrapped positive number.
            int versionOrder = ((thisVersion > otherVersion) ? 1 : 0) - ((thisVersion < otherVersion) ? 1 : 0);
            if (versionOrder != 0)
            {
              return versionOrder;
            }
            // CompareOrdinal compares UTF-16 code units, so "B" sorts before "a". It treats null
            // as less than any string, so a payload with a null Timestamp sorts ahead of one that
            // has a value.
            int timestampOrder = global::System.String.CompareOrdinal(this.Timestamp, other.Timestamp);
            if (timestampOrder != 0)
            {
              return timestampOrder;
            }
            int nonceOrder = global::System.String.CompareOrdinal(this.Nonce, other.Nonce);
            if (nonceOrder != 0)
            {
              return nonceOrder;
            }
            // SystemInfo and OperatingSystem go through F# generic comparison with the supplied
            // comparer, so nested records and options are compared by their contents and not by
            // reference.
            int systemOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, this.SystemInfo, other.SystemInfo);
            if (systemOrder != 0)
            {
              return systemOrder;
            }
            int osOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, this.OperatingSystem, other.OperatingSystem);
            if (osOrder != 0)
            {
              return osOrder;
            }
            global::Renvato.TransientReportTypes.CpuSection thisCpu = this.Cpu;
            global::Renvato.TransientReportTypes.CpuSection otherCpu = other.Cpu;
            // Cpu is compared through its own comparer-aware CompareTo, so the same comparer also
            // reaches the fields nested inside the CPU section.
            int cpuOrder = thisCpu.CompareTo(otherCpu, comp);
            if (cpuOrder != 0)
            {
              return cpuOrder;
            }
            int memoryOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, this.Memory, other.Memory);
            // Only a negative Memory result returns here. A zero or positive result is passed with
            // the comparer to CompareSystemOverviewPayloadsWithComparer, and that helper decides
            // the final value.
            if (memoryOrder < 0)
            {
              return memoryOrder;
            }
            return global::Renvato.TransientReportTypes.CompareSystemOverviewPayloadsWithComparer(comp, this, other, memoryOrder, null);
          }
          // This instance is non-null and other is null, so this one sorts after it.
          return 1;
        }
        if (other != null)
        {
          // Reached only when the receiver is null; a null sorts before any non-null payload.
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// Folds sixteen fields, from Warranty first to Version last, into one int. Each step
      /// computes -1640531527 + fieldHash + (hash &lt;&lt; 6) + (hash &gt;&gt; 2) and wraps on
      /// overflow in the default unchecked context. Starting from 0 with a first field hash of 0,
      /// the first step gives -1640531527 + 0 + 0 + 0 = -1640531527.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          int hash = 0;
          // The shift terms make each step depend on everything folded before it. Reordering these
          // lines changes every resulting hash, but equal payloads still hash alike because both
          // go through the same order.
          hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.Warranty) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.Security) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.Updates) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.Virtualization) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.Battery) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.Network) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.Firmware) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.StorageDevices) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.GraphicsAdapters) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.Memory) + ((hash << 6) + (hash >> 2)));
          // Cpu supplies its own comparer-aware hash, so its nested fields are folded with the
          // same comparer.
          hash = -1640531527 + (this.Cpu.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.OperatingSystem) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.SystemInfo) + ((hash << 6) + (hash >> 2)));
          string text = this.Nonce;
          int nonceHash;
          // A null Nonce contributes 0 instead of throwing. The string's own GetHashCode is used
          // here, not comp.
          if (text == null)
          {
            nonceHash = 0;
          }
          else
          {
            nonceHash = text.GetHashCode();
          }
          hash = -1640531527 + (nonceHash + ((hash << 6) + (hash >> 2)));
          // Timestamp follows the same null-to-0 rule as Nonce before it is folded in.
          text = this.Timestamp;
          int timestampHash;
          if (text == null)
          {
            timestampHash = 0;
          }
          else
          {
            timestampHash = text.GetHashCode();
          }
          hash = -1640531527 + (timestampHash + ((hash << 6) + (hash >> 2)));
          // Version is an int and enters the fold directly as its own hash value.
          hash = -1640531527 + (this.Version + ((hash << 6) + (hash >> 2)));
          return hash;
        }
        // Reached only when the receiver is null, which gives the fixed hash 0.
        return 0;
      }

      /// <summary>
      /// Delegates to the comparer overload using F#'s GenericEqualityComparer, so dictionaries and
      /// sets get the same sixteen-field fold.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Checks Version, Timestamp, Nonce, SystemInfo, OperatingSystem, Cpu, Memory and
      /// GraphicsAdapters in that order and returns false at the first mismatch. It then lets
      /// SystemOverviewPayloadsEqual decide with the same comparer. Timestamp and Nonce use
      /// String.Equals, which is ordinal and treats two nulls as equal.
      /// </summary>
      public bool Equals(global::Renvato.TransientReportTypes.SystemOverviewPayloadV1 obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (this.Version == obj.Version)
            {
              if (global::System.String.Equals(this.Timestamp, obj.Timestamp))
              {
                if (global::System.String.Equals(this.Nonce, obj.Nonce))
                {
                  if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.SystemInfo, obj.SystemInfo))
                  {
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.OperatingSystem, obj.OperatingSystem))
                    {
                      global::Renvato.TransientReportTypes.CpuSection thisCpu = this.Cpu;
                      global::Renvato.TransientReportTypes.CpuSection otherCpu = obj.Cpu;
                      if (thisCpu.Equals(otherCpu, comp))
                      {
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.Memory, obj.Memory))
                        {
                          if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.GraphicsAdapters, obj.GraphicsAdapters))
                          {
                            return global::Renvato.TransientReportTypes.SystemOverviewPayloadsEqual(this, obj, comp, null);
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
            return false;
          }
          return false;
        }
        // Reached only when the receiver is null: two nulls are equal, and null against a payload
        // is not.
        return obj == null;
      }

      /// <summary>
      /// Any object that is not a payload, including null, gives false, because the as-cast yields
      /// null and the typed overload is never called.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        global::Renvato.TransientReportTypes.SystemOverviewPayloadV1 payload;
        if ((payload = obj as global::Renvato.TransientReportTypes.SystemOverviewPayloadV1) != null)
        {
          return Equals(payload, comp);
        }
        return false;
      }

      /// <summary>
      /// Equality without an explicit comparer. SystemInfo and OperatingSystem use F#'s
      /// equivalence-relation equality intrinsic and Cpu uses its own typed Equals. The inline
      /// checks stop after Cpu and pass the remaining decision to
      /// SystemOverviewPayloadsStructurallyEqual.
      /// </summary>
      public bool Equals(global::Renvato.TransientReportTypes.SystemOverviewPayloadV1 obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (this.Version == obj.Version)
            {
              if (global::System.String.Equals(this.Timestamp, obj.Timestamp))
              {
                if (global::System.String.Equals(this.Nonce, obj.Nonce))
                {
                  if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.SystemInfo, obj.SystemInfo))
                  {
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.OperatingSystem, obj.OperatingSystem))
                    {
                      if (this.Cpu.Equals(obj.Cpu))
                      {
                        return global::Renvato.TransientReportTypes.SystemOverviewPayloadsStructurallyEqual(this, obj, null);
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
        return obj == null;
      }

      /// <summary>
      /// Routes the object override to the typed Equals, so a value of another type compares
      /// unequal instead of throwing.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        global::Renvato.TransientReportTypes.SystemOverviewPayloadV1 payload;
        if ((payload = obj as global::Renvato.TransientReportTypes.SystemOverviewPayloadV1) != null)
        {
          return Equals(payload);
        }
        return false;
      }
    }
    /// <summary>
    /// Immutable record of three strings: a session id, a challenge and a tier cap. Its ordering,
    /// hashing and equality are computed from those three strings alone.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class SystemOverviewReportRequest : IEquatable<SystemOverviewReportRequest>, global::System.Collections.IStructuralEquatable, global::System.IComparable<SystemOverviewReportRequest>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Backs sessionId and is the first ordering key. DebuggerBrowsable Never hides it in
      /// debugger views so that only the property shows.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly string sessionToken;

      /// <summary>
      /// Backs challenge and decides the order only when two session ids are equal.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly string challengeNonce;

      /// <summary>
      /// Backs tierCap and is the last ordering key, read only when both the session and the
      /// challenge match.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly string tierLimit;

      /// <summary>
      /// DynamicDependency keeps this type's fields and properties from being trimmed, so
      /// reflection-driven serialization can still find them. The constructor stores its arguments
      /// as given and does not check any of them for null.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.TransientReportTypes.SystemOverviewReportRequest))]
      public SystemOverviewReportRequest(global::System.String sessionId, global::System.String challenge, global::System.String tierCap)
      {
        this.sessionToken = sessionId;
        this.challengeNonce = challenge;
        this.tierLimit = tierCap;
      }

      /// <summary>
      /// Newtonsoft.Json reads and writes this property under the key sessionId. CompilationMapping
      /// index 0 marks it as the first record field, matching the constructor's argument order.
      /// </summary>
      [global::Newtonsoft.Json.JsonPropertyAttribute("sessionId")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public global::System.String sessionId
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.sessionToken;
        }
      }

      /// <summary>
      /// JSON key challenge. It is record field index 1.
      /// </summary>
      [global::Newtonsoft.Json.JsonPropertyAttribute("challenge")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public global::System.String challenge
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.challengeNonce;
        }
      }

      /// <summary>
      /// JSON key tierCap. It is record field index 2, the last constructor argument.
      /// </summary>
      [global::Newtonsoft.Json.JsonPropertyAttribute("tierCap")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public global::System.String tierCap
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.tierLimit;
        }
      }

      /// <summary>
      /// Builds an F# printf format whose text comes from ResourceDecoder.LookupString and applies
      /// the resulting formatter to this instance.
      /// </summary>
      public override global::System.String ToString()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.TransientReportTypes.SystemOverviewReportRequest, global::System.String>, global::Microsoft.FSharp.Core.Unit, global::System.String, global::System.String, global::Renvato.TransientReportTypes.SystemOverviewReportRequest>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Compares session, then challenge, then tier, each with an ordinal comparison. For example,
      /// sessions "a1" and "a2" first differ at their second character, so the result is negative
      /// and the challenge and tier are never read.
      /// </summary>
      public int CompareTo(global::Renvato.TransientReportTypes.SystemOverviewReportRequest obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int sessionOrder = global::System.String.CompareOrdinal(this.sessionToken, obj.sessionToken);
            if (sessionOrder != 0)
            {
              return sessionOrder;
            }
            int challengeOrder = global::System.String.CompareOrdinal(this.challengeNonce, obj.challengeNonce);
            if (challengeOrder != 0)
            {
              return challengeOrder;
            }
            return global::System.String.CompareOrdinal(this.tierLimit, obj.tierLimit);
          }
          // A non-null request sorts after a null one.
          return 1;
        }
        if (obj != null)
        {
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// The cast throws InvalidCastException for another type. A null obj casts cleanly and
      /// returns 1 through the typed overload.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((global::Renvato.TransientReportTypes.SystemOverviewReportRequest)obj);
      }

      /// <summary>
      /// comp is never consulted, because all three fields are strings compared ordinally. The
      /// result therefore matches the typed CompareTo for the same pair.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        global::Renvato.TransientReportTypes.SystemOverviewReportRequest other = (global::Renvato.TransientReportTypes.SystemOverviewReportRequest)obj;
        if (this != null)
        {
          if (other != null)
          {
            int sessionOrder = global::System.String.CompareOrdinal(this.sessionToken, other.sessionToken);
            if (sessionOrder != 0)
            {
              return sessionOrder;
            }
            int challengeOrder = global::System.String.CompareOrdinal(this.challengeNonce, other.challengeNonce);
            if (challengeOrder != 0)
            {
              return challengeOrder;
            }
            return global::System.String.CompareOrdinal(this.tierLimit, other.tierLimit);
          }
          return 1;
        }
        if (other != null)
        {
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// Hashes the fields in reverse order, tierLimit first and sessionToken last, using the same
      /// mixing step as the payload. comp is not used, and a null string contributes 0.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          int hash = 0;
          string text = this.tierLimit;
          int tierHash;
          if (text == null)
          {
            tierHash = 0;
          }
          else
          {
            tierHash = text.GetHashCode();
          }
          hash = -1640531527 + (tierHash + ((hash << 6) + (hash >> 2)));
          text = this.challengeNonce;
          int challengeHash;
          if (text == null)
          {
            challengeHash = 0;
          }
          else
          {
            challengeHash = text.GetHashCode();
          }
          hash = -1640531527 + (challengeHash + ((hash << 6) + (hash >> 2)));
          text = this.sessionToken;
          int sessionHash;
          if (text == null)
          {
            sessionHash = 0;
          }
          else
          {
            sessionHash = text.GetHashCode();
          }
          // sessionToken is folded last, so a change to it shifts only the final step, while a
          // change to tierLimit spreads through all three steps.
          hash = -1640531527 + (sessionHash + ((hash << 6) + (hash >> 2)));
          return hash;
        }
        return 0;
      }

      public sealed override int GetHashCode()
      {
        return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Ordinal string equality on all three fields. comp is ignored, so this gives the same
      /// answer as the typed Equals without a comparer.
      /// </summary>
      public bool Equals(global::Renvato.TransientReportTypes.SystemOverviewReportRequest obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (global::System.String.Equals(this.sessionToken, obj.sessionToken))
            {
              if (global::System.String.Equals(this.challengeNonce, obj.challengeNonce))
              {
                return global::System.String.Equals(this.tierLimit, obj.tierLimit);
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      /// <summary>
      /// A non-request obj, or a null one, returns false and does not throw.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        global::Renvato.TransientReportTypes.SystemOverviewReportRequest request;
        if ((request = obj as global::Renvato.TransientReportTypes.SystemOverviewReportRequest) != null)
        {
          return Equals(request, comp);
        }
        return false;
      }

      public bool Equals(global::Renvato.TransientReportTypes.SystemOverviewReportRequest obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (global::System.String.Equals(this.sessionToken, obj.sessionToken))
            {
              if (global::System.String.Equals(this.challengeNonce, obj.challengeNonce))
              {
                return global::System.String.Equals(this.tierLimit, obj.tierLimit);
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      /// <summary>
      /// Object override: it routes to the typed Equals, so a foreign type compares unequal.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        global::Renvato.TransientReportTypes.SystemOverviewReportRequest request;
        if ((request = obj as global::Renvato.TransientReportTypes.SystemOverviewReportRequest) != null)
        {
          return Equals(request);
        }
        return false;
      }
    }
    /// <summary>
    /// Immutable pair of payload JSON text and a signature string. Ordering and equality look at
    /// the payload text first and the signature second.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class SystemOverviewReportResponse : IEquatable<SystemOverviewReportResponse>, global::System.Collections.IStructuralEquatable, global::System.IComparable<SystemOverviewReportResponse>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Backs payloadJson. It is held as raw text, so ordering, hashing and equality use its exact
      /// characters, and two JSON texts that differ only in whitespace or key order are not equal.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly string payloadText;

      /// <summary>
      /// Backs signature and is compared only when the payload texts match.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly string signatureValue;

      /// <summary>
      /// DynamicDependency protects the members from trimming. The two strings are stored
      /// unchanged, including null.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.TransientReportTypes.SystemOverviewReportResponse))]
      public SystemOverviewReportResponse(global::System.String payloadJson, global::System.String signature)
      {
        this.payloadText = payloadJson;
        this.signatureValue = signature;
      }

      /// <summary>
      /// Serialized under the JSON key payloadJson as record field 0.
      /// </summary>
      [global::Newtonsoft.Json.JsonPropertyAttribute("payloadJson")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public global::System.String payloadJson
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.payloadText;
        }
      }

      /// <summary>
      /// Serialized under the JSON key signature as record field 1.
      /// </summary>
      [global::Newtonsoft.Json.JsonPropertyAttribute("signature")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public global::System.String signature
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.signatureValue;
        }
      }

      /// <summary>
      /// Uses the same ResourceDecoder.LookupString key as the request's ToString to build its
      /// printf format, and applies the formatter to this response.
      /// </summary>
      public override global::System.String ToString()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.TransientReportTypes.SystemOverviewReportResponse, global::System.String>, global::Microsoft.FSharp.Core.Unit, global::System.String, global::System.String, global::Renvato.TransientReportTypes.SystemOverviewReportResponse>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Ordinal comparison of the payload text, then the signature. Payloads "{}" and "{}" tie, so
      /// the signatures decide the order.
      /// </summary>
      public int CompareTo(global::Renvato.TransientReportTypes.SystemOverviewReportResponse obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int payloadOrder = global::System.String.CompareOrdinal(this.payloadText, obj.payloadText);
            if (payloadOrder != 0)
            {
              return payloadOrder;
            }
            return global::System.String.CompareOrdinal(this.signatureValue, obj.signatureValue);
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
      /// The cast throws for any other type. null returns 1 through the typed overload.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((global::Renvato.TransientReportTypes.SystemOverviewReportResponse)obj);
      }

      /// <summary>
      /// comp is not consulted, so the result equals the typed CompareTo for the same two
      /// responses.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        global::Renvato.TransientReportTypes.SystemOverviewReportResponse other = (global::Renvato.TransientReportTypes.SystemOverviewReportResponse)obj;
        if (this != null)
        {
          if (other != null)
          {
            int payloadOrder = global::System.String.CompareOrdinal(this.payloadText, other.payloadText);
            if (payloadOrder != 0)
            {
              return payloadOrder;
            }
            return global::System.String.CompareOrdinal(this.signatureValue, other.signatureValue);
          }
          return 1;
        }
        if (other != null)
        {
          return -1;
        }
        return 0;
      }

      /// <summary>
      /// Folds signatureValue first and then payloadText. If both are null, the first step gives
      /// -1640531527 and the second step mixes that value with a payload hash of 0.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          int hash = 0;
          string text = this.signatureValue;
          int signatureHash;
          if (text == null)
          {
            signatureHash = 0;
          }
          else
          {
            signatureHash = text.GetHashCode();
          }
          hash = -1640531527 + (signatureHash + ((hash << 6) + (hash >> 2)));
          text = this.payloadText;
          int payloadHash;
          if (text == null)
          {
            payloadHash = 0;
          }
          else
          {
            payloadHash = text.GetHashCode();
          }
          hash = -1640531527 + (payloadHash + ((hash << 6) + (hash >> 2)));
          return hash;
        }
        return 0;
      }

      public sealed override int GetHashCode()
      {
        return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Ordinal equality of both strings. comp plays no part, and two nulls in the same field
      /// count as equal.
      /// </summary>
      public bool Equals(global::Renvato.TransientReportTypes.SystemOverviewReportResponse obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (global::System.String.Equals(this.payloadText, obj.payloadText))
            {
              return global::System.String.Equals(this.signatureValue, obj.signatureValue);
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      /// <summary>
      /// Anything that is not a response, including null, gives false.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        global::Renvato.TransientReportTypes.SystemOverviewReportResponse response;
        if ((response = obj as global::Renvato.TransientReportTypes.SystemOverviewReportResponse) != null)
        {
          return Equals(response, comp);
        }
        return false;
      }

      public bool Equals(global::Renvato.TransientReportTypes.SystemOverviewReportResponse obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (global::System.String.Equals(this.payloadText, obj.payloadText))
            {
              return global::System.String.Equals(this.signatureValue, obj.signatureValue);
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      /// <summary>
      /// Object override: it routes to the typed Equals, so another type compares unequal.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        global::Renvato.TransientReportTypes.SystemOverviewReportResponse response;
        if ((response = obj as global::Renvato.TransientReportTypes.SystemOverviewReportResponse) != null)
        {
          return Equals(response);
        }
        return false;
      }
    }
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed partial class SystemSection : IEquatable<SystemSection>, global::System.Collections.IStructuralEquatable, global::System.IComparable<SystemSection>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Optional strings, where F# represents None as null. A missing manufacturer is therefore
      /// stored here as a null reference, not as an empty string.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<string> manufacturerName;

      /// <summary>
      /// Holds the constructor's model argument.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<string> model3;

      /// <summary>
      /// Holds the constructor's modelInternal argument.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<string> modelInternal2;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<string> family2;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<string> product2;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<string> sku2;

      /// <summary>
      /// Holds the constructor's chassisType argument as an optional string.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<string> chassisKind;

      /// <summary>
      /// Holds the constructor's performancePlan argument, the last of the eight fields.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<string> performancePlan2;

      /// <summary>
      /// Stores all eight optional strings in argument order. Any of them may be None, and none is
      /// checked or changed.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.TransientReportTypes.SystemSection))]
      public SystemSection(FSharpOption<string> manufacturer, FSharpOption<string> model, FSharpOption<string> modelInternal, FSharpOption<string> family, FSharpOption<string> product, FSharpOption<string> sku, FSharpOption<string> chassisType, FSharpOption<string> performancePlan)
      {
        this.manufacturerName = manufacturer;
        this.model3 = model;
        this.modelInternal2 = modelInternal;
        this.family2 = family;
        this.product2 = product;
        this.sku2 = sku;
        this.chassisKind = chassisType;
        this.performancePlan2 = performancePlan;
      }

      /// <summary>
      /// Newtonsoft.Json reads and writes this property under the key manufacturer.
      /// CompilationMapping index 0 places it first among the record's fields.
      /// </summary>
      [global::Newtonsoft.Json.JsonPropertyAttribute("manufacturer")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public FSharpOption<string> manufacturer
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.manufacturerName;
        }
      }
    }
  }
}
