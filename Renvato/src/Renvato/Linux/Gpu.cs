/*
 * Builds a description of one display adapter from files and links under a device directory, and
 * picks that directory by matching a vendor and device id. FindGpuByIds lists candidate card
 * directories through three small function objects, chooses the first whose hex id files match,
 * and hands it to LoadGpuAt. LoadGpuAt fills each field on its own through read helpers that turn
 * a missing, empty, unreadable or unparsable source into None instead of throwing. The record is
 * immutable, and its equality, hashing and ordering all use the same five fields. No match or any
 * failure gives DefaultGpu.
 */
using System;
using System.IO;

namespace Renvato.Linux
{
  [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static class Gpu
  {
    /// <summary>
    /// Immutable result record. Every field is optional, so a record can carry some values while
    /// others stay None. Equality, hashing and comparison are structural over all five fields, so
    /// two readings of the same device with identical file contents compare equal.
    /// </summary>
    [System.Serializable]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class SysfsGpu : System.IEquatable<Gpu.SysfsGpu>, System.Collections.IStructuralEquatable, System.IComparable<Gpu.SysfsGpu>, System.IComparable, System.Collections.IStructuralComparable
    {
      /// <summary>
      /// The constructor sets these fields once and only the getters read them, so a record never
      /// changes after it is built.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal Microsoft.FSharp.Core.FSharpOption<string> name;
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal Microsoft.FSharp.Core.FSharpOption<string> driver;
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal Microsoft.FSharp.Core.FSharpOption<int> vramMb;
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal Microsoft.FSharp.Core.FSharpOption<int> speedLevel;
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal Microsoft.FSharp.Core.FSharpOption<int> revision;
      [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Gpu.SysfsGpu))]
      public SysfsGpu(Microsoft.FSharp.Core.FSharpOption<string> name, Microsoft.FSharp.Core.FSharpOption<string> driver, Microsoft.FSharp.Core.FSharpOption<int> vramMb, Microsoft.FSharp.Core.FSharpOption<int> speedLevel, Microsoft.FSharp.Core.FSharpOption<int> revision) 
      {
        this.name = name;
        this.driver = driver;
        this.vramMb = vramMb;
        this.speedLevel = speedLevel;
        this.revision = revision;
      }
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public Microsoft.FSharp.Core.FSharpOption<string> Name
      {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.name;
        }
      }
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public Microsoft.FSharp.Core.FSharpOption<string> Driver
      {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.driver;
        }
      }
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public Microsoft.FSharp.Core.FSharpOption<int> VramMb
      {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.vramMb;
        }
      }
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public Microsoft.FSharp.Core.FSharpOption<int> SpeedLevel
      {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.speedLevel;
        }
      }
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public Microsoft.FSharp.Core.FSharpOption<int> Revision
      {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.revision;
        }
      }
      /// <summary>
      /// Renders the record through a format string fetched at run time with
      /// ResourceDecoder.LookupString.
      /// </summary>
      public override string ToString()
      {
        return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<Gpu.SysfsGpu, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Gpu.SysfsGpu, string>, Microsoft.FSharp.Core.Unit, string, string, Gpu.SysfsGpu>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      /// <summary>
      /// A null other sorts this instance after it (returns 1). Otherwise CompareGpus compares the
      /// fields in declaration order.
      /// </summary>
      public int CompareTo(Gpu.SysfsGpu other)
      {
        if (other != null)
        {
          return Gpu.CompareGpus(this, other, null);
        }
        return 1;
      }
      /// <summary>
      /// The cast throws InvalidCastException for a non-record argument. A null argument reaches
      /// the typed overload and returns 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((Gpu.SysfsGpu)obj);
      }
      /// <summary>
      /// Same rule as the typed overload, but each field comparison goes through the supplied
      /// comparer instead of the default generic comparer.
      /// </summary>
      public int CompareTo(object obj, System.Collections.IComparer comparer)
      {
        Gpu.SysfsGpu other = (Gpu.SysfsGpu)obj;
        if (other != null)
        {
          return Gpu.CompareGpusWith(comparer, this, other, null);
        }
        return 1;
      }
      public int GetHashCode(System.Collections.IEqualityComparer comparer)
      {
        int num = 0;
        // Folds the fields from revision back to name. Each step adds the constant plus the field
        // hash plus shifted copies of the running value, so the order of fields changes the
        // result. It hashes the same fields that Equals compares, so equal records hash equally.
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<int>>(comparer, this.revision) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<int>>(comparer, this.speedLevel) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<int>>(comparer, this.vramMb) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comparer, this.driver) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comparer, this.name) + ((num << 6) + (num >> 2)));
        return num;
      }
      /// <summary>
      /// Uses the default generic equality comparer, which matches the plain Equals overloads.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// Compares fields in declaration order and stops at the first difference. A null other is
      /// never equal.
      /// </summary>
      public bool EqualsWithComparer(Gpu.SysfsGpu other, System.Collections.IEqualityComparer comparer)
      {
        if (other == null)
        {
          return false;
        }
        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comparer, this.name, other.name)
          && Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comparer, this.driver, other.driver)
          && Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<int>>(comparer, this.vramMb, other.vramMb)
          && Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<int>>(comparer, this.speedLevel, other.speedLevel)
          && Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<int>>(comparer, this.revision, other.revision);
      }
      /// <summary>
      /// An argument of any other type, or null, fails the as-cast and gives false.
      /// </summary>
      public bool Equals(object obj, System.Collections.IEqualityComparer comparer)
      {
        Gpu.SysfsGpu other = obj as Gpu.SysfsGpu;
        if (other != null)
        {
          return this.EqualsWithComparer(other, comparer);
        }
        return false;
      }
      public bool Equals(Gpu.SysfsGpu other)
      {
        if (other == null)
        {
          return false;
        }
        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(this.name, other.name)
          && Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(this.driver, other.driver)
          && Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<int>>(this.vramMb, other.vramMb)
          && Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<int>>(this.speedLevel, other.speedLevel)
          && Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<int>>(this.revision, other.revision);
      }
      public sealed override bool Equals(object obj)
      {
        Gpu.SysfsGpu other = obj as Gpu.SysfsGpu;
        if (other != null)
        {
          return this.Equals(other);
        }
        return false;
      }
    }
    /// <summary>
    /// FindGpuByIds returns this shared value when no device matches and when the search throws.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static Gpu.SysfsGpu DefaultGpu
    {
      get
      {
        return SysfsGpuDefaults.DefaultSysfsGpu;
      }
    }
    /// <summary>
    /// Checks for null or whitespace first because ParseSpeedLevelText calls Trim on its input and
    /// would throw on null.
    /// </summary>
    internal static Microsoft.FSharp.Core.FSharpOption<int> ParseSpeedLevel(string text)
    {
      if (string.IsNullOrWhiteSpace(text))
      {
        return null;
      }
      return Gpu.ParseSpeedLevelText(text, null);
    }
    /// <summary>
    /// Gives None when the file is missing, holds only whitespace, or reading throws, for example
    /// on a permission error or a file removed after the Exists check. Otherwise gives the text
    /// with outer whitespace removed.
    /// </summary>
    internal static Microsoft.FSharp.Core.FSharpOption<string> ReadTrimmedFile(string path)
    {
      try
      {
        if (!File.Exists(path))
        {
          return null;
        }
        string text = File.ReadAllText(path).Trim();
        if (string.IsNullOrEmpty(text))
        {
          return null;
        }
        return Microsoft.FSharp.Core.FSharpOption<string>.Some(text);
      }
      catch (Exception)
      {
        return null;
      }
    }
    /// <summary>
    /// Decimal only. "42" becomes Some 42, while "0x2a", "4.5" or text that does not fit an int
    /// gives None.
    /// </summary>
    internal static Microsoft.FSharp.Core.FSharpOption<int> ReadFileInt(string path)
    {
      Microsoft.FSharp.Core.FSharpOption<string> text = Gpu.ReadTrimmedFile(path);
      if (text == null)
      {
        return null;
      }
      int number;
      if (int.TryParse(text.Value, out number))
      {
        return Microsoft.FSharp.Core.FSharpOption<int>.Some(number);
      }
      return null;
    }
    /// <summary>
    /// Reads the file as hexadecimal. For example "1a" becomes Some 26, and any text
    /// Convert.ToInt32 rejects, such as "zz" or a value above int range, gives None.
    /// </summary>
    internal static Microsoft.FSharp.Core.FSharpOption<int> ReadHexFile(string path)
    {
      Microsoft.FSharp.Core.FSharpOption<string> text = Gpu.ReadTrimmedFile(path);
      if (text == null)
      {
        return null;
      }
      // The text is already trimmed by ReadTrimmedFile, so this second Trim has no effect on its
      // result.
      string trimmed = text.Value.Trim();
      string digits;
      // When the text starts with either of two looked-up prefixes, the first two characters are
      // dropped before parsing.
      if (trimmed.StartsWith(ResourceDecoder.LookupString(-1293361836)) || trimmed.StartsWith(ResourceDecoder.LookupString(-1293361827)))
      {
        digits = trimmed.Substring(2);
      }
      else
      {
        digits = trimmed;
      }
      try
      {
        return Microsoft.FSharp.Core.FSharpOption<int>.Some(Convert.ToInt32(digits, 16));
      }
      catch (Exception)
      {
        return null;
      }
    }
    /// <summary>
    /// Gives the last path segment of the final target after following a chain of links, or None
    /// when the path does not exist, the segment is empty, or resolving throws.
    /// </summary>
    internal static Microsoft.FSharp.Core.FSharpOption<string> ReadLinkTargetName(string path)
    {
      try
      {
        // Directory.Exists and File.Exists follow links, so a link whose target is missing counts
        // as absent here.
        if (Directory.Exists(path) || File.Exists(path))
        {
          string fileName = Path.GetFileName(Directory.ResolveLinkTarget(path, true).FullName);
          if (string.IsNullOrEmpty(fileName))
          {
            return null;
          }
          return Microsoft.FSharp.Core.FSharpOption<string>.Some(fileName);
        }
        return null;
      }
      catch (Exception)
      {
        return null;
      }
    }
    /// <summary>
    /// Gives an empty list when the root is missing or listing it throws.
    /// </summary>
    internal static Microsoft.FSharp.Collections.FSharpList<string> ListCardDevicePaths(string root)
    {
      try
      {
        if (!Directory.Exists(root))
        {
          return Microsoft.FSharp.Collections.FSharpList<string>.Empty;
        }
        // Keeps subdirectories whose names pass CardDirectoryFilter, maps each one to a child path
        // with DevicePathSelector, and keeps the child only if it exists as a directory. ToList
        // runs the lazy enumeration inside the try, so errors raised while enumerating are also
        // caught and give an empty list.
        return Microsoft.FSharp.Collections.SeqModule.ToList<string>(Microsoft.FSharp.Collections.SeqModule.Filter<string>(Gpu.DirectoryExistsFilter.Instance, Microsoft.FSharp.Collections.SeqModule.Map<string, string>(Gpu.DevicePathSelector.Instance, Microsoft.FSharp.Collections.SeqModule.Filter<string>(Gpu.CardDirectoryFilter.Instance, Directory.EnumerateDirectories(root)))));
      }
      catch (Exception)
      {
        return Microsoft.FSharp.Collections.FSharpList<string>.Empty;
      }
    }
    /// <summary>
    /// Each field is read on its own, so one missing or malformed source leaves only that field
    /// None.
    /// </summary>
    internal static Gpu.SysfsGpu LoadGpuAt(string devicePath)
    {
      Microsoft.FSharp.Core.FSharpOption<int> vramMb = null;
      Microsoft.FSharp.Core.FSharpOption<string> sizeText = Gpu.ReadTrimmedFile(Path.Combine(devicePath, ResourceDecoder.LookupString(-1293361846)));
      long bytes;
      // A size of zero or less, or text that is not a long, leaves vramMb None.
      if (sizeText != null && long.TryParse(sizeText.Value, out bytes) && bytes > 0L)
      {
        // Integer division by 1048576 rounds down to whole megabytes, so 8589934592 bytes gives
        // 8192 and 1048575 bytes gives 0.
        vramMb = Microsoft.FSharp.Core.FSharpOption<int>.Some((int)(bytes / 1048576L));
      }
      Microsoft.FSharp.Core.FSharpOption<string> name;
      try
      {
        // When devicePath is not a link, ResolveLinkTarget returns null and name stays None.
        // Otherwise name is the file name of the final target.
        FileSystemInfo target = Directory.ResolveLinkTarget(devicePath, true);
        if (target != null)
        {
          string fileName = Path.GetFileName(target.FullName);
          if (string.IsNullOrEmpty(fileName))
          {
            name = null;
          }
          else
          {
            name = Microsoft.FSharp.Core.FSharpOption<string>.Some(fileName);
          }
        }
        else
        {
          name = null;
        }
      }
      catch (Exception)
      {
        name = null;
      }
      // The driver is taken from the name of a link target, not from file contents.
      Microsoft.FSharp.Core.FSharpOption<string> driver = Gpu.ReadLinkTargetName(Path.Combine(devicePath, ResourceDecoder.LookupString(-1293362341)));
      // A missing or empty speed file gives a None speedLevel without parsing.
      Microsoft.FSharp.Core.FSharpOption<string> speedText = Gpu.ReadTrimmedFile(Path.Combine(devicePath, ResourceDecoder.LookupString(-1293362016)));
      Microsoft.FSharp.Core.FSharpOption<int> speedLevel;
      if (speedText != null)
      {
        speedLevel = Gpu.ParseSpeedLevel(speedText.Value);
      }
      else
      {
        speedLevel = null;
      }
      // Revision is read as a hex integer. Text in another form leaves it None while the other
      // fields stay set.
      return new Gpu.SysfsGpu(name, driver, vramMb, speedLevel, Gpu.ReadHexFile(Path.Combine(devicePath, ResourceDecoder.LookupString(-1293362023))));
    }
    /// <summary>
    /// Takes the first matching path in directory enumeration order, so if several cards carry the
    /// same ids, the one listed first wins.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
    public static Gpu.SysfsGpu FindGpuByIds(int vendorId, int deviceId)
    {
      try
      {
        // DeviceIdMatcher reads the id files of each candidate until one matches, and later
        // candidates are not read.
        Microsoft.FSharp.Core.FSharpOption<string> devicePath = Microsoft.FSharp.Collections.ListModule.TryFind<string>(new Gpu.DeviceIdMatcher(vendorId, deviceId), Gpu.ListCardDevicePaths(ResourceDecoder.LookupString(-1293361930)));
        if (devicePath == null)
        {
          return Gpu.DefaultGpu;
        }
        return Gpu.LoadGpuAt(devicePath.Value);
      }
      catch (Exception)
      {
        return Gpu.DefaultGpu;
      }
    }
    /// <summary>
    /// Maps 32902 to Some true and 4318 to Some false. Zero and every other vendor id give None.
    /// The result is decided by the vendor id alone.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
    public static Microsoft.FSharp.Core.FSharpOption<bool> ParseFlagValue(int vendorId, int deviceId)
    {
      if (vendorId == 32902)
      {
        return Microsoft.FSharp.Core.FSharpOption<bool>.Some(true);
      }
      if (vendorId == 0)
      {
        return null;
      }
      if (vendorId == 4318)
      {
        return Microsoft.FSharp.Core.FSharpOption<bool>.Some(false);
      }
      return null;
    }
    /// <summary>
    /// Passes the default generic comparer to CompareGpusWith.
    /// </summary>
    internal static int CompareGpus(Gpu.SysfsGpu left, Gpu.SysfsGpu right, Microsoft.FSharp.Core.Unit unit)
    {
      return Gpu.CompareGpusWith(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, left, right, unit);
    }
    /// <summary>
    /// Lexicographic order over the fields: name, then driver, vramMb, speedLevel and revision. It
    /// returns the first non-zero field result. Under F# option comparison None sorts before any
    /// Some.
    /// </summary>
    internal static int CompareGpusWith(System.Collections.IComparer comparer, Gpu.SysfsGpu left, Gpu.SysfsGpu right, Microsoft.FSharp.Core.Unit unit)
    {
      int result = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comparer, left.name, right.name);
      if (result != 0)
      {
        return result;
      }
      result = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comparer, left.driver, right.driver);
      if (result != 0)
      {
        return result;
      }
      result = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<int>>(comparer, left.vramMb, right.vramMb);
      if (result != 0)
      {
        return result;
      }
      result = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<int>>(comparer, left.speedLevel, right.speedLevel);
      if (result != 0)
      {
        return result;
      }
      return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<int>>(comparer, left.revision, right.revision);
    }
    /// <summary>
    /// Turns the leading number of a text into a level from 1 to 6. For example "16 GT/s" gives
    /// 16.0 and then Some 4.
    /// </summary>
    internal static Microsoft.FSharp.Core.FSharpOption<int> ParseSpeedLevelText(string text, Microsoft.FSharp.Core.Unit unit)
    {
      // Splitting on spaces and tabs with empty entries removed keeps only the first token as the
      // number, so any unit text after it is ignored.
      string[] parts = text.Trim().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
      if (parts.Length == 0)
      {
        return null;
      }
      double value;
      // Invariant culture makes "2.5" parse the same under any locale. A comma decimal such as
      // "2,5" does not parse and gives None.
      if (!double.TryParse(parts[0], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value))
      {
        return null;
      }
      // Checks thresholds from highest to lowest, so the first bound the value reaches sets the
      // level: 60 and up gives 6, 30 gives 5, 15 gives 4, 7 gives 3, 4 gives 2 and 2 gives 1.
      if (value >= 60.0)
      {
        return Microsoft.FSharp.Core.FSharpOption<int>.Some(6);
      }
      if (value >= 30.0)
      {
        return Microsoft.FSharp.Core.FSharpOption<int>.Some(5);
      }
      if (value >= 15.0)
      {
        return Microsoft.FSharp.Core.FSharpOption<int>.Some(4);
      }
      if (value >= 7.0)
      {
        return Microsoft.FSharp.Core.FSharpOption<int>.Some(3);
      }
      if (value >= 4.0)
      {
        return Microsoft.FSharp.Core.FSharpOption<int>.Some(2);
      }
      if (value >= 2.0)
      {
        return Microsoft.FSharp.Core.FSharpOption<int>.Some(1);
      }
      // Values below 2 give None, as do negative numbers and NaN, because every comparison with
      // NaN is false.
      return null;
    }
    /// <summary>
    /// Filters directory paths to those whose last segment has the looked-up prefix, lacks a second
    /// looked-up substring, and has an integer tail.
    /// </summary>
    [System.Serializable]
    internal sealed class CardDirectoryFilter : Microsoft.FSharp.Core.FSharpFunc<string, bool>
    {
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal CardDirectoryFilter()
      {
      }
      internal static readonly Gpu.CardDirectoryFilter Instance = new Gpu.CardDirectoryFilter();
      public override bool Invoke(string path)
      {
        string fileName = Path.GetFileName(path);
        // The substring test rejects names that would otherwise pass, before the integer check
        // runs.
        if (fileName.StartsWith(ResourceDecoder.LookupString(-1293361796)) && !fileName.Contains(ResourceDecoder.LookupString(-1293244178)))
        {
          int x;
          // Everything after the first four characters must parse as an int. A tail such as "0"
          // passes, and a tail with letters fails.
          return int.TryParse(fileName.Substring(4), out x);
        }
        return false;
      }
    }
    /// <summary>
    /// Maps a card directory to a fixed child path named by a looked-up string. The child is not
    /// checked here, so DirectoryExistsFilter runs after this.
    /// </summary>
    [System.Serializable]
    internal sealed class DevicePathSelector : Microsoft.FSharp.Core.FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal DevicePathSelector()
      {
      }
      internal static readonly Gpu.DevicePathSelector Instance = new Gpu.DevicePathSelector();
      public override string Invoke(string path)
      {
        return Path.Combine(path, ResourceDecoder.LookupString(-1293394226));
      }
    }
    /// <summary>
    /// Drops mapped paths that are not existing directories, so LoadGpuAt and DeviceIdMatcher only
    /// see paths that existed while the list was built.
    /// </summary>
    [System.Serializable]
    internal sealed class DirectoryExistsFilter : Microsoft.FSharp.Core.FSharpFunc<string, bool>
    {
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal DirectoryExistsFilter()
      {
      }
      internal static readonly Gpu.DirectoryExistsFilter Instance = new Gpu.DirectoryExistsFilter();
      public override bool Invoke(string path)
      {
        return Directory.Exists(path);
      }
    }
    /// <summary>
    /// Predicate used by FindGpuByIds. It keeps the requested vendor and device ids so the same
    /// instance can test every candidate path.
    /// </summary>
    [System.Serializable]
    internal sealed class DeviceIdMatcher : Microsoft.FSharp.Core.FSharpFunc<string, bool>
    {
      public int vendorId;
      public int deviceId;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal DeviceIdMatcher(int vendorId, int deviceId)
      {
        this.vendorId = vendorId;
        this.deviceId = deviceId;
      }
      public override bool Invoke(string p)
      {
        // Both ids are read as hex from files named by looked-up strings. If either file is
        // missing or does not parse, the candidate does not match.
        Microsoft.FSharp.Core.FSharpOption<int> fsharpOption = Gpu.ReadHexFile(Path.Combine(p, ResourceDecoder.LookupString(-1293361813)));
        Microsoft.FSharp.Core.FSharpOption<int> fsharpOption2 = Gpu.ReadHexFile(Path.Combine(p, ResourceDecoder.LookupString(-1293394226)));
        if (fsharpOption != null)
        {
          Microsoft.FSharp.Core.FSharpOption<int> fsharpOption3 = fsharpOption;
          if (fsharpOption2 != null)
          {
            Microsoft.FSharp.Core.FSharpOption<int> fsharpOption4 = fsharpOption2;
            int value = fsharpOption3.Value;
            int value_ = fsharpOption4.Value;
            // The vendor must match before the device id is considered, and both must be equal to
            // give true.
            if (value == this.vendorId)
            {
              return value_ == this.deviceId;
            }
            return false;
          }
        }
        return false;
      }
    }
  }
}
