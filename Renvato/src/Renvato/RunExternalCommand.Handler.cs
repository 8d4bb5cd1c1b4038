using System;
using System.Globalization;
using System.Linq;
using Argu;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class RunExternalCommand
    {
        /// <summary>
        /// The run-external command (the helper process other tests start). With a test id it runs
        /// that registry command with CommandArgs(count = the pid value, size = the int argument,
        /// label = the string argument) and writes its result; an unknown id, or a command that
        /// throws (logged to standard error), exits with code 1. Without a test id, --extdur runs the
        /// stress load for that many milliseconds; with neither the process exits with code 1.
        /// The output is signed with AppendSha256Signature for the caller.
        /// </summary>
        internal static string RunExternal(ParseResults<CommandTypes.ExternalArgs> args)
        {
            CommandTypes.ExternalArgs[] all = args.GetAllResults(null).ToArray();
            CommandTypes.ExternalArgs.ExtTest test = all.OfType<CommandTypes.ExternalArgs.ExtTest>().LastOrDefault();
            CommandTypes.ExternalArgs.ExtDur duration = all.OfType<CommandTypes.ExternalArgs.ExtDur>().LastOrDefault();
            string result;
            if (test != null)
            {
                FSharpOption<CommandRegistry.Command> command = CommandRegistry.FindCommand(test._test);
                if (command == null)
                {
                    ExitWithFailureFunction.Instance.Invoke(null);
                    return null;
                }
                CommandTypes.ExternalArgs.ExtPid pid = all.OfType<CommandTypes.ExternalArgs.ExtPid>().LastOrDefault();
                CommandTypes.ExternalArgs.ExtIntArg intArg = all.OfType<CommandTypes.ExternalArgs.ExtIntArg>().LastOrDefault();
                CommandTypes.ExternalArgs.ExtStrArg strArg = all.OfType<CommandTypes.ExternalArgs.ExtStrArg>().LastOrDefault();
                // The int argument comes as text because the size is a 64-bit unsigned value.
                CommandRegistry.CommandArgs commandArgs = new CommandRegistry.CommandArgs(
                    pid == null ? 0 : pid._pid,
                    intArg == null ? 0UL : ulong.Parse(intArg._intArg, NumberStyles.Integer, CultureInfo.InvariantCulture),
                    strArg == null ? string.Empty : strArg._strArg);
                try
                {
                    result = command.Value.Handler.Invoke(commandArgs);
                }
                catch (Exception ex)
                {
                    LogException(command.Value.Name, ex);
                    ExitWithFailureFunction.Instance.Invoke(null);
                    return null;
                }
            }
            else if (duration != null)
            {
                result = RunStressTest(duration._duration).ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                ExitWithFailureFunction.Instance.Invoke(null);
                return null;
            }
            return AppendSha256Signature(result);
        }
    }
}
