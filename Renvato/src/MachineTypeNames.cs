/*
 * Maps a PE machine type to a short architecture name taken from ResourceDecoder lookups.
 */
using System.Reflection.PortableExecutable;

public static class MachineTypeNames
{
    public static string GetMachineArchitectureName(Machine machine)
    {
        switch (machine)
        {
            case Machine.I386:
                return ResourceDecoder.LookupString(-1293415216);
            case Machine.Arm:
            // Both 32-bit ARM variants share one name.
            case Machine.ArmThumb2:
                return ResourceDecoder.LookupString(-1293322379);
            case Machine.Amd64:
                return ResourceDecoder.LookupString(-1293199650);
            case Machine.Arm64:
                return ResourceDecoder.LookupString(-1293199662);
            // Any other machine type, including Unknown, gives an empty string rather than an
            // error.
            default:
                return string.Empty;
        }
    }
}
