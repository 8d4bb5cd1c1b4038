namespace Renvato;

public static partial class ServerCommand
{
    /// <summary>
    /// The server command (--key, --pid). The route table that would host the handlers of
    /// ServerCommand is not in this source tree.
    /// </summary>
    internal static string akpb(string key, string pid) =>
        throw new Program.CommandException("server: the local web server's route table is not part of this build");
}
