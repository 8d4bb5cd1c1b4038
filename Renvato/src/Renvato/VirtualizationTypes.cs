/*
 * Defines the data shapes for virtual-machine findings and remote-session findings, and two
 * functions that turn vendor cases into display text. VirtualizationInfo holds a VM flag, an
 * optional VmVendor, a VirtualizationConfidence and a list of signal strings. VdiSessionInfo holds
 * the same kind of data for a remote session, plus an optional client host, client address and
 * session name. The three union types are closed sets of cases. Each case is one shared instance
 * identified by an integer tag, and equality, ordering and hashing of a union use only that tag.
 * The two records compare, equate and hash field by field in declaration order, and hand their
 * vendor and confidence fields to the unions. All display text comes from StringTable lookups by
 * integer key.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    /// <summary>
    /// A static container with no instances. It holds the two vendor-to-string functions and the
    /// nested record and union types, which callers reach as VirtualizationTypes.Name.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class VirtualizationTypes
    {
        /// <summary>
        /// Tests the vendor's case properties in turn and returns the StringTable entry of the
        /// first match. Each Is property checks one distinct tag, so at most one branch matches and
        /// the order of the tests never changes the result. UnknownVm (tag 12) has no branch of its
        /// own and falls into the final else. A null vendor throws NullReferenceException at the
        /// first property access, because nothing checks for null first. Example: VmVendor.Qemu has
        /// tag 6, so IsVMware through IsParallels are false and the IsQemu branch supplies the
        /// text.
        /// </summary>
        public static string vmVendorToString(VirtualizationTypes.VmVendor vendor)
        {
            if(vendor.IsVMware)
            {
                return StringTable.LookupString(-1293366213);
            }
            else if(vendor.IsHyperV)
            {
                return StringTable.LookupString(-1293008413);
            }
            else if(vendor.IsKvm)
            {
                return StringTable.LookupString(-1293366310);
            }
            else if(vendor.IsXen)
            {
                return StringTable.LookupString(-1293366292);
            }
            else if(vendor.IsVirtualBox)
            {
                return StringTable.LookupString(-1293008404);
            }
            else if(vendor.IsParallels)
            {
                return StringTable.LookupString(-1293366255);
            }
            else if(vendor.IsQemu)
            {
                return StringTable.LookupString(-1293366271);
            }
            else if(vendor.IsBhyve)
            {
                return StringTable.LookupString(-1293366260);
            }
            else if(vendor.IsAppleVz)
            {
                return StringTable.LookupString(-1293008419);
            }
            else if(vendor.IsAwsNitro)
            {
                // Cloud-specific cases such as AwsNitro, GcpKvm and AzureHyperV each have their
                // own key, separate from the plain hypervisor cases. So Kvm and GcpKvm, for
                // example, can render differently.
                return StringTable.LookupString(-1293008433);
            }
            else if(vendor.IsGcpKvm)
            {
                return StringTable.LookupString(-1293008578);
            }
            else if(vendor.IsAzureHyperV)
            {
                return StringTable.LookupString(-1293008597);
            }
            else
            {
                // The same key serves as the fallback in vdiVendorToString. UnknownVm here and
                // UnknownRemote there therefore render as the same text, and so would any other
                // unmatched tag.
                return StringTable.LookupString(-1293239290);
            }
        }

        /// <summary>
        /// Works like vmVendorToString, but for VdiVendor. It checks the ten named cases, tags 0 to
        /// 9, in tag order and returns the StringTable entry of the match. UnknownRemote (tag 10)
        /// reaches the shared fallback key in the else branch. As with the VM function, a null
        /// vendor throws on the first property access. Example: VdiVendor.X2Go has tag 8, so the
        /// first eight tests fail and the IsX2Go branch returns its entry.
        /// </summary>
        public static string vdiVendorToString(VirtualizationTypes.VdiVendor vendor)
        {
            if(vendor.IsRdp)
            {
                return StringTable.LookupString(-1293008615);
            }
            else if(vendor.IsCitrix)
            {
                return StringTable.LookupString(-1293008633);
            }
            else if(vendor.IsHorizon)
            {
                return StringTable.LookupString(-1293008528);
            }
            else if(vendor.IsWorkSpaces)
            {
                return StringTable.LookupString(-1293008542);
            }
            else if(vendor.IsParallelsRAS)
            {
                return StringTable.LookupString(-1293008557);
            }
            else if(vendor.IsTeradici)
            {
                return StringTable.LookupString(-1293008570);
            }
            else if(vendor.IsNiceDcv)
            {
                return StringTable.LookupString(-1293008719);
            }
            else if(vendor.IsXrdp)
            {
                return StringTable.LookupString(-1293008733);
            }
            else if(vendor.IsX2Go)
            {
                return StringTable.LookupString(-1293008722);
            }
            else if(vendor.IsNoMachine)
            {
                return StringTable.LookupString(-1293008747);
            }
            else
            {
                return StringTable.LookupString(-1293239290);
            }
        }

        /// <summary>
        /// A record describing a remote-session finding. It has seven fields, exposed through
        /// read-only properties, and its equality, ordering and hashing are structural over those
        /// fields in declaration order. The backing fields are internal and not readonly, so only
        /// code inside the assembly could write them after construction. Ordering and equality both
        /// read every field, so the constructor's arguments set what two instances compare as.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class VdiSessionInfo : IEquatable<VdiSessionInfo>, IStructuralEquatable, IComparable<VdiSessionInfo>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Backs IsRemoteSession. It is the first key in CompareTo, where false sorts before
            /// true, and the last value folded into the hash.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool RemoteSessionFlag;

            /// <summary>
            /// Backs Vendor. It is None when no vendor was named. It is compared with F# generic
            /// comparison, under which None sorts before any Some and two Some values compare by
            /// their VdiVendor tags.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<VirtualizationTypes.VdiVendor> VendorValue;

            /// <summary>
            /// Backs Confidence. It must be non-null, because CompareTo, both Equals overloads and
            /// GetHashCode call instance methods on it directly.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal VirtualizationTypes.VirtualizationConfidence ConfidenceValue;

            /// <summary>
            /// Optional client host name. A None and a Some with an empty string are different
            /// values for equality and ordering.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> ClientHostValue;

            /// <summary>
            /// Optional client address, kept as text. It is compared as a string, not as a parsed
            /// address.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> ClientAddressValue;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> SessionNameValue;

            /// <summary>
            /// Backs Signals. It must be a non-null FSharpList, because comparison, hashing and
            /// Equals(obj, comp) call methods on it; the empty list is a non-null value. Element
            /// order matters, so the same signals in a different order make the records unequal.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<string> SignalsValue;

            /// <summary>
            /// Stores each argument as given, with no validation. The DynamicDependency attribute
            /// tells trimming tools to keep this type's fields and properties whenever the
            /// constructor is kept, so reflection-based printing and serialization still find them.
            /// FSharpList and FSharpOption are immutable, so sharing the caller's references cannot
            /// change the record later.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VirtualizationTypes.VdiSessionInfo))]
            public VdiSessionInfo(bool isRemoteSession, FSharpOption<VirtualizationTypes.VdiVendor> vendor, VirtualizationTypes.VirtualizationConfidence confidence, FSharpOption<string> clientHost, FSharpOption<string> clientAddress, FSharpOption<string> sessionName, FSharpList<string> signals)
            {
                RemoteSessionFlag = isRemoteSession;
                VendorValue = vendor;
                ConfidenceValue = confidence;
                ClientHostValue = clientHost;
                ClientAddressValue = clientAddress;
                SessionNameValue = sessionName;
                SignalsValue = signals;
            }

            /// <summary>
            /// The CompilationMapping index gives this property's position as record field 0 for F#
            /// reflection. That is the same position it holds in the comparison order.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public bool IsRemoteSession
            {
                [DebuggerNonUserCode]
                get
                {
                    return RemoteSessionFlag;
                }
            }

            /// <summary>
            /// Field 1. It is None when the session's vendor was not determined, and Some
            /// UnknownRemote when the session is remote but no named vendor matched.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<VirtualizationTypes.VdiVendor> Vendor
            {
                [DebuggerNonUserCode]
                get
                {
                    return VendorValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public VirtualizationTypes.VirtualizationConfidence Confidence
            {
                [DebuggerNonUserCode]
                get
                {
                    return ConfidenceValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<string> ClientHost
            {
                [DebuggerNonUserCode]
                get
                {
                    return ClientHostValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpOption<string> ClientAddress
            {
                [DebuggerNonUserCode]
                get
                {
                    return ClientAddressValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpOption<string> SessionName
            {
                [DebuggerNonUserCode]
                get
                {
                    return SessionNameValue;
                }
            }

            /// <summary>
            /// Field 6, the last one compared in CompareTo and the first one folded into the hash.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public FSharpList<string> Signals
            {
                [DebuggerNonUserCode]
                get
                {
                    return SignalsValue;
                }
            }

            /// <summary>
            /// Formats the whole record through F# printf, using a format string held in
            /// StringTable. So the output layout depends on that table entry and not on code here.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<VirtualizationTypes.VdiSessionInfo, string>, Unit, string, string, VirtualizationTypes.VdiSessionInfo>(StringTable.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders two records by their fields in declaration order: IsRemoteSession, Vendor,
            /// Confidence, ClientHost, ClientAddress, SessionName, Signals. It returns as soon as
            /// one field differs, so later fields only break ties. A null argument returns 1, which
            /// places a record after null. Example: two records that match on every field except
            /// Confidence, High against Low, return -2 at the confidence step, and the strings and
            /// signals are never read.
            /// </summary>
            public int CompareTo(VirtualizationTypes.VdiSessionInfo obj)
            {
                if(this != null)
                {
                    if(obj != null)
                    {
                        int tryFlag;
                        IComparer genericComparer = LanguagePrimitives.GenericComparer;
                        int flag;
                        // The bools are turned into 0 or 1 and subtracted. True against false
                        // gives 1 and false against true gives -1, so non-remote sessions sort
                        // first; only a difference of 0 goes on to the vendor.
                        bool flag2 = RemoteSessionFlag;
                        bool flag3 = obj.RemoteSessionFlag;
                        tryFlag = (((flag2) ? 1 : 0) - ((flag3) ? 1 : 0));
                        if(tryFlag < 0)
                        {
                            return tryFlag;
                        }
                        if(0 < tryFlag)
                        {
                            return tryFlag;
                        }
                        // F# generic comparison of the options: None against Some gives a negative
                        // result, and Some against Some compares the VdiVendor tags. Example: Some
                        // Rdp (tag 0) against Some Citrix (tag 1) gives -1.
                        flag = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<VirtualizationTypes.VdiVendor>>(LanguagePrimitives.GenericComparer, VendorValue, obj.VendorValue);
                        if(flag < 0)
                        {
                            return flag;
                        }
                        if(0 < flag)
                        {
                            return flag;
                        }
                        genericComparer = LanguagePrimitives.GenericComparer;
                        VirtualizationTypes.VirtualizationConfidence x = ConfidenceValue;
                        VirtualizationTypes.VirtualizationConfidence y = obj.ConfidenceValue;
                        // VirtualizationConfidence.CompareTo returns the tag difference, so High
                        // (0) sorts before Medium (1), which sorts before Low (2).
                        int num = x.CompareTo(y, genericComparer);
                        if(num < 0)
                        {
                            return num;
                        }
                        if(0 < num)
                        {
                            return num;
                        }
                        // Option-wrapped strings are compared by F# generic comparison: None
                        // first, then ordinal string comparison. So case differences matter and no
                        // culture rules apply.
                        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, ClientHostValue, obj.ClientHostValue);
                        if(num2 < 0)
                        {
                            return num2;
                        }
                        if(0 < num2)
                        {
                            return num2;
                        }
                        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, ClientAddressValue, obj.ClientAddressValue);
                        if(num3 < 0)
                        {
                            return num3;
                        }
                        if(0 < num3)
                        {
                            return num3;
                        }
                        int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, SessionNameValue, obj.SessionNameValue);
                        if(num4 < 0)
                        {
                            return num4;
                        }
                        if(0 < num4)
                        {
                            return num4;
                        }
                        genericComparer = LanguagePrimitives.GenericComparer;
                        FSharpList<string> x2 = SignalsValue;
                        FSharpList<string> y2 = obj.SignalsValue;
                        // The last tiebreaker. F# lists compare element by element, and when one
                        // list is a prefix of the other, the shorter one sorts first. Example:
                        // ["a"] against ["a"; "b"] gives a negative result.
                        return x2.CompareTo(y2, genericComparer);
                    }
                    // A non-null record compared with null is greater.
                    return 1;
                }
                else if(obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// The non-generic IComparable entry point. The cast throws InvalidCastException when
            /// obj is a different type. A null obj casts to null and reaches the branch that
            /// returns 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((VirtualizationTypes.VdiSessionInfo)obj);
            }

            /// <summary>
            /// The IStructuralComparable version. It uses the same field order and early exits as
            /// CompareTo(VdiSessionInfo), but passes the caller's comparer into the option,
            /// confidence and list comparisons. The bool step does not use the comparer. This is
            /// the overload F# structural comparison calls when a record is nested inside another
            /// structure.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // A wrong-typed obj throws InvalidCastException here, before any field is read.
                VirtualizationTypes.VdiSessionInfo obj2 = (VirtualizationTypes.VdiSessionInfo)obj;
                if(this != null)
                {
                    if((VirtualizationTypes.VdiSessionInfo)obj != null)
                    {
                        int num;
                        int num2;
                        int num3;
                        int num4;
                        int num5;
                        bool flag = RemoteSessionFlag;
                        bool flag2 = obj2.RemoteSessionFlag;
                        num = ((flag) ? 1 : 0) - ((flag2) ? 1 : 0);
                        if(num < 0)
                        {
                            return num;
                        }
                        if(0 < num)
                        {
                            return num;
                        }
                        // Unlike the generic overload, the vendor step here uses comp, so a custom
                        // comparer can change how the options order.
                        num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<VirtualizationTypes.VdiVendor>>(comp, VendorValue, obj2.VendorValue);
                        if(num2 < 0)
                        {
                            return num2;
                        }
                        if(0 < num2)
                        {
                            return num2;
                        }
                        VirtualizationTypes.VirtualizationConfidence x = ConfidenceValue;
                        VirtualizationTypes.VirtualizationConfidence y = obj2.ConfidenceValue;
                        num3 = x.CompareTo(y, comp);
                        if(num3 < 0)
                        {
                            return num3;
                        }
                        if(0 < num3)
                        {
                            return num3;
                        }
                        num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, ClientHostValue, obj2.ClientHostValue);
                        if(num4 < 0)
                        {
                            return num4;
                        }
                        if(0 < num4)
                        {
                            return num4;
                        }
                        num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, ClientAddressValue, obj2.ClientAddressValue);
                        if(num5 < 0)
                        {
                            return num5;
                        }
                        if(0 < num5)
                        {
                            return num5;
                        }
                        int num6 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, SessionNameValue, obj2.SessionNameValue);
                        if(num6 < 0)
                        {
                            return num6;
                        }
                        if(0 < num6)
                        {
                            return num6;
                        }
                        FSharpList<string> x2 = SignalsValue;
                        FSharpList<string> y2 = obj2.SignalsValue;
                        // Lists compare element by element with comp, under the same prefix rule
                        // as the generic overload.
                        return x2.CompareTo(y2, comp);
                    }
                    return 1;
                }
                else if((VirtualizationTypes.VdiSessionInfo)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Folds the seven field hashes in reverse declaration order, starting from Signals and
            /// ending with the remote flag. Each step computes num = -1640531527 + (fieldHash +
            /// (num &lt;&lt; 6) + (num &gt;&gt; 2)), so both order and value matter. The arithmetic
            /// is unchecked, so overflow wraps silently instead of throwing. Records that are equal
            /// under the same comparer run the same steps on the same values and so get equal
            /// hashes.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if(this != null)
                {
                    int num = 0;
                    // The first step starts from num = 0, so the shift terms are 0 and num becomes
                    // -1640531527 plus the hash of the signal list.
                    num = -1640531527 + (SignalsValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, SessionNameValue) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, ClientAddressValue) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, ClientHostValue) + ((num << 6) + (num >> 2)));
                    // VirtualizationConfidence hashes to its tag, so this step adds 0, 1 or 2 for
                    // High, Medium or Low.
                    num = -1640531527 + (ConfidenceValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<VirtualizationTypes.VdiVendor>>(comp, VendorValue) + ((num << 6) + (num >> 2)));
                    // The final step adds 1 for a remote session and 0 otherwise. Two records that
                    // differ only in this flag therefore have hashes exactly 1 apart.
                    num = -1640531527 + (((RemoteSessionFlag) ? 1 : 0) + ((num << 6) + (num >> 2)));
                    return num;
                }
                return 0;
            }

            /// <summary>
            /// The plain override hashes with F#'s generic equality comparer. Dictionary and
            /// HashSet keys then agree with the structural Equals below.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Checks fields in declaration order and returns false at the first mismatch; Signals
            /// is reached only when the other six match. The caller's comparer is passed to the
            /// option, confidence and list checks. A null obj gives false.
            /// </summary>
            public bool Equals(VirtualizationTypes.VdiSessionInfo obj, IEqualityComparer comp)
            {
                if(this != null)
                {
                    if(obj != null)
                    {
                        if(RemoteSessionFlag == obj.RemoteSessionFlag)
                        {
                            if(LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<VirtualizationTypes.VdiVendor>>(comp, VendorValue, obj.VendorValue))
                            {
                                VirtualizationTypes.VirtualizationConfidence x = ConfidenceValue;
                                VirtualizationTypes.VirtualizationConfidence y = obj.ConfidenceValue;
                                if(x.Equals(y, comp))
                                {
                                    if(LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, ClientHostValue, obj.ClientHostValue))
                                    {
                                        if(LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, ClientAddressValue, obj.ClientAddressValue))
                                        {
                                            if(LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, SessionNameValue, obj.SessionNameValue))
                                            {
                                                FSharpList<string> x2 = SignalsValue;
                                                FSharpList<string> y2 = obj.SignalsValue;
                                                // List equality requires the same length and equal
                                                // elements at each position under comp.
                                                return x2.Equals((object)y2, comp);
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
                return !(obj != null);
            }

            /// <summary>
            /// The IStructuralEquatable entry point. A null obj or one of another type returns
            /// false, with no exception.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                VirtualizationTypes.VdiSessionInfo instance = this;
                VirtualizationTypes.VdiSessionInfo y = obj as VirtualizationTypes.VdiSessionInfo;
                if(y != null)
                {
                    return instance.Equals(y, comp);
                }
                return false;
            }

            /// <summary>
            /// The same field-by-field chain as Equals(obj, comp), but with F# equivalence-relation
            /// equality and no caller comparer. This is the IEquatable path that collections use.
            /// </summary>
            public bool Equals(VirtualizationTypes.VdiSessionInfo obj)
            {
                if(this != null)
                {
                    if(obj != null)
                    {
                        if(RemoteSessionFlag == obj.RemoteSessionFlag)
                        {
                            if(LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<VirtualizationTypes.VdiVendor>>(VendorValue, obj.VendorValue))
                            {
                                if(ConfidenceValue.Equals(obj.ConfidenceValue))
                                {
                                    if(LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(ClientHostValue, obj.ClientHostValue))
                                    {
                                        if(LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(ClientAddressValue, obj.ClientAddressValue))
                                        {
                                            if(LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(SessionNameValue, obj.SessionNameValue))
                                            {
                                                // The lists must match element by element and in
                                                // order.
                                                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(SignalsValue, obj.SignalsValue);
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
                return !(obj != null);
            }

            /// <summary>
            /// Returns false for null or another type; otherwise it defers to the typed Equals,
            /// which keeps it consistent with GetHashCode().
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                VirtualizationTypes.VdiSessionInfo obj2 = obj as VirtualizationTypes.VdiSessionInfo;
                if(obj2 != null)
                {
                    return Equals(obj2);
                }
                return false;
            }
        }

        /// <summary>
        /// A union of remote-access vendors with eleven cases, tags 0 (Rdp) to 10 (UnknownRemote).
        /// Each case is one static instance, and the constructor is internal, so outside the
        /// assembly only these instances exist. Equality, ordering and hashing look only at the
        /// tag, so two instances with the same tag are treated as equal even if they are different
        /// references.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [CompilationMapping(SourceConstructFlags.SumType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class VdiVendor : IEquatable<VdiVendor>, IStructuralEquatable, IComparable<VdiVendor>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Case number, 0 to 10, fixed at construction. Comparisons, hashes and every Is
            /// property read it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Keeps the type's fields, nested types and properties alive under trimming whenever
            /// this constructor is kept, so reflection over the union cases still works.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VirtualizationTypes.VdiVendor))]
            [DebuggerNonUserCode]
            internal VdiVendor(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// Returns the shared Rdp instance; repeated calls give the same reference. The
            /// UnionCase attribute marks it as case 0 for F# reflection.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VdiVendor Rdp
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_Rdp;
                }
            }

            /// <summary>
            /// True only for tag 0. It works on any instance with that tag, not just the shared
            /// one.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsRdp
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 0;
                }
            }

            /// <summary>
            /// Created once during type initialization. Every Rdp property read returns this
            /// object.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VdiVendor _unique_Rdp = new VirtualizationTypes.VdiVendor(0);

            /// <summary>
            /// Tag 1. It sorts after Rdp and before Horizon.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VdiVendor Citrix
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_Citrix;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsCitrix
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 1;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VdiVendor _unique_Citrix = new VirtualizationTypes.VdiVendor(1);

            /// <summary>
            /// Tag 2. In CompareTo, Horizon against Rdp gives 2.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VdiVendor Horizon
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_Horizon;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsHorizon
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 2;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VdiVendor _unique_Horizon = new VirtualizationTypes.VdiVendor(2);

            /// <summary>
            /// Tag 3. vdiVendorToString tests this case fourth.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VdiVendor WorkSpaces
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_WorkSpaces;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsWorkSpaces
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 3;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VdiVendor _unique_WorkSpaces = new VirtualizationTypes.VdiVendor(3);

            /// <summary>
            /// Tag 4. It is a separate case from VmVendor.Parallels, and the two unions never
            /// compare with each other.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VdiVendor ParallelsRAS
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_ParallelsRAS;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsParallelsRAS
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 4;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VdiVendor _unique_ParallelsRAS = new VirtualizationTypes.VdiVendor(4);

            /// <summary>
            /// Tag 5.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VdiVendor Teradici
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_Teradici;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTeradici
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 5;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VdiVendor _unique_Teradici = new VirtualizationTypes.VdiVendor(5);

            /// <summary>
            /// Tag 6.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VdiVendor NiceDcv
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_NiceDcv;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsNiceDcv
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 6;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VdiVendor _unique_NiceDcv = new VirtualizationTypes.VdiVendor(6);

            /// <summary>
            /// Tag 7. It is a distinct case from Rdp, so Xrdp and Rdp are not equal and hash to 7
            /// and 0.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VdiVendor Xrdp
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_Xrdp;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsXrdp
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 7;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VdiVendor _unique_Xrdp = new VirtualizationTypes.VdiVendor(7);

            /// <summary>
            /// Tag 8.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VdiVendor X2Go
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_X2Go;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsX2Go
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 8;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VdiVendor _unique_X2Go = new VirtualizationTypes.VdiVendor(8);

            /// <summary>
            /// Tag 9, the last case vdiVendorToString names explicitly.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VdiVendor NoMachine
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 9)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_NoMachine;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsNoMachine
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 9;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VdiVendor _unique_NoMachine = new VirtualizationTypes.VdiVendor(9);

            /// <summary>
            /// Tag 10, the highest, so it sorts after every named vendor. vdiVendorToString has no
            /// branch for it and returns the shared fallback text.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VdiVendor UnknownRemote
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 10)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_UnknownRemote;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsUnknownRemote
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 10;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VdiVendor _unique_UnknownRemote = new VirtualizationTypes.VdiVendor(10);

            /// <summary>
            /// Exposes the case number. The Is properties test it, and it is the only value used
            /// for equality, ordering and hashing.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag;
                }
            }

            /// <summary>
            /// The DebuggerDisplay attribute calls this method with the nq option, so debuggers
            /// show its result without surrounding quotes. The format comes from a StringTable
            /// entry shared with the other two unions.
            /// </summary>
            [DebuggerNonUserCode]
            [SpecialName]
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<VirtualizationTypes.VdiVendor, string>, Unit, string, string, string>(StringTable.LookupString(-1293242284))).Invoke(this);
            }

            /// <summary>
            /// Prints through F# printf with a StringTable format string. It uses the same key as
            /// the records' ToString.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<VirtualizationTypes.VdiVendor, string>, Unit, string, string, VirtualizationTypes.VdiVendor>(StringTable.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Returns the raw tag difference, not just -1, 0 or 1. Example: Citrix (1) against
            /// NoMachine (9) gives -8, so callers should test only the sign. A null argument gives
            /// 1.
            /// </summary>
            public int CompareTo(VirtualizationTypes.VdiVendor obj)
            {
                if(this != null)
                {
                    if(obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj._tag;
                        // Equal tags return 0 directly; otherwise the subtraction below sets the
                        // sign. Tags stay between 0 and 10, so the subtraction cannot overflow.
                        if(tag == tag2)
                        {
                            return 0;
                        }
                        return tag - tag2;
                    }
                    return 1;
                }
                else if(obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// The cast throws InvalidCastException for a non-VdiVendor. A null obj is treated as
            /// the smallest value.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((VirtualizationTypes.VdiVendor)obj);
            }

            /// <summary>
            /// Gives the same result as CompareTo(VdiVendor). The comparer is never consulted,
            /// because the tags are plain integers.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                VirtualizationTypes.VdiVendor obj2 = (VirtualizationTypes.VdiVendor)obj;
                if(this != null)
                {
                    if((VirtualizationTypes.VdiVendor)obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj2._tag;
                        if(tag == tag2)
                        {
                            tag2 = 0;
                        }
                        else
                        {
                            tag2 = tag - tag2;
                        }
                        return tag2;
                    }
                    return 1;
                }
                else if((VirtualizationTypes.VdiVendor)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// The hash is the tag itself, so Horizon hashes to 2 whatever comparer is passed.
            /// Records fold this value into their own hashes.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if(this != null)
                {
                    return _tag;
                }
                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equal only when the tags match, so reference identity plays no part. A null obj
            /// gives false.
            /// </summary>
            public bool Equals(VirtualizationTypes.VdiVendor obj, IEqualityComparer comp)
            {
                if(this != null)
                {
                    if(obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj._tag;
                        return tag == tag2;
                    }
                    return false;
                }
                return !(obj != null);
            }

            /// <summary>
            /// Returns false for null or a different type, and otherwise compares tags.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                VirtualizationTypes.VdiVendor instance = this;
                VirtualizationTypes.VdiVendor y = obj as VirtualizationTypes.VdiVendor;
                if(y != null)
                {
                    return instance.Equals(y, comp);
                }
                return false;
            }

            /// <summary>
            /// The same tag test as the comparer overload; the comparer is not needed for an
            /// integer.
            /// </summary>
            public bool Equals(VirtualizationTypes.VdiVendor obj)
            {
                if(this != null)
                {
                    if(obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj._tag;
                        return tag == tag2;
                    }
                    return false;
                }
                return !(obj != null);
            }

            /// <summary>
            /// Returns false for null or another type. Equal values hash equal because both sides
            /// use only the tag.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                VirtualizationTypes.VdiVendor obj2 = obj as VirtualizationTypes.VdiVendor;
                if(obj2 != null)
                {
                    return Equals(obj2);
                }
                return false;
            }
        }

        /// <summary>
        /// A three-case union that records how certain a finding is: High (tag 0), Medium (tag 1),
        /// Low (tag 2). Ordering follows the tags, so an ascending sort puts High first, and High
        /// compares as less than Low. Like the vendor unions, each case is a single shared instance
        /// with an internal constructor, and equality and hashing use only the tag.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [CompilationMapping(SourceConstructFlags.SumType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class VirtualizationConfidence : IEquatable<VirtualizationConfidence>, IStructuralEquatable, IComparable<VirtualizationConfidence>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Case number, 0 to 2. Both record types fold it into their hashes and compare it
            /// through CompareTo.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Keeps fields, nested types and properties for reflection under trimming whenever
            /// this constructor is kept.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VirtualizationTypes.VirtualizationConfidence))]
            [DebuggerNonUserCode]
            internal VirtualizationConfidence(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// Tag 0, the lowest, so records with High confidence sort before otherwise-equal
            /// records with Medium or Low.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VirtualizationConfidence High
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_High;
                }
            }

            /// <summary>
            /// True only for tag 0, on any instance carrying that tag.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsHigh
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 0;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VirtualizationConfidence _unique_High = new VirtualizationTypes.VirtualizationConfidence(0);

            /// <summary>
            /// Tag 1, between High and Low.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VirtualizationConfidence Medium
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_Medium;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsMedium
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 1;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VirtualizationConfidence _unique_Medium = new VirtualizationTypes.VirtualizationConfidence(1);

            /// <summary>
            /// Tag 2, the highest, so Low sorts last.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VirtualizationConfidence Low
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_Low;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsLow
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 2;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VirtualizationConfidence _unique_Low = new VirtualizationTypes.VirtualizationConfidence(2);

            /// <summary>
            /// The case number. The Is properties and all comparisons read it.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag;
                }
            }

            /// <summary>
            /// Provides the DebuggerDisplay text, formatted from a StringTable entry.
            /// </summary>
            [DebuggerNonUserCode]
            [SpecialName]
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<VirtualizationTypes.VirtualizationConfidence, string>, Unit, string, string, string>(StringTable.LookupString(-1293242284))).Invoke(this);
            }

            /// <summary>
            /// Prints through F# printf using the shared record and union format key.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<VirtualizationTypes.VirtualizationConfidence, string>, Unit, string, string, VirtualizationTypes.VirtualizationConfidence>(StringTable.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Returns the tag difference. Example: Low (2) against High (0) gives 2, and Medium
            /// against Medium gives 0. A null argument gives 1.
            /// </summary>
            public int CompareTo(VirtualizationTypes.VirtualizationConfidence obj)
            {
                if(this != null)
                {
                    if(obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj._tag;
                        if(tag == tag2)
                        {
                            return 0;
                        }
                        return tag - tag2;
                    }
                    return 1;
                }
                else if(obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Casts, then defers. A wrong type throws InvalidCastException, and null is treated as
            /// smaller.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((VirtualizationTypes.VirtualizationConfidence)obj);
            }

            /// <summary>
            /// Ignores comp and returns the same tag difference as the typed overload. The records
            /// call this from both of their CompareTo methods.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                VirtualizationTypes.VirtualizationConfidence obj2 = (VirtualizationTypes.VirtualizationConfidence)obj;
                if(this != null)
                {
                    if((VirtualizationTypes.VirtualizationConfidence)obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj2._tag;
                        if(tag == tag2)
                        {
                            tag2 = 0;
                        }
                        else
                        {
                            tag2 = tag - tag2;
                        }
                        return tag2;
                    }
                    return 1;
                }
                else if((VirtualizationTypes.VirtualizationConfidence)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// The hash is the tag: 0, 1 or 2.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if(this != null)
                {
                    return _tag;
                }
                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Two confidences are equal exactly when their tags match. A null obj gives false.
            /// </summary>
            public bool Equals(VirtualizationTypes.VirtualizationConfidence obj, IEqualityComparer comp)
            {
                if(this != null)
                {
                    if(obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj._tag;
                        return tag == tag2;
                    }
                    return false;
                }
                return !(obj != null);
            }

            /// <summary>
            /// Returns false for null or another type, without throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                VirtualizationTypes.VirtualizationConfidence instance = this;
                VirtualizationTypes.VirtualizationConfidence y = obj as VirtualizationTypes.VirtualizationConfidence;
                if(y != null)
                {
                    return instance.Equals(y, comp);
                }
                return false;
            }

            /// <summary>
            /// The same tag test, used by the records' comparer-free Equals.
            /// </summary>
            public bool Equals(VirtualizationTypes.VirtualizationConfidence obj)
            {
                if(this != null)
                {
                    if(obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj._tag;
                        return tag == tag2;
                    }
                    return false;
                }
                return !(obj != null);
            }

            /// <summary>
            /// Returns false for null or another type; otherwise it compares tags through the typed
            /// overload.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                VirtualizationTypes.VirtualizationConfidence obj2 = obj as VirtualizationTypes.VirtualizationConfidence;
                if(obj2 != null)
                {
                    return Equals(obj2);
                }
                return false;
            }
        }

        /// <summary>
        /// A record describing a virtual-machine finding. It has four fields: the VM flag, an
        /// optional VmVendor, a confidence and a list of signals. It follows the same structural
        /// rules as VdiSessionInfo: comparison and equality run through the fields in declaration
        /// order, and the hash folds them in reverse order. The backing fields are internal and not
        /// readonly.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class VirtualizationInfo : IEquatable<VirtualizationInfo>, IStructuralEquatable, IComparable<VirtualizationInfo>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Backs IsVirtualMachine. It is the first comparison key, where false sorts before
            /// true, and the last value hashed.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool VirtualMachineFlag;

            /// <summary>
            /// Backs Vendor. It is None when no hypervisor was identified; under F# comparison None
            /// sorts before any Some.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<VirtualizationTypes.VmVendor> VendorValue;

            /// <summary>
            /// Must be non-null, because comparison, equality and hashing call methods on it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal VirtualizationTypes.VirtualizationConfidence ConfidenceValue;

            /// <summary>
            /// Must be a non-null FSharpList. Equality and ordering depend on element order as well
            /// as content.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<string> SignalsValue;

            /// <summary>
            /// Stores the four arguments unchecked. DynamicDependency keeps the fields and
            /// properties for reflection when trimming.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VirtualizationTypes.VirtualizationInfo))]
            public VirtualizationInfo(bool isVirtualMachine, FSharpOption<VirtualizationTypes.VmVendor> vendor, VirtualizationTypes.VirtualizationConfidence confidence, FSharpList<string> signals)
            {
                VirtualMachineFlag = isVirtualMachine;
                VendorValue = vendor;
                ConfidenceValue = confidence;
                SignalsValue = signals;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public bool IsVirtualMachine
            {
                [DebuggerNonUserCode]
                get
                {
                    return VirtualMachineFlag;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<VirtualizationTypes.VmVendor> Vendor
            {
                [DebuggerNonUserCode]
                get
                {
                    return VendorValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public VirtualizationTypes.VirtualizationConfidence Confidence
            {
                [DebuggerNonUserCode]
                get
                {
                    return ConfidenceValue;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpList<string> Signals
            {
                [DebuggerNonUserCode]
                get
                {
                    return SignalsValue;
                }
            }

            /// <summary>
            /// Formats the record through F# printf, using the StringTable format entry shared with
            /// the other types here.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<VirtualizationTypes.VirtualizationInfo, string>, Unit, string, string, VirtualizationTypes.VirtualizationInfo>(StringTable.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders records by IsVirtualMachine, then Vendor, then Confidence, then Signals,
            /// returning at the first non-zero step. Example: two VM records with Some VMware (tag
            /// 0) and Some HyperV (tag 1) return -1 at the vendor step, and confidence and signals
            /// are not examined. A null argument gives 1.
            /// </summary>
            public int CompareTo(VirtualizationTypes.VirtualizationInfo obj)
            {
                if(this != null)
                {
                    if(obj != null)
                    {
                        int tryFlag;
                        IComparer genericComparer = LanguagePrimitives.GenericComparer;
                        int flag;
                        // The bools become 0 or 1 and are subtracted, so a non-VM record against a
                        // VM record gives -1.
                        bool flag2 = VirtualMachineFlag;
                        bool flag3 = obj.VirtualMachineFlag;
                        tryFlag = (((flag2) ? 1 : 0) - ((flag3) ? 1 : 0));
                        if(tryFlag < 0)
                        {
                            return tryFlag;
                        }
                        if(0 < tryFlag)
                        {
                            return tryFlag;
                        }
                        // None sorts before Some, and two Some values compare by VmVendor tag
                        // difference.
                        flag = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<VirtualizationTypes.VmVendor>>(LanguagePrimitives.GenericComparer, VendorValue, obj.VendorValue);
                        if(flag < 0)
                        {
                            return flag;
                        }
                        if(0 < flag)
                        {
                            return flag;
                        }
                        genericComparer = LanguagePrimitives.GenericComparer;
                        VirtualizationTypes.VirtualizationConfidence x = ConfidenceValue;
                        VirtualizationTypes.VirtualizationConfidence y = obj.ConfidenceValue;
                        // A tag difference: High against Medium gives -1.
                        int num = x.CompareTo(y, genericComparer);
                        if(num < 0)
                        {
                            return num;
                        }
                        if(0 < num)
                        {
                            return num;
                        }
                        genericComparer = LanguagePrimitives.GenericComparer;
                        FSharpList<string> x2 = SignalsValue;
                        FSharpList<string> y2 = obj.SignalsValue;
                        // The final tiebreaker: lexicographic over the signal strings, with a
                        // shorter prefix list sorting first.
                        return x2.CompareTo(y2, genericComparer);
                    }
                    return 1;
                }
                else if(obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// The cast throws InvalidCastException for another type. A null obj gives 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((VirtualizationTypes.VirtualizationInfo)obj);
            }

            /// <summary>
            /// The same four-step order, but the vendor, confidence and list comparisons use the
            /// caller's comparer. This is the path F# takes when the record sits inside another
            /// structurally compared value.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                VirtualizationTypes.VirtualizationInfo obj2 = (VirtualizationTypes.VirtualizationInfo)obj;
                if(this != null)
                {
                    if((VirtualizationTypes.VirtualizationInfo)obj != null)
                    {
                        int num;
                        int num2;
                        int num3;
                        bool flag = VirtualMachineFlag;
                        bool flag2 = obj2.VirtualMachineFlag;
                        num = ((flag) ? 1 : 0) - ((flag2) ? 1 : 0);
                        if(num < 0)
                        {
                            return num;
                        }
                        if(0 < num)
                        {
                            return num;
                        }
                        num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<VirtualizationTypes.VmVendor>>(comp, VendorValue, obj2.VendorValue);
                        if(num2 < 0)
                        {
                            return num2;
                        }
                        if(0 < num2)
                        {
                            return num2;
                        }
                        VirtualizationTypes.VirtualizationConfidence x = ConfidenceValue;
                        VirtualizationTypes.VirtualizationConfidence y = obj2.ConfidenceValue;
                        num3 = x.CompareTo(y, comp);
                        if(num3 < 0)
                        {
                            return num3;
                        }
                        if(0 < num3)
                        {
                            return num3;
                        }
                        FSharpList<string> x2 = SignalsValue;
                        FSharpList<string> y2 = obj2.SignalsValue;
                        return x2.CompareTo(y2, comp);
                    }
                    return 1;
                }
                else if((VirtualizationTypes.VirtualizationInfo)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Folds Signals, Confidence, Vendor and the VM flag, in that order, with num =
            /// -1640531527 + (fieldHash + (num &lt;&lt; 6) + (num &gt;&gt; 2)). The arithmetic is
            /// unchecked, so it wraps on overflow.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if(this != null)
                {
                    int num = 0;
                    // Starting from 0, the shift terms vanish, leaving -1640531527 plus the list's
                    // hash.
                    num = -1640531527 + (SignalsValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (ConfidenceValue.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<VirtualizationTypes.VmVendor>>(comp, VendorValue) + ((num << 6) + (num >> 2)));
                    // The final step adds 1 for a VM. Two records that differ only in the flag
                    // hash exactly 1 apart.
                    num = -1640531527 + (((VirtualMachineFlag) ? 1 : 0) + ((num << 6) + (num >> 2)));
                    return num;
                }
                return 0;
            }

            /// <summary>
            /// Uses the F# generic equality comparer, so the hash matches structural Equals when
            /// the record is a collection key.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// A short-circuiting field check in declaration order, passing comp to the nested
            /// comparisons. A null obj gives false.
            /// </summary>
            public bool Equals(VirtualizationTypes.VirtualizationInfo obj, IEqualityComparer comp)
            {
                if(this != null)
                {
                    if(obj != null)
                    {
                        if(VirtualMachineFlag == obj.VirtualMachineFlag)
                        {
                            if(LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<VirtualizationTypes.VmVendor>>(comp, VendorValue, obj.VendorValue))
                            {
                                VirtualizationTypes.VirtualizationConfidence x = ConfidenceValue;
                                VirtualizationTypes.VirtualizationConfidence y = obj.ConfidenceValue;
                                if(x.Equals(y, comp))
                                {
                                    FSharpList<string> x2 = SignalsValue;
                                    FSharpList<string> y2 = obj.SignalsValue;
                                    // Lists are equal when they have the same length and
                                    // pairwise-equal elements under comp.
                                    return x2.Equals((object)y2, comp);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return !(obj != null);
            }

            /// <summary>
            /// Returns false for null or another type, and otherwise compares through the typed
            /// comparer overload.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                VirtualizationTypes.VirtualizationInfo instance = this;
                VirtualizationTypes.VirtualizationInfo y = obj as VirtualizationTypes.VirtualizationInfo;
                if(y != null)
                {
                    return instance.Equals(y, comp);
                }
                return false;
            }

            /// <summary>
            /// The same chain with F# equivalence-relation equality and no comparer. IEquatable
            /// callers reach this overload.
            /// </summary>
            public bool Equals(VirtualizationTypes.VirtualizationInfo obj)
            {
                if(this != null)
                {
                    if(obj != null)
                    {
                        if(VirtualMachineFlag == obj.VirtualMachineFlag)
                        {
                            if(LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<VirtualizationTypes.VmVendor>>(VendorValue, obj.VendorValue))
                            {
                                if(ConfidenceValue.Equals(obj.ConfidenceValue))
                                {
                                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(SignalsValue, obj.SignalsValue);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return !(obj != null);
            }

            /// <summary>
            /// Returns false for null or another type; otherwise it uses typed Equals, which is
            /// consistent with GetHashCode().
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                VirtualizationTypes.VirtualizationInfo obj2 = obj as VirtualizationTypes.VirtualizationInfo;
                if(obj2 != null)
                {
                    return Equals(obj2);
                }
                return false;
            }
        }

        /// <summary>
        /// A union of hypervisor and cloud-host vendors with thirteen cases, tags 0 (VMware) to 12
        /// (UnknownVm). Each case is a single shared instance behind an internal constructor.
        /// Equality, ordering and hashing use only the tag, and the cases are ordered by
        /// declaration.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [CompilationMapping(SourceConstructFlags.SumType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class VmVendor : IEquatable<VmVendor>, IStructuralEquatable, IComparable<VmVendor>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Case number, 0 to 12. It is the only value compared, hashed or tested by the Is
            /// properties.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Keeps fields, nested types and properties under trimming whenever this constructor
            /// survives, so reflection over the cases keeps working.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VirtualizationTypes.VmVendor))]
            [DebuggerNonUserCode]
            internal VmVendor(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// Tag 0, the lowest, so VMware sorts first among VM vendors.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VmVendor VMware
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_VMware;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsVMware
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 0;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VmVendor _unique_VMware = new VirtualizationTypes.VmVendor(0);

            /// <summary>
            /// Tag 1. It is a separate case from AzureHyperV (tag 11), so the two are never equal.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VmVendor HyperV
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_HyperV;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsHyperV
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 1;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VmVendor _unique_HyperV = new VirtualizationTypes.VmVendor(1);

            /// <summary>
            /// Tag 2. It is distinct from GcpKvm (tag 10).
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VmVendor Kvm
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_Kvm;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsKvm
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 2;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VmVendor _unique_Kvm = new VirtualizationTypes.VmVendor(2);

            /// <summary>
            /// Tag 3.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VmVendor Xen
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_Xen;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsXen
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 3;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VmVendor _unique_Xen = new VirtualizationTypes.VmVendor(3);

            /// <summary>
            /// Tag 4.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VmVendor VirtualBox
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_VirtualBox;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsVirtualBox
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 4;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VmVendor _unique_VirtualBox = new VirtualizationTypes.VmVendor(4);

            /// <summary>
            /// Tag 5. It is unrelated to VdiVendor.ParallelsRAS, which belongs to a different
            /// union.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VmVendor Parallels
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_Parallels;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsParallels
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 5;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VmVendor _unique_Parallels = new VirtualizationTypes.VmVendor(5);

            /// <summary>
            /// Tag 6. It is distinct from Kvm.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VmVendor Qemu
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_Qemu;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsQemu
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 6;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VmVendor _unique_Qemu = new VirtualizationTypes.VmVendor(6);

            /// <summary>
            /// Tag 7.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VmVendor Bhyve
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_Bhyve;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBhyve
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 7;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VmVendor _unique_Bhyve = new VirtualizationTypes.VmVendor(7);

            /// <summary>
            /// Tag 8.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VmVendor AppleVz
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_AppleVz;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsAppleVz
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 8;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VmVendor _unique_AppleVz = new VirtualizationTypes.VmVendor(8);

            /// <summary>
            /// Tag 9, the first of the three cloud-specific cases.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VmVendor AwsNitro
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 9)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_AwsNitro;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsAwsNitro
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 9;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VmVendor _unique_AwsNitro = new VirtualizationTypes.VmVendor(9);

            /// <summary>
            /// Tag 10.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VmVendor GcpKvm
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 10)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_GcpKvm;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsGcpKvm
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 10;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VmVendor _unique_GcpKvm = new VirtualizationTypes.VmVendor(10);

            /// <summary>
            /// Tag 11, the last case vmVendorToString names explicitly.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VmVendor AzureHyperV
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 11)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_AzureHyperV;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsAzureHyperV
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 11;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VmVendor _unique_AzureHyperV = new VirtualizationTypes.VmVendor(11);

            /// <summary>
            /// Tag 12, the highest, so it sorts after every named vendor. vmVendorToString renders
            /// it with the shared fallback text.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static VirtualizationTypes.VmVendor UnknownVm
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 12)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_UnknownVm;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsUnknownVm
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 12;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly VirtualizationTypes.VmVendor _unique_UnknownVm = new VirtualizationTypes.VmVendor(12);

            /// <summary>
            /// The case number read by every Is property and by comparison, equality and hashing.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag;
                }
            }

            /// <summary>
            /// Provides the DebuggerDisplay text from the StringTable format shared with the other
            /// unions.
            /// </summary>
            [DebuggerNonUserCode]
            [SpecialName]
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<VirtualizationTypes.VmVendor, string>, Unit, string, string, string>(StringTable.LookupString(-1293242284))).Invoke(this);
            }

            /// <summary>
            /// Prints through F# printf with the common format key.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<VirtualizationTypes.VmVendor, string>, Unit, string, string, VirtualizationTypes.VmVendor>(StringTable.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Returns the tag difference. Example: VMware (0) against AzureHyperV (11) gives -11,
            /// so callers should rely on the sign only. A null argument gives 1.
            /// </summary>
            public int CompareTo(VirtualizationTypes.VmVendor obj)
            {
                if(this != null)
                {
                    if(obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj._tag;
                        if(tag == tag2)
                        {
                            return 0;
                        }
                        return tag - tag2;
                    }
                    return 1;
                }
                else if(obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Casts, then defers. Another type throws InvalidCastException, and null is treated as
            /// smaller.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((VirtualizationTypes.VmVendor)obj);
            }

            /// <summary>
            /// Gives the same result as the typed CompareTo and never uses comp.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                VirtualizationTypes.VmVendor obj2 = (VirtualizationTypes.VmVendor)obj;
                if(this != null)
                {
                    if((VirtualizationTypes.VmVendor)obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj2._tag;
                        if(tag == tag2)
                        {
                            tag2 = 0;
                        }
                        else
                        {
                            tag2 = tag - tag2;
                        }
                        return tag2;
                    }
                    return 1;
                }
                else if((VirtualizationTypes.VmVendor)obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Returns the tag, so Xen hashes to 3 and UnknownVm to 12, whatever comparer is
            /// passed.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if(this != null)
                {
                    return _tag;
                }
                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equal exactly when the tags match. A null obj gives false.
            /// </summary>
            public bool Equals(VirtualizationTypes.VmVendor obj, IEqualityComparer comp)
            {
                if(this != null)
                {
                    if(obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj._tag;
                        return tag == tag2;
                    }
                    return false;
                }
                return !(obj != null);
            }

            /// <summary>
            /// Returns false for null or another type.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                VirtualizationTypes.VmVendor instance = this;
                VirtualizationTypes.VmVendor y = obj as VirtualizationTypes.VmVendor;
                if(y != null)
                {
                    return instance.Equals(y, comp);
                }
                return false;
            }

            /// <summary>
            /// The same tag comparison, without a comparer.
            /// </summary>
            public bool Equals(VirtualizationTypes.VmVendor obj)
            {
                if(this != null)
                {
                    if(obj != null)
                    {
                        int tag = _tag;
                        int tag2 = obj._tag;
                        return tag == tag2;
                    }
                    return false;
                }
                return !(obj != null);
            }

            /// <summary>
            /// Returns false for null or another type; otherwise it compares tags, which keeps it
            /// consistent with the tag-based hash.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                VirtualizationTypes.VmVendor obj2 = obj as VirtualizationTypes.VmVendor;
                if(obj2 != null)
                {
                    return Equals(obj2);
                }
                return false;
            }
        }
    }
}
