/*
 * Defines ProcessMetric, an immutable per-process record of identifying strings and numeric
 * measurements, and the equality methods of ProcessInstance. A ProcessMetric receives every value
 * once, through its single constructor, which assigns each argument straight to an internal field.
 * Lowercase public getters expose the first thirty-nine fields read-only. CompilationMapping
 * attributes mark the type as an F# record and number those getters in constructor order, which F#
 * reflection relies on. ProcessInstance equality compares seven identity fields in a fixed order
 * and stops at the first mismatch, and its object overload routes through that typed comparison.
 */
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Renvato
{
  public static partial class ApiTypes
  {

    [CompilationMapping(SourceConstructFlags.RecordType)]
    [Serializable]
    public sealed partial class ProcessMetric : IEquatable<ProcessMetric>, IStructuralEquatable, IComparable<ProcessMetric>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Backing store for id, set only by the constructor. DebuggerBrowsable Never hides it in
      /// debugger views so each value appears once, under its getter. Being internal, it can still
      /// be read directly by other code in the assembly.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string Id;

      /// <summary>
      /// Field index 0 puts id first among the record fields. Indices must stay consecutive and
      /// match the constructor's parameter order, because F# reflection orders record fields by
      /// this number when reading or rebuilding a record.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public string id
      {
        // DebuggerNonUserCode makes the debugger step over this trivial getter instead of stopping
        // inside it.
        [DebuggerNonUserCode]
        get { return this.Id; }
      }

      /// <summary>
      /// The timestamp is kept as a string exactly as passed in. Nothing here parses or checks its
      /// format, so ordering or comparing by time needs parsing elsewhere.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string Timestamp;

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public string timestamp
      {
        [DebuggerNonUserCode]
        get { return this.Timestamp; }
      }

      /// <summary>
      /// The process id array is stored by reference, not copied. A caller who later writes into
      /// the array they passed changes what every holder of this record sees.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int[] ProcessIds;

      /// <summary>
      /// The getter hands out the same array instance rather than a copy, so the record is
      /// read-only only at the field level, not in its contents.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public int[] process_ids
      {
        [DebuggerNonUserCode]
        get { return this.ProcessIds; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string ProcessName;

      /// <summary>
      /// Name, path, publisher, version, icon and architecture are independent strings. Any of them
      /// may be null or empty, since the constructor accepts whatever it is given.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public string process_name
      {
        [DebuggerNonUserCode]
        get { return this.ProcessName; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string ProcessPath;

      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public string process_path
      {
        [DebuggerNonUserCode]
        get { return this.ProcessPath; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string ProcessPublisher;

      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public string process_publisher
      {
        [DebuggerNonUserCode]
        get { return this.ProcessPublisher; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string ProcessVersion;

      [CompilationMapping(SourceConstructFlags.Field, 6)]
      public string process_version
      {
        [DebuggerNonUserCode]
        get { return this.ProcessVersion; }
      }

      /// <summary>
      /// The icon is held as an opaque string. Nothing in this type interprets or validates its
      /// content.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string ProcessIcon;

      [CompilationMapping(SourceConstructFlags.Field, 7)]
      public string process_icon
      {
        [DebuggerNonUserCode]
        get { return this.ProcessIcon; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string ProcessArchitecture;

      [CompilationMapping(SourceConstructFlags.Field, 8)]
      public string process_architecture
      {
        [DebuggerNonUserCode]
        get { return this.ProcessArchitecture; }
      }

      /// <summary>
      /// The parent id is a plain int with no null state. A missing parent therefore has to be
      /// signalled by some ordinary number chosen by the code that builds the record.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int ParentProcessId;

      [CompilationMapping(SourceConstructFlags.Field, 9)]
      public int parent_process_id
      {
        [DebuggerNonUserCode]
        get { return this.ParentProcessId; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string ParentProcessName;

      [CompilationMapping(SourceConstructFlags.Field, 10)]
      public string parent_process_name
      {
        [DebuggerNonUserCode]
        get { return this.ParentProcessName; }
      }

      /// <summary>
      /// GPU adapter fields are free strings, like the process fields. No link between gpu_adapter
      /// and gpu_adapter_kind is enforced here.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string GpuAdapter;

      [CompilationMapping(SourceConstructFlags.Field, 11)]
      public string gpu_adapter
      {
        [DebuggerNonUserCode]
        get { return this.GpuAdapter; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string GpuAdapterKind;

      [CompilationMapping(SourceConstructFlags.Field, 12)]
      public string gpu_adapter_kind
      {
        [DebuggerNonUserCode]
        get { return this.GpuAdapterKind; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string HostedService;

      [CompilationMapping(SourceConstructFlags.Field, 13)]
      public string hosted_service
      {
        [DebuggerNonUserCode]
        get { return this.HostedService; }
      }

      /// <summary>
      /// From here most measurements are doubles, even count-like ones such as processor_count.
      /// They can hold fractions, NaN or negative values, because nothing in this type rounds or
      /// range-checks them.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double ProcessorCount;

      [CompilationMapping(SourceConstructFlags.Field, 14)]
      public double processor_count
      {
        [DebuggerNonUserCode]
        get { return this.ProcessorCount; }
      }

      /// <summary>
      /// WindowSeconds and CoverageSeconds are stored independently. The type does not require
      /// coverage to stay within the window.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double WindowSeconds;

      [CompilationMapping(SourceConstructFlags.Field, 15)]
      public double window_seconds
      {
        [DebuggerNonUserCode]
        get { return this.WindowSeconds; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double CoverageSeconds;

      [CompilationMapping(SourceConstructFlags.Field, 16)]
      public double coverage_seconds
      {
        [DebuggerNonUserCode]
        get { return this.CoverageSeconds; }
      }

      /// <summary>
      /// The CPU values are separate inputs. No ratio between them is derived or stored, so any
      /// per-core or percentage figure must be computed by the reader.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double CpuMeasuredSeconds;

      [CompilationMapping(SourceConstructFlags.Field, 17)]
      public double cpu_measured_seconds
      {
        [DebuggerNonUserCode]
        get { return this.CpuMeasuredSeconds; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double CpuCoreSeconds;

      [CompilationMapping(SourceConstructFlags.Field, 18)]
      public double cpu_core_seconds
      {
        [DebuggerNonUserCode]
        get { return this.CpuCoreSeconds; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double MemoryByteSeconds;

      [CompilationMapping(SourceConstructFlags.Field, 19)]
      public double memory_byte_seconds
      {
        [DebuggerNonUserCode]
        get { return this.MemoryByteSeconds; }
      }

      /// <summary>
      /// The memory peak is a double rather than a long. Very large byte counts keep their
      /// magnitude but can lose exact integer precision beyond 2^53.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double MemoryPeakBytes;

      [CompilationMapping(SourceConstructFlags.Field, 20)]
      public double memory_peak_bytes
      {
        [DebuggerNonUserCode]
        get { return this.MemoryPeakBytes; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double GpuPercentSeconds;

      [CompilationMapping(SourceConstructFlags.Field, 21)]
      public double gpu_percent_seconds
      {
        [DebuggerNonUserCode]
        get { return this.GpuPercentSeconds; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double GpuMemoryByteSeconds;

      [CompilationMapping(SourceConstructFlags.Field, 22)]
      public double gpu_memory_byte_seconds
      {
        [DebuggerNonUserCode]
        get { return this.GpuMemoryByteSeconds; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double HandleSeconds;

      [CompilationMapping(SourceConstructFlags.Field, 23)]
      public double handle_seconds
      {
        [DebuggerNonUserCode]
        get { return this.HandleSeconds; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double ThreadSeconds;

      [CompilationMapping(SourceConstructFlags.Field, 24)]
      public double thread_seconds
      {
        [DebuggerNonUserCode]
        get { return this.ThreadSeconds; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double DiskReadBytes;

      [CompilationMapping(SourceConstructFlags.Field, 25)]
      public double disk_read_bytes
      {
        [DebuggerNonUserCode]
        get { return this.DiskReadBytes; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double DiskWriteBytes;

      [CompilationMapping(SourceConstructFlags.Field, 26)]
      public double disk_write_bytes
      {
        [DebuggerNonUserCode]
        get { return this.DiskWriteBytes; }
      }

      /// <summary>
      /// The network and disk byte totals are stored as given. There is no overflow concern at this
      /// point because doubles do not wrap.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double NetworkSentBytes;

      [CompilationMapping(SourceConstructFlags.Field, 27)]
      public double network_sent_bytes
      {
        [DebuggerNonUserCode]
        get { return this.NetworkSentBytes; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double NetworkReceivedBytes;

      [CompilationMapping(SourceConstructFlags.Field, 28)]
      public double network_received_bytes
      {
        [DebuggerNonUserCode]
        get { return this.NetworkReceivedBytes; }
      }

      /// <summary>
      /// Hang, crash and limit counts are doubles. A value such as 2.5 is accepted unchanged.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double HangCount;

      [CompilationMapping(SourceConstructFlags.Field, 29)]
      public double hang_count
      {
        [DebuggerNonUserCode]
        get { return this.HangCount; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double CrashCount;

      [CompilationMapping(SourceConstructFlags.Field, 30)]
      public double crash_count
      {
        [DebuggerNonUserCode]
        get { return this.CrashCount; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double LimitCount;

      [CompilationMapping(SourceConstructFlags.Field, 31)]
      public double limit_count
      {
        [DebuggerNonUserCode]
        get { return this.LimitCount; }
      }

      /// <summary>
      /// The start time is another unparsed string. It may use a different format from Timestamp,
      /// since neither is checked.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string StartTime;

      [CompilationMapping(SourceConstructFlags.Field, 32)]
      public string start_time
      {
        [DebuggerNonUserCode]
        get { return this.StartTime; }
      }

      /// <summary>
      /// The foreground flag is a non-nullable bool, so an unknown state cannot be told apart from
      /// false.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool IsForeground;

      [CompilationMapping(SourceConstructFlags.Field, 33)]
      public bool is_foreground
      {
        [DebuggerNonUserCode]
        get { return this.IsForeground; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double ForegroundDurationSeconds;

      [CompilationMapping(SourceConstructFlags.Field, 34)]
      public double foreground_duration_seconds
      {
        [DebuggerNonUserCode]
        get { return this.ForegroundDurationSeconds; }
      }

      /// <summary>
      /// The sample quality label is stored verbatim. No set of allowed values is enforced.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string CpuSampleQuality;

      [CompilationMapping(SourceConstructFlags.Field, 35)]
      public string cpu_sample_quality
      {
        [DebuggerNonUserCode]
        get { return this.CpuSampleQuality; }
      }

      /// <summary>
      /// Names of uncollected metrics are held by reference, like ProcessIds. Null and an empty
      /// array are both accepted and are not treated as the same by this type.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string[] UncollectedMetrics;

      [CompilationMapping(SourceConstructFlags.Field, 36)]
      public string[] uncollected_metrics
      {
        [DebuggerNonUserCode]
        get { return this.UncollectedMetrics; }
      }

      /// <summary>
      /// The frametime sums that have getters end at index 38. The CPU frametime getter below is
      /// the last numbered field.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double FrametimeSumMs;

      [CompilationMapping(SourceConstructFlags.Field, 37)]
      public double frametime_sum_ms
      {
        [DebuggerNonUserCode]
        get { return this.FrametimeSumMs; }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double CpuFrametimeSumMs;

      [CompilationMapping(SourceConstructFlags.Field, 38)]
      public double cpu_frametime_sum_ms
      {
        [DebuggerNonUserCode]
        get { return this.CpuFrametimeSumMs; }
      }

      /// <summary>
      /// From GpuFrametimeSumMs through InputLatencyMaxMs, the seventeen fields have no
      /// CompilationMapping index and no getter beside them. With DebuggerBrowsable Never, a
      /// debugger view of the object shows none of these values.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double GpuFrametimeSumMs;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double CpuWaitSumMs;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double GpuWaitSumMs;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double GpuBusySumMs;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double GpuLatencySumMs;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double DisplayLatencySumMs;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double AnimationErrorSumMs;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double InputLatencySumMs;

      /// <summary>
      /// FrameCount is stored apart from the millisecond sums. No average such as a sum divided by
      /// the count is computed here, so a zero count raises no error in this type.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double FrameCount;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double UserInputDelayMs;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double DeviceUserInputDelayMs;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double IdleGapCount;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double FrametimeMaxMs;

      /// <summary>
      /// The two hitch counters are separate values. Nothing here requires Hitch100Count to be at
      /// most Hitch50Count.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double Hitch50Count;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double Hitch100Count;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double InputFrameCount;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal double InputLatencyMaxMs;

      /// <summary>
      /// DynamicDependency tells the .NET trimmer to keep every public and non-public field and
      /// property of ProcessMetric whenever this constructor is kept. This lets reflection-based
      /// serializers still find them after trimming.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ProcessMetric))]
      public ProcessMetric(string id, string timestamp, int[] process_ids, string process_name, string process_path, string process_publisher, string process_version, string process_icon, string process_architecture, int parent_process_id, string parent_process_name, string gpu_adapter, string gpu_adapter_kind, string hosted_service, double processor_count, double window_seconds, double coverage_seconds, double cpu_measured_seconds, double cpu_core_seconds, double memory_byte_seconds, double memory_peak_bytes, double gpu_percent_seconds, double gpu_memory_byte_seconds, double handle_seconds, double thread_seconds, double disk_read_bytes, double disk_write_bytes, double network_sent_bytes, double network_received_bytes, double hang_count, double crash_count, double limit_count, string start_time, bool is_foreground, double foreground_duration_seconds, string cpu_sample_quality, string[] uncollected_metrics, double frametime_sum_ms, double cpu_frametime_sum_ms, double gpu_frametime_sum_ms, double cpu_wait_sum_ms, double gpu_wait_sum_ms, double gpu_busy_sum_ms, double gpu_latency_sum_ms, double display_latency_sum_ms, double animation_error_sum_ms, double input_latency_sum_ms, double frame_count, double user_input_delay_ms, double device_user_input_delay_ms, double idle_gap_count, double frametime_max_ms, double hitch_50_count, double hitch_100_count, double input_frame_count, double input_latency_max_ms)
      {
        // Each parameter is assigned in declaration order with no null checks or validation. Null
        // strings and arrays pass through unchanged, and the object is complete once the
        // constructor returns.
        this.Id = id;
        this.Timestamp = timestamp;
        this.ProcessIds = process_ids;
        this.ProcessName = process_name;
        this.ProcessPath = process_path;
        this.ProcessPublisher = process_publisher;
        this.ProcessVersion = process_version;
        this.ProcessIcon = process_icon;
        this.ProcessArchitecture = process_architecture;
        // The int parent id is copied by value, unlike the two arrays stored earlier.
        this.ParentProcessId = parent_process_id;
        this.ParentProcessName = parent_process_name;
        this.GpuAdapter = gpu_adapter;
        this.GpuAdapterKind = gpu_adapter_kind;
        this.HostedService = hosted_service;
        this.ProcessorCount = processor_count;
        this.WindowSeconds = window_seconds;
        this.CoverageSeconds = coverage_seconds;
        this.CpuMeasuredSeconds = cpu_measured_seconds;
        this.CpuCoreSeconds = cpu_core_seconds;
        this.MemoryByteSeconds = memory_byte_seconds;
        this.MemoryPeakBytes = memory_peak_bytes;
        this.GpuPercentSeconds = gpu_percent_seconds;
        this.GpuMemoryByteSeconds = gpu_memory_byte_seconds;
        this.HandleSeconds = handle_seconds;
        this.ThreadSeconds = thread_seconds;
        this.DiskReadBytes = disk_read_bytes;
        this.DiskWriteBytes = disk_write_bytes;
        this.NetworkSentBytes = network_sent_bytes;
        this.NetworkReceivedBytes = network_received_bytes;
        this.HangCount = hang_count;
        this.CrashCount = crash_count;
        this.LimitCount = limit_count;
        this.StartTime = start_time;
        this.IsForeground = is_foreground;
        this.ForegroundDurationSeconds = foreground_duration_seconds;
        this.CpuSampleQuality = cpu_sample_quality;
        // The uncollected-metrics array reference is kept as passed, so it shares any later
        // changes with the caller.
        this.UncollectedMetrics = uncollected_metrics;
        this.FrametimeSumMs = frametime_sum_ms;
        this.CpuFrametimeSumMs = cpu_frametime_sum_ms;
        this.GpuFrametimeSumMs = gpu_frametime_sum_ms;
        this.CpuWaitSumMs = cpu_wait_sum_ms;
        this.GpuWaitSumMs = gpu_wait_sum_ms;
        this.GpuBusySumMs = gpu_busy_sum_ms;
        this.GpuLatencySumMs = gpu_latency_sum_ms;
        this.DisplayLatencySumMs = display_latency_sum_ms;
        this.AnimationErrorSumMs = animation_error_sum_ms;
        this.InputLatencySumMs = input_latency_sum_ms;
        // The frame count is assigned alongside the sums without cross-checking, so a record can
        // hold nonzero sums with a zero count.
        this.FrameCount = frame_count;
        this.UserInputDelayMs = user_input_delay_ms;
        this.DeviceUserInputDelayMs = device_user_input_delay_ms;
        this.IdleGapCount = idle_gap_count;
        this.FrametimeMaxMs = frametime_max_ms;
        this.Hitch50Count = hitch_50_count;
        this.Hitch100Count = hitch_100_count;
        this.InputFrameCount = input_frame_count;
        // This is the last of the fifty-six assignments. Adding a field means adding a parameter
        // and an assignment here in the matching position.
        this.InputLatencyMaxMs = input_latency_max_ms;
      }
    }

    public sealed partial class ProcessInstance : IEquatable<ProcessInstance>, IStructuralEquatable, IComparable<ProcessInstance>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Compares ProcessId, ProcessName, ProcessPath, ProcessPublisher, ParentProcessId,
      /// ParentProcessName and ProcessVersion in that order and returns false at the first
      /// difference. Any other members of ProcessInstance do not affect the result.
      /// </summary>
      public bool Equals(ProcessInstance obj)
      {
        bool flag;
        // Covers a call that arrives with a null receiver. In that case the result at the final
        // else is true only when obj is null as well.
        if (this != null)
        {
          // A null argument against a non-null instance is always unequal.
          if (obj != null)
          {
              // The int id is checked before any string, so a differing ProcessId is rejected
              // without any string comparison.
              if (this.ProcessId == obj.ProcessId)
              {
                // The static string.Equals compares ordinally and case-sensitively, and treats two
                // nulls as equal. For example, "app.exe" and "App.exe" differ, while null and null
                // match.
                if (string.Equals(this.ProcessName, obj.ProcessName))
                {
                  if (string.Equals(this.ProcessPath, obj.ProcessPath))
                  {
                    if (string.Equals(this.ProcessPublisher, obj.ProcessPublisher))
                    {
                      // Parent identity is part of equality. The same executable launched by
                      // different parents compares unequal.
                      if (this.ParentProcessId == obj.ParentProcessId)
                      {
                        if (string.Equals(this.ParentProcessName, obj.ParentProcessName))
                        {
                          // Only reached when the six earlier fields all match, so the version
                          // alone decides here. For example, identical instances differing only in
                          // "1.0" versus "1.1" return false.
                          flag = string.Equals(this.ProcessVersion, obj.ProcessVersion);
                        }
                        else
                        {
                          flag = false;
                        }
                      }
                      else
                      {
                        flag = false;
                      }
                    }
                    else
                    {
                      flag = false;
                    }
                  }
                  else
                  {
                    flag = false;
                  }
                }
                else
                {
                  flag = false;
                }
              }
              else
              {
                flag = false;
              }
            }
          else
          {
            flag = false;
          }
        }
        else
        {
          // With a null receiver, the result is true exactly when obj is null too.
          flag = !(obj != null);
        }
        return flag;
      }

      /// <summary>
      /// The object overload casts with as, which yields null for a null argument or any other
      /// type, including ProcessMetric, and such calls return false.
      /// </summary>
      public override sealed bool Equals(object obj)
      {
        ApiTypes.ProcessInstance processInstance = obj as ApiTypes.ProcessInstance;
        // The && short-circuits, so the typed Equals runs only for a real ProcessInstance, and the
        // result matches calling it directly.
        return processInstance != null && this.Equals(processInstance);
      }
    }
  }
}
