/*
 * Fetches test resources into a local cache and checks them by checksum before use.
 * ResourceDownloadAsync picks the target path and returns it at once when a file with the expected
 * checksum, held in resource.Destination, is already there. Otherwise it prints a notice, runs
 * ExtractZipAsync with the URL and target, and passes the outcome to VerifyDownloadedFile. That
 * method deletes a file whose checksum differs and unpacks it into a sibling folder when Resumable
 * is true. Results are F# Result values, and exceptions from file or stream calls are not caught
 * here.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using BraveBex.Lib;

namespace Renvato.ExternalTests
{
    public static partial class Runner
    {
        // Writes a downloaded content stream to the destination file
        internal static async Task<FSharpResult<Unit, string>> WriteDownloadToFileAsync(FSharpAsync<Stream> contentComputation, string destinationPath)
        {
            // Null options and token run the F# computation with defaults; both streams are
            // disposed on exit, even if the copy throws.
            using (Stream contentStream = await FSharpAsync.StartAsTask(contentComputation, null, null))
            using (FileStream fileStream = File.Create(destinationPath))
            {
                await contentStream.CopyToAsync(fileStream);
                // Unit is null in C#, so Ok carries no value; failures surface as exceptions, not
                // as Error.
                return FSharpResult<Unit, string>.NewOk(null);
            }
        }

        internal static string IdentityString(string value)
        {
            return value;
        }

        /// <summary>
        /// Example: ("x", 2) gives true, ("x", 1) gives false.
        /// </summary>
        internal static bool HasMultipleEntries(Tuple<string, int> entry)
        {
            return entry.Item2 > 1;
        }

        internal static string GetScenarioName(AppTestScenario scenario)
        {
            return scenario.scenarioId2;
        }

        internal static bool HasMultipleEntriesCheck(Tuple<string, int> entry)
        {
            return entry.Item2 > 1;
        }

        // Downloads a resource into the cache unless a file with the expected checksum is already there
        internal static async Task<FSharpResult<string, string>> ResourceDownloadAsync(ResourceDownload resource, string cacheDir, string testResourcesDir)
        {
            FSharpOption<string> mirror = resource.Mirror;
            // With a mirror, its path with placeholders replaced is used; otherwise cacheDir "/c"
            // and Name "a.zip" give "/c/a.zip".
            string destinationPath = mirror != null
                ? ReplacePathPlaceholders(mirror.Value, cacheDir, testResourcesDir)
                : Path.Combine(cacheDir, resource.Name);

            // && computes the checksum only for an existing file; the comparison is ordinal and
            // case-sensitive.
            bool upToDate = PathSecurity.safeFileExists(destinationPath, null)
                && string.Equals(ComputeFileChecksum(destinationPath), resource.Destination);

            if (upToDate)
            {
                return FSharpResult<string, string>.NewOk(destinationPath);
            }

            PrintfModule.PrintFormatToTextWriter<Unit>(
                Console.Out,
                new PrintfFormat<Unit, TextWriter, Unit, Unit, string>(
                    StringTable.LookupString(-1293415566),
                    new object[] { resource.Name },
                    null));

            FSharpResult<Unit, string> downloadResult =
                await FSharpAsync.StartAsTask(ExtractZipAsync(resource.Url, destinationPath), null, null);

            return VerifyDownloadedFile(resource, destinationPath, downloadResult);
        }

        // Checks the downloaded file against the expected checksum and unpacks it when requested
        internal static FSharpResult<string, string> VerifyDownloadedFile(ResourceDownload resource, string destinationPath, FSharpResult<Unit, string> downloadResult)
        {
            // Tag 0 is Ok; any other tag is forwarded as Error with its message unchanged.
            if (downloadResult.Tag != 0)
            {
                return FSharpResult<string, string>.NewError(downloadResult.ErrorValue);
            }

            string actualChecksum = ComputeFileChecksum(destinationPath);
            if (!string.Equals(actualChecksum, resource.Destination))
            {
                // Removes the mismatched file so it is not left in the cache.
                File.Delete(destinationPath);
                string message = PrintfModule.PrintFormatToStringThen<string>(
                    new PrintfFormat<string, Unit, string, string, Tuple<string, string, string>>(
                        StringTable.LookupString(-1293242707),
                        new object[] { resource.Name, resource.Destination, actualChecksum },
                        null));
                return FSharpResult<string, string>.NewError(message);
            }

            FSharpOption<bool> extract = resource.Resumable;
            // None or false skips unpacking; "/c/a.zip" would unpack into "/c/a".
            if (extract != null && extract.Value)
            {
                string extractDir = Path.Combine(
                    Path.GetDirectoryName(destinationPath),
                    Path.GetFileNameWithoutExtension(destinationPath));
                FSharpResult<Unit, string> extractResult = ExtractZip(destinationPath, extractDir);
                // Tag 1 is Error.
                if (extractResult.Tag == 1)
                {
                    return FSharpResult<string, string>.NewError(extractResult.ErrorValue);
                }

                // The archive path is returned, not the folder it was unpacked into.
                return FSharpResult<string, string>.NewOk(destinationPath);
            }

            return FSharpResult<string, string>.NewOk(destinationPath);
        }
    }
}
