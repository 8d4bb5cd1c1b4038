using System;
using System.Runtime.InteropServices;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Renvato.Tests.Vdi;
using Xunit;

// The VDI quality analyzer scores a captured frame against its reference: an exact copy of a
// synthetic test pattern scores 100, a darkened copy scores lower, with lower SSIM and PSNR.
// Frame metrics count frame numbers skipped between samples as dropped; repeats are not samples.
public class VdiTests
{
    private static Mat Pattern(int shade)
    {
        const int size = 96;
        byte[] pixels = new byte[size * size * 3];
        for (int y = 0; y < size; y++)
            for (int x = 0; x < size; x++)
            {
                int i = (y * size + x) * 3;
                pixels[i] = (byte)(x * 255 / size * shade / 100);
                pixels[i + 1] = (byte)(((x / 8 + y / 8) % 2 == 0 ? 220 : 30) * shade / 100);
                pixels[i + 2] = (byte)(y * 255 / size * shade / 100);
            }
        Mat mat = new Mat(size, size, DepthType.Cv8U, 3);
        Marshal.Copy(pixels, 0, mat.DataPointer, pixels.Length);
        return mat;
    }

    [Fact]
    public void QualityAnalyzerScoresExactCopyFullAndDarkenedCopyLower()
    {
        using Mat reference = Pattern(100);
        using Mat same = Pattern(100);
        using Mat darker = Pattern(60);

        var exact = QualityAnalyzer.Analyze(same, reference.Size, 0, reference).Item1;
        var worse = QualityAnalyzer.Analyze(darker, reference.Size, 0, reference).Item1;

        Assert.Equal(100.0, exact.OverallScore, 6);
        Assert.Equal(1.0, exact.Ssim, 6);
        Assert.True(worse.OverallScore < exact.OverallScore);
        Assert.True(worse.Ssim < 1.0);
        Assert.True(worse.PsnrR < exact.PsnrR);
    }

    [Fact]
    public void FrameMetricsCountSkippedFrameNumbersAsDropped()
    {
        var acc = FrameMetrics.CreateAccumulator();
        var t = new DateTime(2026, 1, 1);
        foreach (var (id, ms) in new[] { (1L, 0), (2L, 100), (2L, 150), (4L, 200), (5L, 300) })
            FrameMetrics.AddSample(acc, id, t.AddMilliseconds(ms));

        var summary = FrameMetrics.Summarize(acc, TimeSpan.FromSeconds(1));

        Assert.Equal(4, summary.SampleCount);
        Assert.Equal(1, summary.DroppedFrames);
        Assert.Equal(20.0, summary.DroppedPercent, 6);
    }
}
