namespace Renvato
{
  // The anonymous records MetricsCommand builds and reads (fields in name order, as F# orders
  // anonymous record fields), written from their uses in MetricsCommand.cs.
  public sealed class ProcessIdentityRecord<A, B, C, D, E, F, G, H>
  {
    public ProcessIdentityRecord(A isForeground, B parentProcessName, C processArchitecture, D processName, E processPath, F processPublisher, G processVersion, H startTime)
    {
      this.isForeground = isForeground;
      this.parentProcessName = parentProcessName;
      this.processArchitecture = processArchitecture;
      this.processName = processName;
      this.processPath = processPath;
      this.processPublisher = processPublisher;
      this.processVersion = processVersion;
      this.startTime = startTime;
    }

    public A isForeground { get; }
    public B parentProcessName { get; }
    public C processArchitecture { get; }
    public D processName { get; }
    public E processPath { get; }
    public F processPublisher { get; }
    public G processVersion { get; }
    public H startTime { get; }
  }

  public sealed class ProcessSampleRecord<I, A, B, C, D, E, F, G, H>
  {
    public ProcessSampleRecord(I integrals, A isForeground, B parentProcessName, C processArchitecture, D processName, E processPath, F processPublisher, G processVersion, H startTime)
    {
      this.integrals = integrals;
      this.isForeground = isForeground;
      this.parentProcessName = parentProcessName;
      this.processArchitecture = processArchitecture;
      this.processName = processName;
      this.processPath = processPath;
      this.processPublisher = processPublisher;
      this.processVersion = processVersion;
      this.startTime = startTime;
    }

    public I integrals { get; }
    public A isForeground { get; }
    public B parentProcessName { get; }
    public C processArchitecture { get; }
    public D processName { get; }
    public E processPath { get; }
    public F processPublisher { get; }
    public G processVersion { get; }
    public H startTime { get; }
  }
}

namespace Renvato
{
  using System;
  using Microsoft.FSharp.Collections;

  public static partial class MetricsCommand
  {
    // Width of table column `index`: the widest of its header, its cells (measured by
    // ColumnWidthSelector) and the column's minimum. Written from FormatTable, its only caller.
    internal static int ComputeColumnWidth(FSharpList<ProcessMetricsReduced> processes, string[] headers, int index, int minimum)
    {
      int width = Math.Max(minimum, headers[index].Length);
      foreach (var process in processes)
        width = Math.Max(width, new ColumnWidthSelector(index).Invoke(process));
      return width;
    }
  }
}
