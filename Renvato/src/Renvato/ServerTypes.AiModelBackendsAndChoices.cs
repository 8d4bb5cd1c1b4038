/*
 * Immutable record types describe AI models for the server: a model's downloadable artifact, its
 * availability on one backend, a selectable model choice, and the model's full description with
 * its artifacts and targets. Each record's constructor copies its arguments into internal fields,
 * and lower-case read-only properties expose those fields. Equality checks fields in declaration
 * order and stops at the first mismatch, while hashing folds the same fields in reverse order with
 * a shift-and-add mix. Ordering and some equality and hashing are handed to static helpers on
 * ServerTypes, such as CompareBackendAvailability and HashModelChoice. No state is shared between
 * instances and no call order is needed after construction.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Reflection;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Renvato
{
  public static partial class ServerTypes
  {
    public sealed partial class AiModelArtifactInfo : global::System.IEquatable<AiModelArtifactInfo>, global::System.Collections.IStructuralEquatable, global::System.IComparable<AiModelArtifactInfo>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Folds the five artifact fields into one int, starting from IsDownloaded and ending with
      /// Filename, the reverse of the order Equals checks them in. The comparer argument is never
      /// used, because every field is a string or a primitive.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          // Each step computes num = K + (fieldHash + (num << 6) + (num >> 2)) with the same
          // constant K, so earlier fields shift into later results. For example, with IsDownloaded
          // true the first step gives K + 1 + 0 + 0 = -1640531526. Arithmetic wraps on overflow in
          // the default unchecked context, and >> on a negative num keeps the sign bit.
          int num = 0;
          // The bool enters the mix as 1 for true and 0 for false.
          num = -1640531527 + ((IsDownloaded ? 1 : 0) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (RequiredMemoryMb + ((num << 6) + (num >> 2)));
          // The 64-bit size is reduced to 32 bits by XOR-ing its low and high halves. For example,
          // SizeBytes 4294967301 has low half 5 and high half 1, so it contributes 5 ^ 1 = 4, and
          // sizes below 2^32 contribute their own value.
          long num2 = SizeBytes;
          num = -1640531527 + (((int)num2 ^ (int)(num2 >> 32)) + ((num << 6) + (num >> 2)));
          int num3 = -1640531527;
          // A null Checksum contributes 0, which agrees with string.Equals treating two nulls as
          // equal.
          object obj = Checksum;
          int num4;
          if (obj != null)
          {
            num4 = obj.GetHashCode();
          }
          else
          {
            num4 = 0;
          }

          num = num3 + (num4 + ((num << 6) + (num >> 2)));
          int num5 = -1640531527;
          // Filename is mixed in last, so it has the most direct effect on the final value. A null
          // Filename contributes 0.
          obj = Filename;
          int num6;
          if (obj != null)
          {
            num6 = obj.GetHashCode();
          }
          else
          {
            num6 = 0;
          }

          return num5 + (num6 + ((num << 6) + (num >> 2)));
        }

        return 0;
      }

      /// <summary>
      /// Uses the F# generic equality comparer, which the overload above ignores anyway, so both
      /// overloads give the same hash for the same record.
      /// </summary>
      public override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Compares Filename and Checksum ordinally with string.Equals, then the size, the memory
      /// requirement and the download flag, and returns false at the first difference. The comparer
      /// is not consulted.
      /// </summary>
      public bool Equals(AiModelArtifactInfo obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (string.Equals(Filename, obj.Filename))
            {
              if (string.Equals(Checksum, obj.Checksum))
              {
                if (SizeBytes == obj.SizeBytes)
                {
                  if (RequiredMemoryMb == obj.RequiredMemoryMb)
                  {
                    return IsDownloaded == obj.IsDownloaded;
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
      /// The as-cast turns an object of any other type into null, so comparing with a non-artifact
      /// gives false instead of throwing.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        return this.Equals(obj as AiModelArtifactInfo, comp);
      }

      /// <summary>
      /// Follows the same field order and rules as the comparer overload, so the two overloads
      /// always agree.
      /// </summary>
      public bool Equals(AiModelArtifactInfo obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (string.Equals(Filename, obj.Filename))
            {
              if (string.Equals(Checksum, obj.Checksum))
              {
                if (SizeBytes == obj.SizeBytes)
                {
                  if (RequiredMemoryMb == obj.RequiredMemoryMb)
                  {
                    return IsDownloaded == obj.IsDownloaded;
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
      /// Records of another type, and null, compare unequal here.
      /// </summary>
      public override bool Equals(object obj)
      {
        return this.Equals(obj as AiModelArtifactInfo);
      }
    }

    /// <summary>
    /// Record describing how one model is supported by one backend: a backend name, a state name,
    /// and optional format, quantization and memory figures. The F# RecordType mapping lets F#
    /// reflection treat the class as a record.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class AiModelBackendAvailability : global::System.IEquatable<AiModelBackendAvailability>, global::System.Collections.IStructuralEquatable, global::System.IComparable<AiModelBackendAvailability>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// DynamicDependency keeps every field and property of this type from being trimmed, so
      /// reflection-based code such as serializers and F# record reflection can still reach them.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AiModelBackendAvailability))]
      public AiModelBackendAvailability(string backend, string state, FSharpOption<string> format, FSharpOption<string> quant, FSharpOption<int> requiredMemoryMb, FSharpOption<int> availableMemoryMb)
      {
        // Arguments are stored as passed. No value is checked, so null strings and None options
        // are accepted.
        BackendName = backend;
        StateName = state;
        FormatOption = format;
        QuantOption = quant;
        RequiredMemory = requiredMemoryMb;
        AvailableMemory = availableMemoryMb;
      }

      /// <summary>
      /// The Field index records this property's position among the record fields; F# reflection
      /// lists record fields in this order, so changing an index changes that order.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public string backend
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return BackendName;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public string state
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return StateName;
        }
      }

      /// <summary>
      /// The four optional values are F# options, so None means "not known" as distinct from Some
      /// of a value.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public FSharpOption<string> format
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return FormatOption;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public FSharpOption<string> quant
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return QuantOption;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public FSharpOption<int> requiredMemoryMb
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return RequiredMemory;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public FSharpOption<int> availableMemoryMb
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return AvailableMemory;
        }
      }

      /// <summary>
      /// The backing fields are hidden from the debugger, so only the properties appear when
      /// inspecting. Being internal and not readonly, they can still be written by code in the same
      /// assembly.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string BackendName;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string StateName;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> FormatOption;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> QuantOption;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<int> RequiredMemory;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<int> AvailableMemory;

      public override string ToString()
      {
        // Builds an F# printf format from a string looked up through ResourceDecoder and applies
        // it to this record; AiModelChoice.ToString uses the same lookup key.
        return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<AiModelBackendAvailability, string>, Unit, string, string, AiModelBackendAvailability>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders records first by backend name and hands ties to
      /// ServerTypes.CompareBackendAvailability. Any non-null record sorts after null.
      /// </summary>
      public int CompareTo(AiModelBackendAvailability obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // CompareOrdinal compares character codes, and the result can be any negative or
            // positive int, not just -1 or 1, so callers should test only its sign. A null
            // BackendName sorts before any non-null name.
            var num = string.CompareOrdinal(BackendName, obj.BackendName);
            if (num < 0)
            {
              return num;
            }

            if (num > 0)
            {
              return num;
            }

            // The helper is called only when both backend names are ordinally equal, so it only
            // has to order the remaining fields.
            return global::Renvato.ServerTypes.CompareBackendAvailability(this, obj, null);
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
      /// The direct cast throws InvalidCastException for an object of another type; a null argument
      /// passes through and sorts before this record.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((AiModelBackendAvailability)obj);
      }

      /// <summary>
      /// Same ordering as the typed CompareTo, except that ties go to the helper variant that
      /// receives the caller's comparer.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        AiModelBackendAvailability other = (AiModelBackendAvailability)obj;
        if (this != null)
        {
          if (other != null)
          {
            var num = string.CompareOrdinal(BackendName, other.BackendName);
            if (num < 0)
            {
              return num;
            }

            if (num > 0)
            {
              return num;
            }

            return global::Renvato.ServerTypes.CompareBackendAvailabilityWithComparer(comp, this, other, null);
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
      /// Hashes fields in reverse declaration order: the four options through the F# generic hasher
      /// with the given comparer, then StateName and BackendName through string.GetHashCode.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          int num = 0;
          // GenericHashWithComparerIntrinsic hashes the option's contents, so two options holding
          // equal values give the same contribution.
          num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, AvailableMemory) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, RequiredMemory) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, QuantOption) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, FormatOption) + ((num << 6) + (num >> 2)));
          int num2 = -1640531527;
          // A null StateName or BackendName contributes 0 instead of throwing.
          object obj = StateName;
          int num3;
          if (obj != null)
          {
            num3 = obj.GetHashCode();
          }
          else
          {
            num3 = 0;
          }

          num = num2 + (num3 + ((num << 6) + (num >> 2)));
          int num4 = -1640531527;
          obj = BackendName;
          int num5;
          if (obj != null)
          {
            num5 = obj.GetHashCode();
          }
          else
          {
            num5 = 0;
          }

          return num4 + (num5 + ((num << 6) + (num >> 2)));
        }

        return 0;
      }

      /// <summary>
      /// Supplies the default F# comparer so both hashing overloads produce the same value.
      /// </summary>
      public override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// The names must match ordinally; each option is then compared with the caller's comparer.
      /// Two None values are equal, and None never equals Some.
      /// </summary>
      public bool Equals(AiModelBackendAvailability obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (string.Equals(BackendName, obj.BackendName))
            {
              if (string.Equals(StateName, obj.StateName))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, FormatOption, obj.FormatOption))
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, QuantOption, obj.QuantOption))
                  {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, RequiredMemory, obj.RequiredMemory))
                    {
                      return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, AvailableMemory, obj.AvailableMemory);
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
      /// An argument of another type becomes null through the as-cast and compares unequal.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        return this.Equals(obj as AiModelBackendAvailability, comp);
      }

      /// <summary>
      /// Same field order as the comparer overload, but the options are compared with F# ER
      /// equality and no caller comparer.
      /// </summary>
      public bool Equals(AiModelBackendAvailability obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (string.Equals(BackendName, obj.BackendName))
            {
              if (string.Equals(StateName, obj.StateName))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(FormatOption, obj.FormatOption))
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(QuantOption, obj.QuantOption))
                  {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(RequiredMemory, obj.RequiredMemory))
                    {
                      return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(AvailableMemory, obj.AvailableMemory);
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
      /// Objects of other types are unequal, not an error.
      /// </summary>
      public override bool Equals(object obj)
      {
        return this.Equals(obj as AiModelBackendAvailability);
      }
    }

    /// <summary>
    /// Record for one model option offered for selection: a key, a display name, format and
    /// quantization strings, a parameter count, a total size, a file count and a preselected flag.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class AiModelChoice : global::System.IEquatable<AiModelChoice>, global::System.Collections.IStructuralEquatable, global::System.IComparable<AiModelChoice>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Keeps every field and property for reflection when the assembly is trimmed.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AiModelChoice))]
      public AiModelChoice(string selectionKey, string displayName, string format, string quant, double paramsB, long sizeBytes, int fileCount, bool preselected)
      {
        // All eight values are stored unchanged. Nothing checks that sizeBytes or fileCount are
        // non-negative.
        Key = selectionKey;
        Name = displayName;
        ModelFormat = format;
        Quantization = quant;
        ParamBillions = paramsB;
        TotalBytes = sizeBytes;
        FilesCount = fileCount;
        IsPreselected = preselected;
      }

      /// <summary>
      /// Field index 0 puts selectionKey first in F# reflection's order of record fields; the other
      /// properties follow in index order up to 7.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public string selectionKey
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return Key;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public string displayName
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return Name;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public string format
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return ModelFormat;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public string quant
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return Quantization;
        }
      }

      /// <summary>
      /// paramsB is a double, so Equals compares it with ==, which makes 0.0 equal to -0.0 and NaN
      /// unequal to everything.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public double paramsB
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return ParamBillions;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public long sizeBytes
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return TotalBytes;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public int fileCount
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return FilesCount;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
      public bool preselected
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return IsPreselected;
        }
      }

      /// <summary>
      /// Internal backing fields, hidden from the debugger; the public properties only read them.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string Key;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string Name;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string ModelFormat;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string Quantization;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double ParamBillions;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal long TotalBytes;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int FilesCount;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool IsPreselected;

      public override string ToString()
      {
        // Formats the record through the same looked-up printf format as
        // AiModelBackendAvailability.ToString.
        return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<AiModelChoice, string>, Unit, string, string, AiModelChoice>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// All ordering, including how a null argument sorts, is decided by
      /// ServerTypes.CompareModelChoice.
      /// </summary>
      public int CompareTo(AiModelChoice obj)
      {
        if (this != null)
        {
          return global::Renvato.ServerTypes.CompareModelChoice(this, obj, null);
        }

        if (obj != null)
        {
          return -1;
        }

        return 0;
      }

      /// <summary>
      /// The cast throws InvalidCastException for an object that is not an AiModelChoice.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((AiModelChoice)obj);
      }

      /// <summary>
      /// The object is cast up front, so a wrong type throws before the helper runs. The helper
      /// receives both the original object and the cast record, along with the caller's comparer.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        AiModelChoice other = (AiModelChoice)obj;
        if (this != null)
        {
          return global::Renvato.ServerTypes.CompareModelChoiceBoxed(comp, this, obj, other, null);
        }

        if (other != null)
        {
          return -1;
        }

        return 0;
      }

      /// <summary>
      /// Hashing is handed to ServerTypes.HashModelChoice with the caller's comparer.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          return global::Renvato.ServerTypes.HashModelChoice(comp, this, null);
        }

        return 0;
      }

      /// <summary>
      /// Runs the comparer overload with the default F# comparer so the two hash paths agree.
      /// </summary>
      public override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Checks the four strings ordinally, then paramsB with ==, then the size, file count and
      /// preselected flag. A choice whose paramsB is NaN is therefore unequal even to itself here.
      /// </summary>
      public bool Equals(AiModelChoice obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (string.Equals(Key, obj.Key))
            {
              if (string.Equals(Name, obj.Name))
              {
                if (string.Equals(ModelFormat, obj.ModelFormat))
                {
                  if (string.Equals(Quantization, obj.Quantization))
                  {
                    if (ParamBillions == obj.ParamBillions)
                    {
                      if (TotalBytes == obj.TotalBytes)
                      {
                        if (FilesCount == obj.FilesCount)
                        {
                          return IsPreselected == obj.IsPreselected;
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

        return obj == null;
      }

      /// <summary>
      /// A non-choice argument becomes null and yields false.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        return this.Equals(obj as AiModelChoice, comp);
      }

      /// <summary>
      /// Returns false for a null argument; otherwise field equality is decided by
      /// ServerTypes.EqualsModelChoice.
      /// </summary>
      public bool Equals(AiModelChoice obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            return global::Renvato.ServerTypes.EqualsModelChoice(this, obj, null);
          }

          return false;
        }

        return obj == null;
      }

      /// <summary>
      /// Any other type, and null, compare unequal.
      /// </summary>
      public override bool Equals(object obj)
      {
        return this.Equals(obj as AiModelChoice);
      }
    }

    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed partial class AiModelInfo : global::System.IEquatable<AiModelInfo>, global::System.Collections.IStructuralEquatable, global::System.IComparable<AiModelInfo>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Keeps every field and property of the model description for reflection when the assembly
      /// is trimmed.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AiModelInfo))]
      public AiModelInfo(string id, string displayName, double paramsB, bool isDefault, bool defaultEnabled, FSharpOption<string> modelCardUrl, AiModelArtifactInfo[] artifacts, AiModelTargetAvailability[] targets)
      {
        // Stores all values as passed without checks. A null array or a None card URL is accepted.
        ModelId = id;
        Title = displayName;
        ParamCount = paramsB;
        DefaultFlag = isDefault;
        EnabledByDefault = defaultEnabled;
        // The model card URL is an F# option; None means the model has no card.
        CardUrl = modelCardUrl;
        // The two arrays are stored by reference, not copied, so later changes made through the
        // caller's arrays or through artifacts and targets are seen by every holder of this
        // record.
        ArtifactList = artifacts;
        TargetList = targets;
      }

      /// <summary>
      /// Field indexes 0 to 7 set the order in which F# reflection lists this record's fields,
      /// which matches the constructor's argument order.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public string id
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return ModelId;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public string displayName
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return Title;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public double paramsB
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return ParamCount;
        }
      }

      /// <summary>
      /// isDefault and defaultEnabled are two separate flags kept in different fields, so a model
      /// can have one without the other.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public bool isDefault
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return DefaultFlag;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public bool defaultEnabled
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return EnabledByDefault;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public FSharpOption<string> modelCardUrl
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return CardUrl;
        }
      }

      /// <summary>
      /// Returns the stored array itself, so a caller can replace its elements.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public AiModelArtifactInfo[] artifacts
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return ArtifactList;
        }
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
      public AiModelTargetAvailability[] targets
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return TargetList;
        }
      }

      /// <summary>
      /// Internal backing fields hidden from the debugger; the public properties only read them.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string ModelId;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string Title;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double ParamCount;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool DefaultFlag;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool EnabledByDefault;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> CardUrl;

      /// <summary>
      /// Holds the artifact and target arrays exactly as the constructor received them.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal AiModelArtifactInfo[] ArtifactList;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal AiModelTargetAvailability[] TargetList;
    }
  }
}
