namespace Renvato.Protocol;

internal static class MonitorEntryEquality
{
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly global::System.Guid InterfaceGuidOne;

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly global::System.Guid InterfaceGuidTwo;

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly global::System.Guid InterfaceGuidThree;

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static int HashSeed;

    /// <summary>
    /// The three interface GUIDs are built once, on first use of the type, from strings resolved by
    /// ResourceDecoder.
    /// </summary>
    static MonitorEntryEquality()
    {
        InterfaceGuidOne = new global::System.Guid(ResourceDecoder.LookupString(-1293242144));
        InterfaceGuidTwo = new global::System.Guid(ResourceDecoder.LookupString(-1293242161));
        InterfaceGuidThree = new global::System.Guid(ResourceDecoder.LookupString(-1293242342));
    }

    /// <summary>
    /// Hashes every field that AreEntriesEqual compares, so equal entries always give equal hashes.
    /// Adding a field to one method requires adding it to the other.
    /// </summary>
    internal static int GetEntryHashCode(global::System.Collections.IEqualityComparer comparer, global::Renvato.Tests.Vdi.Platform.MonitorEntry entry, global::Microsoft.FSharp.Core.Unit unit)
    {
        // Fields are folded in the reverse of their comparison order in AreEntriesEqual:
        // Dimensions first, ScreenInfo last. Reordering the steps changes every hash value, so
        // stored or compared hashes must be rebuilt together.
        int hash = 0;
        // Each field folds in as hash = 0x9E3779B9 + (fieldHash + (hash << 6) + (hash >> 2)), with
        // -1640531527 being that constant as a signed int. Starting from 0, a Dimensions hash of 5
        // gives -1640531527 + 5 = -1640531522. Arithmetic wraps silently on overflow, which the
        // mixing relies on.
        hash = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::System.Drawing.Size>(comparer, entry.Dimensions) + ((hash << 6) + (hash >> 2)));
        int tokenSeed = -1640531527;
        global::System.IntPtr handle = entry.TokenValue;
        // Each IntPtr is cast to int before mixing; on 64-bit processes the upper 32 bits are
        // dropped, so handles differing only there hash alike, and equality still tells them
        // apart.
        hash = tokenSeed + ((int)handle + ((hash << 6) + (hash >> 2)));
        int flagSeed = -1640531527;
        handle = entry.FlagValues;
        hash = flagSeed + ((int)handle + ((hash << 6) + (hash >> 2)));
        int contextSeed = -1640531527;
        handle = entry.StrideValue;
        hash = contextSeed + ((int)handle + ((hash << 6) + (hash >> 2)));
        int offsetSeed = -1640531527;
        handle = entry.OffsetValue;
        hash = offsetSeed + ((int)handle + ((hash << 6) + (hash >> 2)));
        int surfaceSeed = -1640531527;
        handle = entry.MappingHandle;
        hash = surfaceSeed + ((int)handle + ((hash << 6) + (hash >> 2)));
        int resourceSeed = -1640531527;
        handle = entry.ResourceHandle;
        hash = resourceSeed + ((int)handle + ((hash << 6) + (hash >> 2)));
        int textureSeed = -1640531527;
        handle = entry.TextureHandle;
        hash = textureSeed + ((int)handle + ((hash << 6) + (hash >> 2)));
        // ScreenInfo is hashed through the same comparer used for equality, so entries equal under
        // that comparer also hash alike.
        hash = -1640531527 + (entry.ScreenInfo.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
        return hash;
    }

    /// <summary>
    /// Structural equality under the given comparer. Checks run from ScreenInfo through the handles
    /// to Dimensions and stop at the first mismatch. Neither argument is null-checked, so both must
    /// be non-null.
    /// </summary>
    internal static bool AreEntriesEqual(global::Renvato.Tests.Vdi.Platform.MonitorEntry left, global::Renvato.Tests.Vdi.Platform.MonitorEntry right, global::System.Collections.IEqualityComparer comparer, global::Microsoft.FSharp.Core.Unit unit)
    {
        global::Renvato.Tests.Vdi.Platform.MonitorInfo leftScreen = left.ScreenInfo;
        global::Renvato.Tests.Vdi.Platform.MonitorInfo rightScreen = right.ScreenInfo;
        // ScreenInfo is compared first and with the caller's comparer, so its nested fields follow
        // the same equality rules as the outer call.
        if (leftScreen.EqualsWithComparer(rightScreen, comparer))
        {
            if (left.TextureHandle == right.TextureHandle)
            {
                if (left.ResourceHandle == right.ResourceHandle)
                {
                    if (left.MappingHandle == right.MappingHandle)
                    {
                        if (left.OffsetValue == right.OffsetValue)
                        {
                            if (left.StrideValue == right.StrideValue)
                            {
                                if (left.FlagValues == right.FlagValues)
                                {
                                    if (left.TokenValue == right.TokenValue)
                                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::System.Drawing.Size>(comparer, left.Dimensions, right.Dimensions);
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

    /// <summary>
    /// Equality without a comparer, using ER semantics. A null right returns false, while a null
    /// left would throw on the ScreenInfo access, so callers must pass a non-null left.
    /// </summary>
    internal static bool AreEntriesEqualDefault(global::Renvato.Tests.Vdi.Platform.MonitorEntry left, global::Renvato.Tests.Vdi.Platform.MonitorEntry right, global::Microsoft.FSharp.Core.Unit unit)
    {
        if (right != null)
        {
            if (left.ScreenInfo.Equals(right.ScreenInfo))
            {
                if (left.TextureHandle == right.TextureHandle)
                {
                    if (left.ResourceHandle == right.ResourceHandle)
                    {
                        if (left.MappingHandle == right.MappingHandle)
                        {
                            if (left.OffsetValue == right.OffsetValue)
                            {
                                if (left.StrideValue == right.StrideValue)
                                {
                                    if (left.FlagValues == right.FlagValues)
                                    {
                                        if (left.TokenValue == right.TokenValue)
                                            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::System.Drawing.Size>(left.Dimensions, right.Dimensions);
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
        return false;
    }

    /// <summary>
    /// First of four chained closures for a callback of shape int -&gt; int -&gt; uint -&gt; bool
    /// -&gt; unit. Each step applies one argument to the wrapped function and wraps the partial
    /// result in the next step.
    /// </summary>
    [global::System.Serializable]
    internal sealed class CurryStep1 : global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.Unit>>>>
    {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.Unit>>>> Inner;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal CurryStep1(global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.Unit>>>> inner)
        {
            this.Inner = inner;
        }

        public override global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.Unit>>> Invoke(int value)
        {
            // Applying the argument right away means any side effect of the inner function's first
            // stage runs at this step, not when the final bool arrives.
            global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.Unit>>> next = this.Inner.Invoke(value);
            return new global::Renvato.Protocol.MonitorEntryEquality.CurryStep2(next);
        }
    }

    [global::System.Serializable]
    internal sealed class CurryStep2 : global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.Unit>>>
    {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.Unit>>> Inner;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal CurryStep2(global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.Unit>>> inner)
        {
            this.Inner = inner;
        }

        public override global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.Unit>> Invoke(int value)
        {
            global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.Unit>> next = this.Inner.Invoke(value);
            return new global::Renvato.Protocol.MonitorEntryEquality.CurryStep3(next);
        }
    }

    [global::System.Serializable]
    internal sealed class CurryStep3 : global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.Unit>>
    {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.Unit>> Inner;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal CurryStep3(global::Microsoft.FSharp.Core.FSharpFunc<uint, global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.Unit>> inner)
        {
            this.Inner = inner;
        }

        public override global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.Unit> Invoke(uint value)
        {
            global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.Unit> next = this.Inner.Invoke(value);
            return new global::Renvato.Protocol.MonitorEntryEquality.CurryStep4(next);
        }
    }

    [global::System.Serializable]
    internal sealed class CurryStep4 : global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.Unit>
    {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.Unit> Inner;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal CurryStep4(global::Microsoft.FSharp.Core.FSharpFunc<bool, global::Microsoft.FSharp.Core.Unit> inner)
        {
            this.Inner = inner;
        }

        /// <summary>
        /// The last step returns whatever the inner function yields for the bool, so the whole
        /// chain runs the wrapped callback exactly once per full application.
        /// </summary>
        public override global::Microsoft.FSharp.Core.Unit Invoke(bool value)
        {
            return this.Inner.Invoke(value);
        }
    }
}
