using System;
using System.IO;
using Microsoft.FSharp.Collections;
using Renvato.Probes;
using Xunit;

namespace Renvato.Tests;

public class ProbeTests
{
    static ProbeSpec Spec(string path, string filter, string offset) =>
        new ProbeSpec("file", "file", MapModule.OfArray(new[]
        {
            Tuple.Create(global::ResourceDecoder.LookupString(-1293248066), path),
            Tuple.Create(global::ResourceDecoder.LookupString(-1293248019), filter),
            Tuple.Create(global::ResourceDecoder.LookupString(-1293248033), offset),
        }), FSharpList<string>.Empty);

    [Fact]
    public void FileProbeReportsFilteredLinesAfterOffset()
    {
        string path = Path.GetTempFileName();
        try
        {
            File.WriteAllLines(path, new[] { "keep head", "other", "keep tail", "more" });
            ProbeOutcome outcome = ProbeSpecHelpers.ProbeExecutableFile(Spec(path, "keep", "1"), null);
            var found = Assert.IsType<ProbeOutcome.Found>(outcome);
            var row = Assert.Single(found.Groups);
            Assert.Equal("keep tail", Assert.Single(row).Item2);
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void FileProbeOnMissingFileIsEmpty() =>
        Assert.True(ProbeSpecHelpers.ProbeExecutableFile(Spec("/nonexistent/renvato-probe", "keep", "0"), null).IsEmpty);
}
