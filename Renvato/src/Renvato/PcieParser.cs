/*
 * Extracts PCIe details from free-text strings and normalises storage interface names.
 * parsePcieFromGTs finds the first "PCIe <digits>" and maps the digits to a fixed integer code.
 * parsePcieFromTransferMode pulls a generation and lane count from text such as "PCIe 4 GT/s x4".
 * normalizeInterfaceType folds interface labels into a few canonical spellings. All three return
 * None when the text does not match their pattern.
 */
#nullable disable
using System;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Core;

namespace Renvato
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class PcieParser
    {
        public static FSharpOption<int> parsePcieFromGTs(string gtsString)
        {
            // Matching ignores case, and a null argument makes Trim throw. The digits go through a
            // lookup rather than a parse, so "PCIe 4" returns 2 and "PCIe 1" returns 5, while
            // "PCIe 6" and "PCIe 7" both return 6.
            var result = Regex.Match(gtsString.Trim(), "PCIe (\\d+)", RegexOptions.IgnoreCase);
            if (result.Success)
            {
                var gen = result.Groups[1].Value;
                switch (gen)
                {
                    case "5":
                        return FSharpOption<int>.Some(1);
                    case "4":
                        return FSharpOption<int>.Some(2);
                    case "3":
                        return FSharpOption<int>.Some(3);
                    case "2":
                        return FSharpOption<int>.Some(4);
                    case "1":
                        return FSharpOption<int>.Some(5);
                    case "6":
                        return FSharpOption<int>.Some(6);
                    case "7":
                        return FSharpOption<int>.Some(6);
                    // Any other digit string returns None, including "0", "8" or a multi-digit run
                    // such as "10" captured by the greedy group.
                    default:
                        return null;
                }
            }
            return null;
        }

        public static FSharpOption<Tuple<int, int>> parsePcieFromTransferMode(FSharpOption<string> transferMode)
        {
            if (transferMode != null)
            {
                var tm0 = transferMode.Value;
                // The lane count must follow an x after exactly one non-space token. For example,
                // "pcie 3 8GT/s x16" gives (3, 16), and text with no lane token returns None.
                var result = Regex.Match(tm0.Trim(), "PCIe (\\d+)\\s+\\S+\\s+x(\\d+)", RegexOptions.IgnoreCase);
                if (result.Success)
                {
                    // ParseInt32 throws on digit runs too large for an int, and the catch turns
                    // that into None.
                    try
                    {
                        var gen = Microsoft.FSharp.Core.LanguagePrimitives.ParseInt32(result.Groups[1].Value);
                        var lanes = Microsoft.FSharp.Core.LanguagePrimitives.ParseInt32(result.Groups[2].Value);
                        return FSharpOption<Tuple<int, int>>.Some(new Tuple<int, int>(gen, lanes));
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
                return null;
            }
            return null;
        }

        public static FSharpOption<string> normalizeInterfaceType(FSharpOption<string> interfaceType)
        {
            if (interfaceType != null)
            {
                var raw = interfaceType.Value;
                // Checks run in order on the trimmed upper-case text, so "NVMe over Fabric"
                // becomes "NVMe" because NVME is tested first.
                var upper = raw.Trim().ToUpperInvariant();
                if (upper.Contains("NVME"))
                    return FSharpOption<string>.Some("NVMe");
                // The final Contains test alone decides this branch, so any label containing
                // FABRIC maps to "Fabric".
                if (upper.Contains("APPLE FABRIC") || String.Equals(upper, "FABRIC") || upper.Contains("FABRIC"))
                    return FSharpOption<string>.Some("Fabric");
                // SATA and SAS must match exactly, so "SATA III" falls through and is returned
                // unchanged.
                if (String.Equals(upper, "SATA"))
                    return FSharpOption<string>.Some("SATA");
                if (String.Equals(upper, "SAS"))
                    return FSharpOption<string>.Some("SAS");
                // Unmatched labels are returned as given, without trimming; a blank or
                // whitespace-only label gives None.
                if (String.IsNullOrWhiteSpace(raw))
                    return null;
                return FSharpOption<string>.Some(raw);
            }
            return null;
        }
    }
}
