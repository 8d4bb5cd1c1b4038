/*
 * Declares two enums mapped to Protocol Buffers schema enums: one reports the service's status and
 * one classifies tracert failures. Each member's OriginalName attribute gives the schema name that
 * Google.Protobuf reflection uses, while the numeric value is what goes on the wire.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BraveBex {

  #region Enums
  /// <summary>
  /// Service status
  /// </summary>
  public enum ServiceState {
    /// <summary>
    /// Zero is the proto3 default, so a state field left unset reads as Unknown.
    /// </summary>
    [pbr::OriginalName("SERVICE_STATE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("SERVICE_STATE_READY")] Ready = 1,
    [pbr::OriginalName("SERVICE_STATE_UNAUTHORIZED")] Unauthorized = 2,
    [pbr::OriginalName("SERVICE_STATE_NO_SUPPORTED_SENSORS")] NoSupportedSensors = 3,
    [pbr::OriginalName("SERVICE_STATE_PARTIAL")] Partial = 4,
    [pbr::OriginalName("SERVICE_STATE_ERROR")] Error = 5,
  }

  /// <summary>
  /// Tracert error codes
  /// </summary>
  public enum TracertErrorCode {
    /// <summary>
    /// Likewise, an unset error code decodes as this zero member.
    /// </summary>
    [pbr::OriginalName("TRACERT_ERROR_UNKNOWN")] TracertErrorUnknown = 0,
    [pbr::OriginalName("TRACERT_ERROR_INVALID_TARGET")] TracertErrorInvalidTarget = 1,
    [pbr::OriginalName("TRACERT_ERROR_NO_TARGETS")] TracertErrorNoTargets = 2,
    [pbr::OriginalName("TRACERT_ERROR_SUBPROCESS_FAILED")] TracertErrorSubprocessFailed = 3,
    [pbr::OriginalName("TRACERT_ERROR_TIMEOUT")] TracertErrorTimeout = 4,
    [pbr::OriginalName("TRACERT_ERROR_BUSY")] TracertErrorBusy = 5,
  }

  #endregion
}

#endregion Designer generated code
