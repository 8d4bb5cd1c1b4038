using System.Collections;
using Microsoft.FSharp.Core;
using Renvato;

// Comparison helpers of AiTest, BatteryTest, ChangeLog, VdiTestRecord and the EventTimestamp record
// whose bodies did not survive: the whole record, field by field, through RecordOps. A helper
// handed the result of the leading fields returns it when it already decides the order.
internal static partial class RecordComparers
{
    private static int ThenCompare(int previous, IComparer comp, object a, object b) => previous != 0 ? previous : RecordOps.Compare(comp, a, b);

    internal static int CompareAiTests<T>(T a, T b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);
    internal static int CompareAiTestFlagsWithComparer<T>(IComparer comp, T a, T b, Unit unitVar) => RecordOps.Compare(comp, a, b);
    internal static bool AiTestFieldsEqualWithComparer<T>(T a, T b, IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);
    internal static bool AiTestFieldsEqual<T>(T a, T b, Unit unitVar) => RecordOps.EqualER(a, b);
    internal static int GetAiTestHashCode<T>(IEqualityComparer comp, T a, Unit unitVar) => RecordOps.Hash(comp, a);

    internal static int CompareBatteryTestByIdAndTime<T>(T a, T b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);
    internal static int CompareBatteryTestWithComparer<T>(IComparer comp, T a, T b, Unit unitVar) => RecordOps.Compare(comp, a, b);
    internal static int HashBatteryTest<T>(IEqualityComparer comp, T a, Unit unitVar) => RecordOps.Hash(comp, a);
    internal static bool EqualBatteryTestFields<T>(T a, T b, IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);
    internal static bool EqualBatteryTest<T>(T a, T b, Unit unitVar) => RecordOps.EqualER(a, b);

    internal static int CompareChangeLogs<T>(T a, T b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);
    internal static int CompareChangeLogsOrdinal<T>(T a, T b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);
    internal static int GetChangeLogHashCode<T>(IEqualityComparer comp, T a, Unit unitVar) => RecordOps.Hash(comp, a);

    internal static int CompareVdiRecordIdentity<T>(T a, T b, int previous, Unit unitVar) => ThenCompare(previous, LanguagePrimitives.GenericComparer, a, b);
    internal static int CompareVdiRecordsByTimestamp<T>(IComparer comp, T a, T b, int previous, Unit unitVar) => ThenCompare(previous, comp, a, b);
    internal static int GetVdiRecordHashCode<T>(IEqualityComparer comp, T a, Unit unitVar) => RecordOps.Hash(comp, a);
    internal static bool EqualVdiRecordsWithComparer<T>(T a, T b, IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);
    internal static bool EqualVdiRecordsByDefault<T>(T a, T b, Unit unitVar) => RecordOps.EqualER(a, b);

    internal static int CompareEventTimestamps<T>(T a, T b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);
    internal static int CompareEventTimestampsWithComparer<T>(IComparer comp, T a, T b, Unit unitVar) => RecordOps.Compare(comp, a, b);
}
