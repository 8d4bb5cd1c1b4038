/*
 * Reads a validation settings JSON into a ValidationConfig, turns system info and change logs into
 * readable text and JSON, and runs child processes whose results come back as F# Result values.
 * ParseValidationConfig pulls the mode, sections and options out of the JSON and passes them to an
 * overload, and CreateScheduledConfig runs a schedule record through that path. RunProcess starts
 * this program's own executable with an argument list, usually built by BuildTestArguments or
 * BuildShortTestArguments. GetLatestReleaseTag reads one JSON field from that process's standard
 * output. Failures inside the parsing and process steps come back as Error values carrying a
 * message or an InvocationFailure.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Renvato
{
  public static partial class ValidateCommand
  {
    /// <summary>
    /// Returns the config from CreateDefaultConfig when no JSON is given, meaning None or only
    /// whitespace. Otherwise it parses the JSON and passes the mode, four sections and two optional
    /// strings to the nine-argument overload. jwt and ips pass through unchanged on both paths.
    /// </summary>
    public static global::Microsoft.FSharp.Core.FSharpResult<ValidateCommand.ValidationConfig, string> ParseValidationConfig(string jwt, string ips, global::Microsoft.FSharp.Core.FSharpOption<string> configJson)
    {
      if (configJson == null || string.IsNullOrWhiteSpace(configJson.Value))
        return global::Microsoft.FSharp.Core.FSharpResult<ValidateCommand.ValidationConfig, string>.NewOk(ValidateCommand.CreateDefaultConfig(jwt, ips));
      global::Microsoft.FSharp.Core.FSharpResult<ValidateCommand.ValidationConfig, string> match;
      try
      {
        // JObject.Parse throws on malformed JSON or a non-object root. The catch below turns that,
        // and any exception from the overload, into an Error whose text is a fixed prefix followed
        // by the exception message.
        JObject root = JObject.Parse(configJson.Value);
        string mode = ValidateCommand.GetStringOrDefault(ResourceDecoder.LookupString(-1293193369), ResourceDecoder.LookupString(-1293264182), root);
        // Each section is found with SelectToken. A missing token, or one that is not a JSON
        // object, becomes an empty JObject, so the overload never receives null for these three.
        JObject firstSection = root.SelectToken(ResourceDecoder.LookupString(-1293193567)) as JObject ?? new JObject();
        JObject secondSection = root.SelectToken(ResourceDecoder.LookupString(-1293193573)) as JObject ?? new JObject();
        JToken thirdSection = root.SelectToken(ResourceDecoder.LookupString(-1293193482)) as JObject ?? new JObject();
        // Unlike the other sections, a missing fourth section falls back to the root object
        // itself, so settings placed at the top level are read in its place.
        JObject fourthSection = root.SelectToken(ResourceDecoder.LookupString(-1293193494)) as JObject ?? root;
        // SelectToken returns null when nothing matches, and that null is what ReadOptionalString
        // receives for an absent key.
        global::Microsoft.FSharp.Core.FSharpOption<string> firstOption = ValidateCommand.ReadOptionalString(root.SelectToken(ResourceDecoder.LookupString(-1293194740)));
        global::Microsoft.FSharp.Core.FSharpOption<string> secondOption = ValidateCommand.ReadOptionalString(root.SelectToken(ResourceDecoder.LookupString(-1293193508)));
        // The overload's Result is returned as it is, whether Ok or Error.
        match = ValidateCommand.ParseValidationConfig(mode, jwt, ips, firstSection, secondSection, thirdSection, fourthSection, firstOption, secondOption);
      }
      catch (Exception ex)
      {
        Exception exc = ex;
        match = global::Microsoft.FSharp.Core.FSharpResult<ValidateCommand.ValidationConfig, string>.NewError(string.Concat(ResourceDecoder.LookupString(-1293318855), exc.Message));
      }
      return match;
    }

    /// <summary>
    /// Disabled records are rejected before any parsing, with an Error formatted from the record's
    /// Name and Environment.
    /// </summary>
    internal static global::Microsoft.FSharp.Core.FSharpResult<ValidateCommand.ValidationConfig, string> CreateScheduledConfig(ValidationScheduleRecord record)
    {
      if (!record.IsEnabled)
        return global::Microsoft.FSharp.Core.FSharpResult<ValidateCommand.ValidationConfig, string>.NewError(global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new global::Microsoft.FSharp.Core.PrintfFormat<string, global::Microsoft.FSharp.Core.Unit, string, string, Tuple<string, string>>(ResourceDecoder.LookupString(-1293318912), new object[2]
        {
          record.Name,
          record.Environment
        }, null)));
      // The record's Schedule and Target are passed as the jwt and ips arguments (test id and
      // fingerprint) and Rule as the config JSON. The error message above uses Name and
      // Environment instead.
      global::Microsoft.FSharp.Core.FSharpResult<ValidateCommand.ValidationConfig, string> match = ValidateCommand.ParseValidationConfig(record.Schedule, record.Target, global::Microsoft.FSharp.Core.FSharpOption<string>.Some(record.Rule));
      // Tag 0 is Ok in FSharpResult. Any other tag forwards the parser's error text unchanged.
      if (match.Tag != 0)
        return global::Microsoft.FSharp.Core.FSharpResult<ValidateCommand.ValidationConfig, string>.NewError(match.ErrorValue);
      ValidateCommand.ValidationConfig resultValue = match.ResultValue;
      // Rebuilds the parsed config field by field. Every value is copied except the ninth
      // constructor argument, which is forced to true for configs made from a schedule record.
      return global::Microsoft.FSharp.Core.FSharpResult<ValidateCommand.ValidationConfig, string>.NewOk(new ValidateCommand.ValidationConfig(resultValue.mode, resultValue.suite, resultValue.scenario, resultValue.policy, resultValue.matrix, resultValue.postPolicy, resultValue.localHistory, resultValue.correlation, true, resultValue.options));
    }

    /// <summary>
    /// Builds one labeled line per item in a fixed order and joins them with a looked-up separator.
    /// The order is CPU, the optional core and thread counts, memory, storage, GPU, platform and
    /// the optional OS build.
    /// </summary>
    internal static string DescribeSystemInfo(InfoTypes.SystemInfo info)
    {
      List<string> strList = new List<string>();
      // The readable part strings (CPU, memory, storage, GPU) are read, each under its own label.
      strList.Add(ResourceDecoder.LookupString(-1293318817) + info.PartStrings.Cpu);
      global::Microsoft.FSharp.Core.FSharpOption<int> cpuCores = info.CpuCoreCount;
      // CPU cores and threads are listed only when present.
      if (cpuCores != null)
      {
        int num = cpuCores.Value;
        // The count goes through an F# printf format, so the looked-up format string must take
        // exactly one int.
        strList.Add(global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new global::Microsoft.FSharp.Core.PrintfFormat<string, global::Microsoft.FSharp.Core.Unit, string, string, int>(ResourceDecoder.LookupString(-1293318837), new object[1]
        {
          num
        }, null)));
      }
      cpuCores = info.CpuThreadCount;
      if (cpuCores != null)
      {
        int num = cpuCores.Value;
        // Uses the same one-int pattern as the core count, with its own format string.
        strList.Add(global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new global::Microsoft.FSharp.Core.PrintfFormat<string, global::Microsoft.FSharp.Core.Unit, string, string, int>(ResourceDecoder.LookupString(-1293318983), new object[1]
        {
          num
        }, null)));
      }
      strList.Add(ResourceDecoder.LookupString(-1293318995) + info.PartStrings.Memory);
      strList.Add(ResourceDecoder.LookupString(-1293319015) + info.PartStrings.Storage);
      strList.Add(ResourceDecoder.LookupString(-1293319032) + info.PartStrings.Gpu);
      strList.Add(ResourceDecoder.LookupString(-1293318920) + info.Platform);
      global::Microsoft.FSharp.Core.FSharpOption<string> str = info.OsBuild;
      // The OS build line comes last and is added only when OsBuild is Some.
      if (str != null)
      {
        string opCase = str.Value;
        strList.Add(ResourceDecoder.LookupString(-1293318937) + opCase);
      }
      // An info value with no optional fields still yields five lines (CPU, memory, storage, GPU,
      // platform). With all three optional fields present it yields eight.
      return string.Join(ResourceDecoder.LookupString(-1293189930), strList);
    }

    /// <summary>
    /// Returns a pair of looked-up strings: the first is chosen by MajorNumber and the second by
    /// MinorNumber. Major 0 and any unlisted major share one string, and majors 2, 5 and 6 share
    /// another.
    /// </summary>
    internal static Tuple<string, string> GetChangeLogLabels(ChangeLog log)
    {
      string str;
      switch (log.MajorNumber)
      {
        case 0:
          str = ResourceDecoder.LookupString(-1293318959);
          break;
        case 1:
          str = ResourceDecoder.LookupString(-1293362341);
          break;
        case 2:
        case 5:
        case 6:
          str = ResourceDecoder.LookupString(-1293221732);
          break;
        case 3:
          str = ResourceDecoder.LookupString(-1293242107);
          break;
        case 4:
          str = ResourceDecoder.LookupString(-1293318976);
          break;
        default:
          str = ResourceDecoder.LookupString(-1293318959);
          break;
      }
      string typeColor = str;
      string opCase = typeColor;
      string bgColor;
      string typeLabel;
      // Switching on MinorNumber - 1 maps minors 1 to 4 onto cases 0 to 3. Minor 0, negative
      // minors and minors above 4 fall to the default, which uses the same label as minor 1. For
      // example, major 5 with minor 3 yields the string shared by majors 2, 5 and 6 and the label
      // from case 2.
      switch (log.MinorNumber - 1)
      {
        case 0:
          string str1 = opCase;
          // In every branch the first tuple item is the major-based string, so only the label
          // differs between cases.
          bgColor = str1;
          typeLabel = ResourceDecoder.LookupString(-1293319115);
          break;
        case 1:
          string str2 = opCase;
          bgColor = str2;
          typeLabel = ResourceDecoder.LookupString(-1293312641);
          break;
        case 2:
          string str3 = opCase;
          bgColor = str3;
          typeLabel = ResourceDecoder.LookupString(-1293319129);
          break;
        case 3:
          string str4 = opCase;
          bgColor = str4;
          typeLabel = ResourceDecoder.LookupString(-1293319151);
          break;
        default:
          string str5 = opCase;
          bgColor = str5;
          typeLabel = ResourceDecoder.LookupString(-1293319115);
          break;
      }
      return new Tuple<string, string>(bgColor, typeLabel);
    }

    /// <summary>
    /// Writes the two labels, the title and the formatted timestamp under four looked-up keys. The
    /// body key is added only when BodyText has non-whitespace content, so readers of this JSON
    /// must treat that key as optional.
    /// </summary>
    internal static JObject ChangeLogToJson(ChangeLog log)
    {
      JObject jobject = new JObject();
      Tuple<string, string> tuple = ValidateCommand.GetChangeLogLabels(log);
      string item1 = tuple.Item1;
      string item2 = tuple.Item2;
      jobject[ResourceDecoder.LookupString(-1293244799)] = new JValue(item1);
      jobject[ResourceDecoder.LookupString(-1293214983)] = new JValue(item2);
      jobject[ResourceDecoder.LookupString(-1293209752)] = new JValue(log.TitleText);
      // DateTime.ToString with a format string and no provider uses the current culture, so
      // culture-sensitive parts of the format can differ between machines.
      jobject[ResourceDecoder.LookupString(-1293238560)] = new JValue(log.StampedAt.ToString(ResourceDecoder.LookupString(-1293243366)));
      if (!string.IsNullOrWhiteSpace(log.BodyText))
        jobject[ResourceDecoder.LookupString(-1293248989)] = new JValue(log.BodyText);
      return jobject;
    }

    /// <summary>
    /// Converts each change log from ChangeLogData.GetChangeLogsSince into JSON, keeping the order
    /// that call returns. An empty result gives an empty array.
    /// </summary>
    internal static JArray GetChangeLogsJson(DateTime since)
    {
      JArray jarray = new JArray();
      ChangeLog[] changeLogArray = ChangeLogData.GetChangeLogsSince(since);
      int index = 0;
      while (index < changeLogArray.Length)
      {
        ChangeLog log = changeLogArray[index];
        jarray.Add(ValidateCommand.ChangeLogToJson(log));
        ++index;
      }
      return jarray;
    }

    /// <summary>
    /// The matrix argument is not read; the result is always the system temporary folder from
    /// Path.GetTempPath.
    /// </summary>
    internal static string GetTempDirectory(ValidateCommand.BaselineMatrix matrix)
    {
      return global::System.IO.Path.GetTempPath();
    }

    /// <summary>
    /// The process started is this program's own executable, taken from the current process's main
    /// module; testBinaryPath appears only in console messages. Exit code 0 gives Ok with standard
    /// output. Any other outcome becomes an InvocationFailure holding a reason and details.
    /// </summary>
    internal static global::Microsoft.FSharp.Core.FSharpResult<string, ValidateCommand.InvocationFailure> RunProcess(string testBinaryPath, TimeSpan timeout, List<string> args)
    {
      // This lookup sits outside the try, so an exception here reaches the caller rather than
      // becoming an Error.
      string fileName = global::System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
      global::System.Diagnostics.ProcessStartInfo processStartInfo = new global::System.Diagnostics.ProcessStartInfo(fileName);
      foreach (string arg in args)
        processStartInfo.ArgumentList.Add(arg);
      try
      {
        ProcessHelper.CapturedProcessResult capturedProcessResult = ProcessHelper.RunCaptured(timeout, processStartInfo);
        // A nonzero exit first prints a line with the path and exit code. It then prints standard
        // error and standard output, each trimmed and skipped when blank.
        if (capturedProcessResult.ExitCodeValue != 0)
        {
          global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.Unit>> printer1 = global::Microsoft.FSharp.Core.PrintfModule.PrintFormatLineToTextWriter<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.Unit>>>(Console.Out, new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.Unit>>, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, Tuple<string, int>>(ResourceDecoder.LookupString(-1293319167)));
          global::Microsoft.FSharp.Core.FSharpFunc<string, int>.InvokeFast<global::Microsoft.FSharp.Core.Unit>(printer1, testBinaryPath, capturedProcessResult.ExitCodeValue);
          foreach (string str1 in new string[2]
          {
            capturedProcessResult.StandardError,
            capturedProcessResult.StandardOutput
          })
          {
            if (!string.IsNullOrWhiteSpace(str1))
            {
              string str2 = str1.Trim();
              global::Microsoft.FSharp.Core.PrintfModule.PrintFormatLineToTextWriter<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>>(Console.Out, new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, string>(ResourceDecoder.LookupString(-1293319059))).Invoke(str2);
            }
          }
          // The reason carries the exit code, and the details join both streams through
          // CombineDetails.
          return global::Microsoft.FSharp.Core.FSharpResult<string, ValidateCommand.InvocationFailure>.NewError(new ValidateCommand.InvocationFailure(ValidateCommand.InvocationFailureReason.FromExitCode(capturedProcessResult.ExitCodeValue), ValidateCommand.InvocationFailureModule.CombineDetails(capturedProcessResult.StandardError, capturedProcessResult.StandardOutput)));
        }
        return global::Microsoft.FSharp.Core.FSharpResult<string, ValidateCommand.InvocationFailure>.NewOk(capturedProcessResult.StandardOutput);
      }
      catch (Exception ex)
      {
        Exception exc = ex;
        // The message prints the timeout's full seconds, but the reason stores them cast to int,
        // which truncates: 90.7 seconds prints as 90.7 and is stored as 90. Details are empty.
        if (exc is TimeoutException)
        {
          global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<double, global::Microsoft.FSharp.Core.Unit>> timeoutPrinter = global::Microsoft.FSharp.Core.PrintfModule.PrintFormatLineToTextWriter<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<double, global::Microsoft.FSharp.Core.Unit>>>(Console.Out, new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<double, global::Microsoft.FSharp.Core.Unit>>, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, Tuple<string, double>>(ResourceDecoder.LookupString(-1293319104)));
          global::Microsoft.FSharp.Core.FSharpFunc<string, double>.InvokeFast<global::Microsoft.FSharp.Core.Unit>(timeoutPrinter, testBinaryPath, timeout.TotalSeconds);
          return global::Microsoft.FSharp.Core.FSharpResult<string, ValidateCommand.InvocationFailure>.NewError(new ValidateCommand.InvocationFailure(ValidateCommand.InvocationFailureReason.FromTimedOut((int) timeout.TotalSeconds), string.Empty));
        }
        // A Win32Exception, which Process raises when the executable cannot be started, maps to
        // the Unspecified reason with its message as details.
        if (exc is global::System.ComponentModel.Win32Exception)
        {
          global::System.ComponentModel.Win32Exception win32Exception = (global::System.ComponentModel.Win32Exception) exc;
          global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>> printer = global::Microsoft.FSharp.Core.PrintfModule.PrintFormatLineToTextWriter<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>>>(Console.Out, new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>>, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, Tuple<string, string>>(ResourceDecoder.LookupString(-1293318272)));
          global::Microsoft.FSharp.Core.FSharpFunc<string, string>.InvokeFast<global::Microsoft.FSharp.Core.Unit>(printer, testBinaryPath, win32Exception.Message);
          return global::Microsoft.FSharp.Core.FSharpResult<string, ValidateCommand.InvocationFailure>.NewError(new ValidateCommand.InvocationFailure(ValidateCommand.InvocationFailureReason.Unspecified, win32Exception.Message));
        }
        // Any other exception prints the path and message, then maps to a crash reason holding
        // that message, with empty details.
        global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>> printer2 = global::Microsoft.FSharp.Core.PrintfModule.PrintFormatLineToTextWriter<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>>>(Console.Out, new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>>, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, Tuple<string, string>>(ResourceDecoder.LookupString(-1293318184)));
        global::Microsoft.FSharp.Core.FSharpFunc<string, string>.InvokeFast<global::Microsoft.FSharp.Core.Unit>(printer2, testBinaryPath, exc.Message);
        return global::Microsoft.FSharp.Core.FSharpResult<string, ValidateCommand.InvocationFailure>.NewError(new ValidateCommand.InvocationFailure(ValidateCommand.InvocationFailureReason.FromCrash(exc.Message), string.Empty));
      }
    }

    /// <summary>
    /// Runs the process through RunProcess and forwards its failure unchanged. On success, standard
    /// output is parsed as a JSON object and one looked-up property is read from it.
    /// </summary>
    internal static global::Microsoft.FSharp.Core.FSharpResult<string, ValidateCommand.InvocationFailure> GetLatestReleaseTag(string testBinaryPath, TimeSpan timeout, List<string> args)
    {
      global::Microsoft.FSharp.Core.FSharpResult<string, ValidateCommand.InvocationFailure> match = ValidateCommand.RunProcess(testBinaryPath, timeout, args);
      if (match.Tag != 0)
        return global::Microsoft.FSharp.Core.FSharpResult<string, ValidateCommand.InvocationFailure>.NewError(match.ErrorValue);
      string str1 = match.ResultValue;
      try
      {
        JToken jtoken = JObject.Parse(str1)[ResourceDecoder.LookupString(-1293214857)];
        if (jtoken != null && jtoken.Type != JTokenType.Null)
        {
          string str2 = jtoken.Value<string>();
          // Keeps only the text after the last slash, so "a/b/v1.2" gives "v1.2". A value with no
          // slash stays whole, because LastIndexOf returns -1 and the substring then starts at 0.
          return global::Microsoft.FSharp.Core.FSharpResult<string, ValidateCommand.InvocationFailure>.NewOk(str2.Substring(str2.LastIndexOf('/') + 1));
        }
        global::Microsoft.FSharp.Core.PrintfModule.PrintFormatLineToTextWriter<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>>(Console.Out, new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, string>(ResourceDecoder.LookupString(-1293318362))).Invoke(testBinaryPath);
        // A missing or JSON-null property gives the Aborted reason, keeping the raw output as
        // details.
        return global::Microsoft.FSharp.Core.FSharpResult<string, ValidateCommand.InvocationFailure>.NewError(new ValidateCommand.InvocationFailure(ValidateCommand.InvocationFailureReason.Aborted, ValidateCommand.InvocationFailureModule.CombineDetails(string.Empty, str1)));
      }
      catch (Exception)
      {
        // Output that is not a JSON object, or a property that Value<string> cannot read, ends up
        // here. It gives the Skipped reason, again keeping the raw output as details.
        global::Microsoft.FSharp.Core.PrintfModule.PrintFormatLineToTextWriter<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>>(Console.Out, new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, string>(ResourceDecoder.LookupString(-1293318276))).Invoke(testBinaryPath);
        return global::Microsoft.FSharp.Core.FSharpResult<string, ValidateCommand.InvocationFailure>.NewError(new ValidateCommand.InvocationFailure(ValidateCommand.InvocationFailureReason.Skipped, ValidateCommand.InvocationFailureModule.CombineDetails(string.Empty, str1)));
      }
    }

    /// <summary>
    /// Builds the full argument list in a fixed order: two leading looked-up entries, then
    /// looked-up entries each followed by an invocation value (test name, attempt, assembly, class,
    /// method, category). The invocation's own arguments are then added through AppendArguments.
    /// </summary>
    internal static List<string> BuildTestArguments(bool isWindows, ValidateCommand.TestInvocation invocation)
    {
      List<string> strList = new List<string>();
      strList.Add(ResourceDecoder.LookupString(-1293264103));
      strList.Add(ResourceDecoder.LookupString(-1293217996));
      strList.Add(invocation.testName);
      strList.Add(ResourceDecoder.LookupString(-1293218002));
      // Formatting with the invariant culture makes the attempt text the same on every machine,
      // whatever the current culture is.
      strList.Add(invocation.attempt.ToString(null, global::System.Globalization.CultureInfo.InvariantCulture));
      strList.Add(ResourceDecoder.LookupString(-1293218558));
      strList.Add(ResourceDecoder.LookupString(-1293318479));
      strList.Add(invocation.assemblyName);
      strList.Add(ResourceDecoder.LookupString(-1293318489));
      strList.Add(invocation.className);
      strList.Add(ResourceDecoder.LookupString(-1293218485));
      strList.Add(invocation.methodName);
      strList.Add(ResourceDecoder.LookupString(-1293318498));
      strList.Add(invocation.category);
      ValidateCommand.AppendArguments(invocation.arguments, strList);
      // string.Equals here is ordinal and case-sensitive. The two extra entries are added only
      // when all three conditions hold: one particular test name, Windows, and a parallel
      // invocation.
      if (string.Equals(invocation.testName, ResourceDecoder.LookupString(-1293263443)) && isWindows && invocation.isParallel)
      {
        strList.Add(ResourceDecoder.LookupString(-1293318412));
        strList.Add(ResourceDecoder.LookupString(-1293314707));
      }
      // The workspace entry and its value are added for either of two test names, on any platform.
      if (string.Equals(invocation.testName, ResourceDecoder.LookupString(-1293248328)) || string.Equals(invocation.testName, ResourceDecoder.LookupString(-1293296992)))
      {
        strList.Add(ResourceDecoder.LookupString(-1293217936));
        strList.Add(invocation.workspace);
      }
      // After all optional parts, the list ends with the same two entries, plus a third on
      // Windows.
      strList.Add(ResourceDecoder.LookupString(-1293217216));
      strList.Add(ResourceDecoder.LookupString(-1293205014));
      if (isWindows)
        strList.Add(ResourceDecoder.LookupString(-1293195692));
      return strList;
    }

    /// <summary>
    /// Builds a shorter list for the same invocation: one leading entry, the method and category
    /// values, and the appended arguments. Test name, attempt, assembly and class are left out. It
    /// ends with the same trailing entries as BuildTestArguments, including the extra one on
    /// Windows.
    /// </summary>
    internal static List<string> BuildShortTestArguments(bool isWindows, ValidateCommand.TestInvocation invocation)
    {
      List<string> strList = new List<string>();
      strList.Add(ResourceDecoder.LookupString(-1293264124));
      strList.Add(ResourceDecoder.LookupString(-1293218558));
      strList.Add(ResourceDecoder.LookupString(-1293218485));
      strList.Add(invocation.methodName);
      strList.Add(ResourceDecoder.LookupString(-1293318498));
      strList.Add(invocation.category);
      ValidateCommand.AppendArguments(invocation.arguments, strList);
      strList.Add(ResourceDecoder.LookupString(-1293217216));
      strList.Add(ResourceDecoder.LookupString(-1293205014));
      if (isWindows)
        strList.Add(ResourceDecoder.LookupString(-1293195692));
      return strList;
    }
  }
}
