using System;
using Microsoft.FSharp.Control;
using Renvato;
using Xunit;

public class AiValidateTests
{
    // The model resolver refuses any address but an https hub one before it sends a request.
    [Fact]
    public void ResolveRepositoryRefusesLocalHttpAddress()
    {
        var result = FSharpAsync.RunSynchronously(HuggingFace.ResolveRepository("http://127.0.0.1:1/owner/model", TimeSpan.FromSeconds(5)), null, null);
        Assert.True(result.IsError);
        Assert.True(result.ErrorValue.IsInvalidUrl);
    }
}
