// Tests of the collection types in 006_Renvato.
using Renvato;
using Xunit;

public class CollectionTests
{
    [Fact]
    public void DatasetKeysParseBackTrimmedAndCaseInsensitive()
    {
        CollectionTypes.CollectionDataset dataset = CollectionTypes.CollectionDataset.Dataset14;
        string key = CollectionTypes.DatasetToKey(dataset);
        Assert.Equal(dataset, CollectionTypes.ParseDataset("  " + key.ToUpperInvariant() + " ").Value);
        Assert.Null(CollectionTypes.ParseDataset("no-such-dataset"));
    }
}
