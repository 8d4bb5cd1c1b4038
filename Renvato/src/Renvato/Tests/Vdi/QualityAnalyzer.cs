using System;
using System.Buffers;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.LanguagePrimitives;
using static Microsoft.FSharp.Core.Operators;

namespace Renvato.Tests.Vdi;

[CompilationMapping(SourceConstructFlags.Module)]
public static partial class QualityAnalyzer
{
    /// <summary>
    /// Left, TopRight and BottomRight together tile the frame: the left half is full height, and
    /// the right half is split at height / 2. Integer division rounds down, so for width 5 the left
    /// rect is 2 wide and the right ones start at x 2 with width 3; odd sizes give the extra column
    /// to the right side and the extra row to the bottom.
    /// </summary>
    internal static Rectangle LeftHalfRect(int width, int height) => new Rectangle(0, 0, width / 2, height);

    internal static Rectangle TopRightRect(int width, int height) => new Rectangle(width / 2, 0, width - width / 2, height / 2);

    /// <summary>
    /// Height is height - height / 2, so for height 7 the top-right part takes rows 0..2 and this
    /// one rows 3..6, with no row lost.
    /// </summary>
    internal static Rectangle BottomRightRect(int width, int height) => new Rectangle(width / 2, height / 2, width - width / 2, height - height / 2);

    internal static double Clamp01(double value) => Math.Max(0.0, Math.Min(1.0, value));

    /// <summary>
    /// Maps value to its clamped 0..1 position between low and high. low may exceed high for a
    /// descending scale: with low 10 and high 0, a value of 5 gives (5 - 10) / (0 - 10) = 0.5 and a
    /// value of 0 gives 1.
    /// </summary>
    internal static double InverseLerpClamped(double value, double low, double high)
    {
        // A range narrower than 1E-10 would make the division explode, so it degenerates to a
        // step: 1 at or above high, otherwise 0.
        if (Math.Abs(high - low) < 1E-10)
        {
            if (value >= high)
                return 1.0;
            return 0.0;
        }

        double t = (value - low) / (high - low);
        return Math.Max(0.0, Math.Min(1.0, t));
    }

    /// <summary>
    /// Expects a 3-channel BGR input; the returned Mat is newly allocated and the caller must
    /// dispose it.
    /// </summary>
    internal static Mat ToGray(Mat image)
    {
        Mat gray = new Mat();
        CvInvoke.CvtColor(image, gray, ColorConversion.Bgr2Gray);
        return gray;
    }

    /// <summary>
    /// The pool may hand back an array longer than length, so callers must track the real length
    /// themselves; each rented array should go back through ReturnBuffer.
    /// </summary>
    internal static T[] RentBuffer<T>(int length) => ArrayPool<T>.Shared.Rent(length);

    internal static void ReturnBuffer<T>(T[] buffer) => ArrayPool<T>.Shared.Return(buffer);

    /// <summary>
    /// Copies row by row because a Mat's rows can be padded: each source row starts at i * Step,
    /// but is packed into the buffer at i * Cols * ElementSize with no gaps. The buffer must hold
    /// at least Rows * Cols * ElementSize bytes; a Mat with no rows copies nothing.
    /// </summary>
    internal static void CopyMatToBytes(Mat mat, byte[] buffer)
    {
        int i = 0;
        int lastRow = mat.Rows - 1;
        if (i <= lastRow)
        {
            do
            {
                IntPtr source = mat.DataPointer + i * mat.Step;
                Marshal.Copy(source, buffer, i * mat.Cols * mat.ElementSize, mat.Cols * mat.ElementSize);
                i++;
            } while (i != lastRow + 1);
        }
    }

    internal static double DegreesToRadians(double degrees) => degrees * Math.PI / 180.0;

    internal static double RadiansToDegrees(double radians) => radians * 180.0 / Math.PI;

    /// <summary>
    /// Returns the hue of an (a, b) pair in degrees within [0, 360); for example a 0, b -1 gives
    /// Atan2 of -90 degrees, shifted to 270. The origin, where Atan2 has no meaningful angle, is
    /// given hue 0 explicitly.
    /// </summary>
    internal static double HueAngle(double a, double b)
    {
        double result;
        if (a == 0.0 && b == 0.0)
        {
            result = 0.0;
        }
        else
        {
            double degrees = Math.Atan2(b, a) * 180.0 / Math.PI;
            result = ((!(degrees < 0.0)) ? degrees : (degrees + 360.0));
        }

        return result;
    }

    /// <summary>
    /// Computes the CIEDE2000 colour difference between two Lab colours: a* is rescaled by g, then
    /// lightness, chroma and hue differences are each divided by their weighting functions and
    /// combined with the rotation term rt.
    /// </summary>
    internal static double DeltaE2000(double l1, double a1, double b1, double l2, double a2, double b2)
    {
        double chroma1 = Math.Sqrt(a1 * a1 + b1 * b1);
        double chroma2 = Math.Sqrt(a2 * a2 + b2 * b2);
        double chromaMean = (chroma1 + chroma2) / 2.0;
        // 25^7 is computed once and reused in both g and rc.
        double chromaMean7 = OperatorIntrinsics.PowDouble(chromaMean, 7);
        double pow25To7 = OperatorIntrinsics.PowDouble(25.0, 7);
        // g is 0.5 when the mean chroma is 0 and falls towards 0 as chroma grows, so a* of
        // near-neutral colours is stretched by up to half.
        double g = 0.5 * (1.0 - Math.Sqrt(chromaMean7 / (chromaMean7 + pow25To7)));
        double a1Prime = a1 * (1.0 + g);
        double a2Prime = a2 * (1.0 + g);
        double c1Prime = Math.Sqrt(a1Prime * a1Prime + b1 * b1);
        double c2Prime = Math.Sqrt(a2Prime * a2Prime + b2 * b2);
        double h1Prime = HueAngle(a1Prime, b1);
        double h2Prime = HueAngle(a2Prime, b2);
        double deltaL = l2 - l1;
        double deltaC = c2Prime - c1Prime;
        double hueDifference;
        // When either adjusted chroma is zero the hue is undefined, so the hue difference is taken
        // as 0.
        if (c1Prime * c2Prime == 0.0)
        {
            hueDifference = 0.0;
        }
        else if (Math.Abs(h2Prime - h1Prime) <= 180.0)
        {
            hueDifference = h2Prime - h1Prime;
        }
        else if (h2Prime - h1Prime > 180.0)
        {
            hueDifference = h2Prime - h1Prime - 360.0;
        }
        else
        {
            hueDifference = h2Prime - h1Prime + 360.0;
        }

        double deltaHue = hueDifference;
        // The angular difference becomes a chord length scaled by the geometric mean of the two
        // chromas, the form that division by sh expects.
        double deltaH = 2.0 * Math.Sqrt(c1Prime * c2Prime) * Math.Sin(deltaHue / 2.0 * Math.PI / 180.0);
        double lightnessMean = (l1 + l2) / 2.0;
        double chromaPrimeMean = (c1Prime + c2Prime) / 2.0;
        double hueSum;
        // The mean hue takes the short way round the circle: with h1' 350 and h2' 10 the gap is
        // 340 and the sum 360 is not under 360, so the mean becomes (360 - 360) / 2 = 0 rather
        // than 180. With a zero chroma the plain sum is used.
        if (c1Prime * c2Prime == 0.0)
        {
            hueSum = h1Prime + h2Prime;
        }
        else if (Math.Abs(h1Prime - h2Prime) <= 180.0)
        {
            hueSum = (h1Prime + h2Prime) / 2.0;
        }
        else if (h1Prime + h2Prime < 360.0)
        {
            hueSum = (h1Prime + h2Prime + 360.0) / 2.0;
        }
        else
        {
            hueSum = (h1Prime + h2Prime - 360.0) / 2.0;
        }

        double hueMean = hueSum;
        // T gives the hue-dependent weighting that feeds sh.
        double t = 1.0 - 0.17 * Math.Cos((hueMean - 30.0) * Math.PI / 180.0) + 0.24 * Math.Cos(2.0 * hueMean * Math.PI / 180.0) + 0.32 * Math.Cos((3.0 * hueMean + 6.0) * Math.PI / 180.0) - 0.2 * Math.Cos((4.0 * hueMean - 63.0) * Math.PI / 180.0);
        double lightnessOffset2 = (lightnessMean - 50.0) * (lightnessMean - 50.0);
        // sl grows as the mean lightness moves away from 50, so the same lightness step counts for
        // less near black or white.
        double sl = 1.0 + 0.015 * lightnessOffset2 / Math.Sqrt(20.0 + lightnessOffset2);
        double sc = 1.0 + 0.045 * chromaPrimeMean;
        double sh = 1.0 + 0.015 * chromaPrimeMean * t;
        double chromaPrimeMean7 = OperatorIntrinsics.PowDouble(chromaPrimeMean, 7);
        double rc = 2.0 * Math.Sqrt(chromaPrimeMean7 / (chromaPrimeMean7 + pow25To7));
        // theta centres a Gaussian bump on a mean hue of 275 degrees; rt, scaled through rc by the
        // mean chroma, couples the chroma and hue terms in the final sum.
        double theta = (hueMean - 275.0) / 25.0;
        double rt = (0.0 - Math.Sin(60.0 * Math.Exp(0.0 - theta * theta) * Math.PI / 180.0)) * rc;
        double termL = deltaL / sl;
        double termC = deltaC / sc;
        double termH = deltaH / sh;
        return Math.Sqrt(termL * termL + termC * termC + termH * termH + rt * termC * termH);
    }

    /// <summary>
    /// Forwards to MeanDeltaE2000 with 1 as its leading argument.
    /// </summary>
    internal static double DeltaE2000Default(Mat reference, Mat candidate) => MeanDeltaE2000(1, reference, candidate);

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static double[] DoubleTableA => QualityTables.LumaWeights;

    /// <summary>
    /// Each of five inputs contributes a fifth of a 0..100 score. Similarity maps 0.9..0.99 and
    /// detail similarity 0.85..0.98 upward; colour difference and error ratio use reversed ranges,
    /// so 10 maps to 0 and 0 to 1, and 0.25 to 0 and 0.02 to 1. extraScore is used as given, not
    /// clamped. Example: similarity 0.945 (0.5), detail 0.98 (1), colour difference 5 (0.5), error
    /// ratio 0.02 (1) and extra 0 give (0.1 + 0.2 + 0.1 + 0.2 + 0) * 100 = 60.
    /// </summary>
    internal static double WeightedScore(double similarity, double detailSimilarity, double colorDifference, double errorRatio, double extraScore) => (0.2 * InverseLerpClamped(similarity, 0.9, 0.99) + 0.2 * InverseLerpClamped(detailSimilarity, 0.85, 0.98) + 0.2 * InverseLerpClamped(colorDifference, 10.0, 0.0) + 0.2 * InverseLerpClamped(errorRatio, 0.25, 0.02) + 0.2 * extraScore) * 100.0;

    /// <summary>
    /// 3x3 Gaussian with sigma 0.7; a sigmaY of 0 makes OpenCV reuse sigmaX, and Reflect101 mirrors
    /// pixels at the border without repeating the edge row. The caller owns the returned Mat.
    /// </summary>
    internal static Mat Blur(Mat image)
    {
        Mat blurred = new Mat();
        CvInvoke.GaussianBlur(image, blurred, new Size(3, 3), 0.7, 0.0, BorderType.Reflect101);
        return blurred;
    }

    /// <summary>
    /// Builds the 3x4 no-op colour transform: ones on the diagonal of the first three columns and
    /// zeros in offset column 3. Each call allocates a fresh array, so callers may modify the
    /// result.
    /// </summary>
    internal static double[,] IdentityMatrix() => Array2DModule.InitializeBased(0, 0, 3, 4, IdentityElementFunc.Instance);

    /// <summary>
    /// F# generic equality compares the arrays element by element, so only an exact match counts as
    /// identity; any tiny difference does not.
    /// </summary>
    internal static bool IsNotIdentity(double[,] matrix)
    {
        double[,] identity = IdentityMatrix();
        return !HashCompare.GenericEqualityIntrinsic(matrix, identity);
    }

    /// <summary>
    /// Minimum number of flat samples; SolveColorMatrix compares its count against the same value
    /// written as the literal 1000.
    /// </summary>
    [DebuggerNonUserCode]
    internal static int MinSampleCount() => 1000;

    /// <summary>
    /// A fitted matrix is accepted only if all twelve checks pass: diagonal gains within [0.5,
    /// 1.5], cross-channel weights within ±0.5, and offsets within ±0.3. Seq.forall stops at the
    /// first false, and IdentityBoolFunc passes each yielded test through unchanged.
    /// </summary>
    internal static bool HasValidCoefficients(double[,] matrix) => SeqModule.ForAll(IdentityBoolFunc.Instance, ColorMaskSequence(matrix));

    /// <summary>
    /// Yields four tests per row for rows 0..2, three channel weights and then the offset in column
    /// 3, so the matrix must be at least 3x4.
    /// </summary>
    private static IEnumerable<bool> ColorMaskSequence(double[,] matrix)
    {
        for (int row = 0; row <= 2; row++)
        {
            for (int column = 0; column <= 2; column++)
            {
                if (row == column)
                {
                    yield return matrix[row, column] >= 0.5 && matrix[row, column] <= 1.5;
                }
                else
                {
                    yield return Math.Abs(matrix[row, column]) <= 0.5;
                }
            }

            yield return Math.Abs(matrix[row, 3]) <= 0.3;
        }
    }

    /// <summary>
    /// sRGB decoding of a component in 0..1: linear segment at or below 0.04045, power curve above.
    /// Example: 0.5 gives (0.555 / 1.055)^2.4, about 0.214.
    /// </summary>
    internal static double SrgbToLinear(double value)
    {
        double result;
        if (value <= 0.04045)
        {
            result = value / 12.92;
        }
        else
        {
            double @base = (value + 0.055) / 1.055;
            result = Math.Pow(@base, 2.4);
        }

        return result;
    }

    /// <summary>
    /// Inverse of SrgbToLinear, with a linear segment at or below 0.0031308 and a 1/2.4 power curve
    /// above; 0.214 maps back to about 0.5.
    /// </summary>
    internal static double LinearToSrgb(double value)
    {
        double result;
        if (value <= 0.0031308)
        {
            result = value * 12.92;
        }
        else
        {
            result = 1.055 * Math.Pow(value, 1.0 / 2.4) - 0.055;
        }

        return result;
    }

    /// <summary>
    /// ByteToLinear indexes this table with a raw byte, so it must hold at least 256 entries.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static double[] ByteToLinearTable => QualityTables.GammaEncodeTable;

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static double[] SrgbDecodeTable => QualityTables.DoubleBuffer;

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static float[] FloatTableA => QualityTables.FloatTable;

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static float[] FloatTableB => QualityTables.FloatBuffer;

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static byte[] ByteTableA => QualityTables.ByteTable;

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static byte[] ByteTableB => QualityTables.ByteBuffer;

    [DebuggerNonUserCode]
    internal static int SampleStride() => 2;

    /// <summary>
    /// Matches the literal 6 that IsFlatNeighborhood uses as the largest allowed neighbour
    /// difference.
    /// </summary>
    [DebuggerNonUserCode]
    internal static int FlatnessTolerance() => 6;

    /// <summary>
    /// index points at the first of three interleaved channel bytes, and both offsets are in bytes.
    /// The pixel is flat only if, in every channel, all four neighbours at ±horizontalOffset and
    /// ±verticalOffset differ from it by at most 6; the loop stops at the first channel that fails.
    /// Example: a value of 100 passes with neighbours from 94 to 106 and fails if one is 107. The
    /// caller must keep index ± each offset inside the array.
    /// </summary>
    internal static bool IsFlatNeighborhood(byte[] pixels, int index, int horizontalOffset, int verticalOffset)
    {
        bool flag = true;
        int channel = 0;
        while (flag && channel < 3)
        {
            int position = index + channel;
            int value = pixels[position];
            flag = Math.Abs(value - pixels[position - horizontalOffset]) <= 6 && Math.Abs(value - pixels[position + horizontalOffset]) <= 6 && Math.Abs(value - pixels[position - verticalOffset]) <= 6 && Math.Abs(value - pixels[position + verticalOffset]) <= 6;
            channel++;
        }

        return flag;
    }

    /// <summary>
    /// Fits a colour matrix taking src1 colours to src2 colours. Inputs that differ in size, or are
    /// not both 8-bit with 3 channels, get identity instead of an exception. Row i of the result
    /// gives output channel i as weights for the three input channels in columns 0..2 plus an
    /// offset in column 3.
    /// </summary>
    public static double[,] ComputeColorMatrix(Mat src1, Mat src2)
    {
        Size size = src1.Size;
        Size size2 = src2.Size;
        double[,] result;
        if (!HashCompare.GenericEqualityIntrinsic(size, size2) || src1.NumberOfChannels != 3 || src2.NumberOfChannels != 3 || src1.Depth != DepthType.Cv8U || src2.Depth != DepthType.Cv8U)
        {
            result = IdentityMatrix();
        }
        else
        {
            result = SolveColorMatrix(src1, src2, null);
        }

        return result;
    }

    /// <summary>
    /// Narrows to float for Emgu's Matrix&lt;float&gt;; coefficients must be at least 3x4, and
    /// precision beyond float is lost.
    /// </summary>
    internal static Matrix<float> ToFloatMatrix(double[,] coefficients)
    {
        Matrix<float> matrix = new Matrix<float>(3, 4);
        for (int i = 0; i < 3; i++)
        {
            for (int j = 0; j < 4; j++)
            {
                matrix[i, j] = (float)coefficients[i, j];
            }
        }

        return matrix;
    }

    /// <summary>
    /// Mean of the three diagonal gains; identity gives 1.
    /// </summary>
    internal static double AverageDiagonal(double[,] matrix) => ((matrix[0, 0] + matrix[1, 1]) + matrix[2, 2]) / 3.0;

    /// <summary>
    /// Mean absolute offset scaled by 255: offsets 0.01, -0.02 and 0.03 give 255 * 0.06 / 3 = 5.1.
    /// Signs are discarded, so offsets that would cancel in a sum still count.
    /// </summary>
    internal static double AverageTranslation(double[,] matrix) => 255.0 * ((Math.Abs(matrix[0, 3]) + Math.Abs(matrix[1, 3])) + Math.Abs(matrix[2, 3])) / 3.0;

    [DebuggerNonUserCode]
    internal static double DefaultThreshold() => 0.3;

    [DebuggerNonUserCode]
    internal static double ScaleFactor() => 3.0;

    [DebuggerNonUserCode]
    internal static double BlendFactor() => 0.5;

    /// <summary>
    /// Runs AnalyzeWithSink with NoOpFrameSink, so any frame handed to the sink is ignored.
    /// </summary>
    public static Tuple<VdiTypes.FrameQuality, AlignmentInfo> Analyze(Mat frame, Size targetSize, int level, Mat reference) => AnalyzeWithSink(NoOpFrameSink.Instance, frame, targetSize, level, reference);

    /// <summary>
    /// NaN, either infinity and anything over 100 become 100; finite values at or below 100 are
    /// returned unchanged, negatives included, so -5 stays -5.
    /// </summary>
    internal static double ClampScore(double score)
    {
        if (double.IsInfinity(score) || double.IsNaN(score) || score > 100.0)
        {
            return 100.0;
        }
        return score;
    }

    /// <summary>
    /// Starting from levels, halves the size while both sides are at least 32 and fewer than 5
    /// levels have been counted. Example: levels 0 at 200x100 becomes 1 at 100x50, then 2 at 50x25;
    /// 25 &lt; 32 stops it, giving 2. A starting count of 5 or more is returned unchanged.
    /// </summary>
    internal static int PyramidLevels(int levels, int width, int height)
    {
        int result;
        while (true)
        {
            if (levels < 5 && width >= 32 && height >= 32)
            {
                int nextLevels = levels + 1;
                int nextWidth = width / 2;
                int nextHeight = height / 2;
                height = nextHeight;
                width = nextWidth;
                levels = nextLevels;
                continue;
            }
            result = levels;
            break;
        }
        return result;
    }

    internal static double ByteToLinear(byte value) => ByteToLinearTable[value];

    /// <summary>
    /// A horizontal offset of 6 bytes is two 3-byte pixels, and SolveColorMatrix passes a rowOffset
    /// of two rows, so the neighbours tested are two pixels away in each direction.
    /// </summary>
    internal static bool IsFlatAt(byte[] pixels, int rowOffset, int index) => IsFlatNeighborhood(pixels, index, 6, rowOffset);

    /// <summary>
    /// Builds normal equations for a least-squares fit of target linear colour against [source
    /// linear colour, 1] over flat source pixels. Source and target must be 8-bit, 3-channel and
    /// the same size, which ComputeColorMatrix checks before calling.
    /// </summary>
    internal static double[,] SolveColorMatrix(Mat source, Mat target, Unit unit)
    {
        double[,] result;
        int cols = source.Cols;
        int rows = source.Rows;
        int length = cols * rows * 3;
        // Rented buffers may be longer than cols * rows * 3; only that prefix is written and read.
        byte[] sourcePixels = ArrayPool<byte>.Shared.Rent(length);
        length = cols * rows * 3;
        byte[] targetPixels = ArrayPool<byte>.Shared.Rent(length);
        try
        {
            CopyMatToBytes(source, sourcePixels);
            CopyMatToBytes(target, targetPixels);
            // normal accumulates X^T X (4x4) and rightHandSide X^T Y (4x3), so memory stays
            // constant however many pixels are sampled.
            double[,] normal = new double[4, 4];
            double[,] rightHandSide = new double[4, 3];
            double[] sample = new double[4];
            int count = 0;
            // Two rows' worth of bytes: the vertical neighbour distance for the flatness test.
            int rowOffset = 2 * cols * 3;
            // Samples every fourth row and column, starting 2 in so that neighbours two pixels
            // away stay inside the image. A 100x100 image gets x and y in 2, 6, ..., 94, 24 values
            // each, so at most 576 samples, which is below 1000, and always returns identity;
            // 129x129 gives 32 x 32 = 1024 grid points. Images under 5 rows or columns sample
            // nothing.
            for (int y = 2; y <= rows - 3; y += 4)
            {
                for (int x = 2; x <= cols - 3; x += 4)
                {
                    int index = (y * cols + x) * 3;
                    // Only the source is tested for flatness, so source pixels on edges or texture
                    // are left out of the fit.
                    if (IsFlatAt(sourcePixels, rowOffset, index))
                    {
                        sample[0] = ByteToLinear(sourcePixels[index]);
                        sample[1] = ByteToLinear(sourcePixels[index + 1]);
                        sample[2] = ByteToLinear(sourcePixels[index + 2]);
                        // The constant 1 lets the fit include a per-channel offset, which becomes
                        // column 3 of the result.
                        sample[3] = 1.0;
                        for (int i = 0; i < 4; i++)
                        {
                            for (int j = 0; j < 4; j++)
                            {
                                normal[i, j] += sample[i] * sample[j];
                            }
                            for (int j = 0; j < 3; j++)
                            {
                                rightHandSide[i, j] += sample[i] * ByteToLinear(targetPixels[index + j]);
                            }
                        }
                        count++;
                    }
                }
            }
            // Below 1000 accepted samples no solve is attempted and identity is returned.
            if (count < 1000)
            {
                result = IdentityMatrix();
            }
            else
            {
                // A null option (None) means no solution was produced, and identity is returned.
                FSharpOption<double[,]> solution = SolveNormalEquations(normal, rightHandSide);
                if (solution != null)
                {
                    // Element [i, j] of the result is solution[j, i], turning the solution indexed
                    // by input term and output channel into rows per output channel. Any
                    // coefficient outside HasValidCoefficients' bounds rejects the whole fit.
                    double[,] coefficients = Array2DModule.InitializeBased(0, 0, 3, 4, new TransposedMatrixFunc(solution.Value));
                    result = (HasValidCoefficients(coefficients) ? coefficients : IdentityMatrix());
                }
                else
                {
                    result = IdentityMatrix();
                }
            }
        }
        finally
        {
            // The buffers go back to the pool even when copying or solving throws.
            ArrayPool<byte>.Shared.Return(sourcePixels);
            ArrayPool<byte>.Shared.Return(targetPixels);
        }
        return result;
    }

    /// <summary>
    /// Tie-breaker used by CompareTo once ShiftAmount is equal: orders by PhaseAngle, then
    /// GainLevel, then HasMatch, then IsReversed. The last branch of each double comparison is
    /// reached only when a NaN makes &lt;, &gt; and == all false, and leaves that case to the F#
    /// generic comparer.
    /// </summary>
    internal static int CompareAlignments(AlignmentInfo left, AlignmentInfo right, Unit unit)
    {
        IComparer genericComparer = LanguagePrimitives.GenericComparer;
        double leftValue = left.PhaseAngle;
        double rightValue = right.PhaseAngle;
        int phaseOrder;
        if (leftValue < rightValue)
        {
            phaseOrder = -1;
        }
        else if (leftValue > rightValue)
        {
            phaseOrder = 1;
        }
        else if (leftValue == rightValue)
        {
            phaseOrder = 0;
        }
        else
        {
            phaseOrder = HashCompare.GenericComparisonWithComparerIntrinsic(genericComparer, leftValue, rightValue);
        }
        int order;
        if (phaseOrder < 0)
        {
            order = phaseOrder;
        }
        else if (phaseOrder > 0)
        {
            order = phaseOrder;
        }
        else
        {
            genericComparer = LanguagePrimitives.GenericComparer;
            leftValue = left.GainLevel;
            rightValue = right.GainLevel;
            int gainOrder;
            if (leftValue < rightValue)
            {
                gainOrder = -1;
            }
            else if (leftValue > rightValue)
            {
                gainOrder = 1;
            }
            else if (leftValue == rightValue)
            {
                gainOrder = 0;
            }
            else
            {
                gainOrder = HashCompare.GenericComparisonWithComparerIntrinsic(genericComparer, leftValue, rightValue);
            }

            if (gainOrder < 0)
            {
                order = gainOrder;
            }
            else if (gainOrder > 0)
            {
                order = gainOrder;
            }
            else
            {
                genericComparer = LanguagePrimitives.GenericComparer;
                bool leftFlag = left.HasMatch;
                bool rightFlag = right.HasMatch;
                // Subtracting the 0/1 values gives -1, 0 or 1, so false sorts before true.
                int matchOrder = (leftFlag ? 1 : 0) - (rightFlag ? 1 : 0);
                if (matchOrder < 0)
                {
                    order = matchOrder;
                }
                else if (matchOrder > 0)
                {
                    order = matchOrder;
                }
                else
                {
                    genericComparer = LanguagePrimitives.GenericComparer;
                    leftFlag = left.IsReversed;
                    rightFlag = right.IsReversed;
                    order = (leftFlag ? 1 : 0) - (rightFlag ? 1 : 0);
                }
            }
        }

        return order;
    }

    /// <summary>
    /// Same ordering as CompareAlignments, but the caller's comparer decides the NaN cases; used by
    /// the IStructuralComparable overload.
    /// </summary>
    internal static int CompareAlignmentsWith(IComparer comparer, AlignmentInfo left, AlignmentInfo right, Unit unit)
    {
        double leftValue = left.PhaseAngle;
        double rightValue = right.PhaseAngle;
        int phaseOrder;
        if (leftValue < rightValue)
        {
            phaseOrder = -1;
        }
        else if (leftValue > rightValue)
        {
            phaseOrder = 1;
        }
        else if (leftValue == rightValue)
        {
            phaseOrder = 0;
        }
        else
        {
            phaseOrder = HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
        }
        int order;
        if (phaseOrder < 0)
        {
            order = phaseOrder;
        }
        else if (phaseOrder > 0)
        {
            order = phaseOrder;
        }
        else
        {
            leftValue = left.GainLevel;
            rightValue = right.GainLevel;
            int gainOrder;
            if (leftValue < rightValue)
            {
                gainOrder = -1;
            }
            else if (leftValue > rightValue)
            {
                gainOrder = 1;
            }
            else if (leftValue == rightValue)
            {
                gainOrder = 0;
            }
            else
            {
                gainOrder = HashCompare.GenericComparisonWithComparerIntrinsic(comparer, leftValue, rightValue);
            }

            if (gainOrder < 0)
            {
                order = gainOrder;
            }
            else if (gainOrder > 0)
            {
                order = gainOrder;
            }
            else
            {
                bool leftFlag = left.HasMatch;
                bool rightFlag = right.HasMatch;
                int matchOrder = (leftFlag ? 1 : 0) - (rightFlag ? 1 : 0);
                if (matchOrder < 0)
                {
                    order = matchOrder;
                }
                else if (matchOrder > 0)
                {
                    order = matchOrder;
                }
                else
                {
                    leftFlag = left.IsReversed;
                    rightFlag = right.IsReversed;
                    order = (leftFlag ? 1 : 0) - (rightFlag ? 1 : 0);
                }
            }
        }

        return order;
    }

    /// <summary>
    /// Used by Equals(AlignmentInfo): compares ShiftAmount, PhaseAngle, GainLevel, HasMatch and
    /// IsReversed in turn and stops at the first difference. Two NaNs count as equal here, so an
    /// instance with a NaN field still equals itself.
    /// </summary>
    internal static bool AlignmentEquals(AlignmentInfo left, AlignmentInfo right, Unit unit)
    {
        double leftValue = left.ShiftAmount;
        double rightValue = right.ShiftAmount;
        bool shiftEqual;
        if (leftValue == rightValue)
        {
            shiftEqual = true;
        }
        else if (leftValue != leftValue)
        {
            shiftEqual = rightValue != rightValue;
        }
        else
        {
            shiftEqual = false;
        }

        if (shiftEqual)
        {
            leftValue = left.PhaseAngle;
            rightValue = right.PhaseAngle;
            bool phaseEqual;
            if (leftValue == rightValue)
            {
                phaseEqual = true;
            }
            else if (leftValue != leftValue)
            {
                phaseEqual = rightValue != rightValue;
            }
            else
            {
                phaseEqual = false;
            }

            if (phaseEqual)
            {
                leftValue = left.GainLevel;
                rightValue = right.GainLevel;
                bool gainEqual;
                if (leftValue == rightValue)
                {
                    gainEqual = true;
                }
                else if (leftValue != leftValue)
                {
                    gainEqual = rightValue != rightValue;
                }
                else
                {
                    gainEqual = false;
                }

                if (gainEqual)
                {
                    if (left.HasMatch == right.HasMatch)
                    {
                        return left.IsReversed == right.IsReversed;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Immutable five-field record; its ordering compares Shift first and then the fields handled
    /// by CompareAlignments.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class AlignmentInfo : IEquatable<AlignmentInfo>, IStructuralEquatable, IComparable<AlignmentInfo>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly double ShiftAmount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly double PhaseAngle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly double GainLevel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly bool HasMatch;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly bool IsReversed;

        /// <summary>
        /// DynamicDependency tells the trimmer to keep all fields and properties of this type for
        /// code that reads them by reflection, such as printf-style formatting.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AlignmentInfo))]
        public AlignmentInfo(double shift, double phase, double gain, bool matched, bool reversed)
        {
            ShiftAmount = shift;
            PhaseAngle = phase;
            GainLevel = gain;
            HasMatch = matched;
            IsReversed = reversed;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public double Shift
        {
            [DebuggerNonUserCode]
            get
            {
                return ShiftAmount;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public double Phase
        {
            [DebuggerNonUserCode]
            get
            {
                return PhaseAngle;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public double Gain
        {
            [DebuggerNonUserCode]
            get
            {
                return GainLevel;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public bool Matched
        {
            [DebuggerNonUserCode]
            get
            {
                return HasMatch;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public bool Reversed
        {
            [DebuggerNonUserCode]
            get
            {
                return IsReversed;
            }
        }

        /// <summary>
        /// Formats the record with an F# printf format whose text comes from
        /// ResourceDecoder.LookupString; the format is built anew on each call.
        /// </summary>
        public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AlignmentInfo, string>>(new PrintfFormat<FSharpFunc<AlignmentInfo, string>, Unit, string, string, AlignmentInfo>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

        /// <summary>
        /// A null instance sorts before any non-null one, and two nulls are equal. Ties on Shift
        /// fall through to CompareAlignments for the other four fields.
        /// </summary>
        public int CompareTo(AlignmentInfo other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    IComparer genericComparer = LanguagePrimitives.GenericComparer;
                    double leftValue = ShiftAmount;
                    double rightValue = other.ShiftAmount;
                    int order;
                    if (leftValue < rightValue)
                    {
                        order = -1;
                    }
                    else if (leftValue > rightValue)
                    {
                        order = 1;
                    }
                    else if (leftValue == rightValue)
                    {
                        order = 0;
                    }
                    else
                    {
                        order = HashCompare.GenericComparisonWithComparerIntrinsic(genericComparer, leftValue, rightValue);
                    }
                    if (order < 0)
                    {
                        return order;
                    }
                    if (order > 0)
                    {
                        return order;
                    }
                    return QualityAnalyzer.CompareAlignments(this, other, null);
                }
                return 1;
            }
            if (other != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// A non-null argument of another type throws InvalidCastException from the cast.
        /// </summary>
        public int CompareTo(object obj) => CompareTo((AlignmentInfo)obj);

        /// <summary>
        /// Same as CompareTo(AlignmentInfo), but comp decides NaN cases in every double field.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            AlignmentInfo other = (AlignmentInfo)obj;
            if (this != null)
            {
                if ((AlignmentInfo)obj != null)
                {
                    double leftValue = ShiftAmount;
                    double rightValue = other.ShiftAmount;
                    int order;
                    if (leftValue < rightValue)
                    {
                        order = -1;
                    }
                    else if (leftValue > rightValue)
                    {
                        order = 1;
                    }
                    else if (leftValue == rightValue)
                    {
                        order = 0;
                    }
                    else
                    {
                        order = HashCompare.GenericComparisonWithComparerIntrinsic(comp, leftValue, rightValue);
                    }
                    if (order < 0)
                    {
                        return order;
                    }
                    if (order > 0)
                    {
                        return order;
                    }
                    return QualityAnalyzer.CompareAlignmentsWith(comp, this, other, null);
                }
                return 1;
            }
            if ((AlignmentInfo)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Mixes the fields from last to first, each step adding the field's hash to shifted copies
        /// of the running value plus a constant. All five fields take part, so records that compare
        /// equal field by field get equal hashes for a given comp.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int hash = 0;
                hash = -1640531527 + ((IsReversed ? 1 : 0) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((HasMatch ? 1 : 0) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, GainLevel) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, PhaseAngle) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, ShiftAmount) + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            return 0;
        }

        public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        /// <summary>
        /// Compares all five fields with ==, so unlike AlignmentEquals, a NaN field makes two
        /// otherwise identical records unequal here.
        /// </summary>
        public bool EqualsWithComparer(AlignmentInfo obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (ShiftAmount == obj.ShiftAmount)
                    {
                        if (PhaseAngle == obj.PhaseAngle)
                        {
                            if (GainLevel == obj.GainLevel)
                            {
                                if (HasMatch == obj.HasMatch)
                                {
                                    return IsReversed == obj.IsReversed;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return !(obj != null);
        }

        /// <summary>
        /// A null or non-AlignmentInfo argument returns false.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            object self = this;
            AlignmentInfo other = obj as AlignmentInfo;
            if (other != null)
            {
                return ((AlignmentInfo)self).EqualsWithComparer(other, comp);
            }
            return false;
        }

        /// <summary>
        /// Delegates to AlignmentEquals, where a NaN field matches a NaN field.
        /// </summary>
        public bool Equals(AlignmentInfo other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    return QualityAnalyzer.AlignmentEquals(this, other, null);
                }
                return false;
            }
            return !(other != null);
        }

        public sealed override bool Equals(object obj)
        {
            AlignmentInfo other = obj as AlignmentInfo;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }

    /// <summary>
    /// The frame sink used by Analyze: it ignores each frame and returns unit, which F# represents
    /// as null.
    /// </summary>
    [Serializable]
    internal sealed class NoOpFrameSink : FSharpFunc<Mat, Unit>
    {
        [DebuggerNonUserCode]
        internal NoOpFrameSink()
        {
        }

        internal static readonly NoOpFrameSink Instance = new NoOpFrameSink();

        public override Unit Invoke(Mat frame) => null;
    }

    /// <summary>
    /// Element function for IdentityMatrix: 1 where row equals column, else 0.
    /// </summary>
    [Serializable]
    internal sealed class IdentityElementFunc : OptimizedClosures.FSharpFunc<int, int, double>
    {
        [DebuggerNonUserCode]
        internal IdentityElementFunc()
        {
        }

        internal static readonly IdentityElementFunc Instance = new IdentityElementFunc();

        public override double Invoke(int r, int c) => (r != c) ? 0 : 1;
    }

    /// <summary>
    /// Reads an augmented matrix [Coefficients | RightHandSide] by position: columns 0..3 come from
    /// Coefficients and column 4 onward from RightHandSide at column - 4, so column 6 reads
    /// RightHandSide[row, 2].
    /// </summary>
    [Serializable]
    internal sealed class AugmentedMatrixFunc : OptimizedClosures.FSharpFunc<int, int, double>
    {
        public readonly double[,] Coefficients;

        public readonly double[,] RightHandSide;

        [DebuggerNonUserCode]
        internal AugmentedMatrixFunc(double[,] coefficients, double[,] rightHandSide)
        {
            Coefficients = coefficients;
            RightHandSide = rightHandSide;
        }

        public override double Invoke(int row, int column) => (column >= 4) ? RightHandSide[row, column - 4] : Coefficients[row, column];
    }

    /// <summary>
    /// Reads its source transposed: Invoke(i, j) returns coeffs[j, i], so a 3x4 result built from
    /// it needs coeffs to be at least 4x3.
    /// </summary>
    [Serializable]
    internal sealed class TransposedMatrixFunc : OptimizedClosures.FSharpFunc<int, int, double>
    {
        public readonly double[,] coeffs;

        [DebuggerNonUserCode]
        internal TransposedMatrixFunc(double[,] coeffs)
        {
            this.coeffs = coeffs;
        }

        public override double Invoke(int c, int r) => coeffs[r, c];
    }

    /// <summary>
    /// Lets Seq.forall test a sequence of ready-made booleans.
    /// </summary>
    [Serializable]
    internal sealed class IdentityBoolFunc : FSharpFunc<bool, bool>
    {
        [DebuggerNonUserCode]
        internal IdentityBoolFunc()
        {
        }

        internal static readonly IdentityBoolFunc Instance = new IdentityBoolFunc();

        public override bool Invoke(bool b) => b;
    }

    [Serializable]
    internal sealed class AbsFunc : FSharpFunc<double, double>
    {
        [DebuggerNonUserCode]
        internal AbsFunc()
        {
        }

        internal static readonly AbsFunc Instance = new AbsFunc();

        public override double Invoke(double d) => Math.Abs(d);
    }

    /// <summary>
    /// Returns false for NaN and for both infinities.
    /// </summary>
    [Serializable]
    internal sealed class IsFiniteFunc : FSharpFunc<double, bool>
    {
        [DebuggerNonUserCode]
        internal IsFiniteFunc()
        {
        }

        internal static readonly IsFiniteFunc Instance = new IsFiniteFunc();

        public override bool Invoke(double d) => double.IsFinite(d);
    }

    /// <summary>
    /// Divides the right-hand part of row i of an augmented matrix, read at column 4 + j, by that
    /// row's diagonal pivot. A zero pivot gives infinity or NaN rather than an exception.
    /// </summary>
    [Serializable]
    internal sealed class NormalizedRowFunc : OptimizedClosures.FSharpFunc<int, int, double>
    {
        public readonly double[,] Augmented;

        [DebuggerNonUserCode]
        internal NormalizedRowFunc(double[,] augmented)
        {
            Augmented = augmented;
        }

        public override double Invoke(int i, int j) => Augmented[i, 4 + j] / Augmented[i, i];
    }
}
