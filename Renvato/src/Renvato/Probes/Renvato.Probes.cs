/*
 * Defines ProbeOutcome, a four-case union. Its cases are Found, which holds a list of lists of
 * string pairs; Empty, which holds nothing; and Failed and Unsupported, which each hold one
 * string. Each case subclass passes a fixed integer tag to the base constructor. The compare, hash
 * and equality members switch on that tag first, then downcast to the subclass to reach its
 * payload. Values of different cases order by tag number, and values of the same case order and
 * compare by payload, while three debugger proxy classes expose each payload and ToString goes
 * through F# printf formatting.
 */
namespace Renvato.Probes
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Diagnostics;
  using System.Diagnostics.CodeAnalysis;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Microsoft.FSharp.Collections;
  using Microsoft.FSharp.Core;

  /// <summary>
  /// Outside this assembly, values come only from the static Make and New methods and the Empty
  /// property, since every constructor here is internal.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public class ProbeOutcome : System.IEquatable<ProbeOutcome>, IComparable<ProbeOutcome>, IComparable, IStructuralEquatable, IStructuralComparable
  {
    /// <summary>
    /// Holds one of the case numbers in Tags, and it must match the subclass, because compare, hash
    /// and equality cast to Found, Failed or Unsupported based on this number alone.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;
    /// <summary>
    /// Empty carries no payload, so one shared instance with tag 1 serves every Empty value handed
    /// out by the Empty property.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly ProbeOutcome EmptyInstance = new ProbeOutcome(1);
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ProbeOutcome))]
    [DebuggerNonUserCode]
    internal ProbeOutcome(int tag)
    {
      this._tag = tag;
    }

    /// <summary>
    /// These constants match the numbers the constructors pass and the case labels in every switch
    /// below; changing one without the others breaks ordering, hashing and equality.
    /// </summary>
    public static class Tags
    {
      public const int Found = 0;
      public const int Empty = 1;
      public const int Failed = 2;
      public const int Unsupported = 3;
    }

    // F# reflection builds case 0 through NewFound (the case name is Tags.Found).
    public static ProbeOutcome NewFound(FSharpList<FSharpList<Tuple<string, string>>> item) => MakeFound(item);

    // F# reflection builds case 2 through NewFailed (the case name is Tags.Failed).
    public static ProbeOutcome NewFailed(string item) => MakeFailed(item);

    // F# reflection builds case 3 through NewUnsupported (the case name is Tags.Unsupported).
    public static ProbeOutcome NewUnsupported(string item) => MakeUnsupported(item);

    [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
    [DebuggerNonUserCode]
    public static ProbeOutcome MakeFound(FSharpList<FSharpList<Tuple<string, string>>> item)
    {
      return new ProbeOutcome.Found(item);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsFound
    {
      [DebuggerNonUserCode]
      get
      {
        return this.Tag == 0;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public static ProbeOutcome Empty
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      [DebuggerNonUserCode]
      get
      {
        return ProbeOutcome.EmptyInstance;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsEmpty
    {
      [DebuggerNonUserCode]
      get
      {
        return this.Tag == 1;
      }
    }

    [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
    [DebuggerNonUserCode]
    public static ProbeOutcome MakeFailed(string item)
    {
      // The message is stored as given; a null message is tolerated by hashing, which maps it to
      // 0, and by string.Equals, which treats two nulls as equal.
      return new ProbeOutcome.Failed(item);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsFailed
    {
      [DebuggerNonUserCode]
      get
      {
        return this.Tag == 2;
      }
    }

    [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
    [DebuggerNonUserCode]
    public static ProbeOutcome MakeUnsupported(string item)
    {
      return new ProbeOutcome.Unsupported(item);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsUnsupported
    {
      [DebuggerNonUserCode]
      get
      {
        return this.Tag == 3;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public int Tag
    {
      [DebuggerNonUserCode]
      get
      {
        return this._tag;
      }
    }

    [SpecialName]
    [DebuggerNonUserCode]
    internal object __DebugDisplay()
    {
      // Formats this value through F# printf using a format string fetched from ResourceDecoder by
      // an integer key; the nq specifier on the class attribute makes the debugger show the result
      // without quotes.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ProbeOutcome, string>>(new PrintfFormat<FSharpFunc<ProbeOutcome, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
    }

    public override string ToString()
    {
      // Takes the same printf path as __DebugDisplay but with a different key, so the two texts
      // need not agree.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ProbeOutcome, string>>(new PrintfFormat<FSharpFunc<ProbeOutcome, string>, Unit, string, string, ProbeOutcome>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Orders first by case number, then by payload within the same case.
    /// </summary>
    public int CompareTo(ProbeOutcome obj)
    {
      if (this != null)
      {
        // A null argument ranks below any instance, so the result is 1.
        if (obj != null)
        {
          int num = this._tag;
          int tag = obj._tag;
          if (num == tag)
          {
            switch (this.Tag)
            {
              case 0:
              {
                ProbeOutcome.Found found = (ProbeOutcome.Found)this;
                ProbeOutcome.Found found2 = (ProbeOutcome.Found)obj;
                // Found payloads use F#'s generic comparer, which walks the outer list, then each
                // inner list, then each string pair in turn.
                IComparer genericComparer = LanguagePrimitives.GenericComparer;
                FSharpList<FSharpList<Tuple<string, string>>> item = found.item;
                FSharpList<FSharpList<Tuple<string, string>>> item2 = found2.item;
                return item.CompareTo(item2, genericComparer);
              }
              case 2:
              {
                ProbeOutcome.Failed failed = (ProbeOutcome.Failed)this;
                ProbeOutcome.Failed failed2 = (ProbeOutcome.Failed)obj;
                // Ordinal comparison goes by character codes, ignoring culture, so 'B' (66) sorts
                // before 'a' (97).
                return string.CompareOrdinal(failed.item, failed2.item);
              }
              case 3:
              {
                ProbeOutcome.Unsupported unsupported = (ProbeOutcome.Unsupported)this;
                ProbeOutcome.Unsupported unsupported2 = (ProbeOutcome.Unsupported)obj;
                return string.CompareOrdinal(unsupported.item, unsupported2.item);
              }
              // Only Empty reaches here, and it has no payload, so two Empty values rank equal.
              default:
                return 0;
            }
          }
          // Example: Found (tag 0) against Unsupported (tag 3) gives 0 - 3 = -3, so every Found
          // sorts before every Unsupported; tags stay within 0–3, so the subtraction cannot
          // overflow.
          return num - tag;
        }
        return 1;
      }
      return obj != null ? -1 : 0;
    }

    public int CompareTo(object obj)
    {
      // The cast throws InvalidCastException for an argument that is not a ProbeOutcome, while
      // null passes through and yields 1.
      return this.CompareTo((ProbeOutcome)obj);
    }

    /// <summary>
    /// Same ordering as CompareTo(ProbeOutcome), except that comp is handed down for Found lists;
    /// Failed and Unsupported still compare ordinally and ignore comp.
    /// </summary>
    public int CompareTo(object obj, IComparer comp)
    {
      ProbeOutcome probeOutcome = (ProbeOutcome)obj;
      if (this != null)
      {
        if (probeOutcome != null)
        {
          int num = this._tag;
          int tag = probeOutcome._tag;
          if (num == tag)
          {
            switch (this.Tag)
            {
              case 0:
              {
                ProbeOutcome.Found found = (ProbeOutcome.Found)this;
                ProbeOutcome.Found found2 = (ProbeOutcome.Found)probeOutcome;
                FSharpList<FSharpList<Tuple<string, string>>> item = found.item;
                FSharpList<FSharpList<Tuple<string, string>>> item2 = found2.item;
                return item.CompareTo(item2, comp);
              }
              case 2:
              {
                ProbeOutcome.Failed failed = (ProbeOutcome.Failed)this;
                ProbeOutcome.Failed failed2 = (ProbeOutcome.Failed)probeOutcome;
                return string.CompareOrdinal(failed.item, failed2.item);
              }
              case 3:
              {
                ProbeOutcome.Unsupported unsupported = (ProbeOutcome.Unsupported)this;
                ProbeOutcome.Unsupported unsupported2 = (ProbeOutcome.Unsupported)probeOutcome;
                return string.CompareOrdinal(unsupported.item, unsupported2.item);
              }
              default:
                return 0;
            }
          }
          return num - tag;
        }
        return 1;
      }
      return probeOutcome != null ? -1 : 0;
    }

    /// <summary>
    /// Mixes the case number into the payload hash with a fixed constant and a shift pattern, so
    /// Failed and Unsupported with equal text hash differently. Example for Failed: num = 2, (2
    /// &lt;&lt; 6) + (2 &gt;&gt; 2) = 128 + 0 = 128, so the result is -1640531527 + text hash +
    /// 128. Unsupported adds 192 instead, and Found adds 0.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp)
    {
      bool flag = this != null;
      int result;
      if (flag)
      {
        int num = 0;
        switch (this.Tag)
        {
          case 0:
          {
            ProbeOutcome.Found found = (ProbeOutcome.Found)this;
            num = 0;
            // comp is used only for the Found list; string payloads call string.GetHashCode
            // directly.
            num = -1640531527 + (found.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 2:
          {
            ProbeOutcome.Failed failed = (ProbeOutcome.Failed)this;
            num = 2;
            int num2 = -1640531527;
            string item = failed.item;
            int hashCode;
            // A null message hashes as 0 instead of throwing.
            bool flag2 = item == null;
            if (flag2)
            {
              hashCode = 0;
            }
            else
            {
              hashCode = item.GetHashCode();
            }
            num = num2 + (hashCode + ((num << 6) + (num >> 2)));
            return num;
          }
          case 3:
          {
            ProbeOutcome.Unsupported unsupported = (ProbeOutcome.Unsupported)this;
            num = 3;
            int num3 = -1640531527;
            string item2 = unsupported.item;
            int hashCode2;
            bool flag3 = item2 == null;
            if (flag3)
            {
              hashCode2 = 0;
            }
            else
            {
              hashCode2 = item2.GetHashCode();
            }
            num = num3 + (hashCode2 + ((num << 6) + (num >> 2)));
            return num;
          }
        }
        // Empty falls through the switch and hashes to its tag, 1.
        result = this._tag;
      }
      else
      {
        result = 0;
      }
      return result;
    }

    /// <summary>
    /// Sealed, so every case hashes through the comparer-based overload with F#'s generic equality
    /// comparer.
    /// </summary>
    public sealed override int GetHashCode()
    {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Equal only when tags match and payloads match. comp applies only to the Found list, while
    /// strings compare ordinally with string.Equals, so null equals null but not an empty string.
    /// </summary>
    public bool StructurallyEquals(ProbeOutcome obj, IEqualityComparer comp)
    {
      if (this != null)
      {
        if (obj != null)
        {
          int num = this._tag;
          int tag = obj._tag;
          if (num == tag)
          {
            switch (this.Tag)
            {
              case 0:
              {
                ProbeOutcome.Found found = (ProbeOutcome.Found)this;
                ProbeOutcome.Found found2 = (ProbeOutcome.Found)obj;
                FSharpList<FSharpList<Tuple<string, string>>> item = found.item;
                FSharpList<FSharpList<Tuple<string, string>>> item2 = found2.item;
                return item.Equals(item2, comp);
              }
              case 2:
              {
                ProbeOutcome.Failed failed = (ProbeOutcome.Failed)this;
                ProbeOutcome.Failed failed2 = (ProbeOutcome.Failed)obj;
                return string.Equals(failed.item, failed2.item);
              }
              case 3:
              {
                ProbeOutcome.Unsupported unsupported = (ProbeOutcome.Unsupported)this;
                ProbeOutcome.Unsupported unsupported2 = (ProbeOutcome.Unsupported)obj;
                return string.Equals(unsupported.item, unsupported2.item);
              }
              default:
                return true;
            }
          }
          return false;
        }
        return false;
      }
      return obj == null;
    }

    public bool Equals(object obj, IEqualityComparer comp)
    {
      // An argument that is null or not a ProbeOutcome gives false without calling
      // StructurallyEquals.
      ProbeOutcome probeOutcome = obj as ProbeOutcome;
      if (probeOutcome != null)
      {
        return this.StructurallyEquals(probeOutcome, comp);
      }
      return false;
    }

    /// <summary>
    /// Same case-then-payload test as StructurallyEquals, but Found lists use F#'s built-in generic
    /// equality instead of a supplied comparer.
    /// </summary>
    public bool Equals(ProbeOutcome obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          int num = this._tag;
          int tag = obj._tag;
          if (num == tag)
          {
            switch (this.Tag)
            {
              case 0:
              {
                ProbeOutcome.Found found = (ProbeOutcome.Found)this;
                ProbeOutcome.Found found2 = (ProbeOutcome.Found)obj;
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<FSharpList<Tuple<string, string>>>>(found.item, found2.item);
              }
              case 2:
              {
                ProbeOutcome.Failed failed = (ProbeOutcome.Failed)this;
                ProbeOutcome.Failed failed2 = (ProbeOutcome.Failed)obj;
                return string.Equals(failed.item, failed2.item);
              }
              case 3:
              {
                ProbeOutcome.Unsupported unsupported = (ProbeOutcome.Unsupported)this;
                ProbeOutcome.Unsupported unsupported2 = (ProbeOutcome.Unsupported)obj;
                return string.Equals(unsupported.item, unsupported2.item);
              }
              default:
                // Only Empty reaches here, and any two Empty values are equal, whether or not they
                // are the shared instance.
                return true;
            }
          }
          return false;
        }
        return false;
      }
      return obj == null;
    }

    /// <summary>
    /// Sealed, so all subclasses share this; a null or foreign-typed argument returns false.
    /// </summary>
    public sealed override bool Equals(object obj)
    {
      ProbeOutcome probeOutcome = obj as ProbeOutcome;
      bool flag = probeOutcome != null;
      return flag && this.Equals(probeOutcome);
    }

    /// <summary>
    /// Tag 0 case; this class and its base tag must stay paired, since equality, hashing and
    /// comparison cast by tag.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(ProbeOutcome.FoundDebugView))]
    public sealed class Found : ProbeOutcome
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpList<FSharpList<Tuple<string, string>>> item;
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ProbeOutcome))]
      [DebuggerNonUserCode]
      internal Found(FSharpList<FSharpList<Tuple<string, string>>> item) : base(0)
      {
        this.item = item;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
      [DebuggerNonUserCode]
      public FSharpList<FSharpList<Tuple<string, string>>> Groups
      {
        [DebuggerNonUserCode]
        get
        {
          return this.item;
        }
      }
    }

    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(ProbeOutcome.FailedDebugView))]
    public sealed class Failed : ProbeOutcome
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string item;
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ProbeOutcome))]
      [DebuggerNonUserCode]
      internal Failed(string item) : base(2)
      {
        this.item = item;
      }

      [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
      [DebuggerNonUserCode]
      public string Message
      {
        [DebuggerNonUserCode]
        get
        {
          return this.item;
        }
      }
    }

    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(ProbeOutcome.UnsupportedDebugView))]
    public sealed class Unsupported : ProbeOutcome
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string item;
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ProbeOutcome))]
      [DebuggerNonUserCode]
      internal Unsupported(string item) : base(3)
      {
        this.item = item;
      }

      [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
      [DebuggerNonUserCode]
      public string Message
      {
        [DebuggerNonUserCode]
        get
        {
          return this.item;
        }
      }
    }

    /// <summary>
    /// Named by the DebuggerTypeProxy on Found, so the debugger shows Groups in place of the hidden
    /// item field.
    /// </summary>
    [SpecialName]
    internal sealed class FoundDebugView
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal ProbeOutcome.Found Source;
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ProbeOutcome))]
      [DebuggerNonUserCode]
      public FoundDebugView(ProbeOutcome.Found item)
      {
        this.Source = item;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
      [DebuggerNonUserCode]
      public FSharpList<FSharpList<Tuple<string, string>>> Groups
      {
        [DebuggerNonUserCode]
        get
        {
          return this.Source.item;
        }
      }
    }

    [SpecialName]
    internal sealed class FailedDebugView
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal ProbeOutcome.Failed Source;
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ProbeOutcome))]
      [DebuggerNonUserCode]
      public FailedDebugView(ProbeOutcome.Failed item)
      {
        this.Source = item;
      }

      [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
      [DebuggerNonUserCode]
      public string Text
      {
        [DebuggerNonUserCode]
        get
        {
          return this.Source.item;
        }
      }
    }

    [SpecialName]
    internal sealed class UnsupportedDebugView
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal ProbeOutcome.Unsupported Source;
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ProbeOutcome))]
      [DebuggerNonUserCode]
      public UnsupportedDebugView(ProbeOutcome.Unsupported item)
      {
        this.Source = item;
      }

      [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
      [DebuggerNonUserCode]
      public string Text
      {
        [DebuggerNonUserCode]
        get
        {
          return this.Source.item;
        }
      }
    }
  }
}
