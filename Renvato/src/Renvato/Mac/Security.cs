/*
 * Builds a snapshot of the machine's security settings by running external commands and reading
 * XML files, then classifying their text into option values where None (null) means unknown.
 * GetMacSecurity is the main entry point. When sandboxed it returns an empty record; otherwise it
 * combines the two toggle flags, the two command-based statuses and the file-based setting. The
 * helpers mostly turn failures into None rather than throwing. GetBootIntegrity is separate and
 * only probes Arm64 or AppleSilicon machines.
 */
using System;
using System.IO;
using System.Xml;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Mac
{
    public static partial class Security
    {
        /// <summary>
        /// FindSecuritySetting walks this list in order, and the first path that yields a value
        /// wins.
        /// </summary>
        internal static FSharpList<string> CandidatePaths
        {
            get { return Keywords.KeywordList; }
        }

        /// <summary>
        /// Returns the trimmed standard output, or None when the output is null, empty after
        /// trimming, or the run throws. Callers therefore only check for null and never see blank
        /// text; for example, output "  on\n" becomes Some "on".
        /// </summary>
        internal static FSharpOption<string> RunCommandOutput(string fileName, string arguments)
        {
            try
            {
                string stdout = ProcessHelper.RunAndCaptureOutput(fileName, arguments);
                if (stdout == null)
                    return null;
                string trimmed = stdout.Trim();
                if (string.IsNullOrEmpty(trimmed))
                    return null;
                return FSharpOption<string>.Some(trimmed);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The lookups are matched against lowercased text, so they only hit if they are lowercase
        /// themselves. The first check wins when both are present. The two results use the same
        /// lookups that ParseBoolFlag tests for, so both readings share one vocabulary. A null s
        /// would throw, but RunCommandOutput never passes null here.
        /// </summary>
        internal static FSharpOption<string> ClassifyStatusText(string s)
        {
            string lower = s.ToLowerInvariant();
            if (lower.Contains(ResourceDecoder.LookupString(-1293360380)))
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293220906));
            if (lower.Contains(ResourceDecoder.LookupString(-1293360286)))
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293196879));
            return null;
        }

        /// <summary>
        /// Yields None both when the command fails and when its output matches neither pattern.
        /// </summary>
        public static FSharpOption<string> ReadFirmwareStatus()
        {
            FSharpOption<string> output = RunCommandOutput(ResourceDecoder.LookupString(-1293360295), ResourceDecoder.LookupString(-1293360461));
            if (output == null)
                return null;
            return ClassifyStatusText(output.Value);
        }

        /// <summary>
        /// Uses the same ordered-substring scheme as ClassifyStatusText, with one extra leading
        /// case. Its second and third results reuse ClassifyStatusText's two results.
        /// </summary>
        internal static FSharpOption<string> ClassifyAltStatusText(string s)
        {
            string lower = s.ToLowerInvariant();
            if (lower.Contains(ResourceDecoder.LookupString(-1293360478)))
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293360505));
            if (lower.Contains(ResourceDecoder.LookupString(-1293360400)))
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293220906));
            if (lower.Contains(ResourceDecoder.LookupString(-1293360406)))
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293196879));
            return null;
        }

        public static FSharpOption<string> ReadAltStatus()
        {
            FSharpOption<string> output = RunCommandOutput(ResourceDecoder.LookupString(-1293360419), ResourceDecoder.LookupString(-1293248032));
            if (output == null)
                return null;
            return ClassifyAltStatusText(output.Value);
        }

        /// <summary>
        /// Scans elements with the looked-up tag in document order for one whose text equals
        /// keyName (ordinal, case-sensitive). It then takes the next element sibling, but only if
        /// that sibling has the second looked-up name. If a matching key has a sibling with the
        /// wrong name, scanning continues. The loop stops at the first hit. Malformed XML gives
        /// None.
        /// </summary>
        internal static FSharpOption<string> FindXmlSiblingValue(string xml, string keyName)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);

                XmlNodeList keys = doc.GetElementsByTagName(ResourceDecoder.LookupString(-1293248971));
                FSharpOption<string> found = null;
                int i = 0;
                while (found == null && i < keys.Count)
                {
                    XmlNode keyNode = keys[i];
                    if (string.Equals(keyNode.InnerText, keyName))
                    {
                        XmlNode nextSib = keyNode.NextSibling;
                        // Skips whitespace, comment and other non-element nodes between the key
                        // and its value. IsNotElement returns false for null, so the loop ends
                        // once the siblings run out.
                        while (IsNotElement(nextSib))
                            nextSib = nextSib.NextSibling;

                        if (nextSib != null && string.Equals(nextSib.Name, ResourceDecoder.LookupString(-1293360588)))
                            found = FSharpOption<string>.Some(nextSib.InnerText);
                    }
                    i++;
                }
                return found;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// A missing file, a read error or a parse failure all give None. The fallback key is tried
        /// on the same text only when the primary key yields nothing.
        /// </summary>
        internal static FSharpOption<string> ReadSecurityFile(string path)
        {
            try
            {
                if (!File.Exists(path))
                    return null;
                string text = File.ReadAllText(path);
                FSharpOption<string> primary = FindXmlSiblingValue(text, ResourceDecoder.LookupString(-1293405450));
                if (primary != null)
                    return FSharpOption<string>.Some(primary.Value);
                return FindXmlSiblingValue(text, ResourceDecoder.LookupString(-1293360607));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Later paths are not read once one yields a value. An empty list gives None.
        /// </summary>
        public static FSharpOption<string> FindSecuritySetting()
        {
            foreach (string path in CandidatePaths)
            {
                FSharpOption<string> value = ReadSecurityFile(path);
                if (value != null)
                    return value;
            }
            return null;
        }

        /// <summary>
        /// The true test runs first, so text containing both substrings parses as true. Text
        /// containing neither gives None.
        /// </summary>
        internal static FSharpOption<bool> ParseBoolFlag(string s)
        {
            string lower = s.ToLowerInvariant();
            if (lower.Contains(ResourceDecoder.LookupString(-1293220906)))
                return FSharpOption<bool>.Some(true);
            if (lower.Contains(ResourceDecoder.LookupString(-1293196879)))
                return FSharpOption<bool>.Some(false);
            return null;
        }

        /// <summary>
        /// Runs the same command twice with different arguments. Each result is None independently
        /// when its run fails or doesn't parse. Item1 holds the full flag and Item2 holds the
        /// reduced flag.
        /// </summary>
        public static Tuple<FSharpOption<bool>, FSharpOption<bool>> ReadToggleFlags()
        {
            FSharpOption<string> output = RunCommandOutput(ResourceDecoder.LookupString(-1293360613), ResourceDecoder.LookupString(-1293360531));
            FSharpOption<bool> full = output == null ? null : ParseBoolFlag(output.Value);

            output = RunCommandOutput(ResourceDecoder.LookupString(-1293360613), ResourceDecoder.LookupString(-1293360572));
            FSharpOption<bool> reduced = output == null ? null : ParseBoolFlag(output.Value);

            return new Tuple<FSharpOption<bool>, FSharpOption<bool>>(full, reduced);
        }

        /// <summary>
        /// Only the last space- or tab-separated token counts, and it must equal a lookup exactly.
        /// For example, "a b c" is decided by "c" alone.
        /// </summary>
        internal static FSharpOption<InfoTypes.SecureBootState> ParseSecureBootState(string status)
        {
            if (status == null)
                return null;
            string cleaned = status.Trim();
            string[] parts = cleaned.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            string last = parts.Length == 0 ? string.Empty : parts[parts.Length - 1];
            if (string.Equals(last, ResourceDecoder.LookupString(-1293359681)))
                return FSharpOption<InfoTypes.SecureBootState>.Some(InfoTypes.SecureBootState.SecureBootEnabled);
            if (string.Equals(last, ResourceDecoder.LookupString(-1293359707)))
                return FSharpOption<InfoTypes.SecureBootState>.Some(InfoTypes.SecureBootState.SecureBootSetupMode);
            if (string.Equals(last, ResourceDecoder.LookupString(-1293359725)))
                return FSharpOption<InfoTypes.SecureBootState>.Some(InfoTypes.SecureBootState.SecureBootDisabled);
            return null;
        }

        /// <summary>
        /// Rejects blank output, and output starting with the looked-up prefix, before handing the
        /// rest to ParseSecureBootState.
        /// </summary>
        internal static FSharpOption<InfoTypes.SecureBootState> ParseSecureBootValue(string rawOutput)
        {
            if (rawOutput == null)
                return null;
            string cleaned = rawOutput.Trim();
            if (cleaned.Length == 0 || cleaned.StartsWith(ResourceDecoder.LookupString(-1293359719)))
                return null;
            return ParseSecureBootState(cleaned);
        }

        /// <summary>
        /// Any other architecture gives None. On these two, the result is Some even when the
        /// command fails: its first field is None and its secure-boot option may be None.
        /// </summary>
        public static FSharpOption<InfoTypes.BootIntegrity> GetBootIntegrity(InfoTypes.Architecture arch)
        {
            if (arch.IsArm64 || arch.IsAppleSilicon)
            {
                FSharpOption<string> output = RunCommandOutput(ResourceDecoder.LookupString(-1293359734), ResourceDecoder.LookupString(-1293359620));
                FSharpOption<InfoTypes.SecureBootState> sbOpt = output == null ? null : ParseSecureBootValue(output.Value);
                return FSharpOption<InfoTypes.BootIntegrity>.Some(new InfoTypes.BootIntegrity(null, sbOpt));
            }
            return null;
        }

        /// <summary>
        /// When sandboxed, it prints a message and returns the empty record without running any
        /// command. Otherwise any exception that escapes the helpers gives None.
        /// </summary>
        public static FSharpOption<InfoTypes.MacSecurity> GetMacSecurity()
        {
            if (Sandbox.GetSandboxed())
            {
                Console.WriteLine(ResourceDecoder.LookupString(-1293359811));
                return FSharpOption<InfoTypes.MacSecurity>.Some(InfoTypes.emptyMacSecurity);
            }

            try
            {
                Tuple<FSharpOption<bool>, FSharpOption<bool>> flags = ReadToggleFlags();
                // The tuple order differs from the constructor's: full security must be passed
                // before reduced security.
                FSharpOption<bool> reducedSecurity = flags.Item2;
                FSharpOption<bool> fullSecurity = flags.Item1;
                return FSharpOption<InfoTypes.MacSecurity>.Some(new InfoTypes.MacSecurity(
                    ReadFirmwareStatus(),
                    ReadAltStatus(),
                    FindSecuritySetting(),
                    fullSecurity,
                    reducedSecurity));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// True only for a non-null node that isn't an element. Null gives false so the
        /// sibling-skipping loop terminates.
        /// </summary>
        internal static bool IsNotElement(XmlNode node)
        {
            if (node != null)
                return node.NodeType != XmlNodeType.Element;
            return false;
        }
    }
}
