/*
 * Reads the active Windows power plan through powrprof.dll and packs the result into an immutable
 * Reading record, with equality, ordering and hashing over its ten fields. ReadPowerReading drives
 * the flow: it gets the active scheme GUID, copies it out and frees the native buffer, then calls
 * ReadPlanName and ReadSettingValue once per AC/DC pair. Any setting that cannot be read becomes
 * None, so a partial reading is still returned. A failure to get the scheme, or any exception,
 * yields DefaultReading instead. The static Compare*, HashFields and FieldsEqual* helpers back the
 * record's IComparable, IStructuralEquatable and IEquatable members.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  /// <summary>
  /// Reads the host power plan and its processor policy.
  /// 
  /// Written under P/Invoke rather than shelling out to powercfg.
  /// </summary>
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static partial class PowerPolicy
  {
    /// <summary>
    /// On success the API allocates a GUID and writes its address into activePolicyGuid; the caller
    /// owns that memory and must release it with LocalFree. A zero return means success.
    /// </summary>
    [DllImport("powrprof.dll", EntryPoint = "PowerGetActiveScheme")]
    public static extern uint PowerGetActiveScheme(IntPtr userRootPowerKey, ref IntPtr activePolicyGuid);

    /// <summary>
    /// Two-call pattern: with a null buffer it writes the needed size in bytes into bufferSize, and
    /// a second call with a buffer of that size fills it with the UTF-16 name.
    /// </summary>
    [DllImport("powrprof.dll", EntryPoint = "PowerReadFriendlyName")]
    public static extern uint PowerReadFriendlyName(IntPtr rootPowerKey, ref Guid schemeGuid, IntPtr subGroupOfPowerSettingsGuid, IntPtr powerSettingGuid, byte[] buffer, ref uint bufferSize);

    /// <summary>
    /// Reads the plugged-in value index of one setting in a subgroup of a scheme; zero return is
    /// success and valueIndex holds the result.
    /// </summary>
    [DllImport("powrprof.dll", EntryPoint = "PowerReadACValueIndex")]
    public static extern uint PowerReadACValueIndex(IntPtr rootPowerKey, ref Guid schemeGuid, ref Guid subGroupOfPowerSettingsGuid, ref Guid powerSettingGuid, ref uint valueIndex);

    /// <summary>
    /// Same as the AC read but for the on-battery value.
    /// </summary>
    [DllImport("powrprof.dll", EntryPoint = "PowerReadDCValueIndex")]
    public static extern uint PowerReadDCValueIndex(IntPtr rootPowerKey, ref Guid schemeGuid, ref Guid subGroupOfPowerSettingsGuid, ref Guid powerSettingGuid, ref uint valueIndex);

    /// <summary>
    /// Writes the effective overlay scheme GUID into effectiveOverlayGuid; zero return is success.
    /// </summary>
    [DllImport("powrprof.dll", EntryPoint = "PowerGetEffectiveOverlayScheme")]
    public static extern uint PowerGetEffectiveOverlayScheme(ref Guid effectiveOverlayGuid);

    /// <summary>
    /// Frees memory handed back by PowerGetActiveScheme.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "LocalFree")]
    public static extern IntPtr LocalFree(IntPtr memory);

    /// <summary>
    /// Returned by ReadPowerReading whenever the active scheme cannot be obtained or an exception
    /// escapes.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static global::Renvato.PowerPolicy.Reading DefaultReading => PowerPolicyDefaults.EmptyReading;

    /// <summary>
    /// An unrecognised plan gets -1, so it sorts below the known ones rather
    /// than alongside them.
    /// </summary>
    public static double ParsePlanIndex(string plan)
    {
      // Matching is case-insensitive because both sides are compared in lower case; the four
      // looked-up strings are assumed to be lower case already. A null plan throws here before any
      // comparison.
      string lowered = plan.ToLowerInvariant();
      // Known plans map to ranks 0 through 3 in the order tested; the first match wins, so if two
      // lookups gave the same string the lower rank would be returned.
      if (string.Equals(lowered, ResourceDecoder.LookupString(-1293321891)))
      {
        return 0d;
      }
      else if (string.Equals(lowered, ResourceDecoder.LookupString(-1293322072)))
      {
        return 1d;
      }
      else if (string.Equals(lowered, ResourceDecoder.LookupString(-1293321993)))
      {
        return 2d;
      }
      else if (string.Equals(lowered, ResourceDecoder.LookupString(-1293322046)))
      {
        return 3d;
      }
      else
      {
        // Unmatched input, including an empty string unless it equals a lookup, ranks -1 and so
        // sorts ahead of every known plan.
        return -1d;
      }
    }

    /// <summary>
    /// Subgroup passed on every ReadSettingValue call, so all three settings below are looked up
    /// inside this one subgroup.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static Guid ProcessorSubgroupGuid => PowerPolicyDefaults.PowerPolicyGuid;

    /// <summary>
    /// Setting GUIDs used by ReadPowerReading; each is read twice, once for AC and once for DC.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static Guid ProcMaxSettingGuid => PowerPolicyDefaults.ProcessorPolicyGuid;

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static Guid ProcMinSettingGuid => PowerPolicyDefaults.DisplayPolicyGuid;

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static Guid EppSettingGuid => PowerPolicyDefaults.SleepPolicyGuid;

    /// <summary>
    /// The friendly name Windows gives a plan, or None when it cannot be read.
    /// </summary>
    internal static FSharpOption<string> ReadPlanName(Guid planGuid)
    {
      // Copied into a local because the P/Invoke takes the GUID by ref.
      Guid scheme = planGuid;
      uint size = 0U;
      // Size probe: no buffer is passed, so only size is filled; the status is ignored and size
      // alone decides whether to continue.
      PowerReadFriendlyName(IntPtr.Zero, ref scheme, IntPtr.Zero, IntPtr.Zero, null, ref size);
      // A size of zero means the name could not be sized, reported as None (null is None for
      // FSharpOption).
      if (size == 0U)
      {
        return null;
      }
      else
      {
        // Buffer sized in bytes exactly as the probe reported; the second call may update size
        // again.
        byte[] buffer = ArrayModule.ZeroCreate<byte>((int)size);
        if (PowerReadFriendlyName(IntPtr.Zero, ref scheme, IntPtr.Zero, IntPtr.Zero, buffer, ref size) == 0U)
        {
          // The name is UTF-16 and ends with a NUL terminator, which TrimEnd strips; a name of
          // only NULs becomes an empty string, not None.
          return FSharpOption<string>.Some(Encoding.Unicode.GetString(buffer).TrimEnd('\0'));
        }
        else
        {
          return null;
        }
      }
    }

    /// <summary>
    /// One processor setting, AC or DC.
    /// 
    /// Returns None rather than a default value when it cannot be read.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationArgumentCounts(new int[]{ 1, 1, 1 })]
    internal static FSharpOption<double> ReadSettingValue(bool ac, Guid schemeGuid, Guid settingGuid)
    {
      // Locals are needed because every GUID goes to the API by ref.
      Guid scheme = schemeGuid;
      Guid subgroup = ProcessorSubgroupGuid;
      Guid setting = settingGuid;
      uint value;
      uint status;
      {
        // The value starts at zero but is only returned when the call reports success, so that
        // zero never leaks out as a reading.
        value = 0U;
        if (ac)
        {
          status = PowerReadACValueIndex(IntPtr.Zero, ref scheme, ref subgroup, ref setting, ref value);
        }
        else
        {
          status = PowerReadDCValueIndex(IntPtr.Zero, ref scheme, ref subgroup, ref setting, ref value);
        }

      }

      uint result = status;
      // Any non-zero status, for example an unknown setting GUID, gives None rather than a value.
      if (result == 0U)
      {
        // The unsigned index widens to double exactly, e.g. 100U becomes 100.0.
        return FSharpOption<double>.Some(value);
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Reads the active plan and its settings; falls back to the default
    /// reading when the active scheme cannot be read.
    /// </summary>
    public static PowerPolicy.Reading ReadPowerReading()
    {
      try
      {
        IntPtr activeSchemePtr = IntPtr.Zero;
        // userRootPowerKey is zero, so the default power key is used; activeSchemePtr receives a
        // native allocation on success.
        uint status = PowerGetActiveScheme(IntPtr.Zero, ref activeSchemePtr);
        // Either a failing status or a null pointer ends the read early, so no partial record is
        // built when the scheme itself is unknown.
        if (status != 0U || activeSchemePtr == IntPtr.Zero)
        {
          return DefaultReading;
        }
        // The GUID is copied into managed memory first, then the native block is freed; the order
        // matters because the pointer is invalid after LocalFree.
        Guid active = Marshal.PtrToStructure<Guid>(activeSchemePtr);
        LocalFree(activeSchemePtr);
        FSharpOption<string> overlay;
        // The overlay has its own try so that a failure here only leaves OverlayGuid as None and
        // the rest of the reading still goes ahead.
        try
        {
          Guid overlayGuid = Guid.Empty;
          if (PowerGetEffectiveOverlayScheme(ref overlayGuid) == 0U)
          {
            // Guid.ToString uses the default hyphenated format, the same format used for PlanGuid
            // below.
            overlay = FSharpOption<string>.Some(overlayGuid.ToString());
          }
          else
          {
            overlay = null;
          }

        }
        catch (Exception overlayError)
        {
          // A thrown object that is not an Exception is unwrapped from RuntimeWrappedException;
          // the result is discarded and the overlay is simply None.
          var wrapped = overlayError is global::System.Runtime.CompilerServices.RuntimeWrappedException ? ((global::System.Runtime.CompilerServices.RuntimeWrappedException)overlayError).WrappedException : overlayError;
          {
            _ = (Exception)wrapped;
            overlay = null;
          }

        }
        // Arguments follow the record's field order: plan GUID, name, overlay, then EPP, processor
        // max and processor min, each AC before DC. LowPowerMode is always None from this path.
        return new PowerPolicy.Reading(
          FSharpOption<string>.Some(active.ToString()),
          ReadPlanName(active),
          overlay,
          ReadSettingValue(true, active, EppSettingGuid),
          ReadSettingValue(false, active, EppSettingGuid),
          ReadSettingValue(true, active, ProcMaxSettingGuid),
          ReadSettingValue(false, active, ProcMaxSettingGuid),
          ReadSettingValue(true, active, ProcMinSettingGuid),
          ReadSettingValue(false, active, ProcMinSettingGuid),
          null);
      }
      catch (Exception error)
      {
        // Same unwrap-and-discard as the overlay handler; any exception from the whole read,
        // including from ReadPlanName or ReadSettingValue, falls back to DefaultReading.
        var wrapped = error is global::System.Runtime.CompilerServices.RuntimeWrappedException ? ((global::System.Runtime.CompilerServices.RuntimeWrappedException)error).WrappedException : error;
        {
          _ = (Exception)wrapped;
          return DefaultReading;
        }

      }
    }

    /// <summary>
    /// Final stage of the default ordering, reached only when every earlier field compares equal:
    /// ProcMaxAc, ProcMaxDc, ProcMinAc, ProcMinDc, then LowPowerMode. The first non-zero result is
    /// returned as is. Under F# generic comparison None sorts before any Some, so a missing value
    /// orders first.
    /// </summary>
    internal static int CompareProcessorLimits(PowerPolicy.Reading left, PowerPolicy.Reading right, Unit unit)
    {
      // Example: ProcMaxAc Some 100.0 against Some 50.0 gives a positive result and later fields
      // are never looked at; both branches here return the same value, so any non-zero result ends
      // the chain.
      int byProcMaxAc = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, left.ProcMaxAcValue, right.ProcMaxAcValue);
      if (byProcMaxAc < 0)
      {
        return byProcMaxAc;
      }
      else if (byProcMaxAc > 0)
      {
        return byProcMaxAc;
      }
      else
      {
        int byProcMaxDc = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, left.ProcMaxDcValue, right.ProcMaxDcValue);
        if (byProcMaxDc < 0)
        {
          return byProcMaxDc;
        }
        else if (byProcMaxDc > 0)
        {
          return byProcMaxDc;
        }
        else
        {
          int byProcMinAc = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, left.ProcMinAcValue, right.ProcMinAcValue);
          if (byProcMinAc < 0)
          {
            return byProcMinAc;
          }
          else if (byProcMinAc > 0)
          {
            return byProcMinAc;
          }
          else
          {
            int byProcMinDc = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, left.ProcMinDcValue, right.ProcMinDcValue);
            if (byProcMinDc < 0)
            {
              return byProcMinDc;
            }
            else if (byProcMinDc > 0)
            {
              return byProcMinDc;
            }
            else
            {
              // The last field decides when all others are equal; equal LowPowerMode values make
              // the whole comparison 0.
              return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, left.LowPowerModeValue, right.LowPowerModeValue);
            }

          }

        }

      }

    }

    /// <summary>
    /// Middle stage of the default ordering. prior is the PlanGuid result from CompareTo, which has
    /// already returned when it was negative, so only 0 or positive arrive here. A positive prior
    /// is passed straight through; zero means the GUIDs tie and the chain goes on to PlanName,
    /// OverlayGuid, EppAc and EppDc before handing off to CompareProcessorLimits.
    /// </summary>
    internal static int ComparePlanDetails(PowerPolicy.Reading left, PowerPolicy.Reading right, int prior, Unit unit)
    {
      if (prior > 0)
      {
        return prior;
      }
      else
      {
        // Plan names compare as F# strings inside options, ordinal rather than by culture.
        int byPlanName = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.PlanNameValue, right.PlanNameValue);
        if (byPlanName < 0)
        {
          return byPlanName;
        }
        else if (byPlanName > 0)
        {
          return byPlanName;
        }
        else
        {
          int byOverlay = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.OverlayGuidValue, right.OverlayGuidValue);
          if (byOverlay < 0)
          {
            return byOverlay;
          }
          else if (byOverlay > 0)
          {
            return byOverlay;
          }
          else
          {
            int byEppAc = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, left.EppAcValue, right.EppAcValue);
            if (byEppAc < 0)
            {
              return byEppAc;
            }
            else if (byEppAc > 0)
            {
              return byEppAc;
            }
            else
            {
              int byEppDc = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, left.EppDcValue, right.EppDcValue);
              if (byEppDc < 0)
              {
                return byEppDc;
              }
              else if (byEppDc > 0)
              {
                return byEppDc;
              }
              else
              {
                // All leading fields tie, so the processor limits and LowPowerMode settle the
                // order.
                return CompareProcessorLimits(left, right, null);
              }

            }

          }

        }

      }

    }

    /// <summary>
    /// Same field order as CompareProcessorLimits, but each comparison goes through the caller's
    /// comparer, as IStructuralComparable.CompareTo requires.
    /// </summary>
    internal static int CompareProcessorLimitsWith(IComparer comparer, PowerPolicy.Reading left, PowerPolicy.Reading right, Unit unit)
    {
      int byProcMaxAc = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comparer, left.ProcMaxAcValue, right.ProcMaxAcValue);
      if (byProcMaxAc < 0)
      {
        return byProcMaxAc;
      }
      else if (byProcMaxAc > 0)
      {
        return byProcMaxAc;
      }
      else
      {
        int byProcMaxDc = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comparer, left.ProcMaxDcValue, right.ProcMaxDcValue);
        if (byProcMaxDc < 0)
        {
          return byProcMaxDc;
        }
        else if (byProcMaxDc > 0)
        {
          return byProcMaxDc;
        }
        else
        {
          int byProcMinAc = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comparer, left.ProcMinAcValue, right.ProcMinAcValue);
          if (byProcMinAc < 0)
          {
            return byProcMinAc;
          }
          else if (byProcMinAc > 0)
          {
            return byProcMinAc;
          }
          else
          {
            int byProcMinDc = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comparer, left.ProcMinDcValue, right.ProcMinDcValue);
            if (byProcMinDc < 0)
            {
              return byProcMinDc;
            }
            else if (byProcMinDc > 0)
            {
              return byProcMinDc;
            }
            else
            {
              return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comparer, left.LowPowerModeValue, right.LowPowerModeValue);
            }

          }

        }

      }

    }

    /// <summary>
    /// Comparer-threaded twin of ComparePlanDetails, reached from CompareTo(object, IComparer);
    /// prior again carries the PlanGuid result, which is either 0 or positive.
    /// </summary>
    internal static int ComparePlanDetailsWith(IComparer comparer, PowerPolicy.Reading left, PowerPolicy.Reading right, int prior, Unit unit)
    {
      if (prior > 0)
      {
        return prior;
      }
      else
      {
        int byPlanName = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.PlanNameValue, right.PlanNameValue);
        if (byPlanName < 0)
        {
          return byPlanName;
        }
        else if (byPlanName > 0)
        {
          return byPlanName;
        }
        else
        {
          int byOverlay = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.OverlayGuidValue, right.OverlayGuidValue);
          if (byOverlay < 0)
          {
            return byOverlay;
          }
          else if (byOverlay > 0)
          {
            return byOverlay;
          }
          else
          {
            int byEppAc = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comparer, left.EppAcValue, right.EppAcValue);
            if (byEppAc < 0)
            {
              return byEppAc;
            }
            else if (byEppAc > 0)
            {
              return byEppAc;
            }
            else
            {
              int byEppDc = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comparer, left.EppDcValue, right.EppDcValue);
              if (byEppDc < 0)
              {
                return byEppDc;
              }
              else if (byEppDc > 0)
              {
                return byEppDc;
              }
              else
              {
                // Keeps the same comparer for the remaining fields so one comparison never mixes
                // comparers.
                return CompareProcessorLimitsWith(comparer, left, right, null);
              }

            }

          }

        }

      }

    }

    /// <summary>
    /// Hash over all ten fields, combined from the last field (LowPowerMode) back to the first
    /// (PlanGuid). Each step adds the field hash to the running hash shifted left 6 and right 2,
    /// plus a fixed constant, so field order affects the result. Every field that FieldsEqual and
    /// FieldsEqualWith check is included here, which keeps equal readings at equal hashes.
    /// </summary>
    internal static int HashFields(IEqualityComparer comparer, PowerPolicy.Reading reading, Unit unit)
    {
      // Starting from zero, the first step already mixes the constant in, so a reading with all
      // fields None still hashes to a non-zero value unless the sums happen to cancel.
      int hash = 0;
      // Arithmetic wraps on overflow because C# integer operations are unchecked by default, so
      // large hashes cannot throw.
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comparer, reading.LowPowerModeValue) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comparer, reading.ProcMinDcValue) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comparer, reading.ProcMinAcValue) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comparer, reading.ProcMaxDcValue) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comparer, reading.ProcMaxAcValue) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comparer, reading.EppDcValue) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comparer, reading.EppAcValue) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, reading.OverlayGuidValue) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, reading.PlanNameValue) + ((hash << 6) + (hash >> 2)));
      // PlanGuid is mixed in last, so it goes through the fewest shifts of all the fields.
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, reading.PlanGuidValue) + ((hash << 6) + (hash >> 2)));
      return hash;
    }

    /// <summary>
    /// Checks the eight fields after PlanName with the given comparer. Equals(Reading,
    /// IEqualityComparer) has already compared PlanGuid and PlanName, so they are not repeated
    /// here. Returns at the first mismatch.
    /// </summary>
    internal static bool FieldsEqualWith(PowerPolicy.Reading left, PowerPolicy.Reading right, IEqualityComparer comparer, Unit unit)
    {
      // Fields are compared in declaration order, and the first unequal one stops the check.
      if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.OverlayGuidValue, right.OverlayGuidValue))
      {
        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comparer, left.EppAcValue, right.EppAcValue))
        {
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comparer, left.EppDcValue, right.EppDcValue))
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comparer, left.ProcMaxAcValue, right.ProcMaxAcValue))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comparer, left.ProcMaxDcValue, right.ProcMaxDcValue))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comparer, left.ProcMinAcValue, right.ProcMinAcValue))
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comparer, left.ProcMinDcValue, right.ProcMinDcValue))
                  {
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comparer, left.LowPowerModeValue, right.LowPowerModeValue);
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
        return false;
      }

    }

    /// <summary>
    /// Full ten-field equality for IEquatable. It uses F#'s equivalence-relation equality, under
    /// which a NaN field counts as equal to itself, so equal readings stay usable as dictionary
    /// keys.
    /// </summary>
    internal static bool FieldsEqual(PowerPolicy.Reading left, PowerPolicy.Reading right, Unit unit)
    {
      // Plan GUID strings are compared first, so readings of different plans fail on the cheapest
      // check.
      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.PlanGuidValue, right.PlanGuidValue))
      {
        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.PlanNameValue, right.PlanNameValue))
        {
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.OverlayGuidValue, right.OverlayGuidValue))
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(left.EppAcValue, right.EppAcValue))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(left.EppDcValue, right.EppDcValue))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(left.ProcMaxAcValue, right.ProcMaxAcValue))
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(left.ProcMaxDcValue, right.ProcMaxDcValue))
                  {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(left.ProcMinAcValue, right.ProcMinAcValue))
                    {
                      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(left.ProcMinDcValue, right.ProcMinDcValue))
                      {
                        // All other fields matched; the result now depends only on LowPowerMode,
                        // and two None values count as equal.
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(left.LowPowerModeValue, right.LowPowerModeValue);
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

    /// <summary>
    /// One observation of the machine's power policy.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    [Serializable]
    public sealed class Reading : IEquatable<Reading>, IStructuralEquatable, IComparable<Reading>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Backing fields are hidden from the debugger; each is shown through the matching read-only
      /// property instead. None for any field means it was not read or not supplied.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> PlanGuidValue;

      /// <summary>
      /// What Windows calls the plan, read with PowerReadFriendlyName.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> PlanNameValue;

      /// <summary>
      /// Overlay GUID in default string form, or None when the overlay call failed or threw.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> OverlayGuidValue;

      /// <summary>
      /// EPP values as read from the processor subgroup, AC and DC; the reader produces whole
      /// numbers only.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<double> EppAcValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<double> EppDcValue;

      /// <summary>
      /// Processor maximum and minimum value indexes, AC and DC; None marks a setting that could
      /// not be read.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<double> ProcMaxAcValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<double> ProcMaxDcValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<double> ProcMinAcValue;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<double> ProcMinDcValue;

      /// <summary>
      /// Never filled by ReadPowerReading, which always passes None.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<bool> LowPowerModeValue;

      /// <summary>
      /// The record is immutable after construction: the constructor stores each option as given,
      /// with no checks, and nothing else assigns these fields. DynamicDependency keeps every field
      /// and property when the app is trimmed, so reflection over the record still finds them.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Reading))]
      public Reading(FSharpOption<string> planGuid, FSharpOption<string> planName, FSharpOption<string> overlayGuid, FSharpOption<double> eppAc, FSharpOption<double> eppDc, FSharpOption<double> procMaxAc, FSharpOption<double> procMaxDc, FSharpOption<double> procMinAc, FSharpOption<double> procMinDc, FSharpOption<bool> lowPowerMode)
      {
        this.PlanGuidValue = planGuid;
        this.PlanNameValue = planName;
        this.OverlayGuidValue = overlayGuid;
        this.EppAcValue = eppAc;
        this.EppDcValue = eppDc;
        this.ProcMaxAcValue = procMaxAc;
        this.ProcMaxDcValue = procMaxDc;
        this.ProcMinAcValue = procMinAc;
        this.ProcMinDcValue = procMinDc;
        this.LowPowerModeValue = lowPowerMode;
      }

      /// <summary>
      /// Field index 0; the indexes 0 to 9 match the constructor order, which is also the order
      /// used for comparison.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public FSharpOption<string> PlanGuid { [DebuggerNonUserCode] get => this.PlanGuidValue; }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public FSharpOption<string> PlanName { [DebuggerNonUserCode] get => this.PlanNameValue; }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public FSharpOption<string> OverlayGuid { [DebuggerNonUserCode] get => this.OverlayGuidValue; }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public FSharpOption<double> EppAc { [DebuggerNonUserCode] get => this.EppAcValue; }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public FSharpOption<double> EppDc { [DebuggerNonUserCode] get => this.EppDcValue; }

      /// <summary>
      /// PROCTHROTTLEMAX — the ceiling the processor may be driven to.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public FSharpOption<double> ProcMaxAc { [DebuggerNonUserCode] get => this.ProcMaxAcValue; }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public FSharpOption<double> ProcMaxDc { [DebuggerNonUserCode] get => this.ProcMaxDcValue; }

      /// <summary>
      /// PROCTHROTTLEMIN — the floor.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
      public FSharpOption<double> ProcMinAc { [DebuggerNonUserCode] get => this.ProcMinAcValue; }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
      public FSharpOption<double> ProcMinDc { [DebuggerNonUserCode] get => this.ProcMinDcValue; }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
      public FSharpOption<bool> LowPowerMode { [DebuggerNonUserCode] get => this.LowPowerModeValue; }

      public override string ToString()
      {
        // Output comes from an F# printf format whose text is looked up at run time and applied to
        // this record.
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Reading, string>>(new PrintfFormat<FSharpFunc<Reading, string>, Unit, string, string, Reading>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders readings field by field, PlanGuid first. A null argument sorts below this instance,
      /// giving 1.
      /// </summary>
      public int CompareTo(Reading obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // Negative results return at once; zero or positive go to ComparePlanDetails, which
            // returns a positive one unchanged and only carries on at zero.
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.PlanGuidValue, obj.PlanGuidValue);
            if (num < 0)
            {
              return num;
            }
            else
            {
              return PowerPolicy.ComparePlanDetails(this, obj, num, null);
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
      /// The argument is cast to Reading, so a different type throws InvalidCastException; null
      /// casts fine and sorts first.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((Reading)obj);
      }

      /// <summary>
      /// Structural comparison with a caller-supplied comparer, using the same field order as the
      /// typed CompareTo.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        // The cast happens before any checks, so a non-Reading argument throws at once.
        var objValue = (Reading)obj;
        if (this != null)
        {
          if ((Reading)obj != null)
          {
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.PlanGuidValue, objValue.PlanGuidValue);
            if (num < 0)
            {
              return num;
            }
            else
            {
              return PowerPolicy.ComparePlanDetailsWith(comp, this, objValue, num, null);
            }

          }
          else
          {
            return 1;
          }

        }
        else
        {
          if ((Reading)obj != null)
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
      /// Delegates to HashFields with the given comparer so hashing matches the Equals overload
      /// that takes the same comparer.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          return PowerPolicy.HashFields(comp, this, null);
        }
        else
        {
          return 0;
        }

      }

      /// <summary>
      /// The default hash uses F#'s generic equality comparer.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Structural equality with a caller-supplied comparer; a null argument is never equal to
      /// this instance.
      /// </summary>
      public bool Equals(Reading obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // PlanGuid and PlanName are checked here, and the remaining eight fields in
            // FieldsEqualWith, which starts at OverlayGuid.
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.PlanGuidValue, obj.PlanGuidValue))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.PlanNameValue, obj.PlanNameValue))
              {
                return PowerPolicy.FieldsEqualWith(this, obj, comp, null);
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
          // Only reached without an instance, where two nulls count as equal.
          return obj == null;
        }

      }

      /// <summary>
      /// Any argument that is not a Reading, null included, is unequal rather than an error.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        if (obj is Reading)
        {
          return Equals((Reading)obj, comp);
        }
        else
        {
          return false;
        }

      }

      /// <summary>
      /// Typed equality over all ten fields; a null argument gives false.
      /// </summary>
      public bool Equals(Reading obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            return PowerPolicy.FieldsEqual(this, obj, null);
          }
          else
          {
            return false;
          }

        }
        else
        {
          return obj == null;
        }

      }

      /// <summary>
      /// Any non-Reading argument, including null, returns false; otherwise the typed Equals
      /// decides.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        if (obj is Reading)
        {
          return Equals((Reading)obj);
        }
        else
        {
          return false;
        }

      }
    }

  }

}
