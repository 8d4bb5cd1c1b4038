using System;
using System.IO;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato;
using Xunit;

[Collection("DataLayer")]
public class SelfUpdateTests
{
    static void UseFreshDatabase()
    {
        SystemInfo.dataDirectory = Path.Combine(Path.GetTempPath(), "renvato-su-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(SystemInfo.dataDirectory);
        Database.init();
    }

    static SelfUpdateCommand.SelfUpdateDependencies Dependencies(string checkInJson, string manifestJson, Action<string, string> applyManifest) =>
        new SelfUpdateCommand.SelfUpdateDependencies(
            FuncConvert.FromFunc(() => FSharpOption<string>.Some("2.0")),
            FuncConvert.FromFunc(() => FSharpResult<string, string>.NewOk("test os")),
            "stable",
            FuncConvert.FromFunc<string, SelfUpdateCommand.CheckInRequest, FSharpResult<string, string>>((url, request) => FSharpResult<string, string>.NewOk(checkInJson)),
            FuncConvert.FromFunc(() => FSharpResult<string, string>.NewError("no package")),
            FuncConvert.FromFunc<string, FSharpList<string>, FSharpResult<Unit, string>>((path, args) => throw new InvalidOperationException("must not start")),
            FuncConvert.FromFunc(() => false),
            FuncConvert.FromFunc<string, SelfUpdateCommand.CheckInRequest, FSharpResult<string, string>>((url, request) => FSharpResult<string, string>.NewOk(manifestJson)),
            FuncConvert.FromFunc(() => (FSharpOption<string>)null),
            FuncConvert.FromFunc<string, string, FSharpResult<Unit, string>>((version, text) => { applyManifest(version, text); return FSharpResult<Unit, string>.NewOk(null); }),
            FuncConvert.FromAction(() => throw new IOException("schedule")));

    [Fact]
    public void AvailableUpdateWhoseDownloadFailsIsReportedAndManifestOfAnotherVersionIsNotCached()
    {
        bool applied = false;
        var result = SelfUpdateCommand.RunSelfUpdate(
            Dependencies("{\"#-1293343157\":true,\"#-1293342302\":false,\"#-1293221371\":\"m-1\"}", "{\"version\":\"m-2\"}", (v, t) => applied = true),
            "http://127.0.0.1:1/");
        Assert.Equal("self_update_failed", result.Status);
        Assert.True(result.UpdateAvailable);
        Assert.Equal("no package", result.Message.Value);
        Assert.False(applied);
    }

    [Fact]
    public void ManifestOfTheAnnouncedVersionReplacesTheCachedOne()
    {
        UseFreshDatabase();
        Assert.Null(ProbeManifestData.GetHash());
        const string manifest = "{\"version\":\"m-1\"}";
        var result = SelfUpdateCommand.RunSelfUpdate(
            Dependencies("{\"#-1293343157\":false,\"#-1293342302\":false,\"#-1293221371\":\"m-1\"}", manifest, (v, t) => ProbeManifestData.ReplaceCachedManifest(v, t)),
            "http://127.0.0.1:1/");
        Assert.False(result.UpdateAvailable);
        Assert.Equal("m-1", ProbeManifestData.GetHash().Value);
    }

    [Fact]
    public void BootstrapStatusListsStoredStatesWithTheirResources()
    {
        UseFreshDatabase();
        var empty = BootstrapDesiredState.GetBootstrapStatus();
        Assert.True(empty.IsOk);
        Assert.Empty(empty.ResultValue.DesiredState);
        Assert.True(empty.ResultValue.CleanupAllowed);

        Database.Execute("INSERT INTO bootstrap_desired_state VALUES ('s1','t1','c1',NULL,'a1','feature',3,'hash','enabled','applied','{}',NULL,NULL,'boom','2026-01-01T00:00:00Z','2026-01-01T00:00:00Z')", FSharpList<Tuple<string, object>>.Empty);
        Database.Execute("INSERT INTO bootstrap_local_resource VALUES ('r1','s1','service','svc-1','{\"secret\":1}','2026-01-01T00:00:00Z','2026-01-01T00:00:00Z')", FSharpList<Tuple<string, object>>.Empty);
        var status = BootstrapDesiredState.GetBootstrapStatus();
        Assert.True(status.IsOk);
        var state = Assert.Single(status.ResultValue.DesiredState);
        Assert.Equal("s1", state.Id);
        Assert.Equal(3, state.Revision);
        Assert.Equal("boom", state.LastError.Value);
        Assert.Equal("svc-1", Assert.Single(state.Resources).ResourceId);
    }

    [Fact]
    public void PlainArtifactIsPresentOnlyAtItsListedSize()
    {
        string root = Path.Combine(Path.GetTempPath(), "renvato-art-" + Guid.NewGuid().ToString("N"));
        var artifact = new AiTypes.AiModelArtifact("gguf", "q4", "https://127.0.0.1/m.gguf", null, 3L, 1, null);
        Assert.False(AiResources.IsArtifactPresent(root, artifact, "m"));
        Directory.CreateDirectory(Path.Combine(root, "models"));
        File.WriteAllBytes(Path.Combine(root, "models", "m.exact-q4"), new byte[] { 1, 2 });
        Assert.False(AiResources.IsArtifactPresent(root, artifact, "m"));
        File.WriteAllBytes(Path.Combine(root, "models", "m.exact-q4"), new byte[] { 1, 2, 3 });
        Assert.True(AiResources.IsArtifactPresent(root, artifact, "m"));
        Directory.Delete(root, true);
    }
}
