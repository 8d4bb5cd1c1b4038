/*
 * Defines QrPayload, an immutable record of a counter, a render time in milliseconds and an IP
 * address string, with structural equality, ordering and hashing over those three fields.
 * Comparison and equality both walk the fields in the order counter, renderTimeMs, ipAddress and
 * stop at the first difference, while hashing mixes them in the reverse order. Null payloads and
 * null addresses are handled without throwing: a null payload sorts below any non-null one, and a
 * null address hashes as 0. The two typed equality overloads treat NaN render times differently,
 * as noted on each.
 */
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;
using static Microsoft.FSharp.Core.LanguagePrimitives;
using static Microsoft.FSharp.Core.Operators;
using static Microsoft.FSharp.Core.PrintfModule;

namespace Renvato.Tests.Vdi
{
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static partial class QrDecoder
  {
    /// <summary>
    /// Sealed, with all state set once in the constructor and exposed only through getters, so a
    /// payload's hash cannot change while it is used as a set member or dictionary key.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class QrPayload : global::System.IEquatable<global::Renvato.Tests.Vdi.QrDecoder.QrPayload>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.Tests.Vdi.QrDecoder.QrPayload>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal int counter;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal double renderTimeMs;

      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string ipAddress;

      /// <summary>
      /// Stores the three values exactly as given, with no range or format checks, so ipAddress may
      /// be null. DynamicDependency keeps the fields and properties when trimming, so
      /// reflection-based printing such as ToString still finds them.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Tests.Vdi.QrDecoder.QrPayload))]
      public QrPayload(int counter, double renderTimeMs, string ipAddress)
      {
        this.counter = counter;
        this.renderTimeMs = renderTimeMs;
        this.ipAddress = ipAddress;
      }

      /// <summary>
      /// The Field indexes 0, 1 and 2 record declaration order for F# reflection over the record.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public int Counter
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.counter;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public double RenderTimeMs
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.renderTimeMs;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public string IpAddress
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return this.ipAddress;
        }
      }

      /// <summary>
      /// %+A prints the record's field names and values after the literal prefix "QrPayload ", so
      /// the output is meant for display and test messages, not for parsing.
      /// </summary>
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<global::Renvato.Tests.Vdi.QrDecoder.QrPayload, string>>(new PrintfFormat<FSharpFunc<global::Renvato.Tests.Vdi.QrDecoder.QrPayload, string>, Unit, string, string, global::Renvato.Tests.Vdi.QrDecoder.QrPayload>("QrPayload %+A")).Invoke(this);
      }

      /// <summary>
      /// Orders by counter, then renderTimeMs, then ipAddress. A non-null payload is greater than
      /// null, and two nulls are equal. The counter uses (a &gt; b) - (a &lt; b), so 3 against 7
      /// gives 0 - 1 = -1; unlike a - b, this cannot overflow for values near int.MinValue.
      /// </summary>
      public int CompareTo(global::Renvato.Tests.Vdi.QrDecoder.QrPayload obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            IComparer comparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
            int leftCounter = this.counter;
            int rightCounter = obj.counter;
            int order = ((leftCounter > rightCounter ? 1 : 0) - (leftCounter < rightCounter ? 1 : 0));
            if (order < 0)
            {
              return order;
            }
            else
            {
              if (order > 0)
              {
                return order;
              }
              else
              {
                comparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                double leftTime = this.renderTimeMs;
                double rightTime = obj.renderTimeMs;
                int timeOrder;
                // The <, > and == tests cover every ordinary double. Only when one side is NaN do
                // all three fail, leaving the generic comparer to decide.
                if (leftTime < rightTime)
                {
                  timeOrder = -1;
                }
                else
                {
                  if (leftTime > rightTime)
                  {
                    timeOrder = 1;
                  }
                  else
                  {
                    if (leftTime == rightTime)
                    {
                      timeOrder = 0;
                    }
                    else
                    {
                      timeOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comparer, leftTime, rightTime);
                    }
                  }
                }
                order = timeOrder;
                if (order < 0)
                {
                  return order;
                }
                else
                {
                  if (order > 0)
                  {
                    return order;
                  }
                  else
                  {
                    comparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    return string.CompareOrdinal(this.ipAddress, obj.ipAddress);
                  }
                }
              }
            }
          }
          else
          {
            return 1;
          }
        }
        else
        {
          if (obj != null)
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
      /// The cast accepts null, which then compares as a null payload and yields 1. Any other type
      /// throws InvalidCastException.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((global::Renvato.Tests.Vdi.QrDecoder.QrPayload)obj);
      }

      /// <summary>
      /// Mirrors CompareTo(QrPayload), but hands the NaN case to the supplied comp instead of the
      /// default comparer.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        global::Renvato.Tests.Vdi.QrDecoder.QrPayload other = (global::Renvato.Tests.Vdi.QrDecoder.QrPayload)obj;
        if (this != null)
        {
          if ((global::Renvato.Tests.Vdi.QrDecoder.QrPayload)obj != null)
          {
            int leftCounter = this.counter;
            int rightCounter = other.counter;
            int order = ((leftCounter > rightCounter ? 1 : 0) - (leftCounter < rightCounter ? 1 : 0));
            if (order < 0)
            {
              return order;
            }
            else
            {
              if (order > 0)
              {
                return order;
              }
              else
              {
                double leftTime = this.renderTimeMs;
                double rightTime = other.renderTimeMs;
                int timeOrder;
                if (leftTime < rightTime)
                {
                  timeOrder = -1;
                }
                else
                {
                  if (leftTime > rightTime)
                  {
                    timeOrder = 1;
                  }
                  else
                  {
                    if (leftTime == rightTime)
                    {
                      timeOrder = 0;
                    }
                    else
                    {
                      timeOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, leftTime, rightTime);
                    }
                  }
                }
                order = timeOrder;
                if (order < 0)
                {
                  return order;
                }
                else
                {
                  if (order > 0)
                  {
                    return order;
                  }
                  else
                  {
                    return string.CompareOrdinal(this.ipAddress, other.ipAddress);
                  }
                }
              }
            }
          }
          else
          {
            return 1;
          }
        }
        else
        {
          if ((global::Renvato.Tests.Vdi.QrDecoder.QrPayload)obj != null)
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
      /// Mixes ipAddress first, then renderTimeMs through comp, then counter. Each step adds a
      /// constant and (hash &lt;&lt; 6) + (hash &gt;&gt; 2) of the running value. The shifts are
      /// done on uint, so &gt;&gt; 2 is a logical shift that brings in zero bits even when the
      /// running value is negative.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int hash = 0;
          int seed = -1640531527;
          string address = this.ipAddress;
          int hashCode;
          if (address == null)
          {
            // A null address contributes 0, the same as an address whose own hash happens to be 0.
            hashCode = 0;
          }
          else
          {
            hashCode = address.GetHashCode();
          }
          // hash is still 0 at this point, so the shifted terms vanish and the step reduces to
          // seed plus the address hash.
          int combined = seed + (hashCode + (int)((uint)(hash << 6) + ((uint)hash >> 2)));
          // The double is hashed through comp, so the caller's comparer decides what the render
          // time contributes.
          combined = -1640531527 + (int)((uint)global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.renderTimeMs) + ((uint)(combined << 6) + ((uint)combined >> 2)));
          return -1640531527 + (this.counter + (int)((uint)(combined << 6) + ((uint)combined >> 2)));
        }
        else
        {
          return 0;
        }
      }

      /// <summary>
      /// Routes through the comparer overload with the default equality comparer, so both hash
      /// entry points give the same result.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Compares counter, then renderTimeMs with ==, then ipAddress with string.Equals, which is
      /// ordinal and treats two null addresses as equal. Because == is false whenever either side
      /// is NaN, two payloads with NaN render times are unequal on this path. Two null payloads are
      /// equal; null against non-null is not.
      /// </summary>
      public bool Equals(global::Renvato.Tests.Vdi.QrDecoder.QrPayload obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (this.counter == obj.counter)
            {
              if (this.renderTimeMs == obj.renderTimeMs)
              {
                return string.Equals(this.ipAddress, obj.ipAddress);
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
          return !(obj != null);
        }
      }

      /// <summary>
      /// Runs the type test first, so null or another type returns false instead of throwing.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        global::Renvato.Tests.Vdi.QrDecoder.QrPayload self = this;
        if (obj is global::Renvato.Tests.Vdi.QrDecoder.QrPayload other)
        {
          return self.Equals(other, comp);
        }
        else
        {
          return false;
        }
      }

      /// <summary>
      /// The IEquatable path, checking the same fields in the same order as the comparer overload.
      /// </summary>
      public bool Equals(global::Renvato.Tests.Vdi.QrDecoder.QrPayload obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (this.counter == obj.counter)
            {
              double leftTime = this.renderTimeMs;
              double rightTime = obj.renderTimeMs;
              bool timesEqual;
              if (leftTime == rightTime)
              {
                timesEqual = true;
              }
              else
              {
                // x != x is true only for NaN, so this branch makes NaN equal NaN. Both NaN gives
                // !(false) = true, and NaN against 1.0 gives !(true) = false. 1.0 against NaN
                // skips this branch and gives false.
                if (leftTime != leftTime)
                {
                  timesEqual = !(rightTime == rightTime);
                }
                else
                {
                  timesEqual = false;
                }
              }
              if (timesEqual)
              {
                return string.Equals(this.ipAddress, obj.ipAddress);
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
          return !(obj != null);
        }
      }

      public sealed override bool Equals(object obj)
      {
        // as yields null for a null argument or another type, and both cases return false.
        global::Renvato.Tests.Vdi.QrDecoder.QrPayload other = obj as global::Renvato.Tests.Vdi.QrDecoder.QrPayload;
        if (other != null)
        {
          return this.Equals(other);
        }
        else
        {
          return false;
        }
      }
    }
  }
}
