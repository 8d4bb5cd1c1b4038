/*
 * Declares nested types for reading Windows event logs: a reader wrapper that keeps a log name,
 * filters and batch size alongside the EventLogReader it owns, and two IDeviceInfo records, one
 * for a failed read and one for a captured event. Disposing the wrapper releases its reader; the
 * records hold no resources.
 */
using System;
using System.Diagnostics.Eventing.Reader;

sealed class EventLogMonitor : ISessionFactory
{
    sealed class EventRecordReader : ISessionOpener, IDisposable
    {
        string logName;
        string? excludeSource;
        ulong? minLevel;
        EventLogReader reader;
        int maxBatch;
        int readCount;
        bool initialized;
        bool completed;

        public EventRecordReader(string logName, string? excludeSource, ulong? minLevel, EventLogReader reader, int maxBatchSize)
        {
            this.logName = logName;
            this.excludeSource = excludeSource;
            this.minLevel = minLevel;
            this.reader = reader;
            this.maxBatch = maxBatchSize;
        }

        /// <summary>
        /// Releases the EventLogReader passed to the constructor, so the caller must not use that
        /// reader afterward.
        /// </summary>
        public void Dispose()
        {
            reader.Dispose();
        }
    }

    sealed record ReadFailure(string LogName, string Source, ulong RecordId, Exception Error) : IDeviceInfo, IDisposable
    {
        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Holds event values only as strings, numbers and a timestamp, with no reference back to the
    /// reader.
    /// </summary>
    sealed record EventRecordSnapshot(
        string LogName,
        string ProviderName,
        string MachineName,
        int EventId,
        ulong RecordId,
        DateTimeOffset TimeCreated,
        int Level,
        string LevelDisplayName,
        string TaskDisplayName,
        string Message,
        string EventDataText) : IDeviceInfo, IDisposable
    {
        public void Dispose()
        {
        }
    }
}
