// Stand-in for Emgu.CV's Mat and Matrix<T>: an image is rows x cols pixels of NumberOfChannels
// channels, held in a native buffer with Step bytes per row; a Mat made from (Mat, Rectangle) is
// a view that shares its parent's pixels. Only 8-bit unsigned (Cv8U) pixels are worked on.
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Emgu.CV.CvEnum;

namespace Emgu.CV
{
    public class Mat : IDisposable
    {
        private IntPtr buffer;      // owned allocation (IntPtr.Zero for views and empty Mats)
        private Mat parent;         // keeps a view's pixels alive
        private IntPtr data;
        private int rows, cols, channels, step;
        private DepthType depth = DepthType.Cv8U;

        public Mat()
        {
        }

        public Mat(int rows, int cols, DepthType type, int channels)
        {
            Create(rows, cols, type, channels);
        }

        /// <summary>A view of the region roi of mat; it shares mat's pixels.</summary>
        public Mat(Mat mat, Rectangle roi)
        {
            if (roi.X < 0 || roi.Y < 0 || roi.Width < 0 || roi.Height < 0 || roi.Right > mat.cols || roi.Bottom > mat.rows)
                throw new ArgumentOutOfRangeException(nameof(roi), "The region lies outside the image.");
            parent = mat;
            rows = roi.Height;
            cols = roi.Width;
            channels = mat.channels;
            depth = mat.depth;
            step = mat.step;
            data = mat.data + roi.Y * mat.step + roi.X * mat.ElementSize;
        }

        public int Rows => rows;
        public int Cols => cols;
        public int Width => cols;
        public int Height => rows;
        public Size Size => new Size(cols, rows);
        public int Step => step;
        public int NumberOfChannels => channels;
        public DepthType Depth => depth;
        public int ElementSize => channels * DepthSize(depth);
        public IntPtr DataPointer => data;
        public bool IsEmpty => rows == 0 || cols == 0 || data == IntPtr.Zero;

        internal static int DepthSize(DepthType depth)
        {
            switch (depth)
            {
                case DepthType.Cv8U: case DepthType.Cv8S: return 1;
                case DepthType.Cv16U: case DepthType.Cv16S: return 2;
                case DepthType.Cv32S: case DepthType.Cv32F: return 4;
                case DepthType.Cv64F: return 8;
                default: throw new ArgumentException("Unknown depth " + depth);
            }
        }

        /// <summary>Makes this Mat a fresh contiguous image of the given shape (its pixels are zeroed).</summary>
        internal void Create(int rows, int cols, DepthType type, int channels)
        {
            Release();
            this.rows = rows;
            this.cols = cols;
            this.depth = type;
            this.channels = channels;
            step = cols * channels * DepthSize(type);
            var size = (long)step * rows;
            if (size > 0)
            {
                buffer = Marshal.AllocHGlobal(new IntPtr(size));
                unsafe { new Span<byte>((void*)buffer, checked((int)size)).Clear(); }
            }
            data = buffer;
        }

        /// <summary>A deep copy with its own contiguous pixels.</summary>
        public Mat Clone()
        {
            var copy = new Mat();
            if (rows == 0 && cols == 0)
                return copy;
            copy.Create(rows, cols, depth, channels);
            var rowBytes = cols * ElementSize;
            unsafe
            {
                for (int r = 0; r < rows; r++)
                    Buffer.MemoryCopy((void*)(data + r * step), (void*)(copy.data + r * copy.step), rowBytes, rowBytes);
            }
            return copy;
        }

        private void Release()
        {
            if (buffer != IntPtr.Zero)
                Marshal.FreeHGlobal(buffer);
            buffer = IntPtr.Zero;
            data = IntPtr.Zero;
            parent = null;
            rows = cols = step = 0;
        }

        public void Dispose()
        {
            Release();
            GC.SuppressFinalize(this);
        }

        ~Mat()
        {
            if (buffer != IntPtr.Zero)
                Marshal.FreeHGlobal(buffer);
        }
    }

    /// <summary>A small dense matrix of T (rows x cols).</summary>
    public class Matrix<T> where T : struct
    {
        private readonly T[,] values;

        public Matrix(int rows, int cols)
        {
            values = new T[rows, cols];
        }

        public int Rows => values.GetLength(0);
        public int Cols => values.GetLength(1);

        public T this[int row, int col]
        {
            get => values[row, col];
            set => values[row, col] = value;
        }
    }
}
