/*
 * Declares the one direct import from the native cpuidsdk64.dll library, a few sentinel values for
 * readings that hold no value, and a long run of private delegate types, each describing one
 * native call shape by its return type and argument list. QueryInterface takes a numeric interface
 * id and returns a raw pointer, while every other native shape is expressed as a delegate type
 * rather than as a DllImport. All delegate shapes but one take a native handle as their first
 * argument, the same kind of value the nativeHandle field holds.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Since the class is sealed, nothing can derive from it, so its protected members are reachable
/// only from code inside this class.
/// </summary>
public sealed class CpuIdNativeBase
{
    /// <summary>
    /// Bound to the export named QueryInterface. The DLL is loaded and the export resolved on the
    /// first call rather than when the type loads, so a missing library surfaces then as
    /// DllNotFoundException and a missing export as EntryPointNotFoundException. The uint id goes
    /// by value and the pointer-sized result comes back as an IntPtr.
    /// </summary>
    [DllImport("cpuidsdk64.dll", EntryPoint = "QueryInterface")]
    protected static extern IntPtr QueryInterface(uint interfaceId);

    /// <summary>
    /// Starts as IntPtr.Zero, the null pointer, until code in this class stores a handle here.
    /// </summary>
    protected IntPtr nativeHandle = IntPtr.Zero;

    /// <summary>
    /// Sentinel for an int with no value. Like the other Unset fields it is public static but not
    /// readonly, so any code may reassign it at run time, and comparisons read whatever value it
    /// holds then.
    /// </summary>
    public static int UnsetInt = -1;

    /// <summary>
    /// Float sentinel. -1f is exactly representable, so an equality test against it is exact when
    /// the stored value was assigned -1f rather than computed.
    /// </summary>
    public static float UnsetFloat = -1f;

    /// <summary>
    /// Equals uint.MaxValue, 0xFFFFFFFF, which has the same 32-bit pattern as UnsetInt's -1, so an
    /// unchecked cast between int and uint turns one sentinel into the other.
    /// </summary>
    public static uint UnsetUInt = 4294967295u;

    /// <summary>
    /// Implicit uint-to-float conversion: float keeps 24 significant bits, so 4294967295 rounds to
    /// 4294967296 (2^32). Static initializers run in textual order, so this line must stay below
    /// UnsetUInt or it would read 0. The value is taken once, so later writes to UnsetUInt leave it
    /// unchanged.
    /// </summary>
    public static float UnsetUIntAsFloat = UnsetUInt;

    /// <summary>
    /// Delegate types like these are the form Marshal.GetDelegateForFunctionPointer needs to turn a
    /// raw native function pointer into a callable. The argument list must match the native
    /// function exactly, since a wrong count or type corrupts the call at run time instead of
    /// failing to compile. Without an UnmanagedFunctionPointer attribute the platform default
    /// calling convention applies.
    /// </summary>
    private delegate int IntHandleIntIntDelegate(IntPtr handle, int arg1, int arg2);
    private delegate float FloatHandleIntDelegate(IntPtr handle, int arg1);
    /// <summary>
    /// Takes seven float references, arg3 through arg9, after the two ints. Each ref float passes a
    /// pointer to the caller's variable so the native side can write into it, and C# requires every
    /// one to be assigned before the call.
    /// </summary>
    private delegate void SixFloatRefsDelegate(IntPtr handle, int arg1, int arg2, ref float arg3, ref float arg4, ref float arg5, ref float arg6, ref float arg7, ref float arg8, ref float arg9);
    private delegate float FloatHandleIntQueryDelegate(IntPtr handle, int arg1);
    private delegate float FloatHandleIntRefIntsDelegate(IntPtr handle, int arg1, ref int arg2, ref int arg3);
    /// <summary>
    /// Three ints follow the handle, arg1 to arg3.
    /// </summary>
    private delegate int IntHandleFourIntsDelegate(IntPtr handle, int arg1, int arg2, int arg3);
    private delegate float FloatHandleIntReadDelegate(IntPtr handle, int arg1);
    private delegate IntPtr HandleOnlyDelegate(IntPtr handle);
    private delegate int IntHandleIntRefIntDelegate(IntPtr handle, int arg1, ref int arg2);
    private delegate int IntHandleIntIntCallDelegate(IntPtr handle, int arg1, int arg2);
    private delegate float FloatHandleIntSampleDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleIntStatusDelegate(IntPtr handle, int arg1);
    private delegate float FloatHandleIntMeasureDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleIntRefIntQueryDelegate(IntPtr handle, int arg1, ref int arg2);
    /// <summary>
    /// A byte array is pinned for the call and passed as a pointer to its first element. No length
    /// travels with it, so the array must already be as large as the native code reads or writes.
    /// </summary>
    private delegate int IntHandleIntByteBufferDelegate(IntPtr handle, int arg1, byte[] arg2);
    private delegate float FloatHandleIntIntDelegate(IntPtr handle, int arg1, int arg2);
    private delegate IntPtr HandleReturnHandleDelegate(IntPtr handle);
    private delegate float FloatHandleIntSensorDelegate(IntPtr handle, int arg1);
    private delegate IntPtr HandleIntToHandleDelegate(IntPtr handle, int arg1);
    private delegate IntPtr HandleOnlyHandleGetDelegate(IntPtr handle);
    private delegate int IntHandleIntIntStatusDelegate(IntPtr handle, int arg1, int arg2);
    /// <summary>
    /// Five float references, then an int reference in arg8, then one more float reference in arg9.
    /// All go as bare pointers, so swapping the int and a float would pass the wrong type silently.
    /// </summary>
    private delegate void VoidSevenFloatRefsDelegate(IntPtr handle, int arg1, int arg2, ref float arg3, ref float arg4, ref float arg5, ref float arg6, ref float arg7, ref int arg8, ref float arg9);
    private delegate IntPtr HandleIntToHandleLookupDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleIntCheckDelegate(IntPtr handle, int arg1);
    private delegate float FloatHandleIntLevelDelegate(IntPtr handle, int arg1);
    private delegate IntPtr HandleIntToHandleOpenDelegate(IntPtr handle, int arg1);
    private delegate float FloatHandleIntIntReadDelegate(IntPtr handle, int arg1, int arg2);
    private delegate IntPtr HandleOnlyHandleCloseDelegate(IntPtr handle);
    private delegate int IntHandleIntIntSetDelegate(IntPtr handle, int arg1, int arg2);
    private delegate int IntHandleOnlyDelegate(IntPtr handle);
    private delegate IntPtr HandleOnlyHandleInitDelegate(IntPtr handle);
    private delegate IntPtr HandleIntToHandleFindDelegate(IntPtr handle, int arg1);
    private delegate void VoidHandleOnlyDelegate(IntPtr handle);
    private delegate int IntHandleIntEnableDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleIntSelectDelegate(IntPtr handle, int arg1);
    private delegate IntPtr HandleIntToHandleGetDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleIntRefIntCountDelegate(IntPtr handle, int arg1, ref int arg2);
    private delegate int IntHandleIntResetDelegate(IntPtr handle, int arg1);
    private delegate IntPtr HandleOnlyHandleNextDelegate(IntPtr handle);
    private delegate int IntHandleIntPollDelegate(IntPtr handle, int arg1);
    private delegate IntPtr HandleIntToHandleBindDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleIntStopDelegate(IntPtr handle, int arg1);
    /// <summary>
    /// Both strings are marshalled as null-terminated buffers in one direction only, so the native
    /// side cannot hand text back through them; ints come back through the references arg4 and
    /// arg5.
    /// </summary>
    private delegate int IntHandleStringsRefIntsDelegate(IntPtr handle, string arg1, string arg2, int arg3, ref int arg4, ref int arg5);
    private delegate int IntHandleIntRunDelegate(IntPtr handle, int arg1);
    /// <summary>
    /// Three float references, arg3 to arg5, follow the two ints.
    /// </summary>
    private delegate void VoidHandleIntIntSixFloatsDelegate(IntPtr handle, int arg1, int arg2, ref float arg3, ref float arg4, ref float arg5);
    /// <summary>
    /// Three ints by value, then a pointer reference in arg4 that lets the native side write a
    /// pointer into the caller's variable, and an int reference in arg5.
    /// </summary>
    private delegate int IntHandleFourIntsRefHandleIntDelegate(IntPtr handle, int arg1, int arg2, int arg3, ref IntPtr arg4, ref int arg5);
    private delegate IntPtr HandleIntToHandleQueryDelegate(IntPtr handle, int arg1);
    private delegate IntPtr HandleIntToHandleFetchDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleIntVerifyDelegate(IntPtr handle, int arg1);
    private delegate float FloatHandleIntRateDelegate(IntPtr handle, int arg1);
    private delegate IntPtr HandleOnlyHandleReadDelegate(IntPtr handle);
    private delegate IntPtr HandleIntToHandleRegisterDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleIntUpdateDelegate(IntPtr handle, int arg1);
    private delegate float FloatHandleIntOffsetDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleIntRefIntsTwoDelegate(IntPtr handle, int arg1, ref int arg2, ref int arg3);
    private delegate IntPtr HandleIntToHandleSelectDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleIntRefIntTakeDelegate(IntPtr handle, int arg1, ref int arg2);
    /// <summary>
    /// Nine arguments after the handle: three ints by value, then references to an int, a pointer,
    /// another int and three floats, in that order.
    /// </summary>
    private delegate int IntHandleSixArgsRefMixedDelegate(IntPtr handle, int arg1, int arg2, int arg3, ref int arg4, ref IntPtr arg5, ref int arg6, ref float arg7, ref float arg8, ref float arg9);
    /// <summary>
    /// Two ints by value, four int references in arg3 to arg6, then a byte buffer passed as a
    /// pointer to its first element.
    /// </summary>
    private delegate int IntHandleIntIntRefIntsByteBufferDelegate(IntPtr handle, int arg1, int arg2, ref int arg3, ref int arg4, ref int arg5, ref int arg6, byte[] arg7);
    private delegate int IntHandleIntProbeDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleIntScanDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleIntRefIntsPairDelegate(IntPtr handle, int arg1, ref int arg2, ref int arg3);
    private delegate int IntHandleIntLoadDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleIntSaveDelegate(IntPtr handle, int arg1);
    /// <summary>
    /// Same parameter list as VoidIntIntIntRefSixFloatsAltDelegate: two ints by value, an int
    /// reference, then six float references. Delegate types with identical signatures are still
    /// distinct types, so an instance of one cannot be assigned to a variable of the other without
    /// building a new delegate.
    /// </summary>
    private delegate void VoidIntIntIntRefSixFloatsDelegate(IntPtr handle, int arg1, int arg2, ref int arg3, ref float arg4, ref float arg5, ref float arg6, ref float arg7, ref float arg8, ref float arg9);
    private delegate int IntHandleIntTrimDelegate(IntPtr handle, int arg1);
    private delegate IntPtr HandleOnlyHandleFlushDelegate(IntPtr handle);
    private delegate IntPtr HandleIntToHandleAttachDelegate(IntPtr handle, int arg1);
    private delegate void VoidIntIntIntRefSixFloatsAltDelegate(IntPtr handle, int arg1, int arg2, ref int arg3, ref float arg4, ref float arg5, ref float arg6, ref float arg7, ref float arg8, ref float arg9);
    private delegate int IntHandleIntIntCommitDelegate(IntPtr handle, int arg1, int arg2);
    private delegate int IntHandleIntRollbackDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleIntMarkDelegate(IntPtr handle, int arg1);
    private delegate float FloatHandleIntSpanDelegate(IntPtr handle, int arg1);
    private delegate IntPtr HandleIntToHandleDetachDelegate(IntPtr handle, int arg1);
    /// <summary>
    /// Same signature as HandleIntIntToHandleDelegate further down, yet the two types are not
    /// interchangeable.
    /// </summary>
    private delegate IntPtr HandleIntIntToHandleDelegate2(IntPtr handle, int arg1, int arg2);
    private delegate IntPtr HandleOnlyHandleOpenDelegate(IntPtr handle);
    private delegate float FloatHandleIntGainDelegate(IntPtr handle, int arg1);
    private delegate IntPtr HandleIntToHandleSeekDelegate(IntPtr handle, int arg1);
    private delegate IntPtr HandleOnlyHandleDupDelegate(IntPtr handle);
    /// <summary>
    /// Three float references after two ints, the same shape as VoidHandleIntIntSixFloatsDelegate
    /// but a separate type.
    /// </summary>
    private delegate void VoidHandleIntIntThreeFloatRefsDelegate(IntPtr handle, int arg1, int arg2, ref float arg3, ref float arg4, ref float arg5);
    private delegate void VoidHandleIntIntIntDelegate(IntPtr handle, int arg1, int arg2, int arg3);
    /// <summary>
    /// Three ints by value, then two float references.
    /// </summary>
    private delegate void VoidHandleIntIntIntTwoFloatRefsDelegate(IntPtr handle, int arg1, int arg2, int arg3, ref float arg4, ref float arg5);
    private delegate int IntHandleIntPowerDelegate(IntPtr handle, int arg1);
    private delegate IntPtr HandleOnlyHandleLockDelegate(IntPtr handle);
    private delegate float FloatHandleIntIntTemperatureDelegate(IntPtr handle, int arg1, int arg2);
    private delegate IntPtr HandleIntToHandleReserveDelegate(IntPtr handle, int arg1);
    private delegate IntPtr HandleIntToHandleMapDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleOnlyStateDelegate(IntPtr handle);
    private delegate int IntHandleIntFanDelegate(IntPtr handle, int arg1);
    private delegate IntPtr HandleOnlyHandleUnlockDelegate(IntPtr handle);
    private delegate int IntHandleOnlyPingDelegate(IntPtr handle);
    private delegate IntPtr HandleOnlyHandleReleaseDelegate(IntPtr handle);
    private delegate IntPtr HandleIntToHandleSlotDelegate(IntPtr handle, int arg1);
    /// <summary>
    /// An int reference in arg2 and a pointer reference in arg3, both written back into the
    /// caller's variables.
    /// </summary>
    private delegate int IntHandleIntRefIntHandleRefDelegate(IntPtr handle, int arg1, ref int arg2, ref IntPtr arg3);
    private delegate IntPtr HandleIntToHandleChannelDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleIntSwitchDelegate(IntPtr handle, int arg1);
    /// <summary>
    /// Six int references, arg2 through arg7, after arg1.
    /// </summary>
    private delegate int IntHandleIntSevenRefIntsDelegate(IntPtr handle, int arg1, ref int arg2, ref int arg3, ref int arg4, ref int arg5, ref int arg6, ref int arg7);
    /// <summary>
    /// Three int references, arg2 through arg4, after arg1, the same shape as
    /// IntHandleIntFourRefIntsDelegate.
    /// </summary>
    private delegate int IntHandleIntFiveRefIntsDelegate(IntPtr handle, int arg1, ref int arg2, ref int arg3, ref int arg4);
    private delegate IntPtr HandleOnlyHandleSourceDelegate(IntPtr handle);
    private delegate int IntHandleOnlyCountDelegate(IntPtr handle);
    private delegate float FloatHandleIntWattDelegate(IntPtr handle, int arg1);
    private delegate IntPtr HandleIntToHandleSinkDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleOnlyReadyDelegate(IntPtr handle);
    private delegate IntPtr HandleOnlyHandleTargetDelegate(IntPtr handle);
    private delegate int IntHandleIntIntTriggerDelegate(IntPtr handle, int arg1, int arg2);
    private delegate int IntHandleOnlyFlagDelegate(IntPtr handle);
    private delegate IntPtr HandleIntToHandleBufferDelegate(IntPtr handle, int arg1);
    private delegate IntPtr HandleOnlyHandleSnapshotDelegate(IntPtr handle);
    private delegate int IntHandleIntFourRefIntsDelegate(IntPtr handle, int arg1, ref int arg2, ref int arg3, ref int arg4);
    private delegate IntPtr HandleIntToHandleRouteDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleOnlyStartDelegate(IntPtr handle);
    private delegate int IntHandleOnlyStopDelegate(IntPtr handle);
    private delegate int IntHandleIntAckDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleIntTwoRefIntsDelegate(IntPtr handle, int arg1, ref int arg2, ref int arg3);
    private delegate int IntHandleOnlyClearDelegate(IntPtr handle);
    private delegate IntPtr HandleOnlyHandleCursorDelegate(IntPtr handle);
    private delegate float FloatHandleIntIntLoadDelegate(IntPtr handle, int arg1, int arg2);
    /// <summary>
    /// Two pointer references, then three int references, arg4 to arg6.
    /// </summary>
    private delegate int IntHandleIntTwoRefHandlesFourRefIntsDelegate(IntPtr handle, int arg1, ref IntPtr arg2, ref IntPtr arg3, ref int arg4, ref int arg5, ref int arg6);
    private delegate int IntHandleIntTwoRefIntsAltDelegate(IntPtr handle, int arg1, ref int arg2, ref int arg3);
    private delegate IntPtr HandleIntToHandleTokenDelegate(IntPtr handle, int arg1);
    private delegate IntPtr HandleIntToHandleNameDelegate(IntPtr handle, int arg1);
    private delegate IntPtr HandleIntIntToHandleDelegate(IntPtr handle, int arg1, int arg2);
    private delegate int IntHandleOnlyOpenDelegate(IntPtr handle);
    private delegate int IntHandleOnlyCloseDelegate(IntPtr handle);
    private delegate int IntHandleIntRefIntStatusDelegate(IntPtr handle, int arg1, ref int arg2);
    private delegate int IntHandleIntMaskDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleOnlyResetDelegate(IntPtr handle);
    private delegate float FloatHandleOnlyDelegate(IntPtr handle);
    private delegate int IntHandleIntIntFlagDelegate(IntPtr handle, int arg1, int arg2);
    private delegate int IntHandleOnlyCheckDelegate(IntPtr handle);
    private delegate IntPtr HandleIntToHandleSessionDelegate(IntPtr handle, int arg1);
    private delegate IntPtr HandleIntToHandleGroupDelegate(IntPtr handle, int arg1);
    /// <summary>
    /// Returns nothing, so both outputs come back through the two int references.
    /// </summary>
    private delegate void VoidHandleRefIntTwoDelegate(IntPtr handle, ref int arg1, ref int arg2);
    private delegate float FloatHandleThreeIntsDelegate(IntPtr handle, int arg1, int arg2, int arg3);
    private delegate int IntHandleOnlyVersionDelegate(IntPtr handle);
    private delegate float FloatHandleIntSampleAltDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleIntRefIntAltDelegate(IntPtr handle, int arg1, ref int arg2);
    private delegate IntPtr HandleIntToHandleLinkDelegate(IntPtr handle, int arg1);
    /// <summary>
    /// Four ints by value, then two int references.
    /// </summary>
    private delegate void VoidHandleFourIntsRefTwoDelegate(IntPtr handle, int arg1, int arg2, int arg3, int arg4, ref int arg5, ref int arg6);
    private delegate int IntHandleOnlyIdleDelegate(IntPtr handle);
    private delegate float FloatHandleIntIntSampleDelegate(IntPtr handle, int arg1, int arg2);
    private delegate int IntHandleOnlyStatusDelegate(IntPtr handle);
    private delegate float FloatHandleIntHealthDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleIntReadyDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleIntSleepDelegate(IntPtr handle, int arg1);
    /// <summary>
    /// Five int references, arg2 through arg6, after arg1.
    /// </summary>
    private delegate int IntHandleIntFiveRefIntsDelegate2(IntPtr handle, int arg1, ref int arg2, ref int arg3, ref int arg4, ref int arg5, ref int arg6);
    private delegate IntPtr HandleOnlyHandleParentDelegate(IntPtr handle);
    private delegate int IntHandleOnlyDisconnectDelegate(IntPtr handle);
    private delegate int IntHandleIntRefIntBindDelegate(IntPtr handle, int arg1, ref int arg2);
    /// <summary>
    /// Returns a pointer and also writes an int back through arg2.
    /// </summary>
    private delegate IntPtr HandleIntRefIntToHandleDelegate(IntPtr handle, int arg1, ref int arg2);
    private delegate int IntHandleIntIntSelectAltDelegate(IntPtr handle, int arg1, int arg2);
    private delegate float FloatHandleOnlyGaugeDelegate(IntPtr handle);
    private delegate int IntHandleIntWakeDelegate(IntPtr handle, int arg1);
    private delegate int IntHandleOnlyHaltDelegate(IntPtr handle);
    private delegate int IntHandleIntThreeRefIntsDelegate(IntPtr handle, int arg1, ref int arg2, ref int arg3, ref int arg4);
    private delegate IntPtr HandleOnlyHandleHeadDelegate(IntPtr handle);
    private delegate void VoidHandleRefIntDelegate(IntPtr handle, ref int arg1);
    private delegate int IntHandleIntRecoverDelegate(IntPtr handle, int arg1);
    private delegate IntPtr HandleOnlyHandleTailDelegate(IntPtr handle);
    /// <summary>
    /// Five int references and no value arguments besides the handle.
    /// </summary>
    private delegate void VoidHandleFiveRefIntsDelegate(IntPtr handle, ref int arg1, ref int arg2, ref int arg3, ref int arg4, ref int arg5);
    private delegate int IntHandleIntRestoreDelegate(IntPtr handle, int arg1);
    private delegate float FloatHandleThreeIntsAltDelegate(IntPtr handle, int arg1, int arg2, int arg3);
    private delegate int IntHandleOnlyDrainDelegate(IntPtr handle);
    private delegate IntPtr HandleOnlyHandleSwapDelegate(IntPtr handle);
    private delegate float FloatHandleIntIntProbeDelegate(IntPtr handle, int arg1, int arg2);
    /// <summary>
    /// Three pointer references and no value arguments; each lets the native side store a pointer
    /// in the caller's variable.
    /// </summary>
    private delegate int IntHandleThreeRefHandlesDelegate(IntPtr handle, ref IntPtr arg1, ref IntPtr arg2, ref IntPtr arg3);
    private delegate int IntHandleIntPulseDelegate(IntPtr handle, int arg1);
    private delegate void VoidHandleOnlyReleaseDelegate(IntPtr handle);
    private delegate IntPtr HandleOnlyHandleStepDelegate(IntPtr handle);
    /// <summary>
    /// The only shape here without a handle parameter: it takes no arguments and returns a pointer.
    /// </summary>
    private delegate IntPtr HandleNoArgsDelegate();
    private delegate IntPtr HandleOnlyHandleRetainDelegate(IntPtr handle);
    private delegate float FloatHandleOnlyPeakDelegate(IntPtr handle);
    private delegate IntPtr HandleOnlyHandleBorrowDelegate(IntPtr handle);
    private delegate void VoidHandleOnlyShutdownDelegate(IntPtr handle);
}
