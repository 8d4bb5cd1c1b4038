using System.Globalization;
using System.Linq;
using Argu;

namespace Renvato
{
    public static partial class RunExternalCommand
    {
        /// <summary>
        /// The run-external command (the helper process other tests start): with --extdur it runs
        /// the stress load for that many milliseconds and writes its result; otherwise it runs the
        /// native benchmark. The output is signed with AppendSha256Signature for the caller.
        /// </summary>
        internal static string ajcx(ParseResults<CommandTypes.ExternalArgs> args)
        {
            CommandTypes.ExternalArgs.ExtDur duration = args.GetAllResults(null).OfType<CommandTypes.ExternalArgs.ExtDur>().LastOrDefault();
            string result = duration != null
                ? RunStressTest(duration._duration).ToString(CultureInfo.InvariantCulture)
                : RunNativeBenchmark().ToString();
            return AppendSha256Signature(result);
        }
    }
}
