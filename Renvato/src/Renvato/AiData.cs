/*
 * Stores AiTest records through Database and turns raw row values back into typed objects.
 * SaveTest, ApplyTestNote, InsertRecord and DeleteRecord each run a statement looked up from
 * ResourceDecoder with a list of named parameters. When that step succeeds, each then runs a
 * second statement built from the same three lookups. SaveTest also calls
 * AccountStore.StoreAccountRecord as its last step. The small helpers turn F# options and loosely
 * typed column values into database or CLR values, and the nested FSharpFunc classes are
 * single-instance row mappers that other code can pass in as F# functions.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Schema;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using static Renvato.TestTypes;
using Unit = Microsoft.FSharp.Core.Unit;

namespace Renvato
{
  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class AiData
  {
    /// <summary>
    /// F# represents None as null, so the reference check maps None to DBNull.Value and Some(x) to
    /// x, boxed as object.
    /// </summary>
    internal static object OptionToDbValue<T>(FSharpOption<T> option)
    {
      if (object.ReferenceEquals(option, null))
      {
        return DBNull.Value;
      }
      return option.Value;
    }
    /// <summary>
    /// Anything that is not a string gives "", including null and DBNull.
    /// </summary>
    internal static string ToStringOrEmpty(object value)
    {
      if (value is string text)
      {
        return text;
      }
      return string.Empty;
    }
    /// <summary>
    /// Only boxed double, long or int are converted; for example, a boxed 3L gives 3.0. Any other
    /// type, such as DBNull, a float or a decimal, gives 0.0 rather than throwing.
    /// </summary>
    internal static double ToDouble(object value)
    {
      if (value is double)
      {
        return (double)value;
      }
      if (value is long)
      {
        return (long)value;
      }
      if (value is int)
      {
        return (int)value;
      }
      return 0.0;
    }
    /// <summary>
    /// Takes either a boxed long or a boxed int; any other value gives 0. In the default unchecked
    /// context a long outside the int range wraps, so 4294967297L becomes 1.
    /// </summary>
    internal static int ToInt32(object value)
    {
      if (value is long)
      {
        return (int)(long)value;
      }
      if (value is int)
      {
        return (int)value;
      }
      return 0;
    }
    /// <summary>
    /// Each call does a fresh ResourceDecoder lookup; nothing is cached here.
    /// </summary>
    [DebuggerNonUserCode]
    internal static string GetDefaultTableName()
    {
      return ResourceDecoder.LookupString(-1293238780);
    }
    /// <summary>
    /// Builds one name/value pair per AiTest field and runs the statement with them. Errors are
    /// caught and returned as an Error result with a looked-up prefix before the exception message.
    /// </summary>
    public static FSharpResult<AiTest, string> SaveTest(AiTest test)
    {
      FSharpResult<AiTest, string> result;
      try
      {
        string insertSql = ResourceDecoder.LookupString(-1293246221);
        var idField = new Tuple<string, object>(ResourceDecoder.LookupString(-1293246294), test.recordId);
        var dateField = new Tuple<string, object>(ResourceDecoder.LookupString(-1293245695), test.recordDate);
        var durationField = new Tuple<string, object>(ResourceDecoder.LookupString(-1293245683), test.testDuration);
        var checksumField = new Tuple<string, object>(ResourceDecoder.LookupString(-1293245571), test.checksumValue);
        var submittedField = new Tuple<string, object>(ResourceDecoder.LookupString(-1293245587), test.submittedFlag);
        // Optional fields go through OptionToDbValue, so None is stored as DBNull, not as null.
        var errorField = new Tuple<string, object>(ResourceDecoder.LookupString(-1293245632), OptionToDbValue<string>(test.submissionErrorMessage));
        var sourceField = new Tuple<string, object>(ResourceDecoder.LookupString(-1293245765), test.sourceText);
        var tagsField = new Tuple<string, object>(ResourceDecoder.LookupString(-1293245787), OptionToDbValue<string>(test.tagList));
        var appNameField = new Tuple<string, object>(ResourceDecoder.LookupString(-1293245807), test.appName);
        var appVersionField = new Tuple<string, object>(ResourceDecoder.LookupString(-1293245819), test.appVersion);
        var cellsField = new Tuple<string, object>(ResourceDecoder.LookupString(-1293245699), test.cellsText);
        var completedField = new Tuple<string, object>(ResourceDecoder.LookupString(-1293245714), test.completedCellCount);
        var skippedField = new Tuple<string, object>(ResourceDecoder.LookupString(-1293245760), test.skippedCellCount);
        var failedField = new Tuple<string, object>(ResourceDecoder.LookupString(-1293245900), test.failedCellCount);
        var bestTimestampField = new Tuple<string, object>(ResourceDecoder.LookupString(-1293245909), test.bestDecodeTimestamp);
        var bestTextField = new Tuple<string, object>(ResourceDecoder.LookupString(-1293245921), test.bestDecodeText);
        string sensorsKey = ResourceDecoder.LookupString(-1293245834);
        FSharpList<SensorData> sensors = test.sensorReadings;
        // Sensor readings and host system info are each stored as one compact JSON string, using
        // the shared Extensions.SerializerSettings.
        var sensorsField = new Tuple<string, object>(sensorsKey, JsonConvert.SerializeObject(sensors, Formatting.None, Extensions.SerializerSettings));
        string systemKey = ResourceDecoder.LookupString(-1293245852);
        InfoTypes.SystemInfo system = test.hostSystem;
        var systemField = new Tuple<string, object>(systemKey, JsonConvert.SerializeObject(system, Formatting.None, Extensions.SerializerSettings));
        string iterationsKey = ResourceDecoder.LookupString(-1293245866);
        int iterations = test.iterationTotal;
        int iterationCount;
        // The iteration count stored is never below 1: 0 or -5 are stored as 1, and 3 stays 3.
        if (1 < iterations)
        {
          iterationCount = iterations;
        }
        else
        {
          iterationCount = 1;
        }
        // The pairs are passed as an F# list in array order, with the iteration pair built inline
        // as the last entry.
        Database.ExecuteNonQuery(insertSql, ListModule.OfArray<Tuple<string, object>>(new Tuple<string, object>[]
        {
          idField,
          dateField,
          durationField,
          checksumField,
          submittedField,
          errorField,
          sourceField,
          tagsField,
          appNameField,
          appVersionField,
          cellsField,
          completedField,
          skippedField,
          failedField,
          bestTimestampField,
          bestTextField,
          sensorsField,
          systemField,
          new Tuple<string, object>(iterationsKey, iterationCount)
        }));
        // All four writers use this same follow-up statement with no parameters, and run it only
        // after their main statement.
        Database.Execute(ResourceDecoder.LookupString(-1293245880) + ResourceDecoder.LookupString(-1293244996) + ResourceDecoder.LookupString(-1293245038), FSharpList<Tuple<string, object>>.Empty);
        // Runs only after both statements return normally. If either one throws, this step is
        // skipped and the Error result is returned.
        AccountStore.StoreAccountRecord(test.recordId);
        result = FSharpResult<AiTest, string>.NewOk(test);
      }
      catch (Exception caught)
      {
        // A thrown value that is not an Exception arrives wrapped in RuntimeWrappedException; the
        // wrapped value is unwrapped so its message is reported.
        object wrapped = ((caught is RuntimeWrappedException) ? ((RuntimeWrappedException)caught).WrappedException : caught);
        Exception error = (Exception)wrapped;
        result = FSharpResult<AiTest, string>.NewError(ResourceDecoder.LookupString(-1293245030) + error.Message);
      }
      return result;
    }
    /// <summary>
    /// Sends the note under the same parameter name SaveTest uses for the tag list, keyed on
    /// recordId. There is no try/catch here, so database exceptions reach the caller.
    /// </summary>
    public static FSharpResult<AiTest, string> ApplyTestNote(AiTest test, string note)
    {
      int value = Database.ExecuteNonQuery(ResourceDecoder.LookupString(-1293244939), ListModule.OfArray<Tuple<string, object>>(new[]
      {
        new Tuple<string, object>(ResourceDecoder.LookupString(-1293245787), note),
        new Tuple<string, object>(ResourceDecoder.LookupString(-1293246294), test.recordId)
      }));
      // A count of zero means no row matched. That case returns the same looked-up error that
      // DeleteRecord uses.
      if (value > 0)
      {
        Database.Execute(ResourceDecoder.LookupString(-1293245880) + ResourceDecoder.LookupString(-1293244996) + ResourceDecoder.LookupString(-1293245038), FSharpList<Tuple<string, object>>.Empty);
        // Returns a new AiTest with tagList set to Some(note), leaving the input unchanged. The
        // arguments must stay in the constructor's field order.
        return FSharpResult<AiTest, string>.NewOk(new AiTest(test.recordId, test.recordDate, test.testDuration, test.checksumValue, test.submittedFlag, test.submissionErrorMessage, test.sourceText, FSharpOption<string>.Some(note), test.appName, test.appVersion, test.cellsText, test.completedCellCount, test.skippedCellCount, test.failedCellCount, test.bestDecodeTimestamp, test.bestDecodeText, test.sensorReadings, test.hostSystem, test.iterationTotal));
      }
      return FSharpResult<AiTest, string>.NewError(ResourceDecoder.LookupString(-1293246320));
    }
    /// <summary>
    /// Tells F# callers that the three parameters are separate curried arguments.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    public static FSharpResult<Unit, string> InsertRecord(Guid id, bool submitted, FSharpOption<string> errorMessage)
    {
      FSharpResult<Unit, string> result;
      try
      {
        Database.ExecuteNonQuery(ResourceDecoder.LookupString(-1293245139), ListModule.OfArray<Tuple<string, object>>(new[]
        {
          new Tuple<string, object>(ResourceDecoder.LookupString(-1293245587), submitted),
          new Tuple<string, object>(ResourceDecoder.LookupString(-1293245632), OptionToDbValue<string>(errorMessage)),
          new Tuple<string, object>(ResourceDecoder.LookupString(-1293246294), id)
        }));
        Database.Execute(ResourceDecoder.LookupString(-1293245880) + ResourceDecoder.LookupString(-1293244996) + ResourceDecoder.LookupString(-1293245038), FSharpList<Tuple<string, object>>.Empty);
        result = FSharpResult<Unit, string>.NewOk(null);
      }
      catch (Exception caught)
      {
        object wrapped = ((caught is RuntimeWrappedException) ? ((RuntimeWrappedException)caught).WrappedException : caught);
        Exception error = (Exception)wrapped;
        result = FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293245285) + error.Message);
      }
      return result;
    }
    /// <summary>
    /// Takes the id as a string, while the other writers pass a Guid. It uses the count returned by
    /// Database.Execute to tell whether anything was removed.
    /// </summary>
    public static FSharpResult<Unit, string> DeleteRecord(string id)
    {
      FSharpResult<Unit, string> result;
      try
      {
        int value = Database.Execute(ResourceDecoder.LookupString(-1293245185), ListModule.OfArray<Tuple<string, object>>(new[]
        {
          new Tuple<string, object>(ResourceDecoder.LookupString(-1293246294), id)
        }));
        // The follow-up statement runs only when at least one row was affected; zero gives the
        // shared not-found error.
        if (value > 0)
        {
          Database.Execute(ResourceDecoder.LookupString(-1293245880) + ResourceDecoder.LookupString(-1293244996) + ResourceDecoder.LookupString(-1293245038), FSharpList<Tuple<string, object>>.Empty);
          result = FSharpResult<Unit, string>.NewOk(null);
        }
        else
        {
          result = FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293246320));
        }
      }
      catch (Exception caught)
      {
        object wrapped = ((caught is RuntimeWrappedException) ? ((RuntimeWrappedException)caught).WrappedException : caught);
        Exception error = (Exception)wrapped;
        result = FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293245386) + error.Message);
      }
      return result;
    }

    /// <summary>
    /// This class and AiTestFromRecord both delegate to ReadAiTest, so the two build identical results.
    /// Instances hold no state and can be shared.
    /// </summary>
    [Serializable]
    internal sealed class AiTestFromValues : FSharpFunc<object[], AiTest>
    {
      [DebuggerNonUserCode]
      internal AiTestFromValues()
      {
      }

      /// <summary>
      /// The class holds no state, so this one instance is shared by every caller.
      /// </summary>
      internal static readonly AiTestFromValues Instance = new AiTestFromValues();

      public override AiTest Invoke(object[] values)
      {
        return AiData.ReadAiTest(values);
      }
    }

    /// <summary>
    /// Turns a name into an option through exact, case-sensitive ordinal comparisons, checked in
    /// order.
    /// </summary>
    [Serializable]
    internal sealed class KnownNameLookup : FSharpFunc<string, FSharpOption<string>>
    {
      [DebuggerNonUserCode]
      internal KnownNameLookup()
      {
      }

      internal static readonly KnownNameLookup Instance = new KnownNameLookup();

      public override FSharpOption<string> Invoke(string name)
      {
        // For the first five names, the result is the same looked-up string that was matched.
        if (string.Equals(name, ResourceDecoder.LookupString(-1293238416)))
        {
          return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293238416));
        }
        if (string.Equals(name, ResourceDecoder.LookupString(-1293238427)))
        {
          return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293238427));
        }
        if (string.Equals(name, ResourceDecoder.LookupString(-1293238440)))
        {
          return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293238440));
        }
        if (string.Equals(name, ResourceDecoder.LookupString(-1293238450)))
        {
          return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293238450));
        }
        if (string.Equals(name, ResourceDecoder.LookupString(-1293238595)))
        {
          return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293238595));
        }
        // For the last three names, the result is a different looked-up string from the one
        // compared.
        if (string.Equals(name, ResourceDecoder.LookupString(-1293238633)))
        {
          return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293257443));
        }
        if (string.Equals(name, ResourceDecoder.LookupString(-1293238655)))
        {
          return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293257363));
        }
        if (string.Equals(name, ResourceDecoder.LookupString(-1293238541)))
        {
          return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293238560));
        }
        // null is F# None, meaning the name is not recognised.
        return null;
      }
    }

    [Serializable]
    internal sealed class GridAiRowFactory : FSharpFunc<object[], GridAiRow>
    {
      [DebuggerNonUserCode]
      internal GridAiRowFactory()
      {
      }

      /// <summary>
      /// A single stateless instance, reused wherever a row mapper is needed.
      /// </summary>
      internal static readonly GridAiRowFactory Instance = new GridAiRowFactory();

      public override GridAiRow Invoke(object[] values)
      {
        // All row decoding is left to ReadGridAiRow; this class only adapts it to the FSharpFunc
        // shape.
        return AiData.ReadGridAiRow(values);
      }
    }

    [Serializable]
    internal sealed class GridTagFactory : FSharpFunc<Tuple<string, string>, GridTag>
    {
      [DebuggerNonUserCode]
      internal GridTagFactory()
      {
      }

      internal static readonly GridTagFactory Instance = new GridTagFactory();

      /// <summary>
      /// Item1 and Item2 go to the GridTag constructor in that order, with no checks for null or
      /// empty strings.
      /// </summary>
      public override GridTag Invoke(Tuple<string, string> pair)
      {
        string item = pair.Item1;
        string item2 = pair.Item2;
        return new GridTag(item, item2);
      }
    }

    [Serializable]
    internal sealed class AiTestFromRecord : FSharpFunc<object[], AiTest>
    {
      [DebuggerNonUserCode]
      internal AiTestFromRecord()
      {
      }

      internal static readonly AiTestFromRecord Instance = new AiTestFromRecord();

      /// <summary>
      /// Both AiTest mappers call ReadAiTest, so a change there affects both.
      /// </summary>
      public override AiTest Invoke(object[] values)
      {
        return AiData.ReadAiTest(values);
      }
    }

    [Serializable]
    internal sealed class FirstValueAsInt : FSharpFunc<object[], int>
    {
      [DebuggerNonUserCode]
      internal FirstValueAsInt()
      {
      }

      internal static readonly FirstValueAsInt Instance = new FirstValueAsInt();

      /// <summary>
      /// Unlike ToInt32, this requires the first value to be a boxed long. An int, a DBNull or an
      /// empty array throws instead of giving 0, and the long is then narrowed without a range
      /// check.
      /// </summary>
      public override int Invoke(object[] values)
      {
        return (int)(long)values[0];
      }
    }
  }
}
