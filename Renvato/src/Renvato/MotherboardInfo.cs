/*
 * Maps hardware descriptions to chassis and security-chip records. ChassisFromCode turns a numeric
 * chassis code into an optional InfoTypes.ChassisType, ResolveChassisCode forwards to it, and
 * ChassisFromName does the same from free text using substring tests. ParseBoolOption reads a
 * yes/no style string into an optional bool, which CreateSecurityChip uses to build a
 * MacSecurityChip whose flags depend on the architecture. MacSecurityChip is a three-field record
 * with structural equality, hashing and ordering over Present, Enabled and Details. Every
 * no-result case returns null, which is how an F# option encodes None.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;

namespace Renvato;

[CompilationMapping(SourceConstructFlags.Module)]
public static class MotherboardInfo
{
  public static FSharpOption<InfoTypes.ChassisType> ChassisFromCode(int a)
  {
    // Cases are keyed on a - 1, so each label is one less than the code it handles: code 10 gives
    // 9 and so Laptop, and code 31 gives 30 and so Convertible. Code 0, negative codes and
    // anything above 32 fall to default.
    switch ((a - 1))
    {
      // Codes 1 and 2.
      case 0:
      case 1:
        {
          return FSharpOption<InfoTypes.ChassisType>.Some(InfoTypes.ChassisType.OtherChassis);
        }
      // Codes 3 to 7, 15 to 17, 23 and 24 all count as desktops.
      case 2:
      case 3:
      case 4:
      case 5:
      case 6:
      case 14:
      case 15:
      case 16:
      case 22:
      case 23:
        {
          return FSharpOption<InfoTypes.ChassisType>.Some(InfoTypes.ChassisType.Desktop);
        }
      // Codes 8, 9, 10 and 14.
      case 7:
      case 8:
      case 9:
      case 13:
        {
          return FSharpOption<InfoTypes.ChassisType>.Some(InfoTypes.ChassisType.Laptop);
        }
      case 10:
        {
          return FSharpOption<InfoTypes.ChassisType>.Some(InfoTypes.ChassisType.Tablet);
        }
      // Codes 12 and 21.
      case 11:
      case 20:
        {
          return FSharpOption<InfoTypes.ChassisType>.Some(InfoTypes.ChassisType.Sff);
        }
      case 12:
        {
          return FSharpOption<InfoTypes.ChassisType>.Some(InfoTypes.ChassisType.Aio);
        }
      // Codes 18, 19, 20 and 22.
      case 17:
      case 18:
      case 19:
      case 21:
        {
          return FSharpOption<InfoTypes.ChassisType>.Some(InfoTypes.ChassisType.Server);
        }
      case 30:
        {
          return FSharpOption<InfoTypes.ChassisType>.Some(InfoTypes.ChassisType.Convertible);
        }
      // Codes 25 to 29 also map to Server, as a separate group with the same result as the one
      // above.
      case 24:
      case 25:
      case 26:
      case 27:
      case 28:
        {
          return FSharpOption<InfoTypes.ChassisType>.Some(InfoTypes.ChassisType.Server);
        }
      // Codes 30 and 32 join code 11 as Tablet.
      case 29:
      case 31:
        {
          return FSharpOption<InfoTypes.ChassisType>.Some(InfoTypes.ChassisType.Tablet);
        }
      // Unknown codes give None rather than throwing.
      default:
        {
          return null;
        }
    }
  }

  /// <summary>
  /// Alias of ChassisFromCode, returning the same option for every input.
  /// </summary>
  public static FSharpOption<InfoTypes.ChassisType> ResolveChassisCode(int a)
  {
    return MotherboardInfo.ChassisFromCode(a);
  }

  public static FSharpOption<InfoTypes.ChassisType> ChassisFromName(string a)
  {
    // Null, empty and whitespace-only names give None before any matching.
    if (string.IsNullOrWhiteSpace(a))
    {
      return null;
    }
    // Trim plus ToLowerInvariant makes the tests below case-insensitive and culture-independent,
    // so a looked-up key containing uppercase letters could never match.
    string b = a.Trim().ToLowerInvariant();
    // Tests run in this order and the first hit wins, so a name containing several keys takes the
    // earliest category. Reordering these checks changes results.
    if (b.Contains(ResourceDecoder.LookupString(-1293373326)))
    {
      return FSharpOption<InfoTypes.ChassisType>.Some(InfoTypes.ChassisType.Laptop);
    }
    if (b.Contains(ResourceDecoder.LookupString(-1293373316)))
    {
      return FSharpOption<InfoTypes.ChassisType>.Some(InfoTypes.ChassisType.Aio);
    }
    if (b.Contains(ResourceDecoder.LookupString(-1293373333)))
    {
      return FSharpOption<InfoTypes.ChassisType>.Some(InfoTypes.ChassisType.Sff);
    }
    // A second key that also maps to Sff.
    if (b.Contains(ResourceDecoder.LookupString(-1293373350)))
    {
      return FSharpOption<InfoTypes.ChassisType>.Some(InfoTypes.ChassisType.Sff);
    }
    if (b.Contains(ResourceDecoder.LookupString(-1293373365)))
    {
      return FSharpOption<InfoTypes.ChassisType>.Some(InfoTypes.ChassisType.Desktop);
    }
    if (b.Contains(ResourceDecoder.LookupString(-1293372491)))
    {
      return FSharpOption<InfoTypes.ChassisType>.Some(InfoTypes.ChassisType.Server);
    }
    // Only this last test is exact or prefix-based rather than a substring search. Because it runs
    // after the Server check, a name matching both becomes Server.
    if (string.Equals(b, ResourceDecoder.LookupString(-1293198615)) || b.StartsWith(ResourceDecoder.LookupString(-1293372506)))
    {
      return FSharpOption<InfoTypes.ChassisType>.Some(InfoTypes.ChassisType.Desktop);
    }
    return null;
  }

  public static FSharpOption<bool> ParseBoolOption(FSharpOption<string> a)
  {
    // An absent option stays None.
    if (a == null)
    {
      return null;
    }
    string g = a.Value;
    string h = g.Trim().ToLowerInvariant();
    // A value that trims to nothing, for example "  ", is treated like a missing one.
    if (h.Length == 0)
    {
      return null;
    }
    // Three accepted spellings for true, each compared exactly against the normalized text.
    if (string.Equals(h, ResourceDecoder.LookupString(-1293388746)) || string.Equals(h, ResourceDecoder.LookupString(-1293203729)) || string.Equals(h, ResourceDecoder.LookupString(-1293269468)))
    {
      return FSharpOption<bool>.Some(true);
    }
    // Three accepted spellings for false.
    if (string.Equals(h, ResourceDecoder.LookupString(-1293270037)) || string.Equals(h, ResourceDecoder.LookupString(-1293270031)) || string.Equals(h, ResourceDecoder.LookupString(-1293270135)))
    {
      return FSharpOption<bool>.Some(false);
    }
    // Any other text gives None rather than false, so callers can tell "not stated" apart from
    // "no".
    return null;
  }

  /// <summary>
  /// On X64 (Intel or AMD) the result is always present = false, enabled = true, with no details,
  /// and b, c and d are ignored.
  /// </summary>
  public static MacSecurityChip CreateSecurityChip(InfoTypes.Architecture a, FSharpOption<string> b, bool c, FSharpOption<string> d)
  {
    // Only the X64 tag is special-cased; every other architecture falls through to the parsing
    // below.
    switch (a.Tag)
    {
      case InfoTypes.Architecture.Tags.X64:
        {
          return new MacSecurityChip(FSharpOption<bool>.Some(false), FSharpOption<bool>.Some(true), null);
        }
    }
    // Parsed text takes precedence: a recognized b wins even when it reads as false and c is true.
    FSharpOption<bool> e = MotherboardInfo.ParseBoolOption(b);
    FSharpOption<bool> f;
    if (e != null)
    {
      f = FSharpOption<bool>.Some(e.Value);
    }
    else if (c)
    {
      // Fallback when b gives no answer. c = true yields Some(true), while c = false leaves f as
      // None, so c can raise the result to true but never force false.
      f = FSharpOption<bool>.Some(true);
    }
    else
    {
      f = null;
    }
    // The same option feeds both Present and Enabled, so on this path they always agree; d passes
    // through unchanged as Details.
    return new MacSecurityChip(f, f, d);
  }

  /// <summary>
  /// Record of optional presence, enabled and details values, where None in a field means that
  /// value is unknown.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class MacSecurityChip : IEquatable<MacSecurityChip>, IStructuralEquatable, IComparable<MacSecurityChip>, IComparable, IStructuralComparable
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<bool> Present;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<bool> Enabled;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> Details;

    /// <summary>
    /// Stores the three values as given, with no validation: a becomes Present, b Enabled and c
    /// Details.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MacSecurityChip))]
    public MacSecurityChip(FSharpOption<bool> a, FSharpOption<bool> b, FSharpOption<string> c)
    {
      this.Present = a;
      this.Enabled = b;
      this.Details = c;
    }

    /// <summary>
    /// Field index 0 matches Present's first place in the comparison and equality order.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public FSharpOption<bool> IsPresent
    {
      [DebuggerNonUserCode]
      get
      {
        return this.Present;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public FSharpOption<bool> IsEnabled
    {
      [DebuggerNonUserCode]
      get
      {
        return this.Enabled;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public FSharpOption<string> DetailsText
    {
      [DebuggerNonUserCode]
      get
      {
        return this.Details;
      }
    }

    /// <summary>
    /// Formats this record through a format string fetched from ResourceDecoder.
    /// </summary>
    public override string ToString()
    {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MacSecurityChip, string>>(new PrintfFormat<FSharpFunc<MacSecurityChip, string>, Unit, string, string, MacSecurityChip>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Lexicographic ordering: Present first, then Enabled, then Details, each with the generic
    /// comparer, under which None orders before Some. A null argument sorts before any instance, so
    /// comparing a record to null returns 1.
    /// </summary>
    public int CompareTo(MacSecurityChip a)
    {
      if (this != null)
      {
        if (a != null)
        {
          int b = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, this.Present, a.Present);
          if (b < 0)
          {
            return b;
          }
          else if (b > 0)
          {
            return b;
          }
          int c = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, this.Enabled, a.Enabled);
          if (c < 0)
          {
            return c;
          }
          else if (c > 0)
          {
            return c;
          }
          return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.Details, a.Details);
        }
        else
        {
          return 1;
        }
      }
      else
      {
        if (a != null)
        {
          return -1;
        }
        else
        {
          return 0;
        }
      }
    }

    /// <summary>
    /// Casts and delegates to the typed overload. A non-MacSecurityChip argument throws
    /// InvalidCastException, while null is passed through and handled there.
    /// </summary>
    public int CompareTo(object a)
    {
      return this.CompareTo((MacSecurityChip)a);
    }

    /// <summary>
    /// Same field order as CompareTo(MacSecurityChip), but each field uses the supplied comparer b,
    /// which lets structural comparison of enclosing collections reach these fields.
    /// </summary>
    public int CompareTo(object a, IComparer b)
    {
      MacSecurityChip c = (MacSecurityChip)a;
      if (this != null)
      {
        if ((MacSecurityChip)a != null)
        {
          int d = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(b, this.Present, c.Present);
          if (d < 0)
          {
            return d;
          }
          else if (d > 0)
          {
            return d;
          }
          int e = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(b, this.Enabled, c.Enabled);
          if (e < 0)
          {
            return e;
          }
          else if (e > 0)
          {
            return e;
          }
          return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(b, this.Details, c.Details);
        }
        else
        {
          return 1;
        }
      }
      else
      {
        if ((MacSecurityChip)a != null)
        {
          return -1;
        }
        else
        {
          return 0;
        }
      }
    }

    /// <summary>
    /// Folds the fields in the reverse of comparison order: Details, then Enabled, then Present.
    /// Each step adds -1640531527 and the field hash to (b &lt;&lt; 6) + (b &gt;&gt; 2) of the
    /// running value. Starting at 0, the first step gives -1640531527 plus the Details hash, since
    /// both shifts of 0 are 0. Changing the field set here and in both Equals methods together
    /// keeps equal records on equal hashes.
    /// </summary>
    public int GetHashCode(IEqualityComparer a)
    {
      if (this != null)
      {
        int b = 0;
        b = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(a, this.Details) + ((b << 6) + (b >> 2)));
        b = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(a, this.Enabled) + ((b << 6) + (b >> 2)));
        b = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(a, this.Present) + ((b << 6) + (b >> 2)));
        return b;
      }
      else
      {
        return 0;
      }
    }

    /// <summary>
    /// Uses the generic equality comparer so the hash stays consistent with
    /// Equals(MacSecurityChip).
    /// </summary>
    public sealed override int GetHashCode()
    {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// All three fields must match under comparer b. They are checked in Present, Enabled, Details
    /// order, returning false at the first mismatch.
    /// </summary>
    public bool EqualsWith(MacSecurityChip a, IEqualityComparer b)
    {
      if (this != null)
      {
        if (a != null)
        {
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(b, this.Present, a.Present))
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(b, this.Enabled, a.Enabled))
            {
              return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(b, this.Details, a.Details);
            }
            else
            {
              return false;
            }
          }
          else
          {
            return false;
          }
        }
        else
        {
          return false;
        }
      }
      else
      {
        return a == null;
      }
    }

    /// <summary>
    /// Any argument that is not a MacSecurityChip, including null, is unequal.
    /// </summary>
    public bool Equals(object a, IEqualityComparer b)
    {
      MacSecurityChip c = a as MacSecurityChip;
      if (c != null)
      {
        return this.EqualsWith(c, b);
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Same field-by-field test as EqualsWith, but with default equality; this backs IEquatable and
    /// the object override below.
    /// </summary>
    public bool Equals(MacSecurityChip a)
    {
      if (this != null)
      {
        if (a != null)
        {
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(this.Present, a.Present))
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(this.Enabled, a.Enabled))
            {
              return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.Details, a.Details);
            }
            else
            {
              return false;
            }
          }
          else
          {
            return false;
          }
        }
        else
        {
          return false;
        }
      }
      else
      {
        return a == null;
      }
    }

    /// <summary>
    /// Non-MacSecurityChip arguments and null are unequal; everything else goes to the typed
    /// Equals.
    /// </summary>
    public sealed override bool Equals(object a)
    {
      MacSecurityChip b = a as MacSecurityChip;
      if (b != null)
      {
        return this.Equals(b);
      }
      else
      {
        return false;
      }
    }
  }
}
