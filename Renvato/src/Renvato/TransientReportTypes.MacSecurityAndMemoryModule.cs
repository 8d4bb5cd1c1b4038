/*
 * Gives three report records value semantics (equality, hashing and ordering), with MemoryModule
 * and MemoryProfile also exposing immutable, JSON-mapped fields through getter-only properties set
 * once by their constructors. MacSecuritySection compares and hashes its five optional fields
 * directly, while MemoryModule and MemoryProfile check one or two leading fields inline and hand
 * the rest to helpers such as CompareMemoryModulesThen, HashMemoryModule and EqualMemoryModules.
 * The object and IComparer/IEqualityComparer overloads cast their argument and then reuse the
 * typed logic or the matching helper. In every CompareTo here, null ranks below any instance.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Newtonsoft.Json;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class TransientReportTypes
  {
    public sealed partial class MacSecuritySection : IEquatable<MacSecuritySection>, global::System.Collections.IStructuralEquatable, IComparable<MacSecuritySection>, IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Orders two sections. A null side sorts first, and two non-null sections are ranked
      /// entirely by CompareMacSecuritySections, called with a null trailing argument. Callers
      /// should rely only on the sign of the result, not its size.
      /// </summary>
      public int CompareTo(MacSecuritySection obj)
      {
        MacSecuritySection self = this;
        if (self != null)
        {
          if (obj != null)
          {
            return CompareMacSecuritySections(self, obj, null);
          }
          else
          {
            // A non-null section ranks after null, so a sort puts null entries first.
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
      /// The cast throws InvalidCastException for an object of another type. A null obj casts to
      /// null, so the typed overload returns 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((MacSecuritySection)obj);
      }
      
      /// <summary>
      /// Uses the same null ordering as the typed CompareTo, but hands the caller's IComparer to
      /// the four-argument CompareMacSecuritySections overload instead of calling the two-record
      /// one.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        // Because this is a direct cast rather than "as", a non-section argument throws here
        // before any null check runs.
        MacSecuritySection other = ((MacSecuritySection)obj);
        MacSecuritySection self = this;
        if (self != null)
        {
          if (((MacSecuritySection)obj) != null)
          {
            return CompareMacSecuritySections(comp, self, other, null);
          }
          else
          {
            return 1;
          }
        }
        else
        {
          if (((MacSecuritySection)obj) != null)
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
      /// Folds the five field hashes into one int, last declared field first. Each step adds
      /// -1640531527, the field's hash under comp, and num shifted left by 6 plus num shifted right
      /// by 2. Starting from num = 0, the first step gives -1640531527 + h(alfStealth), and the
      /// next step mixes that value into h(alfEnabled), so swapping two fields changes the result.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        MacSecuritySection self = this;
        if (self != null)
        {
          int num = 0;
          // These int sums can exceed the int range. In C#'s default unchecked context they wrap
          // instead of throwing, and >> on an int is an arithmetic shift that keeps the sign bit.
          num = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, alfStealth) + ((num << 6) + (num >> 2));
          num = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, alfEnabled) + ((num << 6) + (num >> 2));
          num = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, OptionString3) + ((num << 6) + (num >> 2));
          num = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, OptionString2) + ((num << 6) + (num >> 2));
          num = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, OptionString1) + ((num << 6) + (num >> 2));
          return num;
        }
        else
        {
          return 0;
        }
      }
      
      /// <summary>
      /// Hashes with the F# generic equality comparer over the same five fields that both Equals
      /// overloads compare, so sections that Equals finds equal get the same hash.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      
      /// <summary>
      /// Compares fields in the fixed order OptionString1, OptionString2, OptionString3,
      /// alfEnabled, alfStealth, each through comp, and returns false at the first mismatch. Two
      /// None options count as equal; None against Some does not.
      /// </summary>
      public bool Equals(MacSecuritySection obj, IEqualityComparer comp)
      {
        MacSecuritySection self = this;
        if (self != null)
        {
          if (obj != null)
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, OptionString1, obj.OptionString1) == true)
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, OptionString2, obj.OptionString2) == true)
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, OptionString3, obj.OptionString3) == true)
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, alfEnabled, obj.alfEnabled) == true)
                  {
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, alfStealth, obj.alfStealth) == true;
                  }
                  else
                    return false;
                }
                else
                  return false;
              }
              else
                return false;
            }
            else
              return false;
          }
          else
            return false;
        }
        else
          return obj == null;
      }
      
      /// <summary>
      /// An obj of another type, or null, returns false without reaching the typed overload.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        MacSecuritySection other = obj as MacSecuritySection;
        if (other != null)
        {
          return Equals(other, comp);
        }
        return false;
      }
      
      /// <summary>
      /// Uses the same field order and early exit as the comparer overload, but with F#
      /// equivalence-relation equality, which takes no comparer. For the string and bool options
      /// held here, this compares contents.
      /// </summary>
      public bool Equals(MacSecuritySection obj)
      {
        MacSecuritySection self = this;
        if (self != null)
        {
          if (obj != null)
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(OptionString1, obj.OptionString1) == true)
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(OptionString2, obj.OptionString2) == true)
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(OptionString3, obj.OptionString3) == true)
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(alfEnabled, obj.alfEnabled) == true)
                  {
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(alfStealth, obj.alfStealth) == true;
                  }
                  else
                    return false;
                }
                else
                  return false;
              }
              else
                return false;
            }
            else
              return false;
          }
          else
            return false;
        }
        else
          return obj == null;
      }
      
      /// <summary>
      /// Returns false for null or another type; otherwise it applies the comparer-free typed
      /// Equals.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        MacSecuritySection other = obj as MacSecuritySection;
        if (other != null)
        {
          return Equals(other);
        }
        return false;
      }
    }

    /// <summary>
    /// Describes one memory module as ten fields, nine of them F# options plus an array of
    /// MemoryProfile, serialised by Newtonsoft.Json under the names on its properties. Equality and
    /// ordering start with designation (and, for equality, format) inline, then continue in helper
    /// methods.
    /// </summary>
    [Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class MemoryModule : IEquatable<MemoryModule>, global::System.Collections.IStructuralEquatable, IComparable<MemoryModule>, IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Backing fields are internal, so code in the assembly can write them, but outside code can
      /// only read them through the getters. The debugger hides these fields and shows the
      /// properties instead.
      /// </summary>
      [DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<string> DesignationField;
      
      [DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<string> FormatField;
      
      [DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<string> ManufacturerField;
      
      [DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<string> PartNumberField;
      
      [DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<int> ConfiguredSpeedField;
      
      [DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<int> MaxFrequencyField;
      
      [DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<int> DataWidthField;
      
      [DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<int> TotalWidthField;
      
      [DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<bool> EccField;
      
      /// <summary>
      /// Nothing here checks this array, so it may be null or empty.
      /// </summary>
      [DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] internal TransientReportTypes.MemoryProfile[] ProfilesField;
      
      /// <summary>
      /// DynamicDependency tells the trimmer to keep all public and non-public fields and
      /// properties of this type, which Newtonsoft.Json reaches through reflection.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.TransientReportTypes.MemoryModule))]
      public MemoryModule(FSharpOption<string> designation, FSharpOption<string> format, FSharpOption<string> manufacturer, FSharpOption<string> partNumber, FSharpOption<int> configuredSpeed, FSharpOption<int> maxFrequency, FSharpOption<int> dataWidth, FSharpOption<int> totalWidth, FSharpOption<bool> ecc, TransientReportTypes.MemoryProfile[] profiles)
      {
        // Arguments are stored exactly as given, with no validation. The profiles array is kept by
        // reference, so later writes to the caller's array show through profiles.
        DesignationField = designation;
        FormatField = format;
        ManufacturerField = manufacturer;
        PartNumberField = partNumber;
        ConfiguredSpeedField = configuredSpeed;
        MaxFrequencyField = maxFrequency;
        DataWidthField = dataWidth;
        TotalWidthField = totalWidth;
        EccField = ecc;
        ProfilesField = profiles;
      }
      
      /// <summary>
      /// JsonProperty fixes the JSON key. The CompilationMapping index, running 0 to 9 across the
      /// properties, records each field's position in the record.
      /// </summary>
      [global::Newtonsoft.Json.JsonPropertyAttribute("designation")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public FSharpOption<string> designation
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return DesignationField;
        }
      }
      
      [global::Newtonsoft.Json.JsonPropertyAttribute("format")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public FSharpOption<string> format
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return FormatField;
        }
      }
      
      [global::Newtonsoft.Json.JsonPropertyAttribute("manufacturer")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public FSharpOption<string> manufacturer
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return ManufacturerField;
        }
      }
      
      [global::Newtonsoft.Json.JsonPropertyAttribute("partNumber")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public FSharpOption<string> partNumber
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return PartNumberField;
        }
      }
      
      [global::Newtonsoft.Json.JsonPropertyAttribute("configuredSpeed")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public FSharpOption<int> configuredSpeed
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return ConfiguredSpeedField;
        }
      }
      
      [global::Newtonsoft.Json.JsonPropertyAttribute("maxFrequency")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public FSharpOption<int> maxFrequency
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return MaxFrequencyField;
        }
      }
      
      [global::Newtonsoft.Json.JsonPropertyAttribute("dataWidth")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public FSharpOption<int> dataWidth
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return DataWidthField;
        }
      }
      
      [global::Newtonsoft.Json.JsonPropertyAttribute("totalWidth")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
      public FSharpOption<int> totalWidth
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return TotalWidthField;
        }
      }
      
      [global::Newtonsoft.Json.JsonPropertyAttribute("ecc")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
      public FSharpOption<bool> ecc
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return EccField;
        }
      }
      
      [global::Newtonsoft.Json.JsonPropertyAttribute("profiles")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
      public TransientReportTypes.MemoryProfile[] profiles
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return ProfilesField;
        }
      }
      
      /// <summary>
      /// Looks up a format string through ResourceDecoder.LookupString, wraps it as a PrintfFormat
      /// whose function takes a MemoryModule, and applies that function to this instance to get the
      /// text.
      /// </summary>
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TransientReportTypes.MemoryModule, string>>(new PrintfFormat<FSharpFunc<TransientReportTypes.MemoryModule, string>, Unit, string, string, TransientReportTypes.MemoryModule>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      
      /// <summary>
      /// Ranks by designation first, using the F# generic comparer, under which None sorts before
      /// any Some. A negative result returns at once; zero or positive is passed as res0 to
      /// CompareMemoryModulesThen, which decides the final value. For example, this.designation
      /// None against obj.designation Some "A" gives -1, which is returned without calling the
      /// helper.
      /// </summary>
      public int CompareTo(MemoryModule obj)
      {
        MemoryModule self = this;
        if (self != null)
        {
          if (obj != null)
          {
            int res0 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, DesignationField, obj.DesignationField);
            // Only the negative case exits early here; a positive res0 still goes to the helper
            // along with both records.
            if (res0 < 0)
            {
              return res0;
            }
            return CompareMemoryModulesThen(self, obj, res0, null);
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
      /// The cast throws for a foreign type; null becomes a null MemoryModule and ranks below this.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((MemoryModule)obj);
      }
      
      /// <summary>
      /// Mirrors CompareTo(MemoryModule), but compares designation with the caller's comp and
      /// passes comp on to CompareMemoryModulesThenWith.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        MemoryModule other = ((MemoryModule)obj);
        MemoryModule self = this;
        if (self != null)
        {
          if (((MemoryModule)obj) != null)
          {
            int res0 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, DesignationField, other.DesignationField);
            if (res0 < 0)
            {
              return res0;
            }
            return CompareMemoryModulesThenWith(comp, self, other, res0, null);
          }
          else
          {
            return 1;
          }
        }
        else
        {
          if (((MemoryModule)obj) != null)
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
      /// All field hashing is delegated to HashMemoryModule with the given comparer; a null
      /// receiver hashes to 0.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        MemoryModule self = this;
        if (self != null)
        {
          return HashMemoryModule(comp, self, null);
        }
        else
        {
          return 0;
        }
      }
      
      /// <summary>
      /// Hashes with the F# generic equality comparer, matching what the parameterless Equals path
      /// is paired with.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      
      /// <summary>
      /// Checks designation, then format, through comp, and calls EqualMemoryModulesWith only when
      /// both match, because &amp;&amp; stops at the first false. The helper takes the two records
      /// first and comp third, unlike the comparison helpers.
      /// </summary>
      public bool Equals(MemoryModule obj, IEqualityComparer comp)
      {
        MemoryModule self = this;
        if (self != null)
        {
          if (obj != null)
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, DesignationField, obj.DesignationField) == true)
            {
              return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, FormatField, obj.FormatField) == true && EqualMemoryModulesWith(self, obj, comp, null);
            }
            else
              return false;
          }
          else
            return false;
        }
        else
          return obj == null;
      }
      
      /// <summary>
      /// A foreign type or null gives false without reaching the typed overload.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        MemoryModule other = obj as MemoryModule;
        if (other != null)
        {
          return Equals(other, comp);
        }
        return false;
      }
      
      /// <summary>
      /// Unlike the comparer overload, this leaves every field check to EqualMemoryModules; the
      /// null handling is the same.
      /// </summary>
      public bool Equals(MemoryModule obj)
      {
        MemoryModule self = this;
        if (self != null)
        {
          if (obj != null)
          {
            return EqualMemoryModules(self, obj, null);
          }
          else
            return false;
        }
        else
          return obj == null;
      }
      
      /// <summary>
      /// Returns false for null or another type; otherwise it applies the typed Equals.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        MemoryModule other = obj as MemoryModule;
        if (other != null)
        {
          return Equals(other);
        }
        return false;
      }
    }

    [Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed partial class MemoryProfile : IEquatable<MemoryProfile>, global::System.Collections.IStructuralEquatable, IComparable<MemoryProfile>, IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// MemoryProfile holds one profile. profileType and profileIndex lead its ordering, frequency
      /// and casLatency are plain values that are always set, and the four timings, voltage and
      /// revision are optional.
      /// </summary>
      [DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] internal string ProfileTypeField;
      
      [DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] internal int ProfileIndexField;
      
      /// <summary>
      /// Plain doubles accept any value, including NaN and negatives; nothing here restricts them.
      /// </summary>
      [DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] internal double FrequencyField;
      
      [DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] internal double CasLatencyField;
      
      [DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<double> TRcdField;
      
      [DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<double> TRpField;
      
      [DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<double> TRasField;
      
      [DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<double> TRcField;
      
      [DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<double> VoltageField;
      
      [DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)] internal FSharpOption<int> RevisionField;
      
      /// <summary>
      /// Keeps all fields and properties of MemoryProfile through trimming, so reflection-based
      /// JSON handling still finds them.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.TransientReportTypes.MemoryProfile))]
      public MemoryProfile(string profileType, int profileIndex, double frequency, double casLatency, FSharpOption<double> tRCD, FSharpOption<double> tRP, FSharpOption<double> tRAS, FSharpOption<double> tRC, FSharpOption<double> voltage, FSharpOption<int> revision)
      {
        // Stores every argument unchanged. profileType may be null, and CompareTo then ranks it
        // before any string.
        ProfileTypeField = profileType;
        ProfileIndexField = profileIndex;
        FrequencyField = frequency;
        CasLatencyField = casLatency;
        TRcdField = tRCD;
        TRpField = tRP;
        TRasField = tRAS;
        TRcField = tRC;
        VoltageField = voltage;
        RevisionField = revision;
      }
      
      /// <summary>
      /// The JSON key and the record position index are fixed here. Reordering the indexes would
      /// change the field order this attribute reports.
      /// </summary>
      [global::Newtonsoft.Json.JsonPropertyAttribute("profileType")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public string profileType
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return ProfileTypeField;
        }
      }
      
      [global::Newtonsoft.Json.JsonPropertyAttribute("profileIndex")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public int profileIndex
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return ProfileIndexField;
        }
      }
      
      [global::Newtonsoft.Json.JsonPropertyAttribute("frequency")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public double frequency
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return FrequencyField;
        }
      }
      
      [global::Newtonsoft.Json.JsonPropertyAttribute("casLatency")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public double casLatency
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return CasLatencyField;
        }
      }
      
      [global::Newtonsoft.Json.JsonPropertyAttribute("tRCD")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public FSharpOption<double> tRCD
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return TRcdField;
        }
      }
      
      [global::Newtonsoft.Json.JsonPropertyAttribute("tRP")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public FSharpOption<double> tRP
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return TRpField;
        }
      }
      
      [global::Newtonsoft.Json.JsonPropertyAttribute("tRAS")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public FSharpOption<double> tRAS
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return TRasField;
        }
      }
      
      [global::Newtonsoft.Json.JsonPropertyAttribute("tRC")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
      public FSharpOption<double> tRC
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return TRcField;
        }
      }
      
      [global::Newtonsoft.Json.JsonPropertyAttribute("voltage")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
      public FSharpOption<double> voltage
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return VoltageField;
        }
      }
      
      [global::Newtonsoft.Json.JsonPropertyAttribute("revision")]
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
      public FSharpOption<int> revision
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return RevisionField;
        }
      }
      
      /// <summary>
      /// Looks up a format string through ResourceDecoder.LookupString, wraps it as a PrintfFormat
      /// whose function takes a MemoryProfile, and applies that function to this instance.
      /// </summary>
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TransientReportTypes.MemoryProfile, string>>(new PrintfFormat<FSharpFunc<TransientReportTypes.MemoryProfile, string>, Unit, string, string, TransientReportTypes.MemoryProfile>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      
      /// <summary>
      /// Orders by profileType using string.CompareOrdinal, then by profileIndex, and defers to
      /// CompareMemoryProfiles only on a tie in both. Ordinal comparison uses raw char codes, so
      /// "Z" sorts before "a", and a null profileType sorts before any string.
      /// </summary>
      public int CompareTo(MemoryProfile obj)
      {
        MemoryProfile self = this;
        if (self != null)
        {
          if (obj != null)
          {
            // CompareOrdinal may return any magnitude, not just -1 or 1, so only its sign matters.
            // For example, "A" against "B" is negative and is returned unchanged.
            int res0 = string.CompareOrdinal(ProfileTypeField, obj.ProfileTypeField);
            if (res0 < 0)
            {
              return res0;
            }
            else
            {
              if (res0 > 0)
              {
                return res0;
              }
              else
              {
                // Produces -1, 0 or 1 without subtracting, so values near int.MinValue or
                // int.MaxValue cannot overflow. For example, index 2 against 5 yields -1, and
                // equal indexes yield 0.
                int res1 = ProfileIndexField < obj.ProfileIndexField ? -1 : ProfileIndexField > obj.ProfileIndexField ? 1 : 0;
                if (res1 < 0)
                {
                  return res1;
                }
                if (res1 > 0)
                {
                  return res1;
                }
                // Reached only when both profileType and profileIndex tie; the rest of the
                // ordering is decided in CompareMemoryProfiles.
                return CompareMemoryProfiles(self, obj, null);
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
      /// The cast throws InvalidCastException for a foreign type; a null obj becomes a null
      /// MemoryProfile, which ranks below this.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((global::Renvato.TransientReportTypes.MemoryProfile)obj);
      }
    }
  }
}
