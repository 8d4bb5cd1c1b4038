// ApiTypes.ProcessMetric lacked its comparison, equality and hash members (CS0535); they go over
// the record's fields in declaration order with F#'s generic comparison, equality and hash.
using System;
using System.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class ApiTypes
  {
    public sealed partial class ProcessMetric
    {
      public int CompareTo(ProcessMetric obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

      public int CompareTo(object obj) => CompareTo((ProcessMetric)obj);

      public int CompareTo(object obj, IComparer comp)
      {
          ProcessMetric other = (ProcessMetric)obj;
          if (other == null)
              return 1;
          int r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, Id, other.Id);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, Timestamp, other.Timestamp);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, ProcessIds, other.ProcessIds);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, ProcessName, other.ProcessName);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, ProcessPath, other.ProcessPath);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, ProcessPublisher, other.ProcessPublisher);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, ProcessVersion, other.ProcessVersion);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, ProcessIcon, other.ProcessIcon);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, ProcessArchitecture, other.ProcessArchitecture);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, ParentProcessId, other.ParentProcessId);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, ParentProcessName, other.ParentProcessName);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, GpuAdapter, other.GpuAdapter);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, GpuAdapterKind, other.GpuAdapterKind);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, HostedService, other.HostedService);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, ProcessorCount, other.ProcessorCount);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, WindowSeconds, other.WindowSeconds);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, CoverageSeconds, other.CoverageSeconds);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, CpuMeasuredSeconds, other.CpuMeasuredSeconds);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, CpuCoreSeconds, other.CpuCoreSeconds);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, MemoryByteSeconds, other.MemoryByteSeconds);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, MemoryPeakBytes, other.MemoryPeakBytes);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, GpuPercentSeconds, other.GpuPercentSeconds);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, GpuMemoryByteSeconds, other.GpuMemoryByteSeconds);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, HandleSeconds, other.HandleSeconds);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, ThreadSeconds, other.ThreadSeconds);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, DiskReadBytes, other.DiskReadBytes);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, DiskWriteBytes, other.DiskWriteBytes);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, NetworkSentBytes, other.NetworkSentBytes);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, NetworkReceivedBytes, other.NetworkReceivedBytes);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, HangCount, other.HangCount);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, CrashCount, other.CrashCount);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, LimitCount, other.LimitCount);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, StartTime, other.StartTime);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, IsForeground, other.IsForeground);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, ForegroundDurationSeconds, other.ForegroundDurationSeconds);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, CpuSampleQuality, other.CpuSampleQuality);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, UncollectedMetrics, other.UncollectedMetrics);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, FrametimeSumMs, other.FrametimeSumMs);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, CpuFrametimeSumMs, other.CpuFrametimeSumMs);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, GpuFrametimeSumMs, other.GpuFrametimeSumMs);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, CpuWaitSumMs, other.CpuWaitSumMs);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, GpuWaitSumMs, other.GpuWaitSumMs);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, GpuBusySumMs, other.GpuBusySumMs);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, GpuLatencySumMs, other.GpuLatencySumMs);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, DisplayLatencySumMs, other.DisplayLatencySumMs);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, AnimationErrorSumMs, other.AnimationErrorSumMs);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, InputLatencySumMs, other.InputLatencySumMs);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, FrameCount, other.FrameCount);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, UserInputDelayMs, other.UserInputDelayMs);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, DeviceUserInputDelayMs, other.DeviceUserInputDelayMs);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, IdleGapCount, other.IdleGapCount);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, FrametimeMaxMs, other.FrametimeMaxMs);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, Hitch50Count, other.Hitch50Count);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, Hitch100Count, other.Hitch100Count);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, InputFrameCount, other.InputFrameCount);
          if (r != 0)
              return r;
          r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, InputLatencyMaxMs, other.InputLatencyMaxMs);
          if (r != 0)
              return r;
          return 0;
      }

      public int GetHashCode(IEqualityComparer comp)
      {
          int h = 0;
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, InputLatencyMaxMs) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, InputFrameCount) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, Hitch100Count) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, Hitch50Count) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, FrametimeMaxMs) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, IdleGapCount) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, DeviceUserInputDelayMs) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, UserInputDelayMs) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, FrameCount) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, InputLatencySumMs) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, AnimationErrorSumMs) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, DisplayLatencySumMs) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, GpuLatencySumMs) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, GpuBusySumMs) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, GpuWaitSumMs) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, CpuWaitSumMs) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, GpuFrametimeSumMs) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, CpuFrametimeSumMs) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, FrametimeSumMs) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, UncollectedMetrics) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, CpuSampleQuality) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ForegroundDurationSeconds) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, IsForeground) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, StartTime) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, LimitCount) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, CrashCount) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, HangCount) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, NetworkReceivedBytes) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, NetworkSentBytes) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, DiskWriteBytes) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, DiskReadBytes) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ThreadSeconds) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, HandleSeconds) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, GpuMemoryByteSeconds) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, GpuPercentSeconds) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, MemoryPeakBytes) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, MemoryByteSeconds) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, CpuCoreSeconds) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, CpuMeasuredSeconds) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, CoverageSeconds) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, WindowSeconds) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ProcessorCount) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, HostedService) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, GpuAdapterKind) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, GpuAdapter) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ParentProcessName) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ParentProcessId) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ProcessArchitecture) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ProcessIcon) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ProcessVersion) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ProcessPublisher) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ProcessPath) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ProcessName) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ProcessIds) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, Timestamp) + ((h << 6) + (h >> 2)));
          h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, Id) + ((h << 6) + (h >> 2)));
          return h;
      }

      public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      public bool Equals(ProcessMetric obj, IEqualityComparer comp) =>
          obj != null
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, Id, obj.Id)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, Timestamp, obj.Timestamp)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ProcessIds, obj.ProcessIds)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ProcessName, obj.ProcessName)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ProcessPath, obj.ProcessPath)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ProcessPublisher, obj.ProcessPublisher)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ProcessVersion, obj.ProcessVersion)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ProcessIcon, obj.ProcessIcon)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ProcessArchitecture, obj.ProcessArchitecture)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ParentProcessId, obj.ParentProcessId)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ParentProcessName, obj.ParentProcessName)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, GpuAdapter, obj.GpuAdapter)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, GpuAdapterKind, obj.GpuAdapterKind)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, HostedService, obj.HostedService)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ProcessorCount, obj.ProcessorCount)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, WindowSeconds, obj.WindowSeconds)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, CoverageSeconds, obj.CoverageSeconds)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, CpuMeasuredSeconds, obj.CpuMeasuredSeconds)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, CpuCoreSeconds, obj.CpuCoreSeconds)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, MemoryByteSeconds, obj.MemoryByteSeconds)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, MemoryPeakBytes, obj.MemoryPeakBytes)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, GpuPercentSeconds, obj.GpuPercentSeconds)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, GpuMemoryByteSeconds, obj.GpuMemoryByteSeconds)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, HandleSeconds, obj.HandleSeconds)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ThreadSeconds, obj.ThreadSeconds)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, DiskReadBytes, obj.DiskReadBytes)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, DiskWriteBytes, obj.DiskWriteBytes)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, NetworkSentBytes, obj.NetworkSentBytes)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, NetworkReceivedBytes, obj.NetworkReceivedBytes)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, HangCount, obj.HangCount)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, CrashCount, obj.CrashCount)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, LimitCount, obj.LimitCount)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, StartTime, obj.StartTime)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, IsForeground, obj.IsForeground)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ForegroundDurationSeconds, obj.ForegroundDurationSeconds)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, CpuSampleQuality, obj.CpuSampleQuality)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, UncollectedMetrics, obj.UncollectedMetrics)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, FrametimeSumMs, obj.FrametimeSumMs)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, CpuFrametimeSumMs, obj.CpuFrametimeSumMs)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, GpuFrametimeSumMs, obj.GpuFrametimeSumMs)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, CpuWaitSumMs, obj.CpuWaitSumMs)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, GpuWaitSumMs, obj.GpuWaitSumMs)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, GpuBusySumMs, obj.GpuBusySumMs)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, GpuLatencySumMs, obj.GpuLatencySumMs)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, DisplayLatencySumMs, obj.DisplayLatencySumMs)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, AnimationErrorSumMs, obj.AnimationErrorSumMs)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, InputLatencySumMs, obj.InputLatencySumMs)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, FrameCount, obj.FrameCount)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, UserInputDelayMs, obj.UserInputDelayMs)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, DeviceUserInputDelayMs, obj.DeviceUserInputDelayMs)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, IdleGapCount, obj.IdleGapCount)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, FrametimeMaxMs, obj.FrametimeMaxMs)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, Hitch50Count, obj.Hitch50Count)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, Hitch100Count, obj.Hitch100Count)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, InputFrameCount, obj.InputFrameCount)
          && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, InputLatencyMaxMs, obj.InputLatencyMaxMs);

      public bool Equals(object obj, IEqualityComparer comp) => obj is ProcessMetric other && Equals(other, comp);

      public bool Equals(ProcessMetric obj) =>
          obj != null
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(Id, obj.Id)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(Timestamp, obj.Timestamp)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(ProcessIds, obj.ProcessIds)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(ProcessName, obj.ProcessName)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(ProcessPath, obj.ProcessPath)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(ProcessPublisher, obj.ProcessPublisher)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(ProcessVersion, obj.ProcessVersion)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(ProcessIcon, obj.ProcessIcon)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(ProcessArchitecture, obj.ProcessArchitecture)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(ParentProcessId, obj.ParentProcessId)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(ParentProcessName, obj.ParentProcessName)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(GpuAdapter, obj.GpuAdapter)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(GpuAdapterKind, obj.GpuAdapterKind)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(HostedService, obj.HostedService)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(ProcessorCount, obj.ProcessorCount)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(WindowSeconds, obj.WindowSeconds)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(CoverageSeconds, obj.CoverageSeconds)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(CpuMeasuredSeconds, obj.CpuMeasuredSeconds)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(CpuCoreSeconds, obj.CpuCoreSeconds)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(MemoryByteSeconds, obj.MemoryByteSeconds)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(MemoryPeakBytes, obj.MemoryPeakBytes)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(GpuPercentSeconds, obj.GpuPercentSeconds)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(GpuMemoryByteSeconds, obj.GpuMemoryByteSeconds)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(HandleSeconds, obj.HandleSeconds)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(ThreadSeconds, obj.ThreadSeconds)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(DiskReadBytes, obj.DiskReadBytes)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(DiskWriteBytes, obj.DiskWriteBytes)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(NetworkSentBytes, obj.NetworkSentBytes)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(NetworkReceivedBytes, obj.NetworkReceivedBytes)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(HangCount, obj.HangCount)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(CrashCount, obj.CrashCount)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(LimitCount, obj.LimitCount)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(StartTime, obj.StartTime)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(IsForeground, obj.IsForeground)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(ForegroundDurationSeconds, obj.ForegroundDurationSeconds)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(CpuSampleQuality, obj.CpuSampleQuality)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(UncollectedMetrics, obj.UncollectedMetrics)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(FrametimeSumMs, obj.FrametimeSumMs)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(CpuFrametimeSumMs, obj.CpuFrametimeSumMs)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(GpuFrametimeSumMs, obj.GpuFrametimeSumMs)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(CpuWaitSumMs, obj.CpuWaitSumMs)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(GpuWaitSumMs, obj.GpuWaitSumMs)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(GpuBusySumMs, obj.GpuBusySumMs)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(GpuLatencySumMs, obj.GpuLatencySumMs)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(DisplayLatencySumMs, obj.DisplayLatencySumMs)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(AnimationErrorSumMs, obj.AnimationErrorSumMs)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(InputLatencySumMs, obj.InputLatencySumMs)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(FrameCount, obj.FrameCount)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(UserInputDelayMs, obj.UserInputDelayMs)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(DeviceUserInputDelayMs, obj.DeviceUserInputDelayMs)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(IdleGapCount, obj.IdleGapCount)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(FrametimeMaxMs, obj.FrametimeMaxMs)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(Hitch50Count, obj.Hitch50Count)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(Hitch100Count, obj.Hitch100Count)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(InputFrameCount, obj.InputFrameCount)
          && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(InputLatencyMaxMs, obj.InputLatencyMaxMs);

      public override bool Equals(object obj) => obj is ProcessMetric other && Equals(other);
    }
  }
}
