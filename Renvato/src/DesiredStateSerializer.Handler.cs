using Newtonsoft.Json;

public static partial class DesiredStateSerializer
{
    /// <summary>
    /// The bootstrap-status command: the bootstrap status as JSON, written with the same settings as
    /// SerializeDesiredState; a status that cannot be read stops the command with its reason.
    /// </summary>
    internal static string BootstrapStatusJson()
    {
        var status = Renvato.BootstrapDesiredState.GetBootstrapStatus();
        if (status.IsError)
        {
            throw new Renvato.Program.CommandException(status.ErrorValue);
        }
        return JsonConvert.SerializeObject(status.ResultValue, Formatting.None, Renvato.Extensions.SerializerSettings);
    }
}
