// Stand-in for Emgu.CV's CvInvoke image calls the callers use (CvtColor for BGRA->BGR and
// BGR->gray, GaussianBlur) and the enums they pass, worked out in C# on 8-bit pixels.
using System;
using System.Drawing;
using Emgu.CV.CvEnum;

namespace Emgu.CV.CvEnum
{
    public enum DepthType
    {
        Default = -1,
        Cv8U = 0,
        Cv8S = 1,
        Cv16U = 2,
        Cv16S = 3,
        Cv32S = 4,
        Cv32F = 5,
        Cv64F = 6,
    }

    public enum ColorConversion
    {
        Bgra2Bgr = 3,
        Bgr2Gray = 6,
    }

    public enum Inter
    {
        Area = 3,
        Lanczos4 = 4,
    }

    public enum BorderType
    {
        Reflect101 = 4,
    }

    public enum AlgorithmHint
    {
        Default = 0,
    }
}

namespace Emgu.CV.Structure
{
    // Namespace of Emgu.CV's pixel and structure types; the callers import it but use none of them.
    internal static class StructureNamespace
    {
    }
}

namespace Emgu.CV
{
    public static class CvInvoke
    {
        private static void Require8U(Mat src, int channels, string what)
        {
            if (src.IsEmpty || src.Depth != DepthType.Cv8U || src.NumberOfChannels != channels)
                throw new ArgumentException(what + " needs a non-empty 8-bit image with " + channels + " channel(s).");
        }

        /// <summary>Converts src into dst (dst is re-made at src's size).</summary>
        public static unsafe void CvtColor(Mat src, Mat dst, ColorConversion code, int dstCn = 0, AlgorithmHint hint = AlgorithmHint.Default)
        {
            switch (code)
            {
                case ColorConversion.Bgra2Bgr:
                    Require8U(src, 4, "Bgra2Bgr");
                    dst.Create(src.Rows, src.Cols, DepthType.Cv8U, 3);
                    for (int r = 0; r < src.Rows; r++)
                    {
                        byte* s = (byte*)(src.DataPointer + r * src.Step);
                        byte* d = (byte*)(dst.DataPointer + r * dst.Step);
                        for (int c = 0; c < src.Cols; c++, s += 4, d += 3)
                        {
                            d[0] = s[0]; d[1] = s[1]; d[2] = s[2];
                        }
                    }
                    break;
                case ColorConversion.Bgr2Gray:
                    Require8U(src, 3, "Bgr2Gray");
                    dst.Create(src.Rows, src.Cols, DepthType.Cv8U, 1);
                    for (int r = 0; r < src.Rows; r++)
                    {
                        byte* s = (byte*)(src.DataPointer + r * src.Step);
                        byte* d = (byte*)(dst.DataPointer + r * dst.Step);
                        // Y = 0.114 B + 0.587 G + 0.299 R, in 14-bit fixed point with rounding.
                        for (int c = 0; c < src.Cols; c++, s += 3)
                            d[c] = (byte)((s[0] * 1868 + s[1] * 9617 + s[2] * 4899 + 8192) >> 14);
                    }
                    break;
                default:
                    throw new NotSupportedException("Colour conversion " + code + " is not supported.");
            }
        }

        /// <summary>Gaussian blur with an odd ksize; sigmaY 0 means sigmaX; edges reflect without repeating the edge pixel.</summary>
        public static unsafe void GaussianBlur(Mat src, Mat dst, Size ksize, double sigmaX, double sigmaY = 0, BorderType borderType = BorderType.Reflect101)
        {
            if (src.IsEmpty || src.Depth != DepthType.Cv8U)
                throw new ArgumentException("GaussianBlur needs a non-empty 8-bit image.");
            if (ksize.Width <= 0 || ksize.Height <= 0 || ksize.Width % 2 == 0 || ksize.Height % 2 == 0)
                throw new ArgumentException("GaussianBlur needs a positive odd kernel size.");
            if (sigmaY == 0) sigmaY = sigmaX;
            var kx = Kernel(ksize.Width, sigmaX);
            var ky = Kernel(ksize.Height, sigmaY);
            int rows = src.Rows, cols = src.Cols, ch = src.NumberOfChannels;
            var tmp = new double[rows * cols * ch];
            // Horizontal pass into tmp, then vertical pass into dst.
            for (int r = 0; r < rows; r++)
            {
                byte* s = (byte*)(src.DataPointer + r * src.Step);
                for (int c = 0; c < cols; c++)
                    for (int k = 0; k < ch; k++)
                    {
                        double sum = 0;
                        for (int i = 0; i < kx.Length; i++)
                            sum += kx[i] * s[Reflect101(c + i - kx.Length / 2, cols) * ch + k];
                        tmp[(r * cols + c) * ch + k] = sum;
                    }
            }
            dst.Create(rows, cols, DepthType.Cv8U, ch);
            for (int r = 0; r < rows; r++)
            {
                byte* d = (byte*)(dst.DataPointer + r * dst.Step);
                for (int c = 0; c < cols; c++)
                    for (int k = 0; k < ch; k++)
                    {
                        double sum = 0;
                        for (int i = 0; i < ky.Length; i++)
                            sum += ky[i] * tmp[(Reflect101(r + i - ky.Length / 2, rows) * cols + c) * ch + k];
                        d[c * ch + k] = (byte)Math.Clamp((int)Math.Round(sum), 0, 255);
                    }
            }
        }

        private static double[] Kernel(int n, double sigma)
        {
            if (sigma <= 0) sigma = 0.3 * ((n - 1) * 0.5 - 1) + 0.8;
            var k = new double[n];
            double total = 0;
            for (int i = 0; i < n; i++)
            {
                double x = i - (n - 1) / 2.0;
                k[i] = Math.Exp(-(x * x) / (2 * sigma * sigma));
                total += k[i];
            }
            for (int i = 0; i < n; i++) k[i] /= total;
            return k;
        }

        private static int Reflect101(int i, int n)
        {
            if (n == 1) return 0;
            while (i < 0 || i >= n)
                i = i < 0 ? -i : 2 * n - 2 - i;
            return i;
        }
    }
}
