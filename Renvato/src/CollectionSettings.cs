/*
 * Holds collection settings that are built once when the type initializes. There are three dataset
 * keys, each made from the same looked-up prefix joined to DatasetToKey of a producer dataset and
 * paired with a CollectionDataset value. The type also holds a default scan gate, a set of allowed
 * tags, a default MetaState and two mutable statics.
 */
#nullable disable

using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato;

internal static class CollectionSettings {
    /// <summary>
    /// Each key is computed once, at type initialization, so it keeps whatever DatasetToKey
    /// returned at that moment.
    /// </summary>
    internal static readonly string SmallDatasetKey =
        ResourceDecoder.LookupString(-1293269358) + CollectionTypes.DatasetToKey(CollectionProducers.SoftwareCollectionDataset);

    internal static readonly CollectionTypes.CollectionDataset SmallDataset =
        CollectionTypes.CollectionDataset.Dataset3;

    internal static readonly string MediumDatasetKey =
        ResourceDecoder.LookupString(-1293269358) + CollectionTypes.DatasetToKey(CollectionProducers.InstalledDriverDataset);

    internal static readonly CollectionTypes.CollectionDataset MediumDataset =
        CollectionTypes.CollectionDataset.Dataset4;

    internal static readonly string LargeDatasetKey =
        ResourceDecoder.LookupString(-1293269358) + CollectionTypes.DatasetToKey(CollectionProducers.PatchLedgerDataset);

    internal static readonly CollectionTypes.CollectionDataset LargeDataset =
        CollectionTypes.CollectionDataset.Dataset6;

    internal static readonly CollectionProducers.ScanGate DefaultScanGate =
        new CollectionProducers.ScanGate(
            CollectionProducers.AlwaysOkGate.Instance,
            CollectionProducers.UnitNoOpFirst.Instance,
            CollectionProducers.UnitNoOpSecond.Instance,
            CollectionProducers.UnitNoOpThird.Instance
        );

    /// <summary>
    /// AllowedTags is built from a three-element F# list; FSharpSet drops duplicates, so if two
    /// lookups return the same string the set holds fewer than three tags.
    /// </summary>
    internal static readonly FSharpSet<string> AllowedTags =
        new FSharpSet<string>(
            FSharpList<string>.Cons(
                ResourceDecoder.LookupString(-1293269370),
                FSharpList<string>.Cons(
                    ResourceDecoder.LookupString(-1293269260),
                    FSharpList<string>.Cons(
                        ResourceDecoder.LookupString(-1293269272),
                        FSharpList<string>.Empty
                    )
                )
            )
        );

    internal static readonly MetaState DefaultMetaState =
        new MetaState(ResourceDecoder.LookupString(-1293269282), ResourceDecoder.LookupString(-1293269468), null);

    /// <summary>
    /// Starts as null, which is how F# represents None, until something assigns a Some.
    /// </summary>
    internal static FSharpOption<FSharpFunc<Unit, Unit>> PendingCallback = null;

    /// <summary>
    /// Has no initializer, so it starts at 0.
    /// </summary>
    internal static int ActiveCount;
}
