using System;
using System.Linq;
using Renvato;
using Xunit;

// The OS test group (renvato test, group Os) through its own unit list and runner.
public class TestRunnerTests
{
    [Fact]
    public void OsGroupFileTestMeasuresAnAverage()
    {
        TestTypes.Unit unit = OsTest.AllUnits.Single(u => u.Key == "os2");
        TestTypes.SubResult result = OsTest.RunOsTestByName(unit).Single();
        Assert.Equal("os2", result.Key);
        Assert.True(result.Value > 0.0);
    }

    [Fact]
    public void OsGroupRejectsAnUnknownTest()
    {
        Assert.Throws<ArgumentException>(() => OsTest.RunOsTestByName(new TestTypes.Unit(TestTypes.Group.Os, "nosuch", 30)));
    }
}
