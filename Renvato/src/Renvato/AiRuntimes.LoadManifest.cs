// Stand-in for AiRuntimes.LoadManifest, which the AI model routes of ServerCommand (.10, .23) call
// and no file held: the shared AI manifest (runtime packages, models, supported architectures)
// and the place it was read from are not in this source tree, so loading it fails. Every caller
// treats a failed load as "no restriction" (an unreadable manifest passes the checks).
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class AiRuntimes
    {
        public static FSharpResult<AiTypes.AiManifest, string> LoadManifest() =>
            FSharpResult<AiTypes.AiManifest, string>.NewError("The AI manifest is not part of this build.");
    }
}
