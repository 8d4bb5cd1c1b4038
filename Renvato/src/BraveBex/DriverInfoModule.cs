/*
 * Holds the static helpers for the DriverInfo protobuf message: a builder for a blank instance,
 * accessors for the default instance and the parser, and one property per field number. Apart from
 * empty(), each member only reads a value held in Renvato.Protocol.DefaultFactories. Changing a
 * field number or the parser there changes what these properties return.
 */
#pragma warning disable 1591, 0612, 3021

namespace BraveBex
{
/// <summary>
/// SourceConstructFlags value 7 marks this class as an F# module. The value 9 on the members below
/// marks each one as a module value.
/// </summary>
[Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)7)]
public static class DriverInfoModule
{
  /// <summary>
  /// Builds a new DriverInfo on each call, so a caller can change it without affecting any other
  /// instance. The first argument is null, which leaves the unknown-field set unset. The other 23
  /// arguments are empty strings, zeros and false, matching in count the 23 FieldNumber properties
  /// below, so nothing starts out holding data.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static global::BraveBex.DriverInfo empty() { return new global::BraveBex.DriverInfo(null, string.Empty, string.Empty, string.Empty, 0, 0, string.Empty, 0, 0L, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0L, false, string.Empty, string.Empty, string.Empty, false, string.Empty, string.Empty, false, string.Empty); }

  /// <summary>
  /// Unlike empty(), this builds no new object: it reads DriverInfoDefault from DefaultFactories.
  /// Being internal, it is visible only inside this assembly.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  internal static global::BraveBex.DriverInfo DefaultValue { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoDefault; } }

  /// <summary>
  /// Exposes the MessageParser that reads DriverInfo from protobuf bytes. It is taken from the
  /// Value of DriverInfoParser in DefaultFactories on every read of this property.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static global::Google.Protobuf.MessageParser<global::BraveBex.DriverInfo> Parser { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoParser.Value; } }
  /// <summary>
  /// Each FieldNumber property reports the protobuf field number of one DriverInfo field by reading
  /// the matching constant from DefaultFactories. These numbers are encoded into the wire tags, so
  /// data already written would no longer decode into the same fields if one of them changed.
  /// </summary>
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int NameFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoNameFieldNumber; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int DisplayNameFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoDisplayNameFieldNumber; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int ImagePathFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoImagePathFieldNumber; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int StartTypeFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoStartTypeFieldNumber; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int ServiceTypeFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoServiceTypeFieldNumber; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int GroupFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoGroupFieldNumber; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int StatusFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoStatusFieldNumber; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int FileSizeFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoFileSizeFieldNumber; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int ModifiedTimeFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoModifiedTimeFieldNumber; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int FileVersionFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoFileVersionFieldNumber; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int FileDescriptionFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoFileDescriptionFieldNumber; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int CompanyNameFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoCompanyNameFieldNumber; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int ProductNameFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoProductNameFieldNumber; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int MemorySizeKBFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoMemorySizeKBFieldNumber; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int IsFileMissingFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoIsFileMissingFieldNumber; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int DriverDateFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoDriverDateFieldNumber; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int DriverInfFileFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoDriverInfFileFieldNumber; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int DriverSignerFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoDriverSignerFieldNumber; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int DriverIsSignedFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoDriverIsSignedFieldNumber; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int DriverHardwareIdFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoDriverHardwareIdFieldNumber; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int DriverDeviceInstanceIdFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoDriverDeviceInstanceIdFieldNumber; } }
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int DriverIsSignedKnownFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoDriverIsSignedKnownFieldNumber; } }
  /// <summary>
  /// This is the last of the 23 field-number properties. A new DriverInfo field needs its own
  /// property here and a matching constant in DefaultFactories.
  /// </summary>
  [Microsoft.FSharp.Core.CompilationMappingAttribute((Microsoft.FSharp.Core.SourceConstructFlags)9)]
  public static int DriverSignatureTypeFieldNumber { get { return global::Renvato.Protocol.DefaultFactories.DriverInfoDriverSignatureTypeFieldNumber; } }
}
}
