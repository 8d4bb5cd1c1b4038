using System;
using System.Runtime.CompilerServices;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using Hopac;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;

namespace Renvato.Tests.Vdi.Platform;

/// <summary>
/// Common contract for screen-capture backends. Frames are addressed by an integer argument, and an
/// empty option means no frame was produced. The counters default to zero with a Frame outcome, so
/// backends that do not track them report nothing.
/// </summary>
[Serializable]
[AbstractClass]
[CompilationMapping(SourceConstructFlags.ObjectType)]
public abstract class ScreenCapture : IDisposable
{
  public abstract MonitorInfo[] GetMonitors();

  public abstract FSharpOption<Mat> CaptureFrame(int p0);

  public abstract FSharpOption<Mat> CaptureFrameRaw(int p0);

  public abstract void Dispose();

  public virtual long DiscardedFrames
  {
    get
    {
      return 0L;
    }
  }

  public virtual uint LastAccumulatedFrames
  {
    get
    {
      return 0u;
    }
  }

  public virtual CaptureOutcome LastCaptureOutcome
  {
    get
    {
      return CaptureOutcome.Frame;
    }
  }

  public virtual long PointerShapeReads
  {
    get
    {
      return 0L;
    }
  }

  public virtual long PointerShapeFailures
  {
    get
    {
      return 0L;
    }
  }

  /// <summary>
  /// The explicit interface implementation forwards to the abstract Dispose, so `using` reaches the
  /// backend's cleanup.
  /// </summary>
  void IDisposable.Dispose()
  {
    Dispose();
  }
}
