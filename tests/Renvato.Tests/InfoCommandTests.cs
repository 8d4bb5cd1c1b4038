using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;

public class InfoCommandTests
{
    [Fact]
    public void InfoPrintsTheFormItsOptionsPick()
    {
        string[] csv = CliTests.Run("info -o csv").output.TrimEnd().Split('\n');
        Assert.Equal(2, csv.Length);
        Assert.Equal(csv[1], CliTests.Run("info -o csv -H").output.TrimEnd());
        Assert.Equal(Dns.GetHostName(), (string)JObject.Parse(CliTests.Run("info --id -o json").output)["hostname"]);
    }
}
