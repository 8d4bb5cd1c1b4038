using Microsoft.FSharp.Core;
using Microsoft.Management.Infrastructure;

namespace Renvato.Windows
{
    /// <summary>
    /// The WMI monitor-brightness names Brightness.Windows queries (root\wmi, WmiMonitorBrightness
    /// and WmiMonitorBrightnessMethods) and the shared CIM session. The module did not survive;
    /// written from that caller.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class Mmi
    {
        public static CimSession cimSession => CimHelpers.CimQuery;

        public const string wmiSchemaNamespace = "root\\wmi";

        public const string query_wql = "WQL";

        public const string brightness_level = "CurrentBrightness";

        public const string brightness_levels = "Level";

        public const string wmiMonitorBrightnessSchemaCurrentBrightness = "SELECT CurrentBrightness FROM WmiMonitorBrightness";

        public const string wmiMonitorBrightnessSchemaSupportedLevels = "SELECT Level FROM WmiMonitorBrightness";

        public const string wmiMonitorBrightnesSchemaMethod = "SELECT * FROM WmiMonitorBrightnessMethods";
    }
}
