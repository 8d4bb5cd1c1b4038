/*
 * Describes one fixed downloadable package, gives its install folder and hands downloading to
 * TestResources. Each member builds a fresh descriptor through CreatePackage, so the install path
 * and the download always see the same name, fixed number and six-entry string list.
 */
using System;
using System.IO;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Renvato;
using static Renvato.AiTypes;

public static class TestPackageCatalog
{
    public static TestResources.Package CreatePackage()
    {
        return new TestResources.Package(
            ResourceDecoder.LookupString(-1293336646),
            ResourceDecoder.LookupString(-1293336702),
            ResourceDecoder.LookupString(-1293336579),
            ResourceDecoder.LookupString(-1293336801),
            400506050L,
            FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293336762),
            FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293337447),
            FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293336900),
            FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293248454),
            FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293336936),
            FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293336945),
            FSharpList<string>.Empty)))))));
    }

    public static string GetPackageInstallPath()
    {
        TestResources.Package package = CreatePackage();
        // The base folder is the per-user local application data folder plus two looked-up folder
        // names. The path is computed whether or not the package has been downloaded.
        string baseFolder = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            ResourceDecoder.LookupString(-1293242128),
            ResourceDecoder.LookupString(-1293198996));
        return Path.Combine(baseFolder, package.Name);
    }

    /// <summary>
    /// Returns an F# async that does nothing until it is started. Progress ticks go to onProgress,
    /// and both the success and failure cases of the Result carry a string.
    /// </summary>
    public static FSharpAsync<FSharpResult<string, string>> DownloadPackageAsync(FSharpFunc<AiDownloadTick, Unit> onProgress, CancellationToken cancellationToken)
    {
        return TestResources.DownloadAsync(CreatePackage(), onProgress, cancellationToken);
    }
}
