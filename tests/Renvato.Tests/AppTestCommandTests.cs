using System.IO;
using Argu;
using Renvato;
using Xunit;

// The apptests command runs a suite and prints each test with its metrics; uninstall removes the runner's leftover temp folder.
[Collection("apptest temp folder")]
public class AppTestCommandTests
{
    [Fact]
    public void Apptests_run_prints_each_test_and_its_metrics()
    {
        var args = new ArgumentParser<CommandTypes.AppTestArgs>(null, null, null, null, null)
            .ParseCommandLine(new[] { "--run", AppTestRunnerTests.WriteSuite(AppTestRunnerTests.Suite) }, null, null, null);
        string text = AppTestCommand.ExecuteAppTest(args);
        Assert.Contains("echo: passed", text);
        Assert.Contains("score = 42", text);
    }

    [Fact]
    public void Uninstall_removes_the_leftover_temp_folder()
    {
        string leftover = Path.Combine(Path.GetTempPath(), StringTable.LookupString(-1293248247));
        Directory.CreateDirectory(Path.Combine(leftover, "cache"));
        UninstallCommand.RunUninstall("test");
        Assert.False(Directory.Exists(leftover));
    }
}
