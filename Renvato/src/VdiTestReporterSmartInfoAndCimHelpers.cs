/*
 * Supports the VDI test run and system-info gathering. ApplyArguments turns parsed command-line
 * switches into logging, progress and frame-dump settings. FormatSummaryRow and FormatReport
 * render one run's frame, quality and latency metrics either as a delimited row or as a sectioned
 * text report, with labels and format strings taken from ResourceDecoder.LookupString.
 * SmartInfoConverter maps raw storage SMART readings to SmartInfo, turning zeros and blank text
 * into absent values. CimHelpers sends every query and method call through one process-wide CIM
 * session, so none of these helpers creates a session of its own.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using Argu;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Quotations;
using Microsoft.FSharp.Reflection;
using Microsoft.Management.Infrastructure;
using Microsoft.Management.Infrastructure.Generic;
using VdiArgs = Renvato.CommandTypes.VdiArgs;
using VdiLog = Renvato.Tests.Vdi.VdiLog;
using ProgressSink = Renvato.Tests.Vdi.ProgressSink;
using VdiResult = Renvato.VdiTypes.VdiResult;
using VdiFrameMetrics = Renvato.VdiTypes.VdiFrameMetrics;
using VdiQualityMetrics = Renvato.VdiTypes.VdiQualityMetrics;
using VdiLatencyMetrics = Renvato.VdiTypes.VdiLatencyMetrics;
using SmartInfo = Renvato.InfoTypes.SmartInfo;
using StorageSmartData = BraveBex.StorageSmartData;

[CompilationMapping(SourceConstructFlags.Module)]
public static partial class VdiTestReporter
{
  internal static void ApplyArguments(ParseResults<VdiArgs> args)
  {
    // Argu needs a quotation naming the union case, so CaseOf builds one at runtime from the case
    // name instead of a literal F# quotation.
    VdiLog.IsEnabled = args.Contains(CaseOf("VdiVerbose"), null);
    // Subscribing happens only when the switch is present; without it, no progress output is
    // attached.
    if (args.Contains(CaseOf("ProgressJson"), null))
      ProgressSink.Subscribe();
    // CaseWithField builds the quotation fun directory -> DumpFrames directory, which TryGetResult
    // needs for a case that carries a value. The result is None when the switch is absent.
    VdiLog.LogPrefix = args.TryGetResult<string>(CaseWithField("DumpFrames", "directory"), null);
    FSharpOption<string> fsharpOption = VdiLog.LogPrefix;
    // An F# None option is represented as null, so a missing DumpFrames switch leaves LogPrefix
    // unset and creates no directory.
    if (fsharpOption == null)
      return;
    // The dump directory must exist before any frame is written into it. CreateDirectory does
    // nothing if the directory is already there.
    Directory.CreateDirectory(fsharpOption.Value);
  }

  private static FSharpExpr<VdiArgs> CaseOf(string caseName)
  {
    // Builds an expression for a union case that takes no fields and casts it to the typed
    // quotation Argu expects for flag-style switches.
    return FSharpExpr.Cast<VdiArgs>(FSharpExpr.NewUnionCase(UnionCase(caseName), FSharpList<FSharpExpr>.Empty));
  }

  private static FSharpExpr<FSharpFunc<string, VdiArgs>> CaseWithField(string caseName, string fieldName)
  {
    // The variable's name and type must match the case field so the lambda's signature lines up
    // with FSharpFunc<string, VdiArgs>.
    FSharpVar field = new FSharpVar(fieldName, typeof(string), null);
    return FSharpExpr.Cast<FSharpFunc<string, VdiArgs>>(FSharpExpr.Lambda(field, FSharpExpr.NewUnionCase(UnionCase(caseName), FSharpList<FSharpExpr>.Cons(FSharpExpr.Var(field), FSharpList<FSharpExpr>.Empty))));
  }

  private static UnionCaseInfo UnionCase(string caseName)
  {
    // Looks up the case by its exact name. First throws InvalidOperationException if VdiArgs has
    // no case of that name, so a misspelled name fails at the first call.
    return FSharpType.GetUnionCases(typeof(VdiArgs), null).First(c => c.Name == caseName);
  }

  internal static string FormatSummaryRow(
    bool includeHeader,
    VdiResult result,
    VdiFrameMetrics fm,
    VdiQualityMetrics qm,
    VdiLatencyMetrics la,
    Unit _equals)
  {
    // The resolution is printed last in the row as a pair of integers, after the latency columns.
    Tuple<int, int> range = result.DetectedResolution;
    // Invariant culture keeps the decimal point fixed, so rows written on machines with different
    // locales can still be parsed the same way.
    CultureInfo culture = CultureInfo.InvariantCulture;
    string separator = ResourceDecoder.LookupString(-1293215996);
    string fixedFormat = ResourceDecoder.LookupString(-1293381822);
    string ssimFormat = ResourceDecoder.LookupString(-1293311005);
    string latencyFormat = ResourceDecoder.LookupString(-1293311000);
    // Column order here must match the header line added below. Fractional metrics use the shared
    // fixed format, SSIM and latency have their own formats, and the integer counts and duration
    // use the general format.
    string row = string.Join(separator, new string[]
    {
      result.DurationSeconds.ToString(null, culture),
      fm.EffectiveFps.ToString(fixedFormat, culture),
      fm.DroppedFrameCount.ToString(null, culture),
      fm.DroppedFramePercent.ToString(fixedFormat, culture),
      fm.FrameJitterMs.ToString(fixedFormat, culture),
      qm.OverallScore.ToString(fixedFormat, culture),
      qm.SsimValue.ToString(ssimFormat, culture),
      qm.GmsdGradient.ToString(fixedFormat, culture),
      la.AverageMsValue.ToString(latencyFormat, culture),
      la.P95Ms.ToString(latencyFormat, culture),
      la.SampleCount.ToString(null, culture),
      PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<int, int>>(ResourceDecoder.LookupString(-1293311023), new object[2]
      {
         range.Item1,
         range.Item2
      },  null))
    });
    // With the header, the heading text comes first, then a further looked-up string, then the
    // row, so the first call can start a file and later calls append rows only.
    if (includeHeader)
      return string.Concat(ResourceDecoder.LookupString(-1293311039), ResourceDecoder.LookupString(-1293250727), row);
    return row;
  }

  internal static string FormatReport(
    VdiResult result,
    VdiFrameMetrics fm,
    VdiQualityMetrics qm,
    VdiLatencyMetrics latencyMetrics,
    Unit _equals)
  {
    var valueTuple = result.DetectedResolution;
    int num1 = valueTuple.Item1;
    int num2 = valueTuple.Item2;
    // This leading line combines the run duration with the detected width and height. It becomes
    // the first of the four parts joined at the end.
    string selectedFps = PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<int, int, int>>(ResourceDecoder.LookupString(-1293311325), new object[3]
    {
       result.DurationSeconds,
       num1,
       num2
    }, null));
    // Each section starts from its own heading string. Later sections create a new StringBuilder,
    // so str1 holds only the frame-timing lines.
    StringBuilder stringBuilder = new StringBuilder(ResourceDecoder.LookupString(-1293311273));
    stringBuilder.AppendLine();
    stringBuilder.AppendLine(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, double>(ResourceDecoder.LookupString(-1293311288), new object[1]
    {
       fm.EffectiveFps
    }, null)));
    stringBuilder.AppendLine(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<int, double>>(ResourceDecoder.LookupString(-1293311443), new object[2]
    {
       fm.DroppedFrameCount,
       fm.DroppedFramePercent
    }, null)));
    stringBuilder.AppendLine(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, double>(ResourceDecoder.LookupString(-1293311365), new object[1]
    {
       fm.FrameJitterMs
    }, null)));
    stringBuilder.AppendLine(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<double, double>>(ResourceDecoder.LookupString(-1293311393), new object[2]
    {
       fm.MinFps,
       fm.MaxFps
    }, null)));
    string str1 = stringBuilder.ToString();
    stringBuilder = new StringBuilder(ResourceDecoder.LookupString(-1293310584));
    stringBuilder.AppendLine();
    stringBuilder.AppendLine(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, double>(ResourceDecoder.LookupString(-1293310467), new object[1]
    {
       qm.OverallScore
    }, null)));
    stringBuilder.AppendLine(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, double>(ResourceDecoder.LookupString(-1293310528), new object[1]
    {
       qm.SsimValue
    }, null)));
    stringBuilder.AppendLine(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, double>(ResourceDecoder.LookupString(-1293310682), new object[1]
    {
       qm.GmsdGradient
    }, null)));
    stringBuilder.AppendLine(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, double>(ResourceDecoder.LookupString(-1293310713), new object[1]
    {
       qm.DeltaEMean
    }, null)));
    stringBuilder.AppendLine(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, double>(ResourceDecoder.LookupString(-1293310620), new object[1]
    {
       qm.MsSsimText
    }, null)));
    stringBuilder.AppendLine(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, double>(ResourceDecoder.LookupString(-1293310651), new object[1]
    {
       qm.BandingScore
    }, null)));
    // Colour calibration and alignment lines are written only when their text is present, so runs
    // without them produce no empty labels.
    if (!string.IsNullOrEmpty(qm.ColourCalibration))
      stringBuilder.AppendLine(ResourceDecoder.LookupString(-1293310806) + qm.ColourCalibration);
    if (!string.IsNullOrEmpty(qm.AlignmentSummary))
      stringBuilder.AppendLine(ResourceDecoder.LookupString(-1293310841) + qm.AlignmentSummary);
    string str2;
    // The rejected-frame note is empty when FramesRejected is 0. For example, with 120 per-frame
    // scores and 3 rejected frames, the count line shows 120 plus a note built from 3; with none
    // rejected it shows only 120.
    if (qm.FramesRejected > 0)
      str2 = PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, int>(ResourceDecoder.LookupString(-1293310725), new object[1]
      {
         qm.FramesRejected
      }, null));
    else
      str2 = string.Empty;
    string str3 = str2;
    stringBuilder.AppendLine(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<int, string>>(ResourceDecoder.LookupString(-1293310766), new object[2]
    {
       qm.PerFrameScores.Length,
       str3
    }, null)));
    // The detailed quality line appears only in verbose mode and only when colour calibration text
    // is present. It dumps the raw metric values and the alignment shift and response in invariant
    // culture.
    if (VdiLog.IsEnabled && !string.IsNullOrEmpty(qm.ColourCalibration))
      stringBuilder.AppendLine(string.Format(CultureInfo.InvariantCulture, ResourceDecoder.LookupString(-1293310927), qm.SsimValue, qm.DeltaEMean, qm.GmsdGradient, qm.MsSsimText, qm.BandingScore, qm.ColourCalibration, qm.AlignShiftX, qm.AlignShiftY, qm.AlignResponse));
    string str4 = stringBuilder.ToString();
    string str5;
    // Latency figures are reported only when at least one sample was taken. Otherwise a fixed
    // placeholder string stands in for the whole section, so zero averages are never printed as
    // real results.
    if (latencyMetrics.SampleCount > 0)
    {
      stringBuilder = new StringBuilder(ResourceDecoder.LookupString(-1293310899));
      stringBuilder.AppendLine();
      stringBuilder.AppendLine(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, double>(ResourceDecoder.LookupString(-1293310047), new object[1]
      {
         latencyMetrics.AverageMsValue
      }, null)));
      stringBuilder.AppendLine(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, double>(ResourceDecoder.LookupString(-1293310075), new object[1]
      {
         latencyMetrics.P95Ms
      }, null)));
      stringBuilder.AppendLine(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<double, double>>(ResourceDecoder.LookupString(-1293309975), new object[2]
      {
         latencyMetrics.MinMs,
         latencyMetrics.MaxMs
      }, null)));
      stringBuilder.AppendLine(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, int>(ResourceDecoder.LookupString(-1293310180), new object[1]
      {
         latencyMetrics.SampleCount
      }, null)));
      stringBuilder.AppendLine(ResourceDecoder.LookupString(-1293310081));
      str5 = stringBuilder.ToString();
    }
    else
      str5 = ResourceDecoder.LookupString(-1293310326);
    // Joins the resolution line with the frame, quality and latency sections in that order, using
    // one four-slot format.
    return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, string, string, string>>(ResourceDecoder.LookupString(-1293310368), new object[4]
    {
       selectedFps,
       str1,
       str4,
       str5
    }, null));
  }
}

[CompilationMapping(SourceConstructFlags.Module)]
public static class SmartInfoConverter
{
  /// <summary>
  /// Each SMART field becomes an option: zero numbers and null or whitespace text become None. For
  /// example, a PowerOnCountValue of 0 gives None, and 1234 gives Some 1234. The last SmartInfo
  /// field is always passed as None.
  /// </summary>
  public static SmartInfo parseLogSmartData(StorageSmartData smartData)
  {
    return new SmartInfo(
      OptionOfNonZero(smartData.DetectedPowerOnHoursValue),
      OptionOfNonZero(smartData.PowerOnCountValue),
      OptionOfNonZero(smartData.HostWritesValue),
      OptionOfNonZero(smartData.HostReadsValue),
      OptionOfNonZero(smartData.GBytesErasedValue),
      OptionOfNonZero(smartData.NandWritesValue),
      OptionOfNonZeroFloat(smartData.LifeValue),
      OptionOfNonZeroInt(smartData.DiskStatusValue),
      OptionOfText(smartData.FirmwareRevValue),
      OptionOfText(smartData.MaxTransferModeValue),
      OptionOfText(smartData.DeviceNominalFormFactorValue),
      OptionOfNonZeroInt(smartData.NominalMediaRotationRateValue),
      OptionOfText(smartData.DriveLetterValue),
      OptionOfText(smartData.ModelValue),
      OptionOfText(smartData.InterfaceTypeValue),
      null);
  }

  internal static FSharpOption<long> OptionOfNonZero(long x)
  {
    return x == 0L ? null : FSharpOption<long>.Some(x);
  }

  internal static FSharpOption<string> OptionOfText(string s)
  {
    return string.IsNullOrWhiteSpace(s) ? null : FSharpOption<string>.Some(s);
  }

  internal static FSharpOption<double> OptionOfNonZeroFloat(float x)
  {
    // The float is widened to double. Only an exact 0 counts as absent.
    return x == 0f ? null : FSharpOption<double>.Some((double) x);
  }

  internal static FSharpOption<int> OptionOfNonZeroInt(long x)
  {
    // Takes a long because the disk status and rotation rate readings arrive as longs, and stores
    // the result as an int option.
    return x == 0L ? null : FSharpOption<int>.Some((int) x);
  }
}

/// <summary>
/// Holds the module's shared CIM session, created on first use with the local computer.
/// </summary>
internal static class CimSessionHolder
{
  internal static readonly CimSession Session = CimSession.Create(null);
}

[CompilationMapping(SourceConstructFlags.Module)]
public static class CimHelpers
{
  [CompilationMapping(SourceConstructFlags.Value)]
  public static CimSession CimQuery
  {
    // Every helper in this class goes through this property, so they all share the one session
    // from CimSessionHolder.
    get
    {
      return CimSessionHolder.Session;
    }
  }

  public static IEnumerable<CimInstance> Query(string query)
  {
    // Uses a fixed namespace and query dialect taken from looked-up strings. QueryIn keeps the
    // same dialect but lets the caller choose the namespace.
    return CimQuery.QueryInstances(ResourceDecoder.LookupString(-1293248631), ResourceDecoder.LookupString(-1293189317), query);
  }

  public static IEnumerable<CimInstance> QueryIn(string @namespace, string query)
  {
    return CimQuery.QueryInstances(@namespace, ResourceDecoder.LookupString(-1293189317), query);
  }

  public static string GetString(string defValue, CimInstance inst, string prop)
  {
    try
    {
      // If the property is missing or reading it throws for any reason, the catch below returns
      // defValue. A property whose value is null also yields defValue.
      object obj = ((CimReadOnlyKeyedCollection<CimProperty>) inst.CimInstanceProperties)[prop].Value;
      return obj == null ? defValue : obj.ToString();
    }
    catch (Exception)
    {
      return defValue;
    }
  }

  public static CimMethodResult InvokeMethod(
    string methodName,
    CimInstance instance,
    string cimClassName,
    CimMethodParametersCollection inParams)
  {
    // Passes the call straight to the shared session. Both an instance and a class name are
    // forwarded, so the caller decides which one the method targets.
    return CimQuery.InvokeMethod(methodName, instance, cimClassName, inParams);
  }
}
