using System;
using System.Globalization;
using Renvato;
using Xunit;

// The CPU test units (renvato test, group Cpu) are measured through the native benchmark library.
public class HardwareTestsTests
{
    /// <summary>
    /// The best-of-two CPU unit runs the native probe twice and gives the better score as a whole
    /// number.
    /// </summary>
    [Fact]
    public void CpuBestOfTwoUnitGivesMeasuredWholeNumber()
    {
        string score = CpuTest.MeasureBestOfTwo(200, 1UL);
        double value = double.Parse(score, CultureInfo.InvariantCulture);
        Assert.True(value > 1e6, score);
        Assert.Equal(Math.Round(value), value);
    }
}
