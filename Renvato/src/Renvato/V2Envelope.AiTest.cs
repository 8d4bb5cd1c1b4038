// The AI result upload body that ServerCommand.SubmitAiTestAsync sends and that no file held,
// written from that caller and from the sibling serializers (SerializeStress, SerializeVdiTest).
// The AI payload's own record was lost: its details carry the AiTest record's field names, and its
// type name is written out here (the hidden one is not known).
using System;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Renvato.Helpers;

namespace Renvato
{
    public static partial class V2Envelope
    {
        /// <summary>
        /// An AI result in the common envelope shape with a single named payload; tags and cells
        /// that do not parse fall back to an empty object, as the other serializers do with tags.
        /// </summary>
        public static string SerializeAiTest(AiTest test)
        {
            JToken tagsJ = ParseOrEmpty(test.tagList);
            JObject details = new JObject
            {
                ["duration"] = test.testDuration,
                ["cells"] = ParseOrEmpty(FSharpOption<string>.Some(test.cellsText)),
                ["cellsCompleted"] = test.completedCellCount,
                ["cellsSkipped"] = test.skippedCellCount,
                ["cellsFailed"] = test.failedCellCount,
                ["bestDecodeTs"] = test.bestDecodeTimestamp,
                ["bestDecodeLabel"] = test.bestDecodeText,
                ["iterationCount"] = test.iterationTotal,
                ["sensorData"] = JToken.Parse(JsonConvert.SerializeObject(test.sensorReadings, Formatting.None, Extensions.SerializerSettings)),
            };
            var envelope = new ReportEnvelope<string, Guid, string, int, string, InfoTypes.SystemInfo, JToken, NamedPayload<JObject, string>[]>(
                String.Empty, test.recordId, test.appName, test.appVersion, test.sourceText, Sanitize.SanitizeSystemInfo(test.hostSystem), tagsJ,
                new[] { new NamedPayload<JObject, string>(details, "ai") });
            var jor = JObject.Parse(JsonConvert.SerializeObject(envelope, Formatting.None, Extensions.SerializerSettings));
            AddVirtualizationFields(jor, test.hostSystem);
            jor[ResourceDecoder.LookupString(-1293400955)] = new JValue(ResultHelper.computeResultHash(jor));
            AddTeamFields(FallbackTeam, jor);
            return jor.ToString(Formatting.None);
        }

        internal static JToken ParseOrEmpty(FSharpOption<string> text)
        {
            if (text == null || String.IsNullOrWhiteSpace(text.Value))
                return new JObject();
            try { return JToken.Parse(text.Value); }
            catch (Exception) { return new JObject(); }
        }
    }
}
