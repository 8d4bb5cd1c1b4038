/*
 * Captures monitor images as Emgu CV Mats from native DXGI and D3D11 handles stored per monitor in
 * MonitorEntry objects, returning F# options where null means no image. Each public capture call
 * first checks the monitor index, then goes through CaptureMonitor or CaptureMonitorRegion. The
 * private helpers create native objects lazily on each entry and keep them for reuse, and
 * ResetDuplication rebuilds them. Raw calls return four-channel BGRA Mats, while CaptureFrame and
 * CaptureRegion convert to three-channel BGR and dispose the intermediate Mat. Dispose frees the
 * per-entry handles, the unmanaged pointer blocks, and then the contexts, devices and factory,
 * only on its first call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Microsoft.FSharp.Core;

namespace Renvato.Tests.Vdi.Platform
{
    /// Windows capture via DXGI Desktop Duplication + D3D11.
    public sealed partial class WindowsScreenCapture : ScreenCapture
    {
        /// <summary>
        /// Indexed by the monitorIndex argument of every capture method, so an index is valid only
        /// in the range 0 to Count minus 1.
        /// </summary>
        private List<MonitorEntry> monitors = new List<MonitorEntry>();
        /// <summary>
        /// Released last in Dispose, after every per-monitor handle, context and device.
        /// </summary>
        private IntPtr factoryPtr = IntPtr.Zero;
        private List<IntPtr> devicePtrs = new List<IntPtr>();
        private List<IntPtr> contextPtrs = new List<IntPtr>();
        private bool disposed;
        private int captureCount;
        /// <summary>
        /// These three back the DiscardedFrames, LastAccumulatedFrames and LastCaptureOutcome
        /// properties; lastOutcome starts as Frame, and CaptureRegionRaw sets it to Error when the
        /// clipped region is empty.
        /// </summary>
        private long discarded;
        private uint lastAccumulated;
        private CaptureOutcome lastOutcome = CaptureOutcome.Frame;

        // One grow-only pointer shape buffer and one shape-info block per capture instance.
        private IntPtr pointerBuffer = IntPtr.Zero;
        /// <summary>
        /// Byte capacity of pointerBuffer; zero whenever pointerBuffer is IntPtr.Zero, so any
        /// positive requested size forces the first allocation.
        /// </summary>
        private uint pointerBufferSize;
        /// <summary>
        /// A fixed 24-byte unmanaged block, allocated on first use and reused for every later read;
        /// it is never grown.
        /// </summary>
        private IntPtr pointerShapeInfo = IntPtr.Zero;
        // Pointer shape read counters.
        private long pointerShapeReads;
        private long pointerShapeFailures;

        // ---- Internal helpers ----

        /// Create the duplication object for a monitor if it has none yet.
        private void InitializeDuplication(MonitorEntry entry)
        {
            // A non-zero StrideValue marks the entry as already set up, so repeated calls are
            // cheap. If either native step fails, Stride stays zero and the next call tries again.
            if (entry.StrideValue == IntPtr.Zero)
            {
                Guid deviceGuid = DxgiNative.DeviceGuid;
                FSharpOption<IntPtr> output1 = DxgiNative.TryQueryInterface(entry.MappingHandle, ref deviceGuid);
                if (output1 != null)
                {
                    entry.Offset = output1.Value;
                    FSharpOption<IntPtr> duplication = DxgiNative.TryOpenSharedResource(output1.Value, entry.TextureHandle);
                    if (duplication != null)
                    {
                        entry.Stride = duplication.Value;
                    }
                }
            }
        }

        /// Release the monitor's duplication object and create it again.
        private void ResetDuplication(MonitorEntry entry)
        {
            // Stride is obtained from the Offset object, so it is released first; both are zeroed
            // so no released handle stays on the entry. If re-creation below fails, they remain
            // zero and a later InitializeDuplication retries.
            DxgiNative.Release(entry.StrideValue);
            entry.Stride = IntPtr.Zero;
            DxgiNative.Release(entry.OffsetValue);
            entry.Offset = IntPtr.Zero;

            Guid deviceGuid = DxgiNative.DeviceGuid;
            FSharpOption<IntPtr> output1 = DxgiNative.TryQueryInterface(entry.MappingHandle, ref deviceGuid);
            if (output1 != null)
            {
                entry.Offset = output1.Value;
                FSharpOption<IntPtr> duplication = DxgiNative.TryOpenSharedResource(output1.Value, entry.TextureHandle);
                if (duplication != null)
                {
                    entry.Stride = duplication.Value;
                }
            }
        }

        /// Frees the grow-only pointer shape buffer.
        private void ReleasePointerBuffer()
        {
            if (pointerBuffer != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(pointerBuffer);
                pointerBuffer = IntPtr.Zero;
                pointerBufferSize = 0u;
            }
        }

        /// Read the pointer shape after a capture, growing the buffer when needed.
        private void ReadPointerShape(MonitorEntry entry, uint pointerShapeBufferSize)
        {
            // A size of zero skips the read entirely and leaves both counters unchanged.
            if (pointerShapeBufferSize > 0u)
            {
                // The buffer only grows. For example, a 4096-byte buffer serves a later 1024-byte
                // request unchanged, while an 8192-byte request replaces it.
                if (pointerShapeBufferSize > pointerBufferSize)
                {
                    ReleasePointerBuffer();
                    pointerBuffer = Marshal.AllocHGlobal((int)pointerShapeBufferSize);
                    pointerBufferSize = pointerShapeBufferSize;
                }
                if (pointerShapeInfo == IntPtr.Zero)
                {
                    pointerShapeInfo = Marshal.AllocHGlobal(24);
                }
                var (getHr, requiredSize) =
                    DxgiNative.TryGetFrameStatistics(entry.StrideValue, pointerBuffer, pointerBufferSize, pointerShapeInfo);
                // DXGI_ERROR_MORE_DATA: grow to the required size and retry once.
                int hr;
                if (getHr == unchecked((int)0x887A0003))
                {
                    // The second call uses the size reported by the first, and its result is taken
                    // as final even if it fails again.
                    ReleasePointerBuffer();
                    pointerBuffer = Marshal.AllocHGlobal((int)requiredSize);
                    pointerBufferSize = requiredSize;
                    hr = DxgiNative.TryGetFrameStatistics(entry.StrideValue, pointerBuffer, pointerBufferSize, pointerShapeInfo).Item1;
                }
                else
                {
                    hr = getHr;
                }
                // Every attempted read counts once, including a retried one; a negative HRESULT
                // from the final call also counts as a failure.
                pointerShapeReads = pointerShapeReads + 1L;
                if (hr < 0)
                {
                    pointerShapeFailures = pointerShapeFailures + 1L;
                }
            }
        }

        /// Copy a full frame into the monitor's staging texture, creating it on first use.
        private IntPtr GetStagingTexture(MonitorEntry entry, IntPtr source)
        {
            // The staging texture is sized to the full monitor bounds and created once. If
            // creation fails, FlagValues stays zero, so no copy is made, IntPtr.Zero is returned
            // and the next call retries.
            if (entry.FlagValues == IntPtr.Zero)
            {
                FSharpOption<IntPtr> texture = DxgiNative.TryCreateTexture2D(
                    entry.TextureHandle, entry.ScreenInfo.Bounds.Width, entry.ScreenInfo.Bounds.Height);
                if (texture != null)
                {
                    entry.Flags = texture.Value;
                }
            }
            if (entry.FlagValues != IntPtr.Zero)
            {
                DxgiNative.CopyResourceTo(entry.ResourceHandle, entry.FlagValues, source);
            }
            return entry.FlagValues;
        }

        /// Copy a region of a frame into a region-sized texture, recreating it when the size changes.
        private IntPtr GetRegionTexture(MonitorEntry entry, IntPtr source, Rectangle region)
        {
            // A texture of a different size is dropped. For example, an existing 200x100 texture
            // with a 300x100 region is released and recreated, while another 200x100 region reuses
            // it.
            if (entry.TokenValue != IntPtr.Zero && entry.DimensionsValue != region.Size)
            {
                DxgiNative.Release(entry.TokenValue);
                entry.Token = IntPtr.Zero;
            }
            if (entry.TokenValue == IntPtr.Zero)
            {
                FSharpOption<IntPtr> texture = DxgiNative.TryCreateTexture2D(entry.TextureHandle, region.Width, region.Height);
                if (texture != null)
                {
                    entry.Token = texture.Value;
                    // Dimensions is recorded only when creation succeeds, so it always describes
                    // the current Token texture.
                    entry.Dimensions = region.Size;
                }
            }
            if (entry.TokenValue != IntPtr.Zero)
            {
                DxgiNative.CopySubresourceRegion(entry.ResourceHandle, entry.TokenValue, source, region);
            }
            return entry.TokenValue;
        }

        /// Capture the whole monitor as a BGRA Mat.
        private FSharpOption<Mat> CaptureMonitor(MonitorEntry entry)
        {
            // Passes no region, which keeps all whole-monitor capture on the same path as region
            // capture.
            return CaptureMonitorRegion(entry, null);
        }

        // ---- Public surface ----

        public override long DiscardedFrames => discarded;

        public override uint LastAccumulatedFrames => lastAccumulated;

        public override CaptureOutcome LastCaptureOutcome => lastOutcome;

        public override long PointerShapeReads => pointerShapeReads;

        public override long PointerShapeFailures => pointerShapeFailures;

        /// Convert a BGRA Mat to BGR; the source Mat is disposed.
        public static Mat ConvertBgraToBgr(Mat mat)
        {
            // The four-channel input becomes a new three-channel Mat; callers must not use the
            // input Mat after this returns.
            Mat output = new Mat();
            CvInvoke.CvtColor(mat, output, ColorConversion.Bgra2Bgr);
            mat.Dispose();
            return output;
        }

        public override FSharpOption<Mat> CaptureFrame(int monitorIndex)
        {
            // An out-of-range index returns None without touching lastOutcome.
            if (monitorIndex < 0 || monitorIndex >= monitors.Count)
            {
                return null;
            }

            FSharpOption<Mat> rawMat = CaptureMonitor(monitors[monitorIndex]);
            if (rawMat == null)
            {
                return null;
            }
            return FSharpOption<Mat>.Some(ConvertBgraToBgr(rawMat.Value));
        }

        public override FSharpOption<Mat> CaptureFrameRaw(int monitorIndex)
        {
            if (monitorIndex < 0 || monitorIndex >= monitors.Count)
            {
                return null;
            }

            // Returns the BGRA Mat unconverted; the caller owns and must dispose it.
            return CaptureMonitor(monitors[monitorIndex]);
        }

        public FSharpOption<Tuple<Mat, Point>> CaptureRegionRaw(int monitorIndex, Rectangle region)
        {
            if (monitorIndex < 0 || monitorIndex >= monitors.Count)
            {
                return null;
            }

            MonitorEntry entry = monitors[monitorIndex];
            // Clips against the monitor's own size with origin 0,0. For example, region
            // 1900,1000,100,100 on a 1920x1080 monitor becomes 1900,1000,20,80.
            Rectangle clipped = Rectangle.Intersect(region, new Rectangle(Point.Empty, entry.ScreenInfo.Bounds.Size));
            if (clipped.Width <= 0 || clipped.Height <= 0)
            {
                lastOutcome = CaptureOutcome.Error;
                return null;
            }

            FSharpOption<Mat> mat = CaptureMonitorRegion(entry, FSharpOption<Rectangle>.Some(clipped));
            if (mat == null)
            {
                return null;
            }
            // The clipped top-left is returned with the Mat so callers can map its pixels back to
            // monitor coordinates.
            return FSharpOption<Tuple<Mat, Point>>.Some(new Tuple<Mat, Point>(mat.Value, clipped.Location));
        }

        public FSharpOption<Mat> CaptureRegion(int monitorIndex, Rectangle region)
        {
            if (monitorIndex < 0 || monitorIndex >= monitors.Count)
            {
                return null;
            }

            // Unlike CaptureRegionRaw, this captures the whole monitor and crops on the CPU.
            FSharpOption<Mat> captured = CaptureMonitor(monitors[monitorIndex]);
            if (captured == null)
            {
                return null;
            }

            Mat mat = captured.Value;
            // Clamps to the captured Mat. For example, region -10,5,100,50 on a 1920x1080 Mat
            // gives x=0, y=5, right=90 and bottom=55, so w=90 and h=50.
            int x = Math.Max(0, region.X);
            int y = Math.Max(0, region.Y);
            int right = Math.Min(mat.Cols, region.Right);
            int bottom = Math.Min(mat.Rows, region.Bottom);
            int w = right - x;
            int h = bottom - y;
            if (w <= 0 || h <= 0)
            {
                mat.Dispose();
                return null;
            }
            // A region covering the whole Mat skips the sub-view and clone.
            if (w == mat.Cols && h == mat.Rows && x == 0 && y == 0)
            {
                return FSharpOption<Mat>.Some(ConvertBgraToBgr(mat));
            }

            // The sub-Mat is only a view into mat's data, so it is cloned before mat is disposed.
            Mat sub = new Mat(mat, new Rectangle(x, y, w, h));
            Mat clone = sub.Clone();
            sub.Dispose();
            mat.Dispose();
            return FSharpOption<Mat>.Some(ConvertBgraToBgr(clone));
        }

        public override void Dispose()
        {
            if (disposed)
            {
                return;
            }

            // Setting the flag before releasing anything makes a second call return at once.
            disposed = true;

            foreach (MonitorEntry entry in monitors)
            {
                // Releases the five handles stored on each monitor entry before the shared
                // contexts, devices and factory below.
                DxgiNative.Release(entry.FlagValues);
                DxgiNative.Release(entry.TokenValue);
                DxgiNative.Release(entry.StrideValue);
                DxgiNative.Release(entry.OffsetValue);
                DxgiNative.Release(entry.MappingHandle);
            }

            if (pointerBuffer != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(pointerBuffer);
            }
            if (pointerShapeInfo != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(pointerShapeInfo);
            }

            foreach (IntPtr ctx in contextPtrs)
            {
                DxgiNative.Release(ctx);
            }

            foreach (IntPtr dev in devicePtrs)
            {
                DxgiNative.Release(dev);
            }

            DxgiNative.Release(factoryPtr);
        }
    }
}
