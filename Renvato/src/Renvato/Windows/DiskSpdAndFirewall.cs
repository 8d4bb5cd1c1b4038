/*
 * Holds two groups of Windows helpers. The DiskSpd part has three pieces. Outcome is an immutable
 * record of a score, an attempt number, a success flag and a label, and its equality and ordering
 * compare those fields in that order. A reader pulls one 64-bit integer from an XML document. A
 * file deletion retries with short sleeps and can discard its last failure. The Firewall part runs
 * one CIM query for firewall profiles, picks the Domain, Private and Public instances by name and
 * turns each one's properties into a FirewallProfileState, turning query and read failures into
 * None instead of exceptions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading;
using FSharp.Data;
using FSharp.Data.Runtime;
using FSharp.Data.Runtime.BaseTypes;
using static Renvato.InfoTypes;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.Management.Infrastructure;


namespace Renvato.Windows;

[CompilationMapping(SourceConstructFlags.Module)]
public static partial class DiskSpd
{
  /// <summary>
  /// Record with structural equality, hashing and ordering over its four fields. No member here
  /// writes the fields after the constructor sets them, so a value's hash and sort position stay
  /// fixed once it is built.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class Outcome : IEquatable<Outcome>, IStructuralEquatable,
    IComparable<Outcome>, IComparable, IStructuralComparable
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]

    internal double score;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]

    internal int attempt;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]

    internal bool succeeded;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]

    internal string label;

    /// <summary>
    /// Keeps the public and non-public fields and properties of Outcome from being removed by
    /// trimming.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
      DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Outcome))]

    public Outcome(double score, int attempt, bool succeeded, string label)
    {
      this.score = score;
      this.attempt = attempt;
      this.succeeded = succeeded;
      this.label = label;
    }

    [CompilationMapping(SourceConstructFlags.Field, 0)]

    public double Score
    {
      [DebuggerNonUserCode]
      get
      {
        return score;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public int Attempt
    {
      [DebuggerNonUserCode]
      get
      {
        return attempt;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public bool Succeeded
    {
      [DebuggerNonUserCode]
      get
      {
        return succeeded;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public string Label
    {
      [DebuggerNonUserCode]
      get
      {
        return label;
      }
    }

    /// <summary>
    /// The "%+A" format prints the record structurally, listing each field name with its value.
    /// </summary>
    public override string ToString()
    {
      return ExtraTopLevelOperators.
        PrintFormatToString<FSharpFunc<Outcome, string>>(

            new PrintfFormat<FSharpFunc<Outcome, string>, Unit, string, string, Outcome>(
           "%+A"
            )).Invoke(this);
    }

    /// <summary>
    /// A null argument sorts before any instance, so comparing an instance with null yields 1. Two
    /// non-null outcomes are ordered field by field in CompareOutcomes.
    /// </summary>
    public int CompareTo(Outcome that)
    {
      bool flag = this == null;
      int num;
      if (flag)
      {
        bool flag2 = that == null;
        if (flag2)
        {
          num = 0;
        }
        else
        {
          num = -1;
        }
      }
      else
      {
        bool flag3 = that == null;
        if (flag3)
        {
          num = 1;
        }
        else
        {
          num = DiskSpd.CompareOutcomes(this, that, null);
        }
      }
      return num;
    }

    /// <summary>
    /// The cast has no type check, so an argument of another type throws InvalidCastException. Null
    /// passes through and reaches the null handling in CompareTo(Outcome).
    /// </summary>
    public int CompareTo(object obj)
    {
      Outcome that = (Outcome) obj;
      return CompareTo(that);
    }

    /// <summary>
    /// Same null rules as CompareTo(Outcome), but the caller's comparer is passed down. It decides
    /// a score pair that none of &lt;, &gt; or == resolves.
    /// </summary>
    public int CompareTo(object obj, IComparer comp)
    {
      Outcome that = (Outcome) obj;
      bool flag = this == null;
      int num;
      if (flag)
      {
        bool flag2 = that == null;
        if (flag2)
        {
          num = 0;
        }
        else
        {
          num = -1;
        }
      }
      else
      {
        bool flag3 = that == null;
        if (flag3)
        {
          num = 1;
        }
        else
        {
          num = DiskSpd.CompareOutcomesWithComparer(comp, this, that, null);
        }
      }
      return num;
    }

    /// <summary>
    /// Mixes the fields in the order label, succeeded, attempt, score, each step computing num =
    /// -1640531527 + (field + (num &lt;&lt; 6) + (num &gt;&gt; 2)). Additions wrap on overflow.
    /// Starting from num = 0, a null label gives 0, so the first step leaves num = -1640531527.
    /// Only the score goes through comp.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp)
    {
      bool flag = this == null;
      int result;
      if (flag)
      {
        result = 0;
      }
      else
      {
        int num = 0;
        bool flag2 = label == null;
        int num2;
        if (flag2)
        {
          num2 = 0;
        }
        else
        {
          num2 = label.GetHashCode();
        }
        num = -1640531527 + (num2 + (num << 6) + (num >> 2));
        num = -1640531527 + ((succeeded ? 1 : 0) + (num << 6) + (num >> 2));
        num = -1640531527 + (attempt + (num << 6) + (num >> 2));
        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, score) + (num << 6) + (num >> 2));
        result = num;
      }
      return result;
    }

    /// <summary>
    /// Uses the F# generic equality comparer, so equal records from Equals(object) get the same
    /// hash.
    /// </summary>
    public override int GetHashCode()
    {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Returns false for a null or non-Outcome argument. Otherwise EqualsWithComparer checks the
    /// fields, and it compares scores with plain ==, so two NaN scores are unequal on this path.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp)
    {
      Outcome outcome = this;
      bool flag = outcome != null;
      bool result;
      if (flag)
      {
        Outcome outcome2 = obj as Outcome;
        bool flag2 = outcome2 != null;
        if (flag2)
        {
          result = outcome.EqualsWithComparer(outcome2, comp);
        }
        else
        {
          result = false;
        }
      }
      else
      {
        result = false;
      }
      return result;
    }

    public bool EqualsWithComparer(Outcome that, IEqualityComparer comp)
    {
      bool flag = this == null;
      bool result;
      if (flag)
      {
        result = that == null;
      }
      else
      {
        bool flag2 = that == null;
        if (flag2)
        {
          result = false;
        }
        else
        {
          bool flag3 = score == that.score;
          if (flag3)
          {
            bool flag4 = attempt == that.attempt;
            if (flag4)
            {
              bool flag5 = succeeded == that.succeeded;
              if (flag5)
              {
                // string.Equals is ordinal and accepts nulls: two null labels are equal, and a
                // null and a non-null label are not.
                result = string.Equals(label, that.label);
              }
              else
              {
                result = false;
              }
            }
            else
            {
              result = false;
            }
          }
          else
          {
            result = false;
          }
        }
      }
      return result;
    }

    public bool Equals(Outcome that)
    {
      bool flag = this == null;
      bool result;
      if (flag)
      {
        result = that == null;
      }
      else
      {
        bool flag2 = that == null;
        if (flag2)
        {
          result = false;
        }
        else
        {
          double num = score;
          bool flag3 = num == that.score;
          bool flag4;
          if (flag3)
          {
            flag4 = true;
          }
          else
          {
            // num != num holds only for NaN, so two NaN scores count as equal here. A record with
            // a NaN score therefore equals itself under this overload.
            bool flag5 = num != num;
            flag4 = (flag5 ? that.score != that.score : false);
          }
          bool flag6 = flag4;
          if (flag6)
          {
            bool flag7 = attempt == that.attempt;
            if (flag7)
            {
              bool flag8 = succeeded == that.succeeded;
              if (flag8)
              {
                result = string.Equals(label, that.label);
              }
              else
              {
                result = false;
              }
            }
            else
            {
              result = false;
            }
          }
          else
          {
            result = false;
          }
        }
      }
      return result;
    }

    /// <summary>
    /// A null or non-Outcome argument gives false; any Outcome goes to the typed Equals with its
    /// NaN-tolerant score check.
    /// </summary>
    public override bool Equals(object obj)
    {
      Outcome outcome = obj as Outcome;
      bool flag = outcome != null;
      bool result;
      if (flag)
      {
        result = Equals(outcome);
      }
      else
      {
        result = false;
      }
      return result;
    }
  }

  /// <summary>
  /// Parses the input as XML and descends through the children output, system, memory and
  /// physicalMB beneath the parsed element. It then converts that element's text to a 64-bit
  /// integer.
  /// </summary>
  public static long ReadXmlInt64(string input)
  {
    FSharp.Data.Runtime.BaseTypes.XmlElement anyElement =
      FSharp.Data.Runtime.BaseTypes.XmlElement.Create(new StringReader(input));
    FSharpOption<string> element = 
    
    XmlRuntime.TryGetValue(
    
    XmlRuntime.GetChild(
    
    XmlRuntime.GetChild(
    
    XmlRuntime.GetChild(
    
    XmlRuntime.GetChild(anyElement, "output"), "system"), "memory"), "physicalMB"));
    // GetNonOptionalValue receives the dotted path to name the value, the converted option, and
    // the raw text option.
    return 
    
    TextRuntime.GetNonOptionalValue("system.memory.physicalMB", 
    
    TextRuntime.ConvertInteger64(string.Empty, element), 
    
    element);
  }

  /// <summary>
  /// Lexicographic order: score first, then attempt, then succeeded (false before true), then label
  /// by ordinal character codes. Example: scores 2.0 and 2.0 tie, so attempts 3 and 5 give (0 - 1)
  /// = -1 and the first outcome sorts earlier.
  /// </summary>
  internal static int CompareOutcomes(Outcome pair1, Outcome pair2, Unit unitVar0)
  {
    IComparer genericComparer = LanguagePrimitives.GenericComparer;
    double num = pair1.score;
    double num2 = pair2.score;
    int num3;
    bool flag = num < num2;
    if (flag)
    {
      num3 = -1;
    }
    else
    {
      bool flag2 = num > num2;
      if (flag2)
      {
        num3 = 1;
      }
      else
      {
        bool flag3 = num == num2;
        if (flag3)
        {
          num3 = 0;
        }
        else
        {
          // Reached only when a NaN score makes <, > and == all false. The generic comparer then
          // decides the order.
          num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(genericComparer, num ,num2);
        }
      }
    }
    int num4 = num3;
    bool flag4 = num4 != 0;
    int result;
    if (flag4)
    {
      result = num4;
    }
    else
    {
      int num5;
      int num6 = pair1.attempt;
      int num7 = pair2.attempt;
      // (a > b) - (a < b) yields exactly -1, 0 or 1, with none of the int overflow that a - b
      // could hit for far-apart attempts.
      int num8 = ((num6 > num7) ? 1 : 0) - ((num6 < num7) ? 1 : 0);
      bool flag5 = num8 != 0;
      if (flag5)
      {
        num5 = num8;
      }
      else
      {
        bool flag6 = pair1.succeeded;
        bool flag7 = pair2.succeeded;
        // true counts as 1 and false as 0, so a failed outcome sorts before a successful one with
        // equal score and attempt.
        int num9 = (flag6 ? 1 : 0) - (flag7 ? 1 : 0);
        bool flag9 = num9 != 0;
        if (flag9)
        {
          num5 = num9;
        }
        else
        {
          string strA = pair1.label;
          string strB = pair2.label;
          // CompareOrdinal orders a null label before any non-null label and treats two nulls as
          // equal.
          num5 = string.CompareOrdinal(strA, strB);
        }
      }
      result = num5;
    }
    return result;
  }

  /// <summary>
  /// Same field order and tie rules as CompareOutcomes. The only difference is that the NaN case is
  /// settled by the supplied comparer instead of the generic one.
  /// </summary>
  internal static int CompareOutcomesWithComparer(IComparer comp, Outcome pair1, Outcome pair2, Unit unitVar0)
  {
    double num = pair1.score;
    double num2 = pair2.score;
    bool flag = num < num2;
    int num3;
    if (flag)
    {
      num3 = -1;
    }
    else
    {
      bool flag2 = num > num2;
      if (flag2)
      {
        num3 = 1;
      }
      else
      {
        bool flag3 = num == num2;
        if (flag3)
        {
          num3 = 0;
        }
        else
        {
          num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, num, num2);
        }
      }
    }
    int num4 = num3;
    bool flag4 = num4 != 0;
    int result;
    if (flag4)
    {
      result = num4;
    }
    else
    {
      int num5 = pair1.attempt;
      int num6 = pair2.attempt;
      int num7 = ((num5 > num6) ? 1 : 0) - ((num5 < num6) ? 1 : 0);
      bool flag5 = num7 != 0;
      if (flag5)
      {
        result = num7;
      }
      else
      {
        bool flag6 = pair1.succeeded;
        bool flag7 = pair2.succeeded;
        int num8 = (flag6 ? 1 : 0) - (flag7 ? 1 : 0);
        bool flag9 = num8 != 0;
        if (flag9)
        {
          result = num8;
        }
        else
        {
          string strA = pair1.label;
          string strB = pair2.label;
          result = string.CompareOrdinal(strA, strB);
        }
      }
    }
    return result;
  }

  /// <summary>
  /// count is the attempt number and max the total attempts allowed, with callers starting count at
  /// 1. With max = 3, a file that never deletes is tried at counts 1, 2 and 3, with 200 ms sleeps
  /// between tries, and then the third failure propagates. File.Delete does not throw for a file
  /// that is already gone, so a missing file needs no retry.
  /// </summary>
  internal static void DeleteFileWithRetry(string file, int max, int count)
  {
    try
    {
      File.Delete(file);
    }
    catch (Exception)
    {
      bool flag = count < max;
      if (flag)
      {
        Thread.Sleep(200);
        DeleteFileWithRetry(file, max, count + 1);
        return;
      }
      // Rethrows the caught exception with its original stack once count has reached max.
      throw;
    }
  }

  /// <summary>
  /// An ec of -998 allows 5 attempts, with four 200 ms sleeps between them. Any other value allows
  /// a single attempt. The exception from the last attempt is discarded, so callers cannot tell
  /// whether the file was removed.
  /// </summary>
  internal static void DeleteFileQuietly(int ec, string file)
  {
    int num;
    bool flag = ec == -998;
    if (flag)
    {
      num = 5;
    }
    else
    {
      num = 1;
    }
    int num2 = num;
    try
    {
      DeleteFileWithRetry(file, num2, 1);
    }
    catch (Exception)
    {
    }
  }
}


/// <summary>
/// Reads Windows Firewall profile settings over CIM and reports each profile, and each property of
/// it, as an option. A missing profile or an unreadable value then shows up as None.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
public static class Firewall
{
  [DebuggerNonUserCode]
  internal static string GetFirewallNamespace()
  {
    // The firewall profile CIM class lives in this namespace, not in root\cimv2.
    return "root\\StandardCimv2";
  }


  /// <summary>
  /// Null, empty or non-numeric text, or a value outside the int range, makes int.TryParse return
  /// false and gives None.
  /// </summary>
  internal static FSharpOption<int> TryParseInt(string text)
  {
    int num;
    bool flag = int.TryParse(text, out num);
    FSharpOption<int> result;
    if (flag)
    {
      result = FSharpOption<int>.Some(num);
    }
    else
    {
      result = null;
    }
    return result;
  }


  /// <summary>
  /// Accepts a bool directly and treats a byte, int or uint as true when nonzero. Any other type
  /// goes through its ToString and int parsing, so a string "1" gives Some true and "abc" gives
  /// None. A null value throws at GetType, and that exception, like any other here, is caught and
  /// becomes None.
  /// </summary>
  internal static FSharpOption<bool> TryGetBoolProperty(CimInstance cimInstance, string propertyName)
  {
    FSharpOption<bool> result;
    try
    {
      object value = cimInstance.CimInstanceProperties[propertyName].Value;
      Type type = value.GetType();
      bool flag = type == typeof (bool);
      if (flag)
      {
        result = FSharpOption<bool>.Some((bool) value);
      }
      else
      {
        bool flag2 = type == typeof (byte);
        if (flag2)
        {
          byte b = (byte) value;
          result = FSharpOption<bool>.Some((b != 0));
        }
        else
        {
          bool flag3 = type == typeof (int);
          if (flag3)
          {
            int num = (int) value;
            result = FSharpOption<bool>.Some((num != 0));
          }
          else
          {
            bool flag4 = type == typeof (uint);
            if (flag4)
            {
              uint num2 = (uint) value;
              result = FSharpOption<bool>.Some(((num2 != 0U) ? 1 : 0) != 0);
            }
            else
            {
              bool flag5 = value != null;
              if (flag5)
              {
                int num = 0;
                bool flag6 = int.TryParse(value.ToString(), out num);
                if (flag6)
                {
                  result = FSharpOption<bool>.Some((num != 0));
                }
                else
                {
                  result = null;
                }
              }
              else
              {
                result = null;
              }
            }
          }
        }
      }
    }
    catch (Exception)
    {
      result = null;
    }
    return result;
  }


  /// <summary>
  /// An empty string gives None. Numeric text is parsed and passed to
  /// EndpointSecurity.DescribeCode, whose option becomes the result. Non-numeric text or any
  /// exception gives None.
  /// </summary>
  internal static FSharpOption<string> TryGetSecurityMode(CimInstance cimInstance, string propertyName)
  {
    FSharpOption<string> result;
    try
    {
      string text = CimHelpers.GetString(String.Empty, cimInstance, propertyName);
      bool flag =
        text != null && (text.Length == 0);
      if (flag)
      {
        result = null;
      }
      else
      {
        FSharpOption<int> fsharpOption =
          TryParseInt(text);
        bool flag2 = fsharpOption != null;
        if (flag2)
        {
          FSharpOption<int> fsharpOption2 = fsharpOption;
          result = EndpointSecurity.DescribeCode(fsharpOption2.Value);
        }
        else
        {
          result = null;
        }
      }
    }
    catch (Exception)
    {
      result = null;
    }
    return result;
  }

  /// <summary>
  /// Reads each property on its own, so one absent or malformed value only leaves that field None.
  /// The LogAllowed property fills the logging field.
  /// </summary>
  internal static FirewallProfileState ReadProfileState(CimInstance cimInstance)
  {
    FSharpOption<bool> enabled = TryGetBoolProperty(cimInstance, "Enabled");

    FSharpOption<string> inbound = TryGetSecurityMode(cimInstance, "DefaultInboundAction");

    FSharpOption<string> outbound = TryGetSecurityMode(cimInstance, "DefaultOutboundAction");

    FSharpOption<bool> notifyOnListen = TryGetBoolProperty(cimInstance, "NotifyOnListen");

    FSharpOption<bool> loggingEnabled = TryGetBoolProperty(cimInstance, "LogAllowed");

    return new FirewallProfileState((enabled), (inbound), (outbound), (notifyOnListen), (loggingEnabled));
  }

  /// <summary>
  /// Returns the Domain, Private and Public profile states in that tuple order. If the query or any
  /// step after it throws, all three entries are None.
  /// </summary>
  public static Tuple<FSharpOption<FirewallProfileState>, FSharpOption<FirewallProfileState>, FSharpOption<FirewallProfileState>> GetAllProfileStates()
  {
    Tuple<FSharpOption<FirewallProfileState>, FSharpOption<FirewallProfileState>, FSharpOption<FirewallProfileState>> result;
    try
    {
      IEnumerable<CimInstance> cimInstances = 
      
      CimHelpers.CimQuery.QueryInstances(GetFirewallNamespace(), "WQL", "SELECT * FROM MSFT_NetFirewallProfile");

      // Enumerates the query result once into a list so the three lookups below share it.
      FSharpList<CimInstance> list = 
      SeqModule.ToList(
      SeqModule.Cast<CimInstance>(cimInstances));
      // Each lookup scans the list independently; a profile absent from the results leaves its
      // slot None.
      result = new Tuple<FSharpOption<FirewallProfileState>, FSharpOption<FirewallProfileState>, FSharpOption<FirewallProfileState>>(FindProfileState(list, "Domain"), FindProfileState(list, "Private"), FindProfileState(list, "Public"));
    }
    catch (Exception)
    {
      result = new Tuple<FSharpOption<FirewallProfileState>, FSharpOption<FirewallProfileState>, FSharpOption<FirewallProfileState>>(null, null, null);
    }
    return result;
  }


  /// <summary>
  /// Takes the first instance whose Name matches and builds its state. If none matches, the result
  /// is None.
  /// </summary>
  internal static FSharpOption<FirewallProfileState> FindProfileState(FSharpList<CimInstance> profilesStates, string name)
  {
    FSharpOption<CimInstance> fsharpOption = ListModule.TryFind(new ProfileNameFilter(name), profilesStates);
    bool flag = fsharpOption != null;
    FSharpOption<FirewallProfileState> result;
    if (flag)
    {
      FSharpOption<CimInstance> fsharpOption2 = fsharpOption;
      CimInstance profileState = fsharpOption2.Value;
      result = FSharpOption<FirewallProfileState>.Some(ReadProfileState(profileState));
    }
    else
    {
      result = null;
    }
    return result;
  }

  /// <summary>
  /// Function object used as the predicate for ListModule.TryFind; it holds the profile name to
  /// look for.
  /// </summary>
  [Serializable]
  internal sealed class ProfileNameFilter : FSharpFunc<CimInstance, bool>
  {
    public string name;

    [DebuggerNonUserCode]
    internal ProfileNameFilter(string name)
    {
      this.name = name;
    }

    public override bool Invoke(CimInstance cimInstance)
    {
      // Matching ignores case, so "public" and "Public" select the same profile.
      return string.Equals(CimHelpers.GetString(String.Empty, cimInstance, "Name"), name, StringComparison.OrdinalIgnoreCase);
    }
  }
}
