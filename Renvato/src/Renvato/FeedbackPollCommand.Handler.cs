using Argu;

namespace Renvato;

public static partial class FeedbackPollCommand
{
    /// <summary>
    /// The feedback-poll command. It polls the vendor's web API (ServerCommand's
    /// FeedbackProxyDependencies), whose address is hidden in this build.
    /// </summary>
    internal static string ExecuteCommand(ParseResults<CommandTypes.FeedbackPollArgs> args) =>
        throw new Program.CommandException("feedback-poll: the feedback service is not part of this build");
}
