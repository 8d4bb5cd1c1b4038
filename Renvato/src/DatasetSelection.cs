/*
 * Holds a fixed list of four datasets and a set built from the validation history's known
 * datasets.
 */
using System.Diagnostics;
using Microsoft.FSharp.Collections;

static class DatasetSelection
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly FSharpSet<Renvato.CollectionTypes.CollectionDataset> SelectedDatasets;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static readonly FSharpList<Renvato.CollectionTypes.CollectionDataset> DatasetList;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	internal static int Revision;

	static DatasetSelection()
	{
		// The list order is Dataset3, Dataset4, Dataset5, Dataset6.
		DatasetList = FSharpList<Renvato.CollectionTypes.CollectionDataset>.Cons(Renvato.CollectionTypes.CollectionDataset.Dataset3,
			FSharpList<Renvato.CollectionTypes.CollectionDataset>.Cons(Renvato.CollectionTypes.CollectionDataset.Dataset4,
			FSharpList<Renvato.CollectionTypes.CollectionDataset>.Cons(Renvato.CollectionTypes.CollectionDataset.Dataset5,
			FSharpList<Renvato.CollectionTypes.CollectionDataset>.Cons(Renvato.CollectionTypes.CollectionDataset.Dataset6,
			FSharpList<Renvato.CollectionTypes.CollectionDataset>.Empty))));
		// This set is built from KnownDatasetList, not from DatasetList above, so the two fields
		// need not hold the same datasets. The set drops duplicates and keeps its items in sorted
		// order.
		SelectedDatasets = new FSharpSet<Renvato.CollectionTypes.CollectionDataset>(Renvato.ValidationHistory.KnownDatasetList);
	}
}
