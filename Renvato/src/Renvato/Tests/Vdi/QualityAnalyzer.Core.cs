// The quality analyzer's core that QualityAnalyzer.cs calls but that was written nowhere: the
// module tables, the mean CIEDE2000 difference, the normal-equation solver of the colour fit and
// AnalyzeWithSink. Written from the callers and the helpers kept in QualityAnalyzer.cs.
using System;
using System.Drawing;
using Emgu.CV;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Tests.Vdi;

public static partial class QualityAnalyzer
{
    internal static class QualityTables
    {
        /// <summary>Byte value to linear light: the sRGB decode of value / 255 (read by ByteToLinear).</summary>
        internal static readonly double[] GammaEncodeTable = ArrayModule.Initialize(256, FuncConvert.FromFunc<int, double>(i => SrgbToLinear(i / 255.0)));

        // No code in this tree reads the other module tables and their contents are not in it, so
        // they stay empty rather than being made up.
        internal static readonly double[] LumaWeights = Array.Empty<double>();
        internal static readonly double[] DoubleBuffer = Array.Empty<double>();
        internal static readonly float[] FloatTable = Array.Empty<float>();
        internal static readonly float[] FloatBuffer = Array.Empty<float>();
        internal static readonly byte[] ByteTable = Array.Empty<byte>();
        internal static readonly byte[] ByteBuffer = Array.Empty<byte>();
    }

    /// <summary>
    /// Solves normal * X = rightHandSide (4x4 by 4x3) by Gauss-Jordan elimination with partial
    /// pivoting on the augmented matrix. None when a pivot is zero or the result is not finite.
    /// </summary>
    internal static FSharpOption<double[,]> SolveNormalEquations(double[,] normal, double[,] rightHandSide)
    {
        double[,] augmented = Array2DModule.InitializeBased(0, 0, 4, 7, new AugmentedMatrixFunc(normal, rightHandSide));
        for (int column = 0; column < 4; column++)
        {
            int pivot = column;
            for (int row = column + 1; row < 4; row++)
            {
                if (AbsFunc.Instance.Invoke(augmented[row, column]) > AbsFunc.Instance.Invoke(augmented[pivot, column]))
                    pivot = row;
            }
            if (augmented[pivot, column] == 0.0)
                return null;
            for (int j = 0; j < 7; j++)
            {
                double swap = augmented[column, j];
                augmented[column, j] = augmented[pivot, j];
                augmented[pivot, j] = swap;
            }
            for (int row = 0; row < 4; row++)
            {
                if (row == column)
                    continue;
                double factor = augmented[row, column] / augmented[column, column];
                for (int j = 0; j < 7; j++)
                    augmented[row, j] -= factor * augmented[column, j];
            }
        }
        double[,] solution = Array2DModule.InitializeBased(0, 0, 4, 3, new NormalizedRowFunc(augmented));
        return SeqModule.ForAll(IsFiniteFunc.Instance, SeqModule.Cast<double>(solution)) ? FSharpOption<double[,]>.Some(solution) : null;
    }

    /// <summary>
    /// Mean CIEDE2000 difference over every step-th pixel (each way) of the area both BGR images
    /// cover, both taken as sRGB with a D65 white.
    /// </summary>
    internal static double MeanDeltaE2000(int step, Mat reference, Mat candidate)
    {
        int cols = Math.Min(reference.Cols, candidate.Cols);
        int rows = Math.Min(reference.Rows, candidate.Rows);
        byte[] left = Pixels(reference);
        byte[] right = Pixels(candidate);
        double sum = 0.0;
        int count = 0;
        for (int y = 0; y < rows; y += step)
        {
            for (int x = 0; x < cols; x += step)
            {
                double[] lab1 = ToLab(left, (y * reference.Cols + x) * 3);
                double[] lab2 = ToLab(right, (y * candidate.Cols + x) * 3);
                sum += DeltaE2000(lab1[0], lab1[1], lab1[2], lab2[0], lab2[1], lab2[2]);
                count++;
            }
        }
        return count == 0 ? 0.0 : sum / count;
    }

    private static byte[] Pixels(Mat mat)
    {
        byte[] buffer = new byte[mat.Rows * mat.Cols * mat.ElementSize];
        CopyMatToBytes(mat, buffer);
        return buffer;
    }

    private static double[] ToLab(byte[] bgr, int index)
    {
        double b = ByteToLinear(bgr[index]);
        double g = ByteToLinear(bgr[index + 1]);
        double r = ByteToLinear(bgr[index + 2]);
        double fx = LabF((0.4124564 * r + 0.3575761 * g + 0.1804375 * b) / 0.95047);
        double fy = LabF(0.2126729 * r + 0.7151522 * g + 0.0721750 * b);
        double fz = LabF((0.0193339 * r + 0.1191920 * g + 0.9503041 * b) / 1.08883);
        return new[] { 116.0 * fy - 16.0, 500.0 * (fx - fy), 200.0 * (fy - fz) };
    }

    private static double LabF(double t) => t > 0.008856 ? Math.Cbrt(t) : 7.787 * t + 16.0 / 116.0;

    /// <summary>Grey levels of a BGR image as doubles, row by row.</summary>
    private static double[] GrayLevels(Mat image)
    {
        Mat gray = ToGray(image);
        try
        {
            byte[] bytes = Pixels(gray);
            return Array.ConvertAll(bytes, v => (double)v);
        }
        finally
        {
            gray.Dispose();
        }
    }

    /// <summary>Mean SSIM of two grey images over 8x8 windows moved 4 pixels at a time.</summary>
    private static double Ssim(double[] a, double[] b, int cols, int rows)
    {
        const double c1 = 6.5025, c2 = 58.5225;
        double total = 0.0;
        int windows = 0;
        for (int y = 0; y + 8 <= rows; y += 4)
        {
            for (int x = 0; x + 8 <= cols; x += 4)
            {
                double ma = 0, mb = 0;
                for (int j = 0; j < 8; j++)
                    for (int i = 0; i < 8; i++)
                    {
                        ma += a[(y + j) * cols + x + i];
                        mb += b[(y + j) * cols + x + i];
                    }
                ma /= 64.0;
                mb /= 64.0;
                double va = 0, vb = 0, cov = 0;
                for (int j = 0; j < 8; j++)
                    for (int i = 0; i < 8; i++)
                    {
                        double da = a[(y + j) * cols + x + i] - ma;
                        double db = b[(y + j) * cols + x + i] - mb;
                        va += da * da;
                        vb += db * db;
                        cov += da * db;
                    }
                va /= 63.0;
                vb /= 63.0;
                cov /= 63.0;
                total += (2 * ma * mb + c1) * (2 * cov + c2) / ((ma * ma + mb * mb + c1) * (va + vb + c2));
                windows++;
            }
        }
        return windows == 0 ? 1.0 : total / windows;
    }

    /// <summary>Gradient magnitude similarity deviation (Prewitt gradients, c = 170).</summary>
    private static double Gmsd(double[] a, double[] b, int cols, int rows)
    {
        double sum = 0, sumSq = 0;
        int count = 0;
        for (int y = 1; y < rows - 1; y++)
        {
            for (int x = 1; x < cols - 1; x++)
            {
                double ga = GradientMagnitude(a, cols, x, y);
                double gb = GradientMagnitude(b, cols, x, y);
                double gms = (2 * ga * gb + 170.0) / (ga * ga + gb * gb + 170.0);
                sum += gms;
                sumSq += gms * gms;
                count++;
            }
        }
        if (count == 0)
            return 0.0;
        double mean = sum / count;
        return Math.Sqrt(Math.Max(0.0, sumSq / count - mean * mean));
    }

    private static double GradientMagnitude(double[] p, int cols, int x, int y)
    {
        double gx = (p[(y - 1) * cols + x + 1] + p[y * cols + x + 1] + p[(y + 1) * cols + x + 1] - p[(y - 1) * cols + x - 1] - p[y * cols + x - 1] - p[(y + 1) * cols + x - 1]) / 3.0;
        double gy = (p[(y + 1) * cols + x - 1] + p[(y + 1) * cols + x] + p[(y + 1) * cols + x + 1] - p[(y - 1) * cols + x - 1] - p[(y - 1) * cols + x] - p[(y - 1) * cols + x + 1]) / 3.0;
        return Math.Sqrt(gx * gx + gy * gy);
    }

    /// <summary>Halves a grey image by averaging 2x2 blocks.</summary>
    private static double[] Halve(double[] p, int cols, int rows)
    {
        int w = cols / 2, h = rows / 2;
        double[] result = new double[w * h];
        for (int y = 0; y < h; y++)
            for (int x = 0; x < w; x++)
                result[y * w + x] = (p[2 * y * cols + 2 * x] + p[2 * y * cols + 2 * x + 1] + p[(2 * y + 1) * cols + 2 * x] + p[(2 * y + 1) * cols + 2 * x + 1]) / 4.0;
        return result;
    }

    /// <summary>Mean of the SSIM at each pyramid level from level on (see PyramidLevels).</summary>
    private static double MultiScaleSsim(double[] a, double[] b, int cols, int rows, int level)
    {
        int last = PyramidLevels(level, cols, rows);
        double total = Ssim(a, b, cols, rows);
        int levels = 1;
        for (int l = level; l < last; l++)
        {
            a = Halve(a, cols, rows);
            b = Halve(b, cols, rows);
            cols /= 2;
            rows /= 2;
            total += Ssim(a, b, cols, rows);
            levels++;
        }
        return total / levels;
    }

    /// <summary>Peak signal-to-noise ratio of one channel of two packed BGR buffers.</summary>
    private static double Psnr(byte[] a, byte[] b, int channel)
    {
        double squared = 0.0;
        int count = 0;
        for (int i = channel; i < a.Length; i += 3)
        {
            double d = a[i] - b[i];
            squared += d * d;
            count++;
        }
        return ClampScore(10.0 * Math.Log10(255.0 * 255.0 / (squared / Math.Max(1, count))));
    }

    /// <summary>
    /// Scores a captured BGR frame against the reference over the area of targetSize both cover:
    /// SSIM of the whole, GMSD and delta E of the gradient (left half), delta E of the colour bars
    /// (top right), multi-scale SSIM of the text (bottom right), PSNR per channel and the colour
    /// fit. The frames are compared in place (no shift search) and no banding measure is in this
    /// tree, so the alignment is zero and the banding score 0. The sink receives the frame.
    /// </summary>
    internal static Tuple<VdiTypes.FrameQuality, AlignmentInfo> AnalyzeWithSink(FSharpFunc<Mat, Unit> sink, Mat frame, Size targetSize, int level, Mat reference)
    {
        int cols = Math.Min(targetSize.Width, Math.Min(frame.Cols, reference.Cols));
        int rows = Math.Min(targetSize.Height, Math.Min(frame.Rows, reference.Rows));
        Rectangle area = new Rectangle(0, 0, cols, rows);
        Mat candidate = new Mat(frame, area);
        Mat expected = new Mat(reference, area);
        double[] grayRef = GrayLevels(expected);
        double[] grayCand = GrayLevels(candidate);
        double ssim = Ssim(grayRef, grayCand, cols, rows);

        Rectangle gradient = LeftHalfRect(cols, rows);
        Mat gradRef = new Mat(expected, gradient);
        Mat gradCand = new Mat(candidate, gradient);
        double gmsd = Gmsd(GrayLevels(gradRef), GrayLevels(gradCand), gradient.Width, gradient.Height);
        double deltaEGradient = DeltaE2000Default(gradRef, gradCand);

        Rectangle bars = TopRightRect(cols, rows);
        double deltaEColorBars = DeltaE2000Default(new Mat(expected, bars), new Mat(candidate, bars));

        Rectangle text = BottomRightRect(cols, rows);
        double msSsimText = MultiScaleSsim(GrayLevels(new Mat(expected, text)), GrayLevels(new Mat(candidate, text)), text.Width, text.Height, level);

        byte[] refPixels = Pixels(expected);
        byte[] candPixels = Pixels(candidate);
        double psnrB = Psnr(refPixels, candPixels, 0);
        double psnrG = Psnr(refPixels, candPixels, 1);
        double psnrR = Psnr(refPixels, candPixels, 2);

        double[,] colourMatrix = ComputeColorMatrix(expected, candidate);
        double colourGain = AverageDiagonal(colourMatrix);
        double colourOffset = AverageTranslation(colourMatrix);
        bool colourFitAccepted = IsNotIdentity(colourMatrix);

        const double bandingScore = 0.0;
        double overall = ClampScore(WeightedScore(ssim, msSsimText, (deltaEGradient + deltaEColorBars) / 2.0, gmsd, 1.0 - bandingScore));
        sink.Invoke(frame);
        VdiTypes.FrameQuality quality = new VdiTypes.FrameQuality(overall, ssim, gmsd, deltaEGradient, deltaEColorBars, msSsimText, bandingScore, psnrR, psnrG, psnrB, colourGain, colourOffset, 0.0, 0.0, 0.0, colourFitAccepted);
        return new Tuple<VdiTypes.FrameQuality, AlignmentInfo>(quality, new AlignmentInfo(0.0, 0.0, colourGain, colourFitAccepted, false));
    }
}
