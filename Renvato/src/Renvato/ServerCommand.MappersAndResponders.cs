/*
 * Converts internal model values into the server's response records, and wraps small pieces of
 * server behavior as F# function objects so that F# collection functions and Giraffe pipelines can
 * call them. The mappers turn artifacts, cache entries, test categories and their localized
 * strings into ServerTypes records. CategoryInfoMapper builds a LocalizedCategoryMapper around the
 * shared LocalizedStringsFactory for each category. The status-code setters and JSON responders
 * take a Giraffe next function and an HttpContext, and any setter must run before the responder in
 * a chain, because the status cannot change once the body has started. Closures that capture
 * nothing are static singletons, while the others hold their captured values in public fields.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Cors.Infrastructure;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.Logging;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using HttpFunc = Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>;
using HttpHandler = Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>;

namespace Renvato
{
    public static partial class ServerCommand
    {
        internal sealed partial class AppSuiteLocalizedMapper : FSharpFunc<FSharpMap<string, Renvato.ExternalTests.Runner.LocalizedStrings>, FSharpMap<string, ServerTypes.LocalizedStrings>>
        {
            /// <summary>
            /// Converts a per-language map of suite strings by applying mapping to each key and
            /// value. MapModule.Map keeps every key, so the result has the same languages as the
            /// input, and an empty map yields an empty map.
            /// </summary>
            public override FSharpMap<string, ServerTypes.LocalizedStrings> Invoke(FSharpMap<string, Renvato.ExternalTests.Runner.LocalizedStrings> localized)
            {
                return MapModule.Map(mapping, localized);
            }
        }

        /// <summary>
        /// Turns one artifact of the captured model definition into the info record sent to
        /// clients, including whether the artifact is already on disk.
        /// </summary>
        internal sealed class AiModelArtifactInfoMapper : FSharpFunc<AiTypes.AiModelArtifact, ServerTypes.AiModelArtifactInfo>
        {
            /// <summary>
            /// The model whose id is passed to the presence check for every artifact this mapper
            /// converts.
            /// </summary>
            public AiTypes.AiModelDef ModelDef;

            internal AiModelArtifactInfoMapper(AiTypes.AiModelDef modelDef)
            {
                ModelDef = modelDef;
            }

            public override ServerTypes.AiModelArtifactInfo Invoke(AiTypes.AiModelArtifact artifact)
            {
                string format = artifact.FormatValue;
                string quant = artifact.QuantValue;
                long sizeBytes = artifact.SizeBytesValue;
                int requiredMemoryMb = artifact.RequiredMemoryMbValue;
                string modelId = ModelDef.IdValue;
                // The cache root is the user's local application data folder plus two fixed
                // subfolders. It is rebuilt on every call, so a change to that folder is seen by
                // the next artifact that is mapped.
                string cacheRoot = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    ResourceDecoder.LookupString(-1293242128),
                    ResourceDecoder.LookupString(-1293239358));
                // Presence is checked against the file system at mapping time, so the flag
                // reflects the disk when the record is built.
                return new ServerTypes.AiModelArtifactInfo(format, quant, sizeBytes, requiredMemoryMb, AiResources.IsArtifactPresent(cacheRoot, artifact, modelId));
            }
        }

        /// <summary>
        /// Converts a cache entry into a record whose first field is a display name, and copies the
        /// etag, URL, local path, checksum and length unchanged.
        /// </summary>
        internal sealed class CacheEntryNameMapper : FSharpFunc<AiResources.CacheEntry, CacheEntryRecord<string, FSharpOption<string>, string, string, string, long>>
        {
            /// <summary>
            /// Maps a URL to a model name. It is consulted only for entries whose local path
            /// matches the looked-up marker string.
            /// </summary>
            public FSharpMap<string, string> modelNames;

            internal CacheEntryNameMapper(FSharpMap<string, string> modelNames)
            {
                this.modelNames = modelNames;
            }

            public override CacheEntryRecord<string, FSharpOption<string>, string, string, string, long> Invoke(AiResources.CacheEntry entry)
            {
                string url = entry.Url;
                string localPath = entry.LocalPath;
                string name;
                // The static string.Equals compares ordinally and case-sensitively, and it does
                // not throw on a null local path. Only an exact match takes the lookup branch.
                if (string.Equals(entry.LocalPath, ResourceDecoder.LookupString(-1293200189)))
                {
                    FSharpOption<string> found = modelNames.TryFind(entry.Url);
                    // TryFind returns null for None, and a hit yields the model name. Example:
                    // with modelNames {"u1" -> "ModelA"}, URL "u1" gives "ModelA", while "u2"
                    // falls back to "u2".
                    name = found != null ? found.Value : entry.Url;
                }
                else
                {
                    // Entries outside that branch are named by their URL even when that URL is a
                    // key in modelNames.
                    name = entry.Url;
                }
                // The record takes its arguments in the order name, etag, URL, local path,
                // checksum, length, and the generic type's slots follow the same order.
                return new CacheEntryRecord<string, FSharpOption<string>, string, string, string, long>(name, entry.Etag, url, localPath, entry.Checksum, entry.Length);
            }
        }

        /// <summary>
        /// Builds the client-facing info for one test category, or returns None when the category
        /// has no entry in the suites-by-category map.
        /// </summary>
        internal sealed class CategoryInfoMapper : FSharpFunc<Renvato.ExternalTests.Included.CategoryDefinition, FSharpOption<ServerTypes.AppTestCategoryInfo>>
        {
            /// <summary>
            /// Suite info arrays keyed by category id. A category whose id is missing here produces
            /// None.
            /// </summary>
            public FSharpMap<string, ServerTypes.AppTestSuiteInfo[]> testInfoByCategory;

            internal CategoryInfoMapper(FSharpMap<string, ServerTypes.AppTestSuiteInfo[]> testInfoByCategory)
            {
                this.testInfoByCategory = testInfoByCategory;
            }

            public override FSharpOption<ServerTypes.AppTestCategoryInfo> Invoke(Renvato.ExternalTests.Included.CategoryDefinition category)
            {
                FSharpOption<ServerTypes.AppTestSuiteInfo[]> tests = MapModule.TryFind(category.categoryId, testInfoByCategory);
                if (tests == null)
                {
                    // Null is F# None. A category that is present with an empty array still yields
                    // Some, because only a missing key returns None.
                    return null;
                }
                ServerTypes.AppTestSuiteInfo[] suites = tests.Value;
                FSharpOption<FSharpMap<string, Renvato.ExternalTests.Included.LocalizedCategoryStrings>> localizationMap = category.localizationMap;
                // A new converter around the shared LocalizedStringsFactory is built on every
                // call, and it holds no state beyond that factory.
                FSharpFunc<FSharpMap<string, Renvato.ExternalTests.Included.LocalizedCategoryStrings>, FSharpMap<string, ServerTypes.LocalizedStrings>> mapLocalized =
                    new LocalizedCategoryMapper(LocalizedStringsFactory.Instance);
                // A missing localization map stays None instead of becoming an empty map, so an
                // absent map and an empty map remain distinct in the result.
                FSharpOption<FSharpMap<string, ServerTypes.LocalizedStrings>> localized =
                    localizationMap == null
                        ? null
                        : FSharpOption<FSharpMap<string, ServerTypes.LocalizedStrings>>.Some(mapLocalized.Invoke(localizationMap.Value));
                // The id, display name, icon and description pass through unchanged, and suites is
                // the array found above.
                return FSharpOption<ServerTypes.AppTestCategoryInfo>.Some(new ServerTypes.AppTestCategoryInfo(
                    category.categoryId,
                    category.displayName,
                    category.iconName,
                    category.categoryDescription,
                    suites,
                    localized));
            }
        }

        /// <summary>
        /// A two-argument closure that converts one language's category strings into the server
        /// form. The language key is ignored, and only the display name and description are copied.
        /// </summary>
        internal sealed class LocalizedStringsFactory : OptimizedClosures.FSharpFunc<string, Renvato.ExternalTests.Included.LocalizedCategoryStrings, ServerTypes.LocalizedStrings>
        {
            /// <summary>
            /// It holds no state, so one shared instance serves every LocalizedCategoryMapper.
            /// </summary>
            internal static readonly LocalizedStringsFactory Instance = new LocalizedStringsFactory();

            internal LocalizedStringsFactory()
            {
            }

            public override ServerTypes.LocalizedStrings Invoke(string language, Renvato.ExternalTests.Included.LocalizedCategoryStrings strings)
            {
                return new ServerTypes.LocalizedStrings(strings.localizedDisplayName, strings.localizedDescription);
            }
        }

        /// <summary>
        /// Applies the curried mapping to every language entry of a category localization map,
        /// keeping the same keys.
        /// </summary>
        internal sealed class LocalizedCategoryMapper : FSharpFunc<FSharpMap<string, Renvato.ExternalTests.Included.LocalizedCategoryStrings>, FSharpMap<string, ServerTypes.LocalizedStrings>>
        {
            /// <summary>
            /// Receives the language and then the strings. An OptimizedClosures two-argument
            /// function such as LocalizedStringsFactory fits here because it derives from this
            /// curried type.
            /// </summary>
            public FSharpFunc<string, FSharpFunc<Renvato.ExternalTests.Included.LocalizedCategoryStrings, ServerTypes.LocalizedStrings>> mapping;

            internal LocalizedCategoryMapper(FSharpFunc<string, FSharpFunc<Renvato.ExternalTests.Included.LocalizedCategoryStrings, ServerTypes.LocalizedStrings>> mapping)
            {
                this.mapping = mapping;
            }

            public override FSharpMap<string, ServerTypes.LocalizedStrings> Invoke(FSharpMap<string, Renvato.ExternalTests.Included.LocalizedCategoryStrings> localized)
            {
                return MapModule.Map(mapping, localized);
            }
        }

        /// <summary>
        /// Exposes HandleError as a two-argument closure that takes the exception and the logger
        /// and returns the Giraffe handler that HandleError builds. One stateless instance is
        /// shared.
        /// </summary>
        internal sealed class ErrorHandler2 : OptimizedClosures.FSharpFunc<Exception, ILogger, HttpHandler>
        {
            internal static readonly ErrorHandler2 Instance = new ErrorHandler2();

            internal ErrorHandler2()
            {
            }

            public override HttpHandler Invoke(Exception ex, ILogger logger)
            {
                return HandleError(ex, logger);
            }
        }

        internal static class CorsPolicyConfigurer
        {
            /// <summary>
            /// A static forwarder, so the CORS setup in ServerCommand can be passed wherever a
            /// method taking a CorsPolicyBuilder is expected.
            /// </summary>
            internal static void ConfigureCorsPolicy(CorsPolicyBuilder builder)
            {
                ServerCommand.ConfigureCorsPolicy(builder);
            }
        }

        internal static class Http1ProtocolSetter
        {
            /// <summary>
            /// HttpProtocols.Http1 limits the endpoint to HTTP/1.x, so HTTP/2 is not negotiated on
            /// it.
            /// </summary>
            internal static void SetHttp1Protocol(ListenOptions options)
            {
                options.Protocols = HttpProtocols.Http1;
            }
        }

        internal static class Http1ProtocolApplier
        {
            /// <summary>
            /// Applies the same HTTP/1.x-only setting as SetHttp1Protocol, through a separate
            /// method.
            /// </summary>
            internal static void SetHttp1ProtocolAlt(ListenOptions options)
            {
                options.Protocols = HttpProtocols.Http1;
            }
        }

        internal sealed class CrashCaptureStatusProvider : FSharpFunc<Unit, FSharpOption<BraveBex.CrashCaptureStatusReply>>
        {
            internal static readonly CrashCaptureStatusProvider Instance = new CrashCaptureStatusProvider();

            internal CrashCaptureStatusProvider()
            {
            }

            /// <summary>
            /// Queries the sensors service on every call instead of caching the result, so each
            /// invocation sees the current crash-capture status. None means the service returned no
            /// status.
            /// </summary>
            public override FSharpOption<BraveBex.CrashCaptureStatusReply> Invoke(Unit unit)
            {
                return Renvato.Sensors.Service.GetCrashCaptureStatus();
            }
        }

        internal sealed class CrashCaptureStatusSelector : OptimizedClosures.FSharpFunc<bool, bool, FSharpOption<BraveBex.CrashCaptureStatusReply>>
        {
            internal static readonly CrashCaptureStatusSelector Instance = new CrashCaptureStatusSelector();

            internal CrashCaptureStatusSelector()
            {
            }

            /// <summary>
            /// Forwards both flags to the service in the order they were given.
            /// </summary>
            public override FSharpOption<BraveBex.CrashCaptureStatusReply> Invoke(bool first, bool second)
            {
                return Renvato.Sensors.Service.GetCrashCaptureStatusWith(first, second);
            }
        }

        internal sealed class HasCollectorConfigsCheck : FSharpFunc<Unit, bool>
        {
            internal static readonly HasCollectorConfigsCheck Instance = new HasCollectorConfigsCheck();

            internal HasCollectorConfigsCheck()
            {
            }

            public override bool Invoke(Unit unit)
            {
                // Returns true when at least one collector configuration exists. The
                // configurations are read again on each call, so the answer follows configuration
                // changes without rebuilding this object.
                return !ArrayModule.IsEmpty<CollectorTypes.CollectorConfig>(CollectorConfig.GetAllConfigs());
            }
        }

        internal sealed class StatusCodeSetter : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public int statusCode;

            internal StatusCodeSetter(int statusCode)
            {
                this.statusCode = statusCode;
            }

            /// <summary>
            /// Giraffe's setStatusCode sets the response status and then calls next with the same
            /// context. It must run before a JSON responder, because ASP.NET Core rejects status
            /// changes once the response has started.
            /// </summary>
            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                return Giraffe.Core.setStatusCode(statusCode, next, ctx);
            }
        }

        internal sealed class JsonStringResponder : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public string dataObj;

            internal JsonStringResponder(string dataObj)
            {
                this.dataObj = dataObj;
            }

            /// <summary>
            /// Giraffe's json serializes the value, writes it as the body with a JSON content type,
            /// and does not call next, so it ends the chain. A string is serialized as a JSON
            /// string value, so the text ok is sent quoted rather than as raw JSON.
            /// </summary>
            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                return Giraffe.Core.json<string>(dataObj, next, ctx);
            }
        }

        internal sealed class StatusCodeSetterAlt : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public int statusCode;

            internal StatusCodeSetterAlt(int statusCode)
            {
                this.statusCode = statusCode;
            }

            /// <summary>
            /// Sets the status and continues with next, in the same way as StatusCodeSetter.
            /// </summary>
            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                return Giraffe.Core.setStatusCode(statusCode, next, ctx);
            }
        }

        internal sealed class JsonStringResponderAlt : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public string dataObj;

            internal JsonStringResponderAlt(string dataObj)
            {
                this.dataObj = dataObj;
            }

            /// <summary>
            /// Like JsonStringResponder, it sends the string quoted as a JSON value and does not
            /// call next.
            /// </summary>
            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                return Giraffe.Core.json<string>(dataObj, next, ctx);
            }
        }

        internal sealed class ApiRowExclusionFilter<T> : FSharpFunc<T, bool>
        {
            /// <summary>
            /// The identities to exclude. F# sets compare strings ordinally, so matching is exact
            /// and case-sensitive.
            /// </summary>
            public FSharpSet<string> apiRowIds;

            internal ApiRowExclusionFilter(FSharpSet<string> apiRowIds)
            {
                this.apiRowIds = apiRowIds;
            }

            /// <summary>
            /// Returns false for a row whose computed identity is in apiRowIds. Example: with
            /// apiRowIds {"a"}, a row whose ComputeIdentity is "a" gives false, and one with "b"
            /// gives true.
            /// </summary>
            public override bool Invoke(T row)
            {
                return !apiRowIds.Contains(ComputeIdentity<T>(row));
            }
        }

        internal sealed class CellSelectionEntryMapper : FSharpFunc<AiTestRunner.CellSelection, ServerTypes.AiCellSelectionEntry>
        {
            internal static readonly CellSelectionEntryMapper Instance = new CellSelectionEntryMapper();

            internal CellSelectionEntryMapper()
            {
            }

            public override ServerTypes.AiCellSelectionEntry Invoke(AiTestRunner.CellSelection selection)
            {
                // Copies the model name, platform, hardware name and index, in that order, into
                // the entry sent to clients.
                return new ServerTypes.AiCellSelectionEntry(selection.ModelName2, selection.Platform2, selection.HardwareName2, selection.Index2);
            }
        }

        internal sealed class StatusCodeSetterSecond : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public int statusCode;

            internal StatusCodeSetterSecond(int statusCode)
            {
                this.statusCode = statusCode;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                // Sets the status and then continues with next, like the other status setters
                // here.
                return Giraffe.Core.setStatusCode(statusCode, next, ctx);
            }
        }

        internal sealed class JsonRecordResponder : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public Payload<string> dataObj;

            internal JsonRecordResponder(Payload<string> dataObj)
            {
                this.dataObj = dataObj;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                // Serializes the whole Payload record with Giraffe's configured JSON serializer
                // and ends the chain without calling next.
                return Giraffe.Core.json<Payload<string>>(dataObj, next, ctx);
            }
        }

        internal sealed class StatusCodeSetterThird : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public int statusCode;

            internal StatusCodeSetterThird(int statusCode)
            {
                this.statusCode = statusCode;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                // Sets the status and continues with next, so it has to come before whatever
                // writes the body.
                return Giraffe.Core.setStatusCode(statusCode, next, ctx);
            }
        }

        internal sealed class JsonStringResponderThird : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public string dataObj;

            internal JsonStringResponderThird(string dataObj)
            {
                this.dataObj = dataObj;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                // Writes the string as a quoted JSON value and does not call next.
                return Giraffe.Core.json<string>(dataObj, next, ctx);
            }
        }

        internal sealed class StatusCodeSetterFourth : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public int statusCode;

            internal StatusCodeSetterFourth(int statusCode)
            {
                this.statusCode = statusCode;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                // Sets the status and continues with next, and it must run before the body is
                // written.
                return Giraffe.Core.setStatusCode(statusCode, next, ctx);
            }
        }

        internal sealed class JsonRecordResponderAlt : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public Payload<string> dataObj;

            internal JsonRecordResponderAlt(Payload<string> dataObj)
            {
                this.dataObj = dataObj;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                // Serializes the whole Payload record as the response body and ends the chain
                // without calling next.
                return Giraffe.Core.json<Payload<string>>(dataObj, next, ctx);
            }
        }
    }
}
