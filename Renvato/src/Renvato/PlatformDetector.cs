// Written from its one caller (BatteryTestRunner.BuildRecommendations), which stores the code in
// Recommendations and never reads it back. No table of platform codes is in the tree, so no code
// is reported (None).
using Microsoft.FSharp.Core;

namespace Renvato {
    public static class PlatformDetector {
        public static FSharpOption<int> GetPlatformCode() => null;
    }
}
