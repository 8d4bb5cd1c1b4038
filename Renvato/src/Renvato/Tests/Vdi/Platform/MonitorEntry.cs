using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using FSharpx.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Renvato.Protocol;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;

namespace Renvato.Tests.Vdi.Platform;

[Serializable]
[CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
internal sealed partial class MonitorEntry : IEquatable<MonitorEntry>, IStructuralEquatable
{
  /// <summary>
  /// Record holding one monitor's description, the native handles captured for it, and the frame
  /// size. The last five handle fields and the frame size can be replaced after construction.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal MonitorInfo ScreenInfo;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal IntPtr TextureHandle;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal IntPtr ResourceHandle;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal IntPtr MappingHandle;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal IntPtr OffsetValue;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal IntPtr StrideValue;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal IntPtr FlagValues;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal IntPtr TokenValue;

  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal Size DimensionsValue;

  /// <summary>
  /// The constructor parameter names do not match the fields they fill. Parameters map by position:
  /// device_ctx goes to TextureHandle, mem_dc to ResourceHandle, and so on, through off_screen_bits
  /// to TokenValue.
  /// </summary>
  [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MonitorEntry))]
  internal MonitorEntry(MonitorInfo info, IntPtr device_ctx, IntPtr mem_dc, IntPtr font, IntPtr bitmap, IntPtr old_bitmap, IntPtr font_handle, IntPtr off_screen_bits, Size frame_size)
  {
    ScreenInfo = info;
    TextureHandle = device_ctx;
    ResourceHandle = mem_dc;
    MappingHandle = font;
    OffsetValue = bitmap;
    StrideValue = old_bitmap;
    FlagValues = font_handle;
    TokenValue = off_screen_bits;
    DimensionsValue = frame_size;
  }

  [CompilationMapping(SourceConstructFlags.Field, 0)]
  internal MonitorInfo Screen
  {
    [DebuggerNonUserCode]
    get
    {
      return ScreenInfo;
    }
  }

  [CompilationMapping(SourceConstructFlags.Field, 1)]
  internal IntPtr Texture
  {
    [DebuggerNonUserCode]
    get
    {
      return TextureHandle;
    }
  }

  [CompilationMapping(SourceConstructFlags.Field, 2)]
  internal IntPtr Resource
  {
    [DebuggerNonUserCode]
    get
    {
      return ResourceHandle;
    }
  }

  [CompilationMapping(SourceConstructFlags.Field, 3)]
  internal IntPtr Mapping
  {
    [DebuggerNonUserCode]
    get
    {
      return MappingHandle;
    }
  }

  [CompilationMapping(SourceConstructFlags.Field, 4)]
  internal IntPtr Offset
  {
    [DebuggerNonUserCode]
    get
    {
      return OffsetValue;
    }
    // Offset, Stride, Flags, Token and Dimensions are mutable. Changing them after the entry has
    // been put in a hashed collection alters its hash.
    [DebuggerNonUserCode]
    set
    {
      OffsetValue = value;
    }
  }

  [CompilationMapping(SourceConstructFlags.Field, 5)]
  internal IntPtr Stride
  {
    [DebuggerNonUserCode]
    get
    {
      return StrideValue;
    }
    [DebuggerNonUserCode]
    set
    {
      StrideValue = value;
    }
  }

  [CompilationMapping(SourceConstructFlags.Field, 6)]
  internal IntPtr Flags
  {
    [DebuggerNonUserCode]
    get
    {
      return FlagValues;
    }
    [DebuggerNonUserCode]
    set
    {
      FlagValues = value;
    }
  }

  [CompilationMapping(SourceConstructFlags.Field, 7)]
  internal IntPtr Token
  {
    [DebuggerNonUserCode]
    get
    {
      return TokenValue;
    }
    [DebuggerNonUserCode]
    set
    {
      TokenValue = value;
    }
  }

  [CompilationMapping(SourceConstructFlags.Field, 8)]
  internal Size Dimensions
  {
    [DebuggerNonUserCode]
    get
    {
      return DimensionsValue;
    }
    [DebuggerNonUserCode]
    set
    {
      DimensionsValue = value;
    }
  }

  /// <summary>
  /// The format text comes from a resource lookup keyed by a fixed id. MonitorInfo uses the same
  /// id.
  /// </summary>
  public override string ToString()
  {
    return PrintFormatToString<FSharpFunc<MonitorEntry, string>>(new PrintfFormat<FSharpFunc<MonitorEntry, string>, Unit, string, string, MonitorEntry>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
  }

  /// <summary>
  /// Hashing and equality are delegated to MonitorEntryEquality, so the fields taking part are
  /// defined there.
  /// </summary>
  public int GetHashCode(IEqualityComparer a)
  {
    if (this != null)
    {
      return MonitorEntryEquality.GetEntryHashCode(a, this, null);
    }
    return 0;
  }

  public override sealed int GetHashCode()
  {
    return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
  }

  internal bool EqualsWithComparer(MonitorEntry a, IEqualityComparer b)
  {
    if (this != null)
    {
      if (a != null)
      {
        return MonitorEntryEquality.AreEntriesEqual(this, a, b, null);
      }
      return false;
    }
    return a == null;
  }

  /// <summary>
  /// A non-MonitorEntry argument, including null, gives false.
  /// </summary>
  public bool Equals(object a, IEqualityComparer b)
  {
    MonitorEntry monitorEntry = a as MonitorEntry;
    if (monitorEntry != null)
    {
      return EqualsWithComparer(monitorEntry, b);
    }
    return false;
  }

  public bool Equals(MonitorEntry a)
  {
    if (this != null)
    {
      return MonitorEntryEquality.AreEntriesEqualDefault(this, a, null);
    }
    return a == null;
  }

  public override sealed bool Equals(object a)
  {
    MonitorEntry monitorEntry = a as MonitorEntry;
    if (monitorEntry != null)
    {
      return Equals(monitorEntry);
    }
    return false;
  }
}
