/*
 * Gives two F# record types value semantics for callers in C#. WebCaptureEntry gains snake_case
 * read-only aliases for its timing, header, form, message and source values, plus equality and
 * hashing that route through helpers on ApiTypes. Wifi holds an optional network name, signal
 * strength and frequency, all set once in its constructor and compared, hashed and tested for
 * equality field by field. Both types render text through F# printf with a format string fetched
 * from ResourceDecoder under the same key.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class ApiTypes{
    public sealed partial class WebCaptureEntry : System.IEquatable<WebCaptureEntry>, System.Collections.IStructuralEquatable{
        /// <summary>
        /// The number in each mapping attribute is the field's position in the record, here 16
        /// through 24. These properties only forward to the PascalCase members, so renaming or
        /// reordering them changes the field order that F# reflection reports.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 16)]
        public FSharpOption<double> t_before_request {
 [DebuggerNonUserCode] get { return this.BeforeRequestMs; }
}

        [CompilationMapping(SourceConstructFlags.Field, 17)]
        public FSharpOption<double> t_headers_sent {
 [DebuggerNonUserCode] get { return this.HeadersSentMs; }
}

        [CompilationMapping(SourceConstructFlags.Field, 18)]
        public FSharpOption<double> t_headers_received {
 [DebuggerNonUserCode] get { return this.HeadersReceivedMs; }
}

        [CompilationMapping(SourceConstructFlags.Field, 19)]
        public FSharpOption<double> t_completed {
 [DebuggerNonUserCode] get { return this.CompletedMs; }
}

        [CompilationMapping(SourceConstructFlags.Field, 20)]
        public Dictionary<string, string> request_headers {
 [DebuggerNonUserCode] get { return this.RequestHeaders; }
}

        [CompilationMapping(SourceConstructFlags.Field, 21)]
        public Dictionary<string, string> response_headers {
 [DebuggerNonUserCode] get { return this.ResponseHeaders; }
}

        [CompilationMapping(SourceConstructFlags.Field, 22)]
        public Dictionary<string, string> form_params {
 [DebuggerNonUserCode] get { return this.FormParams; }
}

        [CompilationMapping(SourceConstructFlags.Field, 23)]
        public string message {
 [DebuggerNonUserCode] get { return this.Message; }
}

        [CompilationMapping(SourceConstructFlags.Field, 24)]
        public string source {
 [DebuggerNonUserCode] get { return this.Source; }
}

        public override string ToString() {
 // The format string comes from ResourceDecoder by a fixed key and is applied with this record as
 // its only argument. Wifi uses the same key.
 return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<WebCaptureEntry, string>>(new PrintfFormat<FSharpFunc<WebCaptureEntry, string>, Unit, string, string, WebCaptureEntry>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
}

        public int GetHashCode(System.Collections.IEqualityComparer comp) {
 // Hashing is delegated to ApiTypes.HashWebCaptureEntry with the caller's comparer, so
 // GetHashCode() with the generic comparer and this structural overload share one path.
 return (this != null)? ApiTypes.HashWebCaptureEntry(comp, this, null) : 0;
}

        public sealed override int GetHashCode() {
 return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
}

        public bool Equals(WebCaptureEntry obj, System.Collections.IEqualityComparer comp) {
 return (this != null)? ApiTypes.EqualsWebCaptureEntryWithComparer(this, obj, comp, null) : (obj == null);
}

        public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
 // Any object that is not a WebCaptureEntry, null included, becomes null here and yields false
 // before the comparer is consulted.
 WebCaptureEntry other = obj as WebCaptureEntry;
 return (other != null) && this.Equals(other, comp);
}

        public bool Equals(WebCaptureEntry obj) {
 // Cheap checks run first: Seq, then Kind, Timestamp and the three URL parts by ordinal string
 // comparison. Only if all of them match does the structural helper compare the remaining fields,
 // so a differing Seq short-circuits everything.
 return (this != null)? (obj != null && this.Seq == obj.Seq && string.Equals(this.Kind, obj.Kind) && string.Equals(this.Timestamp, obj.Timestamp) && string.Equals(this.UrlDomain, obj.UrlDomain) && string.Equals(this.UrlPath, obj.UrlPath) && string.Equals(this.UrlQuery, obj.UrlQuery) && ApiTypes.EqualsWebCaptureEntryStructural(this, obj, null)) : (obj == null);
}

        public sealed override bool Equals(object obj) {
 // The as-cast turns a foreign type into null, which Equals(WebCaptureEntry) answers with false.
 return this.Equals(obj as WebCaptureEntry);
}
    }

    /// <summary>
    /// Immutable record of one wireless network reading. Every field is an F# option, so an absent
    /// value is None rather than a sentinel number or empty string.
    /// </summary>
    [System.Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Wifi : System.IEquatable<Wifi>, System.Collections.IStructuralEquatable, System.IComparable<Wifi>, System.IComparable, System.Collections.IStructuralComparable{
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public FSharpOption<string> Ssid {
 [DebuggerNonUserCode] get { return this.ssidName; }
}

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpOption<double> signal_strength {
 [DebuggerNonUserCode] get { return this.signalLevel; }
}

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<double> frequency_ghz {
 [DebuggerNonUserCode] get { return this.frequency2; }
}

        /// <summary>
        /// Backing fields are set only by the constructor and hidden from the debugger, so each
        /// value appears once, under its property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> ssidName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> signalLevel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> frequency2;

        /// <summary>
        /// DynamicDependency keeps every field and property of Wifi from being trimmed away, since
        /// reflection over the record needs them.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Wifi))]
        public Wifi(FSharpOption<string> ssid, FSharpOption<double> signal_strength, FSharpOption<double> frequency_ghz) {
 this.ssidName = ssid;
 this.signalLevel = signal_strength;
 this.frequency2 = frequency_ghz;
}

        public override string ToString() {
 return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Wifi, string>>(new PrintfFormat<FSharpFunc<Wifi, string>, Unit, string, string, Wifi>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
}

        /// <summary>
        /// Ordering is lexicographic: Ssid first, then signal strength, then frequency, and the
        /// first nonzero comparison decides. F# generic comparison ranks None below any Some, so an
        /// Ssid of None against Some "a" gives a negative result whatever the other fields hold.
        /// </summary>
        public int CompareTo(Wifi obj) {
 if (this == null) return (obj == null)? 0 : (-1);
 if (obj == null) return 1;
 int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.ssidName, obj.ssidName);
 if (result != 0) return result;
 result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, this.signalLevel, obj.signalLevel);
 if (result != 0) return result;
 return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, this.frequency2, obj.frequency2);
}

        public int CompareTo(object obj) {
 // A non-Wifi argument makes the cast throw InvalidCastException, while null passes the cast and
 // CompareTo(Wifi) returns 1 for it.
 return this.CompareTo((Wifi)obj);
}

        /// <summary>
        /// Same order as CompareTo(Wifi), but each field goes through the supplied comparer instead
        /// of the generic one.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp) {
 Wifi other = (Wifi)obj;
 if (this == null) return (other == null)? 0 : (-1);
 if (other == null) return 1;
 int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.ssidName, other.ssidName);
 if (result != 0) return result;
 result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, this.signalLevel, other.signalLevel);
 if (result != 0) return result;
 return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, this.frequency2, other.frequency2);
}

        public int GetHashCode(System.Collections.IEqualityComparer comp) {
 if (this == null) return 0;
 int hash = 0;
 // Fields are mixed in reverse order of comparison: frequency, then signal, then Ssid. Each step
 // adds a fixed constant, the field hash, and the running hash shifted left six plus shifted right
 // two. Starting at 0, the first step is just the constant plus the frequency hash. Arithmetic
 // wraps silently on overflow.
 hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, this.frequency2) + ((hash << 6) + (hash >> 2)));
 hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, this.signalLevel) + ((hash << 6) + (hash >> 2)));
 hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.ssidName) + ((hash << 6) + (hash >> 2)));
 return hash;
}

        public sealed override int GetHashCode() {
 return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
}

        public bool Equals(Wifi obj, System.Collections.IEqualityComparer comp) {
 // Equality with a comparer checks the three fields in order and stops at the first mismatch. Its
 // outcome for NaN doubles follows the comparer passed in.
 return (this != null)? (obj != null && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.ssidName, obj.ssidName) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, this.signalLevel, obj.signalLevel) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, this.frequency2, obj.frequency2)) : (obj == null);
}

        public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
 Wifi other = obj as Wifi;
 return (other != null) && this.Equals(other, comp);
}

        public bool Equals(Wifi obj) {
 // This overload uses F# ER equality, under which a NaN signal or frequency equals another NaN.
 // Two such readings are therefore Equal here, consistent with their matching hashes.
 return (this != null)? (obj != null && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.ssidName, obj.ssidName) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(this.signalLevel, obj.signalLevel) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(this.frequency2, obj.frequency2)) : (obj == null);
}

        public sealed override bool Equals(object obj) {
 return this.Equals(obj as Wifi);
}
    }
}
