/*
 * Downloads a URL to a local file by streaming the body into a sibling ".partial" file, optionally
 * checking its SHA-256, then moving it onto the destination path. fetchWithProgress sends the
 * request and returns the open response. downloadFileWithProgress copies the body through
 * CopyStreamWithProgressAsync, which reports ticks to onProgress. A copy failure or hash mismatch
 * deletes the partial file and returns Error. Request failures are thrown.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato
{
    /// <summary>Operations on Ai related Resources accessible via `Config.fs`</summary>
    public static partial class AiResources
    {
        /// <summary>
        /// Download a file from `url` to `destPath` atomically, emitting progress ticks.
        /// Removes the `.partial` file when the copy does not complete; fetch errors are thrown.
        /// </summary>
        public static async Task<FSharpResult<string, string>> downloadFileWithProgress(
            string url,
            string destPath,
            FSharpOption<string> expectedSha256,
            FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress,
            CancellationToken ct)
        {
            // Failed requests, error statuses and cancellation all come back as Error and are
            // rethrown here, so the returned Result only covers copy and hash failures.
            var fetched = await fetchWithProgress(url, ct);
            if (fetched.IsError)
                throw new HttpRequestException(fetched.ErrorValue);

            // The using disposes the response and its body on every return path, including the
            // early Error returns.
            using (var response = fetched.ResultValue)
            {
                response.EnsureSuccessStatusCode();

                // A missing Content-Length header becomes 0, and that 0 is passed to the copy as
                // the total.
                long totalBytes = response.Content.Headers.ContentLength ?? 0L;

                Directory.CreateDirectory(Path.GetDirectoryName(destPath));
                // For example, "model.bin" is written as "model.bin.partial" until it passes
                // verification.
                var partialPath = destPath + ".partial";

                using (var contentStream = await response.Content.ReadAsStreamAsync())
                {
                    bool success;
                    // The file stream is closed before the partial file is hashed, deleted or
                    // moved, because those steps reopen or remove the same path.
                    using (var fileStream = File.Create(partialPath))
                    {
                        // The F# async starts with no task options and no token, so cancellation
                        // reaches it only through ct inside the copy.
                        success = await FSharpAsync.StartAsTask(
                            CopyStreamWithProgressAsync(contentStream, fileStream, totalBytes, onProgress, ct),
                            null,
                            null);
                    }

                    if (!success)
                    {
                        // Clean up partial file
                        try
                        {
                            // A failed delete is ignored, so the Error result below is still
                            // returned.
                            File.Delete(partialPath);
                        }
                        catch (Exception)
                        {
                        }
                        return FSharpResult<string, string>.NewError("SHA-256 mismatch after download");
                    }

                    // SHA-256 verification
                    var actual = sha256(partialPath);
                    if (expectedSha256 != null)
                    {
                        var expected = expectedSha256.Value;
                        // Ignoring case lets an uppercase hex digest match a lowercase one.
                        if (!string.Equals(expected, actual, StringComparison.OrdinalIgnoreCase))
                        {
                            File.Delete(partialPath);
                            return FSharpResult<string, string>.NewError(
                                $"SHA-256 mismatch: downloaded {url} has hash {actual}, expected {expected}");
                        }
                    }

                    // Atomic rename: remove old file if it exists, then rename partial
                    if (File.Exists(destPath)) File.Delete(destPath);
                    // File.Move throws when the destination exists, which is why the old file is
                    // deleted first.
                    File.Move(partialPath, destPath);
                    return FSharpResult<string, string>.NewOk(destPath);
                }
            }
        }

        // Shared client: it stays alive while a returned response body is still being read.
        private static readonly HttpClient downloadHttpClient = new HttpClient { Timeout = TimeSpan.FromMinutes(30.0) };

        // Wrap the HttpResponseMessage creation in async
        private static async Task<FSharpResult<HttpResponseMessage, string>> fetchWithProgress(
            string url,
            CancellationToken ct)
        {
            try
            {
                var httpClient = downloadHttpClient;
                {
                    // ResponseHeadersRead returns as soon as the headers arrive, leaving the body
                    // unread so the caller can stream it.
                    var response = await httpClient.GetAsync(url, HttpCompletionOption.ResponseHeadersRead, ct);
                    response.EnsureSuccessStatusCode();
                    return FSharpResult<HttpResponseMessage, string>.NewOk(response);
                }
            }
            catch (Exception ex)
            {
                // ToString carries the exception type, message and stack trace into the Error
                // text.
                return FSharpResult<HttpResponseMessage, string>.NewError(ex.ToString());
            }
        }
    }
}
