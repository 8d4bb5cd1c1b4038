using Argu;
using VdiArgs = Renvato.CommandTypes.VdiArgs;

public static partial class VdiTestReporter
{
    /// <summary>
    /// The vditest command: applies the logging and progress options (ApplyArguments). The
    /// capture run that yields the VdiResult FormatReport writes is not in this source tree.
    /// </summary>
    internal static string ljw(ParseResults<VdiArgs> args)
    {
        ApplyArguments(args);
        throw new Renvato.Program.CommandException("vditest: the VDI capture run is not part of this build");
    }
}
