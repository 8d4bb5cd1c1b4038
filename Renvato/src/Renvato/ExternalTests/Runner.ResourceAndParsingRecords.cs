/*
 * Defines immutable records nested in Runner: a resource download, a file path paired with a
 * SHA-256 string, a download status, and result-parsing entries that pair a result id with a
 * pattern and an optional group. It gives them the structural equality, ordering and hashing they
 * need to serve as dictionary keys, set members and sort keys. Every comparison and equality check
 * walks the fields in a fixed order and stops at the first difference, so two records are equal
 * exactly when all their fields are. Each type has a comparer-taking overload that FSharp.Core's
 * generic comparison and equality can call with their own comparer, and a plain overload that
 * supplies FSharp.Core's default. Where hashes are computed here, they fold the field hashes in
 * reverse field order through one shift-and-add mixing step, and ToString formats through an F#
 * printf format fetched from ResourceDecoder.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Collections;
using static Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicOperators;

namespace Renvato.ExternalTests {
  public static partial class Runner {
    public sealed partial class ResourceDownload : IEquatable<ResourceDownload>, IStructuralEquatable, IComparable<ResourceDownload>, IComparable, IStructuralComparable {
      /// <summary>
      /// Delegates to the comparer-taking overload with FSharp.Core's GenericEqualityComparer, so
      /// the plain hash and the structural hash agree; it must stay consistent with the seven-field
      /// Equals below.
      /// </summary>
      public sealed override int GetHashCode() {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      
      /// <summary>
      /// Structural equality for when a ResourceDownload is nested in another structure. The three
      /// strings use ordinal String.Equals and Size uses ==; comp is passed down only to the last
      /// three fields.
      /// </summary>
      public bool Equals(ResourceDownload obj, IEqualityComparer comp) {
        // Encodes which side is null: 0 when both are non-null or both null, 1 when only obj is
        // null, -1 when only this is null. Only 0 goes on to the field checks, so a null obj gives
        // false.
        int projectionEquality = this is null
          ? (((object)obj is null) ? 0 : -1)
          : (((object)obj is null) ? 1 : 0);
        switch (projectionEquality) {
          case 0: {
            // Reference identity short-circuits the field walk, so a record is equal to itself
            // without reading any field.
            if (Object.ReferenceEquals(this, obj)) {
              return true;
            }
            // Fields are checked in the order Name, Url, Destination, Size, Resumable, Mirror,
            // Platform. The first mismatch returns false without evaluating the rest.
            if (String.Equals(this.Name, obj.Name)) {
              if (String.Equals(this.Url, obj.Url)) {
                if (String.Equals(this.Destination, obj.Destination)) {
                  if (this.Size == obj.Size) {
                    // From here the fields go through FSharp.Core generic equality with the
                    // caller's comparer instead of ==, so structured values are compared by
                    // content rather than by reference.
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.Resumable, obj.Resumable)) {
                      if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.Mirror, obj.Mirror)) {
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.Platform, obj.Platform);
                      }
                      else {
                        return false;
                      }
                    }
                    else {
                      return false;
                    }
                  }
                  else {
                    return false;
                  }
                }
                else {
                  return false;
                }
              }
              else {
                return false;
              }
            }
            else {
              return false;
            }
          }
          // Reached when exactly one side is null.
          default: {
            return false;
          }
        }
      }
      
      /// <summary>
      /// IStructuralEquatable entry point: a null or differently typed obj yields false rather than
      /// an exception, and the typed overload does the work.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) {
        int num = (this is null) ? 0 : 1;
        int num2 = (!(obj is null) && obj is ResourceDownload) ? 1 : 0;
        if ((num != 0) && (num2 != 0)) {
          return Equals((ResourceDownload)obj, comp);
        }
        return false;
      }
      
      /// <summary>
      /// IEquatable overload with no comparer: same field order and short-circuiting as above, but
      /// the last three fields use FSharp.Core's ER generic equality.
      /// </summary>
      public bool Equals(ResourceDownload obj) {
        int projectionEquality = this is null
          ? (((object)obj is null) ? 0 : -1)
          : (((object)obj is null) ? 1 : 0);
        switch (projectionEquality) {
          case 0: {
            if (Object.ReferenceEquals(this, obj)) {
              return true;
            }
            if (String.Equals(this.Name, obj.Name)) {
              if (String.Equals(this.Url, obj.Url)) {
                if (String.Equals(this.Destination, obj.Destination)) {
                  if (this.Size == obj.Size) {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.Resumable, obj.Resumable)) {
                      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.Mirror, obj.Mirror)) {
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.Platform, obj.Platform);
                      }
                      else {
                        return false;
                      }
                    }
                    else {
                      return false;
                    }
                  }
                  else {
                    return false;
                  }
                }
                else {
                  return false;
                }
              }
              else {
                return false;
              }
            }
            else {
              return false;
            }
          }
          default: {
            return false;
          }
        }
      }
      
      /// <summary>
      /// Routes through the typed IEquatable overload, so dictionary and HashSet lookups with the
      /// default comparer use the seven-field check.
      /// </summary>
      public sealed override bool Equals(object obj) {
        return !(obj is null) && obj is ResourceDownload && Equals((ResourceDownload)obj);
      }
    }
    /// <summary>
    /// Record pairing a file path with its SHA-256 string. Ordering is by path, then by digest,
    /// both ordinal; equality needs both strings to match exactly, case included.
    /// </summary>
    [Serializable()]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ResourceFile : IEquatable<ResourceFile>, IStructuralEquatable, IComparable<ResourceFile>, IComparable, IStructuralComparable {
      /// <summary>
      /// Backing fields are hidden from the debugger; the path and sha256 properties below expose
      /// them.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string filePath;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string fileSha256;
      
      /// <summary>
      /// DynamicDependency keeps this type's fields and properties whenever trimming keeps the
      /// constructor, so reflection-based formatting such as ToString can still find them.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ResourceFile))]
      public ResourceFile(string path, string sha256) {
        // No validation: null or empty strings are stored as given, and the comparison and hashing
        // below accept null.
        this.filePath = path;
        this.fileSha256 = sha256;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public string path {
        [DebuggerNonUserCode()]
        get {
          return this.filePath;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public string sha256 {
        [DebuggerNonUserCode()]
        get {
          return this.fileSha256;
        }
      }
      
      /// <summary>
      /// The printf format text comes from ResourceDecoder.LookupString. All four record types here
      /// use the same key, so changing that entry changes all of their ToString output.
      /// </summary>
      public override string ToString() {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ResourceFile, string>>(new PrintfFormat<FSharpFunc<ResourceFile, string>, Unit, string, string, ResourceFile>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      
      /// <summary>
      /// Uses ordinal (UTF-16 code unit) comparison, so the order does not depend on culture, and a
      /// null string sorts before any non-null one.
      /// </summary>
      public int CompareTo(ResourceFile obj) {
        // Same null encoding as the equality methods: a non-null instance compared with null
        // returns 1, so null sorts first.
        int projectionComparison = this is null
          ? (obj is null ? 0 : -1)
          : (obj is null ? 1 : 0);
        switch (projectionComparison) {
          case 0: {
            if (Object.ReferenceEquals(this, obj)) {
              return 0;
            }
            // Only the sign is meaningful. CompareOrdinal can return any magnitude, and callers
            // should not depend on it.
            int comparison = String.CompareOrdinal(this.filePath, obj.filePath);
            if (comparison < 0) {
              return comparison;
            }
            if (comparison > 0) {
              return comparison;
            }
            return String.CompareOrdinal(this.fileSha256, obj.fileSha256);
          }
          // Returns the encoding itself, 1 or -1, so a null operand alone decides the order.
          default: {
            return projectionComparison;
          }
        }
      }
      
      /// <summary>
      /// The cast means an argument of another type throws InvalidCastException, while a null
      /// argument casts to null and the result is 1.
      /// </summary>
      public int CompareTo(object obj) {
        return CompareTo((ResourceFile)obj);
      }
      
      /// <summary>
      /// Same ordering as CompareTo(ResourceFile). comp goes unused because both fields are strings
      /// compared ordinally.
      /// </summary>
      public int CompareTo(object obj, IComparer comp) {
        ResourceFile resourceFile = (ResourceFile)obj;
        int projectionComparison = this is null
          ? (resourceFile is null ? 0 : -1)
          : (resourceFile is null ? 1 : 0);
        switch (projectionComparison) {
          case 0: {
            if (Object.ReferenceEquals(this, resourceFile)) {
              return 0;
            }
            int comparison = String.CompareOrdinal(this.filePath, resourceFile.filePath);
            if (comparison < 0) {
              return comparison;
            }
            if (comparison > 0) {
              return comparison;
            }
            return String.CompareOrdinal(this.fileSha256, resourceFile.fileSha256);
          }
          default: {
            return projectionComparison;
          }
        }
      }
      
      /// <summary>
      /// Mixes field hashes in reverse field order. Each step adds the constant, the field hash,
      /// and hash shifted left by 6 plus hash shifted right by 2, wrapping on overflow.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) {
        if (this is null) {
          return 0;
        }
        int hash = 0;
        // A null digest contributes 0. For example, a null digest makes the first step -1640531527
        // + 0 + (0 + 0) = -1640531527, which then feeds the path step.
        int shaHash = (this.fileSha256 == null) ? 0 : fileSha256.GetHashCode();
        hash = -1640531527 + (shaHash + ((hash << 6) + (hash >> 2)));
        // string.GetHashCode is randomized per process on modern .NET, so these hashes must not be
        // stored or compared across runs.
        int pathHash = (this.filePath == null) ? 0 : filePath.GetHashCode();
        hash = -1640531527 + (pathHash + ((hash << 6) + (hash >> 2)));
        return hash;
      }
      
      public sealed override int GetHashCode() {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      
      /// <summary>
      /// Equal only when path and digest both match ordinally. Two null paths count as equal
      /// because static String.Equals returns true for two nulls, and comp goes unused since both
      /// fields are strings.
      /// </summary>
      public bool Equals(ResourceFile obj, IEqualityComparer comp) {
        int projectionEquality = this is null
          ? (obj is null ? 0 : -1)
          : (obj is null ? 1 : 0);
        switch (projectionEquality) {
          case 0: {
            if (Object.ReferenceEquals(this, obj)) {
              return true;
            }
            if (String.Equals(this.filePath, obj.filePath)) {
              return String.Equals(this.fileSha256, obj.fileSha256);
            }
            else {
              return false;
            }
          }
          default: {
            return false;
          }
        }
      }
      
      /// <summary>
      /// Rejects null and foreign types with false before delegating to the typed overload.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) {
        int num = (this is null) ? 0 : 1;
        int num2 = (!(obj is null) && obj is ResourceFile) ? 1 : 0;
        if ((num != 0) && (num2 != 0)) {
          return Equals((ResourceFile)obj, comp);
        }
        return false;
      }
      
      public bool Equals(ResourceFile obj) {
        int projectionEquality = this is null
          ? (obj is null ? 0 : -1)
          : (obj is null ? 1 : 0);
        switch (projectionEquality) {
          case 0: {
            if (Object.ReferenceEquals(this, obj)) {
              return true;
            }
            if (String.Equals(this.filePath, obj.filePath)) {
              return String.Equals(this.fileSha256, obj.fileSha256);
            }
            else {
              return false;
            }
          }
          default: {
            return false;
          }
        }
      }
      
      /// <summary>
      /// Goes through the typed IEquatable overload, matching the path-and-digest check used by
      /// hashing-based collections.
      /// </summary>
      public sealed override bool Equals(object obj) {
        return !(obj is null) && obj is ResourceFile && Equals((ResourceFile)obj);
      }
    }
    /// <summary>
    /// Record of a completion flag, a byte count and a list of messages. Ordering puts incomplete
    /// before complete, then fewer bytes first, then compares the message lists.
    /// </summary>
    [Serializable()]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ResourceStatus : IEquatable<ResourceStatus>, IStructuralEquatable, IComparable<ResourceStatus>, IComparable, IStructuralComparable {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly bool isComplete;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly long bytes;
      
      /// <summary>
      /// Must be non-null, because CompareTo, EqualsUsing and GetHashCode all dereference it. An
      /// empty F# list is a real object, so pass that rather than null when there are no messages.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpList<string> messages;
      
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ResourceStatus))]
      public ResourceStatus(bool isComplete, long bytes, FSharpList<string> messages) {
        this.isComplete = isComplete;
        this.bytes = bytes;
        this.messages = messages;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public bool IsComplete {
        [DebuggerNonUserCode()]
        get {
          return this.isComplete;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public long Bytes {
        [DebuggerNonUserCode()]
        get {
          return this.bytes;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public FSharpList<string> Messages {
        [DebuggerNonUserCode()]
        get {
          return this.messages;
        }
      }
      
      /// <summary>
      /// Uses the same shared format lookup as the other records' ToString.
      /// </summary>
      public override string ToString() {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ResourceStatus, string>>(new PrintfFormat<FSharpFunc<ResourceStatus, string>, Unit, string, string, ResourceStatus>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      
      /// <summary>
      /// Lexicographic order over isComplete, bytes and messages. This overload takes no comparer
      /// and compares the message lists with FSharp.Core's GenericComparer.
      /// </summary>
      public int CompareTo(ResourceStatus obj) {
        int projectionComparison = this is null
          ? (obj is null ? 0 : -1)
          : (obj is null ? 1 : 0);
        switch (projectionComparison) {
          case 0: {
            if (Object.ReferenceEquals(this, obj)) {
              return 0;
            }
            // Booleans become 0 or 1, so false sorts before true. For example, an incomplete
            // status against a complete one gives 0 - 1 = -1.
            int num = (this.isComplete ? 1 : 0) - (obj.isComplete ? 1 : 0);
            int comparison = num;
            if (comparison < 0) {
              num = comparison;
            }
            else {
              if (comparison > 0) {
                num = comparison;
              }
              else {
                // Two comparisons are subtracted instead of computing bytes - obj.bytes, which
                // could overflow and flip sign for large or negative counts. The result is always
                // -1, 0 or 1; for example, 10 vs 3 gives 1 - 0 = 1.
                num = ((this.bytes > obj.bytes) ? 1 : 0) - ((this.bytes < obj.bytes) ? 1 : 0);
                int comparison2 = num;
                if (comparison2 < 0) {
                  num = comparison2;
                }
                else {
                  if (comparison2 > 0) {
                    num = comparison2;
                  }
                  else {
                    IComparer comparer3 = LanguagePrimitives.GenericComparer;
                    FSharpList<string> fsharpList = this.messages;
                    FSharpList<string> other = obj.messages;
                    IComparer comp = comparer3;
                    // Throws explicitly when this side's list is null, since the list method below
                    // is an instance call.
                    if (fsharpList == null) {
                      throw new NullReferenceException();
                    }
                    // F# lists compare element by element, and a shorter list that is a prefix of
                    // the other sorts first, e.g. ["a"] before ["a"; "b"].
                    num = fsharpList.CompareTo(other, comp);
                  }
                }
              }
            }
            return num;
          }
          default: {
            return projectionComparison;
          }
        }
      }
      
      public int CompareTo(object obj) {
        return CompareTo((ResourceStatus)obj);
      }
      
      /// <summary>
      /// Same order as the typed overload, but it returns early at each step and passes the
      /// caller's comparer to the message-list comparison.
      /// </summary>
      public int CompareTo(object obj, IComparer comp) {
        ResourceStatus resourceStatus = (ResourceStatus)obj;
        int projectionComparison = this is null
          ? (resourceStatus is null ? 0 : -1)
          : (resourceStatus is null ? 1 : 0);
        switch (projectionComparison) {
          case 0: {
            if (Object.ReferenceEquals(this, resourceStatus)) {
              return 0;
            }
            int num = (this.isComplete ? 1 : 0) - (resourceStatus.isComplete ? 1 : 0);
            int comparison = num;
            if (comparison < 0) {
              return comparison;
            }
            if (comparison > 0) {
              return comparison;
            }
            num = ((this.bytes > resourceStatus.bytes) ? 1 : 0) - ((this.bytes < resourceStatus.bytes) ? 1 : 0);
            int comparison2 = num;
            if (comparison2 < 0) {
              return comparison2;
            }
            if (comparison2 > 0) {
              return comparison2;
            }
            FSharpList<string> fsharpList = this.messages;
            FSharpList<string> other = resourceStatus.messages;
            IComparer comp2 = comp;
            if (fsharpList == null) {
              throw new NullReferenceException();
            }
            return fsharpList.CompareTo(other, comp2);
          }
          default: {
            return projectionComparison;
          }
        }
      }
      
      /// <summary>
      /// Hashes messages with the caller's comparer first, then bytes, then isComplete, using the
      /// same mixing step as the other records.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) {
        if (this is null) {
          return 0;
        }
        int hash = 0;
        hash = -1640531527 + (this.messages.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
        // Folds the 64-bit count to 32 bits by XOR of its halves. For example, 4294967301 has low
        // half 5 and high half 1, giving 5 ^ 1 = 4.
        long length = this.bytes;
        hash = -1640531527 + (((int)length ^ (int)(length >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((this.isComplete ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        return hash;
      }
      
      public sealed override int GetHashCode() {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      
      /// <summary>
      /// Comparer-taking equality reached through Equals(object, IEqualityComparer). The flag and
      /// byte count must match exactly before the lists are compared element by element with comp.
      /// </summary>
      public bool EqualsUsing(ResourceStatus obj, IEqualityComparer comp) {
        int projectionEquality = this is null
          ? (obj is null ? 0 : -1)
          : (obj is null ? 1 : 0);
        switch (projectionEquality) {
          case 0: {
            if (Object.ReferenceEquals(this, obj)) {
              return true;
            }
            if (this.isComplete == obj.isComplete) {
              if (this.bytes == obj.bytes) {
                FSharpList<string> fsharpList = this.messages;
                FSharpList<string> other = obj.messages;
                IEqualityComparer comp2 = comp;
                if (fsharpList == null) {
                  throw new NullReferenceException();
                }
                return fsharpList.Equals(other, comp2);
              }
              else {
                return false;
              }
            }
            else {
              return false;
            }
          }
          default: {
            return false;
          }
        }
      }
      
      /// <summary>
      /// IStructuralEquatable entry point; here EqualsUsing plays the part that the typed comparer
      /// overload plays in the other records.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) {
        int num = (this is null) ? 0 : 1;
        int num2 = (!(obj is null) && obj is ResourceStatus) ? 1 : 0;
        if ((num != 0) && (num2 != 0)) {
          return EqualsUsing((ResourceStatus)obj, comp);
        }
        return false;
      }
      
      /// <summary>
      /// IEquatable overload: the same flag and byte checks, but the lists go through FSharp.Core
      /// ER generic equality with no comparer.
      /// </summary>
      public bool Equals(ResourceStatus obj) {
        int projectionEquality = this is null
          ? (obj is null ? 0 : -1)
          : (obj is null ? 1 : 0);
        switch (projectionEquality) {
          case 0: {
            if (Object.ReferenceEquals(this, obj)) {
              return true;
            }
            if (this.isComplete == obj.isComplete) {
              if (this.bytes == obj.bytes) {
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.messages, obj.messages);
              }
              else {
                return false;
              }
            }
            else {
              return false;
            }
          }
          default: {
            return false;
          }
        }
      }
      
      public sealed override bool Equals(object obj) {
        return !(obj is null) && obj is ResourceStatus && Equals((ResourceStatus)obj);
      }
    }
    /// <summary>
    /// Record pairing a method string with an array of ResultParsingItem. Ordering is by method
    /// ordinally, then by the array contents through FSharp.Core generic comparison.
    /// </summary>
    [Serializable()]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ResultParsing : IEquatable<ResultParsing>, IStructuralEquatable, IComparable<ResultParsing>, IComparable, IStructuralComparable {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string methodName;
      
      /// <summary>
      /// The constructor stores the array as given, so any later change to its elements through the
      /// results property also changes later comparisons and hash codes.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly ResultParsingItem[] resultItems;
      
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ResultParsing))]
      public ResultParsing(string method, ResultParsingItem[] results) {
        this.methodName = method;
        this.resultItems = results;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public string method {
        [DebuggerNonUserCode()]
        get {
          return this.methodName;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public ResultParsingItem[] results {
        [DebuggerNonUserCode()]
        get {
          return this.resultItems;
        }
      }
      
      public override string ToString() {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ResultParsing, string>>(new PrintfFormat<FSharpFunc<ResultParsing, string>, Unit, string, string, ResultParsing>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      
      public int CompareTo(ResultParsing obj) {
        int projectionComparison = this is null
          ? (obj is null ? 0 : -1)
          : (obj is null ? 1 : 0);
        switch (projectionComparison) {
          case 0: {
            if (Object.ReferenceEquals(this, obj)) {
              return 0;
            }
            int comparison = String.CompareOrdinal(this.methodName, obj.methodName);
            if (comparison < 0) {
              return comparison;
            }
            if (comparison > 0) {
              return comparison;
            }
            // Arrays are compared by content through FSharp.Core, which calls each item's
            // comparison, not by reference. This overload always uses GenericComparer.
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, this.resultItems, obj.resultItems);
          }
          default: {
            return projectionComparison;
          }
        }
      }
      
      public int CompareTo(object obj) {
        return CompareTo((ResultParsing)obj);
      }
      
      public int CompareTo(object obj, IComparer comp) {
        ResultParsing resultParsing = (ResultParsing)obj;
        int projectionComparison = this is null
          ? (resultParsing is null ? 0 : -1)
          : (resultParsing is null ? 1 : 0);
        switch (projectionComparison) {
          case 0: {
            if (Object.ReferenceEquals(this, resultParsing)) {
              return 0;
            }
            int comparison = String.CompareOrdinal(this.methodName, resultParsing.methodName);
            if (comparison < 0) {
              return comparison;
            }
            if (comparison > 0) {
              return comparison;
            }
            // Here the caller's comparer is passed through to the element-wise array comparison.
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, this.resultItems, resultParsing.resultItems);
          }
          default: {
            return projectionComparison;
          }
        }
      }
      
      public int GetHashCode(IEqualityComparer comp) {
        if (this is null) {
          return 0;
        }
        int hash = 0;
        // The array hash is structural, so arrays with equal items hash alike; the method string
        // follows as the second mixing step.
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.resultItems) + ((hash << 6) + (hash >> 2)));
        int methodHash = (this.methodName == null) ? 0 : methodName.GetHashCode();
        hash = -1640531527 + (methodHash + ((hash << 6) + (hash >> 2)));
        return hash;
      }
      
      public sealed override int GetHashCode() {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      
      /// <summary>
      /// The method must match ordinally before the arrays are compared element by element with
      /// comp. Arrays of different lengths are never equal.
      /// </summary>
      public bool Equals(ResultParsing obj, IEqualityComparer comp) {
        int projectionEquality = this is null
          ? (obj is null ? 0 : -1)
          : (obj is null ? 1 : 0);
        switch (projectionEquality) {
          case 0: {
            if (Object.ReferenceEquals(this, obj)) {
              return true;
            }
            if (String.Equals(this.methodName, obj.methodName)) {
              return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.resultItems, obj.resultItems);
            }
            else {
              return false;
            }
          }
          default: {
            return false;
          }
        }
      }
      
      /// <summary>
      /// Returns false for null or foreign types before delegating to the typed comparer overload.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) {
        int num = (this is null) ? 0 : 1;
        int num2 = (!(obj is null) && obj is ResultParsing) ? 1 : 0;
        if ((num != 0) && (num2 != 0)) {
          return Equals((ResultParsing)obj, comp);
        }
        return false;
      }
      
      /// <summary>
      /// Comparer-free variant: after the ordinal method check, the arrays go through FSharp.Core
      /// ER generic equality.
      /// </summary>
      public bool Equals(ResultParsing obj) {
        int projectionEquality = this is null
          ? (obj is null ? 0 : -1)
          : (obj is null ? 1 : 0);
        switch (projectionEquality) {
          case 0: {
            if (Object.ReferenceEquals(this, obj)) {
              return true;
            }
            if (String.Equals(this.methodName, obj.methodName)) {
              return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.resultItems, obj.resultItems);
            }
            else {
              return false;
            }
          }
          default: {
            return false;
          }
        }
      }
      
      public sealed override bool Equals(object obj) {
        return !(obj is null) && obj is ResultParsing && Equals((ResultParsing)obj);
      }
    }
    [Serializable()]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed partial class ResultParsingItem : IEquatable<ResultParsingItem>, IStructuralEquatable, IComparable<ResultParsingItem>, IComparable, IStructuralComparable {
      /// <summary>
      /// This field stores the constructor's result_id argument and is returned by the result_id
      /// property. The pattern argument is kept in regexPattern.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string Pattern;
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string regexPattern;
      
      /// <summary>
      /// Optional group number. FSharp.Core represents None as null, and its generic comparison
      /// places None before any Some value.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<int> MatchIndex;
      
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ResultParsingItem))]
      public ResultParsingItem(string result_id, string pattern, FSharpOption<int> group) {
        this.Pattern = result_id;
        this.regexPattern = pattern;
        this.MatchIndex = group;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public string result_id {
        [DebuggerNonUserCode()]
        get {
          return this.Pattern;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public string pattern {
        [DebuggerNonUserCode()]
        get {
          return this.regexPattern;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public FSharpOption<int> group {
        [DebuggerNonUserCode()]
        get {
          return this.MatchIndex;
        }
      }
      
      public override string ToString() {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ResultParsingItem, string>>(new PrintfFormat<FSharpFunc<ResultParsingItem, string>, Unit, string, string, ResultParsingItem>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      
      /// <summary>
      /// Orders by result_id (held in Pattern), then by pattern, both ordinal, then by group.
      /// </summary>
      public int CompareTo(ResultParsingItem obj) {
        int projectionComparison = this is null
          ? (obj is null ? 0 : -1)
          : (obj is null ? 1 : 0);
        switch (projectionComparison) {
          case 0: {
            if (Object.ReferenceEquals(this, obj)) {
              return 0;
            }
            int comparison = String.CompareOrdinal(this.Pattern, obj.Pattern);
            if (comparison < 0) {
              return comparison;
            }
            if (comparison > 0) {
              return comparison;
            }
            comparison = String.CompareOrdinal(this.regexPattern, obj.regexPattern);
            if (comparison < 0) {
              return comparison;
            }
            if (comparison > 0) {
              return comparison;
            }
            // Group is compared through FSharp.Core generic comparison, so Some values compare by
            // their integers, e.g. Some 1 before Some 2.
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, this.MatchIndex, obj.MatchIndex);
          }
          default: {
            return projectionComparison;
          }
        }
      }
      
      /// <summary>
      /// The cast means an argument of another type throws InvalidCastException instead of
      /// returning a result.
      /// </summary>
      public int CompareTo(object obj) {
        return CompareTo((ResultParsingItem)obj);
      }
      
      /// <summary>
      /// Same field order as the typed overload, but the option comparison uses the caller's
      /// comparer.
      /// </summary>
      public int CompareTo(object obj, IComparer comp) {
        ResultParsingItem resultParsingItem = (ResultParsingItem)obj;
        int projectionComparison = this is null
          ? (resultParsingItem is null ? 0 : -1)
          : (resultParsingItem is null ? 1 : 0);
        switch (projectionComparison) {
          case 0: {
            if (Object.ReferenceEquals(this, resultParsingItem)) {
              return 0;
            }
            int comparison = String.CompareOrdinal(this.Pattern, resultParsingItem.Pattern);
            if (comparison < 0) {
              return comparison;
            }
            if (comparison > 0) {
              return comparison;
            }
            comparison = String.CompareOrdinal(this.regexPattern, resultParsingItem.regexPattern);
            if (comparison < 0) {
              return comparison;
            }
            if (comparison > 0) {
              return comparison;
            }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, this.MatchIndex, resultParsingItem.MatchIndex);
          }
          default: {
            return projectionComparison;
          }
        }
      }
    }
  }
}
