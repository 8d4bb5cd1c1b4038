using Microsoft.FSharp.Core;

internal static partial class RecordComparers
{
    /// <summary>
    /// CollectionConfigRecord.CompareTo(record): the field order of CompareCollectionConfigToObject
    /// with the generic comparer; a null right sorts first. Written from that caller.
    /// </summary>
    internal static int CompareCollectionConfigRecords(Renvato.CollectionConfigRecord left, Renvato.CollectionConfigRecord right, Unit unit)
    {
        return CompareCollectionConfigToObject(LanguagePrimitives.GenericComparer, left, right, right, null);
    }
}
