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

    // ai --ailist writes the hardware kind union with the project's JSON settings; it reads back as the same case.
    [Fact]
    public void HardwareKindRoundTripsThroughProjectJsonSettings()
    {
        string json = Newtonsoft.Json.JsonConvert.SerializeObject(AiTypes.AiHardwareKind.Gpu, Extensions.SerializerSettings);
        Assert.Equal(AiTypes.AiHardwareKind.Gpu, Newtonsoft.Json.JsonConvert.DeserializeObject<AiTypes.AiHardwareKind>(json, Extensions.SerializerSettings));
    }
}
