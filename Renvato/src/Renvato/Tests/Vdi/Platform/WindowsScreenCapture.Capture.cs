using System;
using System.Drawing;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Microsoft.FSharp.Core;

namespace Renvato.Tests.Vdi.Platform
{
    // The parts of WindowsScreenCapture that WindowsScreenCapture.cs calls or inherits and that
    // were written nowhere: finding the monitors, GetMonitors and the frame capture itself.
    public sealed partial class WindowsScreenCapture
    {
        /// How long one capture waits for the desktop to present a new frame.
        private const uint AcquireTimeoutMs = 100u;

        /// One D3D11 device and context per adapter, and one entry per output attached to the
        /// desktop, numbered in enumeration order.
        public WindowsScreenCapture()
        {
            FSharpOption<IntPtr> factory = DxgiNative.TryCreateFactory();
            if (factory == null)
            {
                return;
            }
            factoryPtr = factory.Value;
            uint adapterIndex = 0u;
            FSharpOption<IntPtr> adapter;
            while ((adapter = DxgiNative.TryEnumAdapter(factoryPtr, adapterIndex)) != null)
            {
                FSharpOption<Tuple<IntPtr, IntPtr>> device = DxgiNative.TryCreateDevice(adapter.Value);
                if (device != null)
                {
                    devicePtrs.Add(device.Value.Item1);
                    contextPtrs.Add(device.Value.Item2);
                    uint outputIndex = 0u;
                    FSharpOption<IntPtr> output;
                    while ((output = DxgiNative.TryEnumOutput(adapter.Value, outputIndex)) != null)
                    {
                        FSharpOption<Tuple<string, Rectangle, bool>> desc = DxgiNative.TryGetOutputDesc(output.Value);
                        if (desc != null && desc.Value.Item3)
                        {
                            MonitorInfo info = new MonitorInfo(monitors.Count, desc.Value.Item2, desc.Value.Item1);
                            monitors.Add(new MonitorEntry(info, device.Value.Item1, device.Value.Item2, output.Value, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, Size.Empty));
                        }
                        else
                        {
                            DxgiNative.Release(output.Value);
                        }
                        outputIndex++;
                    }
                }
                DxgiNative.Release(adapter.Value);
                adapterIndex++;
            }
        }

        public override MonitorInfo[] GetMonitors()
        {
            return monitors.ConvertAll(entry => entry.ScreenInfo).ToArray();
        }

        /// Acquire one desktop frame and copy the monitor (or the region of it) into a BGRA Mat.
        /// No new frame in time gives Timeout, a pointer-only update CursorOnly, a failure Error;
        /// each of these returns None.
        private unsafe FSharpOption<Mat> CaptureMonitorRegion(MonitorEntry entry, FSharpOption<Rectangle> region)
        {
            captureCount = captureCount + 1;
            InitializeDuplication(entry);
            if (entry.StrideValue == IntPtr.Zero)
            {
                lastOutcome = CaptureOutcome.Error;
                return null;
            }
            // DXGI_OUTDUPL_FRAME_INFO: LastPresentTime at 0, AccumulatedFrames at 16,
            // PointerShapeBufferSize at 44.
            byte* frameInfo = stackalloc byte[48];
            int hr = DxgiNative.AcquireNextFrame(entry.StrideValue, AcquireTimeoutMs, frameInfo, out IntPtr resource);
            if (hr == DxgiNative.WaitTimeout)
            {
                lastOutcome = CaptureOutcome.Timeout;
                return null;
            }
            if (hr < 0)
            {
                // A mode change or a secure desktop invalidates the duplication; the next capture
                // uses a new one.
                if (hr == DxgiNative.AccessLost)
                {
                    ResetDuplication(entry);
                }
                lastOutcome = CaptureOutcome.Error;
                return null;
            }
            try
            {
                lastAccumulated = *(uint*)(frameInfo + 16);
                // Frames the desktop presented since the last capture that were never delivered.
                if (lastAccumulated > 1u)
                {
                    discarded = discarded + (lastAccumulated - 1u);
                }
                ReadPointerShape(entry, *(uint*)(frameInfo + 44));
                if (*(long*)frameInfo == 0L)
                {
                    lastOutcome = CaptureOutcome.CursorOnly;
                    return null;
                }
                Guid textureGuid = DxgiNative.Texture2DGuid;
                FSharpOption<IntPtr> texture = DxgiNative.TryQueryInterface(resource, ref textureGuid);
                if (texture == null)
                {
                    lastOutcome = CaptureOutcome.Error;
                    return null;
                }
                IntPtr staging;
                try
                {
                    staging = (region == null) ? GetStagingTexture(entry, texture.Value) : GetRegionTexture(entry, texture.Value, region.Value);
                }
                finally
                {
                    DxgiNative.Release(texture.Value);
                }
                Size size = (region == null) ? entry.ScreenInfo.Bounds.Size : region.Value.Size;
                FSharpOption<Mat> mat = (staging == IntPtr.Zero) ? null : ReadTexture(entry.ResourceHandle, staging, size);
                lastOutcome = (mat == null) ? CaptureOutcome.Error : CaptureOutcome.Frame;
                return mat;
            }
            finally
            {
                DxgiNative.Release(resource);
                DxgiNative.ReleaseFrame(entry.StrideValue);
            }
        }

        /// Copies a mapped BGRA staging texture row by row into a new Mat.
        private static unsafe FSharpOption<Mat> ReadTexture(IntPtr context, IntPtr staging, Size size)
        {
            FSharpOption<Tuple<IntPtr, int>> mapped = DxgiNative.TryMapRead(context, staging);
            if (mapped == null)
            {
                return null;
            }
            try
            {
                Mat mat = new Mat(size.Height, size.Width, DepthType.Cv8U, 4);
                for (int row = 0; row < size.Height; row++)
                {
                    Buffer.MemoryCopy((byte*)mapped.Value.Item1 + (long)row * mapped.Value.Item2, (byte*)mat.DataPointer + (long)row * mat.Step, mat.Step, size.Width * 4);
                }
                return FSharpOption<Mat>.Some(mat);
            }
            finally
            {
                DxgiNative.Unmap(context, staging);
            }
        }
    }
}
