using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Renvato.Tests.Vdi.Platform;

/// <summary>
/// DXGI Desktop Duplication and D3D11 calls used by WindowsScreenCapture (written from its calls).
/// COM methods are reached through the object's vtable slot; every method returns an HRESULT
/// except the device-context ones. Windows only.
/// </summary>
internal static unsafe class DxgiNative
{
  [DllImport("dxgi.dll")]
  private static extern int CreateDXGIFactory1(ref Guid riid, out IntPtr factory);

  [DllImport("d3d11.dll")]
  private static extern int D3D11CreateDevice(IntPtr adapter, int driverType, IntPtr software, uint flags, IntPtr featureLevels, uint featureLevelCount, uint sdkVersion, out IntPtr device, IntPtr featureLevel, out IntPtr immediateContext);

  /// <summary>IID of IDXGIOutput1, the output interface that can duplicate its desktop.</summary>
  internal static Guid DeviceGuid = new Guid("00cddea8-939b-4b83-a340-a685226666cc");

  internal static Guid Texture2DGuid = new Guid("6f15aaf2-d208-4e89-9ab4-489535d34f9c");

  private static Guid Factory1Guid = new Guid("770aae78-f26f-4dba-a829-253c83d1b387");

  internal const int WaitTimeout = unchecked((int)0x887A0027);

  internal const int AccessLost = unchecked((int)0x887A0026);

  private static void* Slot(IntPtr obj, int index)
  {
    return (*(void***)obj)[index];
  }

  private static FSharpOption<IntPtr> FromResult(int hr, IntPtr result)
  {
    if (hr < 0 || result == IntPtr.Zero)
    {
      return null;
    }
    return FSharpOption<IntPtr>.Some(result);
  }

  /// <summary>Releases a COM object; a zero handle is skipped.</summary>
  internal static void Release(IntPtr obj)
  {
    if (obj != IntPtr.Zero)
    {
      ((delegate* unmanaged[Stdcall]<IntPtr, uint>)Slot(obj, 2))(obj);
    }
  }

  internal static FSharpOption<IntPtr> TryQueryInterface(IntPtr obj, ref Guid iid)
  {
    if (obj == IntPtr.Zero)
    {
      return null;
    }
    IntPtr result = IntPtr.Zero;
    fixed (Guid* riid = &iid)
    {
      int hr = ((delegate* unmanaged[Stdcall]<IntPtr, Guid*, IntPtr*, int>)Slot(obj, 0))(obj, riid, &result);
      return FromResult(hr, result);
    }
  }

  /// <summary>None also where DXGI does not exist (not Windows): the capture then has no monitors.</summary>
  internal static FSharpOption<IntPtr> TryCreateFactory()
  {
    try
    {
      int hr = CreateDXGIFactory1(ref Factory1Guid, out IntPtr factory);
      return FromResult(hr, factory);
    }
    catch (DllNotFoundException)
    {
      return null;
    }
  }

  /// <summary>IDXGIFactory1::EnumAdapters1; None past the last adapter.</summary>
  internal static FSharpOption<IntPtr> TryEnumAdapter(IntPtr factory, uint index)
  {
    IntPtr adapter = IntPtr.Zero;
    int hr = ((delegate* unmanaged[Stdcall]<IntPtr, uint, IntPtr*, int>)Slot(factory, 12))(factory, index, &adapter);
    return FromResult(hr, adapter);
  }

  /// <summary>IDXGIAdapter::EnumOutputs; None past the last output.</summary>
  internal static FSharpOption<IntPtr> TryEnumOutput(IntPtr adapter, uint index)
  {
    IntPtr output = IntPtr.Zero;
    int hr = ((delegate* unmanaged[Stdcall]<IntPtr, uint, IntPtr*, int>)Slot(adapter, 7))(adapter, index, &output);
    return FromResult(hr, output);
  }

  /// <summary>A D3D11 device and its immediate context on the adapter.</summary>
  internal static FSharpOption<Tuple<IntPtr, IntPtr>> TryCreateDevice(IntPtr adapter)
  {
    // Driver type UNKNOWN is required when an adapter is given; 7 is D3D11_SDK_VERSION.
    int hr = D3D11CreateDevice(adapter, 0, IntPtr.Zero, 0u, IntPtr.Zero, 0u, 7u, out IntPtr device, IntPtr.Zero, out IntPtr context);
    if (hr < 0 || device == IntPtr.Zero)
    {
      return null;
    }
    return FSharpOption<Tuple<IntPtr, IntPtr>>.Some(new Tuple<IntPtr, IntPtr>(device, context));
  }

  /// <summary>IDXGIOutput::GetDesc: device name, desktop rectangle and whether it is attached.</summary>
  internal static FSharpOption<Tuple<string, Rectangle, bool>> TryGetOutputDesc(IntPtr output)
  {
    // DXGI_OUTPUT_DESC: WCHAR[32] name, RECT, BOOL attached, rotation, HMONITOR (96 bytes).
    byte* desc = stackalloc byte[96];
    int hr = ((delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)Slot(output, 7))(output, desc);
    if (hr < 0)
    {
      return null;
    }
    string name = new string((char*)desc).TrimEnd('\0');
    int* rect = (int*)(desc + 64);
    Rectangle bounds = Rectangle.FromLTRB(rect[0], rect[1], rect[2], rect[3]);
    return FSharpOption<Tuple<string, Rectangle, bool>>.Some(new Tuple<string, Rectangle, bool>(name, bounds, *(int*)(desc + 80) != 0));
  }

  /// <summary>IDXGIOutput1::DuplicateOutput for the device.</summary>
  internal static FSharpOption<IntPtr> TryOpenSharedResource(IntPtr output1, IntPtr device)
  {
    IntPtr duplication = IntPtr.Zero;
    int hr = ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)Slot(output1, 22))(output1, device, &duplication);
    return FromResult(hr, duplication);
  }

  /// <summary>
  /// IDXGIOutputDuplication::AcquireNextFrame. frameInfo receives DXGI_OUTDUPL_FRAME_INFO (48
  /// bytes); the desktop resource is returned on success.
  /// </summary>
  internal static int AcquireNextFrame(IntPtr duplication, uint timeoutMs, byte* frameInfo, out IntPtr resource)
  {
    IntPtr result = IntPtr.Zero;
    int hr = ((delegate* unmanaged[Stdcall]<IntPtr, uint, byte*, IntPtr*, int>)Slot(duplication, 8))(duplication, timeoutMs, frameInfo, &result);
    resource = result;
    return hr;
  }

  internal static int ReleaseFrame(IntPtr duplication)
  {
    return ((delegate* unmanaged[Stdcall]<IntPtr, int>)Slot(duplication, 14))(duplication);
  }

  /// <summary>
  /// IDXGIOutputDuplication::GetFramePointerShape: the HRESULT and the buffer size the shape needs.
  /// </summary>
  internal static Tuple<int, uint> TryGetFrameStatistics(IntPtr duplication, IntPtr buffer, uint bufferSize, IntPtr shapeInfo)
  {
    uint required = 0u;
    int hr = ((delegate* unmanaged[Stdcall]<IntPtr, uint, IntPtr, uint*, IntPtr, int>)Slot(duplication, 11))(duplication, bufferSize, buffer, &required, shapeInfo);
    return new Tuple<int, uint>(hr, required);
  }

  /// <summary>ID3D11Device::CreateTexture2D: a CPU-readable BGRA staging texture.</summary>
  internal static FSharpOption<IntPtr> TryCreateTexture2D(IntPtr device, int width, int height)
  {
    // D3D11_TEXTURE2D_DESC: width, height, 1 mip, 1 slice, B8G8R8A8_UNORM (87), 1 sample,
    // USAGE_STAGING (3), no bind flags, CPU_ACCESS_READ, no misc flags.
    uint* desc = stackalloc uint[11] { (uint)width, (uint)height, 1u, 1u, 87u, 1u, 0u, 3u, 0u, 0x20000u, 0u };
    IntPtr texture = IntPtr.Zero;
    int hr = ((delegate* unmanaged[Stdcall]<IntPtr, uint*, IntPtr, IntPtr*, int>)Slot(device, 5))(device, desc, IntPtr.Zero, &texture);
    return FromResult(hr, texture);
  }

  /// <summary>ID3D11DeviceContext::CopyResource(destination, source).</summary>
  internal static void CopyResourceTo(IntPtr context, IntPtr destination, IntPtr source)
  {
    ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, void>)Slot(context, 47))(context, destination, source);
  }

  /// <summary>ID3D11DeviceContext::CopySubresourceRegion: the region of source to the origin of destination.</summary>
  internal static void CopySubresourceRegion(IntPtr context, IntPtr destination, IntPtr source, Rectangle region)
  {
    // D3D11_BOX: left, top, front, right, bottom, back.
    uint* box = stackalloc uint[6] { (uint)region.Left, (uint)region.Top, 0u, (uint)region.Right, (uint)region.Bottom, 1u };
    ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, uint, uint, uint, uint, IntPtr, uint, uint*, void>)Slot(context, 46))(context, destination, 0u, 0u, 0u, 0u, source, 0u, box);
  }

  /// <summary>ID3D11DeviceContext::Map for reading: the data pointer and row pitch.</summary>
  internal static FSharpOption<Tuple<IntPtr, int>> TryMapRead(IntPtr context, IntPtr texture)
  {
    // D3D11_MAPPED_SUBRESOURCE: pData, RowPitch, DepthPitch; D3D11_MAP_READ is 1.
    byte* mapped = stackalloc byte[16];
    int hr = ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, uint, int, uint, byte*, int>)Slot(context, 14))(context, texture, 0u, 1, 0u, mapped);
    if (hr < 0)
    {
      return null;
    }
    return FSharpOption<Tuple<IntPtr, int>>.Some(new Tuple<IntPtr, int>(*(IntPtr*)mapped, *(int*)(mapped + 8)));
  }

  internal static void Unmap(IntPtr context, IntPtr texture)
  {
    ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, uint, void>)Slot(context, 15))(context, texture, 0u);
  }
}
