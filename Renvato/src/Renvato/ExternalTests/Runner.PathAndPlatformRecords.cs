/*
 * Defines immutable value records whose equality and ordering are structural. Two instances are
 * equal when every field matches, and ordering compares fields one at a time in declaration order,
 * stopping at the first difference. PathPattern pairs a base directory and a file pattern with two
 * optional strings. PlatformCommand holds seven optional strings, and PlatformDetection combines
 * optional candidate paths, one optional PathPattern and an optional PathPattern array. The
 * constructors assign each field once and the properties only read them. Every ToString formats
 * through the same printf format string fetched from ResourceDecoder.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.Text.Json;
using FSharp.Json;
namespace Renvato.ExternalTests;

public static partial class Runner {

  public sealed partial class Metadata : IComparable, IComparable<Metadata>, IEquatable<Metadata>, IStructuralComparable, IStructuralEquatable {
    /// <summary>
    /// Checks fields in a fixed order (displayName, identifier, category2, authorName,
    /// maximumVersion, descriptionValue, categoryName, localizationMap) and returns false at the
    /// first mismatch. Plain strings go through the static String.Equals, which is ordinal and
    /// treats two nulls as equal. Option-wrapped fields use F# ER generic equality, which compares
    /// the wrapped map by its contents rather than by reference. A null argument yields false
    /// because the receiver is an instance.
    /// </summary>
    public bool Equals(Metadata obj) { if (this!=null) { if (obj!=null) { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(displayName, obj.displayName)) { if (String.Equals(identifier, obj.identifier)) { if (String.Equals(category2, obj.category2)) { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(authorName, obj.authorName)) { if (String.Equals(maximumVersion, obj.maximumVersion)) { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(descriptionValue, obj.descriptionValue)) { if (String.Equals(categoryName, obj.categoryName)) { return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Collections.FSharpMap<string, LocalizedStrings>>>(localizationMap, obj.localizationMap); } else { return false; } } else { return false; } } else { return false; } } else { return false; } } else { return false; } } else { return false; } } else { return false; } } else { return false; } } else { return !(obj!=null); } }
    /// <summary>
    /// The as-cast makes null or an object of any other type return false instead of throwing, then
    /// defers to the typed overload.
    /// </summary>
    public sealed override bool Equals(Object obj) { Metadata a = obj as Metadata; if (a!=null) return Equals(a); return false; }
  }

  /// <summary>
  /// Record ordered by base directory, then pattern, then executable, then sort. For example, ("a",
  /// "*.txt", …) sorts before ("b", "*.dll", …) whatever the later fields hold, because the base
  /// directories already differ ordinally.
  /// </summary>
  [Serializable]
  [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class PathPattern : IComparable, IComparable<PathPattern>, IEquatable<PathPattern>, IStructuralComparable, IStructuralEquatable {
    /// <summary>
    /// Compared with String.CompareOrdinal and String.Equals, so case matters: "Tools" and "tools"
    /// are different values.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string baseDirectory;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string filePattern;
    /// <summary>
    /// Optional; F# comparison puts None before any Some, so a pattern without an executable sorts
    /// ahead of one with it when the earlier fields tie.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal Microsoft.FSharp.Core.FSharpOption<string> executableOverride;
    /// <summary>
    /// Last tie-breaker in CompareTo, and the first field folded into the hash.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal Microsoft.FSharp.Core.FSharpOption<string> sortOrder;
    /// <summary>
    /// Stores the arguments as given, with no null or format checks. DynamicDependency keeps this
    /// type's public and non-public fields and properties from being removed by the trimmer.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PathPattern))]
    public PathPattern(string base_dir, string pattern, Microsoft.FSharp.Core.FSharpOption<string> executable, Microsoft.FSharp.Core.FSharpOption<string> sort) { baseDirectory = base_dir; filePattern = pattern; executableOverride = executable; sortOrder = sort; }
    /// <summary>
    /// The CompilationMapping index (0 to 3) records each property's position as a record field, in
    /// the same order as the constructor parameters.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public string base_dir { [System.Diagnostics.DebuggerNonUserCode] get { return baseDirectory; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public string pattern { [System.Diagnostics.DebuggerNonUserCode] get { return filePattern; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public Microsoft.FSharp.Core.FSharpOption<string> executable { [System.Diagnostics.DebuggerNonUserCode] get { return executableOverride; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    public Microsoft.FSharp.Core.FSharpOption<string> sort { [System.Diagnostics.DebuggerNonUserCode] get { return sortOrder; } }
    /// <summary>
    /// The format string comes from ResourceDecoder by a numeric key. The same key is used by the
    /// PlatformCommand and PlatformDetection ToString methods, so changing that resource changes
    /// all three outputs.
    /// </summary>
    public override string ToString() { return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<PathPattern,string>,Microsoft.FSharp.Core.Unit,string,string,PathPattern>(ResourceDecoder.LookupString(-1293266506))).Invoke(this); }
    /// <summary>
    /// Lexicographic comparison. Both strings use String.CompareOrdinal, which is
    /// culture-independent and case-sensitive, so "B" sorts before "a". The result can be any
    /// signed difference, so callers must test only its sign. The options are consulted only on a
    /// tie and go through F#'s GenericComparer. A null argument sorts before this instance, giving
    /// 1.
    /// </summary>
    public int CompareTo(PathPattern obj) { if (this!=null) { if (obj!=null) { int a = string.CompareOrdinal(baseDirectory, obj.baseDirectory); if (a<0) { return a; } else { if (a>0) { return a; } else { int b = string.CompareOrdinal(filePattern, obj.filePattern); if (b<0) { return b; } else { if (b>0) { return b; } else { int e = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, executableOverride, obj.executableOverride); if (e<0) { return e; } else { if (e>0) { return e; } else { return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, sortOrder, obj.sortOrder); } } } } } } } else { return 1; } } else { if (obj!=null) { return -1; } else { return 0; } } }
    /// <summary>
    /// Uses a direct cast, so an argument of another type throws InvalidCastException. Null passes
    /// through and compares as less.
    /// </summary>
    public int CompareTo(Object obj) { return CompareTo((PathPattern)obj); }
    /// <summary>
    /// Same order as the typed CompareTo, but the supplied comparer reaches only the two option
    /// fields. Base directory and pattern stay ordinal whatever comparer is passed.
    /// </summary>
    public int CompareTo(Object obj, IComparer comp) { PathPattern a = (PathPattern)obj; if (this!=null) { if ((PathPattern)obj!=null) { int b = String.CompareOrdinal(baseDirectory, a.baseDirectory); if (b<0) { return b; } else { if (b>0) { return b; } else { int c = String.CompareOrdinal(filePattern, a.filePattern); if (c<0) { return c; } else { if (c>0) { return c; } else { int e = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, executableOverride, a.executableOverride); if (e<0) { return e; } else { if (e>0) { return e; } else { return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, sortOrder, a.sortOrder); } } } } } } } else { return 1; } } else { if ((PathPattern)obj!=null) { return -1; } else { return 0; } } }
    /// <summary>
    /// Folds the fields from last to first (sortOrder, executableOverride, filePattern,
    /// baseDirectory), each step setting a = -1640531527 + (fieldHash + (a&lt;&lt;6) +
    /// (a&gt;&gt;2)). Starting from 0, the first step gives -1640531527 + hash(sortOrder), and sums
    /// wrap on overflow. Null strings contribute 0. Equal records therefore produce equal hashes
    /// under ordinal string equality.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) { if (this!=null) { int a = 0; a = -1640531527+(Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, sortOrder)+((a<<6)+(a>>2))); a = -1640531527+(Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, executableOverride)+((a<<6)+(a>>2))); a = -1640531527+(((filePattern)==null?0:(filePattern).GetHashCode())+((a<<6)+(a>>2))); a = -1640531527+(((baseDirectory)==null?0:(baseDirectory).GetHashCode())+((a<<6)+(a>>2))); return a; } else { return 0; } }
    /// <summary>
    /// Routes through F#'s GenericEqualityComparer so the parameterless hash agrees with the
    /// comparer-based overload.
    /// </summary>
    public sealed override int GetHashCode() { return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
    /// <summary>
    /// Strings are always compared with String.Equals; comp affects only the two option fields. A
    /// null argument gives false.
    /// </summary>
    public bool Equals(PathPattern obj, IEqualityComparer comp) { if (this!=null) { if (obj!=null) { if (String.Equals(baseDirectory, obj.baseDirectory)) { if (String.Equals(filePattern, obj.filePattern)) { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, executableOverride, obj.executableOverride)) { return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, sortOrder, obj.sortOrder); } else { return false; } } else { return false; } } else { return false; } } else { return false; } } else { return !(obj!=null); } }
    /// <summary>
    /// Null or a foreign type yields false rather than an exception, unlike CompareTo(Object,
    /// IComparer).
    /// </summary>
    public bool Equals(Object obj, IEqualityComparer comp) { PathPattern a = obj as PathPattern; if (a!=null) return Equals(a, comp); return false; }
    /// <summary>
    /// Same field order as the comparer overload, but the options use F# ER equality with no
    /// comparer argument.
    /// </summary>
    public bool Equals(PathPattern obj) { if (this!=null) { if (obj!=null) { if (String.Equals(baseDirectory, obj.baseDirectory)) { if (String.Equals(filePattern, obj.filePattern)) { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(executableOverride, obj.executableOverride)) { return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(sortOrder, obj.sortOrder); } else { return false; } } else { return false; } } else { return false; } } else { return false; } } else { return !(obj!=null); } }
    /// <summary>
    /// Backs object.Equals, so the record works as a dictionary key together with the overridden
    /// GetHashCode.
    /// </summary>
    public sealed override bool Equals(Object obj) { PathPattern a = obj as PathPattern; if (a!=null) return Equals(a); return false; }
  }

  /// <summary>
  /// Record of seven optional strings. Ordering looks at Label and Version directly and hands the
  /// rest to helper functions, while equality checks all seven fields inline.
  /// </summary>
  [Serializable]
  [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class PlatformCommand : IComparable, IComparable<PlatformCommand>, IEquatable<PlatformCommand>, IStructuralComparable, IStructuralEquatable {
    /// <summary>
    /// Receives the constructor's first argument, win32.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal Microsoft.FSharp.Core.FSharpOption<string> label;
    /// <summary>
    /// Receives the second argument, win64, and is exposed as Version.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal Microsoft.FSharp.Core.FSharpOption<string> version2;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal Microsoft.FSharp.Core.FSharpOption<string> architecture;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal Microsoft.FSharp.Core.FSharpOption<string> sdk;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal Microsoft.FSharp.Core.FSharpOption<string> commandLine;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal Microsoft.FSharp.Core.FSharpOption<string> arguments;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal Microsoft.FSharp.Core.FSharpOption<string> workingDirectory;
    /// <summary>
    /// Stores parameters by position: win32 goes into label, win64 into version2, nixi386 into
    /// architecture, nixamd64 into sdk, nixaarch64 into commandLine, nixppc64 into arguments and
    /// nixppc64le into workingDirectory. So reading Sdk returns the value passed as nixamd64. There
    /// are no checks, and any argument may be None.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PlatformCommand))]
    public PlatformCommand(Microsoft.FSharp.Core.FSharpOption<string> win32, Microsoft.FSharp.Core.FSharpOption<string> win64, Microsoft.FSharp.Core.FSharpOption<string> nixi386, Microsoft.FSharp.Core.FSharpOption<string> nixamd64, Microsoft.FSharp.Core.FSharpOption<string> nixaarch64, Microsoft.FSharp.Core.FSharpOption<string> nixppc64, Microsoft.FSharp.Core.FSharpOption<string> nixppc64le) { label = win32; version2 = win64; architecture = nixi386; sdk = nixamd64; commandLine = nixaarch64; arguments = nixppc64; workingDirectory = nixppc64le; }
    /// <summary>
    /// The CompilationMapping indices 0 to 6 follow the constructor order, which is also the
    /// equality order.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public Microsoft.FSharp.Core.FSharpOption<string> Label { [System.Diagnostics.DebuggerNonUserCode] get { return label; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public Microsoft.FSharp.Core.FSharpOption<string> Version { [System.Diagnostics.DebuggerNonUserCode] get { return version2; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public Microsoft.FSharp.Core.FSharpOption<string> Architecture { [System.Diagnostics.DebuggerNonUserCode] get { return architecture; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
    public Microsoft.FSharp.Core.FSharpOption<string> Sdk { [System.Diagnostics.DebuggerNonUserCode] get { return sdk; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
    public Microsoft.FSharp.Core.FSharpOption<string> CommandLine { [System.Diagnostics.DebuggerNonUserCode] get { return commandLine; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
    public Microsoft.FSharp.Core.FSharpOption<string> Arguments { [System.Diagnostics.DebuggerNonUserCode] get { return arguments; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
    public Microsoft.FSharp.Core.FSharpOption<string> WorkingDirectory { [System.Diagnostics.DebuggerNonUserCode] get { return workingDirectory; } }
    /// <summary>
    /// Shares the ResourceDecoder format key with the other records in this file.
    /// </summary>
    public override string ToString() { return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<PlatformCommand,string>,Microsoft.FSharp.Core.Unit,string,string,PlatformCommand>(ResourceDecoder.LookupString(-1293266506))).Invoke(this); }
    /// <summary>
    /// Compares label, then version2, using F#'s GenericComparer. On a tie, the result is whatever
    /// ComparePlatformCommand returns for this, obj and null. A null argument gives 1, and two
    /// nulls give 0.
    /// </summary>
    public int CompareTo(PlatformCommand obj) { if (this!=null) { if (obj!=null) { int a = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, label, obj.label); if (a<0) { return a; } else { if (a>0) { return a; } else { int b = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, version2, obj.version2); if (b<0) { return b; } else { if (b>0) { return b; } else { return ComparePlatformCommand(this, obj, null); } } } } } else { return 1; } } else { if (obj!=null) { return -1; } else { return 0; } } }
    /// <summary>
    /// A direct cast, so a non-PlatformCommand argument throws.
    /// </summary>
    public int CompareTo(Object obj) { return CompareTo((PlatformCommand)obj); }
    /// <summary>
    /// The supplied comparer is used for label and version2 and is passed on to
    /// ComparePlatformCommandWith for the remaining tie-break.
    /// </summary>
    public int CompareTo(Object obj, IComparer comp) { PlatformCommand a = (PlatformCommand)obj; if (this!=null) { if ((PlatformCommand)obj!=null) { int b = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, label, a.label); if (b<0) { return b; } else { if (b>0) { return b; } else { int c = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, version2, a.version2); if (c<0) { return c; } else { if (c>0) { return c; } else { return ComparePlatformCommandWith(comp, this, a, null); } } } } } else { return 1; } } else { if ((PlatformCommand)obj!=null) { return -1; } else { return 0; } } }
    /// <summary>
    /// The whole hash is delegated to HashPlatformCommand with the given comparer. Any change to
    /// Equals must stay consistent with that helper.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) { if (this!=null) { return HashPlatformCommand(comp, this, null); } else { return 0; } }
    /// <summary>
    /// Uses F#'s GenericEqualityComparer, matching the parameterless Equals.
    /// </summary>
    public sealed override int GetHashCode() { return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer); }
    /// <summary>
    /// Walks the fields label, version2, architecture, sdk, commandLine, arguments and
    /// workingDirectory, returning false at the first mismatch. For example, two commands differing
    /// only in workingDirectory compare all six earlier fields first.
    /// </summary>
    public bool Equals(PlatformCommand obj, IEqualityComparer comp) { if (this!=null) { if (obj!=null) { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, label, obj.label)) { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, version2, obj.version2)) { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, architecture, obj.architecture)) { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, sdk, obj.sdk)) { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, commandLine, obj.commandLine)) { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, arguments, obj.arguments)) { return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(comp, workingDirectory, obj.workingDirectory); } else { return false; } } else { return false; } } else { return false; } } else { return false; } } else { return false; } } else { return false; } } else { return false; } } else { return !(obj!=null); } }
    /// <summary>
    /// Null or a foreign type gives false.
    /// </summary>
    public bool Equals(Object obj, IEqualityComparer comp) { PlatformCommand a = obj as PlatformCommand; if (a!=null) return Equals(a, comp); return false; }
    /// <summary>
    /// Same seven-field walk, using F# ER equality without a comparer.
    /// </summary>
    public bool Equals(PlatformCommand obj) { if (this!=null) { if (obj!=null) { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(label, obj.label)) { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(version2, obj.version2)) { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(architecture, obj.architecture)) { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(sdk, obj.sdk)) { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(commandLine, obj.commandLine)) { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(arguments, obj.arguments)) { return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(workingDirectory, obj.workingDirectory); } else { return false; } } else { return false; } } else { return false; } } else { return false; } } else { return false; } } else { return false; } } else { return false; } } else { return !(obj!=null); } }
    /// <summary>
    /// Backs object.Equals through an as-cast, so it never throws on a mismatched type.
    /// </summary>
    public sealed override bool Equals(Object obj) { PlatformCommand a = obj as PlatformCommand; if (a!=null) return Equals(a); return false; }
  }

  [Serializable]
  [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed partial class PlatformDetection : IComparable, IComparable<PlatformDetection>, IEquatable<PlatformDetection>, IStructuralComparable, IStructuralEquatable {
    /// <summary>
    /// Optional list of candidate path strings. It is compared as an F# option of an array, so None
    /// and Some of an empty array are different values.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal Microsoft.FSharp.Core.FSharpOption<string[]> candidatePaths;
    /// <summary>
    /// A single optional PathPattern; its own field-by-field equality and ordering apply when
    /// wrapped values are compared.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal Microsoft.FSharp.Core.FSharpOption<PathPattern> pathPattern;
    /// <summary>
    /// An optional array of PathPattern, held independently of the single pattern above.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal Microsoft.FSharp.Core.FSharpOption<PathPattern[]> pathPatterns;
    /// <summary>
    /// Accepts any combination of the three options, including all None, without validation.
    /// DynamicDependency keeps the fields and properties from being trimmed.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PlatformDetection))]
    public PlatformDetection(Microsoft.FSharp.Core.FSharpOption<string[]> paths, Microsoft.FSharp.Core.FSharpOption<PathPattern> path_pattern, Microsoft.FSharp.Core.FSharpOption<PathPattern[]> path_patterns) { candidatePaths = paths; pathPattern = path_pattern; pathPatterns = path_patterns; }
    /// <summary>
    /// The indices 0 to 2 mirror the constructor order paths, path_pattern, path_patterns.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public Microsoft.FSharp.Core.FSharpOption<string[]> paths { [System.Diagnostics.DebuggerNonUserCode] get { return candidatePaths; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public Microsoft.FSharp.Core.FSharpOption<PathPattern> path_pattern { [System.Diagnostics.DebuggerNonUserCode] get { return pathPattern; } }
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public Microsoft.FSharp.Core.FSharpOption<PathPattern[]> path_patterns { [System.Diagnostics.DebuggerNonUserCode] get { return pathPatterns; } }
    /// <summary>
    /// Uses the same ResourceDecoder format string as PathPattern and PlatformCommand, applied to
    /// this record.
    /// </summary>
    public override string ToString() { return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<PlatformDetection,string>,Microsoft.FSharp.Core.Unit,string,string,PlatformDetection>(ResourceDecoder.LookupString(-1293266506))).Invoke(this); }
  }
}
