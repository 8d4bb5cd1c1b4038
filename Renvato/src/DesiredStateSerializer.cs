using Newtonsoft.Json;

public static partial class DesiredStateSerializer
{
    internal static string SerializeDesiredState(string state)
    {
        // The pair's second element is always 1.
        return JsonConvert.SerializeObject(new Pair<string, int>(Renvato.BootstrapDesiredState.GetDesiredState(state), 1), Formatting.None, Renvato.Extensions.SerializerSettings);
    }
}
